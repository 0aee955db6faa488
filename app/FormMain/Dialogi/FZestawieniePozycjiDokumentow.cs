using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace FormMain.Dialogi
{
    /// <summary>
    /// The lines of the documents of a period, one row a line with its document's number, date and
    /// contractor (FMain's orders and offers line statements). The grid and its columns are here;
    /// each statement reads its own documents.
    /// </summary>
    public abstract class FZestawieniePozycjiDokumentow : FZestawienieBase
    {
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        private readonly BandedGridView view = new BandedGridView();

        protected FZestawieniePozycjiDokumentow(string tytul)
        {
            Text = tytul;
            ZestawienieTytulPliku = tytul;
            ButtonEditVisible = false;
            ButtonExportVisible = true;
            ActionPanelVisible = false;
            var band = new GridBand { Caption = tytul };
            view.Bands.Add(band);
            foreach (var kolumna in new[] {
                new[] { "NumerDokumentu", "Numer" }, new[] { "DataWystawienia", "Data" }, new[] { "NazwaKontrahenta", "Kontrahent" },
                new[] { "NazwaTowaru", "Towar" }, new[] { "Ilosc", "Ilość" }, new[] { "Jednostka", "J.m." },
                new[] { "CenaNetto", "Cena netto" }, new[] { "WartoscNetto", "Wartość netto" }, new[] { "WartoscBrutto", "Wartość brutto" } })
            {
                var column = new BandedGridColumn { FieldName = kolumna[0], Caption = kolumna[1], Visible = true };
                view.Columns.Add(column);
                band.Columns.Add(column);
            }
            view.GridControl = grid;
            grid.MainView = view;
            panelGrid.Controls.Add(grid);
            GridControl = view;
        }

        /// <summary>The lines of the documents dated from dateFrom to dateTo, whole days.</summary>
        protected abstract List<PozycjaZestawieniaDokumentow> WczytajPozycje(DateTime dateFrom, DateTime dateTo);

        protected override void LoadData(int idMagazynu, DateTime dateFrom, DateTime dateTo)
        {
            StartProgress();
            grid.DataSource = null;
            Task.Factory.StartNew(() => WczytajPozycje(dateFrom.Date, dateTo.Date)).ContinueWith(t => Invoke(new Action(() =>
            {
                StopProgress();
                if (t.IsFaulted)
                    BaseClasses.Helpers.ErrorHelper.HandleException(t.Exception.InnerException);
                else
                {
                    grid.DataSource = t.Result;
                    view.BestFitColumns();
                }
            })));
        }
    }
}
