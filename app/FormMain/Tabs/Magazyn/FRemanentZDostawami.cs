/*
 * Shows, for one warehouse and date, the stock lines together with the delivery document each came
 * from, in a read-only banded grid. The constructor fills the warehouse combo while
 * magazynChangeAwailable is false. OnLoad then sets the date, and that change runs RenewData,
 * which passes the warehouse ID and date to Oblicz. Oblicz queries on a worker task and binds the
 * resulting list to bindingSource on the UI thread. Scanned barcodes move the grid focus to a
 * matching row, and the edit button opens the editor for the focused row's delivery document and
 * reloads after OK. The save button serializes the loaded list to an XML exchange file, while the
 * Excel export writes the grid view itself.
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
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;
using CommonClasses.BarCode;
using CommonClasses.Enums;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using FormEditCommon;

namespace FormMain.Tabs.Magazyn
{
    /// <summary>
    /// The FormCancel and FormSave hooks are overridden here, and both only close the window.
    /// </summary>
    public class FRemanentZDostawami : FBaseForm
    {
        /// <summary>
        /// Receives key events from the form's KeyDown handler and calls OnBarcodeResolve with a
        /// code of any type registered in the constructor.
        /// </summary>
        private BarCodeResolver barcodeResolver;
        private bool magazynChangeAwailable;
        private int idMaterialu = 0;

        private System.ComponentModel.IContainer components;
        private CommonControls.TortazoButton ObroRelAnuluj;
        private DevExpress.XtraEditors.GroupControl GroupControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private CommonControls.TortazoButton obroRelExport;
        private DevExpress.XtraEditors.GroupControl GroupControl2;
        private DevExpress.XtraEditors.DateEdit DateEditData;
        private DevExpress.XtraEditors.LabelControl LabelControlMagazyn;
        private CommonControls.TortazoHeader tortazoHeader;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.LabelControl LabelControlData;
        private DevExpress.XtraEditors.ImageComboBoxEdit ImageComboBoxEditMagazyn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNazwa;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colJednostka;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSymbol;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKodZPisarki;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUdzialDostawy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCenaNetto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCenaBrutto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWartoscBrutto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDokumentDostawy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTypDostawy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDataDostawy;
        private CommonControls.TortazoButton ObroRelEdytuj;
        private CommonControls.TortazoButton ObroRelZapisz;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCenaOdNetto;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandTowar;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandDostawa;

        public FRemanentZDostawami()
        {
            this.InitializeComponent();

            // Scrolls the grid by pixels rather than by whole rows, which matters with the
            // designer's RowHeight of 25.
            this.bandedGridView.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;

            // Replaces the designer's "n2" for the quantity column, so it has to run after
            // InitializeComponent.
            colUdzialDostawy.DisplayFormat.FormatString = string.Format("n{0}", CCommonSettings.MiejscPoPrzecinkuIlosc);

            // Only barcode types enabled in the settings are registered. Codes of other types
            // never reach OnBarcodeResolve.
            this.barcodeResolver = new BarCodeResolver(null);
            if (CCommonSettings.BarCodeEnabledUPC)
            {
                this.barcodeResolver.RegisterForCode(BarCodeType.UPC, this.OnBarcodeResolve);
            }

            if (CCommonSettings.BarCodeEnabledEAN8)
            {
                this.barcodeResolver.RegisterForCode(BarCodeType.Ean8, this.OnBarcodeResolve);
            }

            if (CCommonSettings.BarCodeEnabledEAN13)
            {
                this.barcodeResolver.RegisterForCode(BarCodeType.Ean13, this.OnBarcodeResolve);
            }

            if (CCommonSettings.BarCodeEnabledCode128)
            {
                this.barcodeResolver.RegisterForCode(BarCodeType.Code128, this.OnBarcodeResolve);
            }

            this.WypelnijComboMagazyny();

            // Set only after the warehouse combo is filled. Filling it assigns EditValue, which
            // raises EditValueChanged, and RenewData ignores that while this flag is false, so
            // building the form does not start a load.
            this.magazynChangeAwailable = true;
        }

        protected int IdMaterialu
        {
            get { return this.idMaterialu; }
            set { this.idMaterialu = value; }
        }

        /// <summary>
        /// Disposes the designer container, which owns bindingSource and barManager, before the
        /// base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Writes the grid to an .xlsx file chosen by the user. Cancelling the dialog writes
        /// nothing and asks nothing.
        /// </summary>
        private void obroRelExport_Click(object sender, EventArgs e)
        {
            using(var dlg = new SaveFileDialog())
            {
                dlg.DefaultExt = ".xlsx";
                dlg.Filter = "*.xlsx|*.xlsx";
                if(dlg.ShowDialog() == DialogResult.OK)
                {
                    // Exports the view as displayed, so the current sorting and filtering carry
                    // over to the file.
                    this.bandedGridView.ExportToXlsx(dlg.FileName);
                    if(DH.ShowQuestion("Czy chcesz otworzyć wyeksportowany plik?") == DialogResult.Yes)
                    {
                        // Process.Start on a file path opens it with the application the shell
                        // associates with .xlsx.
                        System.Diagnostics.Process.Start(dlg.FileName);
                    }
                }
            }
        }

        private void ObroRelEdytuj_Click(object sender, EventArgs e)
        {
            // A null or non-item focused row, such as an empty grid, does nothing.
            if (this.bandedGridView.GetFocusedRow() is PozycjaStanuTowaruZDokumentemDostawy)
            {
                // DokumentDostawyTyp is the same string the Typ column shows, and
                // EdytowanieDokumentu matches it against DocumentType string values.
                var pozycja = (PozycjaStanuTowaruZDokumentemDostawy)this.bandedGridView.GetFocusedRow();

                this.EdytowanieDokumentu(pozycja.DokumentDostawyTyp, pozycja.DokumentDostawyID);
            }
        }

        /// <summary>
        /// Goes through FormCancel, so closing follows the same hook as the base form's cancel
        /// path.
        /// </summary>
        private void ObroRelAnuluj_Click(object sender, EventArgs e)
        {
            this.FormCancel();
        }

        /// <summary>
        /// Changing the date reloads the grid for the current warehouse. The first such change
        /// comes from OnLoad.
        /// </summary>
        private void DateEditData_EditValueChanged(object sender, EventArgs e)
        {
            this.RenewData();
        }

        /// <summary>
        /// Key events reach the resolver only through this handler, so scanning works only while
        /// the form receives KeyDown.
        /// </summary>
        private void FRemanentZDostawami_KeyDown(object sender, KeyEventArgs e)
        {
            this.barcodeResolver.ProcessKey(e);
        }

        /// <summary>
        /// Also fires while the constructor sets the default warehouse, and RenewData returns early
        /// then.
        /// </summary>
        private void ImageComboBoxEditMagazyn_EditValueChanged(object sender, EventArgs e)
        {
            this.RenewData();
        }

        protected override void FormCancel()
        {
            this.Close();
        }

        /// <summary>
        /// Nothing is saved here. The view has no editable data, and writing to a file goes through
        /// ObroRelZapisz_Click.
        /// </summary>
        protected override void FormSave()
        {
            this.Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The designer leaves the date null, so this assignment raises EditValueChanged and
            // starts the first load for the warehouse chosen in the constructor.
            this.DateEditData.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Looks for the scanned code in the barcode column, starting at row handle 0. If no row
        /// matches, LocateByValue returns Int32.MinValue and the focus stays on the current row.
        /// The scroll, the incremental search and the beep still happen.
        /// </summary>
        private void OnBarcodeResolve(string kod)
        {
            // The barcode column is both the column searched and the column focused for the
            // incremental search.
            var mySearchColumn = colKodZPisarki;

            var loc = this.bandedGridView.LocateByValue(0, mySearchColumn, kod);

            if (loc != Int32.MinValue)
            {
                this.bandedGridView.FocusedRowHandle = loc;
            }

            // Uses the focused handle rather than loc, so this works whether or not a match was
            // found.
            this.bandedGridView.MakeRowVisible(this.bandedGridView.FocusedRowHandle);

            // Incremental search acts on the focused column, so the focus has to move to the
            // barcode column first.
            this.bandedGridView.FocusedColumn = mySearchColumn;

            this.bandedGridView.StartIncrementalSearch(kod);

            // The beep plays on every scan, including scans that match no row.
            System.Media.SystemSounds.Beep.Play();
        }

        /// <summary>
        /// Shared entry point for both parameter editors and for EdytowanieDokumentu after an
        /// editor returns OK. It reads both editors at call time.
        /// </summary>
        private void RenewData()
        {
            // False only during construction, when the combo is still being filled.
            if (!this.magazynChangeAwailable)
            {
                return;
            }


            // A warehouse value that cannot be converted becomes 0, and an empty date means today.
            this.Oblicz(DataGettingHelper.ToInt(this.ImageComboBoxEditMagazyn.EditValue, 0),
                this.DateEditData.EditValue == null ? DateTime.Today : this.DateEditData.DateTime);
        }

        /// <summary>
        /// Runs the stock query on a worker task so the screen stays responsive. The binding source
        /// and the caption are only touched inside Invoke, because those controls belong to the UI
        /// thread.
        /// </summary>
        private void Oblicz(int idmagazynu, DateTime data)
        {
            // The OnlyOnFaulted continuation runs on the synchronization context captured here and
            // shows the innermost error message, from the query or from Invoke. This relies on
            // Oblicz being called on the UI thread, as it is from the event handlers that reach
            // it.
            Task.Factory.StartNew(() =>
            {
                // Runs on the worker thread. idmagazynu and data are parameters captured by the
                // lambda, so later editor changes do not alter this load.
                var stany = RemanentMagazynu.DajStanMagazynuZDostawami(idmagazynu, data);

                this.Invoke(new Action(() =>
                    {
                        // Replacing DataSource rebinds the grid. The list stays there and is later
                        // read by ObroRelZapisz_Click.
                        this.bindingSource.DataSource = stany;

                        // For example, a load for today shows "Elementy na dzień" followed by
                        // today's date in the current culture's short format.
                        this.GroupControl1.Text = string.Format("Elementy na dzień {0}", data.ToShortDateString());
                    }));
            }).ContinueWith(t => MessageBox.Show(t.Exception.GetBaseException().Message),
                System.Threading.CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Opens the editor that matches the delivery document type string. MM+ and MM- share one
        /// editor. An unknown type, or a user without access to the module, leaves the result at
        /// Cancel. The grid is reloaded only when the editor returns OK.
        /// </summary>
        private void EdytowanieDokumentu(string typ, int idDokumentu)
        {
            DialogResult dialogResult = DialogResult.Cancel;

            // Types are compared as exact strings with each DocumentType string value, so a
            // difference in case or spacing matches no branch.
            if(typ == DocumentType.DokumentZakupu.GetStringValue())
            {
                // Access is checked per document module by its string value, with the same
                // HasAccessTo call used for warehouse Guids.
                if (CCommonSettings.CurrentUserProfile.HasAccessTo(UserModule.DokumentPZ.GetStringValue()))
                {
                    dialogResult = FDocPZ.EditDocument(idDokumentu);
                }
            }
            else if(typ == DocumentType.DokumentSprzedazy.GetStringValue())
            {
                if (CCommonSettings.CurrentUserProfile.HasAccessTo(UserModule.DokumentWZ.GetStringValue()))
                {
                    dialogResult = FDocWZ.EditDocument(idDokumentu);
                }
            }
            else if(typ == DocumentType.DokumentProdukcji.GetStringValue())
            {
                if (CCommonSettings.CurrentUserProfile.HasAccessTo(UserModule.DokumentPW.GetStringValue()))
                {
                    dialogResult = FDocPW.EditDocument(idDokumentu);
                }
            }
            else if(typ == DocumentType.DokumentRozchodu.GetStringValue())
            {
                if (CCommonSettings.CurrentUserProfile.HasAccessTo(UserModule.DokumentRW.GetStringValue()))
                {
                    dialogResult = FDocRW.EditDocument(idDokumentu);
                }
            }
            else if(typ == DocumentType.DokumentMMPlus.GetStringValue() || typ == DocumentType.DokumentMMMinus.GetStringValue())
            {
                if (CCommonSettings.CurrentUserProfile.HasAccessTo(UserModule.DokumentMM.GetStringValue()))
                {
                    dialogResult = FDocMM.EditDocument(idDokumentu);
                }
            }

            // The reload uses the editors' current warehouse and date, so the effect of the edited
            // document shows at once.
            if (dialogResult == DialogResult.OK)
            {
                this.RenewData();
            }
        }

        /// <summary>
        /// Lists only active warehouses the user may access, sorted by name, with the warehouse ID
        /// as each item's value.
        /// </summary>
        private void WypelnijComboMagazyny()
        {
            // The same cached list feeds both the items and the default choice, and the default is
            // picked from all cached warehouses, listed or not.
            var magazyny = DatabaseCache.Cache.Magazyny;

            this.ImageComboBoxEditMagazyn.Properties.Items.Clear();
            // Also removes the placeholder item set in the designer.
            foreach (var item in magazyny.Where(k => k.Aktywny).OrderBy(k => k.Nazwa))
            {
                // Access to a warehouse is checked by its Guid in upper case.
                if (CCommonSettings.CurrentUserProfile.HasAccessTo(item.Guid.ToString().ToUpper()))
                {
                    // Image index -1 shows no image. The item value is the integer ID, which
                    // RenewData converts back with ToInt.
                    this.ImageComboBoxEditMagazyn.Properties.Items.Add(new ImageComboBoxItem(item.Nazwa, item.ID, -1));
                }
            }
            // SingleOrDefault throws if more than one warehouse is marked as default.
            var defMag = magazyny.SingleOrDefault(k => k.Domyslny);
            // With no default warehouse, the first active one by name is used. First throws if no
            // warehouse is active.
            this.ImageComboBoxEditMagazyn.EditValue = defMag == null ? magazyny.Where(k => k.Aktywny).OrderBy(k => k.Nazwa).First().ID : defMag.ID;
        }

        /// <summary>
        /// Builds the exchange description from the loaded list, not from the grid view, so grid
        /// filtering and sorting do not affect the file.
        /// </summary>
        private void ObroRelZapisz_Click(object sender, EventArgs e)
        {
            var eksport = new ExportStanuTowaruDescription();

            eksport.IDMagazynu = DataGettingHelper.ToInt(this.ImageComboBoxEditMagazyn.EditValue, 0);
            eksport.Pozycje = new List<ExportStanuTowaruPozycja>();

            // Until the first load finishes, DataSource still holds the designer's type object.
            // The cast then gives null and the file is written with no lines.
            var stany = this.bindingSource.DataSource as List<PozycjaStanuTowaruZDokumentemDostawy>;

            if (stany != null)
            {
                // One export line per loaded row. The quantity comes from Ilosc rather than the
                // UdzialDostawy field shown in the Ilość column, and unit, format and the code
                // fields come from the row's Towar.
                eksport.Pozycje.AddRange(stany.Select(el => new ExportStanuTowaruPozycja()
                {
                    IDMaterialu = el.ID,
                    Nazwa = el.Nazwa,
                    Ilosc = el.Ilosc,
                    CenaNetto = el.CenaNetto,
                    CenaBrutto = el.CenaBrutto,
                    StawkaVat = el.StawkaVat,
                    Jednostka = el.Towar.Jednostka,
                    Format = el.Towar.Format,
                    KodTowaru = el.Towar.OznaczenieKodowe,
                    KodCN = el.Towar.KodCN,
                    KodGTU = el.Towar.KodGTU,
                    KodPKWiU = el.Towar.KodPKWiU,
                    LiczOdCenBrutto = el.LiczOdCenBrutto,
                    WartoscNetto = el.WartoscNetto,
                    WartoscBrutto = el.WartoscBrutto
                }));
            }

            // First throws if the selected ID is not in the cached warehouses, for example the 0
            // fallback.
            var magazynName = DatabaseCache.Cache.Magazyny.First(k => k.ID == eksport.IDMagazynu).Nazwa;

            using(var dlg = new SaveFileDialog())
            {
                dlg.AddExtension = true;
                dlg.DefaultExt = ".exj";
                dlg.Filter = "*.exj|*.exj";
                // The dialog starts in the user's Documents folder.
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // AddExtension appends ".exj" to this prefix, giving for example "Remanent Magazyn
                // główny .exj".
                dlg.FileName = "Remanent " + magazynName + " ";

                if(dlg.ShowDialog() == DialogResult.OK)
                {
                    // The whole description, warehouse ID and lines together, becomes one XML
                    // string.
                    var s = SerializationHelper.ToXml(eksport);
                    // The exchange file is the XML form of the description, written as text.
                    System.IO.File.WriteAllText(dlg.FileName, s);
                }
            }
        }

        /// <summary>
        /// Fills the unbound "Ceny od" column, which has no backing property. LiczOdCenBrutto true
        /// shows "Brutto", otherwise "Netto". Only reads are handled, because the view is
        /// read-only.
        /// </summary>
        private void bandedGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column == this.colCenaOdNetto)
            {
                // A row object that is not a stock item leaves the cell empty, because the cast
                // gives null and e.Value is not set.
                var pozycja = e.Row as PozycjaStanuTowaruZDokumentemDostawy;

                if (pozycja != null)
                {
                    e.Value = pozycja.LiczOdCenBrutto ? "Brutto" : "Netto";
                }
            }
        }

        /// <summary>
        /// Designer-built layout. The grid reads rows through bindingSource, whose starting
        /// DataSource is the item type, so columns resolve before data arrives. The date editor
        /// starts empty, and the warehouse combo holds one placeholder item with value 1. The
        /// Wartość netto and Wartość brutto columns carry sum footers formatted n2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRemanentZDostawami));
            this.ObroRelAnuluj = new CommonControls.TortazoButton();
            this.GroupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandTowar = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSymbol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKodZPisarki = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUdzialDostawy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCenaBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWartoscBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandDostawa = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDokumentDostawy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTypDostawy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDataDostawy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCenaOdNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.obroRelExport = new CommonControls.TortazoButton();
            this.tortazoHeader = new CommonControls.TortazoHeader();
            this.DateEditData = new DevExpress.XtraEditors.DateEdit();
            this.LabelControlMagazyn = new DevExpress.XtraEditors.LabelControl();
            this.GroupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.LabelControlData = new DevExpress.XtraEditors.LabelControl();
            this.ImageComboBoxEditMagazyn = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ObroRelEdytuj = new CommonControls.TortazoButton();
            this.ObroRelZapisz = new CommonControls.TortazoButton();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).BeginInit();
            this.GroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).BeginInit();
            this.GroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageComboBoxEditMagazyn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ObroRelAnuluj
            // 
            this.ObroRelAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ObroRelAnuluj.Location = new System.Drawing.Point(1097, 524);
            this.ObroRelAnuluj.Name = "ObroRelAnuluj";
            this.ObroRelAnuluj.Size = new System.Drawing.Size(75, 25);
            this.ObroRelAnuluj.TabIndex = 13;
            this.ObroRelAnuluj.Text = "Anuluj";
            this.ObroRelAnuluj.Click += new System.EventHandler(this.ObroRelAnuluj_Click);
            // 
            // GroupControl1
            // 
            this.GroupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupControl1.Controls.Add(this.gridControl);
            this.GroupControl1.Location = new System.Drawing.Point(12, 165);
            this.GroupControl1.Name = "GroupControl1";
            this.GroupControl1.Size = new System.Drawing.Size(1160, 353);
            this.GroupControl1.TabIndex = 0;
            this.GroupControl1.Text = "Elementy";
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(2, 20);
            this.gridControl.MainView = this.bandedGridView;
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1156, 331);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView});
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(PozycjaStanuTowaruZDokumentemDostawy);
            // 
            // bandedGridView
            // 
            this.bandedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandTowar,
            this.gridBandDostawa});
            this.bandedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colID,
            this.colNazwa,
            this.colJednostka,
            this.colSymbol,
            this.colKodZPisarki,
            this.colUdzialDostawy,
            this.colCenaNetto,
            this.colCenaBrutto,
            this.colWartoscNetto,
            this.colWartoscBrutto,
            this.colTypDostawy,
            this.colDataDostawy,
            this.colDokumentDostawy,
            this.colCenaOdNetto});
            this.bandedGridView.GridControl = this.gridControl;
            this.bandedGridView.Name = "bandedGridView";
            this.bandedGridView.OptionsBehavior.Editable = false;
            this.bandedGridView.OptionsBehavior.ReadOnly = true;
            this.bandedGridView.OptionsDetail.EnableMasterViewMode = false;
            this.bandedGridView.OptionsMenu.EnableFooterMenu = false;
            this.bandedGridView.OptionsView.ShowFooter = true;
            this.bandedGridView.OptionsView.ShowGroupPanel = false;
            this.bandedGridView.RowHeight = 25;
            this.bandedGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.bandedGridView_CustomUnboundColumnData);
            // 
            // gridBandTowar
            // 
            this.gridBandTowar.Columns.Add(this.colID);
            this.gridBandTowar.Columns.Add(this.colNazwa);
            this.gridBandTowar.Columns.Add(this.colJednostka);
            this.gridBandTowar.Columns.Add(this.colSymbol);
            this.gridBandTowar.Columns.Add(this.colKodZPisarki);
            this.gridBandTowar.Columns.Add(this.colUdzialDostawy);
            this.gridBandTowar.Columns.Add(this.colCenaNetto);
            this.gridBandTowar.Columns.Add(this.colCenaBrutto);
            this.gridBandTowar.Columns.Add(this.colWartoscNetto);
            this.gridBandTowar.Columns.Add(this.colWartoscBrutto);
            this.gridBandTowar.Name = "gridBandTowar";
            this.gridBandTowar.VisibleIndex = 0;
            this.gridBandTowar.Width = 940;
            // 
            // colID
            // 
            this.colID.AppearanceCell.Options.UseTextOptions = true;
            this.colID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colID.Caption = "ID";
            this.colID.DisplayFormat.FormatString = "0";
            this.colID.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.Width = 76;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.Width = 218;
            // 
            // colJednostka
            // 
            this.colJednostka.Caption = "Jedn.";
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Name = "colJednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.Width = 62;
            // 
            // colSymbol
            // 
            this.colSymbol.Caption = "Symbol";
            this.colSymbol.FieldName = "Symbol";
            this.colSymbol.Name = "colSymbol";
            this.colSymbol.Visible = true;
            this.colSymbol.Width = 95;
            // 
            // colKodZPisarki
            // 
            this.colKodZPisarki.Caption = "Kod kreskowy";
            this.colKodZPisarki.FieldName = "KodZPisarki";
            this.colKodZPisarki.Name = "colKodZPisarki";
            this.colKodZPisarki.Visible = true;
            this.colKodZPisarki.Width = 102;
            // 
            // colUdzialDostawy
            // 
            this.colUdzialDostawy.AppearanceCell.Options.UseTextOptions = true;
            this.colUdzialDostawy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUdzialDostawy.Caption = "Ilość";
            this.colUdzialDostawy.DisplayFormat.FormatString = "n2";
            this.colUdzialDostawy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUdzialDostawy.FieldName = "UdzialDostawy";
            this.colUdzialDostawy.Name = "colUdzialDostawy";
            this.colUdzialDostawy.Visible = true;
            this.colUdzialDostawy.Width = 72;
            // 
            // colCenaNetto
            // 
            this.colCenaNetto.AppearanceCell.Options.UseTextOptions = true;
            this.colCenaNetto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.DisplayFormat.FormatString = "c2";
            this.colCenaNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.Width = 72;
            // 
            // colCenaBrutto
            // 
            this.colCenaBrutto.AppearanceCell.Options.UseTextOptions = true;
            this.colCenaBrutto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCenaBrutto.Caption = "Cena brutto";
            this.colCenaBrutto.DisplayFormat.FormatString = "c2";
            this.colCenaBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCenaBrutto.FieldName = "CenaBrutto";
            this.colCenaBrutto.Name = "colCenaBrutto";
            this.colCenaBrutto.Visible = true;
            this.colCenaBrutto.Width = 72;
            // 
            // colWartoscNetto
            // 
            this.colWartoscNetto.AppearanceCell.Options.UseTextOptions = true;
            this.colWartoscNetto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.DisplayFormat.FormatString = "n2";
            this.colWartoscNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscNetto", "{0:n2}")});
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.Width = 83;
            // 
            // colWartoscBrutto
            // 
            this.colWartoscBrutto.AppearanceCell.Options.UseTextOptions = true;
            this.colWartoscBrutto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colWartoscBrutto.Caption = "Wartość brutto";
            this.colWartoscBrutto.DisplayFormat.FormatString = "n2";
            this.colWartoscBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartoscBrutto.FieldName = "WartoscBrutto";
            this.colWartoscBrutto.Name = "colWartoscBrutto";
            this.colWartoscBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscBrutto", "{0:n2}")});
            this.colWartoscBrutto.Visible = true;
            this.colWartoscBrutto.Width = 88;
            // 
            // gridBandDostawa
            // 
            this.gridBandDostawa.Caption = "Dostawa";
            this.gridBandDostawa.Columns.Add(this.colDokumentDostawy);
            this.gridBandDostawa.Columns.Add(this.colTypDostawy);
            this.gridBandDostawa.Columns.Add(this.colDataDostawy);
            this.gridBandDostawa.Columns.Add(this.colCenaOdNetto);
            this.gridBandDostawa.Name = "gridBandDostawa";
            this.gridBandDostawa.VisibleIndex = 1;
            this.gridBandDostawa.Width = 325;
            // 
            // colDokumentDostawy
            // 
            this.colDokumentDostawy.Caption = "Dokument";
            this.colDokumentDostawy.FieldName = "DokumentDostawyNumer";
            this.colDokumentDostawy.Name = "colDokumentDostawy";
            this.colDokumentDostawy.Visible = true;
            // 
            // colTypDostawy
            // 
            this.colTypDostawy.Caption = "Typ";
            this.colTypDostawy.FieldName = "DokumentDostawyTyp";
            this.colTypDostawy.Name = "colTypDostawy";
            this.colTypDostawy.Visible = true;
            this.colTypDostawy.Width = 100;
            // 
            // colDataDostawy
            // 
            this.colDataDostawy.Caption = "Data";
            this.colDataDostawy.FieldName = "DokumentDostawyData";
            this.colDataDostawy.Name = "colDataDostawy";
            this.colDataDostawy.Visible = true;
            // 
            // colCenaOdNetto
            // 
            this.colCenaOdNetto.Caption = "Ceny od";
            this.colCenaOdNetto.FieldName = "CenaOdNetto";
            this.colCenaOdNetto.Name = "colCenaOdNetto";
            this.colCenaOdNetto.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCenaOdNetto.Visible = true;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1184, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1184, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1184, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 561);
            // 
            // obroRelExport
            // 
            this.obroRelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.obroRelExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("obroRelExport.ImageOptions.Image")));
            this.obroRelExport.Location = new System.Drawing.Point(12, 524);
            this.obroRelExport.Name = "obroRelExport";
            this.obroRelExport.Size = new System.Drawing.Size(170, 25);
            this.obroRelExport.TabIndex = 26;
            this.obroRelExport.Text = "Eksport do Excela";
            this.obroRelExport.Click += new System.EventHandler(this.obroRelExport_Click);
            // 
            // tortazoHeader
            // 
            this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tortazoHeader.Name = "tortazoHeader";
            this.tortazoHeader.Size = new System.Drawing.Size(1184, 84);
            this.tortazoHeader.TabIndex = 31;
            this.tortazoHeader.Text = "Remanent z dostawami";
            // 
            // DateEditData
            // 
            this.DateEditData.EditValue = null;
            this.DateEditData.Location = new System.Drawing.Point(353, 31);
            this.DateEditData.MenuManager = this.barManager;
            this.DateEditData.Name = "DateEditData";
            this.DateEditData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditData.Size = new System.Drawing.Size(100, 20);
            this.DateEditData.TabIndex = 32;
            this.DateEditData.EditValueChanged += new System.EventHandler(this.DateEditData_EditValueChanged);
            // 
            // LabelControlMagazyn
            // 
            this.LabelControlMagazyn.Location = new System.Drawing.Point(12, 34);
            this.LabelControlMagazyn.Name = "LabelControlMagazyn";
            this.LabelControlMagazyn.Size = new System.Drawing.Size(43, 13);
            this.LabelControlMagazyn.TabIndex = 33;
            this.LabelControlMagazyn.Text = "Magazyn:";
            // 
            // GroupControl2
            // 
            this.GroupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupControl2.Controls.Add(this.LabelControlData);
            this.GroupControl2.Controls.Add(this.ImageComboBoxEditMagazyn);
            this.GroupControl2.Controls.Add(this.DateEditData);
            this.GroupControl2.Controls.Add(this.LabelControlMagazyn);
            this.GroupControl2.Location = new System.Drawing.Point(12, 97);
            this.GroupControl2.Name = "GroupControl2";
            this.GroupControl2.Size = new System.Drawing.Size(1160, 62);
            this.GroupControl2.TabIndex = 34;
            this.GroupControl2.Text = "Parametry";
            // 
            // LabelControlData
            // 
            this.LabelControlData.Location = new System.Drawing.Point(324, 34);
            this.LabelControlData.Name = "LabelControlData";
            this.LabelControlData.Size = new System.Drawing.Size(23, 13);
            this.LabelControlData.TabIndex = 35;
            this.LabelControlData.Text = "Data";
            // 
            // ImageComboBoxEditMagazyn
            // 
            this.ImageComboBoxEditMagazyn.EditValue = 1;
            this.ImageComboBoxEditMagazyn.Location = new System.Drawing.Point(61, 31);
            this.ImageComboBoxEditMagazyn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ImageComboBoxEditMagazyn.Name = "ImageComboBoxEditMagazyn";
            this.ImageComboBoxEditMagazyn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ImageComboBoxEditMagazyn.Properties.DropDownItemHeight = 20;
            this.ImageComboBoxEditMagazyn.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Magazyn główny", 1, -1)});
            this.ImageComboBoxEditMagazyn.Size = new System.Drawing.Size(240, 20);
            this.ImageComboBoxEditMagazyn.TabIndex = 34;
            this.ImageComboBoxEditMagazyn.EditValueChanged += new System.EventHandler(this.ImageComboBoxEditMagazyn_EditValueChanged);
            // 
            // ObroRelEdytuj
            // 
            this.ObroRelEdytuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ObroRelEdytuj.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ObroRelEdytuj.ImageOptions.Image")));
            this.ObroRelEdytuj.Location = new System.Drawing.Point(358, 524);
            this.ObroRelEdytuj.Name = "ObroRelEdytuj";
            this.ObroRelEdytuj.Size = new System.Drawing.Size(170, 25);
            this.ObroRelEdytuj.TabIndex = 39;
            this.ObroRelEdytuj.Text = "Edytuj dokument";
            this.ObroRelEdytuj.Click += new System.EventHandler(this.ObroRelEdytuj_Click);
            // 
            // ObroRelZapisz
            // 
            this.ObroRelZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ObroRelZapisz.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ObroRelZapisz.ImageOptions.Image")));
            this.ObroRelZapisz.Location = new System.Drawing.Point(185, 524);
            this.ObroRelZapisz.Name = "ObroRelZapisz";
            this.ObroRelZapisz.Size = new System.Drawing.Size(170, 25);
            this.ObroRelZapisz.TabIndex = 44;
            this.ObroRelZapisz.Text = "Zapisz do pliku";
            this.ObroRelZapisz.Click += new System.EventHandler(this.ObroRelZapisz_Click);
            // 
            // FRemanentZDostawami
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 561);
            this.Controls.Add(this.ObroRelZapisz);
            this.Controls.Add(this.ObroRelEdytuj);
            this.Controls.Add(this.GroupControl2);
            this.Controls.Add(this.tortazoHeader);
            this.Controls.Add(this.obroRelExport);
            this.Controls.Add(this.GroupControl1);
            this.Controls.Add(this.ObroRelAnuluj);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FRemanentZDostawami";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remanent z dostawami";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRemanentZDostawami_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).EndInit();
            this.GroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).EndInit();
            this.GroupControl2.ResumeLayout(false);
            this.GroupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageComboBoxEditMagazyn.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
