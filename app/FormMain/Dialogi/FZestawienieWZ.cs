/*
 * Shows a dialog that lists WZ documents for one warehouse and a date range, one row per document,
 * with its sale and purchase amounts summed from its sale lines. Filter changes, the date shortcut
 * links, the warehouse combo, the filter button and Load all call DoExecuteStatement, which only
 * restarts a timer. The timer's tick reads the current filter and calls PrzygotujZestawienie,
 * which fetches and groups the lines on a worker thread and binds the result on the UI thread. A
 * request counter shared by these steps lets only the most recent query's result or error reach
 * the form, and the isLoadInProgress flag keeps the constructor's own control changes from
 * starting queries. Other handlers toggle column visibility, the filter panel and the find panel,
 * open the focused document for editing, export the grid to a spreadsheet file, or close the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.Model;
using DevExpress.XtraEditors;
using Registry;

namespace FormMain.Dialogi
{
    public partial class FZestawienieWZ : FBaseForm
    {
        /// <summary>
        /// True only while the constructor runs. While it is set, DoExecuteStatement returns at
        /// once, so setting the date range and the warehouse combo starts no query. The combo
        /// matters because its EditValueChanged handler calls DoExecuteStatement.
        /// </summary>
        private bool isLoadInProgress;
        /// <summary>
        /// Incremented on the UI thread by each PrzygotujZestawienie call. Each background task
        /// captures its own number and drops its result or error once a newer call has moved the
        /// counter on. For example, if calls 1 and 2 overlap and call 1 finishes first, nr is 1
        /// while numerZapytania is 2, so the grid waits for call 2.
        /// </summary>
        private int numerZapytania;
 
        public FZestawienieWZ()
        {
            InitializeComponent();

            // Ustawienie flagi postępu ładowania
            isLoadInProgress = true;

            // Ustawiamy bieżący miesiąc
            Button_CurrentMonth();

            // Obsługa pola filtrowania rekordów
            this.fltrData.UpdateState();

            // Tworzymy listę magazynów
            FillMagazyny();

            gridView1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;

            // Customer id and name columns start hidden; btnshowPLN_ItemClick later makes both
            // follow the state of chkShowPLNValues.
            colIDKontahenta.Visible = false;
            colNazwaKontrahenta.Visible = false;

            // Runs after the visibility settings above, so the layout applied here to gridView1 is
            // the last one set in the constructor; FZestawienieWZ_FormClosing stores it back on
            // close.
            DialogsCommon.GridLayoutHelper.RestoreLayout(this.gridView1, null);
           
            // Koniec procesu odczytu parametrów
            isLoadInProgress = false;
        }

        protected override void FormCancel()
        {
            // Wyjście z ekranu
            this.Close();
        }

        /// <summary>
        /// Runs on every close, whichever button, bar item or FormCancel triggered it. It saves the
        /// window position under the class name and the grid layout, which Load and the constructor
        /// read back.
        /// </summary>
        private void FZestawienieWZ_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Zapisujemy położenie dialogów do rejestru
            RegistryHelper.FormPositionSave(this, this.GetType().Name);
            DialogsCommon.GridLayoutHelper.StoreLayout(this.gridView1);
        }

        /// <summary>
        /// By the time Load runs, the constructor has cleared isLoadInProgress. This
        /// DoExecuteStatement call therefore arms the timer, and the first list appears one timer
        /// interval (500 ms) later.
        /// </summary>
        private void FZestawienieWZ_Load(object sender, EventArgs e)
        {
            // Przywracamy położenie dialogów z rejestru
            RegistryHelper.FormPositionRestore(this, this.GetType().Name);

            // Generujemy zestawienie
            DoExecuteStatement();
        }

        /// <summary>
        /// Opens the document in the focused row for editing; nothing happens when no document row
        /// is focused (see EdytujWZ).
        /// </summary>
        private void cmdExecuteStatement_Click(object sender, EventArgs e)
        {
            // Edytuj dokument.
            EdytujWZ();
        }

        private void cmdPrepareStatement_Click(object sender, EventArgs e)
        {
            // Eksportujemy dane do Excela
            ExpotrujDoExcel();
        }

        private void fltrData_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
        {
            // Generujemy zestawienie
            DoExecuteStatement();
        }

        private void cmdAccept_Click(object sender, EventArgs e)
        {
            // Wyjście z ekranu
            Close();
        }

        /// <summary>
        /// Each date link handler writes dtDateFrom and dtDateTo, then asks for a query. Because
        /// DoExecuteStatement only restarts the timer, clicking several links quickly runs a single
        /// query with the last range written.
        /// </summary>
        private void bordTime_CurrentMonth_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Ustawiamy Bieżący miesiąc
            Button_CurrentMonth();

            // Wyzwalamy zapytanie
            DoExecuteStatement();
        }

        private void bordTime_Last_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Ustawiamy Poprzedni miesiąc
            Button_LastMonth();

            // Wyzwalamy zapytanie
            DoExecuteStatement();
        }

        private void bordTime_CurrentWeek_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Ustawiamy bieżący tydzień
            Button_CurrentWeek();

            // Wyzwalamy zapytanie
            DoExecuteStatement();
        }

        private void bordTime_CurrentYear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Ustawiamy bieżący rok
            Button_CurrentYear();

            // Wyzwalamy zapytanie
            DoExecuteStatement();
        }

        private void linkToday_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Ustawiamy dzisiejszy dzień
            Button_Today();

            // Wyzwalamy zapytanie
            DoExecuteStatement();
        }

        private void linkYesterday_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Ustawiamy dzień wczorajszy
            Button_Yesterday();

            // Wyzwalamy zapytanie
            DoExecuteStatement();
        }

        private void cmdWynikiPokazNaMagazynie_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Ustawiamy widoczność poszczególnych kolumn
            DoSetShowGrossNetValuesCommand();
        }

        private void btnShowGrossNetValues_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Ustawiamy widoczność poszczególnych kolumn
            DoSetShowGrossNetValuesCommand();
        }

        /// <summary>
        /// The check item's state drives only the customer id and name columns of the Informacja
        /// band; value columns are left as they are.
        /// </summary>
        private void btnshowPLN_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Ustawiamy widoczność kolumn kontrahenta
            colNazwaKontrahenta.Visible = chkShowPLNValues.Checked;
            colIDKontahenta.Visible = chkShowPLNValues.Checked;
        }

        #region Wyświetlanie filtrów

        /// <summary>
        /// Wyświetla / ukrywa panel z filtrem
        /// </summary>
        private void cmdAdditionalFilter_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Wyświetlamy / ukrywamy panel
            panFilter.Visible = !panFilter.Visible;
        }

        #endregion

        /// <summary>
        /// EditValue also changes when FillMagazyny preselects a warehouse in the constructor;
        /// isLoadInProgress keeps that change from starting a query.
        /// </summary>
        private void cmbMagazyny_EditValueChanged(object sender, EventArgs e)
        {
            // Generujemy zestawienie with delay
            DoExecuteStatement();
        }

        /// <summary>
        /// Reads the check state after the change, so the find panel always ends up matching the
        /// check box.
        /// </summary>
        private void btnShowFindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!chkShowFindPanel.Checked)
                this.gridView1.HideFindPanel();
            else
                this.gridView1.ShowFindPanel();
        }

        private void barExportToXLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Wyjście z ekranu
            Close();
        }

        private void btnStornoPaymentCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Eksportujemy dane do Excela
            ExpotrujDoExcel();
        }

        private void barFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Generujemy zestawienie
            DoExecuteStatement();
        }

        /// <summary>
        /// Stopping first makes the timer fire once per DoExecuteStatement call. The tick runs on
        /// the UI thread, reads the controls there and passes plain values to PrzygotujZestawienie,
        /// so the worker thread never reads controls.
        /// </summary>
        private void tmrPrepareStatement_Tick(object sender, EventArgs e)
        {
            // Zatrzymujemy timer
            tmrPrepareStatement.Stop();

            int idMagazynu = DataGettingHelper.ToInt(cmbMagazyny.EditValue);

            // With the date filter on, only the chosen days are requested, with .Date dropping any
            // time part. With it off, the fixed bounds hard-coded in the call below set the window
            // instead.
            if (fltrData.FilterOn)
            {
                PrzygotujZestawienie(idMagazynu, dtDateFrom.DateTime.Date, dtDateTo.DateTime.Date);
                return;
            }

            PrzygotujZestawienie(idMagazynu, new DateTime(1900, 1, 1), new DateTime(2100, 1, 1));
        }

        /// <summary>
        /// Stop followed by Start resets the 500 ms countdown. For example, if the user changes the
        /// warehouse and clicks a date link 200 ms later, the first countdown is discarded and one
        /// query runs 500 ms after the click.
        /// </summary>
        private void DoExecuteStatement()
        {
            // Jeżeli trwa proces ładowania dokumentu, nie odpalamy statementla
            if (isLoadInProgress)
                return;

            // Zatrzymujemy timer
            tmrPrepareStatement.Stop();

            // Uruchamiamy timer
            tmrPrepareStatement.Start();
        }

        /// <summary>
        /// Pobiera w tle pozycje sprzedaży i grupuje je według dokumentów WZ
        /// </summary>
        private void PrzygotujZestawienie(int idMagazynu, DateTime dataOd, DateTime dataDo)
        {
            // Uruchamiamy wskaźnik postępu
            tortazoHeader1.StartProgress();

            // Czyścimy dane
            pozycjaSprzedazyBindingSource.DataSource = null;

            // Fetching and grouping run on a worker thread so the form stays responsive. Only the
            // Invoke block and the fault handler below touch controls.
            int nr = ++numerZapytania;
            // Keeps only "WZ" lines inside the range. The upper bound is the day after dataDo and
            // is exclusive, so the whole last day counts: with dataDo on the 31st, a line at 18:00
            // on the 31st passes and one at 00:00 the next day does not. The task's result is
            // dropped, so only exceptions flow on to the continuation.
            Task.Factory.StartNew(() =>
            {
                // Pobieramy pozycje sprzedaży z wybranego magazynu
                var pozycje = DatabaseLibraries.Helpers.ZestawieniaMagazynowe.DajZestawienieSprzedazy(dataDo, (List<int>)null, idMagazynu)
                    .Where(x => x.TypSprzedaz == "WZ" && x.DataSprzedazy >= dataOd && x.DataSprzedazy < dataDo.Date.AddDays(1))
                    .ToList();

                var dokumenty = new List<DokumentWZSprzedazZakup>();

                // Grupujemy pozycje według dokumentu
                foreach (var grupa in pozycje.GroupBy(x => x.IDDokumentu))
                {
                    // Each group becomes one grid row. Header fields come from the group's first
                    // line and every amount is a sum over the group; for example, lines with net
                    // sale 100.00 and 50.00 give WartoscSprzedazyNetto 150.00.
                    var dokument = new DokumentWZSprzedazZakup();
                    var pierwsza = grupa.First();

                    dokument.DataSprzedazy = pierwsza.DataSprzedazy;
                    dokument.IDDokumentu = pierwsza.IDDokumentu;
                    dokument.IDKontrahenta = pierwsza.IDKontrahenta;
                    dokument.NazwaKontrahenta = pierwsza.NazwaKontrahenta;
                    dokument.NrDokumentuWZ = pierwsza.NrDokumentuSprzedazy;
                    dokument.WalutaSymbol = pierwsza.WalutaSymbol;
                    dokument.WalutaKurs = pierwsza.WalutaKurs;
                    dokument.WartoscZakupuNetto = grupa.Sum(x => x.WartoscZakupuNetto);
                    dokument.WartoscZakupuBrutto = grupa.Sum(x => x.WartoscZakupuBrutto);
                    dokument.WartoscSprzedazyNetto = grupa.Sum(x => x.WartoscSprzedazyNetto);
                    dokument.WartoscSprzedazyBrutto = grupa.Sum(x => x.WartoscSprzedazyBrutto);
                    dokument.WartoscZakupuNettoPLN = grupa.Sum(x => x.WartoscZakupuNettoPLN);
                    dokument.WartoscZakupuBruttoPLN = grupa.Sum(x => x.WartoscZakupuBruttoPLN);
                    dokument.WartoscSprzedazyNettoPLN = grupa.Sum(x => x.WartoscSprzedazyNettoPLN);
                    dokument.WartoscSprzedazyBruttoPLN = grupa.Sum(x => x.WartoscSprzedazyBruttoPLN);

                    dokumenty.Add(dokument);
                }

                // Wyświetlamy wyniki w wątku interfejsu
                this.Invoke(new Action(() =>
                {
                    // Wyniki starszego zapytania pomijamy
                    if (nr != numerZapytania)
                        return;
                    // Assigning a new list rebinds the grid, and BestFitColumns sizes the columns
                    // to the new content. The progress indicator is stopped only here or in the
                    // fault handler, so a superseded query leaves it running for the newer one.
                    pozycjaSprzedazyBindingSource.DataSource = dokumenty;
                    gridView1.BestFitColumns();
                    tortazoHeader1.StopProgress();
                }));
            }).ContinueWith(t =>
            {
                // Runs only when the task faulted, on the synchronization context captured at the
                // ContinueWith call. Since the tick runs on the UI thread, that is the UI context
                // and the handler can touch controls. GetBaseException unwraps the
                // AggregateException to its innermost cause for the message; a stale query or a
                // disposed form returns without any UI.
                var blad = t.Exception.GetBaseException();
                if (nr != numerZapytania || IsDisposed)
                    return;
                tortazoHeader1.StopProgress();
                XtraMessageBox.Show("Nie udało się pobrać zestawienia: " + blad.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }, CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Rebuilds the combo from the cached warehouses: active ones only, sorted by name, with
        /// each ID as the item value. Clearing first removes the item defined at design time.
        /// SingleOrDefault throws if more than one warehouse is marked Domyslny, and First throws
        /// if there is no active warehouse, so the cache must have at most one default and, without
        /// one, at least one active entry.
        /// </summary>
        private void FillMagazyny()
        {
            // Pobranie magazynów z cache
            var magazyny = DatabaseCache.Cache.Magazyny;

            // Czyszczenie pola magazynów
            cmbMagazyny.Properties.Items.Clear();

            // Pobranie magazynów
            var magazynyAll = magazyny
                .Where(x => x.Aktywny)
                .OrderBy(x => x.Nazwa);

            foreach (var item in magazynyAll)
            {
                // Dodajemy magazyn
                cmbMagazyny.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Nazwa, item.ID));
            }

            // Ustawienie magazynu domyślnego
            var magazynDomyslny = magazyny.SingleOrDefault(x => x.Domyslny);

            if (magazynDomyslny == null)
            {
                // Domyślny pierwszy aktywny
                var magazynAktywny = magazyny
                 .Where(x => x.Aktywny)
                 .OrderBy(x => x.Nazwa).First();

                cmbMagazyny.EditValue = magazynAktywny.ID;
            }
            else
            {
                cmbMagazyny.EditValue = magazynDomyslny.ID;
            }
        }

        /// <summary>
        /// Ustawienie okresu od 1 dnia miesiąca do ostatniego dnia miesiąca
        /// </summary>
        private void Button_CurrentMonth()
        {
            // Pierwszy i ostatni miesiąc
            this.dtDateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The last day is found by stepping to the 1st of next month and back one day. For
            // example, on the 15th of a 30-day month, from is the 1st and to is the 30th.
            this.dtDateTo.DateTime = this.dtDateFrom.DateTime.AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Ustawienie okresu od 1 dnia poprzedniego miesiąca do ostatniego dnia poprzedniego miesiąca
        /// </summary>
        private void Button_LastMonth()
        {
            // Pierwszy i ostatni miesiąc
            this.dtDateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            // Both ends come from the 1st of the current month: from is one month earlier and to
            // is one day earlier. For example, if the previous month has 31 days, the range runs
            // from its 1st to its 31st.
            this.dtDateTo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
        }

        /// <summary>
        /// Ustawienie bieżącego tygodnia
        /// </summary>
        private void Button_CurrentWeek()
        {
            var date = DateTime.Today;

            // Obliczamy dzień tygodnia
            var day = 0;

            // Maps each weekday to its offset back to Monday. On a Wednesday, day is -2, so the
            // range starts on Monday; on a Sunday, it is -6, which makes the week run Monday
            // through Sunday.
            if (date.DayOfWeek == DayOfWeek.Monday)
                day = 0;

            if (date.DayOfWeek == DayOfWeek.Tuesday)
                day = -1;

            if (date.DayOfWeek == DayOfWeek.Wednesday)
                day = -2;

            if (date.DayOfWeek == DayOfWeek.Thursday)
                day = -3;

            if (date.DayOfWeek == DayOfWeek.Friday)
                day = -4;

            if (date.DayOfWeek == DayOfWeek.Saturday)
                day = -5;

            if (date.DayOfWeek == DayOfWeek.Sunday)
                day = -6;

            // Parametry filtra
            this.dtDateFrom.DateTime = date.AddDays(day);
            // To is always six days after from, i.e. the Sunday of the same week.
            this.dtDateTo.DateTime = this.dtDateFrom.DateTime.Date.AddDays(6);
        }

        /// <summary>
        /// Ustawienie bieżącego roku
        /// </summary>
        private void Button_CurrentYear()
        {
            // Parametry filtra
            this.dtDateFrom.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            this.dtDateTo.DateTime = new DateTime(DateTime.Today.Year, 12, 31);
        }

        /// <summary>
        /// Dzisiejszy dzień
        /// </summary>
        private void Button_Today()
        {
            // Parametry filtra
            this.dtDateFrom.DateTime = DateTime.Today;
            // From and to are the same day; the exclusive next-day bound in PrzygotujZestawienie
            // still includes that whole day.
            this.dtDateTo.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Wczorajszy dzień
        /// </summary>
        private void Button_Yesterday()
        {
            // Parametry filtra
            this.dtDateFrom.DateTime = DateTime.Today.AddDays(-1);
            this.dtDateTo.DateTime = DateTime.Today.AddDays(-1);
        }

        /// <summary>
        /// Ustawia widoczność kolumn wartości
        /// </summary>
        private void DoSetShowGrossNetValuesCommand()
        {
            // Ustawiamy widoczność pierwszej grupy kolumn
            colValueNetSale.Visible = chkShowGrossValues.Checked;
            // chkShowGrossValues toggles the first column of each of the Sprzedaż, Zakup and Marża
            // Waluta Mag. bands, and chkShowNetValues toggles the second. Both check items'
            // handlers call this method, so every column is recomputed from both check states.
            colValueNetCost.Visible = chkShowGrossValues.Checked;
            colSymbolWaluty.Visible = chkShowGrossValues.Checked;

            // Ustawiamy widoczność drugiej grupy kolumn
            colValueGrossSale.Visible = chkShowNetValues.Checked;
            colValueGrossCost.Visible = chkShowNetValues.Checked;
            colKurs.Visible = chkShowNetValues.Checked;
        }

        private void EdytujWZ()
        {
            // The as cast yields null when no row is focused or the focused row is not a
            // DokumentWZSprzedazZakup.
            var data = gridView1.GetFocusedRow() as DokumentWZSprzedazZakup;

            if (data == null)
                return;

            // Only the document ID is passed. The grid is not re-queried here, so changes show
            // after the next DoExecuteStatement.
            FormEditCommon.Helpers.DokumentyMagazynowe.EdytujWZ(data.IDDokumentu);
        }

        private void ExpotrujDoExcel()
        {
            // Starts in the folder remembered under LastFolder_ExportXls, falling back to the
            // user's Personal folder when the key is missing.
            string strPath = RegistryHelper.GetString("LastFolder_ExportXls", Environment.GetFolderPath(Environment.SpecialFolder.Personal));

            using (SaveFileDialog dlgsave = new SaveFileDialog())
            {

                dlgsave.AddExtension = true;
                dlgsave.DefaultExt = "xls";
                dlgsave.Filter = "Arkusze programu Excel (*.xls)|*.xls|Strony internetowe (*.htm)|*.htm;*.html|Wszystkie pliki (*.*)|*.*";
                dlgsave.InitialDirectory = strPath;
                dlgsave.FileName = "Sprzedaż Towarów";

                if (dlgsave.ShowDialog() == DialogResult.OK)
                {
                    // TextExportMode.Value writes the raw cell values rather than display text, so
                    // amounts are not cut to the n2/n4 grid formatting. Gridlines are left out of
                    // the sheet.
                    DevExpress.XtraPrinting.XlsxExportOptions xlsOptions = new DevExpress.XtraPrinting.XlsxExportOptions()
                    {
                        ShowGridLines = false,
                        TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value
                    };

                    // Eksportujemy dane do XLS
                    this.gridView1.ExportToXlsx(dlgsave.FileName, xlsOptions);

                    // Zapisujemy foldery w rejestrze
                    RegistryHelper.SetString("LastFolder_ExportXls", System.IO.Path.GetDirectoryName(dlgsave.FileName));

                    // Process.Start with a file path opens the file in the application associated
                    // with its extension.
                    if (DH.ShowQuestion("Czy chcesz od razu otworzyć zapisany plik?") == DialogResult.Yes)
                        System.Diagnostics.Process.Start(dlgsave.FileName);
                }
            }
        }
    }
}
