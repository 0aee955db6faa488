/*
 * A Windows Forms dialog that summarises warehouse receipts and issues for one warehouse over a
 * period. It shows one grid of per-item quantities and values, and two grids listing the incoming
 * and outgoing documents. The constructor fills the warehouse list, sets the column formats and
 * sets the current month while loading is suppressed; the Load handler then runs the first fetch.
 * After that, a warehouse change, a filter toggle or a quick date link calls PobierzDane, which
 * queries on a background task and swaps all three grid sources on the UI thread. Each grid can be
 * exported to an xlsx file, and the document grids can open the focused document in its editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using DatabaseLibraries;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using BaseClasses.PriceComputator;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using Registry;
using BaseClasses.Helpers;

namespace FormMain.Dialogi
{
    /// <summary>
    /// Derives from FBaseForm. It overrides FormCancel so that cancelling closes the form just as
    /// the Zamknij button does.
    /// </summary>
    public class FZestawienieOperacjiMagazynowych : BaseClasses.FBaseForm
    {
        /// <summary>
        /// Guards the constructor. While it is true, PobierzDane builds its work but starts no
        /// task. Setting the warehouse or filter state during setup would otherwise query the
        /// database several times before the form is shown.
        /// </summary>
        private bool wczytywanie;
        /// <summary>
        /// Numbers each fetch request. Both the increment in PobierzDane and the check inside the
        /// Invoke delegate run on the UI thread, so no lock is needed. For example, if request 1 is
        /// still running when request 2 starts, the counter is 2; when request 1 finishes, its nr
        /// of 1 no longer matches, so its results are dropped.
        /// </summary>
        private int numerZapytania;
        #region Construction/Destruction
       
        public FZestawienieOperacjiMagazynowych()
        {
            // Has to run first, because every later step in the constructor reads or sets
            // designer-created controls.
            InitializeComponent();
            // Must be set before WypelnijMagazyny and filtr2.UpdateState. Both can raise change
            // events that lead to PobierzDane.
            wczytywanie = true;
            
            WypelnijMagazyny();
            // Assigns the editors for the document-kind columns before any rows arrive.
            UstawFormaty();
            // The designer leaves filtr2 on, so the first fetch in the Load handler uses this
            // current-month range.
            UstawDateNaObecnyMiesiac();
            filtr2.UpdateState();

            // Overrides the designer's "n2" with the configured quantity precision. A setting of 3
            // gives "n3".
            colIleStraciłem.DisplayFormat.FormatString = "n" + BaseClasses.CCommonSettings.MiejscPoPrzecinkuIlosc.ToString();
            colIleZyskO.DisplayFormat.FormatString = "n" + BaseClasses.CCommonSettings.MiejscPoPrzecinkuIlosc.ToString();
            
            // Turns on pixel-based scrolling for the summary view and both document views, in
            // place of scrolling whole rows.
            oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            gridDokumentówPW.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            gridDokumentówWZ.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            // Only the item summary view has its layout restored and stored. The two document
            // grids always open with the designer layout.
            DialogsCommon.GridLayoutHelper.RestoreLayout(oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm, null, null);
            // From here on, every warehouse, filter or period change reloads the data.
            wczytywanie = false;
        }
        
        #endregion
        

        /// <summary>
        /// Wired to the Click of btnZamknij.
        /// </summary>
        private void pbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to the Click of the "Pokaż przychód" button despite its name. Opens the focused
        /// incoming document in the editor for its kind (PZ, PW or MM). With no row focused or any
        /// other kind, nothing happens.
        /// </summary>
        private void colLutDziennejInformacjiOpłatachTowaru_ItemDoubleClick(object sender, EventArgs e)
        {
            // The as cast gives null both when no row is focused and when the focused row is not a
            // DokumentMagazynowy.
            var dokument = gridDokumentówPW.GetRow(gridDokumentówPW.FocusedRowHandle) as DatabaseLibraries.Helpers.DokumentMagazynowy;
            if (dokument != null)
            {
                if (dokument.RodzajDokumentu == "PZ")
                {
                    FormEditCommon.Helpers.DokumentyMagazynowe.EdytujPZ(dokument.Dokument.Id.Value);
                }
                else if (dokument.RodzajDokumentu == "PW")
                {
                    FormEditCommon.Helpers.DokumentyMagazynowe.EdytujPW(dokument.Dokument.Id.Value);
                }
                // A kind matches only one branch, so this plain if acts like else-if.
                if( dokument.RodzajDokumentu == "MM")
                {
                    FormEditCommon.Helpers.DokumentyMagazynowe.EdytujMM(dokument.Dokument.Id.Value);
                }
            }
        }

        /// <summary>
        /// Wired to the Click of the "Pokaż rozchód" button. Opens the focused outgoing document by
        /// kind (WZ, RW or MM). Other kinds do nothing.
        /// </summary>
        private void colLutDziennejInformacjiOpłatachTowaru2_ItemDoubleClick(object sender, EventArgs e)
        {
            // Reads from the outgoing view. A focused row in the incoming grid has no effect here.
            var dokument = gridDokumentówWZ.GetRow(gridDokumentówWZ.FocusedRowHandle) as DatabaseLibraries.Helpers.DokumentMagazynowy;
            if (dokument != null)
            {
                if (dokument.RodzajDokumentu == "WZ")
                {
                    FormEditCommon.Helpers.DokumentyMagazynowe.EdytujWZ(dokument.Dokument.Id.Value);
                }
                else if (dokument.RodzajDokumentu == "RW")
                {
                    FormEditCommon.Helpers.DokumentyMagazynowe.EdytujRW(dokument.Dokument.Id.Value);
                }
                if (dokument.RodzajDokumentu == "MM")
                {
                    FormEditCommon.Helpers.DokumentyMagazynowe.EdytujMM(dokument.Dokument.Id.Value);
                }
            }
        }

        /// <summary>
        /// Wired to btnExportPW. It exports the incoming documents grid.
        /// </summary>
        private void miExport2_Click(object sender, EventArgs e)
        {
            UtworzExportDoXLS2();
        }

        /// <summary>
        /// Wired to btnExportWZ. It exports the outgoing documents grid.
        /// </summary>
        private void miExport3_Click(object sender, EventArgs e)
        {
            UtworzExportDoXLS3();
        }

        /// <summary>
        /// Switching the period filter on or off changes between the chosen dates and the all-dates
        /// range.
        /// </summary>
        private void filtr2_FilterStateChanged( object sender, CommonControls.FilterStateChangedEventArgs e )
        {
            PobierzDane();
        }

        /// <summary>
        /// Wired to btnExport on the summary tab. It exports the per-item summary grid.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            this.UtworzExportDoXLS();
        }
        
        private void MenuIndicesShow_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The date boxes have no change handler, so each quick link reloads explicitly.
            // Editing the dates by hand does not reload on its own. If the period filter is off,
            // the new dates are set but PobierzDane ignores them.
            UstawDateNaBiezacyRok();
            PobierzDane();
        }

        /// <summary>
        /// Wired to the "Bieżący miesiąc" link.
        /// </summary>
        private void MenuIndicesShow1_Click( object sender, LinkLabelLinkClickedEventArgs e )
        {
            UstawDateNaObecnyMiesiac();
            PobierzDane();
        }

        /// <summary>
        /// Wired to the "Bieżący tydzień" link.
        /// </summary>
        private void MenuIndicesShow2_Click( object sender, LinkLabelLinkClickedEventArgs e )
        {
            UstawDateNaObecnyTydzien();
            PobierzDane();
        }

        /// <summary>
        /// Wired to the "Dzisiaj" link.
        /// </summary>
        private void MenuIndicesShow4_Click( object sender, LinkLabelLinkClickedEventArgs e )
        {
            UstawDateNaTenDzień();
            PobierzDane();
        }

        /// <summary>
        /// Wired to the "Wczoraj" link.
        /// </summary>
        private void MenuIndicesShow5_Click( object sender, LinkLabelLinkClickedEventArgs e )
        {
            UstawDateNaPoprzedniDzień();
            PobierzDane();
        }

        /// <summary>
        /// Wired to the "Poprzedni miesiąc" link.
        /// </summary>
        private void MenuIndicesShow6_Click( object sender, LinkLabelLinkClickedEventArgs e )
        {
            UstawDateNaPoprzedniMiesiac();
            PobierzDane();
        }

        private void FZestawienieOperacjiMagazynowych_FormClosing( object sender, FormClosingEventArgs e )
        {
            // The key here must match the one used in FormPositionRestore in the Load handler, or
            // the position is not carried over.
            Registry.RegistryHelper.FormPositionSave(this, "FZestawienieOperacjiMagazynowych"); 
            // Pairs with the RestoreLayout call in the constructor and stores the same view with
            // the same null key argument.
            DialogsCommon.GridLayoutHelper.StoreLayout(oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm, null);
        }

        private void FZestawienieOperacjiMagazynowych_Load( object sender, EventArgs e )
        {
            // Runs before the first fetch, so the window is placed before any data arrives.
            Registry.RegistryHelper.FormPositionRestore(this, "FZestawienieOperacjiMagazynowych", null);
            // This is the first fetch. The constructor suppresses loading while wczytywanie is
            // true.
            PobierzDane();
        }

        /// <summary>
        /// Quantity columns turn green (receipts) or red (issues) only when the quantity is above
        /// zero; zero or negative is grey. Value columns are greyed only when the matching quantity
        /// is exactly zero, so a negative quantity keeps the default colour on its values.
        /// </summary>
        private void colIleRuchów_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // If the row is not a PozycjaZestawieniaTowaru, the cast gives null and the cell keeps
            // the grid's default appearance.
            DatabaseLibraries.Helpers.PozycjaZestawieniaTowaru rezultat = this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm.GetRow( e.RowHandle ) as DatabaseLibraries.Helpers.PozycjaZestawieniaTowaru;
            if(rezultat != null)
            {
                if(e.Column == colIleZyskO)
                {
                    if (rezultat.PrzyjecieIlosc > 0)
                    {
                        e.Appearance.ForeColor = Color.ForestGreen;
                        // The ForeColor takes effect only when UseForeColor is set, and that is
                        // why every colour assignment in this handler sets it too.
                        e.Appearance.Options.UseForeColor = true;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.LightGray;
                        e.Appearance.Options.UseForeColor = true;
                    }
                }
                else if (e.Column == colIleStraciłem)
                {
                    if (rezultat.WydanieIlosc > 0)
                    {
                        e.Appearance.ForeColor = Color.Red;
                        e.Appearance.Options.UseForeColor = true;
                    }
                    else 
                    {
                        e.Appearance.ForeColor = Color.LightGray;
                        e.Appearance.Options.UseForeColor = true;
                    }
                }
                else if (e.Column == colIleJestDokumentow || e.Column == colZyskujemy)
                {
                    // There is no else branch, so a row with a non-zero receipt quantity keeps the
                    // default colour in the two receipt value columns.
                    if (rezultat.PrzyjecieIlosc == 0)
                    {
                        e.Appearance.ForeColor = Color.LightGray;
                        e.Appearance.Options.UseForeColor = true;
                    }
                }
                else if (e.Column == colIleOdnotowano || e.Column == colTracimy)
                {
                    if (rezultat.WydanieIlosc == 0)
                    {
                        e.Appearance.ForeColor = Color.LightGray;
                        e.Appearance.Options.UseForeColor = true;
                    }
                }
            }

        }

        /// <summary>
        /// Also fires when WypelnijMagazyny sets EditValue in the constructor. That call is dropped
        /// because wczytywanie is still true.
        /// </summary>
        private void cbWybierzMagazyn_SelectedValueChanged(object sender, EventArgs e)
        {
            PobierzDane();
        }

        /// <summary>
        /// Closes the form, the same way the Zamknij button does.
        /// </summary>
        protected override void FormCancel()
        {
            this.Close();
        }

        #region Wykonywanie eksportów

        /// <summary>
        /// Exports the per-item summary view. The dialog is disposed in the finally block, so it is
        /// released even if the export or the registry write throws.
        /// </summary>
        private void UtworzExportDoXLS()
        {
            // Falls back to the user's Documents folder when no folder has been saved under this
            // key yet.
            string initialDir = Registry.RegistryHelper.GetString("RejestrySciezkaDoPlikowZapisywane", System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments));
            System.Windows.Forms.SaveFileDialog kontrolkaZapisu = new System.Windows.Forms.SaveFileDialog();
            try
            {
                kontrolkaZapisu.AddExtension = true;
                kontrolkaZapisu.DefaultExt = ".xls";
                kontrolkaZapisu.Filter = "Pliki programu Excel (*.xlsx)|*.xlsx";
                kontrolkaZapisu.InitialDirectory = initialDir;
                kontrolkaZapisu.FileName = "Zestawienie_operacji_na_towarze";
                // On Cancel the method does nothing: no file is written and no registry value
                // changes.
                if (kontrolkaZapisu.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    XlsxExportOptions bandedGridOptions = new XlsxExportOptions();
                    bandedGridOptions.ShowGridLines = false;
                    // Value mode writes the raw cell values rather than display text, so numbers
                    // stay numeric in Excel.
                    bandedGridOptions.TextExportMode = TextExportMode.Value;

                    // The export goes through the view, so the file follows the view's current
                    // bands, column order and visibility.
                    this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm.ExportToXlsx(kontrolkaZapisu.FileName, bandedGridOptions);
                    // All three exports share this registry key. Whichever export ran last sets
                    // the starting folder for the next one.
                    Registry.RegistryHelper.SetString("RejestrySciezkaDoPlikowZapisywane", Path.GetDirectoryName(kontrolkaZapisu.FileName));

                    if( DH.ShowQuestion( "ShowQuestion_RaportXlsCreated" ) == DialogResult.Yes )
                    {
                        // Opens the file with whatever program the shell associates with it.
                        System.Diagnostics.Process.Start(kontrolkaZapisu.FileName);
                    }
                }
            }
            finally
            {
                kontrolkaZapisu.Dispose();
            }
        }

        /// <summary>
        /// Same flow as UtworzExportDoXLS, but it uses the incoming documents view and the
        /// suggested name ending in _Przychody.
        /// </summary>
        private void UtworzExportDoXLS2()
        {
            string initialDir = Registry.RegistryHelper.GetString("RejestrySciezkaDoPlikowZapisywane", System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments));
            System.Windows.Forms.SaveFileDialog kontrolkaZapisu = new System.Windows.Forms.SaveFileDialog();
            try
            {
                kontrolkaZapisu.AddExtension = true;
                kontrolkaZapisu.DefaultExt = ".xls";
                kontrolkaZapisu.Filter = "Pliki programu Excel (*.xlsx)|*.xlsx";
                kontrolkaZapisu.InitialDirectory = initialDir;
                kontrolkaZapisu.FileName = "Zestawienie_operacji_na_towarze_Przychody";
                if (kontrolkaZapisu.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    XlsxExportOptions bandedGridOptions = new XlsxExportOptions();
                    bandedGridOptions.ShowGridLines = false;
                    bandedGridOptions.TextExportMode = TextExportMode.Value;

                    // Export goes through the view, so the unbound PLN columns are written with
                    // their computed values.
                    this.gridDokumentówPW.ExportToXlsx(kontrolkaZapisu.FileName, bandedGridOptions);
                    Registry.RegistryHelper.SetString("RejestrySciezkaDoPlikowZapisywane", Path.GetDirectoryName(kontrolkaZapisu.FileName));

                    if (DH.ShowQuestion("ShowQuestion_RaportXlsCreated") == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(kontrolkaZapisu.FileName);
                    }
                }
            }
            finally
            {
                kontrolkaZapisu.Dispose();
            }
        }

        /// <summary>
        /// Same flow again, for the outgoing documents view, with the suggested name ending in
        /// _Rozchody.
        /// </summary>
        private void UtworzExportDoXLS3()
        {
            string initialDir = Registry.RegistryHelper.GetString("RejestrySciezkaDoPlikowZapisywane", System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments));
            System.Windows.Forms.SaveFileDialog kontrolkaZapisu = new System.Windows.Forms.SaveFileDialog();
            try
            {
                kontrolkaZapisu.AddExtension = true;
                kontrolkaZapisu.DefaultExt = ".xls";
                kontrolkaZapisu.Filter = "Pliki programu Excel (*.xlsx)|*.xlsx";
                kontrolkaZapisu.InitialDirectory = initialDir;
                kontrolkaZapisu.FileName = "Zestawienie_operacji_na_towarze_Rozchody";
                if (kontrolkaZapisu.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    XlsxExportOptions bandedGridOptions = new XlsxExportOptions();
                    bandedGridOptions.ShowGridLines = false;
                    bandedGridOptions.TextExportMode = TextExportMode.Value;

                    this.gridDokumentówWZ.ExportToXlsx(kontrolkaZapisu.FileName, bandedGridOptions);
                    Registry.RegistryHelper.SetString("RejestrySciezkaDoPlikowZapisywane", Path.GetDirectoryName(kontrolkaZapisu.FileName));

                    if (DH.ShowQuestion("ShowQuestion_RaportXlsCreated") == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(kontrolkaZapisu.FileName);
                    }
                }
            }
            finally
            {
                kontrolkaZapisu.Dispose();
            }
        }

        #endregion

        #region Funkcje pobierające dane


        private void PobierzDane()
        {
            // EditValue holds the warehouse ID that WypelnijMagazyny stored as the item value.
            int iDMagazynu = BaseClasses.Helpers.DataGettingHelper.ToInt(cbWybierzMagazyn.EditValue);

            // Nothing here puts the two dates in order. They go to the queries exactly as they
            // appear in the boxes.
            if (filtr2.FilterOn)
            {
                // Date drops the time part, so both bounds are midnight of the chosen days.
                PobierzDane(iDMagazynu, dtFiltrOd.DateTime.Date, dtFiltrDo.DateTime.Date);
            }
            else
            {
                // With the period filter off, the span from 1900-01-01 to 2100-01-01 stands for
                // all dates.
                PobierzDane(iDMagazynu, new DateTime(1900, 1, 1), new DateTime(2100, 1, 1));
            }
        }

        /// <summary>
        /// The three queries run on a thread-pool task. Grid DataSources are assigned only inside
        /// Invoke on the UI thread, so controls must not be touched elsewhere in this delegate.
        /// Requests are not cancelled: if several run at once, only the latest one's results are
        /// shown.
        /// </summary>
        private void PobierzDane(int IDMagazynu, DateTime dataOd, DateTime dataDo)
        {
            // Pre-increment, so the first request gets 1. The captured nr is what the UI-thread
            // check later compares with the counter.
            int nr = ++numerZapytania;
            // The delegate captures the method's own parameters. Changing the warehouse or dates
            // in the UI while it runs does not alter this request.
            Action action = delegate
            {
                // The three queries run one after another on the same worker thread. If any of
                // them throws, the task faults, no grid is updated, and the continuation reports
                // the error.
                var dokumentyPL = OperacjeMagazynu.PobierzDokumentyPrzychodowe(IDMagazynu, dataOd, dataDo);
                var dokumentyWZ = OperacjeMagazynu.PobierzDokumentyRozchodowe(IDMagazynu, dataOd, dataDo);
                var zestawienieTowaru = OperacjeMagazynu.PobierzOperacjeNaTowarach(IDMagazynu, dataOd, dataDo);

                Action akcja = delegate
                {
                    // A newer request has started, so these results are stale and are dropped.
                    // That request will fill the grids itself.
                    if (nr != numerZapytania)
                        return;
                    // All three assignments happen in one UI-thread call, so the grids never show
                    // a mix of results from different requests.
                    gridControlPW.DataSource = dokumentyPL;
                    gridControlWZ.DataSource = dokumentyWZ;
                    gridGłównyZestawieniaTowaru.DataSource = zestawienieTowaru;
                };

                // Invoke blocks the task until the UI thread has swapped all three sources. The
                // two document lists and the item summary therefore change together.
                this.Invoke(akcja);
            };

            // During construction the delegate is dropped unrun. The first real load comes from
            // the Load handler.
            if (!wczytywanie)
            {
                // FromCurrentSynchronizationContext is read here on the UI thread, so the error
                // box runs on the UI thread too. If the form is already gone when Invoke runs, the
                // task faults, and the IsDisposed check then keeps the message from showing.
                Task.Factory.StartNew(action).ContinueWith(t =>
                {
                    if (t.IsFaulted && !IsDisposed)
                        MessageBox.Show(this, t.Exception.GetBaseException().Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
        }

        #endregion

        #region Fukcje EDIT

        /// <summary>
        /// Rebuilds the warehouse list from the cached warehouses and selects a default one. It
        /// runs only from the constructor.
        /// </summary>
        private void WypelnijMagazyny()
        {
            var _magazyny = DatabaseCache.Cache.Magazyny;

            // Removes the single item the designer put in the list before the real warehouses are
            // added.
            cbWybierzMagazyn.Properties.Items.Clear();
            // Lists only active warehouses, sorted by name.
            foreach (var magazyn in _magazyny.Where(x => x.Aktywny).OrderBy(m => m.Nazwa))
            {
                // The item value is the warehouse ID. PobierzDane reads that ID back from
                // EditValue.
                cbWybierzMagazyn.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(magazyn.Nazwa, magazyn.ID, -1));
            }

            // Picks the warehouse flagged Domyslny, otherwise the first active one by name.
            // SingleOrDefault throws if more than one is flagged. First throws if none is flagged
            // and none is active.
            var domyslneId = (_magazyny.SingleOrDefault(m => m.Domyslny) ?? _magazyny.Where(m => m.Aktywny).OrderBy(m => m.Nazwa).First()).ID;
            // Setting EditValue raises SelectedValueChanged, which leads to PobierzDane. In the
            // constructor that call is suppressed.
            cbWybierzMagazyn.EditValue = domyslneId;

        }

        /// <summary>
        /// Both the incoming and the outgoing kind columns get an editor made by the same
        /// RepositoryHelper call, so they display kinds the same way.
        /// </summary>
        private void UstawFormaty()
        {
            this.colRodzajDokumentu.ColumnEdit = DatabaseLibraries.Helpers.RepositoryHelper.CreateFlagsRepositoryItem(string.Empty);
            this.colRodzajDokumentu2.ColumnEdit = DatabaseLibraries.Helpers.RepositoryHelper.CreateFlagsRepositoryItem(string.Empty);
        }

        /// <summary>
        /// Both ends are derived from the first of the current month. In March this gives 1
        /// February through the day before 1 March, so February's last day whether it has 28 or 29
        /// days.
        /// </summary>
        private void UstawDateNaPoprzedniMiesiac()
        {
            dtFiltrOd.DateTime = 
                new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            dtFiltrDo.DateTime = 
                new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
        }

        /// <summary>
        /// Both ends are yesterday. PobierzDane then cuts them to midnight, so a single day is
        /// requested.
        /// </summary>
        private void UstawDateNaPoprzedniDzień()
        {
            dtFiltrOd.DateTime = DateTime.Today.AddDays(-1);
            dtFiltrDo.DateTime = DateTime.Today.AddDays(-1);
        }

        private void UstawDateNaObecnyMiesiac()
        {
            dtFiltrOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The first of the month plus one month minus one day gives the last day for months of
            // 28 to 31 days.
            dtFiltrDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// The week runs Monday to Sunday. Sunday maps to -6, so it closes the week that began six
        /// days earlier. On a Wednesday, for example, the range is the Monday two days back through
        /// the following Sunday.
        /// </summary>
        private void UstawDateNaObecnyTydzien()
        {
            DateTime _date = DateTime.Today;
            int day = 0;
            if (_date.DayOfWeek == DayOfWeek.Monday) day = 0;
            if (_date.DayOfWeek == DayOfWeek.Tuesday) day = -1;
            if (_date.DayOfWeek == DayOfWeek.Wednesday) day = -2;
            if (_date.DayOfWeek == DayOfWeek.Thursday) day = -3;
            if (_date.DayOfWeek == DayOfWeek.Friday) day = -4;
            if (_date.DayOfWeek == DayOfWeek.Saturday) day = -5;
            if (_date.DayOfWeek == DayOfWeek.Sunday) day = -6;

            dtFiltrOd.DateTime = _date.AddDays(day);
            // Counts six days on from the Monday, so the Sunday closing the week is the upper
            // bound.
            dtFiltrDo.DateTime = dtFiltrOd.DateTime.Date.AddDays(6);
        }

        /// <summary>
        /// The whole calendar year, 1 January to 31 December of the current year.
        /// </summary>
        private void UstawDateNaBiezacyRok()
        {
            dtFiltrOd.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            dtFiltrDo.DateTime = new DateTime(DateTime.Today.Year, 12, 31);
        }

        /// <summary>
        /// Both ends are today, so PobierzDane requests only today's date.
        /// </summary>
        private void UstawDateNaTenDzień()
        {
            dtFiltrOd.DateTime = DateTime.Today;
            dtFiltrDo.DateTime = DateTime.Today;
        }

        #endregion

        #region Kolumny wyliczane

        /// <summary>
        /// Passes the incoming view's own PLN columns, so the shared helper fills the correct pair
        /// of columns.
        /// </summary>
        private void gridDokumentówPW_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            UstawWartoscWPLN(e, colPwNettoPLN, colPwBruttoPLN);
        }

        /// <summary>
        /// Same as the incoming handler, but with the outgoing view's PLN columns.
        /// </summary>
        private void gridDokumentówWZ_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            UstawWartoscWPLN(e, colWzNettoPLN, colWzBruttoPLN);
        }

        /// <summary>
        /// Fills the unbound PLN columns as document value times exchange rate, rounded to 2
        /// places. For example, 123.45 × 4.3215 = 533.489175, shown as 533.49. Rows that are not
        /// DokumentMagazynowy are left empty.
        /// </summary>
        private static void UstawWartoscWPLN(DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e, DevExpress.XtraGrid.Columns.GridColumn kolumnaNetto, DevExpress.XtraGrid.Columns.GridColumn kolumnaBrutto)
        {
            // IsGetData is false when the grid pushes a value back. These columns are computed
            // only, so there is nothing to store.
            if (!e.IsGetData)
            {
                return;
            }

            // Rows of any other type get no value, and their PLN cells stay empty.
            var dokument = e.Row as DatabaseLibraries.Helpers.DokumentMagazynowy;
            if (dokument == null)
            {
                return;
            }

            // Only the two columns passed in are filled. Any other unbound column raising this
            // event gets no value.
            if (e.Column == kolumnaNetto)
            {
                e.Value = Zaokraglanie.DecimalRound(dokument.Dokument.WartoscNetto * dokument.Dokument.WalutaKurs, 2);
            }
            else if (e.Column == kolumnaBrutto)
            {
                e.Value = Zaokraglanie.DecimalRound(dokument.Dokument.WartoscBrutto * dokument.Dokument.WalutaKurs, 2);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The designer code shown never assigns components. The null check means only base.Dispose
        /// runs in that case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. btnPokazPW and btnPokazWZ run the two
        /// ItemDoubleClick handlers, btnExportPW and btnExportWZ run miExport2_Click and
        /// miExport3_Click, and each date link runs one MenuIndicesShow handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZestawienieOperacjiMagazynowych));
            this.btnZamknij = new CommonControls.TortazoButton();
            this.tortazoHeader = new CommonControls.TortazoHeader();
            this.dtFiltrOd = new DevExpress.XtraEditors.DateEdit();
            this.dtFiltrDo = new DevExpress.XtraEditors.DateEdit();
            this.panelGlowny = new System.Windows.Forms.Panel();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabZestawienie = new DevExpress.XtraTab.XtraTabPage();
            this.gridGłównyZestawieniaTowaru = new DevExpress.XtraGrid.GridControl();
            this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandTowar = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTowarId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTowarNazwa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colJednostkaMiary = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGrupa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandPrzychody = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIleZyskO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIleJestDokumentow = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colZyskujemy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandRozchody = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIleStraciłem = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIleOdnotowano = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTracimy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelEksport = new System.Windows.Forms.Panel();
            this.btnExport = new CommonControls.TortazoButton();
            this.tabDokumenty = new DevExpress.XtraTab.XtraTabPage();
            this.tableDokumenty = new System.Windows.Forms.TableLayoutPanel();
            this.gridControlWZ = new DevExpress.XtraGrid.GridControl();
            this.gridDokumentówWZ = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.colWzLp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRodzajDokumentu2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWzNumer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWzData = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWzNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWzBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWzWaluta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWzKurs = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWzNettoPLN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWzBruttoPLN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridControlPW = new DevExpress.XtraGrid.GridControl();
            this.gridDokumentówPW = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.colPwLp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRodzajDokumentu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPwNumer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPwData = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPwNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPwBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPwWaluta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPwKurs = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPwNettoPLN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPwBruttoPLN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelPW = new System.Windows.Forms.Panel();
            this.btnPokazPW = new CommonControls.TortazoButton();
            this.btnExportPW = new CommonControls.TortazoButton();
            this.panelWZ = new System.Windows.Forms.Panel();
            this.btnExportWZ = new CommonControls.TortazoButton();
            this.btnPokazWZ = new CommonControls.TortazoButton();
            this.lnkPoprzedniMiesiac = new CommonControls.TortazoLinkLabel();
            this.lnkBiezacyRok = new CommonControls.TortazoLinkLabel();
            this.lnkBiezacyMiesiac = new CommonControls.TortazoLinkLabel();
            this.lnkWczoraj = new CommonControls.TortazoLinkLabel();
            this.lnkDzisiaj = new CommonControls.TortazoLinkLabel();
            this.lnkBiezacyTydzien = new CommonControls.TortazoLinkLabel();
            this.imageCollection = new DevExpress.Utils.ImageCollection();
            this.filtr2 = new CommonControls.BorderedFilter();
            this.lblOd = new CommonControls.TortazoLabel();
            this.lblDo = new CommonControls.TortazoLabel();
            this.cbWybierzMagazyn = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.groupMagazyn = new DevExpress.XtraEditors.GroupControl();
            this.colPwKontrahent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandPwTowar = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandPwPrzychody = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandPwRozchody = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colWzKontrahent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandWzTowar = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandWzRozchody = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandWzDodatkowy = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.dtFiltrOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFiltrOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFiltrDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFiltrDo.Properties)).BeginInit();
            this.panelGlowny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabZestawienie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGłównyZestawieniaTowaru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm)).BeginInit();
            this.panelEksport.SuspendLayout();
            this.tabDokumenty.SuspendLayout();
            this.tableDokumenty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDokumentówWZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDokumentówPW)).BeginInit();
            this.panelPW.SuspendLayout();
            this.panelWZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtr2)).BeginInit();
            this.filtr2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbWybierzMagazyn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMagazyn)).BeginInit();
            this.groupMagazyn.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.Location = new System.Drawing.Point(1097, 624);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(75, 25);
            this.btnZamknij.TabIndex = 7;
            this.btnZamknij.Text = "Zamknij";
            this.btnZamknij.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // tortazoHeader
            // 
            this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tortazoHeader.Name = "tortazoHeader";
            this.tortazoHeader.Size = new System.Drawing.Size(1184, 84);
            this.tortazoHeader.TabIndex = 23;
            this.tortazoHeader.Text = "Zestawienie operacji magazynowych";
            // 
            // dtFiltrOd
            // 
            this.dtFiltrOd.EditValue = null;
            this.dtFiltrOd.Location = new System.Drawing.Point(48, 27);
            this.dtFiltrOd.Name = "dtFiltrOd";
            this.dtFiltrOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFiltrOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtFiltrOd.Size = new System.Drawing.Size(108, 20);
            this.dtFiltrOd.TabIndex = 24;
            // 
            // dtFiltrDo
            // 
            this.dtFiltrDo.EditValue = null;
            this.dtFiltrDo.Location = new System.Drawing.Point(48, 49);
            this.dtFiltrDo.Name = "dtFiltrDo";
            this.dtFiltrDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFiltrDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtFiltrDo.Size = new System.Drawing.Size(108, 20);
            this.dtFiltrDo.TabIndex = 28;
            // 
            // panelGlowny
            // 
            this.panelGlowny.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGlowny.Controls.Add(this.tabControl);
            this.panelGlowny.Location = new System.Drawing.Point(181, 97);
            this.panelGlowny.Name = "panelGlowny";
            this.panelGlowny.Size = new System.Drawing.Size(991, 521);
            this.panelGlowny.TabIndex = 29;
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabZestawienie;
            this.tabControl.Size = new System.Drawing.Size(991, 521);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabZestawienie,
            this.tabDokumenty});
            // 
            // tabZestawienie
            // 
            this.tabZestawienie.Controls.Add(this.gridGłównyZestawieniaTowaru);
            this.tabZestawienie.Controls.Add(this.panelEksport);
            this.tabZestawienie.Name = "tabZestawienie";
            this.tabZestawienie.Padding = new System.Windows.Forms.Padding(6);
            this.tabZestawienie.Size = new System.Drawing.Size(985, 493);
            this.tabZestawienie.Text = "Zestawienie towarów";
            // 
            // gridGłównyZestawieniaTowaru
            // 
            this.gridGłównyZestawieniaTowaru.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridGłównyZestawieniaTowaru.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGłównyZestawieniaTowaru.Location = new System.Drawing.Point(6, 6);
            this.gridGłównyZestawieniaTowaru.MainView = this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm;
            this.gridGłównyZestawieniaTowaru.Name = "gridGłównyZestawieniaTowaru";
            this.gridGłównyZestawieniaTowaru.Size = new System.Drawing.Size(973, 435);
            this.gridGłównyZestawieniaTowaru.TabIndex = 0;
            this.gridGłównyZestawieniaTowaru.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm});
            // 
            // oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm
            // 
            this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandTowar,
            this.bandPrzychody,
            this.bandRozchody});
            this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colTowarId,
            this.colTowarNazwa,
            this.colJednostkaMiary,
            this.colGrupa,
            this.colIleZyskO,
            this.colIleStraciłem,
            this.colIleOdnotowano,
            this.colIleJestDokumentow,
            this.colTracimy,
            this.colZyskujemy});
            this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm.GridControl = this.gridGłównyZestawieniaTowaru;
            this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm.Name = "oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm";
            this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm.OptionsBehavior.Editable = false;
            this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm.OptionsDetail.EnableMasterViewMode = false;
            this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm.OptionsView.ColumnAutoWidth = false;
            this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm.OptionsView.ShowFooter = true;
            this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm.OptionsView.ShowGroupPanel = false;
            this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm.RowHeight = 25;
            this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.colIleRuchów_CustomDrawCell);
            // 
            // bandTowar
            // 
            this.bandTowar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandTowar.AppearanceHeader.Options.UseFont = true;
            this.bandTowar.Caption = "Towar";
            this.bandTowar.Columns.Add(this.colTowarId);
            this.bandTowar.Columns.Add(this.colTowarNazwa);
            this.bandTowar.Columns.Add(this.colJednostkaMiary);
            this.bandTowar.Columns.Add(this.colGrupa);
            this.bandTowar.Name = "bandTowar";
            this.bandTowar.VisibleIndex = 0;
            this.bandTowar.Width = 425;
            // 
            // colTowarId
            // 
            this.colTowarId.AppearanceCell.Options.UseTextOptions = true;
            this.colTowarId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTowarId.Caption = "ID";
            this.colTowarId.DisplayFormat.FormatString = "n0";
            this.colTowarId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTowarId.FieldName = "TowarId";
            this.colTowarId.Name = "colTowarId";
            this.colTowarId.Visible = true;
            // 
            // colTowarNazwa
            // 
            this.colTowarNazwa.Caption = "Nazwa towaru";
            this.colTowarNazwa.FieldName = "TowarNazwa";
            this.colTowarNazwa.Name = "colTowarNazwa";
            this.colTowarNazwa.Visible = true;
            this.colTowarNazwa.Width = 200;
            // 
            // colJednostkaMiary
            // 
            this.colJednostkaMiary.AppearanceCell.Options.UseTextOptions = true;
            this.colJednostkaMiary.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colJednostkaMiary.AppearanceHeader.Options.UseTextOptions = true;
            this.colJednostkaMiary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colJednostkaMiary.Caption = "J.m.";
            this.colJednostkaMiary.FieldName = "JednostkaMiary";
            this.colJednostkaMiary.Name = "colJednostkaMiary";
            this.colJednostkaMiary.Visible = true;
            // 
            // colGrupa
            // 
            this.colGrupa.AppearanceHeader.Options.UseTextOptions = true;
            this.colGrupa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGrupa.Caption = "Grupa";
            this.colGrupa.FieldName = "Grupa";
            this.colGrupa.Name = "colGrupa";
            this.colGrupa.Visible = true;
            // 
            // bandPrzychody
            // 
            this.bandPrzychody.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandPrzychody.AppearanceHeader.Options.UseFont = true;
            this.bandPrzychody.Caption = "Przychody";
            this.bandPrzychody.Columns.Add(this.colIleZyskO);
            this.bandPrzychody.Columns.Add(this.colIleJestDokumentow);
            this.bandPrzychody.Columns.Add(this.colZyskujemy);
            this.bandPrzychody.Name = "bandPrzychody";
            this.bandPrzychody.VisibleIndex = 1;
            this.bandPrzychody.Width = 275;
            // 
            // colIleZyskO
            // 
            this.colIleZyskO.Caption = "Ilość";
            this.colIleZyskO.DisplayFormat.FormatString = "n2";
            this.colIleZyskO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIleZyskO.FieldName = "PrzyjecieIlosc";
            this.colIleZyskO.Name = "colIleZyskO";
            this.colIleZyskO.Visible = true;
            // 
            // colIleJestDokumentow
            // 
            this.colIleJestDokumentow.AppearanceHeader.Options.UseTextOptions = true;
            this.colIleJestDokumentow.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIleJestDokumentow.Caption = "Wartość netto";
            this.colIleJestDokumentow.DisplayFormat.FormatString = "n2";
            this.colIleJestDokumentow.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIleJestDokumentow.FieldName = "PrzyjecieNetto";
            this.colIleJestDokumentow.Name = "colIleJestDokumentow";
            this.colIleJestDokumentow.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrzyjecieNetto", "{0:n2}")});
            this.colIleJestDokumentow.Visible = true;
            this.colIleJestDokumentow.Width = 100;
            // 
            // colZyskujemy
            // 
            this.colZyskujemy.AppearanceHeader.Options.UseTextOptions = true;
            this.colZyskujemy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZyskujemy.Caption = "Wartość brutto";
            this.colZyskujemy.DisplayFormat.FormatString = "n2";
            this.colZyskujemy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZyskujemy.FieldName = "PrzyjecieBrutto";
            this.colZyskujemy.Name = "colZyskujemy";
            this.colZyskujemy.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrzyjecieBrutto", "{0:n2}")});
            this.colZyskujemy.Visible = true;
            this.colZyskujemy.Width = 100;
            // 
            // bandRozchody
            // 
            this.bandRozchody.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandRozchody.AppearanceHeader.Options.UseFont = true;
            this.bandRozchody.Caption = "Rozchody";
            this.bandRozchody.Columns.Add(this.colIleStraciłem);
            this.bandRozchody.Columns.Add(this.colIleOdnotowano);
            this.bandRozchody.Columns.Add(this.colTracimy);
            this.bandRozchody.Name = "bandRozchody";
            this.bandRozchody.VisibleIndex = 2;
            this.bandRozchody.Width = 275;
            // 
            // colIleStraciłem
            // 
            this.colIleStraciłem.Caption = "Ilość";
            this.colIleStraciłem.DisplayFormat.FormatString = "n2";
            this.colIleStraciłem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIleStraciłem.FieldName = "WydanieIlosc";
            this.colIleStraciłem.Name = "colIleStraciłem";
            this.colIleStraciłem.Visible = true;
            // 
            // colIleOdnotowano
            // 
            this.colIleOdnotowano.AppearanceHeader.Options.UseTextOptions = true;
            this.colIleOdnotowano.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIleOdnotowano.Caption = "Wartość netto";
            this.colIleOdnotowano.DisplayFormat.FormatString = "n2";
            this.colIleOdnotowano.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIleOdnotowano.FieldName = "WydanieNetto";
            this.colIleOdnotowano.Name = "colIleOdnotowano";
            this.colIleOdnotowano.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WydanieNetto", "{0:n2}")});
            this.colIleOdnotowano.Visible = true;
            this.colIleOdnotowano.Width = 100;
            // 
            // colTracimy
            // 
            this.colTracimy.AppearanceHeader.Options.UseTextOptions = true;
            this.colTracimy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTracimy.Caption = "Wartość brutto";
            this.colTracimy.DisplayFormat.FormatString = "n2";
            this.colTracimy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTracimy.FieldName = "WydanieBrutto";
            this.colTracimy.Name = "colTracimy";
            this.colTracimy.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WydanieBrutto", "{0:n2}")});
            this.colTracimy.Visible = true;
            this.colTracimy.Width = 100;
            // 
            // panelEksport
            // 
            this.panelEksport.Controls.Add(this.btnExport);
            this.panelEksport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEksport.Location = new System.Drawing.Point(6, 441);
            this.panelEksport.Name = "panelEksport";
            this.panelEksport.Size = new System.Drawing.Size(973, 46);
            this.panelEksport.TabIndex = 1;
            // 
            // btnExport
            // 
            this.btnExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.ImageOptions.Image")));
            this.btnExport.Location = new System.Drawing.Point(0, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(180, 40);
            this.btnExport.TabIndex = 43;
            this.btnExport.Text = "Eksport do Excela";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // tabDokumenty
            // 
            this.tabDokumenty.Controls.Add(this.tableDokumenty);
            this.tabDokumenty.Name = "tabDokumenty";
            this.tabDokumenty.Padding = new System.Windows.Forms.Padding(3);
            this.tabDokumenty.Size = new System.Drawing.Size(985, 493);
            this.tabDokumenty.Text = "Dokumenty";
            // 
            // tableDokumenty
            // 
            this.tableDokumenty.ColumnCount = 2;
            this.tableDokumenty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableDokumenty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableDokumenty.Controls.Add(this.gridControlWZ, 0, 0);
            this.tableDokumenty.Controls.Add(this.gridControlPW, 0, 0);
            this.tableDokumenty.Controls.Add(this.panelPW, 0, 1);
            this.tableDokumenty.Controls.Add(this.panelWZ, 1, 1);
            this.tableDokumenty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableDokumenty.Location = new System.Drawing.Point(3, 3);
            this.tableDokumenty.Name = "tableDokumenty";
            this.tableDokumenty.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.tableDokumenty.RowCount = 2;
            this.tableDokumenty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableDokumenty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableDokumenty.Size = new System.Drawing.Size(979, 487);
            this.tableDokumenty.TabIndex = 0;
            // 
            // gridControlWZ
            // 
            this.gridControlWZ.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlWZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWZ.Location = new System.Drawing.Point(492, 3);
            this.gridControlWZ.MainView = this.gridDokumentówWZ;
            this.gridControlWZ.Name = "gridControlWZ";
            this.gridControlWZ.Size = new System.Drawing.Size(484, 432);
            this.gridControlWZ.TabIndex = 2;
            this.gridControlWZ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridDokumentówWZ});
            // 
            // gridDokumentówWZ
            // 
            this.gridDokumentówWZ.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandWzTowar,
            this.bandWzRozchody,
            this.bandWzDodatkowy});
            this.gridDokumentówWZ.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colWzLp,
            this.colWzNumer,
            this.colWzData,
            this.colWzNetto,
            this.colWzBrutto,
            this.colWzWaluta,
            this.colWzKurs,
            this.colRodzajDokumentu2,
            this.colWzNettoPLN,
            this.colWzBruttoPLN,
            this.colWzKontrahent});
            this.gridDokumentówWZ.GridControl = this.gridControlWZ;
            this.gridDokumentówWZ.Name = "gridDokumentówWZ";
            this.gridDokumentówWZ.OptionsBehavior.Editable = false;
            this.gridDokumentówWZ.OptionsDetail.EnableMasterViewMode = false;
            this.gridDokumentówWZ.OptionsView.ColumnAutoWidth = false;
            this.gridDokumentówWZ.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridDokumentówWZ.OptionsView.ShowFooter = true;
            this.gridDokumentówWZ.OptionsView.ShowGroupPanel = false;
            this.gridDokumentówWZ.RowHeight = 25;
            this.gridDokumentówWZ.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridDokumentówWZ_CustomUnboundColumnData);
            // 
            // colWzLp
            // 
            this.colWzLp.AppearanceCell.Options.UseTextOptions = true;
            this.colWzLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWzLp.Caption = "Lp.";
            this.colWzLp.FieldName = "Lp";
            this.colWzLp.Name = "colWzLp";
            this.colWzLp.Visible = true;
            this.colWzLp.Width = 60;
            // 
            // colRodzajDokumentu2
            // 
            this.colRodzajDokumentu2.Caption = "Rodzaj";
            this.colRodzajDokumentu2.FieldName = "RodzajDokumentu";
            this.colRodzajDokumentu2.Name = "colRodzajDokumentu2";
            this.colRodzajDokumentu2.Visible = true;
            // 
            // colWzNumer
            // 
            this.colWzNumer.AppearanceCell.Options.UseTextOptions = true;
            this.colWzNumer.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colWzNumer.Caption = "Numer";
            this.colWzNumer.FieldName = "Dokument.Numer";
            this.colWzNumer.Name = "colWzNumer";
            this.colWzNumer.Visible = true;
            this.colWzNumer.Width = 80;
            // 
            // colWzData
            // 
            this.colWzData.AppearanceCell.Options.UseTextOptions = true;
            this.colWzData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWzData.Caption = "Data";
            this.colWzData.DisplayFormat.FormatString = "d";
            this.colWzData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colWzData.FieldName = "Dokument.Data";
            this.colWzData.Name = "colWzData";
            this.colWzData.Visible = true;
            this.colWzData.Width = 80;
            // 
            // colWzNetto
            // 
            this.colWzNetto.AppearanceHeader.Options.UseTextOptions = true;
            this.colWzNetto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWzNetto.Caption = "Wartość netto";
            this.colWzNetto.DisplayFormat.FormatString = "n2";
            this.colWzNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWzNetto.FieldName = "Dokument.WartoscNetto";
            this.colWzNetto.Name = "colWzNetto";
            this.colWzNetto.Visible = true;
            this.colWzNetto.Width = 100;
            // 
            // colWzBrutto
            // 
            this.colWzBrutto.AppearanceHeader.Options.UseTextOptions = true;
            this.colWzBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWzBrutto.Caption = "Wartość brutto";
            this.colWzBrutto.DisplayFormat.FormatString = "n2";
            this.colWzBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWzBrutto.FieldName = "Dokument.WartoscBrutto";
            this.colWzBrutto.Name = "colWzBrutto";
            this.colWzBrutto.Visible = true;
            this.colWzBrutto.Width = 100;
            // 
            // colWzWaluta
            // 
            this.colWzWaluta.AppearanceCell.Options.UseTextOptions = true;
            this.colWzWaluta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWzWaluta.AppearanceHeader.Options.UseTextOptions = true;
            this.colWzWaluta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWzWaluta.Caption = "Waluta";
            this.colWzWaluta.FieldName = "Dokument.Waluta";
            this.colWzWaluta.Name = "colWzWaluta";
            this.colWzWaluta.Visible = true;
            // 
            // colWzKurs
            // 
            this.colWzKurs.AppearanceCell.Options.UseTextOptions = true;
            this.colWzKurs.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWzKurs.Caption = "Kurs";
            this.colWzKurs.DisplayFormat.FormatString = "n4";
            this.colWzKurs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWzKurs.FieldName = "Dokument.WalutaKurs";
            this.colWzKurs.Name = "colWzKurs";
            this.colWzKurs.Visible = true;
            // 
            // colWzNettoPLN
            // 
            this.colWzNettoPLN.Caption = "Netto PLN";
            this.colWzNettoPLN.DisplayFormat.FormatString = "n2";
            this.colWzNettoPLN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWzNettoPLN.FieldName = "colWzNettoPLN";
            this.colWzNettoPLN.Name = "colWzNettoPLN";
            this.colWzNettoPLN.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colWzNettoPLN.Visible = true;
            // 
            // colWzBruttoPLN
            // 
            this.colWzBruttoPLN.Caption = "Brutto PLN";
            this.colWzBruttoPLN.DisplayFormat.FormatString = "n2";
            this.colWzBruttoPLN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWzBruttoPLN.FieldName = "colWzBruttoPLN";
            this.colWzBruttoPLN.Name = "colWzBruttoPLN";
            this.colWzBruttoPLN.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colWzBruttoPLN.Visible = true;
            // 
            // gridControlPW
            // 
            this.gridControlPW.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlPW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPW.Location = new System.Drawing.Point(3, 3);
            this.gridControlPW.MainView = this.gridDokumentówPW;
            this.gridControlPW.Name = "gridControlPW";
            this.gridControlPW.Size = new System.Drawing.Size(483, 432);
            this.gridControlPW.TabIndex = 1;
            this.gridControlPW.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridDokumentówPW});
            // 
            // gridDokumentówPW
            // 
            this.gridDokumentówPW.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandPwTowar,
            this.bandPwPrzychody,
            this.bandPwRozchody});
            this.gridDokumentówPW.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colPwLp,
            this.colPwNumer,
            this.colPwData,
            this.colPwNetto,
            this.colPwBrutto,
            this.colPwWaluta,
            this.colPwKurs,
            this.colRodzajDokumentu,
            this.colPwNettoPLN,
            this.colPwBruttoPLN,
            this.colPwKontrahent});
            this.gridDokumentówPW.GridControl = this.gridControlPW;
            this.gridDokumentówPW.Name = "gridDokumentówPW";
            this.gridDokumentówPW.OptionsBehavior.Editable = false;
            this.gridDokumentówPW.OptionsDetail.EnableMasterViewMode = false;
            this.gridDokumentówPW.OptionsView.ColumnAutoWidth = false;
            this.gridDokumentówPW.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridDokumentówPW.OptionsView.ShowFooter = true;
            this.gridDokumentówPW.OptionsView.ShowGroupPanel = false;
            this.gridDokumentówPW.RowHeight = 25;
            this.gridDokumentówPW.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridDokumentówPW_CustomUnboundColumnData);
            // 
            // colPwLp
            // 
            this.colPwLp.AppearanceCell.Options.UseTextOptions = true;
            this.colPwLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPwLp.Caption = "Lp.";
            this.colPwLp.FieldName = "Lp";
            this.colPwLp.Name = "colPwLp";
            this.colPwLp.Visible = true;
            this.colPwLp.Width = 60;
            // 
            // colRodzajDokumentu
            // 
            this.colRodzajDokumentu.Caption = "Rodzaj";
            this.colRodzajDokumentu.FieldName = "RodzajDokumentu";
            this.colRodzajDokumentu.Name = "colRodzajDokumentu";
            this.colRodzajDokumentu.Visible = true;
            // 
            // colPwNumer
            // 
            this.colPwNumer.AppearanceCell.Options.UseTextOptions = true;
            this.colPwNumer.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPwNumer.Caption = "Numer";
            this.colPwNumer.FieldName = "Dokument.Numer";
            this.colPwNumer.Name = "colPwNumer";
            this.colPwNumer.Visible = true;
            this.colPwNumer.Width = 80;
            // 
            // colPwData
            // 
            this.colPwData.AppearanceCell.Options.UseTextOptions = true;
            this.colPwData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPwData.Caption = "Data";
            this.colPwData.DisplayFormat.FormatString = "d";
            this.colPwData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPwData.FieldName = "Dokument.Data";
            this.colPwData.Name = "colPwData";
            this.colPwData.Visible = true;
            this.colPwData.Width = 80;
            // 
            // colPwNetto
            // 
            this.colPwNetto.AppearanceHeader.Options.UseTextOptions = true;
            this.colPwNetto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPwNetto.Caption = "Wartość netto";
            this.colPwNetto.DisplayFormat.FormatString = "n2";
            this.colPwNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPwNetto.FieldName = "Dokument.WartoscNetto";
            this.colPwNetto.Name = "colPwNetto";
            this.colPwNetto.Visible = true;
            this.colPwNetto.Width = 100;
            // 
            // colPwBrutto
            // 
            this.colPwBrutto.AppearanceHeader.Options.UseTextOptions = true;
            this.colPwBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPwBrutto.Caption = "Wartość brutto";
            this.colPwBrutto.DisplayFormat.FormatString = "n2";
            this.colPwBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPwBrutto.FieldName = "Dokument.WartoscBrutto";
            this.colPwBrutto.Name = "colPwBrutto";
            this.colPwBrutto.Visible = true;
            this.colPwBrutto.Width = 100;
            // 
            // colPwWaluta
            // 
            this.colPwWaluta.AppearanceCell.Options.UseTextOptions = true;
            this.colPwWaluta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPwWaluta.AppearanceHeader.Options.UseTextOptions = true;
            this.colPwWaluta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPwWaluta.Caption = "Waluta";
            this.colPwWaluta.FieldName = "Dokument.Waluta";
            this.colPwWaluta.Name = "colPwWaluta";
            this.colPwWaluta.Visible = true;
            // 
            // colPwKurs
            // 
            this.colPwKurs.AppearanceCell.Options.UseTextOptions = true;
            this.colPwKurs.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPwKurs.Caption = "Kurs";
            this.colPwKurs.DisplayFormat.FormatString = "n4";
            this.colPwKurs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPwKurs.FieldName = "Dokument.WalutaKurs";
            this.colPwKurs.Name = "colPwKurs";
            this.colPwKurs.Visible = true;
            // 
            // colPwNettoPLN
            // 
            this.colPwNettoPLN.Caption = "Netto PLN";
            this.colPwNettoPLN.DisplayFormat.FormatString = "n2";
            this.colPwNettoPLN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPwNettoPLN.FieldName = "colPwNettoPLN";
            this.colPwNettoPLN.Name = "colPwNettoPLN";
            this.colPwNettoPLN.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colPwNettoPLN.Visible = true;
            // 
            // colPwBruttoPLN
            // 
            this.colPwBruttoPLN.Caption = "Brutto PLN";
            this.colPwBruttoPLN.DisplayFormat.FormatString = "n2";
            this.colPwBruttoPLN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPwBruttoPLN.FieldName = "colPwBruttoPLN";
            this.colPwBruttoPLN.Name = "colPwBruttoPLN";
            this.colPwBruttoPLN.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colPwBruttoPLN.Visible = true;
            // 
            // panelPW
            // 
            this.panelPW.Controls.Add(this.btnPokazPW);
            this.panelPW.Controls.Add(this.btnExportPW);
            this.panelPW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPW.Location = new System.Drawing.Point(3, 441);
            this.panelPW.Name = "panelPW";
            this.panelPW.Size = new System.Drawing.Size(483, 40);
            this.panelPW.TabIndex = 3;
            // 
            // btnPokazPW
            // 
            this.btnPokazPW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPokazPW.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPokazPW.ImageOptions.Image")));
            this.btnPokazPW.Location = new System.Drawing.Point(186, 0);
            this.btnPokazPW.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnPokazPW.Name = "btnPokazPW";
            this.btnPokazPW.Size = new System.Drawing.Size(180, 40);
            this.btnPokazPW.TabIndex = 48;
            this.btnPokazPW.Text = "Pokaż przychód";
            this.btnPokazPW.Click += new System.EventHandler(this.colLutDziennejInformacjiOpłatachTowaru_ItemDoubleClick);
            // 
            // btnExportPW
            // 
            this.btnExportPW.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportPW.ImageOptions.Image")));
            this.btnExportPW.Location = new System.Drawing.Point(0, 0);
            this.btnExportPW.Name = "btnExportPW";
            this.btnExportPW.Size = new System.Drawing.Size(180, 40);
            this.btnExportPW.TabIndex = 44;
            this.btnExportPW.Text = "Eksport do Excela";
            this.btnExportPW.Click += new System.EventHandler(this.miExport2_Click);
            // 
            // panelWZ
            // 
            this.panelWZ.Controls.Add(this.btnExportWZ);
            this.panelWZ.Controls.Add(this.btnPokazWZ);
            this.panelWZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWZ.Location = new System.Drawing.Point(492, 441);
            this.panelWZ.Name = "panelWZ";
            this.panelWZ.Size = new System.Drawing.Size(484, 40);
            this.panelWZ.TabIndex = 4;
            // 
            // btnExportWZ
            // 
            this.btnExportWZ.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportWZ.ImageOptions.Image")));
            this.btnExportWZ.Location = new System.Drawing.Point(0, 0);
            this.btnExportWZ.Name = "btnExportWZ";
            this.btnExportWZ.Size = new System.Drawing.Size(180, 40);
            this.btnExportWZ.TabIndex = 45;
            this.btnExportWZ.Text = "Eksport do Excela";
            this.btnExportWZ.Click += new System.EventHandler(this.miExport3_Click);
            // 
            // btnPokazWZ
            // 
            this.btnPokazWZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPokazWZ.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPokazWZ.ImageOptions.Image")));
            this.btnPokazWZ.Location = new System.Drawing.Point(186, 0);
            this.btnPokazWZ.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnPokazWZ.Name = "btnPokazWZ";
            this.btnPokazWZ.Size = new System.Drawing.Size(180, 40);
            this.btnPokazWZ.TabIndex = 47;
            this.btnPokazWZ.Text = "Pokaż rozchód";
            this.btnPokazWZ.Click += new System.EventHandler(this.colLutDziennejInformacjiOpłatachTowaru2_ItemDoubleClick);
            // 
            // lnkPoprzedniMiesiac
            // 
            this.lnkPoprzedniMiesiac.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkPoprzedniMiesiac.Location = new System.Drawing.Point(9, 156);
            this.lnkPoprzedniMiesiac.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lnkPoprzedniMiesiac.Name = "lnkPoprzedniMiesiac";
            this.lnkPoprzedniMiesiac.Size = new System.Drawing.Size(148, 15);
            this.lnkPoprzedniMiesiac.TabIndex = 5;
            this.lnkPoprzedniMiesiac.TabStop = true;
            this.lnkPoprzedniMiesiac.Text = "Poprzedni miesiąc";
            this.lnkPoprzedniMiesiac.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MenuIndicesShow6_Click);
            // 
            // lnkBiezacyRok
            // 
            this.lnkBiezacyRok.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkBiezacyRok.Location = new System.Drawing.Point(9, 177);
            this.lnkBiezacyRok.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lnkBiezacyRok.Name = "lnkBiezacyRok";
            this.lnkBiezacyRok.Size = new System.Drawing.Size(97, 15);
            this.lnkBiezacyRok.TabIndex = 4;
            this.lnkBiezacyRok.TabStop = true;
            this.lnkBiezacyRok.Text = "Bieżący rok";
            this.lnkBiezacyRok.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MenuIndicesShow_Click);
            // 
            // lnkBiezacyMiesiac
            // 
            this.lnkBiezacyMiesiac.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkBiezacyMiesiac.Location = new System.Drawing.Point(9, 135);
            this.lnkBiezacyMiesiac.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lnkBiezacyMiesiac.Name = "lnkBiezacyMiesiac";
            this.lnkBiezacyMiesiac.Size = new System.Drawing.Size(97, 15);
            this.lnkBiezacyMiesiac.TabIndex = 3;
            this.lnkBiezacyMiesiac.TabStop = true;
            this.lnkBiezacyMiesiac.Text = "Bieżący miesiąc";
            this.lnkBiezacyMiesiac.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MenuIndicesShow1_Click);
            // 
            // lnkWczoraj
            // 
            this.lnkWczoraj.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkWczoraj.Location = new System.Drawing.Point(9, 93);
            this.lnkWczoraj.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lnkWczoraj.Name = "lnkWczoraj";
            this.lnkWczoraj.Size = new System.Drawing.Size(60, 15);
            this.lnkWczoraj.TabIndex = 0;
            this.lnkWczoraj.TabStop = true;
            this.lnkWczoraj.Text = "Wczoraj";
            this.lnkWczoraj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MenuIndicesShow5_Click);
            // 
            // lnkDzisiaj
            // 
            this.lnkDzisiaj.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkDzisiaj.Location = new System.Drawing.Point(9, 72);
            this.lnkDzisiaj.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lnkDzisiaj.Name = "lnkDzisiaj";
            this.lnkDzisiaj.Size = new System.Drawing.Size(65, 15);
            this.lnkDzisiaj.TabIndex = 1;
            this.lnkDzisiaj.TabStop = true;
            this.lnkDzisiaj.Text = "Dzisiaj";
            this.lnkDzisiaj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MenuIndicesShow4_Click);
            // 
            // lnkBiezacyTydzien
            // 
            this.lnkBiezacyTydzien.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkBiezacyTydzien.Location = new System.Drawing.Point(9, 114);
            this.lnkBiezacyTydzien.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lnkBiezacyTydzien.Name = "lnkBiezacyTydzien";
            this.lnkBiezacyTydzien.Size = new System.Drawing.Size(97, 15);
            this.lnkBiezacyTydzien.TabIndex = 2;
            this.lnkBiezacyTydzien.TabStop = true;
            this.lnkBiezacyTydzien.Text = "Bieżący tydzień";
            this.lnkBiezacyTydzien.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MenuIndicesShow2_Click);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // filtr2
            // 
            this.filtr2.Controls.Add(this.lblOd);
            this.filtr2.Controls.Add(this.lblDo);
            this.filtr2.Controls.Add(this.dtFiltrOd);
            this.filtr2.Controls.Add(this.dtFiltrDo);
            this.filtr2.Controls.Add(this.lnkPoprzedniMiesiac);
            this.filtr2.Controls.Add(this.lnkDzisiaj);
            this.filtr2.Controls.Add(this.lnkBiezacyRok);
            this.filtr2.Controls.Add(this.lnkBiezacyTydzien);
            this.filtr2.Controls.Add(this.lnkBiezacyMiesiac);
            this.filtr2.Controls.Add(this.lnkWczoraj);
            this.filtr2.FilterName = "Okres";
            this.filtr2.FilterOff = false;
            this.filtr2.FilterOn = true;
            this.filtr2.Location = new System.Drawing.Point(13, 158);
            this.filtr2.Name = "filtr2";
            this.filtr2.OriginalHeight = 198;
            this.filtr2.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.filtr2.Size = new System.Drawing.Size(163, 198);
            this.filtr2.TabIndex = 40;
            this.filtr2.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.filtr2_FilterStateChanged);
            // 
            // lblOd
            // 
            this.lblOd.Appearance.Options.UseTextOptions = true;
            this.lblOd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOd.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblOd.Location = new System.Drawing.Point(12, 30);
            this.lblOd.Name = "lblOd";
            this.lblOd.Size = new System.Drawing.Size(12, 13);
            this.lblOd.TabIndex = 8;
            this.lblOd.Text = "od";
            this.lblOd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDo
            // 
            this.lblDo.Appearance.Options.UseTextOptions = true;
            this.lblDo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDo.Location = new System.Drawing.Point(12, 52);
            this.lblDo.Name = "lblDo";
            this.lblDo.Size = new System.Drawing.Size(12, 13);
            this.lblDo.TabIndex = 9;
            this.lblDo.Text = "do";
            this.lblDo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbWybierzMagazyn
            // 
            this.cbWybierzMagazyn.EditValue = 1;
            this.cbWybierzMagazyn.Location = new System.Drawing.Point(7, 26);
            this.cbWybierzMagazyn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbWybierzMagazyn.Name = "cbWybierzMagazyn";
            this.cbWybierzMagazyn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbWybierzMagazyn.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Magazyn główny", 1, -1)});
            this.cbWybierzMagazyn.Size = new System.Drawing.Size(149, 20);
            this.cbWybierzMagazyn.TabIndex = 45;
            this.cbWybierzMagazyn.SelectedValueChanged += new System.EventHandler(this.cbWybierzMagazyn_SelectedValueChanged);
            // 
            // groupMagazyn
            // 
            this.groupMagazyn.Controls.Add(this.cbWybierzMagazyn);
            this.groupMagazyn.Location = new System.Drawing.Point(12, 97);
            this.groupMagazyn.Name = "groupMagazyn";
            this.groupMagazyn.Size = new System.Drawing.Size(163, 55);
            this.groupMagazyn.TabIndex = 46;
            this.groupMagazyn.Text = "Magazyn";
            // 
            // colPwKontrahent
            // 
            this.colPwKontrahent.Caption = "Kontrahent";
            this.colPwKontrahent.FieldName = "Dokument.Kontrahent";
            this.colPwKontrahent.Name = "colPwKontrahent";
            this.colPwKontrahent.Visible = true;
            // 
            // bandPwTowar
            // 
            this.bandPwTowar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandPwTowar.AppearanceHeader.Options.UseFont = true;
            this.bandPwTowar.Caption = "Towar";
            this.bandPwTowar.Name = "bandPwTowar";
            this.bandPwTowar.Visible = false;
            this.bandPwTowar.VisibleIndex = -1;
            this.bandPwTowar.Width = 200;
            // 
            // bandPwPrzychody
            // 
            this.bandPwPrzychody.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandPwPrzychody.AppearanceHeader.Options.UseFont = true;
            this.bandPwPrzychody.Caption = "Przychody";
            this.bandPwPrzychody.Columns.Add(this.colPwLp);
            this.bandPwPrzychody.Columns.Add(this.colRodzajDokumentu);
            this.bandPwPrzychody.Columns.Add(this.colPwNumer);
            this.bandPwPrzychody.Columns.Add(this.colPwData);
            this.bandPwPrzychody.Columns.Add(this.colPwKontrahent);
            this.bandPwPrzychody.Columns.Add(this.colPwNetto);
            this.bandPwPrzychody.Columns.Add(this.colPwBrutto);
            this.bandPwPrzychody.Columns.Add(this.colPwWaluta);
            this.bandPwPrzychody.Columns.Add(this.colPwKurs);
            this.bandPwPrzychody.Columns.Add(this.colPwNettoPLN);
            this.bandPwPrzychody.Columns.Add(this.colPwBruttoPLN);
            this.bandPwPrzychody.Name = "bandPwPrzychody";
            this.bandPwPrzychody.VisibleIndex = 0;
            this.bandPwPrzychody.Width = 870;
            // 
            // bandPwRozchody
            // 
            this.bandPwRozchody.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandPwRozchody.AppearanceHeader.Options.UseFont = true;
            this.bandPwRozchody.Caption = "Rozchody";
            this.bandPwRozchody.Name = "bandPwRozchody";
            this.bandPwRozchody.Visible = false;
            this.bandPwRozchody.VisibleIndex = -1;
            this.bandPwRozchody.Width = 100;
            // 
            // colWzKontrahent
            // 
            this.colWzKontrahent.Caption = "Kontrahent";
            this.colWzKontrahent.FieldName = "Dokument.Kontrahent";
            this.colWzKontrahent.Name = "colWzKontrahent";
            this.colWzKontrahent.Visible = true;
            // 
            // bandWzTowar
            // 
            this.bandWzTowar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandWzTowar.AppearanceHeader.Options.UseFont = true;
            this.bandWzTowar.Caption = "Towar";
            this.bandWzTowar.Name = "bandWzTowar";
            this.bandWzTowar.Visible = false;
            this.bandWzTowar.VisibleIndex = -1;
            this.bandWzTowar.Width = 200;
            // 
            // bandWzRozchody
            // 
            this.bandWzRozchody.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandWzRozchody.AppearanceHeader.Options.UseFont = true;
            this.bandWzRozchody.Caption = "Rozchody";
            this.bandWzRozchody.Columns.Add(this.colWzLp);
            this.bandWzRozchody.Columns.Add(this.colRodzajDokumentu2);
            this.bandWzRozchody.Columns.Add(this.colWzNumer);
            this.bandWzRozchody.Columns.Add(this.colWzData);
            this.bandWzRozchody.Columns.Add(this.colWzKontrahent);
            this.bandWzRozchody.Columns.Add(this.colWzNetto);
            this.bandWzRozchody.Columns.Add(this.colWzBrutto);
            this.bandWzRozchody.Columns.Add(this.colWzWaluta);
            this.bandWzRozchody.Columns.Add(this.colWzKurs);
            this.bandWzRozchody.Columns.Add(this.colWzNettoPLN);
            this.bandWzRozchody.Columns.Add(this.colWzBruttoPLN);
            this.bandWzRozchody.Name = "bandWzRozchody";
            this.bandWzRozchody.VisibleIndex = 0;
            this.bandWzRozchody.Width = 870;
            // 
            // bandWzDodatkowy
            // 
            this.bandWzDodatkowy.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandWzDodatkowy.AppearanceHeader.Options.UseFont = true;
            this.bandWzDodatkowy.Caption = "Rozchody";
            this.bandWzDodatkowy.Name = "bandWzDodatkowy";
            this.bandWzDodatkowy.Visible = false;
            this.bandWzDodatkowy.VisibleIndex = -1;
            this.bandWzDodatkowy.Width = 100;
            // 
            // FZestawienieOperacjiMagazynowych
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.groupMagazyn);
            this.Controls.Add(this.filtr2);
            this.Controls.Add(this.panelGlowny);
            this.Controls.Add(this.tortazoHeader);
            this.Controls.Add(this.btnZamknij);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(960, 480);
            this.Name = "FZestawienieOperacjiMagazynowych";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zestawienie operacji magazynowych";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FZestawienieOperacjiMagazynowych_FormClosing);
            this.Load += new System.EventHandler(this.FZestawienieOperacjiMagazynowych_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtFiltrOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFiltrOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFiltrDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFiltrDo.Properties)).EndInit();
            this.panelGlowny.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabZestawienie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGłównyZestawieniaTowaru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm)).EndInit();
            this.panelEksport.ResumeLayout(false);
            this.tabDokumenty.ResumeLayout(false);
            this.tableDokumenty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDokumentówWZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDokumentówPW)).EndInit();
            this.panelPW.ResumeLayout(false);
            this.panelWZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtr2)).EndInit();
            this.filtr2.ResumeLayout(false);
            this.filtr2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbWybierzMagazyn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMagazyn)).EndInit();
            this.groupMagazyn.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private CommonControls.TortazoButton btnZamknij;
        private CommonControls.TortazoHeader tortazoHeader;
        /// <summary>
        /// Start date of the period. PobierzDane reads it only while filtr2 is on.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtFiltrOd;
        private DevExpress.XtraEditors.DateEdit dtFiltrDo;
        private System.Windows.Forms.Panel panelGlowny;
        private CommonControls.TortazoLinkLabel lnkPoprzedniMiesiac;
        private CommonControls.TortazoLinkLabel lnkBiezacyRok;
        private CommonControls.TortazoLinkLabel lnkBiezacyMiesiac;
        private CommonControls.TortazoLinkLabel lnkWczoraj;
        private CommonControls.TortazoLinkLabel lnkDzisiaj;
        private CommonControls.TortazoLinkLabel lnkBiezacyTydzien;
        private DevExpress.XtraGrid.GridControl gridGłównyZestawieniaTowaru;
        /// <summary>
        /// The per-item summary view. It is the only view whose layout is restored in the
        /// constructor and stored when the form closes.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView oknoZestawieniaTowaruGrupaMiaraIleJestDokumentowWzPwZm;
        private DevExpress.Utils.ImageCollection imageCollection;
        /// <summary>
        /// Its FilterOn state decides whether PobierzDane uses the chosen dates or the wide
        /// all-dates span. Toggling it triggers a reload.
        /// </summary>
        private CommonControls.BorderedFilter filtr2;
        private CommonControls.TortazoLabel lblOd;
        private CommonControls.TortazoLabel lblDo;
        private CommonControls.TortazoButton btnExport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTowarId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTowarNazwa;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIleStraciłem;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIleJestDokumentow;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIleOdnotowano;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colZyskujemy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTracimy;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabZestawienie;
        private DevExpress.XtraTab.XtraTabPage tabDokumenty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIleZyskO;
        /// <summary>
        /// Its EditValue holds the selected warehouse ID. Changing the selection triggers a reload.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cbWybierzMagazyn;
        private System.Windows.Forms.TableLayoutPanel tableDokumenty;
        private DevExpress.XtraGrid.GridControl gridControlPW;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridDokumentówPW;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPwLp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPwNumer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPwData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPwNetto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPwBrutto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPwWaluta;
        private DevExpress.XtraGrid.GridControl gridControlWZ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridDokumentówWZ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWzLp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWzNumer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWzData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWzNetto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWzBrutto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWzWaluta;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colJednostkaMiary;
        private System.Windows.Forms.Panel panelEksport;
        private DevExpress.XtraEditors.GroupControl groupMagazyn;
        private CommonControls.TortazoButton btnPokazPW;
        private CommonControls.TortazoButton btnPokazWZ;
        private System.Windows.Forms.Panel panelPW;
        private CommonControls.TortazoButton btnExportPW;
        private System.Windows.Forms.Panel panelWZ;
        private CommonControls.TortazoButton btnExportWZ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPwKurs;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWzKurs;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandTowar;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGrupa;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandPrzychody;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandRozchody;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRodzajDokumentu2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRodzajDokumentu;
        /// <summary>
        /// Unbound decimal columns. Their values come only from UstawWartoscWPLN through the
        /// CustomUnboundColumnData handlers.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPwNettoPLN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPwBruttoPLN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWzNettoPLN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWzBruttoPLN;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWzTowar;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWzRozchody;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWzKontrahent;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWzDodatkowy;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandPwTowar;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandPwPrzychody;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPwKontrahent;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandPwRozchody;
    }
}
