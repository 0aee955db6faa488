/*
 * Shows a dialog for picking one active material from a grid and reports the pick through the
 * WyborMaterialu event. OnLoad restores size and layout, fills the price-type combo, then starts a
 * background load. That load fetches every active material and its prices, fills the price columns
 * and binds the table on the UI thread. A continuation then sets _daneWczytane, so later combo
 * changes recompute the prices in place. OK, Enter or a double-click on a row cell raises the
 * event with the material, its prices and the chosen price type, then closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DialogsCommon.Helpers;
using Registry;

namespace DialogsCommon
{
    public class FWyborMaterialu : FBaseForm
    {
        private NavBDMaterialy _Navigable = new NavBDMaterialy(true, false);
        private TortazoButton button_ok;
        private TortazoButton button_anuluj;
        private GridColumn gridColumn9;
        private GridColumn gridColumn7;
        private IContainer components;
        private GridControl grid;
        private GridView gridView1;
        private TortazoButton button1;
        private GridColumn gridColumn5;
        private bool _daneWczytane;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn1;
        private GridColumn gridColumn8;
        private ImageComboBoxEdit comboBoxEdit1;
        private ImageList imageList1;
        /// <summary>
        /// Maps a material id to all its price rows, across price types. It is filled on the worker
        /// thread and later read on the UI thread by OnWyborMaterialu and combo changes.
        /// </summary>
        private Dictionary<int, List<CenaTowaru>> ceny = new Dictionary<int, List<CenaTowaru>>();
        private DataTable tabelaCen;
        /// <summary>
        /// This is the same DataTable instance that is bound to the grid, so values written into
        /// its rows show up in the grid.
        /// </summary>
        private DataTable materialy;
        private Panel panel1;
        private Panel panel2;
        private LabelControl labelControl1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn4;
        private string _szukajOd;

        /// <summary>
        /// PageSize Int32.MaxValue makes FirstPage return every matching row in one page. The
        /// permanent filter limits that to active materials. Defaulting DialogResult to Cancel
        /// means a close through the title bar reports Cancel. The quantity column's format
        /// replaces the designer's "f2" with one built from CCommonSettings; for example, a value
        /// of 3 gives "f3".
        /// </summary>
        public FWyborMaterialu()
        {
            InitializeComponent();
            gridColumn9.ColumnEdit = RepositoryHelper.CreateRodzajMaterialuRepositoryItem();
            grid.RepositoryItems.Add(gridColumn9.ColumnEdit);
            _Navigable.PageSize = Int32.MaxValue;
            _Navigable.SetPermanentUserFilter("Aktywny == true");
            DialogResult = DialogResult.Cancel;
            gridColumn7.DisplayFormat.FormatString = String.Format(@"f{0}", CCommonSettings.MiejscPoPrzecinkuIlosc);
        }

        /// <summary>
        /// Raised only when a row is focused at the moment of choosing, before the form closes.
        /// Handlers get the material with its prices, the combo's price type and Keys.Return.
        /// </summary>
        public event EventHandler<WyborMaterialuEventArgs> WyborMaterialu;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // _Navigable is released and nulled whatever the disposing flag, and the null check
            // keeps a second Dispose call from touching it again.
            if (_Navigable != null)
            {
                _Navigable.Dispose();
                _Navigable = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogsCommon.FWyborMaterialu));
            imageList1 = new ImageList(components);
            button_anuluj = new TortazoButton();
            button_ok = new TortazoButton();
            panel1 = new Panel();
            button1 = new TortazoButton();
            grid = new GridControl();
            gridView1 = new GridView();
            gridColumn5 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn1 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn9 = new GridColumn();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            panel2 = new Panel();
            labelControl1 = new LabelControl();
            comboBoxEdit1 = new ImageComboBoxEdit();
            gridColumn4 = new GridColumn();
            panel1.SuspendLayout();
            ((ISupportInitialize)grid).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = Color.White;
            imageList1.Images.SetKeyName(0, "");
            imageList1.Images.SetKeyName(1, "");
            imageList1.Images.SetKeyName(2, "");
            // 
            // button_anuluj
            // 
            button_anuluj.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            button_anuluj.Location = new Point(629, 7);
            button_anuluj.Name = "button_anuluj";
            button_anuluj.Size = new Size(75, 25);
            button_anuluj.TabIndex = 16;
            button_anuluj.Text = "Zakończ";
            button_anuluj.Click += button_anuluj_Click;
            // 
            // button_ok
            // 
            button_ok.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            button_ok.Location = new Point(710, 7);
            button_ok.Name = "button_ok";
            button_ok.Size = new Size(75, 25);
            button_ok.TabIndex = 17;
            button_ok.Text = "OK";
            button_ok.Click += button_ok_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(button1);
            panel1.Controls.Add(button_ok);
            panel1.Controls.Add(button_anuluj);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 362);
            panel1.Name = "panel1";
            panel1.Size = new Size(791, 40);
            panel1.TabIndex = 19;
            // 
            // button1
            // 
            button1.ImageOptions.Image = Properties.Resources.Dodaj;
            button1.Location = new Point(7, 7);
            button1.Name = "button1";
            button1.Size = new Size(75, 25);
            button1.TabIndex = 18;
            button1.Text = "Dodaj...";
            button1.Click += button1_Click;
            // 
            // grid
            // 
            grid.Cursor = Cursors.Default;
            grid.Dock = DockStyle.Fill;
            grid.Location = new Point(0, 40);
            grid.LookAndFeel.UseDefaultLookAndFeel = false;
            grid.MainView = gridView1;
            grid.Name = "grid";
            grid.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEdit1 });
            grid.Size = new Size(791, 322);
            grid.TabIndex = 20;
            grid.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { gridColumn5, gridColumn2, gridColumn3, gridColumn4, gridColumn1, gridColumn7, gridColumn8, gridColumn9 });
            gridView1.GridControl = grid;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            gridView1.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsDetail.EnableMasterViewMode = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsFind.FindDelay = 200;
            gridView1.OptionsFind.ShowCloseButton = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowHeight = 25;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            gridColumn5.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn5.Caption = "ID";
            gridColumn5.DisplayFormat.FormatString = "d";
            gridColumn5.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn5.FieldName = "IdMaterialu";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 0;
            gridColumn5.Width = 40;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Nazwa";
            gridColumn2.FieldName = "Nazwa";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 2;
            gridColumn2.Width = 220;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn3.Caption = "EAN";
            gridColumn3.FieldName = "EAN";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 3;
            gridColumn3.Width = 84;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Ilość";
            gridColumn1.FieldName = "Ilosc";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 5;
            gridColumn1.Width = 87;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            gridColumn7.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            gridColumn7.Caption = "Cena zakupu netto";
            gridColumn7.DisplayFormat.FormatString = "f2";
            gridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn7.FieldName = "CenaZakupu";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 6;
            gridColumn7.Width = 92;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "Nr katalogowy";
            gridColumn8.FieldName = "NrKatalogowy";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowEdit = false;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 7;
            gridColumn8.Width = 95;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "Rodzaj";
            gridColumn9.FieldName = "RodzajMaterialu";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Caption = "Check";
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panel2
            // 
            panel2.Controls.Add(labelControl1);
            panel2.Controls.Add(comboBoxEdit1);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(791, 40);
            panel2.TabIndex = 22;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(12, 14);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(59, 13);
            labelControl1.TabIndex = 30;
            labelControl1.Text = "Rodzaj ceny:";
            // 
            // comboBoxEdit1
            // 
            comboBoxEdit1.EditValue = 0;
            comboBoxEdit1.Location = new Point(77, 11);
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            comboBoxEdit1.Properties.DropDownItemHeight = 20;
            comboBoxEdit1.Properties.DropDownRows = 20;
            comboBoxEdit1.Size = new Size(200, 20);
            comboBoxEdit1.TabIndex = 27;
            comboBoxEdit1.EditValueChanged += comboBoxEdit1_EditValueChanged;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Cena zakupu";
            gridColumn4.FieldName = "CenaZakupuBrutto";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 4;
            // 
            // FWyborMaterialu
            // 
            ClientSize = new Size(791, 402);
            Controls.Add(grid);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(500, 240);
            Name = "FWyborMaterialu";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Wybór materiału";
            KeyUp += FWyborMaterialu_KeyUp;
            panel1.ResumeLayout(false);
            ((ISupportInitialize)grid).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((ISupportInitialize)comboBoxEdit1.Properties).EndInit();
            ResumeLayout(false);
        }

        private void OnWyborMaterialu(DataRow dataRow)
        {
            if (WyborMaterialu == null)
            {
                return;
            }

            CMaterial cMaterial = CMaterial.UtworzDokument(dataRow);
            // The lookup by id relies on ZaktualizujCenyWGrid, which adds an entry for every
            // loaded row (zero-valued defaults when the material has no prices). Without that
            // entry the indexer would throw KeyNotFoundException.
            cMaterial.Ceny.AddRange(ceny[cMaterial.Id]);
            
            var args = new WyborMaterialuEventArgs(cMaterial);
            args.RodzajCeny = comboBoxEdit1.EditValue as IRodzajCeny;
            args.Key = Keys.Return;
            WyborMaterialu(this, args);
        }

        private void button_anuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            Wybierz();
        }

        private void FWyborMaterialu_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Wybierz();
            }

            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// The screen mouse position is converted to grid client coordinates for the hit test. Only
        /// a double-click on a row cell chooses; double-clicks on headers, the find panel or empty
        /// space are ignored.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var grid = sender as GridView;
            if (grid != null)
            {
                Point mousePosition = grid.GridControl.PointToClient(MousePosition);
                GridHitInfo info = grid.CalcHitInfo(new Point(mousePosition.X, mousePosition.Y));
                if (info.InRowCell)
                {
                    Wybierz();
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            using (Resolvable<IEdycjaTowaru> wnd = DependencyContainer.Resolve<IEdycjaTowaru>())
            {
                wnd.Instance.NowyIndeksTowaru(null);
                if (wnd.Instance.ShowDialog(this) == DialogResult.OK)
                {
                    Odswierz();
                    gridView1.BestFitColumns();
                    // The new item is located through the find filter by its name. Odswierz runs
                    // asynchronously, so the filter is applied before the reloaded rows arrive; it
                    // persists and filters them once they are bound.
                    gridView1.ApplyFindFilter(wnd.Instance.Material.Nazwa);
                }
            }
        }

        /// <summary>
        /// InitializeRateTypesComboBox sets EditValue before the background load has filled
        /// materialy. The flag is set only after loading ends, so it skips that early call.
        /// </summary>
        private void comboBoxEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (!_daneWczytane)
                return;
            ZaktualizujCenyWGrid();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            ZapiszUstawienia();
            base.OnClosing(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The Add button is enabled only when the current user profile has the access right
            // identified by this fixed key.
            button1.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("640bb580-0e69-4f23-b33f-5e9c9fdabaca");
            using (var registry = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                // The saved size is read back with the current size as the fallback.
                // ZapiszUstawienia writes the same keys on closing.
                Width = registry.GetInt("Szerokosc", Width);
                Height = registry.GetInt("Wysokosc", Height);
            }
            // A stored layout may contain a saved find text or column filter; both are cleared so
            // that every opening starts with the full list, or with the search text passed to
            // ShowDialog.
            GridLayoutHelper.RestoreLayout(gridView1, "FWyborMaterialu", null);
            gridView1.ApplyFindFilter(_szukajOd);
            gridView1.ActiveFilter.Clear();
            // Centres the form on the primary screen's working area; StartPosition is Manual, so
            // this Location is kept. Example: an area of 1920x1040 and a form of 791x402 give
            // (564, 319).
            Size size = Screen.PrimaryScreen.WorkingArea.Size;
            Location = new Point((size.Width - Width) / 2, (size.Height - Height) / 2);
            InitializeRateTypesComboBox();
            Odswierz();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            gridView1.BestFitColumns();
            gridView1.ShowFindPanel();
            gridView1.OptionsFind.AlwaysVisible = true;
            GridSearchPanelHelper.FixSearchPanel(this, gridView1);
        }

        public DialogResult ShowDialog(IWin32Window window, string searchFor)
        {
            // The search text is applied before the form loads and again by OnLoad after
            // restoring the layout; SzukajOd does not survive loading when called before it.
            _szukajOd = searchFor;
            gridView1.ApplyFindFilter(searchFor);
            return ShowDialog(window);
        }

        public void SzukajOd(string text)
        {
            gridView1.ApplyFindFilter(text);
        }

        /// <summary>
        /// Each call reloads materials and prices on a thread-pool task. The continuation marshals
        /// the final step back to the UI thread.
        /// </summary>
        private void Odswierz()
        {
            Task.Factory.StartNew(PobierzMaterialy).ContinueWith(ContinuationFunction);
        }

        /// <summary>
        /// Every column name is upper-cased. Lookups such as item["IdMaterialu"] still resolve,
        /// because DataColumnCollection falls back to a case-insensitive match when there is no
        /// exact one.
        /// </summary>
        private void FixColumnNames(DataTable DataSource)
        {
            foreach (DataColumn item in DataSource.Columns)
                item.ColumnName = item.ColumnName.ToUpperInvariant();
        }
        
        /// <summary>
        /// Groups the price rows by IdTowaru, keeping table order. For example, two rows for id 5
        /// give ceny[5] with two entries. Clear runs first so a refresh does not append duplicates.
        /// </summary>
        private void PobierzDostepneCeny()
        {
            using (NavBDMaterialyCeny cenyDajacy = new NavBDMaterialyCeny())
            {
                tabelaCen = cenyDajacy.DajCeny();
                ceny.Clear();
                IEnumerable<CenaTowaru> cenyIEnumerable = tabelaCen.Rows.OfType<DataRow>().Select(CenaTowaru.UtworzDokument);
                foreach (CenaTowaru item in cenyIEnumerable)
                {
                    if (!ceny.ContainsKey(item.IdTowaru))
                    {
                        ceny.Add(item.IdTowaru, new List<CenaTowaru>());
                    }
                    ceny[item.IdTowaru].Add(item);
                }
            }
        }

        private void InitializeRateTypesComboBox()
        {
            var rodzajeCen = DatabaseCache.Cache.RodzajeCen;
            comboBoxEdit1.Properties.Items.Clear();

            // Only active price types of the "Towary" group are offered, ordered by LP.
            foreach (IRodzajCeny item in rodzajeCen.Where(f => f.Grupa == "Towary" && f.Aktywny).OrderBy(f => f.LP))
            {
                comboBoxEdit1.Properties.Items.Add(new ImageComboBoxItem(item.Nazwa, item));
            }

            // The preferred entry is the type whose Guid equals the configured default sale type.
            // Otherwise the lowest-LP active type of any group is used. SingleOrDefault throws if
            // several types share that Guid, and First throws if no type is active.
            IRodzajCeny domyslny = rodzajeCen.SingleOrDefault(f => f.Guid == CCommonSettings.DomyslnyRodzajCenySprzedazy);

            comboBoxEdit1.EditValue = domyslny ?? rodzajeCen.Where(f => f.Aktywny).OrderBy(f => f.LP).First();
        }

        private void ZaktualizujCenyWGrid()
        {
            IRodzajCeny curRC = comboBoxEdit1.EditValue as IRodzajCeny;

            if (curRC == null)
                return;

            // For each row, a material with no prices gets zero-valued purchase and sale entries
            // at VAT 23, stored in ceny. The selected type is matched by Guid only for "Towary"
            // types; any other type falls back to the default sale type. A missing match yields a
            // zero price that is not stored. Example: selecting type A where material 7 has net 10
            // and gross 12.30 writes CenaNetto 10 and Cena 12.30.
            foreach (DataRow item in materialy.Rows)
            {
                int itemId = DataGettingHelper.ToInt(item["IdMaterialu"]);
                CenaTowaru cenaTowaru;

                if (!ceny.ContainsKey(itemId))
                {
                    var sprzedaz = new CenaTowaru
                                       {
                                           GuidRodzajuCeny = CCommonSettings.DomyslnyRodzajCenySprzedazy,
                                           Netto = decimal.Zero,
                                           Brutto = decimal.Zero,
                                           StawkaVat = 23,
                                           IdTowaru = itemId
                                       };

                    var zakup = new CenaTowaru
                                    {
                                        GuidRodzajuCeny = CCommonSettings.DomyslnyRodzajCenyZakupu,
                                        Netto = decimal.Zero,
                                        Brutto = decimal.Zero,
                                        StawkaVat = 23,
                                        IdTowaru = itemId
                                    };
                    ceny.Add(itemId, new List<CenaTowaru>{zakup, sprzedaz});

                }

                if (curRC.Grupa == "Towary")
                    cenaTowaru = ceny[itemId].FirstOrDefault(c => c.GuidRodzajuCeny == curRC.Guid);
                else
                    cenaTowaru = ceny[itemId].FirstOrDefault(c => c.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenySprzedazy);

                if (cenaTowaru == null)
                {
                    cenaTowaru = new CenaTowaru
                    {
                        GuidRodzajuCeny = CCommonSettings.DomyslnyRodzajCenySprzedazy,
                        Netto = decimal.Zero,
                        Brutto = decimal.Zero,
                        StawkaVat = 23,
                        IdTowaru = itemId
                    };
                }

                item["CenaNetto"] = cenaTowaru.Netto;
                item["Cena"] = cenaTowaru.Brutto;
                // CenaZakupuBrutto is filled from the default purchase-type price, whichever type
                // is selected, and falls back to zero when that price is absent.
                var zakupDomyslny = ceny[itemId].FirstOrDefault(c => c.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenyZakupu);
                if (zakupDomyslny == null)
                {
                    zakupDomyslny = new CenaTowaru
                    {
                        GuidRodzajuCeny = CCommonSettings.DomyslnyRodzajCenyZakupu,
                        Netto = decimal.Zero,
                        Brutto = decimal.Zero,
                        StawkaVat = 23,
                        IdTowaru = itemId
                    };
                }
                item["CenaZakupuBrutto"] = zakupDomyslny.Netto;
            }
        }
        
        private void ZapiszUstawienia()
        {
            using (var registry = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                registry.SetInt("Szerokosc", Width);
                registry.SetInt("Wysokosc", Height);
            }

            // The layout is stored under the same name that OnLoad passes to RestoreLayout.
            GridLayoutHelper.StoreLayout(gridView1, "FWyborMaterialu");
        }

        private void Wybierz()
        {
            // With no focused row (negative handle) no event is raised, yet the form still closes
            // with DialogResult.OK.
            if (gridView1.FocusedRowHandle >= 0)
            {
                OnWyborMaterialu(gridView1.GetDataRow(gridView1.FocusedRowHandle));
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        
        #region Multithreading
        /// <summary>
        /// Runs on the worker thread. The price columns are filled before the table is bound, so
        /// the grid never sees those writes from this thread. Binding goes through Invoke because
        /// the controls belong to the UI thread, and Invoke blocks until it has run.
        /// </summary>
        private void PobierzMaterialy()
        {
            DataTable tabela = _Navigable.FirstPage();
            materialy = tabela;
            FixColumnNames(materialy);
            PobierzDostepneCeny();
            ZaktualizujCenyWGrid();
            this.Invoke(new Action(() => grid.DataSource = tabela));
        }

        /// <summary>
        /// ContinueWith runs this once the task finishes, whether it completed or faulted. The
        /// return value is Invoke's result, which is null for an Action delegate.
        /// </summary>
        private object ContinuationFunction(Task a)
        {
            return this.Invoke(new Action(WyswietlajNowosciDniaDzis));
        }

        /// <summary>
        /// Best-fitting here sizes columns to the loaded rows. Setting the flag lets combo changes
        /// recompute prices from now on.
        /// </summary>
        private void WyswietlajNowosciDniaDzis()
        {
            gridView1.BestFitColumns();
            _daneWczytane = true;
        }
        #endregion
    }
}
