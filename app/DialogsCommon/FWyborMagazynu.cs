/*
 * Shows every warehouse in a read-only, searchable grid and lets the user pick one with the OK
 * button or Enter. The constructor loads the whole list through a NavBDMagazyn owned by the form
 * and binds it to gCli. Pobierz turns the focused row into WyborMagazynuEventArgs, hands them to
 * subscribers and closes the form. The static CreateArgs overloads build the same args without the
 * form, from a row or from a warehouse id. The window size is read from a per-user virtual
 * registry at construction and written back on every close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonControls;
using DatabaseLibraries;
using BaseClasses.Database;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BaseClasses.Helpers;
using DialogsCommon.Helpers;

namespace DialogsCommon
{
    /// <summary>
    /// Modal picker for one warehouse. The choice reaches callers through the WyborMagazynu event,
    /// raised before the form closes with DialogResult.OK; closing any other way leaves Cancel.
    /// </summary>
    public class FWyborMagazynu : BaseClasses.FBaseForm
    {
        #region Private Declarations
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lb_Opis_2;
        private System.Windows.Forms.Label Opis;
        private System.Windows.Forms.ImageList il_Icons;
        private TortazoButton bt_Cancel;
        private TortazoButton bt_Ok;
        private Panel panel1;
        private GridControl gCli;
        private GridView lvVAT;
        private GridColumn vatName;
        private GridColumn gridColumn1;
        private GridColumn gridColumn3;

        /// <summary>
        /// Holds all warehouse rows as returned by FirstPage, after its column names are
        /// upper-cased, and serves as the grid's data source.
        /// </summary>
        private DataTable magazynTable;
        /// <summary>
        /// Owned by the form from construction until Dispose and used only for the initial load.
        /// </summary>
        private NavBDMagazyn navigator;
        #endregion

        public FWyborMagazynu() : base()
        {
            InitializeComponent();
            LoadRegistry();
            DialogResult = DialogResult.Cancel;
            // PageSize set to int.MaxValue makes FirstPage return every warehouse in one table, so
            // the grid and its find panel search the full list and not just one page.
            navigator = new NavBDMagazyn(false, false)
            {
                PageSize = int.MaxValue
            };

            magazynTable = navigator.FirstPage();
            // The grid columns bind to upper-case field names (LP, NAZWA_SKROCONA, NAZWA), so the
            // table's column names must be upper-cased before it is bound.
            DataSetHelper.MakeAllUpperColumnNames(magazynTable);
            gCli.DataSource = magazynTable;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            // The navigator is released whether or not disposing is true, and it is nulled so that
            // a second Dispose call skips it.
            if (navigator != null)
            {
                navigator.Dispose();
                navigator = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Handlers run synchronously inside Pobierz before DialogResult is set to OK. If a handler
        /// throws, the form stays open and the exception leaves Pobierz.
        /// </summary>
        public event EventHandler<WyborMagazynuEventArgs> WyborMagazynu;

        private void DodajZaznaczoneStanowiska(DataRow row)
        {
            // The event args are built only when there is a subscriber. CreateArgs catches its own
            // errors, so a bad row gives the handler args without a Magazyn and does not throw
            // here.
            if (WyborMagazynu != null)
                WyborMagazynu(this, CreateArgs(row));
        }


        #region Kontrolki

        private void fStanowiskaKomputerowe_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void fStanowiskaKomputerowe_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Enter reaches this handler from the grid as well. Pobierz does
            // nothing when no data row is focused.
            if (e.KeyCode == Keys.Return) Pobierz();
            // Escape sets Cancel explicitly, so an OK result can never survive a later Escape.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void fStanowiskaKomputerowe_Cancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void fStanowiskaKomputerowe_Ok(object sender, EventArgs e)
        {
            Pobierz();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The size is saved on every close path, both OK and Cancel.
            SaveRegistry();
            // SaveRegistry runs before the base handler, so the size is written even if a handler
            // cancels the close.
            base.OnClosing(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Column widths are fitted here, not in the constructor, so they are measured against
            // the rows already bound and shown.
            lvVAT.BestFitColumns();

            lvVAT.ShowFindPanel();
            lvVAT.OptionsFind.AlwaysVisible = true;

            GridSearchPanelHelper.FixSearchPanel(this, lvVAT);
        }

        #endregion

        #region Funkcje pomocnicze

        /// <summary>
        /// Loads the warehouse by id and builds the args from it. Any failure, such as an id with
        /// no row, is logged and returns args without a Magazyn.
        /// </summary>
        public static WyborMagazynuEventArgs CreateArgs(int idMagazynu)
        {
            WyborMagazynuEventArgs args = new WyborMagazynuEventArgs();
            try
            {
                // A separate navigator is created here, so the method needs no form instance. The
                // using block releases it even when the lookup throws.
                using (NavBDMagazyn navigator = new NavBDMagazyn(false, false))
                {
                    // An id with no matching row leaves Rows empty, and Rows[0] then throws. The
                    // catch below handles that.
                    DataRow row = navigator.GetRow(idMagazynu).Tables[0].Rows[0];
                    args.Magazyn = CMagazyn.UtworzDokument(row);
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
            }
            return args;
        }

        /// <summary>
        /// Unlike the id overload, this reads nothing from the database and converts only the row
        /// it is given.
        /// </summary>
        public static WyborMagazynuEventArgs CreateArgs(DataRow row)
        {
            WyborMagazynuEventArgs args = new WyborMagazynuEventArgs();
            try
            {
                args.Magazyn = CMagazyn.UtworzDokument(row);
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
            }
            return args;
        }
        /// <summary>
        /// Can be called while the form is open. The filter is applied first, then the find panel
        /// is shown over the filtered rows.
        /// </summary>
        public void SearchFor(string text)
        {
            lvVAT.ApplyFindFilter(text);
            lvVAT.ShowFindPanel();
        }
        /// <summary>
        /// The filter is applied before the form is shown. OnShown then opens the find panel on top
        /// of this filtered view.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window window, string searchFor)
        {
            lvVAT.ApplyFindFilter(searchFor);
            return base.ShowDialog(window);
        }

        private bool IsFocusedRowOk()
        {
            // Negative handles cover group rows, the new-item row and an empty grid, so it returns
            // false when nothing can be picked.
            return lvVAT.FocusedRowHandle >= 0;
        }

        /// <summary>
        /// Called from the constructor after InitializeComponent, so MinimumSize (500x240) is
        /// already set. A stored width of 300 is therefore raised to 500.
        /// </summary>
        private void LoadRegistry()
        {
            using (Registry.VirtualRegistry registry = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalUser))
            {
                // The size keys have the StanowiskaKomputerowe_ prefix. The current designer size
                // is the default when no value is stored.
                this.Width = registry.GetInt("StanowiskaKomputerowe_Width", this.Width);
                this.Height = registry.GetInt("StanowiskaKomputerowe_Height", this.Height);
            }
        }

        /// <summary>
        /// Writes the outer Width and Height, the same properties LoadRegistry reads, so the size
        /// round-trips unchanged.
        /// </summary>
        private void SaveRegistry()
        {
            using (Registry.VirtualRegistry registry = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalUser))
            {
                registry.SetInt("StanowiskaKomputerowe_Width", this.Width);
                registry.SetInt("StanowiskaKomputerowe_Height", this.Height);
            }
        }

        /// <summary>
        /// When no data row is focused, nothing happens and the form stays open with its current
        /// DialogResult.
        /// </summary>
        private void Pobierz()
        {
            if (this.IsFocusedRowOk())
            {
                // GetDataRow maps the view handle back to the row in magazynTable. Sorting by LP
                // or find filtering therefore never changes which warehouse is returned.
                DataRow row = lvVAT.GetDataRow(lvVAT.FocusedRowHandle);
                DodajZaznaczoneStanowiska(row);
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// Designer layout. KeyPreview must stay true for the KeyUp handler to see Enter and Escape
        /// from the grid. The view is read-only, has no add, delete, group or filter-editor
        /// options, sorts ascending on LP and waits 250 ms after typing before it applies a find.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FWyborMagazynu));
            this.Opis = new System.Windows.Forms.Label();
            this.lb_Opis_2 = new System.Windows.Forms.Label();
            this.il_Icons = new System.Windows.Forms.ImageList();
            this.bt_Ok = new CommonControls.TortazoButton();
            this.bt_Cancel = new CommonControls.TortazoButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gCli = new DevExpress.XtraGrid.GridControl();
            this.lvVAT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.vatName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvVAT)).BeginInit();
            this.SuspendLayout();
            // 
            // Opis
            // 
            this.Opis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Opis.Location = new System.Drawing.Point(7, 80);
            this.Opis.Name = "Opis";
            this.Opis.Size = new System.Drawing.Size(616, 16);
            this.Opis.TabIndex = 7;
            this.Opis.Text = "Aby wybrać stanowiska do rejestracji czasu pracy zaznacz je i naciśnij przycisk Pobierz";
            this.Opis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Opis_2
            // 
            this.lb_Opis_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Opis_2.Location = new System.Drawing.Point(7, 40);
            this.lb_Opis_2.Name = "lb_Opis_2";
            this.lb_Opis_2.Size = new System.Drawing.Size(616, 16);
            this.lb_Opis_2.TabIndex = 6;
            this.lb_Opis_2.Text = "Wskaż magazyn";
            this.lb_Opis_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // il_Icons
            // 
            this.il_Icons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Icons.ImageStream")));
            this.il_Icons.TransparentColor = System.Drawing.Color.White;
            this.il_Icons.Images.SetKeyName(0, "");
            this.il_Icons.Images.SetKeyName(1, "");
            this.il_Icons.Images.SetKeyName(2, "");
            // 
            // bt_Ok
            // 
            this.bt_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Ok.Location = new System.Drawing.Point(462, 14);
            this.bt_Ok.Name = "bt_Ok";
            this.bt_Ok.Size = new System.Drawing.Size(75, 23);
            this.bt_Ok.TabIndex = 3;
            this.bt_Ok.Text = "Zatwierdź";
            this.bt_Ok.Click += new System.EventHandler(this.fStanowiskaKomputerowe_Ok);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Cancel.Location = new System.Drawing.Point(543, 14);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_Cancel.TabIndex = 2;
            this.bt_Cancel.Text = "Anuluj";
            this.bt_Cancel.Click += new System.EventHandler(this.fStanowiskaKomputerowe_Cancel);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt_Cancel);
            this.panel1.Controls.Add(this.bt_Ok);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 239);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 49);
            this.panel1.TabIndex = 9;
            // 
            // gCli
            // 
            this.gCli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCli.Location = new System.Drawing.Point(0, 0);
            this.gCli.MainView = this.lvVAT;
            this.gCli.Name = "gCli";
            this.gCli.Size = new System.Drawing.Size(630, 239);
            this.gCli.TabIndex = 11;
            this.gCli.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lvVAT});
            // 
            // lvVAT
            // 
            this.lvVAT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.vatName,
            this.gridColumn1,
            this.gridColumn3});
            this.lvVAT.GridControl = this.gCli;
            this.lvVAT.Name = "lvVAT";
            this.lvVAT.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.lvVAT.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.lvVAT.OptionsBehavior.AllowIncrementalSearch = true;
            this.lvVAT.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.lvVAT.OptionsBehavior.AutoPopulateColumns = false;
            this.lvVAT.OptionsBehavior.Editable = false;
            this.lvVAT.OptionsBehavior.ReadOnly = true;
            this.lvVAT.OptionsCustomization.AllowFilter = false;
            this.lvVAT.OptionsCustomization.AllowGroup = false;
            this.lvVAT.OptionsDetail.EnableMasterViewMode = false;
            this.lvVAT.OptionsFilter.AllowColumnMRUFilterList = false;
            this.lvVAT.OptionsFilter.AllowFilterEditor = false;
            this.lvVAT.OptionsFilter.AllowMRUFilterList = false;
            this.lvVAT.OptionsFind.FindDelay = 250;
            this.lvVAT.OptionsMenu.EnableFooterMenu = false;
            this.lvVAT.OptionsMenu.EnableGroupPanelMenu = false;
            this.lvVAT.OptionsView.ShowGroupPanel = false;
            this.lvVAT.RowHeight = 25;
            this.lvVAT.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.vatName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // vatName
            // 
            this.vatName.AppearanceCell.Options.UseTextOptions = true;
            this.vatName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.vatName.Caption = "Lp.";
            this.vatName.FieldName = "LP";
            this.vatName.Name = "vatName";
            this.vatName.Visible = true;
            this.vatName.VisibleIndex = 0;
            this.vatName.Width = 40;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kod";
            this.gridColumn1.FieldName = "NAZWA_SKROCONA";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nazwa";
            this.gridColumn3.FieldName = "NAZWA";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 134;
            // 
            // FWyborMagazynu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(630, 288);
            this.Controls.Add(this.gCli);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Opis);
            this.Controls.Add(this.lb_Opis_2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 240);
            this.Name = "FWyborMagazynu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór magazynu - - - System Gold";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fStanowiskaKomputerowe_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fStanowiskaKomputerowe_KeyUp);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvVAT)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
