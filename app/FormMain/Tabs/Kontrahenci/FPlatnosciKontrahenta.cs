/*
 * Shows one contractor's payment documents in a grid and lets the user export them or open a
 * follow-up document for the focused row. OnLoad restores the window position and grid layout,
 * then loads the payments for IdKontrahenta on a background task and hands the rows to the grid
 * through Invoke. FormClosing saves the position and layout under the same key. Grid events colour
 * the days column and fill the last-payment-date column from each row's payments. Focus changes
 * enable the two action buttons, and each click handler checks the same conditions again before
 * opening its modal dialog for the focused document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseClasses.Helpers;
using DevExpress.Utils;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DatabaseLibraries.DatabaseObjectProvider.Platnosci;
using DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe;
using BaseClasses;
using DialogsCommon;
using Registry;
using DatabaseLibraries.DatabaseObjectProvider;
using FormEditCommon.Helpers;
using DatabaseLibraries.Helpers;
using System.Threading.Tasks;
using Settings = BaseClasses.Constants.Settings;
using CommonMessages = BaseClasses.Constants.Messages;

namespace FormMain.Tabs.Kontrahenci
{
    /// <summary>
    /// Отвечает за отображение платежей контрагента.
    /// </summary>
    public class FPlatnosciKontrahenta : BaseClasses.FBaseForm
    {
        /// <summary>
        /// Backing field for IdKontrahenta. It is read only once, when OnLoad starts the payment
        /// load, so a later change has no effect on rows already shown.
        /// </summary>
        private int _idKontrahenta;
        private IContainer components;
        private CommonControls.TortazoButton bCancel;
        private CommonControls.TortazoHeader formHeader;
        private TextEdit tKontrahent;
        private LabelControl labelControl1;
        private ImageCollection imageCollection1;
        /// <summary>
        /// Its data source is the Dokument collection returned by Platnosci.WczytajPlatnosci, and
        /// every handler casts the grid rows to Platnosc.
        /// </summary>
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colTyp;
        private GridColumn colNazwa;
        /// <summary>
        /// Uses the payment-status editor built in the constructor instead of a designer-set
        /// editor.
        /// </summary>
        private GridColumn colZaplacono;
        private GridColumn colRozpoczecie;
        private GridColumn colTermin;
        private GridColumn colPoTerminie;
        /// <summary>
        /// Its cells are coloured by gridView1_CustomDrawCell from the row's
        /// Dokument.DniPoTerminie, which LadujPlatnosci may overwrite.
        /// </summary>
        private GridColumn colDni;
        /// <summary>
        /// An unbound DateTime column. Its value comes only from gridView1_CustomUnboundColumnData.
        /// </summary>
        private GridColumn colDataOstatniej;
        private GridColumn colWartosc;
        private GridColumn colSaldo;
        private CommonControls.TortazoButton bExportXLS;
        private CommonControls.TortazoButton bEditPlatnosc;
        private CommonControls.TortazoButton bWystawWezwanie;
        private Panel panel1;

        /// <summary>
        /// Создает экземпляр формы платежей.
        /// </summary>
        public FPlatnosciKontrahenta()
        {
            InitializeComponent();
            // Any close other than the Close button reports Cancel.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // The editor is also added to the grid's repository collection, so the grid holds it
            // with its other editors.
            colZaplacono.ColumnEdit = (RepositoryItem)RepositoryHelper.CreatePaymentStatusRepositoryItem();
            this.gridControl1.RepositoryItems.Add(colZaplacono.ColumnEdit);
            gridView1.OptionsBehavior.AllowIncrementalSearch = true; // pozwala na wyszukanie słowa wpisując je
            // These start from the access rights alone, until the first focus change also applies
            // the document-type rule.
            bEditPlatnosc.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.UserAccess05);
            bWystawWezwanie.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.UserAccess02);
        }

        /// <summary>
        /// Создает экземпляр формы платежей.
        /// </summary>
        /// <param name="idKontrahenta">Идентификатор контрагента.</param>
        public FPlatnosciKontrahenta(int idKontrahenta)
            : this()
        {
            // OnLoad loads payments for this id. With the parameterless constructor it stays 0
            // unless set before the form is shown.
            IdKontrahenta = idKontrahenta;
            // The contractor name is fetched synchronously on the UI thread, unlike the payment
            // rows.
            tKontrahent.Text = KontrahenciHelper.Kontrahent(idKontrahenta, false).NazwaFirmy;
        }
        /// <summary>
        /// Возвращает или устанавливает идентификатор контрагента
        /// </summary>
        public int IdKontrahenta
        {
            get { return _idKontrahenta; }
            set { _idKontrahenta = value; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void bExportXLS_Click(object sender, EventArgs e)
        {
            // The stored export folder is used when one exists. Otherwise the user's documents
            // folder is the default.
            string lastExportDirectory = RegistryHelper.GetString(
                Settings.WindowsRegistryKeyExportDir,
                System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)
                );
            using (SaveFileDialog dialogSave = new SaveFileDialog())
            {
                dialogSave.AddExtension = true;
                dialogSave.DefaultExt = Constants.Settings.FileTypesStandardExportXLSX;
                dialogSave.Filter = Constants.Messages.AllFilesXlsx;
                dialogSave.InitialDirectory = lastExportDirectory;
                // Only the base name is set. AddExtension with DefaultExt appends the extension
                // when the user types none.
                dialogSave.FileName = "Платежи контрагента";

                if (dialogSave.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    XlsxExportOptions xlsx = new XlsxExportOptions();
                    xlsx.ShowGridLines = false;
                    // Exports the underlying values instead of the displayed text, so amounts and
                    // dates reach Excel as values rather than as formatted strings.
                    xlsx.TextExportMode = TextExportMode.Value;
                    this.gridView1.ExportToXlsx(dialogSave.FileName, xlsx);
                    // The folder is stored only after a successful export, and the next export
                    // starts there. Until then the user's documents folder is used.
                    RegistryHelper.SetString(Settings.WindowsRegistryKeyExportDir, Path.GetDirectoryName(dialogSave.FileName));
                    // Process.Start on the file path opens the file with whatever application is
                    // associated with its extension.
                    if (DH.ShowQuestion(CommonMessages.CzyUruchomicAplikacje) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Process.Start(dialogSave.FileName);
                    }
                }
            }
        }


        private void bEditPlatnosc_Click(object sender, EventArgs e)
        {
            // Repeats the access check that sets Enabled, so the action never runs without the
            // right.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.UserAccess05))
            {
                return;
            }
            // The trial check comes after the access check. An expired trial shows the
            // end-of-trial info and does nothing else.
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            // Null when no row is focused or the row is not a Platnosc. In that case the click
            // does nothing.
            Platnosc platnosc = gridView1.GetFocusedRow() as Platnosc;
            if (platnosc != null)
            {
                // Only documents whose upper-cased type equals SalesOrder get an interest note.
                // Any other focused row does nothing.
                if (platnosc.Dokument.Typ.ToUpperInvariant() == Constants.FormatDokumentow.SalesOrder)
                {
                    // The question is asked only when a note already exists for this invoice.
                    // Answering No cancels.
                    if (
                        NotaOdsetkowa.IstniejeDoFakturySprzedazy(platnosc.Dokument.ID)
                        && DH.ShowYesNoQuestion(CommonMessages.MamWybranaFakture) == System.Windows.Forms.DialogResult.No
                        )
                    {
                        return;
                    }
                    using (FormEditOrder.FEdycjaNotyOdsetkowej formEdycjaNotyOdsetkowej = new FormEditOrder.FEdycjaNotyOdsetkowej())
                    {
                        // The dialog takes an array of document IDs. Here it always gets exactly
                        // one. It is shown modally and disposed when the using block ends.
                        formEdycjaNotyOdsetkowej.WystawNoteDoFaktur(new int[] { platnosc.Dokument.ID });
                        formEdycjaNotyOdsetkowej.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Wired to bCancel in InitializeComponent.
        /// </summary>
        private void ObroRel1_Click(object sender, EventArgs e)
        {
            // This is the only path that returns OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void bWystawWezwanie_Click(object sender, EventArgs e)
        {
            // Uses the same sequence of checks as bEditPlatnosc_Click, but with UserAccess02, the
            // right that also gates this button's Enabled state.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.UserAccess02))
            {
                return;
            }
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            Platnosc platnosc = gridView1.GetFocusedRow() as Platnosc;
            if (platnosc != null)
            {
                if (platnosc.Dokument.Typ.ToUpperInvariant() == Constants.FormatDokumentow.SalesOrder)
                {
                    // The question is asked only when a reminder already exists for this invoice.
                    // Answering No cancels.
                    if (
                        Wezwania.IstniejeDoFakturySprzedazy(platnosc.Dokument.ID)
                        && 
                        DH.ShowYesNoQuestion(CommonMessages.CzyChceszWystawicWezwanieMimoIstnienia) == System.Windows.Forms.DialogResult.No
                        )
                    {
                        return;
                    }
                    using(var w = new FormEditOrder.FEdycjaWezwania())
                    {
                        // Unlike the note dialog, this one takes a single document ID rather than
                        // an array.
                        w.WystawWezwanieDoFaktury(platnosc.Dokument.ID);
                        w.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Called for every cell drawn, so the column test comes first and returns quickly for all
        /// other columns.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == this.colDni.FieldName)
            {
                Platnosc p;
                // The row is looked up by handle. Handles that do not resolve to a Platnosc are
                // left with the default appearance.
                if ((p = gridView1.GetRow(e.RowHandle) as Platnosc) != null)
                {
                    // Positive days are drawn in red and negative ones in green. Zero keeps the
                    // default colour.
                    if (p.Dokument.DniPoTerminie > 0)
                    {
                        e.Appearance.ForeColor = Color.Crimson;
                        e.Appearance.Options.UseForeColor = true;
                    }
                    else if (p.Dokument.DniPoTerminie < 0)
                    {
                        e.Appearance.ForeColor = Color.ForestGreen;
                        e.Appearance.Options.UseForeColor = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only get requests are handled. Values set by the grid for this column are ignored.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column.FieldName == this.colDataOstatniej.FieldName)
            {
                Platnosc p;
                // Payments dated day 3, with no date, and day 10 give day 10. A row with no
                // payments gives an empty cell, the same as one where no payment has a date.
                if ((p = e.Row as Platnosc) != null)
                {
                    // The last payment date is the latest non-empty payment date. If no payment
                    // has a date, the value is not set and the cell stays empty.
                    var wplaty = p.Wplaty.Where(x => x.DataWplaty.HasValue).ToList();
                    if (wplaty.Count > 0)
                        e.Value = wplaty.Select(x => x.DataWplaty.Value).Max();
                }
            }
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Both actions stay available only on sales-order rows, and then only with the
            // matching access right. Any other row, or no row, disables them.
            Platnosc platnosc = gridView1.GetFocusedRow() as Platnosc;
            // The document type is upper-cased before the comparison, so a lower-case sales-order
            // type still matches.
            if (platnosc != null && platnosc.Dokument.Typ.ToUpperInvariant() == Constants.FormatDokumentow.SalesOrder)
            {
                bEditPlatnosc.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.UserAccess05);
                bWystawWezwanie.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.UserAccess02);
            }
            else
            {
                bEditPlatnosc.Enabled = false;
                bWystawWezwanie.Enabled = false;
            }
        }

        private void FPlatnosciKontrahenta_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Uses the same registry key and grid as the restore in OnLoad, so position and layout
            // carry over to the next opening.
            RegistryHelper.FormPositionSave(this, Settings.WindowsRegistryKeyPlatnosciKontrahentaRectangle);
            GridLayoutHelper.StoreLayout(this.gridView1);
        }

        private void FPlatnosciKontrahenta_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes with Cancel, the same result as FormCancel.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Called by the base form. It closes with Cancel, the same as Escape.
        /// </summary>
        protected override void FormCancel()
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first. Restoring after it means the saved position overrides the
            // CenterParent start position.
            base.OnLoad(e);
            // Position and layout are restored before the data is loaded.
            RegistryHelper.FormPositionRestore(this, Settings.WindowsRegistryKeyPlatnosciKontrahentaRectangle);
            GridLayoutHelper.RestoreLayout(this.gridView1);
            // This is the only place the grid is filled. There is no reload, so a new contractor
            // id needs a new form.
            LadujPlatnosci(IdKontrahenta);
        }

        private void LadujPlatnosci(int idKontrahenta)
        {
            // Loading runs on a pool thread so the dialog opens without waiting. The grid is only
            // touched inside Invoke, because controls must be changed on the thread that created
            // them.
            Task.Factory.StartNew(() =>
            {
                // Runs off the UI thread, so it must not touch any control. All of its results are
                // applied inside the Invoke below.
                Platnosci platnosci = Platnosci.WczytajPlatnosci(idKontrahenta);
                foreach (var p in platnosci.Dokument)
                {
                    // Only for rows with payment status 4 or above that have at least one payment,
                    // the document's days overdue are replaced by the largest value among its
                    // payments, with a missing value counted as 0. Payments of -3, none and 5 days
                    // give 5.
                    if (p.Dokument.StanZaplaty >= 4 && p.Wplaty.Count > 0)
                    {
                        // The change is made in the loaded objects themselves. The days column and
                        // its colouring therefore show the adjusted value, not the one loaded.
                        p.Dokument.DniPoTerminie = p.Wplaty.Select(x => x.DniPoTerminie ?? 0).Max();
                    }
                }
                // Invoke blocks this pool thread until the UI thread has bound the data.
                this.Invoke(new Action(() =>
                {
                    gridControl1.DataSource = platnosci.Dokument;
                    // Forces the grid to reread the collection it was just given, so the unbound
                    // last-payment column is requested for every row.
                    gridControl1.RefreshDataSource();
                    // Best fit runs after the data arrives, so column widths follow the loaded
                    // rows rather than the widths restored in OnLoad.
                    gridView1.BestFitColumns();
                }));
            });
        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPlatnosciKontrahenta));
            this.bCancel = new CommonControls.TortazoButton();
            this.formHeader = new CommonControls.TortazoHeader();
            this.tKontrahent = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRozpoczecie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTermin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataOstatniej = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoTerminie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bExportXLS = new CommonControls.TortazoButton();
            this.bEditPlatnosc = new CommonControls.TortazoButton();
            this.bWystawWezwanie = new CommonControls.TortazoButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.tKontrahent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bCancel.Location = new System.Drawing.Point(897, 13);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 25);
            this.bCancel.TabIndex = 11;
            this.bCancel.Text = "Закрыть";
            this.bCancel.Click += new System.EventHandler(this.ObroRel1_Click);
            // 
            // formHeader
            // 
            this.formHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.formHeader.Location = new System.Drawing.Point(0, 0);
            this.formHeader.Name = "formHeader";
            this.formHeader.Size = new System.Drawing.Size(984, 84);
            this.formHeader.TabIndex = 21;
            this.formHeader.Text = "Платежи";
            // 
            // tKontrahent
            // 
            this.tKontrahent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tKontrahent.Location = new System.Drawing.Point(84, 90);
            this.tKontrahent.Name = "tKontrahent";
            this.tKontrahent.Properties.ReadOnly = true;
            this.tKontrahent.Size = new System.Drawing.Size(888, 20);
            this.tKontrahent.TabIndex = 23;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 93);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Контрагент";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("opendir_16x16.png", "office2013/actions/opendir_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/opendir_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "opendir_16x16.png");
            this.imageCollection1.InsertGalleryImage("refresh_16x16.png", "office2013/actions/refresh_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/refresh_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "refresh_16x16.png");
            this.imageCollection1.InsertGalleryImage("print_16x16.png", "office2013/actions/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/print_16x16.png"), 2);
            this.imageCollection1.Images.SetKeyName(2, "print_16x16.png");
            this.imageCollection1.InsertGalleryImage("previouspage_16x16.png", "office2013/navigation/previouspage_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/navigation/previouspage_16x16.png"), 3);
            this.imageCollection1.Images.SetKeyName(3, "previouspage_16x16.png");
            this.imageCollection1.InsertGalleryImage("reset_16x16.png", "office2013/actions/reset_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/reset_16x16.png"), 4);
            this.imageCollection1.Images.SetKeyName(4, "reset_16x16.png");
            this.imageCollection1.InsertGalleryImage("home_16x16.png", "office2013/standard/home_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/standard/home_16x16.png"), 5);
            this.imageCollection1.Images.SetKeyName(5, "home_16x16.png");
            this.imageCollection1.InsertGalleryImage("move_16x16.png", "office2013/actions/move_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/move_16x16.png"), 6);
            this.imageCollection1.Images.SetKeyName(6, "move_16x16.png");
            this.imageCollection1.InsertGalleryImage("messages_16x16.png", "office2013/mail/messages_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/mail/messages_16x16.png"), 7);
            this.imageCollection1.Images.SetKeyName(7, "messages_16x16.png");
            this.imageCollection1.InsertGalleryImage("run_16x16.png", "office/actions/run_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office/actions/run_16x16.png"), 8);
            this.imageCollection1.Images.SetKeyName(8, "run_16x16.png");
            this.imageCollection1.InsertGalleryImage("open2_16x16.png", "office2013/actions/open2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/open2_16x16.png"), 9);
            this.imageCollection1.Images.SetKeyName(9, "open2_16x16.png");
            this.imageCollection1.Images.SetKeyName(10, "Add_16x16.png");
            this.imageCollection1.Images.SetKeyName(11, "Delete_16x16.png");
            this.imageCollection1.Images.SetKeyName(12, "PL_flag_16x16.png");
            this.imageCollection1.InsertGalleryImage("filter_16x16.png", "office2013/pivottables/filter_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/pivottables/filter_16x16.png"), 13);
            this.imageCollection1.Images.SetKeyName(13, "filter_16x16.png");
            this.imageCollection1.InsertGalleryImage("downloads_16x16.png", "office2013/actions/downloads_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/downloads_16x16.png"), 14);
            this.imageCollection1.Images.SetKeyName(14, "downloads_16x16.png");
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(12, 116);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(960, 343);
            this.gridControl1.TabIndex = 25;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTyp,
            this.colNazwa,
            this.colWartosc,
            this.colSaldo,
            this.colRozpoczecie,
            this.colTermin,
            this.colPoTerminie,
            this.colZaplacono,
            this.colDni,
            this.colDataOstatniej});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // colTyp
            // 
            this.colTyp.Caption = "Тип";
            this.colTyp.FieldName = "Dokument.Typ";
            this.colTyp.Name = "colTyp";
            this.colTyp.Visible = true;
            this.colTyp.VisibleIndex = 0;
            // 
            // colNazwa
            // 
            this.colNazwa.AppearanceCell.Options.UseTextOptions = true;
            this.colNazwa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNazwa.AppearanceHeader.Options.UseTextOptions = true;
            this.colNazwa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNazwa.Caption = "Документ";
            this.colNazwa.FieldName = "Dokument.Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            // 
            // colWartosc
            // 
            this.colWartosc.AppearanceCell.Options.UseTextOptions = true;
            this.colWartosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWartosc.AppearanceHeader.Options.UseTextOptions = true;
            this.colWartosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWartosc.Caption = "Бруттo";
            this.colWartosc.DisplayFormat.FormatString = "n2";
            this.colWartosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartosc.FieldName = "NaleznosciParent.Brutto";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.Visible = true;
            this.colWartosc.VisibleIndex = 2;
            // 
            // colSaldo
            // 
            this.colSaldo.AppearanceCell.Options.UseTextOptions = true;
            this.colSaldo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSaldo.AppearanceHeader.Options.UseTextOptions = true;
            this.colSaldo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSaldo.Caption = "Сальдо";
            this.colSaldo.DisplayFormat.FormatString = "n2";
            this.colSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSaldo.FieldName = "KwotaFormatowana";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.Visible = true;
            this.colSaldo.VisibleIndex = 3;
            // 
            // colRozpoczecie
            // 
            this.colRozpoczecie.AppearanceCell.Options.UseTextOptions = true;
            this.colRozpoczecie.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRozpoczecie.AppearanceHeader.Options.UseTextOptions = true;
            this.colRozpoczecie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRozpoczecie.Caption = "Начало";
            this.colRozpoczecie.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colRozpoczecie.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRozpoczecie.FieldName = "DataWystawienia";
            this.colRozpoczecie.Name = "colRozpoczecie";
            this.colRozpoczecie.Visible = true;
            this.colRozpoczecie.VisibleIndex = 4;
            // 
            // colTermin
            // 
            this.colTermin.AppearanceCell.Options.UseTextOptions = true;
            this.colTermin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTermin.AppearanceHeader.Options.UseTextOptions = true;
            this.colTermin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTermin.Caption = "Срок";
            this.colTermin.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colTermin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTermin.FieldName = "DataPlatnosci";
            this.colTermin.Name = "colTermin";
            this.colTermin.Visible = true;
            this.colTermin.VisibleIndex = 6;
            // 
            // colPoTerminie
            // 
            this.colPoTerminie.AppearanceCell.Options.UseTextOptions = true;
            this.colPoTerminie.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPoTerminie.AppearanceHeader.Options.UseTextOptions = true;
            this.colPoTerminie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPoTerminie.Caption = "После срока";
            this.colPoTerminie.FieldName = "PoTerminie";
            this.colPoTerminie.Name = "colPoTerminie";
            this.colPoTerminie.Visible = true;
            this.colPoTerminie.VisibleIndex = 5;
            // 
            // colZaplacono
            // 
            this.colZaplacono.AppearanceHeader.Options.UseTextOptions = true;
            this.colZaplacono.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZaplacono.Caption = "t";
            this.colZaplacono.FieldName = "StanZaplaty";
            this.colZaplacono.Name = "colZaplacono";
            this.colZaplacono.Visible = true;
            this.colZaplacono.VisibleIndex = 7;
            // 
            // colDni
            // 
            this.colDni.AppearanceCell.Options.UseTextOptions = true;
            this.colDni.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDni.AppearanceHeader.Options.UseTextOptions = true;
            this.colDni.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDni.Caption = "Дни";
            this.colDni.FieldName = "DniPoTerminie";
            this.colDni.Name = "colDni";
            this.colDni.Visible = true;
            this.colDni.VisibleIndex = 8;
            // 
            // colDataOstatniej
            // 
            this.colDataOstatniej.AppearanceCell.Options.UseTextOptions = true;
            this.colDataOstatniej.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDataOstatniej.AppearanceHeader.Options.UseTextOptions = true;
            this.colDataOstatniej.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDataOstatniej.Caption = "Дата последней";
            this.colDataOstatniej.FieldName = "DataWplaty";
            this.colDataOstatniej.Name = "colDataOstatniej";
            this.colDataOstatniej.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colDataOstatniej.Visible = true;
            this.colDataOstatniej.VisibleIndex = 9;
            // 
            // bExportXLS
            // 
            this.bExportXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bExportXLS.Image = ((System.Drawing.Image)(resources.GetObject("bExportXLS.Image")));
            this.bExportXLS.Location = new System.Drawing.Point(384, 465);
            this.bExportXLS.Name = "bExportXLS";
            this.bExportXLS.Size = new System.Drawing.Size(180, 40);
            this.bExportXLS.TabIndex = 44;
            this.bExportXLS.Text = "Экспортируй в Excel";
            this.bExportXLS.Click += new System.EventHandler(this.bExportXLS_Click);
            // 
            // bEditPlatnosc
            // 
            this.bEditPlatnosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bEditPlatnosc.Image = ((System.Drawing.Image)(resources.GetObject("bEditPlatnosc.Image")));
            this.bEditPlatnosc.Location = new System.Drawing.Point(12, 465);
            this.bEditPlatnosc.Name = "bEditPlatnosc";
            this.bEditPlatnosc.Size = new System.Drawing.Size(180, 40);
            this.bEditPlatnosc.TabIndex = 45;
            this.bEditPlatnosc.Text = "Платеж";
            this.bEditPlatnosc.Click += new System.EventHandler(this.bEditPlatnosc_Click);
            // 
            // bWystawWezwanie
            // 
            this.bWystawWezwanie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bWystawWezwanie.Image = ((System.Drawing.Image)(resources.GetObject("bWystawWezwanie.Image")));
            this.bWystawWezwanie.Location = new System.Drawing.Point(198, 465);
            this.bWystawWezwanie.Name = "bWystawWezwanie";
            this.bWystawWezwanie.Size = new System.Drawing.Size(180, 40);
            this.bWystawWezwanie.TabIndex = 46;
            this.bWystawWezwanie.Text = "Составление напоминания";
            this.bWystawWezwanie.Click += new System.EventHandler(this.bWystawWezwanie_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panel1.Controls.Add(this.bCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 511);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 50);
            this.panel1.TabIndex = 47;
            // 
            // FPlatnosciKontrahenta
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bWystawWezwanie);
            this.Controls.Add(this.bEditPlatnosc);
            this.Controls.Add(this.bExportXLS);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.tKontrahent);
            this.Controls.Add(this.formHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FPlatnosciKontrahenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Платежи";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FPlatnosciKontrahenta_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FPlatnosciKontrahenta_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.tKontrahent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
