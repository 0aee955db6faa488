using System;
using System.Windows.Forms;
using BaseClasses;
using DatabaseLibraries;

namespace FormMain.Tabs.Ksiegowanie
{
    /// <summary>
    /// The warning FDokumentyJPK shows after a VAT register or declaration JPK is made or edited:
    /// the file is built from the program's data and is to be checked before it is sent. Ticking
    /// the box sets NieWyswietlajOstrzezeniaJPK to 0, and the tab shows it no more.
    /// </summary>
    public class FJPKWarning : FBaseForm
    {
        private DevExpress.XtraEditors.LabelControl labelControlOstrzezenie;
        private DevExpress.XtraEditors.CheckEdit checkEditNieWyswietlaj;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;

        public FJPKWarning()
        {
            InitializeComponent();
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            if (checkEditNieWyswietlaj.Checked)
                UstawieniaHelper.SetInt(ObjectName.NieWyswietlajOstrzezeniaJPK, 0);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.labelControlOstrzezenie = new DevExpress.XtraEditors.LabelControl();
            this.checkEditNieWyswietlaj = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlOstrzezenie
            // 
            this.labelControlOstrzezenie.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlOstrzezenie.Location = new System.Drawing.Point(12, 12);
            this.labelControlOstrzezenie.Name = "labelControlOstrzezenie";
            this.labelControlOstrzezenie.Size = new System.Drawing.Size(420, 60);
            this.labelControlOstrzezenie.TabIndex = 0;
            this.labelControlOstrzezenie.Text = "Plik JPK został utworzony na podstawie danych zapisanych w programie. Przed wysłaniem sprawdź jego zawartość i w razie potrzeby popraw dane.";
            // 
            // checkEditNieWyswietlaj
            // 
            this.checkEditNieWyswietlaj.Location = new System.Drawing.Point(12, 88);
            this.checkEditNieWyswietlaj.Name = "checkEditNieWyswietlaj";
            this.checkEditNieWyswietlaj.Size = new System.Drawing.Size(300, 19);
            this.checkEditNieWyswietlaj.TabIndex = 1;
            this.checkEditNieWyswietlaj.Text = "Nie wyświetlaj więcej tego ostrzeżenia";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(357, 86);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOk.TabIndex = 2;
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // FJPKWarning
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.ClientSize = new System.Drawing.Size(444, 121);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.checkEditNieWyswietlaj);
            this.Controls.Add(this.labelControlOstrzezenie);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FJPKWarning";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ostrzeżenie JPK";
            this.ResumeLayout(false);
        }
    }
}
