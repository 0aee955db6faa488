/*
 * Imports goods from a spreadsheet into the database and lets existing goods be updated from it.
 * On load it fills the warehouse and price-kind combos from the cache, then loads contractors (NIP
 * to id) and materials (match key to material) in the background; only after that can a sheet be
 * read. A loaded sheet has its headers normalized and matched against known column names, each row
 * parsed into a CTowarImportowany, bad cells collected, and named rows split into new and existing
 * goods by a key that depends on the chosen recognition mode. Import hides the dialog, adds the
 * new goods (creating missing groups and a receipt document for quantities), then updates existing
 * goods field by field according to the filter switches, reporting to a progress window that can
 * stop it between items. Changing the recognition mode changes every key, so the material
 * dictionary is rebuilt after each change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.RodzajeCen;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using CommonControls;
using DevExpress.Spreadsheet;
using BaseClasses.PriceComputator;
using RodzajCeny = BaseClasses.Database.RodzajCeny;

namespace FormMain.Dialogi
{
    public partial class FImportTowarow : BaseClasses.FBaseForm
    {
        /// <summary>
        /// Creates the dialog with the sheet preview in front and every update filter switched on.
        /// </summary>
        public FImportTowarow()
        {
            InitializeComponent();
            // Default result, so closing the window without importing reports Cancel to the
            // caller.
            DialogResult = DialogResult.Cancel;
            tab.SelectedPage = tbPodgladExcel;
            // All flags on, matching the switches, which the designer also starts switched on;
            // tsFiltrCenaZakupu_Toggled later replaces this object as a whole.
            _filtr = new FiltrImportu()
            {
                CenaZakupu = true,
                CenaSprzedazy = true,
                Nazwa = true,
                Jednostka = true,
                Format = true,
                Kod = true,
                KodPKWiU = true,
                Kolor = true,
                Opis = true,
                Waga = true,
                Producent = true
            };
        }
        /// <summary>
        /// Read only by Aktualizuj: each flag decides whether that field of an existing good is
        /// overwritten from the sheet or kept from the database.
        /// </summary>
        private FiltrImportu _filtr;
        #region pola

        /// <summary>
        /// Set to true only at the end of the first DocumentLoaded; until then tab changes and
        /// option changes do not touch the sheet, and the option handlers only restore the read
        /// button and the prompt.
        /// </summary>
        private bool _gotowyDoImportu = false;
        /// <summary>
        /// Default matches cbKomunikat's initial value "NAZWA". Both GetKeyDict overloads branch on
        /// it, so _towaryDict is only valid for the mode it was built in.
        /// </summary>
        private TypImportu _typImportu = TypImportu.PoNazwie;

        // do wyszukiwania dostawców po numerze NIP
        private Dictionary<string, int> _dostawcyIDs = new Dictionary<string, int>();
        // dictionary do przyspieszania wyszukiwania towarów z bazy
        // po identyfikatorze albo po nazwie, kodzie i jednostce
        private Dictionary<string, CMaterial> _towaryDict = new Dictionary<string, CMaterial>();
        // gromadzi towary z bazy z którymi porównujemy
        private List<CMaterial> _towary = new List<CMaterial>();

        // nazwy kolumn w których szukamy danych o materiałach
   private string[] _nazwyKolumn = new string[] { "ID", "LP", "NAZWA", "NAZWATOWARU", "TOWAR",
       "KOD", "OZNACZENIEKODOWE", "KODKRESKOWY", "KODEAN", "KODPKWIU", "PKWIU", "FORMAT", "ROZMIAR", "WYMIARY",
            "JEDNOSTKA", "JM", "J.M.", "ILOSC", "ILOŚĆ", "ILOSCMIN", "MINIMUM", "GRUPA", "TERMINWAZNOSCI", "TERMINWAŻNOŚCI",
            "DOSTEPNY", "DOSTĘPNY", "CENAZAKUPUNETTO", "CENAZAKUPUSTAWKA", "CENAZAKUPUBRUTTO",
            "CENASPRZEDAZYNETTO", "CENASPRZEDAZYSTAWKA", "CENASPRZEDAZYBRUTTO",
            "CENADETALICZNANETTO", "CENADETALICZNASTAWKA", "CENADETALICZNABRUTTO",
            "CENANETTO", "CENABRUTTO", "STAWKA", "LICZODCENBRUTTO", "DOSTAWCA", "DOSTAWCANIP", "NIPDOSTAWCY",
            "PRODUCENT", "PRODUCENTNRKATALOGOWY", "NRDOSTAWCY", "KOLOR", "OPIS", "WAGA", "MASA",
            "ZAKUPNETTO", "ZAKUPBRUTTO", "SPRZEDAZNETTO", "SPRZEDAZBRUTTO",
            "CENASPRZEDAŻYNETTO", "SPRZEDAŻNETTO", "CENASPRZEDAŻYBRUTTO", "SPRZEDAŻBRUTTO",
            "GRUPATOWAROWA", "KODGTU", "GTU"
        };

        /// <summary>
        /// Refilled on every sheet read; when it is not empty SprawdzNaglowki colours these cells
        /// and disables the import button.
        /// </summary>
        private List<Cell> _bledneKomorkiExcel = new List<Cell>();

        /// <summary>
        /// Towary z arkusza, których nie ma w bazie (do dodania).
        /// </summary>
        private List<CTowarImportowany> _listaTowarowDoPrzygotowaniaStatystyk;

        /// <summary>
        /// Towary z arkusza istniejące w bazie (do aktualizacji).
        /// </summary>
        private List<CTowarImportowany> _listaTowarowDoImportu;

        /// <summary>
        /// Wszystkie towary wczytane z arkusza.
        /// </summary>
        private List<CTowarImportowany> _listaTowarowWczytanych = new List<CTowarImportowany>();

        #endregion

        #region Obsługa grida importowanego

        /// <summary>
        /// Wartości kolumn ze stawkami VAT w gridzie pokazującym towary z pliku importu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Both VAT columns are unbound string columns, so the grid asks this handler for their
            // text row by row; set requests are ignored.
            if (e.Column == colCenaZakupuVat)
            {
                if (e.IsGetData)
                {
                    if (e.Row is CTowarImportowany t)
                    {
                        // The stored rate is an integer; StawkiVATHelper turns it into the text
                        // shown in the cell.
                        e.Value = StawkiVATHelper.ToActualString(t.CenaZakupuVat);                        
                    }                   
                }
            }
            else if (e.Column == colCenaSprzedazyVat)
            {
                {
                    // Same as the purchase column, but reading the sales VAT rate.
                    if (e.IsGetData)
                    {
                        if (e.Row is CTowarImportowany t)
                        {
                            e.Value = StawkiVATHelper.ToActualString(t.CenaSprzedazyVat);
                        }                        
                    }
                }
            }
        }

        #endregion

        #region Obsługa pirzycisków
        /// <summary>
        /// Rezygnacja z importu towarów.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWycofaj_Click(object sender, EventArgs e)
        {
            // Set explicitly so the caller sees Cancel however the dialog was reached.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Wyśwtietlenie informacji o przygotowaniu pliku.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnPliki_Click(object sender, EventArgs e)
        {
            // Opens the help page through GlobalHelper; no state of the dialog changes.
            GlobalHelper.OpenSite(@"http://docs.example/wiki/index.php?title=Import_towarow", null);
        }

        /// <summary>
        /// Przycisk odczytujący zawartość pliku excela.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOdczytaj_Click(object sender, EventArgs e)
        {
            // On a successful load the control raises DocumentLoaded, which prepares the sheet and
            // runs the first check.
            spreadsheetExcel.LoadDocument();
        }

        /// <summary>
        /// Ponowne sprawdzenie arkusza po zmianie wartości pojedynczej komórki.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void spreadsheetExcel_CellValueChanged(object sender, SpreadsheetCellEventArgs e)
        {
            // Multi-cell selections are skipped, so only an edit with a single selected cell
            // triggers the comparatively slow re-read of the whole sheet.
            foreach (Range r in spreadsheetExcel.ActiveWorksheet.GetSelectedRanges())
            {
                if (r.RowCount > 1 || r.ColumnCount > 1)
                    return;
            }

            // Header colours are set first; SprawdzNaglowki then re-reads every row, rebuilds the
            // new/existing lists and writes the status.
            ZaznaczPoprawneKolumny();
            SprawdzNaglowki();
        }

        /// <summary>
        /// Przygotowanie arkusza po wczytaniu dokumentu i włączenie przycisków importu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spreadsheetExcel_DocumentLoaded(object sender, EventArgs e)
        {
            // FreezeRows(0) keeps the top (header) row visible while scrolling.
            spreadsheetExcel.ActiveWorksheet.FreezeRows(0);
            Range r = spreadsheetExcel.ActiveWorksheet.GetUsedRange();
            // Formatting, links and outlines from the file are removed so the only colours left
            // are the header and error fills this dialog applies.
            r.ClearFormats();
            r.ClearHyperlinks();
            r.ClearOutline(true, true);
            // Caps wide columns at 180 pixels so more of the sheet fits in the preview.
            UsunOgraniczenieFormatowaniakolumn();
            ZaznaczPoprawneKolumny();
            SprawdzNaglowki();
            // The flag is raised only after the first full check, so the tab and option handlers
            // never work on a half-prepared sheet.
            _gotowyDoImportu = true;
            btnImportuj.Enabled = true;
            btnImportujZArkusza.Enabled = true;

            // Shows the preview so the coloured headers and bad cells are visible right after
            // loading.
            tab.SelectedPage = tbPodgladExcel;
        }

        /// <summary>
        /// Wykonuje cały proces importowania towarów.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportuj_Click(object sender, EventArgs e)
        {
            // Both import buttons lead to the same routine.
            ImportujTowary();
        }

        /// <summary>
        /// Pobranie magazynów, rodzajów cen oraz danych z bazy po otwarciu okna.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FImportTowarow_Load(object sender, EventArgs e)
        {
            // Combos are filled synchronously from the cache first; the database load then runs in
            // the background and enables the read button when done.
            PobierzGotoweNazwyMagazynow();
            PobierzGotoweRodzajeCen();
            WczytajDaneZBazy();
        }
        #endregion Obsługa przycisków

        #region Rozwiązania wierszy
        /// <summary>
        /// Wyróżnienie w gridzie wierszy z towarami, które istnieją w bazie.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // GetRow can return something other than a CTowarImportowany, so the null check guards
            // the lookup.
            CTowarImportowany r = view.GetRow(e.RowHandle) as CTowarImportowany;

            // Rows whose key already exists in _towaryDict under the current mode are shaded, so
            // they will be updated rather than added.
            if (r != null && JestIstniejacyTowar(r))
            {
                e.Appearance.BackColor = Color.Beige;
                e.Appearance.Options.UseBackColor = true;
            }
        }

        /// <summary>
        /// Obsługa wyboru sposobu rozpoznawania istniejących towarów.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CoDelaszer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo values come from the designer items "ID" and "NAZWA"; anything other than
            // "ID" means matching by name.
            _typImportu = cbKomunikat.EditValue.ToString() == "ID" ? TypImportu.PoID : TypImportu.PoNazwie;

            // Name, unit and code can be overwritten only in ID mode (see Aktualizuj); in name
            // mode these three fields form the match key, so their switches are disabled.
            if (_typImportu == TypImportu.PoID)
            {
                tsFiltrNazwa.Enabled = true;
                tsFiltrJednostka.Enabled = true;
                tsFiltrKod.Enabled = true;
            }
            else
            {
                tsFiltrNazwa.Enabled = false;
                tsFiltrJednostka.Enabled = false;
                tsFiltrKod.Enabled = false;
            }

            lblStatusTekst.Visible = true;

            // The dictionary is rebuilt on a background task because every key changes with the
            // mode; the second action runs afterwards on this form's thread.
            TaskHelper.ThenExecuteAction(TaskHelper.StartAndContinueTaskWithErrorHandling(() =>
            {
                WczytajTowaryZBazy();
                return 0;
            }), this, () =>
            {
                // With a sheet already loaded the rows are re-split into new and existing under
                // the new keys; otherwise the user is just prompted to read a sheet.
                if (_gotowyDoImportu)
                    SprawdzNaglowki();
                else
                {
                    btnOdczytaj.Enabled = true;
                    lblStatusTekst.Text = "Wczytaj arkusz lub plik importu.";
                }
            }, false);
        }
        
        /// <summary>
        /// Obsługa zmiany zakładki. Po zmianie zakładki na podsumowanie
        /// następuje podpięcie wczytanych towarów do grida.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tab_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // Before any sheet is loaded there is nothing to bind.
            if (!_gotowyDoImportu)
                return;

            if (e.Page == tbPodsumowanie)
            {
                // Decimal places follow the settings, e.g. MiejscPoPrzecinkuIlosc = 3 gives format
                // "n3" for both quantity columns.
                colIlosc.DisplayFormat.FormatString = "n" + CCommonSettings.MiejscPoPrzecinkuIlosc;
                colIloscMin.DisplayFormat.FormatString = "n" + CCommonSettings.MiejscPoPrzecinkuIlosc;
                // Binds all rows read from the sheet, including rows without a name that are
                // neither added nor updated.
                bindingSourceTowary.DataSource = _listaTowarowWczytanych;
            }
        }

        /// <summary>
        /// Przycisk uruchamiający import towarów.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportZeSchowka_Click(object sender, EventArgs e)
        {
            // Same routine as the bottom import button.
            ImportujTowary();
        }
        #endregion Rozwiązania wierszy

        #region Rozwiązania funkcji związanych z wczytaniem danych
        /// <summary>
        /// Dodaje do bazy brakujące grupy towarów.
        /// </summary>
        private void PobierzGrupyTowarow()
        {
            // Creates, in the groups table, every group named by a new good that the table does
            // not yet contain.
            using (NavBDGrupyTowarow nav = new NavBDGrupyTowarow())
            {
                // Existing groups are taken from the table returned by FirstPage; new rows are
                // added to the same table and written by UpdateData.
                DataTable t = nav.FirstPage();

                // dodanie tylko tych grup, których jeszcze nie ma w bazie
                foreach (string g in _listaTowarowDoPrzygotowaniaStatystyk.Where(x => !string.IsNullOrWhiteSpace(x.Grupa)).Select(x => x.Grupa).Distinct())
                {
                    // Comparison ignores case, and added rows join t.Rows, so "Napoje" and
                    // "NAPOJE" from the sheet (Distinct keeps both) yield one new group.
                    if (!t.Rows.OfType<DataRow>().Any(x => string.Compare(x["Nazwa"].ToString(),
                        g, StringComparison.InvariantCultureIgnoreCase) == 0))
                    {
                        DataRow r = t.NewRow();
                        // New groups get a fresh upper-case GUID in "D" form (hyphenated).
                        r["Guid"] = Guid.NewGuid().ToString("D").ToUpper();
                        r["Nazwa"] = g;

                        t.Rows.Add(r);
                    }
                }
                // Writes the added rows back to the database in one call.
                nav.UpdateData();
            }
        }

        /// <summary>
        /// Zapisuje importowane towary w bazie danych.
        /// </summary>
        /// <param name="progres">Okno postępu importu.</param>
        private ImportResult ImportTowaryZBazy(IImportProgress progres)
        {
            // Builds the lists from the sheet if no read has happened yet.
            if (_listaTowarowDoPrzygotowaniaStatystyk == null)
                WczytajGridPodglad();

            try
            {
                // NothingToDo only when there are no new goods and either no existing goods or the
                // mode is "add only".
                if (CzyTylkoDodawanie() || CzyAktualizowac())
                {
                    if (CzyTylkoDodawanie())
                    {
                        // Groups are created before Dokladaj, which reloads the group list and
                        // links each new good to its group by name.
                        PobierzGrupyTowarow();

                        progres.ProgressText = "Dodawanie nowych towarów...";
                        // Dokladaj saves the goods one by one, reporting progress and checking the
                        // cancel flag after each saved good.
                        var towaryKorygowane = Dokladaj(_listaTowarowDoPrzygotowaniaStatystyk, (i, count) =>
                        {
                            progres.SetProgress(count, i,
                                string.Format("{0} z {1}", i, count));
                            // DoEvents lets the progress window repaint and lets the user press
                            // its stop button between items, since this runs on the UI thread.
                            Application.DoEvents();
                        },
                        () =>
                        {
                            return progres.BreakImportProcess;
                        });

                        // A receipt document is created only when at least one new good has a
                        // positive quantity.
                        if (towaryKorygowane.Any(x => x.Ilosc > 0))
                        {
                            progres.ProgressText = "Przyjmowanie towarów na magazyn...";
                            // The new goods are not yet in _towary; PrzyjmijTowary looks up their
                            // database ids there by Guid, so the materials are reloaded first.
                            WczytajTowaryZBazy();
                            PrzyjmijTowary(towaryKorygowane);

                            progres.ProgressText = string.Empty;
                        }

                        // Checked after the add phase, so a stop request also skips the update
                        // phase.
                        if (progres.BreakImportProcess)
                        {
                            //import towarów został przerwany przez klienta
                            return ImportResult.BreakByUser;
                        }
                    }

                    if (CzyAktualizowac())
                    {
                        // Values set by PobierzGotoweNazwyMagazynow and PobierzGotoweRodzajeCen;
                        // the price combos hold IRodzajCeny objects, so the cast reads their Guid.
                        int idMagazynu = DataGettingHelper.ToInt(coMagazyny.EditValue);
                        Guid cenaZakupu = ((IRodzajCeny)coRodzajCenyZakupu.EditValue).Guid;
                        Guid cenaSprzedazy = ((IRodzajCeny)coRodzajCenySprzedazy.EditValue).Guid;

                        progres.ProgressText = "Aktualizacja danych towarów...";
                        // Updating uses the price kinds chosen in the combos, while Dokladaj uses
                        // the default kinds from the settings.
                        Aktualizuj(_listaTowarowDoImportu, idMagazynu, cenaZakupu, cenaSprzedazy, (i, count) =>
                        {
                            progres.SetProgress(count, i,
                                string.Format("{0} z {1}", i, count));
                            Application.DoEvents();
                        },
                        () =>
                        {
                            return progres.BreakImportProcess;
                        });

                        if (progres.BreakImportProcess)
                        {
                            //import towarów został przerwany przez klienta
                            return ImportResult.BreakByUser;
                        }
                    }

                    // Complete even if one phase had nothing to do.
                    return ImportResult.Complete;
                }
                else
                {
                    return ImportResult.NothingToDo;
                }
            }
            catch (Exception e)
            {
                // Any exception from either phase is reported through ErrorHelper and turned into
                // an error result; goods saved before the exception stay saved.
                ErrorHelper.HandleException(e);
                return ImportResult.ErrorDuringImport;
            }
        }
        #endregion Rozwiązania funkcji związanych z wczytaniem danych

        #region Rozwiązania niedostępności importu jako okna modalnego

        /// <summary>
        /// Ukrywa okno i przeprowadza import, pokazując okno postępu.
        /// </summary>
        private void ImportujTowary()
        {
            // Hides the dialog while the progress window runs and closes it for any result except
            // an error, when it is shown again.
            Hide();

            ImportResult analiza;
            FImportTowarowProgress progres = new FImportTowarowProgress();

            try
            {
                // Shown non-modally with this form as owner so ImportTowaryZBazy can keep running
                // on this thread and update it.
                progres.Show(this);

                analiza = ImportTowaryZBazy(progres);

                // On completion the progress window switches to its summary and is shown modally
                // until the user closes it.
                if (analiza == ImportResult.Complete)
                {
                    progres.Visible = false;
                    progres.ImportCompleted();

                    progres.ShowDialog();

                    // OK tells the caller the database changed.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (analiza == ImportResult.BreakByUser)
                {
                    progres.Visible = false;
                    progres.ImportCanceled();

                    progres.ShowDialog();

                    // Also OK: goods saved before the stop stay in the database.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (analiza == ImportResult.NothingToDo)
                {
                    progres.Visible = false;
                    progres.ImportCompleted();

                    progres.ShowDialog();

                    // Nothing was written, so the caller gets Cancel.
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
                else // wystąpił jakiś inny błąd
                {
                    // Error path: controls are re-enabled and the dialog is shown again so the
                    // user can correct the sheet and retry.
                    btnImportuj.Enabled = true;
                    btnWycofaj.Enabled = true;
                    btnOdczytaj.Enabled = true;

                    tbPodgladExcel.Enabled = true;
                    tbPodsumowanie.Enabled = true;

                    progres.Close();

                    Show();
                }
            }
            finally
            {
                // Disposed on every path, including the modal summary paths.
                progres.Dispose();
            }
        }

        /// <summary>
        /// Wczytanie danych z arkusza i oznaczenie komórek z błędnymi danymi.
        /// </summary>
        private void SprawdzNaglowki()
        {
            // Re-reads all rows, which rebuilds the error list and both lists used in the summary
            // below.
            WczytajGridPodglad();

            int colIndex = spreadsheetExcel.ActiveWorksheet.Columns.LastUsedIndex;
            int row_count = spreadsheetExcel.ActiveWorksheet.Rows.LastUsedIndex;
            // LastUsedIndex values are zero-based; with last column index 4 (heading "E") and last
            // row index 9 the range below is "E1:E10".
            string lastColumnName = spreadsheetExcel.ActiveWorksheet.Columns[colIndex].Heading;


            spreadsheetExcel.BeginUpdate();
            // Wrapped in BeginUpdate/EndUpdate so the control repaints once for all format
            // changes.
            spreadsheetExcel.ActiveWorksheet.Range[lastColumnName + "1:" + lastColumnName + (row_count + 1)].ClearFormats();

            if (_bledneKomorkiExcel != null && _bledneKomorkiExcel.Any())
            {
                // The status text has just been emptied by WczytajGridPodglad, so this appended
                // sentence becomes the whole status.
                lblStatusTekst.Text += " Niestety, niektóre komórki zawierają nieprawidłowe dane.";
                foreach (Cell c in _bledneKomorkiExcel)
                {
                    c.FillColor = Color.LightPink;
                }

                btnImportuj.Enabled = false;
            }
            else
            {
                // Counts come from the split done by WczytajGridPodglad: new goods are added,
                // existing ones updated.
                lblStatusTekst.Text += string.Format(" Towary do dodania: {0}, do aktualizacji: {1}.", _listaTowarowDoPrzygotowaniaStatystyk.Count, _listaTowarowDoImportu.Count);
                btnImportuj.Enabled = true;
            }

            spreadsheetExcel.EndUpdate();
        }

        /// <summary>
        /// Zaznaczenie rozpoznanych i nierozpoznanych nagłówków kolumn.
        /// </summary>
        private void ZaznaczPoprawneKolumny()
        {
            // Headers are taken from row index 0; each used column is coloured green when its
            // normalized header is known and coral otherwise.
            int colIndex = spreadsheetExcel.ActiveWorksheet.Columns.LastUsedIndex;
            Row firstRow = spreadsheetExcel.ActiveWorksheet.Rows[0];

            // lista do sprawdzania poprawności nagłówków
            string[] possibleColumns = _nazwyKolumn;

            bool okInNames = false;
            bool okInOrFalse = false;

            spreadsheetExcel.BeginUpdate();

            for (int i = 0; i <= colIndex; i++)
            {
                // An empty header normalizes to an empty string, which is not in the list, so it
                // is coloured coral.
                if (possibleColumns.Any(x => x == NormalizujNaglowek(firstRow[i].Value.ToString())))
                {
                    firstRow[i].FillColor = Color.LightGreen;
                    okInNames = true;
                }
                else
                {
                    firstRow[i].FillColor = Color.LightCoral;
                    okInOrFalse = true;
                }
            }
            spreadsheetExcel.EndUpdate();
            // Four outcomes, e.g. headers "Nazwa", "Cena", "Jm" give NAZWA and JM known but CENA
            // unknown, so the mixed message; the last case happens only when the loop never runs.
            if (okInNames && okInOrFalse)
            {
                lblStatusTekst.Text = "Część kolumn została rozpoznana, pozostałe zostaną pominięte.";
            }
            else if (okInNames)
            {
                lblStatusTekst.Text = "Wszystkie kolumny zostały rozpoznane.";
            }
            else if (okInOrFalse)
            {
                lblStatusTekst.Text = "Nie rozpoznano żadnej kolumny.";
            }
            else
            {
                lblStatusTekst.Text = "Arkusz nie zawiera kolumn.";
            }
        }

        /// <summary>
        /// Ogranicza szerokość kolumn arkusza do 180 pikseli.
        /// </summary>
        private void UsunOgraniczenieFormatowaniakolumn()
        {
            // Only shrinks columns; narrower ones keep their width.
            int colIndex = spreadsheetExcel.ActiveWorksheet.Columns.LastUsedIndex;
            for (int i = 0; i <= colIndex; i++)
            {
                if (spreadsheetExcel.ActiveWorksheet.Columns[i].WidthInPixels > 180)
                {
                    spreadsheetExcel.ActiveWorksheet.Columns[i].WidthInPixels = 180;
                }
            }
        }

        /// <summary>
        /// Update phase runs only with existing goods present and the "AktualizujWszystkie" mode
        /// selected.
        /// </summary>
        private bool CzyAktualizowac()
        {
            return _listaTowarowDoImportu != null && _listaTowarowDoImportu.Count > 0 && DataGettingHelper.ToString(cbSposobImportu.EditValue) == "AktualizujWszystkie";
        }

        /// <summary>
        /// True whenever the sheet has new goods, in either mode, so "TylkoDodawaj" and
        /// "AktualizujWszystkie" both add them.
        /// </summary>
        private bool CzyTylkoDodawanie()
        {
            return _listaTowarowDoPrzygotowaniaStatystyk != null && _listaTowarowDoPrzygotowaniaStatystyk.Count > 0;
        }

        /// <summary>
        /// Result depends on the current mode and on the dictionary loaded for that mode.
        /// </summary>
        private bool JestIstniejacyTowar(CTowarImportowany t)
        {
            return _towaryDict.ContainsKey(GetKeyDict(t));
        }

        #endregion Rozwiązania niedostępności importu jako okna modalnego
        #region Przetwarzanie danych
        /// <summary>
        /// Przygotowuje tekst liczby do konwersji.
        /// </summary>
        /// <param name="str">str.</param>
        private string OczyscLiczbe(string str)
        {
            // usunięcie zbędnych znaków, podmianka przecinka na kropkę

            return str.ToUpperInvariant().Replace("%", string.Empty)
                .Replace("ZŁ", string.Empty)
                .Replace("ZL", string.Empty)
                .Replace("PLN", string.Empty)
                .Replace("\u00A0", string.Empty)
                .Replace(",", ".")
              .Replace(" ", "");
        }

        /// <summary>
        /// Sprowadza nagłówek kolumny do postaci porównywanej z nazwami kolumn.
        /// </summary>
        string NormalizujNaglowek(string str)
        {
            // Spaces are kept, so headers must be written without them: "CenaSprzedazyStawkaVAT%"
            // becomes "CENASPRZEDAZYSTAWKA" and "WagaKG" becomes "WAGA", but "Stawka VAT" becomes
            // "STAWKA " and is not recognized.
            if (string.IsNullOrWhiteSpace(str))
                return string.Empty;
            else
                return str.ToUpperInvariant()
                    .Replace("%", string.Empty)
                    .Replace("VAT", string.Empty)
                    .Replace("ZŁ", string.Empty)
                    .Replace("KG", string.Empty);
        }

        /// <summary>
        /// Czyta dane z arkusza do listy towarów importowanych.
        /// </summary>
        private void WczytajGridPodglad()
        {
            // UI-thread variant: progress goes straight to the label and bar.
            WczytajGridPodglad(UstawPostepWczytywania);
            // Clears the progress text so callers can append their own status.
            lblStatusTekst.Text = string.Empty;
        }

        private void WczytajGridPodglad(Action<int, int> setProgress)
        {
            // The top row of the used range is the header row; data starts on the next row.
            Range usedRange = spreadsheetExcel.ActiveWorksheet.GetUsedRange();

            // A new list on each read, so bad cells from a previous read are forgotten.
            _bledneKomorkiExcel = new List<Cell>();
            int lastColumn = spreadsheetExcel.ActiveWorksheet.Columns.LastUsedIndex;
            int lastRow = spreadsheetExcel.ActiveWorksheet.Rows.LastUsedIndex;
            
            var wczytaneTowaryDoImportu = new List<CTowarImportowany>();
            // Every row up to the last used one produces a CTowarImportowany, blank rows included.
            for (int row = usedRange.TopRowIndex + 1; row <= lastRow; row++)
            {
                CTowarImportowany t = new CTowarImportowany();

                for (int col = usedRange.LeftColumnIndex; col <= lastColumn; col++)
                {
                    Cell cell = spreadsheetExcel.ActiveWorksheet.Cells[row, col];
                    string wartoscKomorki = spreadsheetExcel.ActiveWorksheet.Cells[row, col].Value.ToString().Trim();
                    // Header read from the used range's top row for the same column; the switch
                    // below maps its normalized form onto a property.
                    string nazwaKolumny = spreadsheetExcel.ActiveWorksheet.Cells[usedRange.TopRowIndex, col].Value.TextValue;

                    // zastąpienie polskich nazw kolumny na nasze potrzeby
                    string na = NormalizujNaglowek(nazwaKolumny);

                    // If two columns map to the same property, the one further right overwrites
                    // the earlier value for that row.
                    switch (na)
                    {
                        case "ID":
                            t.ID = DataGettingHelper.ToInt(wartoscKomorki, 0);
                            break;
                        case "NAZWA":
                        case "NAZWATOWARU":
                        case "TOWAR":
                            t.Nazwa = wartoscKomorki;
                            break;
                        case "KOD":
                        case "OZNACZENIEKODOWE":
                            t.Kod = wartoscKomorki;
                            break;
                        case "KODKRESKOWY":
                        case "KODEAN":
                            t.KodEAN = wartoscKomorki;
                            break;
                        case "KODGTU":
                        case "GTU":
                            t.KodGTU = wartoscKomorki;
                            break;
                        case "KODPKWIU":
                        case "PKWIU":
                            t.KodPKWiU = wartoscKomorki;
                            break;
                        case "FORMAT":
                        case "ROZMIAR":
                        case "WYMIARY":
                            t.Format = wartoscKomorki;
                            break;
                        case "JEDNOSTKA":
                        case "JM":
                        case "J.M.":
                            t.Jednostka = wartoscKomorki;
                            break;
                        case "ILOSC":
                        case "ILOŚĆ":
                            // Any exception from a conversion records the cell as bad; the row
                            // itself is still kept with the property's previous value.
                            try
                            {
                                // Quantities are parsed after OczyscLiczbe with a zero default and
                                // 6 as the last argument; prices below use 2.
                                t.Ilosc = DataGettingHelper.ToDecimal(OczyscLiczbe(wartoscKomorki), decimal.Zero, 6);
                            }
                            catch { _bledneKomorkiExcel.Add(cell); }
                            break;
                        case "ILOSCMIN":
                        case "MINIMUM":
                            try
                            {
                                t.IloscMin = DataGettingHelper.ToDecimal(OczyscLiczbe(wartoscKomorki), decimal.Zero, 6);
                            }
                            catch { _bledneKomorkiExcel.Add(cell); }
                            break;
                        case "GRUPA":
                        case "GRUPATOWAROWA":
                            t.Grupa = wartoscKomorki;
                            break;
                        case "TERMINWAZNOSCI":
                        case "TERMINWAŻNOŚCI":
                            try
                            {
                                t.TerminWaznosci = DataGettingHelper.ToNullableDateTime(wartoscKomorki);
                            }
                            catch { _bledneKomorkiExcel.Add(cell); }
                            break;
                        case "DOSTEPNY":
                        case "DOSTĘPNY":
                            try
                            {
                                t.Dostepny = DataGettingHelper.ToBool(wartoscKomorki, true);
                            }
                            catch { _bledneKomorkiExcel.Add(cell); }
                            break;
                        case "CENAZAKUPUNETTO":
                        case "ZAKUPNETTO":
                            try
                            {
                                t.CenaZakupuNetto = DataGettingHelper.ToDecimal(OczyscLiczbe(wartoscKomorki), decimal.Zero, 2);
                            }
                            catch { _bledneKomorkiExcel.Add(cell); }
                            break;
                        case "CENAZAKUPUBRUTTO":
                        case "ZAKUPBRUTTO":
                            try
                            {
                                t.CenaZakupuBrutto = DataGettingHelper.ToDecimal(OczyscLiczbe(wartoscKomorki), decimal.Zero, 2);
                            }
                            catch { _bledneKomorkiExcel.Add(cell); }
                            break;
                        case "CENAZAKUPUSTAWKA":
                            try
                            {
                                t.CenaZakupuVat = GetStawkaVAT(wartoscKomorki);
                                // The flag tells Aktualizuj that the sheet supplied a purchase VAT
                                // rate, so the stored rate is overwritten only then.
                                t.CenaZakupuVatIstnieje = true;
                            }
                            catch { _bledneKomorkiExcel.Add(cell); }
                            break;
                        case "CENASPRZEDAZYNETTO":
                        case "CENADETALICZNANETTO":
                        case "CENANETTO":
                        case "SPRZEDAZNETTO":
                        case "CENASPRZEDAŻYNETTO":
                        case "SPRZEDAŻNETTO":
                            try
                            {
                                t.CenaSprzedazyNetto = DataGettingHelper.ToDecimal(OczyscLiczbe(wartoscKomorki), decimal.Zero, 2);
                            }
                            catch { _bledneKomorkiExcel.Add(cell); }
                            break;
                        case "CENASPRZEDAZYBRUTTO":
                        case "CENADETALICZNABRUTTO":
                        case "CENABRUTTO":
                        case "SPRZEDAZBRUTTO":
                        case "CENASPRZEDAŻYBRUTTO":
                        case "SPRZEDAŻBRUTTO":
                            try
                            {
                                t.CenaSprzedazyBrutto = DataGettingHelper.ToDecimal(OczyscLiczbe(wartoscKomorki), decimal.Zero, 2);
                            }
                            catch { _bledneKomorkiExcel.Add(cell); }

                            break;
                        case "CENASPRZEDAZYSTAWKA":
                        case "CENADETALICZNASTAWKA":
                        case "STAWKA":
                            try
                            {
                                // "STAWKA" alone is treated as the sales VAT rate.
                                t.CenaSprzedazyVat = GetStawkaVAT(wartoscKomorki);
                                t.CenaSprzedazyVatIstnieje = true;
                            }
                            catch { _bledneKomorkiExcel.Add(cell); }
                            break;
                        case "LICZODCENBRUTTO":
                            try
                            {
                                t.LiczOdCenBrutto = DataGettingHelper.ToBool(wartoscKomorki, false);
                            }
                            catch { _bledneKomorkiExcel.Add(cell); }
                            break;
                        case "DOSTAWCA":
                            t.Dostawca = wartoscKomorki;
                            break;
                        case "DOSTAWCANIP":
                        case "NIPDOSTAWCY":
                            // The NIP goes through the same ExtractDigits call as the contractors'
                            // NIPs in PobierzKontrahentow, so both dictionary sides share one
                            // form.
                            t.DostawcaNIP = ValidationHelper.ExtractDigits(wartoscKomorki);
                            break;
                        case "PRODUCENT":
                            t.Producent = wartoscKomorki;
                            break;
                        case "PRODUCENTNRKATALOGOWY":
                            t.NrKatalogowy = wartoscKomorki;
                            break;
                        case "NRDOSTAWCY":
                            t.NrDostawcy = wartoscKomorki;
                            break;
                        case "KOLOR":
                            t.Kolor = wartoscKomorki;
                            break;
                        case "OPIS":
                            t.Opis = wartoscKomorki;
                            break;
                        case "WAGA":
                        case "MASA":
                            try
                            {
                                // Unlike prices and quantities, weight is parsed without an
                                // explicit default or precision.
                                t.WagaKG = DataGettingHelper.ToDecimal(OczyscLiczbe(wartoscKomorki));
                            }
                            catch { _bledneKomorkiExcel.Add(cell); }
                            break;

                        default:
                            break;
                    }
                }
                // Progress is reported once per row with the current and last row index.
                wczytaneTowaryDoImportu.Add(t);
                setProgress.Invoke(row, lastRow);
            }

            // All three lists are new objects, so a grid still bound to the old list keeps showing
            // it until the summary tab is selected again.
            _listaTowarowWczytanych = new List<CTowarImportowany>();
            _listaTowarowDoPrzygotowaniaStatystyk = new List<CTowarImportowany>();
            _listaTowarowDoImportu = new List<CTowarImportowany>();

            foreach (CTowarImportowany t in wczytaneTowaryDoImportu)
            {
                _listaTowarowWczytanych.Add(t);
                // Rows with a blank name stay only in the full list: they are shown but neither
                // added nor updated.
                if (!string.IsNullOrWhiteSpace(t.Nazwa))
                {
                    // Split by key under the current mode: unknown keys are added, known keys are
                    // updated.
                    if (!JestIstniejacyTowar(t))
                        _listaTowarowDoPrzygotowaniaStatystyk.Add(t);
                    else
                    {
                        _listaTowarowDoImportu.Add(t);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the contractor id for a NIP, or -1 for an empty NIP or one not in _dostawcyIDs.
        /// </summary>
        private int GetIDDostawcy(string nip)
        {
            if (string.IsNullOrEmpty(nip))
                return -1;

            if (_dostawcyIDs.ContainsKey(nip))
                return _dostawcyIDs[nip];

            return -1;
        }

        private void PrzyjmijTowary(List<CMaterial> m)
        {
            // Builds and saves one receipt document covering every good passed in that has a
            // positive quantity.
            DokumentPW d = new DokumentPW();

            d.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
            d.Dokument.Data = DateTime.Today;
            d.Dokument.DataUtworzenia = DateTime.Now;
            d.Dokument.Tytul = "Przyjęcie z importu arkusza";
            // Falls back to 1 as the second argument when the combo value does not convert.
            d.Dokument.IDMagazynu = DataGettingHelper.ToInt(coMagazyny.EditValue, 1);
            // The document uses gross prices if any of the goods does.
            d.Dokument.LiczOdCenBrutto = m.Any(x => x.LiczOdCenBrutto);
            d.Dokument.DCDate = DateTime.Now;
            d.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            d.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            d.Dokument.DMDate = DateTime.Now;
            d.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            d.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

            // Goods with zero or negative quantity get no line.
            foreach (CMaterial t in m.Where(x => x.Ilosc > 0))
            {
                PozycjaPW p = new PozycjaPW();

                // First throws if the Guid is missing, which is why the caller reloads _towary
                // before calling this.
                p.IdMaterialu = _towary.First(x => x.Guid == t.Guid).Id;
                p.Guid = GlobalHelper.GetNewGuidAsString();
                p.NazwaTowaru = t.Nazwa;
                p.Jednostka = t.Jednostka;
                p.KodGTU = t.KodGTU;
                p.KodPKWiU = t.KodPKWiU;
                p.KodCN = t.KodCN;
                p.KodTowaru = t.OznaczenieKodowe;
                p.Format = t.Format;
                p.Ilosc = t.Ilosc;
                p.CenaNetto = t.CenaZakupuNetto;
                // No discount applies, so the after-discount prices equal the list prices.
                p.CenaNettoPoRabacie = t.CenaZakupuNetto;
                p.CenaBrutto = t.CenaZakupuBrutto;
                p.CenaBruttoPoRabacie = t.CenaZakupuBrutto;
                p.VAT = t.CenaZakupuVat;
                p.LiczOdCenBrutto = t.LiczOdCenBrutto;
                p.DataUtworzenia = DateTime.Now;
                d.Pozycje.Add(p);
            }

            // Totals are recalculated from the lines before saving.
            d.PrzeliczDokument();

            DokumentPW.Zapisz(d);
        }

        /// <summary>
        /// Wczytuje w tle kontrahentów i towary z bazy.
        /// </summary>
        private void WczytajDaneZBazy()
        {
            // Loads contractors, then materials, on a background task; the progress callbacks
            // marshal to the UI thread.
            lblStatusTekst.Visible = true;

            TaskHelper.ThenExecuteAction(TaskHelper.StartAndContinueTaskWithErrorHandling(() =>
            {
                PobierzKontrahentow();
                WczytajTowaryZBazy();
                return 0;
            }), this, () =>
            {
                // The read button is enabled only here, so a sheet can't be read before the
                // material keys exist.
                btnOdczytaj.Enabled = true;
                lblStatusTekst.Text = "Wczytaj arkusz lub plik importu.";
            }, false);
        }

        /// <summary>
        /// Pobiera słownik id kontrahentów i ich nipów.
        /// </summary>
        private void PobierzKontrahentow()
        {
            // Background variant: the callback uses Invoke.
            PobierzKontrahentow(UstawPostepKontrahentow);
        }

        private void PobierzKontrahentow(Action<int, int> setProgress)
        {
            using (NavBDKontrahenci nav = new NavBDKontrahenci(string.Empty))
            {
                DataTable dr = nav.AllDataTable();

                int i = 0;
                foreach (DataRow r in dr.Rows)
                {
                    int id = DataGettingHelper.ToInt(r["ID"]);
                    string nip = ValidationHelper.ExtractDigits(DataGettingHelper.ToString(r["NIP"]));

                    // Contractors without a NIP are skipped; with duplicate NIPs the first
                    // contractor's id is kept.
                    if (!string.IsNullOrWhiteSpace(nip))
                    {
                        if (!_dostawcyIDs.ContainsKey(nip))
                            _dostawcyIDs.Add(nip, id);
                    }

                    // Progress after every contractor row, e.g. "Wczytywanie kontrahentów: 7 z
                    // 120".
                    setProgress.Invoke(++i, dr.Rows.Count);
                }
            }
        }

        private void WczytajTowaryZBazy()
        {
            // Callback marshals to the UI thread, so this also works from the background task.
            WczytajTowaryZBazy(UstawPostepTowarow);
        }

        private void WczytajTowaryZBazy(Action<int, int> setProgress)
        {
            using (NavBDMaterialy nav = new NavBDMaterialy(true, false))
            {
                DataTable dr = nav.AllDataTable();

                // Built into locals and assigned to the fields only after the loop, so until then
                // the previous list and dictionary stay in place.
                var towary = new List<CMaterial>();
                var towaryDict = new Dictionary<string, CMaterial>();

                int i = 0;
                foreach (DataRow r in dr.Rows)
                {
                    CMaterial p = CMaterial.UtworzDokument(r);

                    towary.Add(p);
                    string key = GetKeyDict(p);

                    // When two materials share a key, the first one loaded is used for matching;
                    // all of them stay in the list.
                    if (!towaryDict.ContainsKey(key))
                        towaryDict.Add(key, p);

                    setProgress.Invoke(++i, dr.Rows.Count);
                }

                _towary = towary;
                _towaryDict = towaryDict;
            }
        }

        /// <summary>
        /// Runs on the UI thread; DoEvents repaints the label and bar during a long sheet read.
        /// </summary>
        private void UstawPostepWczytywania(int i, int count)
        {
            lblStatusTekst.Text = string.Format("Wczytywanie wierszy arkusza: {0} z {1}", i, count);
            progressBarWczytywania.Properties.Maximum = count;
            progressBarWczytywania.Position = i;
            Application.DoEvents();
        }

        private void UstawPostepKontrahentow(int i, int count)
        {
            // Invoked from the background task; the UI update is marshalled with Invoke, which
            // waits until it has run.
            Action akcja = () =>
            {
                lblStatusTekst.Text = string.Format("Wczytywanie kontrahentów: {0} z {1}", i, count);
                progressBarWczytywania.Properties.Maximum = count;
                progressBarWczytywania.Position = i;
                Application.DoEvents();
            };
            // Skipped while the form has no window handle, since Invoke needs one.
            if (IsHandleCreated)
                Invoke(akcja);
        }

        private void UstawPostepTowarow(int i, int count)
        {
            Action akcja = () =>
            {
                lblStatusTekst.Text = string.Format("Wczytywanie towarów: {0} z {1}", i, count);
                progressBarWczytywania.Properties.Maximum = count;
                progressBarWczytywania.Position = i;
                Application.DoEvents();
            };
            if (IsHandleCreated)
                Invoke(akcja);
        }

        private void PobierzGotoweNazwyMagazynow()
        {
            // Combo items carry the warehouse ID as value, which the import reads back with ToInt.
            List<BaseClasses.Interfaces.Entities.IMagazyn> magazyny = DatabaseCache.Cache.Magazyny;

            coMagazyny.Properties.Items.Clear();
            foreach (BaseClasses.Interfaces.Entities.IMagazyn m in magazyny.Where(x => x.Aktywny).OrderBy(x => x.Nazwa))
            {
                coMagazyny.Properties.Items.Add(new ImageComboBoxItem(m.Nazwa, m.ID));
            }
            // SingleOrDefault throws if more than one warehouse is marked default.
            var domyslnyMagazyn = magazyny.SingleOrDefault(x => x.Domyslny);
            // Without a default the first active warehouse by name is chosen; First throws when
            // there is no active warehouse.
            coMagazyny.EditValue = domyslnyMagazyn != null ? domyslnyMagazyn.ID : magazyny.Where(x => x.Aktywny).OrderBy(x => x.Nazwa).First().ID;
        }

        private void PobierzGotoweRodzajeCen()
        {
            List<IRodzajCeny> rodzajeCen = DatabaseCache.Cache.RodzajeCen;

            coRodzajCenyZakupu.Properties.Items.Clear();
            coRodzajCenySprzedazy.Properties.Items.Clear();
            // Purchase kinds come from group "Materialy", sales kinds from group "Towary", active
            // only, ordered by LP.
            foreach (IRodzajCeny rc in rodzajeCen.Where(x => x.Grupa == 
                "Materialy" && x.Aktywny).OrderBy(x => x.LP))
            {
                // The item value is the IRodzajCeny object itself, later cast back in
                // ImportTowaryZBazy.
                coRodzajCenyZakupu.Properties.Items.Add(new ImageComboBoxItem(rc.Nazwa, rc));
            }
            foreach (IRodzajCeny rc in rodzajeCen.Where(x => x.Grupa ==
                "Towary" && x.Aktywny).OrderBy(x => x.LP))
            {
                coRodzajCenySprzedazy.Properties.Items.Add(new ImageComboBoxItem(rc.Nazwa, rc));
            }

            // The default is searched among all price kinds by Guid from the settings; only when
            // none matches is the first active kind of the group used.
            var domyslnyRodzajCenyZakupu = rodzajeCen.SingleOrDefault(x => x.Guid == CCommonSettings.DomyslnyRodzajCenyZakupu);
            coRodzajCenyZakupu.EditValue = domyslnyRodzajCenyZakupu ?? rodzajeCen
                .Where(x => x.Grupa == "Materialy" && x.Aktywny)
                .OrderBy(x => x.LP).First();

            var domyslnyRodzajCenySprzedazy = rodzajeCen.SingleOrDefault(x => x.Guid == CCommonSettings.DomyslnyRodzajCenySprzedazy);
            coRodzajCenySprzedazy.EditValue = domyslnyRodzajCenySprzedazy ?? rodzajeCen
                .Where(x => x.Grupa == "Towary" && x.Aktywny)
                .OrderBy(x => x.LP).First();
        }

        private int GetStawkaVAT(string vat)
        {
            // Removes "%", "-", "=" and upper-case "VAT" before conversion, e.g. "23%" becomes
            // "23".
            return StawkiVATHelper.ToInt(vat.Replace("%", string.Empty).Replace("-", string.Empty).Replace("=", string.Empty).Replace("VAT", string.Empty));
        }

        /// <summary>
        /// Aktualizuje istniejące towary w bazie danych.
        /// </summary>
        /// <param name="towaryImportowane">Towary importowane.</param>
        /// <param name="idMagazynu">Identyfikator wybranego magazynu.</param>
        /// <param name="cenaKosztuZakupu">Rodzaj ceny zakupu.</param>
        /// <param name="cenaKosztuSprzedazy">Rodzaj ceny sprzedaży.</param>
        /// <param name="setProgress">Used to report progress.</param>
        /// <param name="cancelWork">Used to cancel.</param>
        /// <returns>Zaktualizowane towary.</returns>
        private List<CMaterial> Aktualizuj(List<CTowarImportowany> towaryImportowane,
            int idMagazynu, Guid cenaKosztuZakupu, Guid cenaKosztuSprzedazy, Action<int, int> setProgress, Func<bool> cancelWork)
        {
            // Loads each existing good from the database, overwrites the fields whose filter flags
            // are on, recalculates markup and margin, and saves it.
            List<CMaterial> materialy = new List<CMaterial>();
            // Loaded once for the whole run and used to give every good a price for every kind.
            List<RodzajCeny> rodzajeCen = RodzajeCen.WczytajRodzajeCen();

            int i = 0;
            foreach (CTowarImportowany t in towaryImportowane)
            {
                // The id comes from the dictionary entry for the row's key, so the dictionary must
                // match the current mode.
                Towar p = Towar.WczytajTowar(_towaryDict[GetKeyDict(t)].Id);
                p.WczytajSkladniki(null);

                // Name, unit and code change only in ID mode; in name mode they are the match key.
                if (_typImportu == TypImportu.PoID)
                {
                    p.Dokument.Nazwa = _filtr.Nazwa ? t.Nazwa : p.Dokument.Nazwa;
                    p.Dokument.Jednostka = _filtr.Jednostka ? t.Jednostka : p.Dokument.Jednostka;
                    p.Dokument.OznaczenieKodowe = _filtr.Kod ? t.Kod : p.Dokument.OznaczenieKodowe;
                }
                // Switched-off fields keep their database value; switched-on ones take the sheet
                // value even when it is empty.
                p.Dokument.KodPKWiU = _filtr.KodPKWiU ? t.KodPKWiU : p.Dokument.KodPKWiU;
                p.Dokument.Format = _filtr.Format ? t.Format : p.Dokument.Format;
                p.Dokument.Kolor = _filtr.Kolor ? t.Kolor : p.Dokument.Kolor;
                p.Dokument.Opis = _filtr.Opis ? t.Opis : p.Dokument.Opis;
                p.Dokument.WagaKG = _filtr.Waga ? t.WagaKG : p.Dokument.WagaKG;
                p.Dokument.Producent = _filtr.Producent ? t.Producent : p.Dokument.Producent;

                // Adds any price kind the good does not have yet, so the chosen kinds can be found
                // below.
                foreach (RodzajCeny rc in rodzajeCen)
                {
                    if (p.Dokument.Ceny.All(x => x.GuidRodzajuCeny != rc.Guid))
                        p.Dokument.Ceny.Add(new CenaTowaru(rc));
                }

                var cenaZakupu = p.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == cenaKosztuZakupu);
                var cenaSprzedazy = p.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == cenaKosztuSprzedazy);

                // Net and gross prices are overwritten when the flag is on; the VAT rate only when
                // the sheet had a rate column.
                if (cenaZakupu != null && _filtr.CenaZakupu)
                {                    
                    cenaZakupu.Netto = t.CenaZakupuNetto;
                    cenaZakupu.Brutto = t.CenaZakupuBrutto;
                    if (t.CenaZakupuVatIstnieje)
                        cenaZakupu.StawkaVat = t.CenaZakupuVat;
                }
                if (cenaSprzedazy != null && _filtr.CenaSprzedazy)
                {
                    cenaSprzedazy.Netto = t.CenaSprzedazyNetto;
                    cenaSprzedazy.Brutto = t.CenaSprzedazyBrutto;
                    if (t.CenaSprzedazyVatIstnieje)
                        cenaSprzedazy.StawkaVat = t.CenaSprzedazyVat;

                }
                // Markup and margin are recalculated only when both chosen prices exist on the
                // good.
                if (cenaZakupu != null && cenaSprzedazy != null)
                {
                    ObliczNarzutMarze(cenaSprzedazy, cenaZakupu);
                }
                p = Towar.ZapiszTowar(p);

                materialy.Add(p.Dokument);

                setProgress.Invoke(++i, towaryImportowane.Count);

                // Checked after the current good is saved, so stopping keeps all goods processed
                // so far.
                if (cancelWork.Invoke())
                {
                    return materialy;
                }
            }

            return materialy;
        }

        /// <summary>
        /// Dokłada towary do bazy danych.
        /// </summary>
        /// <param name="towaryImportowane">Towary importowane.</param>
        /// <param name="setProgress">Used to report progress.</param>
        /// <param name="cancelWork">Used to cancel.</param>
        private List<CMaterial> Dokladaj(List<CTowarImportowany> towaryImportowane, Action<int, int> setProgress, Func<bool> cancelWork)
        {
            // Creates and saves a new good for each row and returns the saved goods with their
            // sheet quantities.
            List<CMaterial> towaryDodane = new List<CMaterial>();
            List<RodzajCeny> rodzajeCen = RodzajeCen.WczytajRodzajeCen();
            // Groups are read after PobierzGrupyTowarow has written the missing ones.
            List<CGrupaTowaru> grupy = NavBDGrupyTowarow.WczytajGrupy();

            int i = 0;
            foreach (CTowarImportowany t in towaryImportowane)
            {
                Towar towar = new Towar();

                // Group matched by name ignoring case; with no match the good gets empty group
                // fields.
                CGrupaTowaru grupa = grupy.FirstOrDefault(x => string.Equals(x.Nazwa, t.Grupa, StringComparison.InvariantCultureIgnoreCase));
                // -1 marks the good as new for saving.
                towar.Dokument.Id = -1;
                towar.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
                towar.Dokument.GrupaGUID = grupa?.Guid ?? string.Empty;
                towar.Dokument.Grupa = grupa?.Nazwa ?? string.Empty;
                // Texts are cut to the lengths given here, e.g. code to 30 characters and name to
                // 1000.
                towar.Dokument.Nazwa = StringHelper.TakeAtMost(t.Nazwa, 1000);
                towar.Dokument.Format = StringHelper.TakeAtMost(t.Format, 100);
                towar.Dokument.Jednostka = StringHelper.TakeAtMost(t.Jednostka, 50);
                towar.Dokument.OznaczenieKodowe = StringHelper.TakeAtMost(t.Kod, 30);
                towar.Dokument.KodGTU = StringHelper.TakeAtMost(t.KodGTU, 10);
                towar.Dokument.KodPKWiU = StringHelper.TakeAtMost(t.KodPKWiU, 20);
                towar.Dokument.KodEAN = StringHelper.TakeAtMost(t.KodEAN, 30);
                towar.Dokument.Kolor = StringHelper.TakeAtMost(t.Kolor, 50);
                towar.Dokument.Opis = StringHelper.TakeAtMost(t.Opis, 500);
                towar.Dokument.Producent = StringHelper.TakeAtMost(t.Producent, 50);
                towar.Dokument.ProducentNrKatalogowy = StringHelper.TakeAtMost(t.NrKatalogowy, 50);
                towar.Dokument.KodTowarowyDostawcy = StringHelper.TakeAtMost(t.NrDostawcy, 50);
                // -1 when the NIP is empty or unknown.
                towar.Dokument.IdDostawcy = GetIDDostawcy(t.DostawcaNIP);
                towar.Dokument.WagaKG = t.WagaKG;
                towar.Dokument.Dostepny = t.Dostepny;
                towar.Dokument.TerminWaznosci = t.TerminWaznosci;
                towar.Dokument.Ilosc = t.Ilosc;
                towar.Dokument.IloscMin = t.IloscMin;

                // A new good gets one price entry for every price kind.
                foreach (RodzajCeny rc in rodzajeCen)
                {
                    towar.Dokument.Ceny.Add(new CenaTowaru(rc));
                }

                // New goods use the default price kinds from the settings, not the kinds chosen in
                // the combos.
                var cenaZakupu = towar.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenyZakupu);
                var cenaSprzedazy = towar.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenySprzedazy);

                if (cenaZakupu != null)
                {
                    cenaZakupu.Netto = t.CenaZakupuNetto;
                    cenaZakupu.Brutto = t.CenaZakupuBrutto;
                    // The rate is always taken from the row here, whether or not the sheet had a
                    // VAT column.
                    cenaZakupu.StawkaVat = t.CenaZakupuVat;
                }
                if (cenaSprzedazy != null)
                {
                    cenaSprzedazy.Netto = t.CenaSprzedazyNetto;
                    cenaSprzedazy.Brutto = t.CenaSprzedazyBrutto;
                    cenaSprzedazy.StawkaVat = t.CenaSprzedazyVat;
                }
                if (cenaZakupu != null && cenaSprzedazy != null)
                {
                    ObliczNarzutMarze(cenaSprzedazy, cenaZakupu);
                }

                towar.Dokument.LiczOdCenBrutto = t.LiczOdCenBrutto;
                // Automatic sales-price update, composition and auto-production are all switched
                // off for imported goods.
                towar.Dokument.AktualizujCeneSprzedazy = false;
                towar.Dokument.Composed = false;
                towar.Dokument.AutoProduce = false;
                towar.Dokument.SzablonID = CCommonSettings.DomyslnySzablonET;

                // The saved good is returned and replaces the local instance.
                towar = Towar.ZapiszTowar(towar);

                //zatwiedzanie importowanej ilości na dokument przyjęcia zewnetrznego
                towar.Dokument.Ilosc = t.Ilosc;

                // The list feeds PrzyjmijTowary, which uses each good's Ilosc as the quantity
                // received.
                towaryDodane.Add(towar.Dokument);

                setProgress.Invoke(++i, towaryImportowane.Count);

                // Checked after each saved good; goods saved before stopping stay in the database.
                if (cancelWork.Invoke())
                {
                    return towaryDodane;
                }
            }

            return towaryDodane;
        }

        private string GetKeyDict(CMaterial m)
        {
            // The two overloads must build the same key: ID mode uses the id, name mode joins
            // name, code and unit in upper case.
            if (_typImportu == TypImportu.PoID)
                return m.Id.ToString();
            else
            {
                // E.g. name "Kawa", code "K-01", unit "szt" give "KAWA_K-01_SZT".
                return m.Nazwa.ToUpperInvariant() + "_" + m.OznaczenieKodowe.ToUpperInvariant() + "_" + m.Jednostka.ToUpperInvariant();
            }
        }

        private string GetKeyDict(CTowarImportowany m)
        {
            if (_typImportu == TypImportu.PoID)
                return m.ID.ToString();
            else
            {
                // Uses the sheet's Kod where the database side uses OznaczenieKodowe.
                return m.Nazwa.ToUpperInvariant() + "_" + m.Kod.ToUpperInvariant() + "_" + m.Jednostka.ToUpperInvariant();
            }
        }

        private void ObliczNarzutMarze(CenaTowaru cenaSprzedazy, CenaTowaru cenaZakupu)
        {
            // Both net prices are rounded to 2 places before computing.
            decimal cenaZakupuNetto = DataGettingHelper.ToDecimalRounded(cenaZakupu.Netto, decimal.Zero, 2);
            decimal cenaSprzedazyNetto = DataGettingHelper.ToDecimalRounded(cenaSprzedazy.Netto, decimal.Zero, 2);

            if (cenaZakupuNetto > 0)
            {
                decimal d = 0;
                // Markup in percent of the purchase price: purchase 80 and sale 100 give (10000 -
                // 8000) / 80 = 25.
                if (cenaSprzedazyNetto != cenaZakupuNetto)
                    d = ((Zaokraglanie.DecimalRound(new decimal(100) * cenaSprzedazyNetto, 2)) - (Zaokraglanie.DecimalRound(new decimal(100) * cenaZakupuNetto, 2))) / cenaZakupuNetto;
                // Stored rounded to 4 places; a zero or negative purchase price gives markup 0.
                cenaSprzedazy.Narzut = Zaokraglanie.DecimalRound(d, 4);
            }
            else
                cenaSprzedazy.Narzut = 0;

            // Margin = 100 * markup / (100 + markup): markup 25 gives 20. A markup of -100 (sale
            // price 0) would divide by zero, so margin is 0 then.
            cenaSprzedazy.Marza = cenaSprzedazy.Narzut == -100 ? 0 : (new decimal(100)) * (cenaSprzedazy.Narzut / (new decimal(100) + cenaSprzedazy.Narzut));
        }

        #endregion

        /// <summary>
        /// Rereads every switch, so one toggle refreshes the whole filter used by the next update.
        /// </summary>
        private void tsFiltrCenaZakupu_Toggled(object sender, EventArgs e)
        {
            _filtr = new FiltrImportu()
            {
                CenaZakupu = tsFiltrCenaZakupu.IsOn,
                CenaSprzedazy = tsFiltrCenaSprzedazy.IsOn,
                Nazwa = tsFiltrNazwa.IsOn,
                Jednostka = tsFiltrJednostka.IsOn,
                Format = tsFiltrFormat.IsOn,
                Kod = tsFiltrKod.IsOn,
                KodPKWiU = tsFiltrKodPKWiU.IsOn,
                Kolor = tsFiltrKolor.IsOn,
                Opis = tsFiltrOpis.IsOn,
                Waga = tsFiltrWaga.IsOn,
                Producent = tsFiltrProducent.IsOn
            };
        }

        private void cbSposobImportu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The filter panel is shown only in the update mode, since the filters affect only
            // updates.
            panelFiltrow.Visible = cbSposobImportu.EditValue.ToString() == "AktualizujWszystkie";
            // With a loaded sheet the check is repeated so the status shows counts for the new
            // mode.
            if (_gotowyDoImportu)
                SprawdzNaglowki();
            else
            {
                btnOdczytaj.Enabled = true;
                lblStatusTekst.Text = "Wczytaj arkusz lub plik importu.";
            }
        }

        /// <summary>
        /// Sposób rozpoznawania towarów istniejących w bazie.
        /// </summary>
        private enum TypImportu
        {
            /// <summary>        
            /// Towar rozpoznawany po identyfikatorze.
            /// </summary>
            PoID,
            /// <summary>
            /// Towar rozpoznawany po nazwie, kodzie i jednostce.
            /// </summary>
            PoNazwie
        }

        /// <summary>
        /// Wynik importu towarów.
        /// </summary>
        private enum ImportResult
        {
            /// <summary>
            /// Every phase finished; the dialog closes with OK.
            /// </summary>
            Complete,
            /// <summary>
            /// No new goods and nothing to update; the dialog closes with Cancel.
            /// </summary>
            NothingToDo,
            /// <summary>
            /// An exception stopped the import; the dialog is shown again.
            /// </summary>
            ErrorDuringImport,
            /// <summary>
            /// The user stopped the import after some goods were saved; the dialog closes with OK.
            /// </summary>
            BreakByUser
        }
    }
}
