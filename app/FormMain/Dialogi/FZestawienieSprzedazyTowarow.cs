/*
 * Shows a read-only grid of sales rows for one warehouse and date range, optionally narrowed to
 * one product. The base form calls LoadData with the filter values. LoadData fetches rows on a
 * background task, filters them by date, and binds them on the UI thread unless a newer request
 * has started. Toolbar check items toggle extra columns and two groups of bands. The window
 * position and grid layout are restored on construction or load and saved on closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using BaseClasses;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using DialogsCommon;
using Registry;

namespace FormMain.Dialogi
{
    public partial class FZestawienieSprzedazyTowarow : FZestawienieBase
    {
        private const string KluczPozycjiOkna = "FZestawienieSprzedazyTowarow";

        /// <summary>
        /// When set, only rows whose IDMaterialu equals this id are bound; null shows every row.
        /// </summary>
        private int? idTowaruFiltr;
        /// <summary>
        /// While true, LoadData returns at once, so setup steps wrapped by it start no query.
        /// </summary>
        private bool blokadaWczytywania;
        /// <summary>
        /// Incremented on each LoadData call; a finished task whose number no longer matches is
        /// discarded.
        /// </summary>
        private int numerZapytania;
        /// <summary>
        /// Delegates returned by AddCheckBoxItemCommand; pokazSekcjeA and pokazSekcjeB are invoked
        /// each time section visibility is applied.
        /// </summary>
        private Func<bool> kolumnyDodatkoweWidoczne;
        private Func<bool> pokazSekcjeA;
        private Func<bool> pokazSekcjeB;

        public FZestawienieSprzedazyTowarow()
        {
            InitializeComponent();
            ButtonEditVisible = false;
            ButtonExportVisible = true;
            ActionPanelVisible = false;
            kolumnyDodatkoweWidoczne = AddCheckBoxItemCommand("Kolumny dodatkowe", true, KolumnyDodatkowe_ItemClick);
            pokazSekcjeB = AddCheckBoxItemCommand("Sekcja B", true, SekcjaB_ItemClick);
            pokazSekcjeA = AddCheckBoxItemCommand("Sekcja A", true, SekcjaA_ItemClick);
            Text = "Zestawienie sprzedaży";
            GridControl = gridViewRow;
            ZestawienieTytulPliku = "Zestawienie sprzedaży";
            blokadaWczytywania = true;
            // The number of decimals comes from settings, replacing the designer's "c" format; for
            // example, 3 gives "n3".
            colCenaWspol.DisplayFormat.FormatString = string.Format("n{0}", CCommonSettings.MiejscPoPrzecinkuIlosc);
            gridViewRow.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
            colIDDetaliczny.Visible = false;
            colCenaMagazynowa.Visible = false;
            gridBandSklepDetaliczny.Visible = true;
            gridBandHurt.Visible = false;
            gridBandUslugiBudowlane.Visible = true;
            gridBandUslugi.Visible = false;
            colStawka.Visible = false;
            // Runs after the default visibility settings, so a stored layout can replace those
            // defaults.
            GridLayoutHelper.RestoreLayout(gridViewRow, null, null);
            blokadaWczytywania = false;
        }

        private void FZestawienieSprzedazyTowarow_FormClosing(object sender, FormClosingEventArgs e)
        {
            RegistryHelper.FormPositionSave(this, KluczPozycjiOkna);
            GridLayoutHelper.StoreLayout(gridViewRow, null);
        }

        private void FZestawienieSprzedazyTowarow_Load(object sender, EventArgs e)
        {
            RegistryHelper.FormPositionRestore(this, KluczPozycjiOkna, null);
            LoadData();
            gridViewRow.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
        }

        protected override void FormCancel()
        {
            Close();
        }

        /// <summary>
        /// The lock makes any LoadData reached through CloseFilters return without querying.
        /// </summary>
        public void PokazTowar(int idTowaru, string nazwaTowaru)
        {
            blokadaWczytywania = true;
            Text = "Zestawienie sprzedaży [" + nazwaTowaru + "]";
            idTowaruFiltr = idTowaru;
            CloseFilters();
            blokadaWczytywania = false;
        }

        protected override void LoadData(int idMagazynu, DateTime dateFrom, DateTime dateTo)
        {
            if (blokadaWczytywania)
                return;

            StartProgress();
            bindingSource.DataSource = null;
            int nr = ++numerZapytania;
            Task.Factory.StartNew(() =>
            {
                // This fetch is not limited by dateFrom or dateTo; rows are narrowed in memory
                // below.
                List<PozycjaSprzedazy> zestawienie = ZestawieniaMagazynowe.DajZestawienieSprzedazy(DateTime.Today, null, idMagazynu);
                // The upper bound is midnight after dateTo's day and is exclusive, so a dateTo at
                // 14:00 still includes sales from later that day.
                List<PozycjaSprzedazy> pozycje = zestawienie
                    .Where(p => p.DataSprzedazy >= dateFrom && p.DataSprzedazy < dateTo.Date.AddDays(1))
                    .ToList();
                Invoke(new Action(() =>
                {
                    // A newer LoadData has already cleared the grid and will refill it, so these
                    // stale rows are dropped.
                    if (nr != numerZapytania)
                        return;
                    bindingSource.DataSource = idTowaruFiltr.HasValue
                        ? pozycje.Where(p => p.IDMaterialu == idTowaruFiltr.Value)
                        : pozycje;
                    gridViewRow.BestFitColumns();
                    StopProgress();
                }));
            }).ContinueWith(t =>
            {
                // Runs on the UI context. Only a faulted task reaches the error message, and no
                // message is shown once the form is disposed.
                if (!t.IsFaulted)
                    return;
                Exception blad = t.Exception.GetBaseException();
                if (IsDisposed)
                    return;
                StopProgress();
                MessageBox.Show(this, blad.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Both check states are read at call time, so a click on either item re-applies all eight
        /// visibility settings.
        /// </summary>
        private void UstawWidocznoscSekcji()
        {
            colDataWystawienia.Visible = pokazSekcjeA();
            colIloscDostepnych.Visible = pokazSekcjeA();
            gridBandSklepDetaliczny.Visible = pokazSekcjeA();
            gridBandUslugiBudowlane.Visible = pokazSekcjeA();
            colIDDetaliczny.Visible = pokazSekcjeB();
            colCenaMagazynowa.Visible = pokazSekcjeB();
            gridBandHurt.Visible = pokazSekcjeB();
            gridBandUslugi.Visible = pokazSekcjeB();
        }

        private void KolumnyDodatkowe_ItemClick(ItemClickEventArgs e, BarCheckItem item)
        {
            colStawka.Visible = item.Checked;
            colF5DeleteAll.Visible = item.Checked;
        }

        private void SekcjaB_ItemClick(ItemClickEventArgs e, BarCheckItem item)
        {
            UstawWidocznoscSekcji();
        }

        private void SekcjaA_ItemClick(ItemClickEventArgs e, BarCheckItem item)
        {
            UstawWidocznoscSekcji();
        }
    }
}
