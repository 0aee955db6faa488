/*
 * Shows a product picker dialog that lists products in a banded grid and lets the user tick
 * several, search, scan barcodes, or add and edit products before confirming. The product list is
 * filtered to one warehouse's stock when one is given, otherwise to all products of category 0.
 * Prices come from a per-product dictionary filled by ZaladujCeny, and UzupelnijCeny copies the
 * price of the chosen sales type into each grid row. For that reason ZaladujCeny must run before
 * OdswiezListe whenever prices may have changed. On confirmation each chosen row is turned into a
 * CMaterial with its full price list and reported through two events. Window size and grid layout
 * are saved to the per-user registry when the dialog closes and restored when it loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonClasses.BarCode;
using CommonClasses.Enums;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DialogsCommon.Helpers;
using Registry;

namespace DialogsCommon
{
    /// <summary>
    /// Modal dialog that ends with DialogResult.OK after a confirmation or a single barcode match,
    /// and Cancel otherwise. The chosen products are handed out only through the WyborMaterialu and
    /// WyborMaterialow events, never through a property.
    /// </summary>
    public class FWyborWieleMaterialow : FBaseForm
    {
        private readonly BarCodeResolver barCodeResolver;
        /// <summary>
        /// Prices grouped by product ID. Selection handlers index this directly, so every listed
        /// product must have an entry; UzupelnijCeny adds zero-price placeholders for products with
        /// no stored prices.
        /// </summary>
        private readonly Dictionary<int, List<CenaTowaru>> cenyTowarow = new Dictionary<int, List<CenaTowaru>>();
        /// <summary>
        /// Customer-specific prices keyed by product ID. RowCellStyle paints price cells blue for
        /// IDs found here and skips the check while this field is null.
        /// </summary>
        private Dictionary<int, CKontrahentCena> cenyKontrahenta;
        /// <summary>
        /// Source of the product rows. Its concrete type depends on whether the constructor got a
        /// warehouse, and Dispose releases it.
        /// </summary>
        private BaseNavigable navigable;
        /// <summary>
        /// Search text passed to the ShowDialog overload. When it is non-empty, OnLoad keeps the
        /// restored find text and column filters.
        /// </summary>
        private string searchFor;
        /// <summary>
        /// Raw price table from the last ZaladujCeny call; cenyTowarow is built from its rows.
        /// </summary>
        private DataTable tabelaCen;
        /// <summary>
        /// The same table object the grid uses as DataSource, set in OdswiezListe. Barcode lookup
        /// and UzupelnijCeny read and write it.
        /// </summary>
        private DataTable tabelaMaterialow;
        private Guid? guidKontrahenta;
        /// <summary>
        /// Backing field for PokazujStanyMinimalneTowarow.
        /// </summary>
        private bool pokazujStanyMinimalneTowarow;

        private BandedGridColumn bandedGridColumnKategoria;
        private BandedGridColumn bandedGridColumnOpis;
        private CommonControls.TortazoButton cancelBtn;
        private CommonControls.TortazoButton btnEdycja;
        private CommonControls.TortazoButton btnNowy;
        private CommonControls.TortazoButton okBtn;
        private BandedGridColumn bandedGridColumnProducent;
        private BandedGridColumn bandedGridColumnStan;
        private IContainer components;
        private GridControl gridControl;
        private BandedGridView bandedGridView;
        private BandedGridColumn bandedGridColumnLp;
        private BandedGridColumn bandedGridColumnZakupuBrutto;
        private BandedGridColumn bandedGridColumnSprzedawany;
        private BandedGridColumn bandedGridColumnNazwa;
        private BandedGridColumn bandedGridColumnJednostka;
        private BandedGridColumn bandedGridColumnPKWIU;
        private BandedGridColumn bandedGridColumnKosztZakupu;
        private BandedGridColumn bandedGridColumnSprzedazyBrutto;
        private BandedGridColumn bandedGridColumnReferencja;
        private BandedGridColumn bandedGridColumnIndeks;
        private ImageComboBoxEdit filtrMagazyn;
        private ImageList imageList;
        private Panel panel2;
        private Panel panel1;
        private RepositoryItemCheckEdit repositoryItemCheckEditSprzedawany;
        private BandedGridColumn bandedGridColumnRodzaj;
        private BandedGridColumn bandedGridColumnKodKreskowy;
        private ImageComboBoxEdit filtrKategoriaCen;
        private LabelControl label1;
        private LabelControl label3;
        private GridBand bandOpis;
        private GridBand bandGridCenyKoszt;
        private GridBand bandGridTowaryBrutto;
        private GridBand bandGridAktywnoscDostep;
        private BandedGridColumn bandedGridColumnAktywnosc;
        private LabelControl labelInformacjaIlosc;
        private CommonControls.TortazoButton historiaBtn;
        private ImageComboBoxEdit cbKolumnaMinimalny;
        private LabelControl label5;
        private BandedGridColumn bandedGridColumnPlu;

        /// <summary>
        /// Builds only the controls. navigable, the prices and barCodeResolver stay unset, and the
        /// list is never filled.
        /// </summary>
        public FWyborWieleMaterialow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// idMagazynu switches to per-warehouse stock listing, rodzajCeny preselects a price type,
        /// and guidKontrahenta is stored.
        /// </summary>
        public FWyborWieleMaterialow(int? idMagazynu, IRodzajCeny rodzajCeny = null, Guid? guidKontrahenta = null)
        {
            InitializeComponent();
            SetGuidKontrahenta(guidKontrahenta);

            // The Typ column gets an editor for CATEGORY values. Adding it to RepositoryItems
            // registers it with this grid.
            bandedGridColumnRodzaj.ColumnEdit = RepositoryHelper.CreateRodzajMaterialuRepositoryItem();
            gridControl.RepositoryItems.Add(bandedGridColumnRodzaj.ColumnEdit);

            if (idMagazynu.HasValue)
            {
                // Warehouse mode reads stock from STANMAGAZYNU, shows the producer column and
                // shows the filter panel.
                navigable = new NavBDMaterialyWMagazynie();
                // The page size covers every row, so FirstPage returns the whole list. Barcode
                // lookup and tick scanning assume the table holds every product.
                navigable.PageSize = int.MaxValue;
                // The filter is built by interpolating the int, so a warehouse ID of 3 gives the
                // text IDMAGAZYNU = 3.
                navigable.SetPermanentUserFilter($"IDMAGAZYNU = {idMagazynu}");
                bandedGridColumnProducent.Visible = true;
                bandedGridColumnStan.FieldName = @"STANMAGAZYNU";
                panel1.Visible = true;
            }
            else
            {
                // Without a warehouse, all products of category 0 are listed, stock is read from
                // STAN, and the filter panel stays hidden.
                navigable = new NavBDMaterialy(true, false);
                navigable.PageSize = int.MaxValue;
                navigable.SetPermanentUserFilter(@"CATEGORY = 0");
                bandedGridColumnProducent.Visible = false;
                bandedGridColumnStan.FieldName = @"STAN";
                panel1.Visible = false;
            }

            // Prices must be loaded before the list, because filling the price columns reads
            // cenyTowarow.
            ZaladujCeny();
            OdswiezListe();
            // Cancel is the default result, so closing by any route other than a confirmation
            // reports no choice.
            DialogResult = DialogResult.Cancel;
            // Stock decimals follow the configured quantity precision. For example, a setting of 3
            // gives N3, and 12.5 shows with three decimals.
            bandedGridColumnStan.DisplayFormat.FormatString = $"N{CCommonSettings.MiejscPoPrzecinkuIlosc}";

            // Each barcode type enabled in settings is routed to KodKreskowyOdczytany; types that
            // are not enabled are never registered.
            barCodeResolver = new BarCodeResolver(null);
            if (CCommonSettings.BarCodeEnabledUPC)
                barCodeResolver.RegisterForCode(BarCodeType.UPC, KodKreskowyOdczytany, null);
            if (CCommonSettings.BarCodeEnabledEAN8)
                barCodeResolver.RegisterForCode(BarCodeType.EAN8, KodKreskowyOdczytany, null);
            if (CCommonSettings.BarCodeEnabledEAN13)
                barCodeResolver.RegisterForCode(BarCodeType.EAN13, KodKreskowyOdczytany, null);
            if (CCommonSettings.BarCodeEnabledCode128)
                barCodeResolver.RegisterForCode(BarCodeType.Code128, KodKreskowyOdczytany, null);

            // Can throw when no warehouse is active or several are marked default; see
            // ZaladujMagazyny.
            ZaladujMagazyny();
            // Order matters. Until now filtrKategoriaCen holds the designer value 0, not an
            // IRodzajCeny, so the UzupelnijCeny call inside OdswiezListe does nothing. Setting the
            // price type here raises EditValueChanged, and that fills the price columns on the
            // loaded table.
            ZaladujRodzajeCen(rodzajCeny);

            // This overrides the default warehouse chosen in ZaladujMagazyny with the caller's
            // value, which may be null when no warehouse was given.
            filtrMagazyn.EditValue = idMagazynu;

            // Rewrites the band caption from the caller's object, after UzupelnijCeny set it from
            // the cached entry.
            if (rodzajCeny != null)
                bandGridTowaryBrutto.Caption = "Rodzaj ceny - " + rodzajCeny.Nazwa + " (Gdy brak ceny tego rodzaju, zostanie przyjęta ta Domyślna)";
        }

        private Guid? GetGuidKontrahenta()
        {
            return guidKontrahenta;
        }

        private void SetGuidKontrahenta(Guid? guid)
        {
            guidKontrahenta = guid;
        }

        /// <summary>
        /// Read each time a stock cell is painted. Setting it only stores the value and does not
        /// repaint the grid.
        /// </summary>
        public bool PokazujStanyMinimalneTowarow
        {
            get { return pokazujStanyMinimalneTowarow; }
            set { pokazujStanyMinimalneTowarow = value; }
        }

        /// <summary>
        /// Raised once per confirmation with every chosen product, each carrying all of its stored
        /// prices.
        /// </summary>
        public event EventHandler<WyborMaterialowEventArgs> WyborMaterialow;

        /// <summary>
        /// Raised once for each chosen product, with Key set to Return.
        /// </summary>
        public event EventHandler<WyborMaterialuEventArgs> WyborMaterialu;

        protected override void Dispose(bool disposing)
        {
            // The navigator is disposed even on finalizer-path calls, and it is set to null so
            // repeated calls skip it.
            if (disposing && (components != null))
                components.Dispose();
            if (navigable != null)
            {
                navigable.Dispose();
                navigable = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wraps one row so that the single-row and ticked-rows paths share the batch event code.
        /// </summary>
        private void ZglosWyborMaterialow(DataRow row)
        {
            ZglosWyborMaterialow(new[] { row });
        }

        private void ZglosWyborMaterialow(IEnumerable<DataRow> rows)
        {
            // With no subscribers nothing is built, so no CMaterial objects are created.
            if (WyborMaterialow == null)
                return;

            // RodzajCeny is null when the filter holds no IRodzajCeny.
            WyborMaterialowEventArgs args = new WyborMaterialowEventArgs();
            args.RodzajCeny = filtrKategoriaCen.EditValue as IRodzajCeny;
            foreach (DataRow row in rows)
            {
                // The product is built from the row's columns, and its price list is then appended
                // from cenyTowarow.
                CMaterial mat = CMaterial.UtworzDokument(row);
                // Precondition: cenyTowarow has a key for mat.Id, otherwise the indexer throws.
                mat.Ceny.AddRange(cenyTowarow[mat.Id]);
                args.Materialy.Add(mat);
            }

            WyborMaterialow(this, args);
        }

        /// <summary>
        /// Single-product counterpart of ZglosWyborMaterialow, with the same requirement that
        /// cenyTowarow has a key for the product.
        /// </summary>
        private void ZglosWyborMaterialu(DataRow row)
        {
            if (WyborMaterialu == null)
                return;

            CMaterial mat = CMaterial.UtworzDokument(row);
            mat.Ceny.AddRange(cenyTowarow[mat.Id]);

            WyborMaterialuEventArgs args = new WyborMaterialuEventArgs(mat)
            {
                RodzajCeny = filtrKategoriaCen.EditValue as IRodzajCeny,
                Key = Keys.Return,
            };
            WyborMaterialu(this, args);
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnEdycja_Click(object sender, EventArgs e)
        {
            // A negative handle is not a data row, so there is nothing to edit.
            if (bandedGridView.FocusedRowHandle < 0)
                return;

            // A new editor is resolved for each click and disposed when the using block ends.
            using (Resolvable<IEdycjaTowaru> edycja = DependencyContainer.Resolve<IEdycjaTowaru>())
            {
                int idMaterialu = (int)bandedGridView.GetDataRow(bandedGridView.FocusedRowHandle)[@"ID"];
                edycja.Instance.EdytujTowar(idMaterialu, false);
                if (edycja.Instance.ShowDialog(this) == DialogResult.OK)
                {
                    // Prices reload before the list, so edited prices appear in the price columns.
                    ZaladujCeny();
                    OdswiezListe();

                    // After reloading, focus is moved back to the edited product. The search walks
                    // visible rows only, so if the find filter hides that product, focus stays
                    // where the grid puts it.
                    int visibleRow = 0;
                    int rowHandle = bandedGridView.GetVisibleRowHandle(visibleRow);
                    while (rowHandle != GridControl.InvalidRowHandle)
                    {
                        if ((int)bandedGridView.GetDataRow(rowHandle)[@"ID"] == idMaterialu)
                        {
                            bandedGridView.FocusedRowHandle = rowHandle;
                            return;
                        }
                        // Past the last visible row the handle becomes InvalidRowHandle, which
                        // ends the loop.
                        visibleRow = bandedGridView.GetNextVisibleRow(visibleRow);
                        rowHandle = bandedGridView.GetVisibleRowHandle(visibleRow);
                    }
                }
            }
        }

        private void historiaBtn_Click(object sender, EventArgs e)
        {
            // The click is ignored without the TOWARY-EDYCJA right, even though OnLoad already
            // disables the button for such users.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(@"TOWARY-EDYCJA"))
                return;

            if (bandedGridView.FocusedRowHandle >= 0)
            {
                // Only the product's Id is passed on to the history view.
                CMaterial mat = CMaterial.UtworzDokument(bandedGridView.GetDataRow(bandedGridView.FocusedRowHandle));
                using (Resolvable<IHistoriaTowaru> tw = DependencyContainer.Resolve<IHistoriaTowaru>())
                {
                    tw.Instance.ShowHistory(mat.Id);
                }
            }
        }

        private void btnNowy_Click(object sender, EventArgs e)
        {
            using (Resolvable<IEdycjaTowaru> edycja = DependencyContainer.Resolve<IEdycjaTowaru>())
            {
                // null opens a blank product, unlike the barcode path, which passes the scanned
                // code.
                edycja.Instance.NowyIndeksTowaru(null);
                if (edycja.Instance.ShowDialog(this) == DialogResult.OK)
                {
                    // Ticks are recorded before reloading, because OdswiezListe resets every
                    // checkbox to false.
                    List<int> selectedIds = new List<int>();
                    foreach (DataRow row in ((DataTable)gridControl.DataSource).Rows)
                    {
                        // The direct bool cast relies on OdswiezListe having set every row of this
                        // column to false.
                        if ((bool)row[@"checkbox"])
                            selectedIds.Add((int)row[@"ID"]);
                    }

                    ZaladujCeny();
                    OdswiezListe();

                    // Ticks are restored by ID, so the new product starts unticked because its ID
                    // was not in the list.
                    foreach (DataRow row in ((DataTable)gridControl.DataSource).Rows)
                    {
                        int id = (int)row[@"ID"];
                        if (selectedIds.Contains(id))
                            row[@"checkbox"] = true;
                    }

                    // The find panel is set to the new product's name, so the list shows it
                    // together with any other rows whose text matches.
                    bandedGridView.ApplyFindFilter(edycja.Instance.Material.Nazwa);
                }
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            Zatwierdz();
        }

        /// <summary>
        /// Called for each painted cell. Only the two price columns and the stock column are
        /// restyled.
        /// </summary>
        private void bandedGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if ((e.Column == bandedGridColumnSprzedazyBrutto) || (e.Column == bandedGridColumnZakupuBrutto))
            {
                DataRow row = bandedGridView.GetDataRow(e.RowHandle);
                if (row != null)
                {
                    int id = DataGettingHelper.ToInt(row[@"ID"]);
                    // Blue text marks products that have a customer-specific price.
                    if ((cenyKontrahenta != null) && cenyKontrahenta.ContainsKey(id))
                        e.Appearance.ForeColor = Color.DodgerBlue;
                }
            }
            else if ((e.Column == bandedGridColumnStan) && (PokazujStanyMinimalneTowarow))
            {
                DataRow row = bandedGridView.GetDataRow(e.RowHandle);
                if (row != null)
                {
                    // Both values are rounded to 6 places before comparing. For example, a stock
                    // of 4.9999999 against a minimum of 5 rounds to 5.000000 and is not
                    // highlighted.
                    decimal stan = DataGettingHelper.ToDecimalRounded(row[@"STAN"], 6);
                    decimal min = DataGettingHelper.ToDecimalRounded(row[@"STANMINIMALNY"], 6);
                    if (stan < min)
                        e.Appearance.BackColor = Color.LightGoldenrodYellow;
                }
            }
        }

        private void bandedGridView_DoubleClick(object sender, EventArgs e)
        {
            // The handler takes object, so the sender is type-checked before the hit test.
            if (sender is GridView)
            {
                GridView view = (GridView)sender;
                // Hit-testing limits confirmation to double-clicks on a data cell; clicks on
                // headers, the find panel or empty space do nothing.
                Point p = ((BaseView)view).GridControl.PointToClient(Control.MousePosition);
                GridHitInfo info = view.CalcHitInfo(new Point(p.X, p.Y));
                if (info.InRowCell)
                    Zatwierdz();
            }
        }

        /// <summary>
        /// Keeps the edit button off whenever focus is not on a data row, for example when the find
        /// filter leaves the list empty.
        /// </summary>
        private void bandedGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (bandedGridView.FocusedRowHandle >= 0)
            {
                // Editing is tied to the TOWARY-USUWANIE permission here, the same check OnLoad
                // uses.
                btnEdycja.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(@"TOWARY-USUWANIE");
                return;
            }

            btnEdycja.Enabled = false;
        }

        private void FWyborWieleMaterialow_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key press goes to the barcode resolver, which calls KodKreskowyOdczytany when
            // it recognises a complete code of a registered type.
            barCodeResolver.ProcessKey(e);
        }

        private void FWyborWieleMaterialow_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter confirms on KeyUp rather than KeyDown, so the KeyDown is first handed to the
            // barcode resolver.
            if (e.KeyCode == Keys.Return)
                Zatwierdz();
            // Escape cancels the same way the Anuluj button does.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Refills the price columns whenever the price type changes, including when
        /// ZaladujRodzajeCen sets it from code.
        /// </summary>
        private void filtrKategoriaCen_EditValueChanged(object sender, EventArgs e)
        {
            UzupelnijCeny();
        }

        private void cbKolumnaMinimalny_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The indexes match the item values 0, 1 and 2 set in the designer: no filter, stock
            // above the minimum, stock at or below the minimum.
            if (cbKolumnaMinimalny.SelectedIndex == 0)
            {
                // Columns is looked up by the field name the constructor assigned, so clearing the
                // filter works in both modes.
                bandedGridView.Columns[bandedGridColumnStan.FieldName].ClearFilter();
            }
            else if (cbKolumnaMinimalny.SelectedIndex == 1)
            {
                bandedGridView.Columns[bandedGridColumnStan.FieldName].FilterInfo = new ColumnFilterInfo(@"[STANMAGAZYNU] > [STANMINIMALNY]");
            }
            else if (cbKolumnaMinimalny.SelectedIndex == 2)
            {
                bandedGridView.Columns[bandedGridColumnStan.FieldName].FilterInfo = new ColumnFilterInfo(@"[STANMAGAZYNU] <= [STANMINIMALNY]");
            }
        }

        /// <summary>
        /// Settings are saved before the base handlers run, so they are stored on every close
        /// route.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            ZapiszUstawienia();
            base.OnClosing(e);
        }

        /// <summary>
        /// Buttons are enabled from the user's rights. The window size comes from the per-user
        /// registry, falling back to the current size, and then the saved grid layout is restored.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            btnNowy.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(@"TOWARY-DODAWANIE");
            btnEdycja.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(@"TOWARY-USUWANIE");
            historiaBtn.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(@"TOWARY-EDYCJA");

            using (VirtualRegistry reg = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                Width = reg.GetInt(@"Width", Width);
                Height = reg.GetInt(@"Height", Height);
            }
            // Uses the same key that ZapiszUstawienia stores under.
            GridLayoutHelper.RestoreLayout(bandedGridView, @"wielemat-grid-layout", null);
            // A restored layout can carry a saved find text and column filters. They are cleared
            // unless the caller passed a search text through ShowDialog.
            if (string.IsNullOrEmpty(searchFor))
            {
                bandedGridView.ApplyFindFilter(null);
                bandedGridView.ActiveFilter.Clear();
            }

            // For example, a 1920x1040 working area and a 1184x441 form give a location of (368,
            // 299), because integer division drops the half pixel.
            Size screenResolution = Screen.PrimaryScreen.WorkingArea.Size;
            // StartPosition is Manual, so the form is centred here on the primary screen's working
            // area, after the saved size has been applied.
            Location = new Point((screenResolution.Width - Width) / 2, (screenResolution.Height - Height) / 2);
        }

        /// <summary>
        /// Runs after the form is on screen. The find panel is forced visible, and then
        /// GridSearchPanelHelper.FixSearchPanel is applied to it.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            bandedGridView.ShowFindPanel();
            bandedGridView.OptionsFind.AlwaysVisible = true;
            GridSearchPanelHelper.FixSearchPanel(this, bandedGridView);
        }

        /// <summary>
        /// Opens the dialog with a preset search text.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window window, string searchFor)
        {
            this.searchFor = searchFor;
            // The filter is applied before showing; OnLoad keeps it because searchFor is set.
            bandedGridView.ApplyFindFilter(searchFor);
            return base.ShowDialog(window);
        }

        private void KodKreskowyOdczytany(string kod)
        {
            // The number of rows with exactly this code decides the outcome. With 0 the product
            // editor opens, prefilled with the code. With 1 the product is reported and the dialog
            // closes. With more than 1 the grid is only narrowed to those rows.
            int count = tabelaMaterialow.Rows.OfType<DataRow>().Count(row => row[@"KOD"].ToString() == kod);

            if (count == 0)
            {
                using (Resolvable<IEdycjaTowaru> edycja = DependencyContainer.Resolve<IEdycjaTowaru>())
                {
                    // The scanned code prefills the new product.
                    edycja.Instance.NowyIndeksTowaru(kod);
                    if (edycja.Instance.ShowDialog(this) == DialogResult.OK)
                    {
                        // After saving, prices and list are reloaded and the grid is narrowed to
                        // the scanned code.
                        ZaladujCeny();
                        OdswiezListe();
                        bandedGridView.ApplyFindFilter(kod);
                    }
                }
            }
            else if (count == 1)
            {
                // Finds the one matching row. Ticked rows are ignored, so a successful scan
                // reports only the scanned product.
                for (int i = 0; i < tabelaMaterialow.Rows.Count; i++)
                    if (tabelaMaterialow.Rows[i][@"KOD"].ToString() == kod)
                    {
                        bandedGridView.ApplyFindFilter(kod);
                        // Both events are raised in the same order as when a single row is
                        // confirmed.
                        ZglosWyborMaterialu(tabelaMaterialow.Rows[i]);
                        ZglosWyborMaterialow(tabelaMaterialow.Rows[i]);
                        DialogResult = DialogResult.OK;
                        Close();
                        // The beep plays after Close, as confirmation that the scan picked a
                        // product.
                        SystemSounds.Beep.Play();
                        return;
                    }
            }
            else if (count > 1)
            {
                // Several rows share the code, so the user picks among them and nothing is
                // reported yet.
                bandedGridView.ApplyFindFilter(kod);
            }
        }

        /// <summary>
        /// Reloads every row from navigable, clears all ticks and replaces the grid DataSource. The
        /// price columns are filled from cenyTowarow as it stands at that moment.
        /// </summary>
        private void OdswiezListe()
        {
            // With PageSize at int.MaxValue, the first page is the whole list.
            DataTable tabela = navigable.FirstPage();

            // The checkbox column is added only if the returned table lacks it, then every row
            // starts unticked.
            if (!tabela.Columns.Contains(@"checkbox"))
                tabela.Columns.Add(@"checkbox", typeof(bool));

            foreach (DataRow row in tabela.Rows)
                row[@"checkbox"] = false;

            // Upper-cased names let lookups such as "ID", "KOD" and "STAN" match whatever casing
            // the query returns.
            NazwyKolumnWielkimiLiterami(tabela);
            // The grid and tabelaMaterialow share one table, so values written by UzupelnijCeny
            // appear in the grid directly.
            gridControl.DataSource = tabela;
            tabelaMaterialow = tabela;
            UzupelnijCeny();
        }

        /// <summary>
        /// Renames each column in place, for example Kod becomes KOD, and the data is kept.
        /// </summary>
        private void NazwyKolumnWielkimiLiterami(DataTable tabela)
        {
            foreach (DataColumn col in tabela.Columns)
                col.ColumnName = col.ColumnName.ToUpperInvariant();
        }

        /// <summary>
        /// Gets the prices of all products in one DajCeny call and groups them by IdTowaru in row
        /// order. For example, rows for products 5, 7 and 5 give key 5 two entries and key 7 one
        /// entry.
        /// </summary>
        private void ZaladujCeny()
        {
            using (NavBDMaterialyCeny ceny = new NavBDMaterialyCeny())
            {
                // The dictionary is rebuilt from scratch, which also drops placeholder entries
                // added by UzupelnijCeny.
                cenyTowarow.Clear();

                tabelaCen = ceny.DajCeny();

                foreach (CenaTowaru cena in tabelaCen.Rows.OfType<DataRow>().Select(CenaTowaru.UtworzDokument))
                {
                    if (!cenyTowarow.ContainsKey(cena.IdTowaru))
                        cenyTowarow.Add(cena.IdTowaru, new List<CenaTowaru>());

                    cenyTowarow[cena.IdTowaru].Add(cena);
                }
            }

            // The quantity info label is hidden on every price reload.
            bool widoczna = false;
            labelInformacjaIlosc.Visible = widoczna;
        }

        /// <summary>
        /// Lists active warehouses ordered by name, with each item's value set to the warehouse ID.
        /// </summary>
        private void ZaladujMagazyny()
        {
            List<IMagazyn> magazyny = DatabaseCache.Cache.Magazyny;

            filtrMagazyn.Properties.Items.Clear();
            foreach (IMagazyn magazyn in magazyny.Where(m => m.Aktywny).OrderBy(m => m.Nazwa))
            {
                filtrMagazyn.Properties.Items.Add(new ImageComboBoxItem(magazyn.Nazwa, magazyn.ID));
            }

            // SingleOrDefault throws if more than one warehouse is marked default. The fallback
            // First throws if no warehouse is active.
            IMagazyn magDomyslny = magazyny.SingleOrDefault(m => m.Domyslny);
            // The default warehouse wins whether or not it is active. Without one, the
            // alphabetically first active warehouse is chosen.
            filtrMagazyn.EditValue = magDomyslny?.ID ?? magazyny.Where(m => m.Aktywny).OrderBy(m => m.Nazwa).First().ID;
        }

        /// <summary>
        /// Lists only active types whose Grupa is Sprzedaż, ordered by LP, with the IRodzajCeny
        /// object itself as the item value.
        /// </summary>
        private void ZaladujRodzajeCen(IRodzajCeny wybranyRodzaj)
        {
            List<IRodzajCeny> rodzajeCen = DatabaseCache.Cache.RodzajeCen;

            filtrKategoriaCen.Properties.Items.Clear();
            foreach (IRodzajCeny rodzajCeny in rodzajeCen.Where(r => r.Grupa == @"Sprzedaż" && r.Aktywny).OrderBy(r => r.LP))
            {
                filtrKategoriaCen.Properties.Items.Add(new ImageComboBoxItem(rodzajCeny.Nazwa, rodzajCeny));
            }

            // A caller-supplied price type is matched by ID against the cache; otherwise the
            // configured default sales type is matched by Guid. If neither is found, the first
            // active type by LP is used.
            IRodzajCeny rdDomyslny = wybranyRodzaj != null ? rodzajeCen.SingleOrDefault(r => r.ID == wybranyRodzaj.ID) : rodzajeCen.SingleOrDefault(r => r.Guid == CCommonSettings.DomyslnyRodzajCenySprzedazy);
            // The fallback searches all active types, not only the Sprzedaż group, so
            // UzupelnijCeny's non-sales branch can apply to it.
            filtrKategoriaCen.EditValue = rdDomyslny ?? rodzajeCen.Where(r => r.Aktywny).OrderBy(r => r.LP).First();
        }

        /// <summary>
        /// Mirrors OnLoad: the size goes to the per-user registry and the layout goes under the
        /// same key that OnLoad restores from.
        /// </summary>
        private void ZapiszUstawienia()
        {
            using (VirtualRegistry reg = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                reg.SetInt(@"Width", Width);
                reg.SetInt(@"Height", Height);
            }
            GridLayoutHelper.StoreLayout(bandedGridView, @"wielemat-grid-layout");
        }

        /// <summary>
        /// Shared by the OK button, the Enter key and a double-click on a cell.
        /// </summary>
        private void Zatwierdz()
        {
            // Events are raised before closing, while the grid and its rows are still intact.
            WybierzZaznaczone();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Writes the net and gross price of the chosen type and the purchase net price into each
        /// row of the current table. It does nothing while the filter holds no IRodzajCeny.
        /// </summary>
        private void UzupelnijCeny()
        {
            if (filtrKategoriaCen.EditValue is IRodzajCeny ceny)
            {
                bandGridTowaryBrutto.Caption = "Rodzaj ceny - " + ceny.Nazwa + " (Gdy brak ceny tego rodzaju, zostanie przyjęta ta Domyślna)";
                // Every row of the current table is rewritten on each call, so each call is one
                // pass over all products.
                foreach (DataRow row in tabelaMaterialow.Rows)
                {
                    int id = DataGettingHelper.ToInt(row[@"ID"]);
                    if (!cenyTowarow.ContainsKey(id))
                    {
                        // Products with no stored prices get zero purchase and sales prices at 23%
                        // VAT, so later lookups and selection always find an entry.
                        CenaTowaru def = new CenaTowaru
                        {
                            GuidRodzajuCeny = CCommonSettings.DomyslnyRodzajCenySprzedazy,
                            Netto = decimal.Zero,
                            Brutto = decimal.Zero,
                            StawkaVat = 23,
                            IdTowaru = id,
                        };
                        CenaTowaru zakupu = new CenaTowaru
                        {
                            GuidRodzajuCeny = CCommonSettings.DomyslnyRodzajCenyZakupu,
                            Netto = decimal.Zero,
                            Brutto = decimal.Zero,
                            StawkaVat = 23,
                            IdTowaru = id,
                        };
                        // Placeholder list order is purchase first, then sales. ZaladujCeny drops
                        // these placeholders on the next reload.
                        cenyTowarow.Add(id, new List<CenaTowaru>() { zakupu, def });
                    }

                    CenaTowaru cena;
                    // Only sales-group types are listed in the filter, and for those the price of
                    // the chosen type is shown, or the default sales type when it has none.
                    if (ceny.Grupa == @"Sprzedaż")
                        cena = cenyTowarow[id].FirstOrDefault(c => c.GuidRodzajuCeny == ceny.Guid) ?? cenyTowarow[id].FirstOrDefault(c => c.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenySprzedazy);
                    else
                        cena = cenyTowarow[id].FirstOrDefault(c => c.GuidRodzajuCeny == ceny.Guid);

                    // A missing price shows as zero instead of leaving the cell empty.
                    if (cena == null)
                    {
                        cena = new CenaTowaru
                        {
                            GuidRodzajuCeny = CCommonSettings.DomyslnyRodzajCenySprzedazy,
                            Netto = decimal.Zero,
                            Brutto = decimal.Zero,
                            StawkaVat = 23,
                            IdTowaru = id,
                        };
                    }
                    // The table must already have columns named CENANETTO, CENMABRUTTO and
                    // CENAZAKNETTO, or these writes throw.
                    row[@"CENANETTO"] = cena.Netto;
                    row[@"CENMABRUTTO"] = cena.Brutto;

                    // Purchase net always comes from the default purchase type, whatever the
                    // filter holds. For example, a product with only a sales price of type A shows
                    // zero here.
                    CenaTowaru zakBrutto = cenyTowarow[id].FirstOrDefault(c => c.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenyZakupu);
                    if (zakBrutto == null)
                    {
                        zakBrutto = new CenaTowaru
                        {
                            GuidRodzajuCeny = CCommonSettings.DomyslnyRodzajCenyZakupu,
                            Netto = decimal.Zero,
                            Brutto = decimal.Zero,
                            StawkaVat = 23,
                            IdTowaru = id,
                        };
                    }
                    row[@"CENAZAKNETTO"] = zakBrutto.Netto;
                }
            }
        }

        private void WybierzZaznaczone()
        {
            // Ticks are read from the whole table, including rows hidden by the find text or
            // column filters.
            List<DataRow> zaznaczoneWiersze = ((DataTable)gridControl.DataSource).Rows.OfType<DataRow>().Where(r => DataGettingHelper.ToBool(r[@"checkbox"])).ToList();

            // With nothing ticked, the focused row is used. With no focused data row, no event is
            // raised, but the dialog still closes with OK.
            if (zaznaczoneWiersze.Count == 0)
            {
                if (bandedGridView.FocusedRowHandle >= 0)
                {
                    DataRow wiersz = bandedGridView.GetDataRow(bandedGridView.FocusedRowHandle);
                    ZglosWyborMaterialu(wiersz);
                    ZglosWyborMaterialow(wiersz);
                }
            }
            else
            {
                // Each ticked row raises the single-item event, then all ticked rows go out
                // together in one batch event.
                foreach (DataRow row in zaznaczoneWiersze)
                    ZglosWyborMaterialu(row);
                ZglosWyborMaterialow(zaznaczoneWiersze);
            }
        }

        /// <summary>
        /// Builds the grid with four bands, the top filter panel and the bottom button panel, and
        /// wires every event handler used above. Those handlers therefore fire only after this
        /// call, and filtrKategoriaCen starts with the int 0 as its value.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FWyborWieleMaterialow));
            imageList = new System.Windows.Forms.ImageList(components);
            okBtn = new CommonControls.TortazoButton();
            cancelBtn = new CommonControls.TortazoButton();
            panel2 = new System.Windows.Forms.Panel();
            historiaBtn = new CommonControls.TortazoButton();
            btnEdycja = new CommonControls.TortazoButton();
            btnNowy = new CommonControls.TortazoButton();
            gridControl = new DevExpress.XtraGrid.GridControl();
            bandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            bandOpis = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumnLp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumnRodzaj = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumnSprzedawany = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemCheckEditSprzedawany = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            bandedGridColumnNazwa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumnKategoria = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumnOpis = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumnReferencja = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumnJednostka = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumnPKWIU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumnStan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumnProducent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandGridCenyKoszt = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumnKosztZakupu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandGridTowaryBrutto = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumnSprzedazyBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumnZakupuBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandGridAktywnoscDostep = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumnIndeks = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumnKodKreskowy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumnAktywnosc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            panel1 = new System.Windows.Forms.Panel();
            cbKolumnaMinimalny = new DevExpress.XtraEditors.ImageComboBoxEdit();
            label5 = new DevExpress.XtraEditors.LabelControl();
            labelInformacjaIlosc = new DevExpress.XtraEditors.LabelControl();
            label3 = new DevExpress.XtraEditors.LabelControl();
            filtrKategoriaCen = new DevExpress.XtraEditors.ImageComboBoxEdit();
            label1 = new DevExpress.XtraEditors.LabelControl();
            filtrMagazyn = new DevExpress.XtraEditors.ImageComboBoxEdit();
            bandedGridColumnPlu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bandedGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEditSprzedawany)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cbKolumnaMinimalny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(filtrKategoriaCen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(filtrMagazyn.Properties)).BeginInit();
            SuspendLayout();
            // 
            // imageList
            // 
            imageList.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream"));
            imageList.TransparentColor = Color.White;
            imageList.Images.SetKeyName(0, "");
            imageList.Images.SetKeyName(1, "");
            imageList.Images.SetKeyName(2, "");
            // 
            // okBtn
            // 
            okBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okBtn.Location = new Point(1022, 7);
            okBtn.Name = "okBtn";
            okBtn.Size = new Size(75, 25);
            okBtn.TabIndex = 16;
            okBtn.Text = "OK";
            okBtn.Click += okBtn_Click;
            // 
            // cancelBtn
            // 
            cancelBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelBtn.Location = new Point(1103, 7);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Size = new Size(75, 25);
            cancelBtn.TabIndex = 17;
            cancelBtn.Text = "&Anuluj";
            cancelBtn.Click += cancelBtn_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(historiaBtn);
            panel2.Controls.Add(btnEdycja);
            panel2.Controls.Add(btnNowy);
            panel2.Controls.Add(cancelBtn);
            panel2.Controls.Add(okBtn);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 401);
            panel2.Name = "panel2";
            panel2.Size = new Size(1184, 40);
            panel2.TabIndex = 19;
            // 
            // historiaBtn
            // 
            historiaBtn.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("historiaBtn.ImageOptions.Image"));
            historiaBtn.Location = new Point(219, 7);
            historiaBtn.Name = "historiaBtn";
            historiaBtn.Size = new Size(100, 25);
            historiaBtn.TabIndex = 21;
            historiaBtn.Text = "&Historia";
            historiaBtn.Click += historiaBtn_Click;
            // 
            // btnEdycja
            // 
            btnEdycja.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("btnEdycja.ImageOptions.Image"));
            btnEdycja.Location = new Point(113, 7);
            btnEdycja.Name = "btnEdycja";
            btnEdycja.Size = new Size(100, 25);
            btnEdycja.TabIndex = 20;
            btnEdycja.Text = "&Edytuj";
            btnEdycja.Click += btnEdycja_Click;
            // 
            // btnNowy
            // 
            btnNowy.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("btnNowy.ImageOptions.Image"));
            btnNowy.Location = new Point(7, 7);
            btnNowy.Name = "btnNowy";
            btnNowy.Size = new Size(100, 25);
            btnNowy.TabIndex = 19;
            btnNowy.Text = "&Nowy (F2)";
            btnNowy.Click += btnNowy_Click;
            // 
            // gridControl
            // 
            gridControl.Cursor = Cursors.Default;
            gridControl.Dock = DockStyle.Fill;
            gridControl.Location = new Point(0, 88);
            gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            gridControl.MainView = bandedGridView;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEditSprzedawany });
            gridControl.Size = new Size(1184, 313);
            gridControl.TabIndex = 20;
            gridControl.ViewCollection.AddRange(new BaseView[] { bandedGridView });
            // 
            // bandedGridView
            // 
            bandedGridView.Bands.AddRange(new GridBand[] { bandOpis, bandGridCenyKoszt, bandGridTowaryBrutto, bandGridAktywnoscDostep });
            bandedGridView.Columns.AddRange(new BandedGridColumn[] { bandedGridColumnLp, bandedGridColumnSprzedawany, bandedGridColumnNazwa, bandedGridColumnReferencja, bandedGridColumnJednostka, bandedGridColumnPKWIU, bandedGridColumnStan, bandedGridColumnProducent, bandedGridColumnKosztZakupu, bandedGridColumnSprzedazyBrutto, bandedGridColumnZakupuBrutto, bandedGridColumnIndeks, bandedGridColumnKategoria, bandedGridColumnOpis, bandedGridColumnRodzaj, bandedGridColumnKodKreskowy, bandedGridColumnAktywnosc, bandedGridColumnPlu });
            bandedGridView.GridControl = gridControl;
            bandedGridView.Name = "bandedGridView";
            bandedGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            bandedGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            bandedGridView.OptionsBehavior.AllowIncrementalSearch = true;
            bandedGridView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            bandedGridView.OptionsDetail.EnableMasterViewMode = false;
            bandedGridView.OptionsFind.AlwaysVisible = true;
            bandedGridView.OptionsFind.FindDelay = 200;
            bandedGridView.OptionsFind.ShowCloseButton = false;
            bandedGridView.OptionsView.ColumnAutoWidth = false;
            bandedGridView.OptionsView.ShowGroupPanel = false;
            bandedGridView.RowHeight = 25;
            bandedGridView.RowCellStyle += bandedGridView_RowCellStyle;
            bandedGridView.FocusedRowChanged += bandedGridView_FocusedRowChanged;
            bandedGridView.DoubleClick += bandedGridView_DoubleClick;
            // 
            // bandOpis
            // 
            bandOpis.Columns.Add(bandedGridColumnLp);
            bandOpis.Columns.Add(bandedGridColumnRodzaj);
            bandOpis.Columns.Add(bandedGridColumnSprzedawany);
            bandOpis.Columns.Add(bandedGridColumnNazwa);
            bandOpis.Columns.Add(bandedGridColumnKategoria);
            bandOpis.Columns.Add(bandedGridColumnOpis);
            bandOpis.Columns.Add(bandedGridColumnReferencja);
            bandOpis.Columns.Add(bandedGridColumnJednostka);
            bandOpis.Columns.Add(bandedGridColumnPKWIU);
            bandOpis.Columns.Add(bandedGridColumnStan);
            bandOpis.Columns.Add(bandedGridColumnProducent);
            bandOpis.Name = "bandOpis";
            bandOpis.VisibleIndex = 0;
            bandOpis.Width = 940;
            // 
            // bandedGridColumnLp
            // 
            bandedGridColumnLp.AppearanceCell.Options.UseTextOptions = true;
            bandedGridColumnLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnLp.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnLp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnLp.Caption = "LP";
            bandedGridColumnLp.DisplayFormat.FormatString = "{0:#}";
            bandedGridColumnLp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            bandedGridColumnLp.FieldName = "ID";
            bandedGridColumnLp.Name = "bandedGridColumnLp";
            bandedGridColumnLp.OptionsColumn.AllowEdit = false;
            bandedGridColumnLp.OptionsColumn.ReadOnly = true;
            bandedGridColumnLp.Visible = true;
            bandedGridColumnLp.Width = 65;
            // 
            // bandedGridColumnRodzaj
            // 
            bandedGridColumnRodzaj.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnRodzaj.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnRodzaj.Caption = "Typ";
            bandedGridColumnRodzaj.FieldName = "CATEGORY";
            bandedGridColumnRodzaj.Name = "bandedGridColumnRodzaj";
            bandedGridColumnRodzaj.OptionsColumn.AllowEdit = false;
            bandedGridColumnRodzaj.OptionsColumn.ReadOnly = true;
            bandedGridColumnRodzaj.Visible = true;
            // 
            // bandedGridColumnSprzedawany
            // 
            bandedGridColumnSprzedawany.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnSprzedawany.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnSprzedawany.Caption = "Wybór";
            bandedGridColumnSprzedawany.ColumnEdit = repositoryItemCheckEditSprzedawany;
            bandedGridColumnSprzedawany.FieldName = "checkbox";
            bandedGridColumnSprzedawany.Name = "bandedGridColumnSprzedawany";
            bandedGridColumnSprzedawany.Visible = true;
            bandedGridColumnSprzedawany.Width = 60;
            // 
            // repositoryItemCheckEditSprzedawany
            // 
            repositoryItemCheckEditSprzedawany.AutoHeight = false;
            repositoryItemCheckEditSprzedawany.Caption = "Check";
            repositoryItemCheckEditSprzedawany.Name = "repositoryItemCheckEditSprzedawany";
            // 
            // bandedGridColumnNazwa
            // 
            bandedGridColumnNazwa.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnNazwa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnNazwa.Caption = "Nazwa";
            bandedGridColumnNazwa.FieldName = "FTOWNAZWA";
            bandedGridColumnNazwa.Name = "bandedGridColumnNazwa";
            bandedGridColumnNazwa.OptionsColumn.AllowEdit = false;
            bandedGridColumnNazwa.OptionsColumn.ReadOnly = true;
            bandedGridColumnNazwa.Visible = true;
            bandedGridColumnNazwa.Width = 220;
            // 
            // bandedGridColumnKategoria
            // 
            bandedGridColumnKategoria.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnKategoria.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnKategoria.Caption = "Kategoria";
            bandedGridColumnKategoria.FieldName = "NAZWAKATEGORII";
            bandedGridColumnKategoria.Name = "bandedGridColumnKategoria";
            bandedGridColumnKategoria.OptionsColumn.AllowEdit = false;
            bandedGridColumnKategoria.OptionsColumn.ReadOnly = true;
            bandedGridColumnKategoria.Visible = true;
            // 
            // bandedGridColumnOpis
            // 
            bandedGridColumnOpis.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnOpis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnOpis.Caption = "Opis";
            bandedGridColumnOpis.FieldName = "KOD";
            bandedGridColumnOpis.Name = "bandedGridColumnOpis";
            bandedGridColumnOpis.OptionsColumn.AllowEdit = false;
            bandedGridColumnOpis.OptionsColumn.ReadOnly = true;
            bandedGridColumnOpis.Visible = true;
            // 
            // bandedGridColumnReferencja
            // 
            bandedGridColumnReferencja.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnReferencja.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnReferencja.Caption = "Referencja";
            bandedGridColumnReferencja.FieldName = "REFERENCJA";
            bandedGridColumnReferencja.Name = "bandedGridColumnReferencja";
            bandedGridColumnReferencja.OptionsColumn.AllowEdit = false;
            bandedGridColumnReferencja.OptionsColumn.ReadOnly = true;
            bandedGridColumnReferencja.Visible = true;
            // 
            // bandedGridColumnJednostka
            // 
            bandedGridColumnJednostka.AppearanceCell.Options.UseTextOptions = true;
            bandedGridColumnJednostka.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnJednostka.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnJednostka.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnJednostka.Caption = "Jednostka";
            bandedGridColumnJednostka.FieldName = "NAZWAJEDNOSTKIMIARY";
            bandedGridColumnJednostka.Name = "bandedGridColumnJednostka";
            bandedGridColumnJednostka.OptionsColumn.AllowEdit = false;
            bandedGridColumnJednostka.OptionsColumn.ReadOnly = true;
            bandedGridColumnJednostka.Visible = true;
            bandedGridColumnJednostka.Width = 57;
            // 
            // bandedGridColumnPKWIU
            // 
            bandedGridColumnPKWIU.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnPKWIU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnPKWIU.Caption = "PKWIU";
            bandedGridColumnPKWIU.FieldName = "KODPKWIU";
            bandedGridColumnPKWIU.Name = "bandedGridColumnPKWIU";
            bandedGridColumnPKWIU.OptionsColumn.AllowEdit = false;
            bandedGridColumnPKWIU.OptionsColumn.ReadOnly = true;
            bandedGridColumnPKWIU.Visible = true;
            bandedGridColumnPKWIU.Width = 63;
            // 
            // bandedGridColumnStan
            // 
            bandedGridColumnStan.AppearanceCell.Options.UseTextOptions = true;
            bandedGridColumnStan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            bandedGridColumnStan.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnStan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnStan.Caption = "Stan";
            bandedGridColumnStan.DisplayFormat.FormatString = "n2";
            bandedGridColumnStan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            bandedGridColumnStan.FieldName = "STANMAGAZYNU";
            bandedGridColumnStan.Name = "bandedGridColumnStan";
            bandedGridColumnStan.OptionsColumn.AllowEdit = false;
            bandedGridColumnStan.OptionsColumn.ReadOnly = true;
            bandedGridColumnStan.Visible = true;
            bandedGridColumnStan.Width = 65;
            // 
            // bandedGridColumnProducent
            // 
            bandedGridColumnProducent.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnProducent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnProducent.Caption = "Producent";
            bandedGridColumnProducent.FieldName = "PRODUCENT";
            bandedGridColumnProducent.Name = "bandedGridColumnProducent";
            bandedGridColumnProducent.OptionsColumn.AllowEdit = false;
            bandedGridColumnProducent.OptionsColumn.ReadOnly = true;
            bandedGridColumnProducent.Visible = true;
            bandedGridColumnProducent.Width = 110;
            // 
            // bandGridCenyKoszt
            // 
            bandGridCenyKoszt.AppearanceHeader.Options.UseTextOptions = true;
            bandGridCenyKoszt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandGridCenyKoszt.Caption = "Ceny";
            bandGridCenyKoszt.Columns.Add(bandedGridColumnKosztZakupu);
            bandGridCenyKoszt.Name = "bandGridCenyKoszt";
            bandGridCenyKoszt.VisibleIndex = 1;
            bandGridCenyKoszt.Width = 65;
            // 
            // bandedGridColumnKosztZakupu
            // 
            bandedGridColumnKosztZakupu.AppearanceCell.Options.UseTextOptions = true;
            bandedGridColumnKosztZakupu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            bandedGridColumnKosztZakupu.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnKosztZakupu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnKosztZakupu.Caption = "Cen. zak. netto";
            bandedGridColumnKosztZakupu.DisplayFormat.FormatString = "n2";
            bandedGridColumnKosztZakupu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            bandedGridColumnKosztZakupu.FieldName = "CENAZAKNETTO";
            bandedGridColumnKosztZakupu.Name = "bandedGridColumnKosztZakupu";
            bandedGridColumnKosztZakupu.OptionsColumn.AllowEdit = false;
            bandedGridColumnKosztZakupu.OptionsColumn.ReadOnly = true;
            bandedGridColumnKosztZakupu.Visible = true;
            bandedGridColumnKosztZakupu.Width = 65;
            // 
            // bandGridTowaryBrutto
            // 
            bandGridTowaryBrutto.AppearanceHeader.Options.UseTextOptions = true;
            bandGridTowaryBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandGridTowaryBrutto.Caption = "Ceny brutto";
            bandGridTowaryBrutto.Columns.Add(bandedGridColumnSprzedazyBrutto);
            bandGridTowaryBrutto.Columns.Add(bandedGridColumnZakupuBrutto);
            bandGridTowaryBrutto.Name = "bandGridTowaryBrutto";
            bandGridTowaryBrutto.VisibleIndex = 2;
            bandGridTowaryBrutto.Width = 130;
            // 
            // bandedGridColumnSprzedazyBrutto
            // 
            bandedGridColumnSprzedazyBrutto.AppearanceCell.Options.UseTextOptions = true;
            bandedGridColumnSprzedazyBrutto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            bandedGridColumnSprzedazyBrutto.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnSprzedazyBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnSprzedazyBrutto.Caption = "Cen. sprz. netto";
            bandedGridColumnSprzedazyBrutto.DisplayFormat.FormatString = "n2";
            bandedGridColumnSprzedazyBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            bandedGridColumnSprzedazyBrutto.FieldName = "CENANETTO";
            bandedGridColumnSprzedazyBrutto.Name = "bandedGridColumnSprzedazyBrutto";
            bandedGridColumnSprzedazyBrutto.OptionsColumn.AllowEdit = false;
            bandedGridColumnSprzedazyBrutto.OptionsColumn.ReadOnly = true;
            bandedGridColumnSprzedazyBrutto.Visible = true;
            bandedGridColumnSprzedazyBrutto.Width = 64;
            // 
            // bandedGridColumnZakupuBrutto
            // 
            bandedGridColumnZakupuBrutto.AppearanceCell.Options.UseTextOptions = true;
            bandedGridColumnZakupuBrutto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            bandedGridColumnZakupuBrutto.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnZakupuBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumnZakupuBrutto.Caption = "Cen. sprz. brutto";
            bandedGridColumnZakupuBrutto.DisplayFormat.FormatString = "n2";
            bandedGridColumnZakupuBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            bandedGridColumnZakupuBrutto.FieldName = "CENMABRUTTO";
            bandedGridColumnZakupuBrutto.Name = "bandedGridColumnZakupuBrutto";
            bandedGridColumnZakupuBrutto.OptionsColumn.AllowEdit = false;
            bandedGridColumnZakupuBrutto.OptionsColumn.ReadOnly = true;
            bandedGridColumnZakupuBrutto.Visible = true;
            bandedGridColumnZakupuBrutto.Width = 66;
            // 
            // bandGridAktywnoscDostep
            // 
            bandGridAktywnoscDostep.Columns.Add(bandedGridColumnIndeks);
            bandGridAktywnoscDostep.Columns.Add(bandedGridColumnKodKreskowy);
            bandGridAktywnoscDostep.Columns.Add(bandedGridColumnAktywnosc);
            bandGridAktywnoscDostep.Columns.Add(bandedGridColumnPlu);
            bandGridAktywnoscDostep.Name = "bandGridAktywnoscDostep";
            bandGridAktywnoscDostep.VisibleIndex = 3;
            bandGridAktywnoscDostep.Width = 280;
            // 
            // bandedGridColumnIndeks
            // 
            bandedGridColumnIndeks.Caption = "Indeks";
            bandedGridColumnIndeks.FieldName = "GIDNUMBER";
            bandedGridColumnIndeks.Name = "bandedGridColumnIndeks";
            bandedGridColumnIndeks.OptionsColumn.AllowEdit = false;
            bandedGridColumnIndeks.OptionsColumn.ReadOnly = true;
            bandedGridColumnIndeks.Visible = true;
            bandedGridColumnIndeks.Width = 86;
            // 
            // bandedGridColumnKodKreskowy
            // 
            bandedGridColumnKodKreskowy.Caption = "Kod kreskowy";
            bandedGridColumnKodKreskowy.FieldName = "KOD";
            bandedGridColumnKodKreskowy.Name = "bandedGridColumnKodKreskowy";
            bandedGridColumnKodKreskowy.OptionsColumn.AllowEdit = false;
            bandedGridColumnKodKreskowy.OptionsColumn.ReadOnly = true;
            bandedGridColumnKodKreskowy.Visible = true;
            bandedGridColumnKodKreskowy.Width = 119;
            // 
            // bandedGridColumnAktywnosc
            // 
            bandedGridColumnAktywnosc.Caption = "Aktywność";
            bandedGridColumnAktywnosc.FieldName = "FTOWAKTYWNY";
            bandedGridColumnAktywnosc.Name = "bandedGridColumnAktywnosc";
            bandedGridColumnAktywnosc.OptionsColumn.AllowEdit = false;
            bandedGridColumnAktywnosc.OptionsColumn.ReadOnly = true;
            bandedGridColumnAktywnosc.Visible = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(cbKolumnaMinimalny);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(labelInformacjaIlosc);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(filtrKategoriaCen);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(filtrMagazyn);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1184, 88);
            panel1.TabIndex = 21;
            // 
            // cbKolumnaMinimalny
            // 
            cbKolumnaMinimalny.EditValue = 0;
            cbKolumnaMinimalny.Location = new Point(113, 57);
            cbKolumnaMinimalny.Name = "cbKolumnaMinimalny";
            cbKolumnaMinimalny.Properties.Buttons.AddRange(new EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbKolumnaMinimalny.Properties.DropDownItemHeight = 20;
            cbKolumnaMinimalny.Properties.DropDownRows = 20;
            cbKolumnaMinimalny.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("domyślna", 0, -1), new ImageComboBoxItem("stan większy od minimalnego", 1, -1), new ImageComboBoxItem("stan mniejszy lub równy minimalnemu", 2, -1) });
            cbKolumnaMinimalny.Size = new Size(244, 20);
            cbKolumnaMinimalny.TabIndex = 35;
            cbKolumnaMinimalny.SelectedIndexChanged += cbKolumnaMinimalny_SelectedIndexChanged;
            // 
            // label5
            // 
            label5.Location = new Point(12, 60);
            label5.Name = "label5";
            label5.Size = new Size(88, 13);
            label5.TabIndex = 36;
            label5.Text = "Stan mimimalny";
            // 
            // labelInformacjaIlosc
            // 
            labelInformacjaIlosc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelInformacjaIlosc.Appearance.BackColor = Color.DodgerBlue;
            labelInformacjaIlosc.Appearance.ForeColor = Color.White;
            labelInformacjaIlosc.Appearance.Options.UseBackColor = true;
            labelInformacjaIlosc.Appearance.Options.UseForeColor = true;
            labelInformacjaIlosc.Location = new Point(941, 11);
            labelInformacjaIlosc.Name = "labelInformacjaIlosc";
            labelInformacjaIlosc.Padding = new Padding(3);
            labelInformacjaIlosc.Size = new Size(237, 19);
            labelInformacjaIlosc.TabIndex = 32;
            labelInformacjaIlosc.Text = "Wybrano 10 pozycji formatki.";
            // 
            // label3
            // 
            label3.Location = new Point(12, 14);
            label3.Name = "label3";
            label3.Size = new Size(43, 13);
            label3.TabIndex = 31;
            label3.Text = "Magazyn";
            // 
            // filtrKategoriaCen
            // 
            filtrKategoriaCen.EditValue = 0;
            filtrKategoriaCen.Location = new Point(113, 34);
            filtrKategoriaCen.Margin = new Padding(3, 3, 3, 0);
            filtrKategoriaCen.Name = "filtrKategoriaCen";
            filtrKategoriaCen.Properties.Buttons.AddRange(new EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            filtrKategoriaCen.Properties.DropDownItemHeight = 20;
            filtrKategoriaCen.Properties.DropDownRows = 20;
            filtrKategoriaCen.Size = new Size(244, 20);
            filtrKategoriaCen.TabIndex = 29;
            filtrKategoriaCen.EditValueChanged += filtrKategoriaCen_EditValueChanged;
            // 
            // label1
            // 
            label1.Location = new Point(12, 37);
            label1.Name = "label1";
            label1.Size = new Size(59, 13);
            label1.TabIndex = 30;
            label1.Text = "Kategoria cen";
            // 
            // filtrMagazyn
            // 
            filtrMagazyn.EditValue = 1;
            filtrMagazyn.Location = new Point(113, 11);
            filtrMagazyn.Margin = new Padding(3, 3, 3, 0);
            filtrMagazyn.Name = "filtrMagazyn";
            filtrMagazyn.Properties.Buttons.AddRange(new EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            filtrMagazyn.Properties.DropDownItemHeight = 20;
            filtrMagazyn.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("Nieużywany", 1, -1) });
            filtrMagazyn.Properties.ReadOnly = true;
            filtrMagazyn.Size = new Size(244, 20);
            filtrMagazyn.TabIndex = 26;
            // 
            // bandedGridColumnPlu
            // 
            bandedGridColumnPlu.Caption = "Indeks";
            bandedGridColumnPlu.FieldName = "FRONTPLU";
            bandedGridColumnPlu.Name = "bandedGridColumnPlu";
            bandedGridColumnPlu.OptionsColumn.AllowEdit = false;
            bandedGridColumnPlu.OptionsColumn.ReadOnly = true;
            bandedGridColumnPlu.Visible = true;
            bandedGridColumnPlu.Width = 119;
            // 
            // FWyborWieleMaterialow
            // 
            ClientSize = new Size(1184, 441);
            Controls.Add(gridControl);
            Controls.Add(panel1);
            Controls.Add(panel2);
            Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(500, 240);
            Name = "FWyborWieleMaterialow";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Lista towarów";
            KeyDown += FWyborWieleMaterialow_KeyDown;
            KeyUp += FWyborWieleMaterialow_KeyUp;
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bandedGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEditSprzedawany)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cbKolumnaMinimalny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(filtrKategoriaCen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(filtrMagazyn.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
