/*
 * Shows a dialog for choosing how to print an invoice summary. The caller supplies two print
 * callbacks, ungrouped and grouped, through SetActions or the two properties before the user
 * clicks Drukuj. Drukuj runs the callback that matches the radio selection and closes the form,
 * while Anuluj closes it without printing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BaseClasses;
using BaseClasses.Helpers;
using CommonControls;

namespace FormMain.Dialogi
{
    public partial class FZestawienieFaktur : FBaseForm
    {
        private Action WydrukNiegrupowanyAction;
        private Action WydrukGrupowanyAction;

        public FZestawienieFaktur()
        {
            InitializeComponent();
        }

        public Action WydrukGrupowany
        {
            get
            {
                return WydrukGrupowanyAction;
            }
            set
            {
                WydrukGrupowanyAction = value;
            }
        }

        public Action WydrukNiegrupowany
        {
            get
            {
                return WydrukNiegrupowanyAction;
            }
            set
            {
                WydrukNiegrupowanyAction = value;
            }
        }

        private void btn_Anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Drukuj_Click(object sender, EventArgs e)
        {
            // Only the value 0 picks the ungrouped print. Any other value, including the default
            // of 1 set in the designer, picks the grouped print.
            if(DataGettingHelper.ToInt(radio_wydruk.EditValue) == 0)
            {
                WydrukNiegrupowany();
            }
            else
            {
                WydrukGrupowany();
            }

            // The form closes only after the chosen callback returns, so the callback runs while
            // the dialog is still open.
            this.Close();
        }

        public void SetActions(Action wydrukNiegrupowany, Action wydrukGrupowany)
        {
            WydrukNiegrupowanyAction = wydrukNiegrupowany;
            WydrukGrupowanyAction = wydrukGrupowany;
        }
    }
}
