using System;
using System.Data;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow;

namespace FormEditCommon
{
    /// <summary>
    /// The documents issued to a goods order, opened from the orders tab (FZamowienia): the order's
    /// number and the WZ documents that name it (NavBDDokumentWZ's IdZamowienia), with their number,
    /// date and contractor. The list only shows them; Zamknij closes it.
    /// </summary>
    public class FDokumentyDoZamowienia : FBaseForm
    {
        private readonly Label lblZamowienie = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 28, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private readonly DataGridView grdDokumenty = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly FlowLayoutPanel panelPrzyciskow = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
        private readonly Button btnZamknij = new Button { Text = "Zamknij", DialogResult = DialogResult.OK };

        public FDokumentyDoZamowienia()
        {
            Text = "Dokumenty do zamówienia";
            Width = 640;
            Height = 400;
            grdDokumenty.Columns.Add("Rodzaj", "Rodzaj");
            grdDokumenty.Columns.Add("Numer", "Numer");
            grdDokumenty.Columns.Add("Data", "Data");
            grdDokumenty.Columns.Add("Kontrahent", "Kontrahent");
            panelPrzyciskow.Controls.Add(btnZamknij);
            Controls.Add(grdDokumenty);
            Controls.Add(lblZamowienie);
            Controls.Add(panelPrzyciskow);
            AcceptButton = btnZamknij;
            CancelButton = btnZamknij;
        }

        public void UstawZamowienie(int idZamowienia)
        {
            var zamowienie = ZamowienieTowaru.WczytajZamowienie(idZamowienia);
            lblZamowienie.Text = "Zamówienie: " + zamowienie.Dokument.NrDokumentu;

            grdDokumenty.Rows.Clear();
            using (var bdWZ = new NavBDDokumentWZ())
            {
                foreach (DataRow row in bdWZ.GetRowsWithWhereConditionApplied("IdZamowienia", idZamowienia).Tables[bdWZ.TableName].Rows)
                    grdDokumenty.Rows.Add("WZ", DataGettingHelper.ToString(row["Numer"]), DataGettingHelper.ToDateTime(row["DataSprzedaży"]).ToShortDateString(), DataGettingHelper.ToString(row["NazwaKontrahenta"]));
            }
        }
    }
}
