/*
 * Modal dialog that edits a decimal quantity in a CalculatorTB. DialogResult starts as Cancel and
 * only the OK button sets it to OK, so closing through the window frame also reports Cancel.
 */
using System;
using System.Windows.Forms;

namespace FormMain.Dialogi
{
    public partial class FIloscMaterialu : Form
    {
        public FIloscMaterialu()
        {
            InitializeComponent();
            this.DialogResult = DialogResult.Cancel;
        }

        public FIloscMaterialu(decimal ilosc)
            : this()
        {
            this.Ilosc = ilosc;
        }

        public decimal Ilosc
        {
            get
            {
                return this.tbIloscUzyta.Wartosc;
            }
            set
            {
                this.tbIloscUzyta.Wartosc = value;
            }
        }

        /// <summary>
        /// Replaces the whole label, including the designer's {0} placeholder; nothing here formats
        /// it, so callers must pass finished text.
        /// </summary>
        public string LabelText
        {
            set
            {
                this.lblIloscUzyta.Text = value;
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
