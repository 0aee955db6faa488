/*
 * Shows a caller-owned list of cost or revenue items in a banded grid and keeps each row's
 * currency and PLN amounts consistent while the user edits them. The owner passes the list through
 * DataSource, fills the currency choices with Inicjalizacja, adds document types with
 * AddDocumentType and adds menu actions with RegisterContextMenuLink. An edit to the rate, VAT or
 * any amount cell goes through bandedGridView_CellValueChanged to OkreslenieKwotyWCurrent, which
 * rewrites the row in place according to SposobLiczenia and whether the currency is foreign, and
 * then PozycjePrzeliczone is raised. CustomDrawCell and ShowingEditor apply one shared table of
 * greyed, locked cells, and the VAT column is translated between codes and text by
 * CustomUnboundColumnData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace CommonPanels
{
    /// <summary>
    /// Hosts the grid, the Dodaj, Usuń and Korekta buttons, and a bar manager used only for the
    /// Korekta popup menu.
    /// </summary>
    public class CPanelKosztow : DevExpress.XtraEditors.XtraUserControl, ISupportInitialize
    {
        /// <summary>
        /// Links added by RegisterContextMenuLink accumulate here for the life of the panel;
        /// nothing in this class removes them, and brnShowMenu_Click reads the whole list on every
        /// click.
        /// </summary>
        private List<MenuLink> _menuLinkList = new List<MenuLink>();

        private List<MenuLink> MenuLinkList
        {
            get => _menuLinkList;
            set => _menuLinkList = value;
        }

        /// <summary>
        /// Holds the same list object that the binding shows. A plain List&lt;T&gt; raises no
        /// change notifications, so every Add, Remove or in-place recalculation is followed by
        /// gridControl.RefreshDataSource to make the grid re-read it.
        /// </summary>
        private List<DatabaseLibraries.DatabaseObjectProvider.Projekty.CPozycjaPrzychoduKosztu> _dataSource;

        private GridControl gridControl;
        private BandedGridView bandedGridView;
        private GridBand gridBandDokument;
        private BandedGridColumn clmnTypDokumentu;
        /// <summary>
        /// The values of this editor are the document-type codes stored in DokumentTyp, and the
        /// text shown is the name given together with the code.
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemImageComboBoxTypDokumentu;
        private BandedGridColumn clmnData;
        private BandedGridColumn clmnNumer;
        private BandedGridColumn clmnOpis;
        private BandedGridColumn clmnWaluta;
        private BandedGridColumn clmnKurs;
        private BandedGridColumn clmnSposobLiczenia;
        private GridBand gridBandVat;
        private BandedGridColumn clmnStawkaVat;
        /// <summary>
        /// Currency band: its three columns bind to KwotaNetto, KwotaVat and KwotaBrutto, while
        /// gridBandPLN binds to the fields with the PLN suffix.
        /// </summary>
        private GridBand gridBandLiczony;
        private BandedGridColumn clmnKwotaNettoLiczenia;
        private BandedGridColumn clmnKwotaVatLiczenia;
        private BandedGridColumn clmnKwotaBruttoLiczenia;
        private GridBand gridBandPLN;
        private BandedGridColumn clmnKwotaNettoPLN;
        private BandedGridColumn clmnKwotaVatPLN;
        private BandedGridColumn clmnKwotaBruttoPLN;
        /// <summary>
        /// The designer sets only the item type here; the DataSource setter later points it at the
        /// real list.
        /// </summary>
        private System.Windows.Forms.BindingSource binding;
        private CommonControls.TortazoButton btnZapisz;
        private CommonControls.TortazoButton btnUsun;
        private CommonControls.TortazoButton btnKorekta;
        private RepositoryItemComboBox repositoryItemComboBoxWaluta;
        private RepositoryItemTextEdit repositoryItemTextEditKurs;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxSposobLiczenia;
        private RepositoryItemTextEdit repositoryItemTextEditStawkaVat;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem;
        private DevExpress.XtraBars.BarCheckItem barCheckItem;
        /// <summary>
        /// Starts empty and is refilled from MenuLinkList in brnShowMenu_Click.
        /// </summary>
        private DocumentPopupMenu popupMenu;
        private RepositoryItemTextEdit repositoryItemTextEditOpis;

        public CPanelKosztow()
        {
            // Must run first, since the editors used below are created inside it.
            InitializeComponent();
            // The document types defined in the designer are discarded, so the combo box offers
            // only the types added through AddDocumentType.
            repositoryItemImageComboBoxTypDokumentu.Items.Clear();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public List<DatabaseLibraries.DatabaseObjectProvider.Projekty.CPozycjaPrzychoduKosztu> DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;

                // The grid reads and edits the caller's item objects through this binding, so
                // recalculated values land directly in those objects.
                binding.DataSource = value;

                // The value must not be null, because Any is evaluated on it at once. The list is
                // shared with the caller, so Add and Remove here change the caller's list.
                gridBandLiczony.Visible = _dataSource.Any(a =>
                    BaseClasses.Helpers.Waluty.WalutaObca(a.WalutaSymbol));
            }
        }

        /// <summary>
        /// Raised after a row is recalculated from a cell edit, after a Korekta menu action and
        /// from RefreshData.
        /// </summary>
        public event EventHandler<EventArgs> PozycjePrzeliczone;
        protected void OnPozycjePrzeliczone(object sender, EventArgs e)
        {
            // The sender parameter is not used: listeners always receive this panel and a new
            // empty EventArgs.
            PozycjePrzeliczone?.Invoke(this, new EventArgs());
        }

        private void bandedGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Set only when a row was actually recalculated, and decides at the end whether
            // listeners are told.
            bool refresh = false;

            // Jeżeli zmieniona została kwota -> musimy przeliczyć pozostałe wartości w wierszu
            var kwoty = new[]
            {
                clmnKurs, clmnStawkaVat, clmnKwotaNettoLiczenia, clmnKwotaVatLiczenia,
                clmnKwotaBruttoLiczenia, clmnKwotaNettoPLN, clmnKwotaVatPLN,
                clmnKwotaBruttoPLN
            };
            // Only rate, VAT and amount columns trigger recalculation. A change of currency or
            // mode alone does not recompute the row.
            if (kwoty.Contains(e.Column))
            {
                // Rows that are not CPozycjaPrzychoduKosztu items fail the type test and are not
                // recalculated, though the refresh steps below still run.
                if (bandedGridView.GetRow(e.RowHandle) is DatabaseLibraries.DatabaseObjectProvider.Projekty.CPozycjaPrzychoduKosztu row)
                {
                    OkreslenieKwotyWCurrent(row);
                    refresh = true;
                }
            }

            // The editor is posted and closed before the refresh, so the grid shows the values
            // just written by OkreslenieKwotyWCurrent rather than a stale editor value.
            bandedGridView.PostEditor();
            bandedGridView.CloseEditor();
            // Refreshes the focused row rather than e.RowHandle; the list-wide RefreshDataSource
            // below re-reads every row anyway.
            bandedGridView.RefreshRow(bandedGridView.FocusedRowHandle);

            // Re-reading the list also updates the Sum footers on the three PLN columns after the
            // recalculation.
            gridControl.RefreshDataSource();
            // The currency band is shown only while at least one row uses a foreign currency. This
            // is re-evaluated after every edit, because a currency change can switch it on or off.
            gridBandLiczony.Visible = _dataSource.Any(a =>
                BaseClasses.Helpers.Waluty.WalutaObca(a.WalutaSymbol));

            // PozycjePrzeliczone is raised only when a row was recalculated, not on every cell
            // change.
            if (refresh)
                OnPozycjePrzeliczone(sender, e);
        }

        private void bandedGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Runs for every visible cell. The row rules here decide only colour and text, while
            // editing is blocked separately in gridView_ShowingEditor.
            if (bandedGridView.GetRow(e.RowHandle) is DatabaseLibraries.DatabaseObjectProvider.Projekty.CPozycjaPrzychoduKosztu row)
            {
                // When StawkaVat is -1, the rate, mode and exchange-rate cells are blanked and
                // greyed. ShowingEditor also blocks editing them.
                if (row.StawkaVat == -1)
                {
                    // There is no return after this check, so an amount cell in such a row can
                    // still be greyed by the mode checks below.
                    if (e.Column == clmnStawkaVat || e.Column == clmnSposobLiczenia || e.Column == clmnKurs)
                    {
                        e.DisplayText = String.Empty;
                        e.Appearance.BackColor = Color.WhiteSmoke;
                    }
                }

                // Mode values come from repositoryItemImageComboBoxSposobLiczenia: 0 is Netto, 1
                // is Brutto and 2 is Kwoty PLN.
                if (row.SposobLiczenia == 0)
                {
                    if (BaseClasses.Helpers.Waluty.WalutaObca(row.WalutaSymbol))
                    {
                        // The greyed columns in each branch must match the columns ShowingEditor
                        // refuses to edit, otherwise a white cell would not open or a grey one
                        // would. For a foreign currency in net mode only the currency net amount
                        // stays white.
                        if (new[] { clmnKwotaVatLiczenia, clmnKwotaBruttoLiczenia, clmnKwotaNettoPLN, clmnKwotaVatPLN, clmnKwotaBruttoPLN }.Contains(e.Column))
                        {
                            // Only the back colour changes, so the amount stays readable on grey,
                            // unlike the StawkaVat -1 case, which also blanks the text.
                            e.Appearance.BackColor = Color.WhiteSmoke;
                            return;
                        }
                    }
                    else
                    {
                        // For PLN in net mode only the PLN net amount stays editable, since the
                        // currency band just mirrors it.
                        if (new[] { clmnKwotaNettoLiczenia, clmnKwotaVatLiczenia, clmnKwotaBruttoLiczenia, clmnKwotaVatPLN, clmnKwotaBruttoPLN }.Contains(e.Column))
                        {
                            e.Appearance.BackColor = Color.WhiteSmoke;
                            return;
                        }
                    }
                }
                else if (row.SposobLiczenia == 1)
                {
                    // For a foreign currency in gross mode only the currency gross amount,
                    // clmnKwotaBruttoLiczenia, is left out of the list and stays white.
                    if (BaseClasses.Helpers.Waluty.WalutaObca(row.WalutaSymbol))
                    {
                        if (new[] { clmnKwotaNettoLiczenia, clmnKwotaVatLiczenia, clmnKwotaNettoPLN, clmnKwotaVatPLN, clmnKwotaBruttoPLN }.Contains(e.Column))
                        {
                            e.Appearance.BackColor = Color.WhiteSmoke;
                            return;
                        }
                    }
                    else
                    {
                        // For PLN in gross mode only the PLN gross amount stays editable.
                        if (new[] { clmnKwotaNettoLiczenia, clmnKwotaVatLiczenia, clmnKwotaBruttoLiczenia, clmnKwotaVatPLN, clmnKwotaNettoPLN }.Contains(e.Column))
                        {
                            e.Appearance.BackColor = Color.WhiteSmoke;
                            return;
                        }
                    }
                }
                else
                {
                    // In mode 2 all amount cells stay editable and are only drawn in a different
                    // colour, and there is no early return.
                    if (new[] { clmnKwotaNettoLiczenia, clmnKwotaVatLiczenia, clmnKwotaBruttoLiczenia, clmnKwotaNettoPLN, clmnKwotaVatPLN, clmnKwotaBruttoPLN }.Contains(e.Column))
                    {
                        // Any SposobLiczenia other than 0 or 1 reaches this branch and is drawn
                        // the same way.
                        e.Appearance.ForeColor = Color.MediumVioletRed;
                    }
                }
            }
        }

        /// <summary>
        /// Works from the focused row and column, since CancelEventArgs carries no cell.
        /// </summary>
        private void gridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bandedGridView.GetFocusedRow() is DatabaseLibraries.DatabaseObjectProvider.Projekty.CPozycjaPrzychoduKosztu row)
            {
                GridColumn currentCol = bandedGridView.FocusedColumn;

                // These checks mirror CustomDrawCell, so every cell that is drawn greyed also
                // refuses an editor.
                if (row.StawkaVat == -1)
                {
                    if (currentCol == clmnStawkaVat || currentCol == clmnSposobLiczenia || currentCol == clmnKurs)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // Unlike CustomDrawCell there is no final else, so in mode 2, or for any other
                // value, every amount cell can be edited.
                if (row.SposobLiczenia == 0)
                {
                    if (BaseClasses.Helpers.Waluty.WalutaObca(row.WalutaSymbol))
                    {
                        if (new[] { clmnKwotaVatLiczenia, clmnKwotaBruttoLiczenia, clmnKwotaNettoPLN, clmnKwotaVatPLN, clmnKwotaBruttoPLN }.Contains(currentCol))
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else
                    {
                        if (new[] { clmnKwotaNettoLiczenia, clmnKwotaVatLiczenia, clmnKwotaBruttoLiczenia, clmnKwotaVatPLN, clmnKwotaBruttoPLN }.Contains(currentCol))
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                else if (row.SposobLiczenia == 1)
                {
                    if (BaseClasses.Helpers.Waluty.WalutaObca(row.WalutaSymbol))
                    {
                        if (new[] { clmnKwotaNettoLiczenia, clmnKwotaVatLiczenia, clmnKwotaNettoPLN, clmnKwotaVatPLN, clmnKwotaBruttoPLN }.Contains(currentCol))
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else
                    {
                        if (new[] { clmnKwotaNettoLiczenia, clmnKwotaVatLiczenia, clmnKwotaBruttoLiczenia, clmnKwotaNettoPLN, clmnKwotaVatPLN }.Contains(currentCol))
                        {
                            // Being the last check, this branch needs no return.
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handler of the button captioned "Dodaj". The amounts keep the item type's defaults, and
        /// no recalculation or PozycjePrzeliczone follows the insert.
        /// </summary>
        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // A new row starts as an "FK" document in PLN at rate 1, 23% VAT and net mode, stamped
            // with the current user and time.
            _dataSource.Add(new DatabaseLibraries.DatabaseObjectProvider.Projekty.CPozycjaPrzychoduKosztu
            {
                DCDate = DateTime.Now,
                DCUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id,
                DCUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa,
                DokumentData = DateTime.Now,
                DokumentTyp = "FK",
                StawkaVat = 23,
                SposobLiczenia = 0,
                WalutaSymbol = "PLN",
                WalutaKurs = 1m
            });
            gridControl.RefreshDataSource();
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused.
            if (bandedGridView.GetFocusedRow() is DatabaseLibraries.DatabaseObjectProvider.Projekty.CPozycjaPrzychoduKosztu row)
            {
                // List.Remove drops the first item equal to the focused one, and
                // PozycjePrzeliczone is not raised here.
                _dataSource.Remove(row);
                gridControl.RefreshDataSource();
            }
        }

        /// <summary>
        /// The VAT column is unbound. Codes 250–255 are shown as labels and any other value as a
        /// percentage, for example 23 becomes "23%".
        /// </summary>
        private void BandedGridView_CustomColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The handler is attached to the whole view, so it filters on clmnStawkaVat and leaves
            // any other unbound column untouched.
            if (e.Row is DatabaseLibraries.DatabaseObjectProvider.Projekty.CPozycjaPrzychoduKosztu row && e.Column == clmnStawkaVat)
            {
                if (e.IsGetData)
                {
                    // The special codes are checked before the general percentage. A value of -1
                    // would fall to the final branch and read "-1%", which CustomDrawCell then
                    // blanks.
                    if (row.StawkaVat == 255)
                    {
                        e.Value = "BRAK(255)";
                    }
                    else if (row.StawkaVat == 254)
                    {
                        e.Value = "OO(254) - Import usług";
                    }
                    else if (row.StawkaVat == 253)
                    {
                        e.Value = "OOO(253) - Inicial VAT";
                    }
                    else if (row.StawkaVat == 252)
                    {
                        // Code 252 is shown as an empty cell. On the way back, an empty or blank
                        // entry becomes 252.
                        e.Value = string.Empty;
                    }
                    else if (row.StawkaVat == 251)
                    {
                        e.Value = "NPO(251) - Nie podlega VAT";
                    }
                    else if (row.StawkaVat == 250)
                    {
                        e.Value = "ZW(250) - Zwolniona";
                    }
                    else
                    {
                        // Any other value, including 0, is shown as a percentage, so 8 becomes
                        // "8%".
                        e.Value = $"{row.StawkaVat}%";
                    }
                }
                else if (e.IsSetData)
                {
                    // Input is compared in upper case. Text that is none of the labels and not an
                    // integer falls back to 23.
                    if (e.Value.ToString().ToUpper() == "BRAK" || e.Value.ToString().ToUpper() == "BRAK(255)")
                    {
                        // Plain "BRAK" is accepted as well as the full label, while the other
                        // labels must match in full: "zw(250) - zwolniona" matches, but "ZW" alone
                        // is neither a label nor a number and becomes 23.
                        row.StawkaVat = 255;
                    }
                    else if (e.Value.ToString().ToUpper() == "OO(254) - IMPORT USŁUG")
                    {
                        row.StawkaVat = 254;
                    }
                    else if (e.Value.ToString().ToUpper() == "OOO(253) - INICIAL VAT")
                    {
                        row.StawkaVat = 253;
                    }
                    else if (e.Value.ToString().ToUpper().Trim() == string.Empty)
                    {
                        // An empty or whitespace-only entry maps to 252, matching the empty text
                        // shown for that code.
                        row.StawkaVat = 252;
                    }
                    else if (e.Value.ToString().ToUpper().Trim() == "NPO(251) - NIE PODLEGA VAT")
                    {
                        row.StawkaVat = 251;
                    }
                    else if (e.Value.ToString().ToUpper().Trim() == "ZW(250) - ZWOLNIONA")
                    {
                        row.StawkaVat = 250;
                    }
                    else if (Int32.TryParse(e.Value.ToString().TrimEnd('%'), out var i))
                    {
                        // TrimEnd removes every trailing percent sign, so "8%" and "8%%" both
                        // store 8. The parsed integer is stored without a range check, and the
                        // editor's mask lets typing produce at most two digits.
                        row.StawkaVat = i;
                    }
                    else
                    {
                        // Reached only when no label matched and the text did not parse as an
                        // integer.
                        row.StawkaVat = 23;
                    }
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the grid and buttons are disposed as
            // child controls by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with four bands (Dokument, Stawka, Kwoty w walucie, Kwoty w PLN), their
        /// editors, the three buttons and the bar manager for the Korekta menu, and attaches the
        /// four grid handlers and the button clicks. The BeginInit and EndInit pairs bracket the
        /// setup so each component applies its settings together.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(CPanelKosztow));
            this.repositoryItemImageComboBoxTypDokumentu = new RepositoryItemImageComboBox();
            this.gridControl = new GridControl();
            this.binding = new System.Windows.Forms.BindingSource();
            this.bandedGridView = new BandedGridView();
            this.gridBandDokument = new GridBand();
            this.clmnTypDokumentu = new BandedGridColumn();
            this.clmnData = new BandedGridColumn();
            this.clmnNumer = new BandedGridColumn();
            this.clmnOpis = new BandedGridColumn();
            this.clmnWaluta = new BandedGridColumn();
            this.repositoryItemComboBoxWaluta = new RepositoryItemComboBox();
            this.clmnKurs = new BandedGridColumn();
            this.repositoryItemTextEditKurs = new RepositoryItemTextEdit();
            this.clmnSposobLiczenia = new BandedGridColumn();
            this.repositoryItemImageComboBoxSposobLiczenia = new RepositoryItemImageComboBox();
            this.gridBandVat = new GridBand();
            this.clmnStawkaVat = new BandedGridColumn();
            this.repositoryItemTextEditStawkaVat = new RepositoryItemTextEdit();
            this.gridBandLiczony = new GridBand();
            this.clmnKwotaNettoLiczenia = new BandedGridColumn();
            this.clmnKwotaVatLiczenia = new BandedGridColumn();
            this.clmnKwotaBruttoLiczenia = new BandedGridColumn();
            this.gridBandPLN = new GridBand();
            this.clmnKwotaNettoPLN = new BandedGridColumn();
            this.clmnKwotaVatPLN = new BandedGridColumn();
            this.clmnKwotaBruttoPLN = new BandedGridColumn();
            this.btnZapisz = new CommonControls.TortazoButton();
            this.btnUsun = new CommonControls.TortazoButton();
            this.btnKorekta = new CommonControls.TortazoButton();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.popupMenu = new DocumentPopupMenu();
            this.repositoryItemTextEditOpis = new RepositoryItemTextEdit();
            ((ISupportInitialize)this.repositoryItemImageComboBoxTypDokumentu).BeginInit();
            ((ISupportInitialize)this.gridControl).BeginInit();
            ((ISupportInitialize)this.binding).BeginInit();
            ((ISupportInitialize)this.bandedGridView).BeginInit();
            ((ISupportInitialize)this.repositoryItemComboBoxWaluta).BeginInit();
            ((ISupportInitialize)this.repositoryItemTextEditKurs).BeginInit();
            ((ISupportInitialize)this.repositoryItemImageComboBoxSposobLiczenia).BeginInit();
            ((ISupportInitialize)this.repositoryItemTextEditStawkaVat).BeginInit();
            ((ISupportInitialize)this.barManager).BeginInit();
            ((ISupportInitialize)this.popupMenu).BeginInit();
            ((ISupportInitialize)this.repositoryItemTextEditOpis).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemImageComboBoxTypDokumentu
            // 
            this.repositoryItemImageComboBoxTypDokumentu.AutoHeight = false;
            this.repositoryItemImageComboBoxTypDokumentu.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemImageComboBoxTypDokumentu.DropDownItemHeight = 20;
            this.repositoryItemImageComboBoxTypDokumentu.DropDownRows = 12;
            this.repositoryItemImageComboBoxTypDokumentu.Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem("Faktura zakupu", "FZ", -1),
                new ImageComboBoxItem("Rachunek", "RK", -1),
                new ImageComboBoxItem("Nota księgowa", "NK", -1),
                new ImageComboBoxItem("Paragon", "PA", -1),
                new ImageComboBoxItem("Dowód wewnętrzny", "DW", -1),
                new ImageComboBoxItem("Faktura kosztowa", "FK", -1)
            });
            this.repositoryItemImageComboBoxTypDokumentu.Name = "repositoryItemImageComboBoxTypDokumentu";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridControl.DataSource = this.binding;
            this.gridControl.Location = new Point(0, 0);
            this.gridControl.MainView = this.bandedGridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[]
            {
                this.repositoryItemImageComboBoxTypDokumentu,
                this.repositoryItemComboBoxWaluta,
                this.repositoryItemTextEditKurs,
                this.repositoryItemImageComboBoxSposobLiczenia,
                this.repositoryItemTextEditStawkaVat,
                this.repositoryItemTextEditOpis
            });
            this.gridControl.Size = new Size(1100, 391);
            this.gridControl.TabIndex = 41;
            this.gridControl.ViewCollection.AddRange(new BaseView[] { this.bandedGridView });
            // 
            // binding
            // 
            this.binding.DataSource = typeof(DatabaseLibraries.DatabaseObjectProvider.Projekty.CPozycjaPrzychoduKosztu);
            // 
            // bandedGridView
            // 
            this.bandedGridView.Bands.AddRange(new GridBand[] { this.gridBandDokument, this.gridBandVat, this.gridBandLiczony, this.gridBandPLN });
            this.bandedGridView.Columns.AddRange(new BandedGridColumn[]
            {
                this.clmnTypDokumentu,
                this.clmnData,
                this.clmnOpis,
                this.clmnNumer,
                this.clmnWaluta,
                this.clmnKurs,
                this.clmnSposobLiczenia,
                this.clmnStawkaVat,
                this.clmnKwotaNettoPLN,
                this.clmnKwotaVatPLN,
                this.clmnKwotaBruttoPLN,
                this.clmnKwotaNettoLiczenia,
                this.clmnKwotaVatLiczenia,
                this.clmnKwotaBruttoLiczenia
            });
            this.bandedGridView.GridControl = this.gridControl;
            this.bandedGridView.Name = "bandedGridView";
            this.bandedGridView.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
            this.bandedGridView.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDownFocused;
            this.bandedGridView.OptionsDetail.EnableMasterViewMode = false;
            this.bandedGridView.OptionsDetail.ShowDetailTabs = false;
            this.bandedGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.bandedGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.bandedGridView.OptionsView.ShowFooter = true;
            this.bandedGridView.OptionsView.ShowGroupPanel = false;
            this.bandedGridView.OptionsView.ShowIndicator = false;
            this.bandedGridView.RowHeight = 25;
            this.bandedGridView.CustomDrawCell += new RowCellCustomDrawEventHandler(this.bandedGridView_CustomDrawCell);
            this.bandedGridView.ShowingEditor += new CancelEventHandler(this.gridView_ShowingEditor);
            this.bandedGridView.CellValueChanged += new CellValueChangedEventHandler(this.bandedGridView_CellValueChanged);
            this.bandedGridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.BandedGridView_CustomColumnData);
            // 
            // gridBandDokument
            // 
            this.gridBandDokument.Caption = "Dokument";
            this.gridBandDokument.Columns.Add(this.clmnTypDokumentu);
            this.gridBandDokument.Columns.Add(this.clmnData);
            this.gridBandDokument.Columns.Add(this.clmnNumer);
            this.gridBandDokument.Columns.Add(this.clmnOpis);
            this.gridBandDokument.Columns.Add(this.clmnWaluta);
            this.gridBandDokument.Columns.Add(this.clmnKurs);
            this.gridBandDokument.Columns.Add(this.clmnSposobLiczenia);
            this.gridBandDokument.Name = "gridBandDokument";
            this.gridBandDokument.VisibleIndex = 0;
            this.gridBandDokument.Width = 676;
            // 
            // clmnTypDokumentu
            // 
            this.clmnTypDokumentu.Caption = "Typ";
            this.clmnTypDokumentu.ColumnEdit = this.repositoryItemImageComboBoxTypDokumentu;
            this.clmnTypDokumentu.FieldName = "DokumentTyp";
            this.clmnTypDokumentu.Name = "clmnTypDokumentu";
            this.clmnTypDokumentu.OptionsColumn.FixedWidth = true;
            this.clmnTypDokumentu.Visible = true;
            this.clmnTypDokumentu.Width = 100;
            // 
            // clmnData
            // 
            this.clmnData.AppearanceCell.Options.UseTextOptions = true;
            this.clmnData.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.clmnData.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnData.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnData.Caption = "Data";
            this.clmnData.FieldName = "DokumentData";
            this.clmnData.Name = "clmnData";
            this.clmnData.OptionsColumn.FixedWidth = true;
            this.clmnData.Visible = true;
            this.clmnData.Width = 80;
            // 
            // clmnNumer
            // 
            this.clmnNumer.AppearanceCell.Options.UseTextOptions = true;
            this.clmnNumer.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnNumer.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnNumer.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnNumer.Caption = "Numer";
            this.clmnNumer.FieldName = "DokumentNumer";
            this.clmnNumer.Name = "clmnNumer";
            this.clmnNumer.OptionsColumn.FixedWidth = true;
            this.clmnNumer.Visible = true;
            this.clmnNumer.Width = 70;
            // 
            // clmnOpis
            // 
            this.clmnOpis.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnOpis.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnOpis.Caption = "Opis";
            this.clmnOpis.ColumnEdit = this.repositoryItemTextEditOpis;
            this.clmnOpis.FieldName = "Opis";
            this.clmnOpis.Name = "clmnOpis";
            this.clmnOpis.Visible = true;
            this.clmnOpis.Width = 216;
            // 
            // clmnWaluta
            // 
            this.clmnWaluta.AppearanceCell.Options.UseTextOptions = true;
            this.clmnWaluta.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnWaluta.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnWaluta.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnWaluta.Caption = "Waluta";
            this.clmnWaluta.ColumnEdit = this.repositoryItemComboBoxWaluta;
            this.clmnWaluta.FieldName = "WalutaSymbol";
            this.clmnWaluta.Name = "clmnWaluta";
            this.clmnWaluta.OptionsColumn.FixedWidth = true;
            this.clmnWaluta.Visible = true;
            this.clmnWaluta.Width = 70;
            // 
            // repositoryItemComboBoxWaluta
            // 
            this.repositoryItemComboBoxWaluta.AutoHeight = false;
            this.repositoryItemComboBoxWaluta.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemComboBoxWaluta.DropDownItemHeight = 20;
            this.repositoryItemComboBoxWaluta.Name = "repositoryItemComboBoxWaluta";
            // 
            // clmnKurs
            // 
            this.clmnKurs.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnKurs.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnKurs.Caption = "Kurs";
            this.clmnKurs.ColumnEdit = this.repositoryItemTextEditKurs;
            this.clmnKurs.FieldName = "WalutaKurs";
            this.clmnKurs.Name = "clmnKurs";
            this.clmnKurs.OptionsColumn.FixedWidth = true;
            this.clmnKurs.Visible = true;
            this.clmnKurs.Width = 70;
            // 
            // repositoryItemTextEditKurs
            // 
            this.repositoryItemTextEditKurs.AutoHeight = false;
            this.repositoryItemTextEditKurs.Mask.EditMask = "n4";
            this.repositoryItemTextEditKurs.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEditKurs.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditKurs.Name = "repositoryItemTextEditKurs";
            // 
            // clmnSposobLiczenia
            // 
            this.clmnSposobLiczenia.AppearanceCell.Options.UseTextOptions = true;
            this.clmnSposobLiczenia.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnSposobLiczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnSposobLiczenia.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnSposobLiczenia.Caption = "Liczone od";
            this.clmnSposobLiczenia.ColumnEdit = this.repositoryItemImageComboBoxSposobLiczenia;
            this.clmnSposobLiczenia.FieldName = "SposobLiczenia";
            this.clmnSposobLiczenia.Name = "clmnSposobLiczenia";
            this.clmnSposobLiczenia.OptionsColumn.FixedWidth = true;
            this.clmnSposobLiczenia.Visible = true;
            this.clmnSposobLiczenia.Width = 70;
            // 
            // repositoryItemImageComboBoxSposobLiczenia
            // 
            this.repositoryItemImageComboBoxSposobLiczenia.AutoHeight = false;
            this.repositoryItemImageComboBoxSposobLiczenia.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemImageComboBoxSposobLiczenia.DropDownItemHeight = 20;
            this.repositoryItemImageComboBoxSposobLiczenia.Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem("Netto", 0, -1),
                new ImageComboBoxItem("Brutto", 1, -1),
                new ImageComboBoxItem("Kwoty PLN", 2, -1)
            });
            this.repositoryItemImageComboBoxSposobLiczenia.Name = "repositoryItemImageComboBoxSposobLiczenia";
            // 
            // gridBandVat
            // 
            this.gridBandVat.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandVat.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBandVat.Caption = "Stawka";
            this.gridBandVat.Columns.Add(this.clmnStawkaVat);
            this.gridBandVat.Name = "gridBandVat";
            this.gridBandVat.OptionsBand.FixedWidth = true;
            this.gridBandVat.VisibleIndex = 1;
            this.gridBandVat.Width = 60;
            // 
            // clmnStawkaVat
            // 
            this.clmnStawkaVat.AppearanceCell.Options.UseTextOptions = true;
            this.clmnStawkaVat.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnStawkaVat.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnStawkaVat.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnStawkaVat.Caption = "VAT";
            this.clmnStawkaVat.ColumnEdit = this.repositoryItemTextEditStawkaVat;
            this.clmnStawkaVat.FieldName = "StawkaVatOpis";
            this.clmnStawkaVat.Name = "clmnStawkaVat";
            this.clmnStawkaVat.OptionsColumn.FixedWidth = true;
            this.clmnStawkaVat.OptionsFilter.AllowFilter = false;
            this.clmnStawkaVat.UnboundType = UnboundColumnType.String;
            this.clmnStawkaVat.Visible = true;
            this.clmnStawkaVat.Width = 60;
            // 
            // repositoryItemTextEditStawkaVat
            // 
            this.repositoryItemTextEditStawkaVat.AutoHeight = false;
            this.repositoryItemTextEditStawkaVat.Mask.EditMask = "\\d{0,2}";
            this.repositoryItemTextEditStawkaVat.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEditStawkaVat.Name = "repositoryItemTextEditStawkaVat";
            // 
            // gridBandLiczony
            // 
            this.gridBandLiczony.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandLiczony.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBandLiczony.Caption = "Kwoty w walucie";
            this.gridBandLiczony.Columns.Add(this.clmnKwotaNettoLiczenia);
            this.gridBandLiczony.Columns.Add(this.clmnKwotaVatLiczenia);
            this.gridBandLiczony.Columns.Add(this.clmnKwotaBruttoLiczenia);
            this.gridBandLiczony.Name = "gridBandLiczony";
            this.gridBandLiczony.OptionsBand.FixedWidth = true;
            this.gridBandLiczony.VisibleIndex = 2;
            this.gridBandLiczony.Width = 210;
            // 
            // clmnKwotaNettoLiczenia
            // 
            this.clmnKwotaNettoLiczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnKwotaNettoLiczenia.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnKwotaNettoLiczenia.Caption = "Netto";
            this.clmnKwotaNettoLiczenia.DisplayFormat.FormatString = "n2";
            this.clmnKwotaNettoLiczenia.DisplayFormat.FormatType = FormatType.Numeric;
            this.clmnKwotaNettoLiczenia.FieldName = "KwotaNetto";
            this.clmnKwotaNettoLiczenia.MinWidth = 70;
            this.clmnKwotaNettoLiczenia.Name = "clmnKwotaNettoLiczenia";
            this.clmnKwotaNettoLiczenia.OptionsColumn.FixedWidth = true;
            this.clmnKwotaNettoLiczenia.Visible = true;
            this.clmnKwotaNettoLiczenia.Width = 70;
            // 
            // clmnKwotaVatLiczenia
            // 
            this.clmnKwotaVatLiczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnKwotaVatLiczenia.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnKwotaVatLiczenia.Caption = "VAT";
            this.clmnKwotaVatLiczenia.DisplayFormat.FormatString = "n2";
            this.clmnKwotaVatLiczenia.DisplayFormat.FormatType = FormatType.Numeric;
            this.clmnKwotaVatLiczenia.FieldName = "KwotaVat";
            this.clmnKwotaVatLiczenia.MinWidth = 70;
            this.clmnKwotaVatLiczenia.Name = "clmnKwotaVatLiczenia";
            this.clmnKwotaVatLiczenia.OptionsColumn.FixedWidth = true;
            this.clmnKwotaVatLiczenia.Visible = true;
            this.clmnKwotaVatLiczenia.Width = 70;
            // 
            // clmnKwotaBruttoLiczenia
            // 
            this.clmnKwotaBruttoLiczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnKwotaBruttoLiczenia.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnKwotaBruttoLiczenia.Caption = "Brutto";
            this.clmnKwotaBruttoLiczenia.DisplayFormat.FormatString = "n2";
            this.clmnKwotaBruttoLiczenia.DisplayFormat.FormatType = FormatType.Numeric;
            this.clmnKwotaBruttoLiczenia.FieldName = "KwotaBrutto";
            this.clmnKwotaBruttoLiczenia.MinWidth = 70;
            this.clmnKwotaBruttoLiczenia.Name = "clmnKwotaBruttoLiczenia";
            this.clmnKwotaBruttoLiczenia.OptionsColumn.FixedWidth = true;
            this.clmnKwotaBruttoLiczenia.Visible = true;
            this.clmnKwotaBruttoLiczenia.Width = 70;
            // 
            // gridBandPLN
            // 
            this.gridBandPLN.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandPLN.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBandPLN.Caption = "Kwoty w PLN";
            this.gridBandPLN.Columns.Add(this.clmnKwotaNettoPLN);
            this.gridBandPLN.Columns.Add(this.clmnKwotaVatPLN);
            this.gridBandPLN.Columns.Add(this.clmnKwotaBruttoPLN);
            this.gridBandPLN.Name = "gridBandPLN";
            this.gridBandPLN.OptionsBand.FixedWidth = true;
            this.gridBandPLN.VisibleIndex = 3;
            this.gridBandPLN.Width = 210;
            // 
            // clmnKwotaNettoPLN
            // 
            this.clmnKwotaNettoPLN.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnKwotaNettoPLN.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnKwotaNettoPLN.Caption = "Netto";
            this.clmnKwotaNettoPLN.DisplayFormat.FormatString = "n2";
            this.clmnKwotaNettoPLN.DisplayFormat.FormatType = FormatType.Numeric;
            this.clmnKwotaNettoPLN.FieldName = "KwotaNettoPLN";
            this.clmnKwotaNettoPLN.MinWidth = 70;
            this.clmnKwotaNettoPLN.Name = "clmnKwotaNettoPLN";
            this.clmnKwotaNettoPLN.OptionsColumn.FixedWidth = true;
            this.clmnKwotaNettoPLN.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, "KwotaNettoPLN", "{0:n2}")
            });
            this.clmnKwotaNettoPLN.Visible = true;
            this.clmnKwotaNettoPLN.Width = 70;
            // 
            // clmnKwotaVatPLN
            // 
            this.clmnKwotaVatPLN.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnKwotaVatPLN.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnKwotaVatPLN.Caption = "Kwota VAT";
            this.clmnKwotaVatPLN.DisplayFormat.FormatString = "n2";
            this.clmnKwotaVatPLN.DisplayFormat.FormatType = FormatType.Numeric;
            this.clmnKwotaVatPLN.FieldName = "KwotaVatPLN";
            this.clmnKwotaVatPLN.MinWidth = 70;
            this.clmnKwotaVatPLN.Name = "clmnKwotaVatPLN";
            this.clmnKwotaVatPLN.OptionsColumn.FixedWidth = true;
            this.clmnKwotaVatPLN.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, "KwotaVatPLN", "{0:n2}")
            });
            this.clmnKwotaVatPLN.Visible = true;
            this.clmnKwotaVatPLN.Width = 70;
            // 
            // clmnKwotaBruttoPLN
            // 
            this.clmnKwotaBruttoPLN.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnKwotaBruttoPLN.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clmnKwotaBruttoPLN.Caption = "Brutto";
            this.clmnKwotaBruttoPLN.DisplayFormat.FormatString = "n2";
            this.clmnKwotaBruttoPLN.DisplayFormat.FormatType = FormatType.Numeric;
            this.clmnKwotaBruttoPLN.FieldName = "KwotaBruttoPLN";
            this.clmnKwotaBruttoPLN.MinWidth = 70;
            this.clmnKwotaBruttoPLN.Name = "clmnKwotaBruttoPLN";
            this.clmnKwotaBruttoPLN.OptionsColumn.FixedWidth = true;
            this.clmnKwotaBruttoPLN.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, "KwotaBruttoPLN", "{0:n2}")
            });
            this.clmnKwotaBruttoPLN.Visible = true;
            this.clmnKwotaBruttoPLN.Width = 70;
            // 
            // btnZapisz
            // 
            this.btnZapisz.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnZapisz.ImageOptions.Image = (Image)resources.GetObject("btnZapisz.ImageOptions.Image");
            this.btnZapisz.Location = new Point(0, 394);
            this.btnZapisz.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new Size(150, 40);
            this.btnZapisz.TabIndex = 42;
            this.btnZapisz.Text = "Dodaj";
            this.btnZapisz.Click += new EventHandler(this.btnZapisz_Click);
            // 
            // btnUsun
            // 
            this.btnUsun.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnUsun.ImageOptions.Image = (Image)resources.GetObject("btnUsun.ImageOptions.Image");
            this.btnUsun.Location = new Point(153, 394);
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new Size(150, 40);
            this.btnUsun.TabIndex = 43;
            this.btnUsun.Text = "Usuń";
            this.btnUsun.Click += new EventHandler(this.btnUsun_Click);
            // 
            // btnKorekta
            // 
            this.btnKorekta.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnKorekta.ImageOptions.Image = (Image)resources.GetObject("btnKorekta.ImageOptions.Image");
            this.btnKorekta.Location = new Point(306, 394);
            this.btnKorekta.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnKorekta.Name = "btnKorekta";
            this.btnKorekta.Size = new Size(140, 40);
            this.btnKorekta.TabIndex = 44;
            this.btnKorekta.Text = "Korekta";
            this.btnKorekta.Click += new EventHandler(this.brnShowMenu_Click);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barSubItem, this.barCheckItem });
            this.barManager.MaxItemId = 39;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new Size(1100, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 434);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new Size(1100, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new Size(0, 434);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new Point(1100, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new Size(0, 434);
            // 
            // barSubItem
            // 
            this.barSubItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem.Caption = "Opcje";
            this.barSubItem.Id = 7;
            this.barSubItem.ImageOptions.ImageIndex = 10;
            this.barSubItem.Name = "barSubItem";
            this.barSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barCheckItem
            // 
            this.barCheckItem.Caption = "Zaznacz";
            this.barCheckItem.Id = 36;
            this.barCheckItem.Name = "barCheckItem";
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // repositoryItemTextEditOpis
            // 
            this.repositoryItemTextEditOpis.AutoHeight = false;
            this.repositoryItemTextEditOpis.MaxLength = 100;
            this.repositoryItemTextEditOpis.Name = "repositoryItemTextEditOpis";
            // 
            // CPanelKosztow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnKorekta);
            this.Controls.Add(this.btnUsun);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CPanelKosztow";
            this.Size = new Size(1100, 434);
            ((ISupportInitialize)this.repositoryItemImageComboBoxTypDokumentu).EndInit();
            ((ISupportInitialize)this.gridControl).EndInit();
            ((ISupportInitialize)this.binding).EndInit();
            ((ISupportInitialize)this.bandedGridView).EndInit();
            ((ISupportInitialize)this.repositoryItemComboBoxWaluta).EndInit();
            ((ISupportInitialize)this.repositoryItemTextEditKurs).EndInit();
            ((ISupportInitialize)this.repositoryItemImageComboBoxSposobLiczenia).EndInit();
            ((ISupportInitialize)this.repositoryItemTextEditStawkaVat).EndInit();
            ((ISupportInitialize)this.barManager).EndInit();
            ((ISupportInitialize)this.popupMenu).EndInit();
            ((ISupportInitialize)this.repositoryItemTextEditOpis).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Fills the currency editor from the database cache and must be called before currencies
        /// can be chosen. Calling it again replaces the list rather than appending to it.
        /// </summary>
        public void Inicjalizacja()
        {
            repositoryItemComboBoxWaluta.Items.Clear();

            // The resolved cache wrapper is disposed when the loop ends. Only each currency's
            // Symbol is kept, which is the value stored in WalutaSymbol.
            using (var context = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IDatabaseCache>())
            {
                foreach (var waluta in context.Instance.Waluty)
                {
                    repositoryItemComboBoxWaluta.Items.Add(waluta.Symbol);
                }
            }
        }

        /// <summary>
        /// Registered links are shown in the menu of the Korekta button in the order they were
        /// added. Duplicate names are not checked.
        /// </summary>
        public void RegisterContextMenuLink(string name, Action action)
        {
            // Only stored here; the menu items themselves are created when the Korekta button is
            // clicked.
            MenuLinkList.Add(new MenuLink
            {
                Action = action,
                Name = name
            });
        }

        /// <summary>
        /// Pairs a menu caption with the action that runs when that item is clicked.
        /// </summary>
        public class MenuLink
        {
            private string _Name;
            private Action _Action;

            public string Name
            {
                get => _Name;
                set => _Name = value;
            }

            public Action Action
            {
                get => _Action;
                set => _Action = value;
            }
        }

        public void AddDocumentType(string name, string code)
        {
            // The code is the value written to DokumentTyp. Because the constructor empties the
            // list, the "FK" code given to new rows has a matching entry only if it is added here.
            // Duplicates are not checked.
            this.repositoryItemImageComboBoxTypDokumentu.Items.Add(new ImageComboBoxItem(name, code, -1));
        }

        /// <summary>
        /// Recalculates one row's amounts in place according to SposobLiczenia: 0 means the net
        /// amount drives the others, 1 the gross amount, 2 the PLN amounts. In mode 2 with a
        /// foreign currency the method leaves every field untouched, so those PLN amounts stay
        /// exactly as typed.
        /// </summary>
        private void OkreslenieKwotyWCurrent(DatabaseLibraries.DatabaseObjectProvider.Projekty.CPozycjaPrzychoduKosztu row)
        {
            // In mode 2 with PLN, the currency fields simply mirror the PLN fields, so both bands
            // show the same figures.
            if (row.SposobLiczenia == 2)
            {
                if (!BaseClasses.Helpers.Waluty.WalutaObca(row.WalutaSymbol))
                {
                    row.KwotaNetto = row.KwotaNettoPLN;
                    row.KwotaBrutto = row.KwotaBruttoPLN;
                    row.KwotaVat = row.KwotaVatPLN;
                }
            }
            else
            {
                // Every mode except 2 arrives here. PrzeliczCeny is asked for the gross-driven
                // calculation only when the mode is 1, and for the net-driven one otherwise.
                if (BaseClasses.Helpers.Waluty.WalutaObca(row.WalutaSymbol))
                {
                    // The currency amounts are recalculated first, because both PLN branches below
                    // convert the already corrected currency values.
                    var current = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                         row.SposobLiczenia == 1 ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto,
                         row.KwotaNetto, row.KwotaBrutto, row.StawkaVat, 0m);

                    // The currency net and gross are overwritten with the recalculated values
                    // before the VAT difference is taken from them.
                    row.KwotaNetto = current.Netto;
                    row.KwotaBrutto = current.Brutto;
                    // VAT is always gross minus net, rounded to 2 places, so net + VAT = gross
                    // holds exactly in the currency band.
                    row.KwotaVat = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(row.KwotaBrutto - row.KwotaNetto, 2);

                    // With the PrzeliczeniePodatkuPoRabacie setting, net and gross are converted at the rate and then
                    // recalculated with the VAT rate. PLN VAT is again the difference, so it may
                    // differ from the currency VAT times the rate.
                    if (BaseClasses.CCommonSettings.SposobPrzeliczeniaNaPLN == BaseClasses.Enums.SposobPrzeliczeniaNaPLN.PrzeliczeniePodatkuPoRabacie)
                    {
                        // Both totals are converted at WalutaKurs and rounded to 2 places, and
                        // both are passed on, with the mode telling PrzeliczCeny which one drives.
                        var nettoPLN = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(row.KwotaNetto * row.WalutaKurs, 2);
                        var bruttoPLN = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(row.KwotaBrutto * row.WalutaKurs, 2);

                        var currentPLN = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                            row.SposobLiczenia == 1 ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto,
                            nettoPLN, bruttoPLN, row.StawkaVat, 0m);

                        // Same pattern as the currency band: net and gross come from PrzeliczCeny,
                        // and VAT is their difference.
                        row.KwotaNettoPLN = currentPLN.Netto;
                        row.KwotaBruttoPLN = currentPLN.Brutto;
                        row.KwotaVatPLN = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(row.KwotaBruttoPLN - row.KwotaNettoPLN, 2);
                    }
                    else
                    {
                        // Otherwise each amount is converted separately, and the one not driving
                        // the row is derived from the other two. Example: net 100, VAT 23, rate
                        // 4.3333 gives net 433.33 and VAT 99.67 (99.6659 rounded), so gross is
                        // 533.00 rather than 123 × 4.3333 rounded on its own.
                        var nettoPLN = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(row.KwotaNetto * row.WalutaKurs, 2);
                        var bruttoPLN = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(row.KwotaBrutto * row.WalutaKurs, 2);
                        var vatPLN = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(row.KwotaVat * row.WalutaKurs, 2);

                        // In gross mode the gross and VAT values are kept and net is derived from
                        // them, so net + VAT always equals gross in PLN.
                        if (row.SposobLiczenia == 1)
                        {
                            // Example: gross 123.00 and VAT 23.00 at rate 4.3333 give bruttoPLN
                            // 533.00 (532.9959) and vatPLN 99.67 (99.6659), so net PLN becomes
                            // 433.33.
                            row.KwotaBruttoPLN = bruttoPLN;
                            row.KwotaVatPLN = vatPLN;
                            row.KwotaNettoPLN = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(bruttoPLN - vatPLN, 2);
                        }
                        else
                        {
                            // In net mode, net and VAT are the converted values and gross is their
                            // sum.
                            row.KwotaNettoPLN = nettoPLN;
                            row.KwotaVatPLN = vatPLN;
                            row.KwotaBruttoPLN = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(nettoPLN + vatPLN, 2);
                        }
                    }
                }
                else
                {
                    // For PLN rows only the PLN fields are calculated, and the currency fields are
                    // then copied from them. This keeps the two bands identical for PLN documents.
                    var currentPLN = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                        row.SposobLiczenia == 1 ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto,
                        row.KwotaNettoPLN, row.KwotaBruttoPLN, row.StawkaVat, 0m);

                    // PLN rows are driven by the PLN fields, because for PLN ShowingEditor lets
                    // only the PLN net or gross cell open.
                    row.KwotaNettoPLN = currentPLN.Netto;
                    row.KwotaBruttoPLN = currentPLN.Brutto;
                    row.KwotaVatPLN = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(row.KwotaBruttoPLN - row.KwotaNettoPLN, 2);

                    row.KwotaNetto = row.KwotaNettoPLN;
                    row.KwotaBrutto = row.KwotaBruttoPLN;
                    row.KwotaVat = row.KwotaVatPLN;
                }
            }
        }

        /// <summary>
        /// Empty: the ISupportInitialize methods do nothing here.
        /// </summary>
        public void BeginInit()
        {

        }

        public void EndInit()
        {
            
        }

        /// <summary>
        /// Handler of the Korekta button. With no registered links the loop adds nothing, and
        /// ShowPopup is still called.
        /// </summary>
        private void brnShowMenu_Click(object sender, EventArgs e)
        {
            // The menu is rebuilt on every click, so links registered after the panel is created
            // appear the next time it opens.
            popupMenu.ItemLinks.Clear();

            foreach (var menuLink in MenuLinkList)
            {
                // Each click creates new BarButtonItem objects in barManager, with the caption
                // taken from MenuLink.Name.
                var link = new DevExpress.XtraBars.BarButtonItem(barManager, menuLink.Name);
                // After each action the grid is refreshed and PozycjePrzeliczone is raised,
                // because the action may have changed the rows.
                link.ItemClick += (itemSender, itemArgs) =>
                {
                    // If the action throws, the refresh and the event below are skipped.
                    menuLink.Action();
                    gridControl.RefreshDataSource();
                    // Passes the button click's sender and arguments, but OnPozycjePrzeliczone
                    // ignores them.
                    OnPozycjePrzeliczone(sender, e);
                };
                popupMenu.ItemLinks.Add(link);
            }

            // The menu opens at the button's left edge, 3 pixels above its top.
            popupMenu.ShowPopup(barManager, PointToScreen(new Point(btnKorekta.Left, btnKorekta.Top - 3)));
        }

        /// <summary>
        /// Lets the owner refresh the grid after changing the list directly. Listeners are notified
        /// as if the rows had been recalculated.
        /// </summary>
        public void RefreshData()
        {
            // Re-reads the shared list. gridBandLiczony visibility is not re-evaluated here, only
            // in the DataSource setter and after a cell edit.
            gridControl.RefreshDataSource();
            OnPozycjePrzeliczone(this, new EventArgs());
        }

    }
}
