/*
 * Shows sales and purchase price history for goods in two grid tabs, filtered by an optional
 * partner and an optional goods name. The partner and the name are kept in the kontrahent and
 * nazwaTowaru fields. ZmienDane copies them into the two editors, and OdswiezDane or
 * PrzeszukajTowary turns them into an invoice filter and a named navigator filter for the selected
 * tab only. Callers start with a PokazHistorie overload, which selects the tab under the
 * zmianaZakladki guard, sets the fields and loads the grid. After that, the editors, the prefix
 * checkbox and tab switches each reload from the stored fields.
 */
using System;
using System.Data;
using System.Drawing;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using System.ComponentModel;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Filters;
using CommonControls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace DialogsCommon
{

    /// <summary>
    /// Dialog with two tabs, sales and purchase, each listing invoice lines for a partner and a
    /// goods name or code prefix. Each grid footer shows min, average and max of the value column.
    /// </summary>
    public class FHistoriaCen : FBaseForm
    {
        #region Private Fields
        /// <summary>
        /// Holds the navigator whose DataSet is bound to the sales grid. It is disposed and
        /// replaced on every sales reload.
        /// </summary>
        private DatabaseLibraries.NavBDHistoriaCenSprzedazy navSprzedaz;
        private DatabaseLibraries.NavBDHistoriaCenZakupu navZakup;
        /// <summary>
        /// The last result bound to gridControlSprzedaz. It is replaced on each sales reload.
        /// </summary>
        private DataSet dataSetSprzedaz;
        private DataSet dataSetZakup;
        /// <summary>
        /// Null means no partner filter, so invoices for all partners are listed. It is set by
        /// PokazHistorie and the partner chooser, and cleared by the partner clear button.
        /// </summary>
        private DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent kontrahent;
        /// <summary>
        /// True only while a PokazHistorie overload sets SelectedTabPage. It is reset right after,
        /// so user tab switches still reload.
        /// </summary>
        private bool zmianaZakladki;
        /// <summary>
        /// Null, empty or whitespace means all goods. Any other text is passed as the Towar
        /// parameter, with a leading "%" in prefix mode.
        /// </summary>
        private string nazwaTowaru;
        private IContainer components;
        private ErrorProvider errorProvider;
        private TortazoHeader naglowek;
        private DevExpress.XtraGrid.GridControl gridControlSprzedaz;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSprzedaz;
        private DevExpress.XtraGrid.Columns.GridColumn colSprzedazLp;
        private DevExpress.XtraGrid.Columns.GridColumn colSprzedazFaktura;
        private DevExpress.XtraGrid.Columns.GridColumn colSprzedazKontrahent;
        private TortazoPanel panelPrzyciski;
        private TortazoButton buttonZamknij;
        private DevExpress.XtraGrid.Columns.GridColumn colSprzedazWystawiona;
        private DevExpress.XtraGrid.Columns.GridColumn colSprzedazTowar;
        private DevExpress.XtraGrid.Columns.GridColumn colSprzedazCena;
        private DevExpress.XtraGrid.Columns.GridColumn colSprzedazRabat;
        private DevExpress.XtraGrid.Columns.GridColumn colSprzedazIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colSprzedazJednostka;
        private DevExpress.XtraEditors.LabelControl labelTowar;
        private DevExpress.XtraEditors.ButtonEdit buttonEditTowar;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageSprzedaz;
        private DevExpress.XtraTab.XtraTabPage tabPageZakup;
        private DevExpress.XtraEditors.LabelControl labelKontrahent;
        private DevExpress.XtraEditors.ButtonEdit buttonEditKontrahent;
        private DevExpress.XtraGrid.GridControl gridControlZakup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewZakup;
        private DevExpress.XtraGrid.Columns.GridColumn colZakupLp;
        private DevExpress.XtraGrid.Columns.GridColumn colZakupFaktura;
        private DevExpress.XtraGrid.Columns.GridColumn colZakupKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colZakupWystawiona;
        private DevExpress.XtraGrid.Columns.GridColumn colZakupTowar;
        private DevExpress.XtraGrid.Columns.GridColumn colZakupCena;
        private DevExpress.XtraGrid.Columns.GridColumn colZakupRabat;
        private DevExpress.XtraGrid.Columns.GridColumn colZakupIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colZakupJednostka;
        /// <summary>
        /// Starts checked (EditValue is true in InitializeComponent), so searches match by prefix
        /// until the user unchecks it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkBoxPrefiks;
        private DevExpress.XtraGrid.Columns.GridColumn colSprzedazSzklo;
        private DevExpress.XtraGrid.Columns.GridColumn colZakupSzklo;
        #endregion

        #region Public types
        /// <summary>
        /// Selects which tab PokazHistorie opens on: purchase or sales history.
        /// </summary>
        public enum Historia
        {
            /// <summary>
            /// Zakup and Sprzedaz are the only distinct values. Each alias below equals one of
            /// them, so code that tests historia == Historia.Zakup treats Dostawa and TowaruVenir
            /// as Zakup. For example, PokazHistorie(Historia.Dostawa) opens the purchase tab.
            /// </summary>
            Zakup,Sprzedaz,
            // The delivery (purchase) history the WZ editor asks for.
            Dostawa = Zakup,
            // The purchase history of the goods, as the PZ editor names it.
            TowaruVenir = Zakup,
            // FMain's price-history menu item opens the history of all goods and partners.
            WszystkieHistorie = Sprzedaz
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Nothing is loaded here, so both grids stay empty until a PokazHistorie overload or a
        /// filter control starts a reload.
        /// </summary>
        public FHistoriaCen()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Wired to the Zamknij button in InitializeComponent.
        /// </summary>
        private void ButtonClickHandler(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switching between prefix and code matching reloads the current tab with the same name
        /// text.
        /// </summary>
        private void CheckBoxPrefiksCheckedChanged(object sender, EventArgs e)
        {
            this.OdswiezDane();
        }

        private void ButtonKontrahentClickHandler(object sender, ButtonPressedEventArgs e)
        {
            // The tag is the one given to each EditorButton in InitializeComponent: 0 for the
            // first (search) button and 1 for the clear button. Any tag other than "0" takes the
            // clearing branch.
            if (e.Button.Tag.ToString() == "0")
            {
                using (FWyborKontrahenta f = new FWyborKontrahenta())
                {
                    f.WyborKontrahenta += new EventHandler<WyborKontrahentaEventArgs>(this.HandlerWyborKontrahenta);
                    // The dialog is modal, so HandlerWyborKontrahenta runs during this call. If
                    // the chooser never raises its event, the current partner and grid stay as
                    // they were.
                    f.ShowDialog();
                }
            }
            else
            {
                // Clearing the partner widens the search to all partners. The grid is reloaded at
                // once.
                this.kontrahent = null;
                this.ZmienDane();
                this.OdswiezDane();
            }
        }

        private void ButtonTowarClickHandler(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "0")
            {
                using (FWyborMaterialu fWyborMaterialu = new FWyborMaterialu())
                {
                    fWyborMaterialu.WyborMaterialu += new EventHandler<WyborMaterialuEventArgs>(this.HandlerWyborMaterialu);
                    fWyborMaterialu.ShowDialog();
                }
                // Returning here keeps a picked material from being wiped by the clearing code
                // below.
                return;
            }

            // Clearing the name goes through ZmienDane. The change to the editor text starts the
            // reload.
            this.nazwaTowaru = string.Empty;
            this.ZmienDane();
        }
        

        /// <summary>
        /// With the editor's buffered firing mode and 400 ms delay, this runs after typing pauses,
        /// not on every keystroke.
        /// </summary>
        private void TowarEditValueChanged(object sender, EventArgs e)
        {
            // The raw editor text is stored as typed. A blank editor therefore selects the
            // TowaryWszystkie filter in PrzeszukajTowary.
            this.nazwaTowaru = this.buttonEditTowar.Text;
            this.ZmienDane();
            this.OdswiezDane();
        }

        /// <summary>
        /// Skipped while PokazHistorie selects the tab, because that method runs its own search
        /// right after.
        /// </summary>
        private void TabControlSelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (this.zmianaZakladki)
            {
                return;
            }

            this.OdswiezDane();
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Closes the form the same way the Zamknij button does.
        /// </summary>
        protected override void FormCancel()
        {
            this.Close();
        }
        #endregion


        #region Public methods       

        /// <summary>
        /// Selects the requested tab, loads the partner by id and shows the matching price history
        /// for that partner and name.
        /// </summary>
        public void PokazHistorie(int idKontrahenta, string nazwaTowaru, Historia historia = Historia.Sprzedaz)
        {
            // The flag stops TabControlSelectedPageChanged from loading the grid while the tab is
            // switched in code. The search further down then runs once, with the partner filter
            // already set.
            this.zmianaZakladki = true;
            if (historia == Historia.Zakup)
            {
                this.tabControl.SelectedTabPage = this.tabPageZakup;
            }
            else
            {
                this.tabControl.SelectedTabPage = this.tabPageSprzedaz;
            }
            this.zmianaZakladki = false;

            // The partner is kept in the field, so later reloads from filter changes keep the same
            // partner filter.
            this.kontrahent = Kontrahent.WczytajKontrahenta(idKontrahenta);
            this.nazwaTowaru = nazwaTowaru;
            // The filter is built from the passed id, not from the loaded document's id as
            // OdswiezDane does. It goes straight to PrzeszukajTowary.
            CFiltrFaktur filtr = new CFiltrFaktur();
            filtr.IdKontrahenta = idKontrahenta;
            // The partner id and the Aktywny status are always set together, as in OdswiezDane.
            filtr.StatusKontrahent = BaseClasses.Enums.Filtr.Status.Aktywny;

            this.ZmienDane();
            // Calling PrzeszukajTowary directly loads the tab chosen above, because the flag kept
            // the tab change from loading it.
            this.PrzeszukajTowary(nazwaTowaru, filtr);
        }

        /// <summary>
        /// Opens the history for a goods name across all partners.
        /// </summary>
        public void PokazHistorie(string nazwaTowaru, Historia historia = Historia.Sprzedaz)
        {
            this.zmianaZakladki = true;
            this.tabControl.SelectedTabPage = historia == Historia.Zakup ? this.tabPageZakup : this.tabPageSprzedaz;
            this.zmianaZakladki = false;
            this.kontrahent = null;
            this.nazwaTowaru = nazwaTowaru;
            // An empty filter sets no partner id, so every partner's invoices match.
            CFiltrFaktur filtr = new CFiltrFaktur();
            this.ZmienDane();
            this.PrzeszukajTowary(nazwaTowaru, filtr);
        }

        /// <summary>
        /// Clears both filters and loads the selected tab with all goods for all partners.
        /// </summary>
        public void PokazHistorie(Historia historia = Historia.Sprzedaz)
        {
            this.zmianaZakladki = true;
            this.tabControl.SelectedTabPage = historia == Historia.Zakup ? this.tabPageZakup : this.tabPageSprzedaz;
            this.zmianaZakladki = false;
            this.kontrahent = null;
            // Unlike the other overloads, this one does not call ZmienDane, so the editor texts
            // are left as they are while the grid loads all goods for all partners.
            this.nazwaTowaru = null;
            this.OdswiezDane();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Rebuilds the invoice filter from the stored fields on each call. Reloads from events
        /// therefore always match the current partner and name.
        /// </summary>
        private void OdswiezDane()
        {
            CFiltrFaktur filtr = new CFiltrFaktur();
            // The partner filter is applied only when a partner and its document are both loaded.
            // Otherwise invoices for all partners are listed.
            if (this.kontrahent != null && this.kontrahent.Dokument != null)
            {
                filtr.IdKontrahenta = this.kontrahent.Dokument.Id;
                filtr.StatusKontrahent = BaseClasses.Enums.Filtr.Status.Aktywny;
            }
            
            this.PrzeszukajTowary(this.nazwaTowaru, filtr);
        }

        /// <summary>
        /// Loads only the grid on the selected tab. The other tab keeps its old data until the user
        /// switches to it, when TabControlSelectedPageChanged reloads it with the current filters.
        /// </summary>
        private void PrzeszukajTowary(string nazwa, CFiltrFaktur filtr)
        {

            // If neither page is selected, no navigator is created and both grids keep their data.
            if (this.tabControl.SelectedTabPage == this.tabPageSprzedaz)
            {
                // The previous navigator is disposed before it is replaced, so each reload holds
                // only one live navigator per tab.
                if (this.navSprzedaz != null)
                {
                    this.navSprzedaz.Dispose();
                }
                this.navSprzedaz = new DatabaseLibraries.NavBDHistoriaCenSprzedazy();
                // int.MaxValue makes FirstPage return every matching row. The footer min, average
                // and max summaries therefore cover the whole history, not one page.
                this.navSprzedaz.PageSize = int.MaxValue;
                this.navSprzedaz.SetFilter(filtr);

                // Null, empty or whitespace-only names all fall through to the TowaryWszystkie
                // filter, so no goods filter is applied.
                if (!string.IsNullOrWhiteSpace(nazwa))
                {
                    if (this.checkBoxPrefiks.Checked)
                    {
                        // The prefix and code modes differ only in the named filter and in the "%"
                        // added to the parameter. The name text itself is passed unchanged.
                        this.navSprzedaz.SetPermanentUserFilter("PrefiksTowaru");
                        // Only a leading "%" is added, so "ABC" is passed as "%ABC".
                        this.navSprzedaz.SetUserParameter("Towar", string.Format("%{0}", nazwa));
                    }
                    else
                    {
                        // In code mode the text is passed as given, for example "ABC" stays "ABC".
                        this.navSprzedaz.SetPermanentUserFilter("TowarKod");
                        this.navSprzedaz.SetUserParameter("Towar", nazwa);
                    }
                }
                else
                {
                    this.navSprzedaz.SetPermanentUserFilter("TowaryWszystkie");
                }

                // FirstPage runs the query with the filter, named user filter and parameter set
                // above. Its result replaces the bound DataSet.
                this.dataSetSprzedaz = (DataSet)this.navSprzedaz.FirstPage().DataSet;
                this.gridControlSprzedaz.DataSource = this.dataSetSprzedaz;
                // This assumes the navigator's DataSet has at least one table.
                this.gridControlSprzedaz.DataMember = this.dataSetSprzedaz.Tables[0].TableName;
                // The columns are fitted after binding, so their widths follow the newly loaded
                // rows.
                this.gridViewSprzedaz.BestFitColumns();
            }
            else if (this.tabControl.SelectedTabPage == this.tabPageZakup)
            {
                // Same steps as the sales branch, run against the purchase navigator and grid.
                // Keep the two branches in step when changing either one.
                if (this.navZakup != null)
                {
                    this.navZakup.Dispose();
                }
                this.navZakup = new DatabaseLibraries.NavBDHistoriaCenZakupu();
                this.navZakup.PageSize = int.MaxValue;
                this.navZakup.SetFilter(filtr);
              
               // Same name rules as the sales branch: blank text means all goods, otherwise prefix
               // or code mode per the checkbox.
               if (!string.IsNullOrWhiteSpace(nazwa))
                {
                    if (this.checkBoxPrefiks.Checked)
                    {
                        this.navZakup.SetPermanentUserFilter("PrefiksTowaru");
                        this.navZakup.SetUserParameter("Towar", string.Format("%{0}", nazwa));
                    }
                    else
                    {
                        this.navZakup.SetPermanentUserFilter("TowarKod");
                        this.navZakup.SetUserParameter("Towar", nazwa);
                    }
                }
                else
                {
                    this.navZakup.SetPermanentUserFilter("TowaryWszystkie");
                }
               

                this.dataSetZakup = (DataSet)this.navZakup.FirstPage().DataSet;
                this.gridControlZakup.DataSource = this.dataSetZakup;
                this.gridControlZakup.DataMember = this.dataSetZakup.Tables[0].TableName;
                this.gridViewZakup.BestFitColumns();
            }
        }
        
        /// <summary>
        /// Copies the stored partner and name into the editors. Call it after changing kontrahent
        /// or nazwaTowaru so the visible filters match the fields.
        /// </summary>
        private void ZmienDane()
        {
            if (this.kontrahent != null)
            {
                // The partner editor shows the company name from the loaded document, not the id
                // used for filtering.
                this.buttonEditKontrahent.Text = this.kontrahent.Dokument.NazwaFirmy;
            }
            else
            {
                this.buttonEditKontrahent.Text = string.Empty;
            }
            // Setting the text raises EditValueChanged, which reloads the grid through
            // TowarEditValueChanged. This is why the goods-button handlers below call ZmienDane
            // without calling OdswiezDane themselves.
            this.buttonEditTowar.Text = this.nazwaTowaru;
        }

        /// <summary>
        /// The components container owns errorProvider, which was created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both tabs with read-only grids that have an always-visible find panel and a
        /// footer for the Wartosc summaries. Event handlers are attached only after the initial
        /// SelectedTabPage and checkbox values are set, so building the form starts no reload.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            EditorButtonImageOptions editorButtonImageOptions = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions3 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions4 = new EditorButtonImageOptions();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FHistoriaCen));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.errorProvider = new ErrorProvider(this.components);
            this.naglowek = new TortazoHeader();
            this.gridControlSprzedaz = new DevExpress.XtraGrid.GridControl();
            this.gridViewSprzedaz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSprzedazLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSprzedazFaktura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSprzedazKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSprzedazWystawiona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSprzedazTowar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSprzedazSzklo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSprzedazCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSprzedazRabat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSprzedazIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSprzedazJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelPrzyciski = new TortazoPanel();
            this.buttonZamknij = new TortazoButton();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageSprzedaz = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageZakup = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlZakup = new DevExpress.XtraGrid.GridControl();
            this.gridViewZakup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZakupLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZakupFaktura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZakupKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZakupWystawiona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZakupTowar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZakupSzklo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZakupIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZakupCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZakupRabat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZakupJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonEditTowar = new DevExpress.XtraEditors.ButtonEdit();
            this.labelTowar = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditKontrahent = new DevExpress.XtraEditors.ButtonEdit();
            this.labelKontrahent = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxPrefiks = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            this.gridControlSprzedaz.BeginInit();
            this.gridViewSprzedaz.BeginInit();
            this.panelPrzyciski.SuspendLayout();
            this.tabControl.BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageSprzedaz.SuspendLayout();
            this.tabPageZakup.SuspendLayout();
            this.gridControlZakup.BeginInit();
            this.gridViewZakup.BeginInit();
            this.buttonEditTowar.Properties.BeginInit();
            this.buttonEditKontrahent.Properties.BeginInit();
            this.checkBoxPrefiks.Properties.BeginInit();
            this.SuspendLayout();
            this.errorProvider.BlinkRate = 100;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = (Icon)componentResourceManager.GetObject("errorProvider.Icon");
            this.naglowek.BackColor = Color.Transparent;
            this.naglowek.Dock = DockStyle.Top;
            this.naglowek.LineColor = Color.FromArgb(235, 236, 239);
            this.naglowek.Location = new Point(0, 0);
            this.naglowek.Name = "naglowek";
            this.naglowek.Size = new Size(984, 84);
            this.naglowek.TabIndex = 2;
            this.naglowek.Text = "Historia cen";
            this.gridControlSprzedaz.Dock = DockStyle.Fill;
            this.gridControlSprzedaz.Location = new Point(3, 3);
            this.gridControlSprzedaz.MainView = this.gridViewSprzedaz;
            this.gridControlSprzedaz.Name = "klonczebu";
            this.gridControlSprzedaz.Size = new Size(948, 431);
            this.gridControlSprzedaz.TabIndex = 4;
            
            this.gridControlSprzedaz.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                this.gridViewSprzedaz
            });
            this.gridViewSprzedaz.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.colSprzedazLp,
                this.colSprzedazFaktura,
                this.colSprzedazKontrahent,
                this.colSprzedazWystawiona,
                this.colSprzedazTowar,
                this.colSprzedazSzklo,
                this.colSprzedazCena,
                this.colSprzedazRabat,
                this.colSprzedazIlosc,
                this.colSprzedazJednostka
            });
            this.gridViewSprzedaz.GridControl = this.gridControlSprzedaz;
            this.gridViewSprzedaz.Name = "gridView2";
            this.gridViewSprzedaz.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewSprzedaz.OptionsBehavior.Editable = false;
            this.gridViewSprzedaz.OptionsBehavior.ReadOnly = true;
            this.gridViewSprzedaz.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSprzedaz.OptionsCustomization.AllowGroup = false;
            this.gridViewSprzedaz.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewSprzedaz.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewSprzedaz.OptionsFilter.AllowFilterEditor = false;
            this.gridViewSprzedaz.OptionsFind.AlwaysVisible = true;
            this.gridViewSprzedaz.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewSprzedaz.OptionsView.ShowFooter = true;
            this.gridViewSprzedaz.OptionsView.ShowGroupPanel = false;
            this.gridViewSprzedaz.RowHeight = 25;
            this.colSprzedazLp.AppearanceCell.Options.UseTextOptions = true;
            this.colSprzedazLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSprzedazLp.Caption = "Lp.";
            this.colSprzedazLp.FieldName = "__Lp";
            this.colSprzedazLp.Name = "column0";
            this.colSprzedazLp.OptionsColumn.AllowEdit = false;
            this.colSprzedazLp.Visible = true;
            this.colSprzedazLp.VisibleIndex = 0;
            this.colSprzedazLp.Width = 25;
            this.colSprzedazFaktura.Caption = "Faktura";
            this.colSprzedazFaktura.FieldName = "Faktura";
            this.colSprzedazFaktura.Name = "column1";
            this.colSprzedazFaktura.Visible = true;
            this.colSprzedazFaktura.VisibleIndex = 1;
            this.colSprzedazFaktura.Width = 105;
            this.colSprzedazKontrahent.Caption = "Kontrahent";
            this.colSprzedazKontrahent.FieldName = "Kontrahent";
            this.colSprzedazKontrahent.Name = "column2";
            this.colSprzedazKontrahent.Visible = true;
            this.colSprzedazKontrahent.VisibleIndex = 2;
            this.colSprzedazKontrahent.Width = 172;
            this.colSprzedazWystawiona.AppearanceCell.Options.UseTextOptions = true;
            this.colSprzedazWystawiona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSprzedazWystawiona.Caption = "Wystawienia";
            this.colSprzedazWystawiona.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colSprzedazWystawiona.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSprzedazWystawiona.FieldName = "Wystawiona";
            this.colSprzedazWystawiona.Name = "column4";
            this.colSprzedazWystawiona.Visible = true;
            this.colSprzedazWystawiona.VisibleIndex = 3;
            this.colSprzedazWystawiona.Width = 96;
            this.colSprzedazTowar.Caption = "Towar";
            this.colSprzedazTowar.FieldName = "Towar";
            this.colSprzedazTowar.Name = "column5";
            this.colSprzedazTowar.Visible = true;
            this.colSprzedazTowar.VisibleIndex = 4;
            this.colSprzedazTowar.Width = 94;

            this.colSprzedazSzklo.Caption = "Szklo sprzedaz";
            this.colSprzedazSzklo.FieldName = "SzklockoSprzedaz";
            this.colSprzedazSzklo.Name = "column8";
            this.colSprzedazSzklo.Visible = true;
            this.colSprzedazSzklo.VisibleIndex = 5;
            this.colSprzedazCena.AppearanceCell.Options.UseTextOptions = true;
            this.colSprzedazCena.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSprzedazCena.Caption = "Wartosc";
            this.colSprzedazCena.DisplayFormat.FormatString = "c";
            this.colSprzedazCena.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSprzedazCena.FieldName = "Wartosc";
            this.colSprzedazCena.Name = "column7";
            this.colSprzedazCena.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Min, "Wartosc", "MIN={0:c}"),
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "Wartosc", "MW={0:c}"),
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Max, "Wartosc", "MAX={0:c}")
            });
            this.colSprzedazCena.Visible = true;
            this.colSprzedazCena.VisibleIndex = 7;
            this.colSprzedazCena.Width = 84;
            this.colSprzedazRabat.AppearanceCell.Options.UseTextOptions = true;
            this.colSprzedazRabat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSprzedazRabat.Caption = "Rabat";
            this.colSprzedazRabat.DisplayFormat.FormatString = "c";
            this.colSprzedazRabat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSprzedazRabat.FieldName = "Rabat";
            this.colSprzedazRabat.Name = "column9";
            this.colSprzedazRabat.Visible = true;
            this.colSprzedazRabat.VisibleIndex = 8;
            this.colSprzedazRabat.Width = 84;
            this.colSprzedazIlosc.AppearanceCell.Options.UseTextOptions = true;
            this.colSprzedazIlosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSprzedazIlosc.Caption = "Ilosc";
            this.colSprzedazIlosc.FieldName = "Ilosc";
            this.colSprzedazIlosc.Name = "column10";
            this.colSprzedazIlosc.Visible = true;
            this.colSprzedazIlosc.VisibleIndex = 6;
            this.colSprzedazIlosc.Width = 84;
            this.colSprzedazJednostka.AppearanceCell.Options.UseTextOptions = true;
            this.colSprzedazJednostka.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSprzedazJednostka.Caption = "Jednostka";
            this.colSprzedazJednostka.FieldName = "Jednostka";
            this.colSprzedazJednostka.Name = "column11";
            this.colSprzedazJednostka.Visible = true;
            this.colSprzedazJednostka.VisibleIndex = 9;
            this.colSprzedazJednostka.Width = 98;
            this.panelPrzyciski.Controls.Add(this.buttonZamknij);
            this.panelPrzyciski.Dock = DockStyle.Bottom;
            this.panelPrzyciski.Location = new Point(0, 621);
            this.panelPrzyciski.Name = "elipPanelButtonyOdOlowu";
            this.panelPrzyciski.Size = new Size(984, 40);
            this.panelPrzyciski.TabIndex = 5;
            this.buttonZamknij.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.buttonZamknij.Location = new Point(897, 3);
            this.buttonZamknij.Name = "buttonZamknij";
            this.buttonZamknij.Size = new Size(75, 25);
            this.buttonZamknij.TabIndex = 0;
            this.buttonZamknij.Text = "Zamknij";
            this.buttonZamknij.Click += new EventHandler(this.ButtonClickHandler);
            this.tabControl.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            this.tabControl.Location = new Point(12, 153);
            this.tabControl.Name = "xtraTabControl1";
            this.tabControl.SelectedTabPage = this.tabPageSprzedaz;
            this.tabControl.Size = new Size(960, 465);
            this.tabControl.TabIndex = 6;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
            {
                this.tabPageSprzedaz,
                this.tabPageZakup
            });
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControlSelectedPageChanged);
            this.tabPageSprzedaz.Controls.Add(this.gridControlSprzedaz);
            this.tabPageSprzedaz.Name = "xtraTabPage1";
            this.tabPageSprzedaz.Padding = new Padding(3);
            this.tabPageSprzedaz.Size = new Size(954, 437);
            this.tabPageSprzedaz.Text = "Sprzedaz";
            this.tabPageZakup.Controls.Add(this.gridControlZakup);
            this.tabPageZakup.Name = "xtraTabPage2";
            this.tabPageZakup.Padding = new Padding(3);
            this.tabPageZakup.Size = new Size(954, 437);
            this.tabPageZakup.Text = "Zakup";
            this.gridControlZakup.Dock = DockStyle.Fill;
            this.gridControlZakup.Location = new Point(3, 3);
            this.gridControlZakup.MainView = this.gridViewZakup;
            this.gridControlZakup.Name = "klonczebu2";
            this.gridControlZakup.Size = new Size(948, 431);
            this.gridControlZakup.TabIndex = 5;
            
            this.gridControlZakup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                this.gridViewZakup
            });
            this.gridViewZakup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.colZakupLp,
                this.colZakupFaktura,
                this.colZakupKontrahent,
                this.colZakupWystawiona,
                this.colZakupTowar,
                this.colZakupSzklo,
                this.colZakupIlosc,
                this.colZakupCena,
                this.colZakupRabat,
                this.colZakupJednostka
            });
            this.gridViewZakup.GridControl = this.gridControlZakup;
            this.gridViewZakup.Name = "gridView1";
            this.gridViewZakup.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewZakup.OptionsBehavior.Editable = false;
            this.gridViewZakup.OptionsBehavior.ReadOnly = true;
            this.gridViewZakup.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewZakup.OptionsCustomization.AllowGroup = false;
            this.gridViewZakup.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewZakup.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewZakup.OptionsFilter.AllowFilterEditor = false;
            this.gridViewZakup.OptionsFind.AlwaysVisible = true;
            this.gridViewZakup.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewZakup.OptionsView.ShowFooter = true;
            this.gridViewZakup.OptionsView.ShowGroupPanel = false;
            this.gridViewZakup.RowHeight = 25;
            this.colZakupLp.AppearanceCell.Options.UseTextOptions = true;
            this.colZakupLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZakupLp.Caption = "Lp.";
            this.colZakupLp.FieldName = "__Lp";
            this.colZakupLp.Name = "gridColumn1";
            this.colZakupLp.OptionsColumn.AllowEdit = false;
            this.colZakupLp.Visible = true;
            this.colZakupLp.VisibleIndex = 0;
            this.colZakupLp.Width = 25;
            this.colZakupFaktura.Caption = "Faktura";
            this.colZakupFaktura.FieldName = "Faktura";
            this.colZakupFaktura.Name = "gridColumn2";
            this.colZakupFaktura.Visible = true;
            this.colZakupFaktura.VisibleIndex = 1;
            this.colZakupFaktura.Width = 105;
            this.colZakupKontrahent.Caption = "Kontrahent";
            this.colZakupKontrahent.FieldName = "Kontrahent";
            this.colZakupKontrahent.Name = "gridColumn3";
            this.colZakupKontrahent.Visible = true;
            this.colZakupKontrahent.VisibleIndex = 2;
            this.colZakupKontrahent.Width = 172;
            this.colZakupWystawiona.AppearanceCell.Options.UseTextOptions = true;
            this.colZakupWystawiona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZakupWystawiona.Caption = "Wystawienia";
            this.colZakupWystawiona.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colZakupWystawiona.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colZakupWystawiona.FieldName = "Wystawiona";
            this.colZakupWystawiona.Name = "gridColumn7";
            this.colZakupWystawiona.Visible = true;
            this.colZakupWystawiona.VisibleIndex = 3;
            this.colZakupWystawiona.Width = 96;
            this.colZakupTowar.Caption = "Towar";
            this.colZakupTowar.FieldName = "Towar";
            this.colZakupTowar.Name = "gridColumn8";
            this.colZakupTowar.Visible = true;
            this.colZakupTowar.VisibleIndex = 4;
            this.colZakupTowar.Width = 94;

            this.colZakupSzklo.Caption = "Szklo sprzedaz";
            this.colZakupSzklo.FieldName = "SzklockoSprzedaz";
            this.colZakupSzklo.Name = "column14";
            this.colZakupSzklo.Visible = true;
            this.colZakupSzklo.VisibleIndex = 5;

            this.colZakupIlosc.AppearanceCell.Options.UseTextOptions = true;
            this.colZakupIlosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZakupIlosc.Caption = "Ilosc";
            this.colZakupIlosc.FieldName = "Ilosc";
            this.colZakupIlosc.Name = "gridColumn4";
            this.colZakupIlosc.Visible = true;
            this.colZakupIlosc.VisibleIndex = 6;
            this.colZakupIlosc.Width = 84;
            this.colZakupCena.AppearanceCell.Options.UseTextOptions = true;
            this.colZakupCena.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colZakupCena.Caption = "Wartosc";
            this.colZakupCena.DisplayFormat.FormatString = "c";
            this.colZakupCena.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZakupCena.FieldName = "Wartosc";
            this.colZakupCena.Name = "gridColumn5";
            this.colZakupCena.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Min, "Wartosc", "MIN={0:c}"),
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "Wartosc", "MW={0:c}"),
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Max, "Wartosc", "MAX={0:c}")
            });
            this.colZakupCena.Visible = true;
            this.colZakupCena.VisibleIndex = 7;
            this.colZakupCena.Width = 84;
            this.colZakupRabat.AppearanceCell.Options.UseTextOptions = true;
            this.colZakupRabat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZakupRabat.Caption = "Rabat";
            this.colZakupRabat.DisplayFormat.FormatString = "c";
            this.colZakupRabat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZakupRabat.FieldName = "Rabat";
            this.colZakupRabat.Name = "gridColumn6";
            this.colZakupRabat.Visible = true;
            this.colZakupRabat.VisibleIndex = 8;
            this.colZakupRabat.Width = 84;
            this.colZakupJednostka.AppearanceCell.Options.UseTextOptions = true;
            this.colZakupJednostka.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZakupJednostka.Caption = "Jednostka";
            this.colZakupJednostka.FieldName = "Jednostka";
            this.colZakupJednostka.Name = "gridColumn9";
            this.colZakupJednostka.Visible = true;
            this.colZakupJednostka.VisibleIndex = 9;
            this.colZakupJednostka.Width = 98;
            this.buttonEditTowar.Location = new Point(147, 122);
            this.buttonEditTowar.Name = "buttonEditTowar";
            editorButtonImageOptions.Image = (Image)componentResourceManager.GetObject("searchButton.ImageOptions.Image");
            editorButtonImageOptions2.Image = (Image)componentResourceManager.GetObject("clearButton.ImageOptions.Image");
            this.buttonEditTowar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, 0, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, string.Empty, 1, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.buttonEditTowar.Properties.EditValueChangedDelay = 400;
            this.buttonEditTowar.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            this.buttonEditTowar.Size = new Size(320, 22);
            this.buttonEditTowar.TabIndex = 7;
            this.buttonEditTowar.ButtonClick += new ButtonPressedEventHandler(this.ButtonTowarClickHandler);
            this.buttonEditTowar.EditValueChanged += new EventHandler(this.TowarEditValueChanged);
            this.labelTowar.Location = new Point(13, 126);
            this.labelTowar.Name = "labelControl1";
            this.labelTowar.Size = new Size(117, 13);
            this.labelTowar.TabIndex = 8;
            this.labelTowar.Text = "Nazwa towaru / kod 2 :";
            this.buttonEditKontrahent.Location = new Point(147, 97);
            this.buttonEditKontrahent.Margin = new Padding(3, 3, 3, 0);
            this.buttonEditKontrahent.Name = "buttonEditKontrahent";
            editorButtonImageOptions3.Image = Properties.Resources.Szukaj;
            editorButtonImageOptions4.Image = (Image)componentResourceManager.GetObject("clearButton1.Image");
            this.buttonEditKontrahent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, string.Empty, 0, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, string.Empty, 1, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.buttonEditKontrahent.Size = new Size(320, 22);
            this.buttonEditKontrahent.TabIndex = 9;
            this.buttonEditKontrahent.ButtonClick += new ButtonPressedEventHandler(this.ButtonKontrahentClickHandler);
            this.labelKontrahent.Location = new Point(13, 101);
            this.labelKontrahent.Name = "labelControl2";
            this.labelKontrahent.Size = new Size(54, 13);
            this.labelKontrahent.TabIndex = 10;
            this.labelKontrahent.Text = "Kontrahent";
            this.checkBoxPrefiks.EditValue = true;
            this.checkBoxPrefiks.Location = new Point(473, 123);
            this.checkBoxPrefiks.Name = "checkBoxDokladnePrzeszukanie";
            this.checkBoxPrefiks.Properties.Caption = "Szukaj po prefiksie";
            this.checkBoxPrefiks.Size = new Size(226, 19);
            this.checkBoxPrefiks.TabIndex = 11;
            this.checkBoxPrefiks.CheckedChanged += new EventHandler(this.CheckBoxPrefiksCheckedChanged);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 661);
            this.Controls.Add(this.checkBoxPrefiks);
            this.Controls.Add(this.labelKontrahent);
            this.Controls.Add(this.buttonEditKontrahent);
            this.Controls.Add(this.labelTowar);
            this.Controls.Add(this.buttonEditTowar);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.naglowek);
            this.Controls.Add(this.panelPrzyciski);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1000, 600);
            this.Name = "FHistoriaCen";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Historia cen";
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            this.gridControlSprzedaz.EndInit();
            this.gridViewSprzedaz.EndInit();
            this.panelPrzyciski.ResumeLayout(false);
            this.tabControl.EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageSprzedaz.ResumeLayout(false);
            this.tabPageZakup.ResumeLayout(false);
            this.gridControlZakup.EndInit();
            this.gridViewZakup.EndInit();
            this.buttonEditTowar.Properties.EndInit();
            this.buttonEditKontrahent.Properties.EndInit();
            this.checkBoxPrefiks.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The chosen partner replaces the current one, and the grid is reloaded with the partner
        /// filter.
        /// </summary>
        private void HandlerWyborKontrahenta(object sender, WyborKontrahentaEventArgs e)
        {
            // The chooser's event value is passed to WczytajKontrahenta, and the result replaces
            // any earlier partner, including a cleared one.
            this.kontrahent = DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent.WczytajKontrahenta(e.Kontrahent);

            // ZmienDane runs first to show the new name. OdswiezDane then reads
            // kontrahent.Dokument.Id for the partner filter.
            this.ZmienDane();
            this.OdswiezDane();
        }

        /// <summary>
        /// The chosen material's Nazwa becomes the search text. It is matched by prefix or as
        /// given, per the checkbox, in PrzeszukajTowary.
        /// </summary>
        private void HandlerWyborMaterialu(object sender, WyborMaterialuEventArgs e)
        {
            // Only the name is stored. The reload follows from the editor text change in
            // ZmienDane.
            this.nazwaTowaru = e.Material.Nazwa;
            this.ZmienDane();
        }        

        #endregion
    }
}
