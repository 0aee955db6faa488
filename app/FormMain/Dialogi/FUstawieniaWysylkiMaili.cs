using BaseClasses;
using CommonClasses.Mail;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace FormMain.Dialogi
{
    /// <summary>
    /// The mail-sending settings (FMain's Narzędzia item): the sending configurations MailHelper
    /// reads (the company-wide one and those of users and companies), one a row. OK stores them
    /// the way MailHelper caches a token: the table's XML (without Opis) with its schema, in Base64, under
    /// MailConfigurations.
    /// </summary>
    public class FUstawieniaWysylkiMaili : FBaseForm
    {
        private readonly DataSet konfiguracje = MailHelper.GetMailConfigurationDataSet();
        private readonly GridControl gcKonfiguracje = new GridControl();
        private readonly GridView gvKonfiguracje = new GridView();

        public FUstawieniaWysylkiMaili()
        {
            Text = "Ustawienia wysyłki maili";
            ClientSize = new System.Drawing.Size(800, 400);
            StartPosition = FormStartPosition.CenterParent;

            foreach (DataColumn kolumna in konfiguracje.Tables[0].Columns)
                gvKonfiguracje.Columns.Add(new GridColumn { Caption = kolumna.ColumnName, FieldName = kolumna.ColumnName, Visible = true });
            gvKonfiguracje.GridControl = gcKonfiguracje;
            gcKonfiguracje.MainView = gvKonfiguracje;
            gcKonfiguracje.Dock = DockStyle.Fill;
            gcKonfiguracje.DataSource = konfiguracje.Tables[0];

            var panel = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            var ok = new SimpleButton { Text = "OK", Location = new System.Drawing.Point(620, 8), Size = new System.Drawing.Size(80, 24) };
            ok.Click += (sender, e) => Zapisz();
            var anuluj = new SimpleButton { Text = "Anuluj", Location = new System.Drawing.Point(708, 8), Size = new System.Drawing.Size(80, 24) };
            anuluj.Click += (sender, e) => Close();
            panel.Controls.Add(ok);
            panel.Controls.Add(anuluj);
            Controls.Add(gcKonfiguracje);
            Controls.Add(panel);
        }

        private void Zapisz()
        {
            gvKonfiguracje.CloseEditor();
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // As in MailHelper, the description is not stored.
                DataSet zapis = konfiguracje.Copy();
                zapis.Tables[0].Columns.Remove("Opis");
                zapis.WriteXml(memoryStream, XmlWriteMode.WriteSchema);
                CCommonSettings.MailingConfiguration = Convert.ToBase64String(memoryStream.ToArray());
            }
            MailHelper.StoreMailConfiguration();
            DialogResult = DialogResult.OK;
        }
    }
}
