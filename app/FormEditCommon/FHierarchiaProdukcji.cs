/*
 * Shows a product's production structure as a tree of materials and their components, with
 * per-unit quantities, totals per finished unit and production quantities for an amount the user
 * types. DocumentEdit stores the product and builds a flat DataTable by recursing through the
 * components of its document, using the Indeks and Nadrzedny columns as key and parent so the
 * bound TreeList forms the hierarchy. Changing the amount field rescales the production column
 * from the stored per-unit totals. Other buttons export the tree to an xlsx file, expand every
 * node or fill stock levels per material. Save and Cancel only close the form with a dialog
 * result.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Registry;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FormEditCommon
{
    public class FHierarchiaProdukcji : FBaseForm, IHierarchiaProdukcjiTowaru, IShowableDialog
    {
        /// <summary>
        /// Set only through DocumentEdit. The loader and the Excel export both read its Dokument,
        /// so one of the DocumentEdit overloads must run before either is used.
        /// </summary>
        private Towar towar;
        private System.ComponentModel.IContainer components;
        private TortazoHeader tortazoHeader1;
        private Panel panel1;
        private TortazoButton btnZapisz;
        private TortazoButton btnAnuluj;
        private BehaviorManager behaviorManager1;
        private TreeList treeListMaterialy;
        private TreeListColumn mwNazwaMat;
        private TreeListColumn mwSIlosc;
        private TreeListColumn mWStanMag;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit tceCurrencyEditor;
        private TortazoButton btnExpand;
        private TortazoButton btnZapiszDoExcela;
        private TreeListColumn mwKol1;
        private TreeListColumn mwKol2;
        private TreeListColumn mwSIlSkl;
        private TortazoButton btnPowiel;
        private TextEdit tedtIloscProdukcja;
        private DevExpress.XtraEditors.LabelControl lblIlośćProdukcji;

        public FHierarchiaProdukcji()
        {
            InitializeComponent();
        }

        private Towar GetTowar()
        {
            return towar;
        }

        private void SetTowar(Towar value)
        {
            towar = value;
        }

        private void btnAnuluj_Click(object sender, EventArgs e) => FormCancel();

        private void btnZapisz_Click(object sender, EventArgs e) => FormSave();

        /// <summary>
        /// This button is hidden in InitializeComponent, and the Stan mag. column it fills is not
        /// visible by default. It queries stock once for each node in the tree.
        /// </summary>
        private void btnPowiel_Click(object sender, EventArgs e)
        {
            // Only top-level nodes are iterated here, because RecalculateIlościSklad walks each
            // subtree itself.
            foreach (TreeListNode node in treeListMaterialy.Nodes)
            {
                RecalculateIlościSklad(node);
            }

            treeListMaterialy.RefreshDataSource();
        }

        private void treeListMaterialy_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
        }

        private void btnRozwin_Click(object sender, EventArgs e)
        {
            // Wrapping ExpandAll in an update block redraws the tree once instead of once per
            // node.
            treeListMaterialy.BeginUpdate();
            treeListMaterialy.ExpandAll();
            treeListMaterialy.EndUpdate();
        }

        private void btnZapiszDoExcela_Click(object sender, EventArgs e) => ZapiszExcel();

        private void tedtIloscProdukcja_EditValueChanged(object sender, EventArgs e)
        {
            // Empty or non-numeric input counts as zero, so every component quantity becomes 0.
            var ilosc = DataGettingHelper.ToDecimal(tedtIloscProdukcja.EditValue, decimal.Zero, 6);

            foreach (DataRow row in ((DataTable)treeListMaterialy.DataSource).Rows)
            {
                // The root row is skipped because it has no parent, so its production quantity
                // stays empty.
                if (DataGettingHelper.IsNotNull(row["Nadrzedny"]))
                {
                    // The production quantity is the chosen amount times the total per unit. For
                    // example, amount 5 and SIlosc 6 give 30.
                    row["ilosc"] = ilosc * DataGettingHelper.ToDecimal(row["SIlosc"]);
                }
            }

            treeListMaterialy.RefreshDataSource();
        }

        private void treeListMaterialy_CustomUnboundColumnData(object sender, TreeListCustomColumnDataEventArgs e)
        {
        }

        private void treeListMaterialy_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            if (e.Node != null)
            {
                // Image 0 marks materials that have components, and image 2 marks leaf materials.
                e.NodeImageIndex = e.Node.HasChildren ? 0 : 2;
            }
        }

        protected override void FormClose()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void FormCancel()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Nothing is written anywhere. The OK result only makes the ShowDialog overload with a
        /// callback invoke that callback.
        /// </summary>
        protected override void FormSave()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Metody publiczne

        /// <summary>
        /// Calling this again rebuilds the tree from scratch, and resets the amount field to 1.
        /// </summary>
        public void DocumentEdit(Towar towar)
        {
            SetTowar(towar);
            WczytajHierarchiaMaterialu();
        }

        /// <summary>
        /// Loads the product by id, then follows the same path as the overload above.
        /// </summary>
        public void DocumentEdit(int idTowaru)
        {
            DocumentEdit(Towar.WczytajTowar(idTowaru));
        }

        #endregion Metody publiczne

        #region Metody prywatne

        /// <summary>
        /// Exports the tree as it is currently displayed. Rows inside collapsed nodes and hidden
        /// columns depend on the TreeList export settings, so press Expand first if needed.
        /// </summary>
        private void ZapiszExcel()
        {
            // Defaults to the user's Documents folder until an export has stored a directory.
            var mgr = RegistryHelper.GetString("LastDirectorySurface",
                Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            var saveFileDialog = new SaveFileDialog();

            try
            {
                saveFileDialog.AddExtension = true;
                saveFileDialog.DefaultExt = "xlsx";
                saveFileDialog.Filter = "Pliki programu Microsoft Excel (*.xlsx)|*.xlsx|Wszystkie pliki|*.*";
                saveFileDialog.InitialDirectory = mgr;
                // The suggested name is the document id, a hyphen, then the document name passed
                // through RemoveRestrictedChars so it can be used as a file name.
                saveFileDialog.FileName =
                    string.Format("{0}-{1}", GetTowar().Dokument.Id,
                        GlobalHelper.RemoveRestrictedChars(GetTowar().Dokument.Nazwa));
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // TextExportMode.Value writes the raw cell values instead of the masked
                    // display text, so quantities stay numeric in the spreadsheet.
                    var export = new XlsxExportOptions()
                    {
                        ShowGridLines = false,
                        TextExportMode = TextExportMode.Value
                    };

                    treeListMaterialy.ExportToXlsx(saveFileDialog.FileName, export);

                    // The directory is remembered only after a successful export, so a cancelled
                    // dialog leaves the previous choice.
                    RegistryHelper.SetString("LastDirectorySurface", Path.GetDirectoryName(saveFileDialog.FileName));
                    DH.ShowInfo("Eksport zakończony powodzeniem");
                }
            }
            finally
            {
                // Disposed in finally so the dialog is released even when the export throws.
                saveFileDialog.Dispose();
            }
        }

        private void WczytajHierarchiaMaterialu()
        {
            // Removes the placeholder node added in InitializeComponent before the bound data
            // replaces it.
            treeListMaterialy.ClearNodes();

            // Tidx holds the material id and is shown under the caption Indeks. Ilosc is the
            // per-unit quantity from the component link, and ilosc is the production quantity for
            // the chosen amount. These two column names differ only in case, so the exact spelling
            // matters in every lookup.
            var data = new DataTable();
            data.Columns.Add("Indeks", typeof(int));
            data.Columns.Add("Nadrzedny", typeof(int));
            data.Columns.Add("Tidx", typeof(int));
            data.Columns.Add("Nazwa", typeof(string));
            data.Columns.Add("Ilosc", typeof(decimal));
            data.Columns.Add("ilosc", typeof(decimal));
            data.Columns.Add("stanmag", typeof(decimal));
            data.Columns.Add("SIlosc", typeof(decimal));

            var idx = 0;

            // The top call passes no parent, no per-unit quantity and a multiplier of one. This
            // makes the document row the root, with SIlosc equal to 1.
            WczytajHierarchieMaterialu(data, GetTowar().Dokument, null, null, decimal.One, ref idx);

            // Parent and key fields are set before the data source is bound, so the tree is built
            // with the right hierarchy on the first bind.
            treeListMaterialy.ParentFieldName = "Nadrzedny";
            treeListMaterialy.KeyFieldName = "Indeks";
            treeListMaterialy.RootValue = "ROOT";
            treeListMaterialy.DataSource = data;
            // Setting the value raises EditValueChanged, which fills the production quantities for
            // one unit. It must come after DataSource is assigned, because the handler casts
            // DataSource to a DataTable.
            tedtIloscProdukcja.EditValue = 1;
        }

        /// <summary>
        /// Adds one row for mat and then recurses into its components. The recursion depth follows
        /// the component nesting depth.
        /// </summary>
        private void WczytajHierarchieMaterialu(DataTable data, CMaterial mat, int? parent, decimal? ilość1szt,
            decimal ilość, ref int idx)
        {
            // The counter is incremented before the row is built, so keys start at 1. Because it
            // is passed by ref, every row across all recursion levels gets a unique key, numbered
            // depth-first.
            idx++;

            var newData = data.NewRow();
            data.Rows.Add(newData);

            newData["Indeks"] = idx;
            // Only the top call passes a null parent, so exactly one row has an empty Nadrzedny
            // and becomes the tree root.
            newData["Nadrzedny"] = (object)parent ?? DBNull.Value;
            newData["Tidx"] = mat.Id;
            newData["Nazwa"] = mat.Nazwa;
            newData["Ilosc"] = (object)ilość1szt ?? DBNull.Value;
            // Each row's total per finished unit is its per-unit quantity times the parent's
            // total. The root has no per-unit quantity, so it takes the passed amount (one). For
            // example, root 1, a component at 2 per unit gives 2, and its sub-component at 3 per
            // unit gives 6.
            newData["SIlosc"] = ilość1szt.HasValue ? ilość1szt.Value * ilość : ilość;

            // The key is captured here because the recursive calls below keep advancing idx, and
            // children must point at this row, not at the latest one.
            var nextParent = idx;

            foreach (var skladnik in mat.Skladniki)
            {
                // The child's multiplier is read back from this row's SIlosc. Totals therefore
                // accumulate down the chain, instead of every level being multiplied by one.
                WczytajHierarchieMaterialu(data, skladnik.Material, nextParent, skladnik.Ilosc,
                    DataGettingHelper.ToDecimal(newData["SIlosc"]), ref idx);
            }
        }

        /// <summary>
        /// Walks the subtree depth-first and writes each material's current stock into stanmag. It
        /// makes one stock query per node, so a material that appears in several branches is
        /// queried again each time.
        /// </summary>
        private void RecalculateIlościSklad(TreeListNode node)
        {
            // A node with no data record gives null here, and the null-conditional then leaves row
            // null so the write below is skipped.
            var nodeRecord = (DataRowView)treeListMaterialy.GetDataRecordByNode(node);
            var row = nodeRecord?.Row;

            if (row != null)
            {
                // A material's stock is the sum over all returned stock entries. It is 0 when
                // there are none.
                var stanMagazynu = StanyMagazynu.DajStanTowaru(DataGettingHelper.ToInt(row["Tidx"]))
                    .Sum(x => x.Stan);

                row["stanmag"] = stanMagazynu;
            }

            // Children are visited even when this node has no data row, so the whole subtree is
            // always filled.
            foreach (TreeListNode subnode in node.Nodes)
            {
                RecalculateIlościSklad(subnode);
            }
        }

        #endregion Metody prywatne

        #region IShowableDialog

        /// <summary>
        /// Both FormSave and FormClose set OK. Cancel, or closing the window without setting a
        /// result, does not trigger the callback.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, Action<int> afterDocumentSaved)
        {
            // The callback runs only on OK and always receives 0.
            var result = base.ShowDialog(owner);

            if (result == DialogResult.OK)
            {
                afterDocumentSaved(0);
            }

            return result;
        }

        #endregion IShowableDialog

        #region Designer

        /// <summary>
        /// components owns the behavior manager and the image collection created with it in
        /// InitializeComponent.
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
        /// The placeholder node appended here is removed when data is loaded. The amount field's
        /// empty EditValue is assigned before its EditValueChanged handler is attached, so no
        /// recalculation runs against the unbound tree. By default only Nazwa, Ilość, Ilość
        /// produkcji and Indeks are visible, in that order.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FHierarchiaProdukcji));
            tortazoHeader1 = new TortazoHeader();
            panel1 = new Panel();
            btnZapisz = new TortazoButton();
            btnAnuluj = new TortazoButton();
            behaviorManager1 = new BehaviorManager(components);
            treeListMaterialy = new TreeList();
            mwNazwaMat = new TreeListColumn();
            repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            mwSIlosc = new TreeListColumn();
            mWStanMag = new TreeListColumn();
            tceCurrencyEditor = new RepositoryItemTextEdit();
            mwKol1 = new TreeListColumn();
            mwKol2 = new TreeListColumn();
            mwSIlSkl = new TreeListColumn();
            ımageCollection1 = new DevExpress.Utils.ImageCollection(components);
            btnExpand = new TortazoButton();
            btnZapiszDoExcela = new TortazoButton();
            btnPowiel = new TortazoButton();
            tedtIloscProdukcja = new TextEdit();
            lblIlośćProdukcji = new DevExpress.XtraEditors.LabelControl();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)treeListMaterialy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tceCurrencyEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ımageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tedtIloscProdukcja.Properties).BeginInit();
            SuspendLayout();
            //
            // tortazoHeader1
            //
            tortazoHeader1.BackColor = Color.Transparent;
            tortazoHeader1.Dock = DockStyle.Top;
            tortazoHeader1.LineColor = Color.FromArgb(235, 236, 239);
            tortazoHeader1.Location = new Point(0, 0);
            tortazoHeader1.Name = "tortazoHeader1";
            tortazoHeader1.Size = new Size(884, 84);
            tortazoHeader1.TabIndex = 0;
            tortazoHeader1.Text = "Hierarchia produkcji towaru";
            //
            // panel1
            //
            panel1.BackColor = Color.FromArgb(235, 236, 239);
            panel1.Controls.Add(btnZapisz);
            panel1.Controls.Add(btnAnuluj);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 613);
            panel1.Name = "panel1";
            panel1.Size = new Size(884, 48);
            panel1.TabIndex = 2;
            //
            // btnZapisz
            //
            btnZapisz.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnZapisz.Location = new Point(797, 11);
            btnZapisz.Name = "btnZapisz";
            btnZapisz.Size = new Size(75, 25);
            btnZapisz.TabIndex = 2;
            btnZapisz.Text = "Zapisz";
            btnZapisz.Click += new EventHandler(btnZapisz_Click);
            //
            // btnAnuluj
            //
            btnAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAnuluj.Location = new Point(716, 11);
            btnAnuluj.Name = "btnAnuluj";
            btnAnuluj.Size = new Size(75, 25);
            btnAnuluj.TabIndex = 1;
            btnAnuluj.Text = "Anuluj";
            btnAnuluj.Click += new EventHandler(btnAnuluj_Click);
            //
            // treeListMaterialy
            //
            treeListMaterialy.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            treeListMaterialy.Columns.AddRange(new TreeListColumn[] {mwNazwaMat, mwSIlosc, mWStanMag, mwKol1, mwKol2, mwSIlSkl});
            treeListMaterialy.Cursor = Cursors.Default;
            treeListMaterialy.CustomizationFormBounds = new System.Drawing.Rectangle(950, 357, 260, 232);
            treeListMaterialy.Location = new Point(12, 116);
            treeListMaterialy.Name = "treeListMaterialy";
            treeListMaterialy.BeginUnboundLoad();
            treeListMaterialy.AppendNode(new object[] {"ROOT", "Default", null, null, null, null}, -1);
            treeListMaterialy.EndUnboundLoad();
            treeListMaterialy.OptionsBehavior.Editable = false;
            treeListMaterialy.OptionsView.ShowIndicator = false;
            treeListMaterialy.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            treeListMaterialy.RepositoryItems.AddRange(new RepositoryItem[] {repositoryItemTextEdit1, tceCurrencyEditor});
            treeListMaterialy.RowHeight = 25;
            treeListMaterialy.Size = new Size(860, 445);
            treeListMaterialy.StateImageList = ımageCollection1;
            treeListMaterialy.TabIndex = 3;
            treeListMaterialy.TreeLevelWidth = 25;
            treeListMaterialy.CustomUnboundColumnData += new DevExpress.XtraTreeList.CustomColumnDataEventHandler(treeListMaterialy_CustomUnboundColumnData);
            treeListMaterialy.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(treeListMaterialy_BeforeExpand);
            treeListMaterialy.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(treeListMaterialy_GetStateImage);
            //
            // mwNazwaMat
            //
            mwNazwaMat.AppearanceCell.Options.UseTextOptions = true;
            mwNazwaMat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            mwNazwaMat.AppearanceHeader.Options.UseTextOptions = true;
            mwNazwaMat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            mwNazwaMat.Caption = "Indeks";
            mwNazwaMat.ColumnEdit = repositoryItemTextEdit1;
            mwNazwaMat.FieldName = "Tidx";
            mwNazwaMat.MaxWidth = 120;
            mwNazwaMat.MinWidth = 120;
            mwNazwaMat.Name = "mwNazwaMat";
            mwNazwaMat.OptionsColumn.AllowEdit = false;
            mwNazwaMat.Visible = true;
            mwNazwaMat.VisibleIndex = 3;
            mwNazwaMat.Width = 120;
            //
            // repositoryItemTextEdit1
            //
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Mask.EditMask = "f0";
            repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            //
            // mwSIlosc
            //
            mwSIlosc.Caption = "Nazwa";
            mwSIlosc.FieldName = "Nazwa";
            mwSIlosc.Name = "mwSIlosc";
            mwSIlosc.Visible = true;
            mwSIlosc.VisibleIndex = 0;
            mwSIlosc.Width = 298;
            //
            // mWStanMag
            //
            mWStanMag.AppearanceCell.Options.UseTextOptions = true;
            mWStanMag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            mWStanMag.AppearanceHeader.Options.UseTextOptions = true;
            mWStanMag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            mWStanMag.Caption = "Ilość";
            mWStanMag.ColumnEdit = tceCurrencyEditor;
            mWStanMag.FieldName = "Ilosc";
            mWStanMag.MaxWidth = 150;
            mWStanMag.MinWidth = 120;
            mWStanMag.Name = "mWStanMag";
            mWStanMag.OptionsColumn.AllowEdit = false;
            mWStanMag.Visible = true;
            mWStanMag.VisibleIndex = 1;
            mWStanMag.Width = 120;
            //
            // tceCurrencyEditor
            //
            tceCurrencyEditor.AutoHeight = false;
            tceCurrencyEditor.Mask.EditMask = "n3";
            tceCurrencyEditor.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            tceCurrencyEditor.Mask.UseMaskAsDisplayFormat = true;
            tceCurrencyEditor.Name = "tceCurrencyEditor";
            //
            // mwKol1
            //
            mwKol1.AppearanceHeader.Options.UseTextOptions = true;
            mwKol1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            mwKol1.Caption = "Ilość 1 Sztuki";
            mwKol1.FieldName = "Ilość 1 Sztuki";
            mwKol1.MaxWidth = 100;
            mwKol1.MinWidth = 100;
            mwKol1.Name = "mwKol1";
            mwKol1.Width = 100;
            //
            // mwKol2
            //
            mwKol2.AppearanceHeader.Options.UseTextOptions = true;
            mwKol2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            mwKol2.Caption = "Stan mag.";
            mwKol2.ColumnEdit = tceCurrencyEditor;
            mwKol2.FieldName = "stanmag";
            mwKol2.MaxWidth = 100;
            mwKol2.MinWidth = 100;
            mwKol2.Name = "mwKol2";
            mwKol2.Width = 100;
            //
            // mwSIlSkl
            //
            mwSIlSkl.AppearanceHeader.Options.UseTextOptions = true;
            mwSIlSkl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            mwSIlSkl.Caption = "Ilość produkcji:";
            mwSIlSkl.ColumnEdit = tceCurrencyEditor;
            mwSIlSkl.FieldName = "ilosc";
            mwSIlSkl.Name = "mwSIlSkl";
            mwSIlSkl.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Bound;
            mwSIlSkl.Visible = true;
            mwSIlSkl.VisibleIndex = 2;
            mwSIlSkl.Width = 120;
            //
            // ımageCollection1
            //
            ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
            ımageCollection1.Images.SetKeyName(0, "UDZIALOW_SEL.BMP");
            ımageCollection1.Images.SetKeyName(1, "UDZIALYKOLOR.BMP");
            ımageCollection1.Images.SetKeyName(2, "UDZIALY.BMP");
            //
            // btnExpand
            //
            btnExpand.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnExpand.ImageOptions.Image = (Image)resources.GetObject("btnExpand.ImageOptions.Image");
            btnExpand.Location = new Point(195, 567);
            btnExpand.Margin = new Padding(0, 3, 3, 3);
            btnExpand.Name = "btnExpand";
            btnExpand.Size = new Size(180, 40);
            btnExpand.TabIndex = 5;
            btnExpand.Text = "Rozwiń wsystko";
            btnExpand.Click += new EventHandler(btnRozwin_Click);
            //
            // btnZapiszDoExcela
            //
            btnZapiszDoExcela.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnZapiszDoExcela.ImageOptions.Image = (Image)resources.GetObject("btnZapiszDoExcela.ImageOptions.Image");
            btnZapiszDoExcela.Location = new Point(12, 567);
            btnZapiszDoExcela.Name = "btnZapiszDoExcela";
            btnZapiszDoExcela.Size = new Size(180, 40);
            btnZapiszDoExcela.TabIndex = 7;
            btnZapiszDoExcela.Text = "Zapisz do Excela";
            btnZapiszDoExcela.Click += new EventHandler(btnZapiszDoExcela_Click);
            //
            // btnPowiel
            //
            btnPowiel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnPowiel.ImageOptions.Image = (Image)resources.GetObject("btnPowiel.ImageOptions.Image");
            btnPowiel.Location = new Point(381, 567);
            btnPowiel.Margin = new Padding(3, 3, 0, 3);
            btnPowiel.Name = "btnPowiel";
            btnPowiel.Size = new Size(180, 40);
            btnPowiel.TabIndex = 8;
            btnPowiel.Text = "Powiel dane";
            btnPowiel.Visible = false;
            btnPowiel.Click += new EventHandler(btnPowiel_Click);
            //
            // tedtIloscProdukcja
            //
            tedtIloscProdukcja.EditValue = "";
            tedtIloscProdukcja.Location = new Point(112, 90);
            tedtIloscProdukcja.Name = "tedtIloscProdukcja";
            tedtIloscProdukcja.Properties.Mask.EditMask = "f3";
            tedtIloscProdukcja.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            tedtIloscProdukcja.Properties.Mask.UseMaskAsDisplayFormat = true;
            tedtIloscProdukcja.Size = new Size(91, 20);
            tedtIloscProdukcja.TabIndex = 9;
            tedtIloscProdukcja.EditValueChanged += new EventHandler(tedtIloscProdukcja_EditValueChanged);
            //
            // lblIlośćProdukcji
            //
            lblIlośćProdukcji.Location = new Point(12, 93);
            lblIlośćProdukcji.Name = "lblIlośćProdukcji";
            lblIlośćProdukcji.Size = new Size(83, 13);
            lblIlośćProdukcji.TabIndex = 10;
            lblIlośćProdukcji.Text = "Ilość produkcji:";
            //
            // FHierarchiaProdukcji
            //
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(884, 661);
            Controls.Add(lblIlośćProdukcji);
            Controls.Add(tedtIloscProdukcja);
            Controls.Add(btnPowiel);
            Controls.Add(btnZapiszDoExcela);
            Controls.Add(btnExpand);
            Controls.Add(treeListMaterialy);
            Controls.Add(panel1);
            Controls.Add(tortazoHeader1);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(800, 700);
            Name = "FHierarchiaProdukcji";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Hierarchia produkcji towaru";
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)treeListMaterialy).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tceCurrencyEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)ımageCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tedtIloscProdukcja.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer

        #region IShowableDialog

        /// <summary>
        /// This goes straight to the Form's own parameterless ShowDialog, so no save callback is
        /// involved.
        /// </summary>
        DialogResult IShowableDialog.ShowDialog() => ShowDialog();

        /// <summary>
        /// The owner-only overload skips the callback variant above and returns the base dialog
        /// result unchanged.
        /// </summary>
        DialogResult IShowableDialog.ShowDialog(IWin32Window owner) => base.ShowDialog(owner);

        #endregion IShowableDialog
    }
}
