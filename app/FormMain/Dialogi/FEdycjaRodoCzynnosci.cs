/*
 * Edits one personal-data processing activity held in Czynnosc, which pairs a document record with
 * a list of linked personal-data rows shown in the grid. The base form's hooks OnDocumentNew and
 * OnDocumentEdit, or a call to KopiujCzynnosc, assign Czynnosc, and PokazDaneNaFormularzu then
 * copies its fields into the editors and binds the grid to its DaneOsobowe list. On save,
 * PobierzDaneZFormularza copies the editors back, and the object ZapiszCzynnosc returns replaces
 * Czynnosc. Two modal pickers feed the form through events: one sets the controller fields, the
 * other appends personal-data rows straight into the bound list. ExportToExcel writes the grid to
 * XLS or XLSX, with a header block built from the document's stored fields.
 */
using System;

using System.Drawing;

using System.Windows.Forms;
using BaseClasses;

using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Rodo;
using DevExpress.Data;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.Export;
using DevExpress.Export.Xl;
using DevExpress.Printing.ExportHelpers;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DialogsCommon;
using BaseClasses.Helpers;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraScheduler;

namespace FormMain.Dialogi
{
    /// <summary>
    /// Edycja czynności przetwarzania danych osobowych.
    /// </summary>
    public class FEdycjaRodoCzynnosci : BaseClasses.FExtendedForm
    {
        /// <summary>
        /// Dokument.
        /// </summary>
        private CzynnoscPrzetwarzania _czynnoscPrzetwarzania;

        /// <summary>
        /// Zwraca lub ustawia dokument.
        /// </summary>
        private CzynnoscPrzetwarzania Czynnosc
        {
            // The backing field has no initializer, so this is null until OnDocumentNew,
            // OnDocumentEdit, KopiujCzynnosc or DocumentSave assigns it. Every handler that reads
            // Czynnosc.Dokument or Czynnosc.DaneOsobowe depends on one of those having run first.
            get { return _czynnoscPrzetwarzania; }
            set { _czynnoscPrzetwarzania = value; }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraTab.XtraTabControl pageControl;
        private DevExpress.XtraTab.XtraTabPage pageDaneOsobowe;
        private DevExpress.XtraTab.XtraTabPage pageDaneAdministratora;
        private DevExpress.XtraEditors.LabelControl pathIndicatorLabel;
        private DevExpress.XtraEditors.SimpleButton btnCopyDocument;
        private CommonControls.TortazoLabel lblAdministratorName;
        /// <summary>
        /// The designer sets this editor to read-only. Its glyph button runs WybierzFirme, so the
        /// controller name changes only through the company picker, while the address, e-mail and
        /// phone editors stay freely editable.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit buteAdministratorName;
        private DevExpress.XtraEditors.LabelControl lblPhoneNo;
        private DevExpress.XtraEditors.TextEdit tedPhoneNo;
        private DevExpress.XtraEditors.LabelControl lblEmailAddress;
        private DevExpress.XtraEditors.TextEdit tedEmailAddress;
        private DevExpress.XtraEditors.LabelControl lblAdministratorAddress;
        private DevExpress.XtraEditors.TextEdit tedAdministratorAddress;
        private DevExpress.XtraTab.XtraTabPage pageGeneralTab;
        private DevExpress.XtraEditors.TextEdit tedZrodloDanych;
        private DevExpress.XtraEditors.LabelControl lblZrodloDanych;
        private DevExpress.XtraEditors.LabelControl lblPodstawaPrawna;
        private DevExpress.XtraEditors.LabelControl lblKategoriaDanych;
        private DevExpress.XtraEditors.LabelControl lblKategoriaOsoby;
        private DevExpress.XtraEditors.TextEdit tedCelPrzetwarzania;
        private DevExpress.XtraEditors.LabelControl lblCelPrzetwarzania;
        /// <summary>
        /// All three token editors use ";" and a line break as separators. Their ValidateToken
        /// handlers accept every token, so typed text is kept alongside the predefined list items.
        /// </summary>
        private DevExpress.XtraEditors.TokenEdit tedKategoriaDanych;
        private System.Windows.Forms.Panel panelTabs;
        private DevExpress.XtraEditors.TokenEdit tedKategoriaOsoby;
        private DevExpress.XtraEditors.TokenEdit tedPodstawaPrawna;
        private DevExpress.XtraEditors.TextEdit tedTerminUsunieciaOpis;
        private DevExpress.XtraEditors.LabelControl lblTerminUsunieciaOpis;
        /// <summary>
        /// The designer sets EditValue to null, so a date the user never picks is read back by
        /// PobierzDaneZFormularza as a null TerminUsuniecia.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit tedTerminUsuniecia;
        private DevExpress.XtraEditors.LabelControl lblTerminUsuniecia;
        private DevExpress.XtraEditors.LabelControl lblKategoriaOdbiorcy;
        private DevExpress.XtraEditors.TextEdit tedTransferDanychPozaUE;
        private DevExpress.XtraEditors.LabelControl lblSrodkiBezpieczenstwa;
        private DevExpress.XtraEditors.MemoEdit meSrodkiBezpieczenstwa;
        private DevExpress.XtraEditors.LabelControl lblTransferDanychPozaUE;
        private DevExpress.XtraEditors.LabelControl lblPodmiotPrzetwarzajacy;
        private DevExpress.XtraEditors.TextEdit tedKategoriaOdbiorcy;
        private DevExpress.XtraEditors.TextEdit tedPodmiotPrzetwarzajacy;
        private DevExpress.XtraEditors.LabelControl lblWspoladministrator;
        private DevExpress.XtraEditors.TextEdit tedWspoladministrator;
        private DevExpress.XtraEditors.LabelControl lblPodmiotPrzetwarza;
        private DevExpress.XtraEditors.MemoEdit meSzczegolyPrzetwarzania;
        private DevExpress.XtraEditors.SimpleButton btnDeleteSelected;
        private DevExpress.XtraEditors.SimpleButton btnAddFromClient;
        /// <summary>
        /// The designer sets OptionsBehavior.Editable to false on the view, so rows cannot be
        /// edited in place. The list changes only through the picker buttons and the delete button.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolKindPerson;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolName;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCategory;
        private CommonControls.TortazoHeader documentHeader;
        private System.Windows.Forms.Panel panelActions;
        private CommonControls.TortazoButton btnCancel;
        private CommonControls.TortazoButton btnZapisz;
        /// <summary>
        /// The designer only gives this binding source its item type, CCzynnoscDaneOsobowe.
        /// PokazDaneNaFormularzu points it at the document's own DaneOsobowe list.
        /// </summary>
        private BindingSource bindingSource;
        /// <summary>
        /// Each item pairs a caption with a value and an index into imageCollection. A cell shows
        /// the image of the item whose value equals the row's IdRodzajuPerson.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rilKindPerson;
        private DevExpress.Utils.ImageCollection imageCollection;
        private GridColumn grdcolEntryDate;
        /// <summary>
        /// This button and btnAddFromClient both have their Click wired to WskazDane_Click, so both
        /// open the same data picker.
        /// </summary>
        private SimpleButton btnAddFromRecord;

        public FEdycjaRodoCzynnosci()
        {
            // Only controls and event wiring are set up here. No document is loaded, so Czynnosc
            // stays null until one of the load or new paths assigns it.
            InitializeComponent();
        }

        /// <summary>
        /// Kopiuje czynność.
        /// </summary>
        public void KopiujCzynnosc(int id)
        {
            // The copy is loaded together with its personal-data rows.
            Czynnosc = CzynnoscPrzetwarzania.WczytajCzynnosc(id);
            // Id -1 and a fresh Guid stop the copy from being identified with the record it was
            // loaded from.
            Czynnosc.Dokument.Id = -1;
            Czynnosc.Dokument.Guid = Guid.NewGuid();
            // The grid is rebound to the copy's DaneOsobowe, so it lists the rows loaded with the
            // source activity.
            PokazDaneNaFormularzu();
        }

        /// <summary>
        /// Eksportuje czynność przetwarzania do arkusza kalkulacyjnego.
        /// </summary>
        public void ExportToExcel()
        {
            // The using block disposes the dialog when the block ends. Nothing is exported if the
            // user cancels.
            using (var sfd = new SaveFileDialog())
            {
                sfd.AddExtension = true;
                // FileDialog strips the leading period from DefaultExt. With AddExtension set, a
                // name typed without an extension gets XLS added, so it reaches the XLS branch
                // below.
                sfd.DefaultExt = ".XLS";
                // One filter entry matches both extensions, so the user picks the format only by
                // the extension in the file name.
                sfd.Filter = "Excel|*.XLS;*.XLSX";
                // The dialog opens in the user's Documents folder.
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                sfd.FileName = "Czynność przetwarzania";
                // ExportSettings.DefaultExportType is changed only after OK. A cancelled dialog
                // leaves the process-wide setting as it was.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // DefaultExportType is a process-wide DevExpress setting, so every later grid
                    // export also uses data-aware mode. Data-aware mode is needed for
                    // CustomizeSheetHeader to be raised.
                    ExportSettings.DefaultExportType = ExportType.DataAware;
                    // The comparison ignores case. Any extension other than .XLS, including none,
                    // goes through the XLSX branch.
                    if (Path.GetExtension(sfd.FileName).ToUpper() == ".XLS")
                    {
                        XlsExportOptionsEx xlsExportOptions = new XlsExportOptionsEx();
                        xlsExportOptions.ShowGridLines = false;
                        // Raw cell values are written instead of their display text.
                        xlsExportOptions.TextExportMode = TextExportMode.Value;
                        // The same header handler serves both formats, so the header block stays
                        // identical in XLS and XLSX.
                        xlsExportOptions.CustomizeSheetHeader += new CustomizeSheetHeaderEventHandler(DocExporter_CustomizeSheetHeader);
                        // The grid's own rows and visible columns are written below the rows that
                        // DocExporter_CustomizeSheetHeader adds.
                        grdView.ExportToXls(sfd.FileName, xlsExportOptions);
                    }
                    else
                    {
                        // This mirrors the XLS branch option for option. A change to one branch
                        // should be made to the other, or the two formats will differ.
                        var xlsxExportOptions = new XlsxExportOptionsEx();
                        xlsxExportOptions.ShowGridLines = false;
                        xlsxExportOptions.TextExportMode = TextExportMode.Value;
                        xlsxExportOptions.CustomizeSheetHeader += new CustomizeSheetHeaderEventHandler(DocExporter_CustomizeSheetHeader);
                        grdView.ExportToXlsx(sfd.FileName, xlsxExportOptions);
                    }
                }
            }
        }

        /// <summary>
        /// Zdarzenie generowane podczas dostosowywania nagłówka arkusza.
        /// </summary>
        private void DocExporter_CustomizeSheetHeader(ContextEventArgs e)
        {
            // Only the title cell uses this bold, borderless formatting. Label and value cells are
            // created without Formatting and keep the exporter's defaults.
            var fi = new XlFormattingObject();
            fi.Border = XlBorder.NoBorders();
            fi.Font = new XlCellFont();
            fi.Font.Bold = true;

            // This one empty cell is reused for every padding position. Each row has four cells,
            // one for each visible grid column.
            CellObject c = new CellObject();

            // The header block is the title, a blank row, the controller details, a blank row, the
            // purpose and categories, then a blank row before the grid rows.
            e.ExportContext.AddRow(new CellObject() { Value = "Informacja o przetwarzaniu danych osobowych", Formatting = fi }, c, c, c);
            // This is the blank separator row between the title and the controller details.
            e.ExportContext.AddRow(c, c, c, c);
            // These values come from the document, not from the editors. Edits made since the last
            // load or save do not appear in the header.
            e.ExportContext.AddRow(new CellObject() { Value = "Administrator danych" }, new CellObject() { Value = this.Czynnosc.Dokument.AdoNazwa }, c, c);
            e.ExportContext.AddRow(new CellObject() { Value = "Adres e-mail" }, new CellObject() { Value = this.Czynnosc.Dokument.AdoEmail }, c, c);
            e.ExportContext.AddRow(new CellObject() { Value = "Telefon kontaktowy" }, new CellObject() { Value = this.Czynnosc.Dokument.AdoTelefon }, c, c);
            e.ExportContext.AddRow(new CellObject() { Value = "Adres siedziby administratora" }, new CellObject() { Value = this.Czynnosc.Dokument.AdoAdres }, c, c);
            e.ExportContext.AddRow(c, c, c, c);
            // Each detail row has the label in the first column and the stored value in the
            // second. The category and legal-basis values are the token editors' EditValue text as
            // PobierzDaneZFormularza stored it, so several tokens share one cell.
            e.ExportContext.AddRow(new CellObject() { Value = "Cel przetwarzania" }, new CellObject() { Value = this.Czynnosc.Dokument.CelPrzetwarzania }, c, c);
            e.ExportContext.AddRow(new CellObject() { Value = "Kategoria osoby" }, new CellObject() { Value = this.Czynnosc.Dokument.KategoriaOsoby }, c, c);
            e.ExportContext.AddRow(new CellObject() { Value = "Kategoria danych" }, new CellObject() { Value = this.Czynnosc.Dokument.KategoriaDanych }, c, c);
            e.ExportContext.AddRow(new CellObject() { Value = "Podstawa prawna" }, new CellObject() { Value = this.Czynnosc.Dokument.PodstawaPrawna }, c, c);
            e.ExportContext.AddRow(new CellObject() { Value = "Źródło danych" }, new CellObject() { Value = this.Czynnosc.Dokument.ZrodloDanych }, c, c);
            // This last blank row separates the header block from the grid's column header row
            // that follows.
            e.ExportContext.AddRow(c, c, c, c);
            // XlCellPosition takes column, then row. (0,0) to (3,0) merges the title across the
            // first four columns of row one.
            e.ExportContext.MergeCells(new XlCellRange(new XlCellPosition(0, 0), new XlCellPosition(3, 0)));
        }

        #region IDisposable

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the container for errorProvider, bindingSource and imageCollection, so
            // disposing it releases them. Child controls are disposed by the base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion IDisposable

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaRodoCzynnosci));
            this.pathIndicatorLabel = new DevExpress.XtraEditors.LabelControl();
            this.pageControl = new DevExpress.XtraTab.XtraTabControl();
            this.pageGeneralTab = new DevExpress.XtraTab.XtraTabPage();
            this.lblKategoriaOdbiorcy = new DevExpress.XtraEditors.LabelControl();
            this.tedTransferDanychPozaUE = new DevExpress.XtraEditors.TextEdit();
            this.lblSrodkiBezpieczenstwa = new DevExpress.XtraEditors.LabelControl();
            this.meSrodkiBezpieczenstwa = new DevExpress.XtraEditors.MemoEdit();
            this.lblTransferDanychPozaUE = new DevExpress.XtraEditors.LabelControl();
            this.lblPodmiotPrzetwarzajacy = new DevExpress.XtraEditors.LabelControl();
            this.tedKategoriaOdbiorcy = new DevExpress.XtraEditors.TextEdit();
            this.tedPodmiotPrzetwarzajacy = new DevExpress.XtraEditors.TextEdit();
            this.lblWspoladministrator = new DevExpress.XtraEditors.LabelControl();
            this.tedWspoladministrator = new DevExpress.XtraEditors.TextEdit();
            this.lblPodmiotPrzetwarza = new DevExpress.XtraEditors.LabelControl();
            this.tedTerminUsunieciaOpis = new DevExpress.XtraEditors.TextEdit();
            this.lblTerminUsunieciaOpis = new DevExpress.XtraEditors.LabelControl();
            this.tedTerminUsuniecia = new DevExpress.XtraEditors.DateEdit();
            this.lblTerminUsuniecia = new DevExpress.XtraEditors.LabelControl();
            this.tedZrodloDanych = new DevExpress.XtraEditors.TextEdit();
            this.lblZrodloDanych = new DevExpress.XtraEditors.LabelControl();
            this.lblPodstawaPrawna = new DevExpress.XtraEditors.LabelControl();
            this.lblKategoriaDanych = new DevExpress.XtraEditors.LabelControl();
            this.lblKategoriaOsoby = new DevExpress.XtraEditors.LabelControl();
            this.tedCelPrzetwarzania = new DevExpress.XtraEditors.TextEdit();
            this.lblCelPrzetwarzania = new DevExpress.XtraEditors.LabelControl();
            this.tedKategoriaDanych = new DevExpress.XtraEditors.TokenEdit();
            this.tedKategoriaOsoby = new DevExpress.XtraEditors.TokenEdit();
            this.tedPodstawaPrawna = new DevExpress.XtraEditors.TokenEdit();
            this.meSzczegolyPrzetwarzania = new DevExpress.XtraEditors.MemoEdit();
            this.pageDaneOsobowe = new DevExpress.XtraTab.XtraTabPage();
            this.btnDeleteSelected = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddFromClient = new DevExpress.XtraEditors.SimpleButton();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolKindPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rilKindPerson = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.grdcolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageDaneAdministratora = new DevExpress.XtraTab.XtraTabPage();
            this.lblPhoneNo = new DevExpress.XtraEditors.LabelControl();
            this.tedPhoneNo = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailAddress = new DevExpress.XtraEditors.LabelControl();
            this.tedEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblAdministratorAddress = new DevExpress.XtraEditors.LabelControl();
            this.tedAdministratorAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblAdministratorName = new CommonControls.TortazoLabel();
            this.buteAdministratorName = new DevExpress.XtraEditors.ButtonEdit();
            this.btnCopyDocument = new DevExpress.XtraEditors.SimpleButton();
            this.panelTabs = new System.Windows.Forms.Panel();
            this.documentHeader = new CommonControls.TortazoHeader();
            this.panelActions = new System.Windows.Forms.Panel();
            this.btnCancel = new CommonControls.TortazoButton();
            this.btnZapisz = new CommonControls.TortazoButton();
            this.btnAddFromRecord = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageControl)).BeginInit();
            this.pageControl.SuspendLayout();
            this.pageGeneralTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tedTransferDanychPozaUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meSrodkiBezpieczenstwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedKategoriaOdbiorcy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedPodmiotPrzetwarzajacy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedWspoladministrator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedTerminUsunieciaOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedTerminUsuniecia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedTerminUsuniecia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedZrodloDanych.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedCelPrzetwarzania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedKategoriaDanych.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedKategoriaOsoby.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedPodstawaPrawna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meSzczegolyPrzetwarzania.Properties)).BeginInit();
            this.pageDaneOsobowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilKindPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            this.pageDaneAdministratora.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tedPhoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedAdministratorAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buteAdministratorName.Properties)).BeginInit();
            this.panelTabs.SuspendLayout();
            this.panelActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkRate = 100;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("om.Icon")));
            // 
            // pathIndicatorLabel
            // 
            this.pathIndicatorLabel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.pathIndicatorLabel.Appearance.Options.UseBackColor = true;
            this.pathIndicatorLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.pathIndicatorLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pathIndicatorLabel.Location = new System.Drawing.Point(0, 84);
            this.pathIndicatorLabel.Name = "pathIndicatorLabel";
            this.pathIndicatorLabel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pathIndicatorLabel.Size = new System.Drawing.Size(784, 29);
            this.pathIndicatorLabel.TabIndex = 2;
            this.pathIndicatorLabel.Text = "W tym miejscu znajdzie się nawigacja po karcie danych";
            // 
            // pageControl
            // 
            this.pageControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageControl.Location = new System.Drawing.Point(6, 6);
            this.pageControl.Name = "pageControl";
            this.pageControl.SelectedTabPage = this.pageGeneralTab;
            this.pageControl.Size = new System.Drawing.Size(772, 441);
            this.pageControl.TabIndex = 0;
            this.pageControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageGeneralTab,
            this.pageDaneOsobowe,
            this.pageDaneAdministratora});
            // 
            // pageGeneralTab
            // 
            this.pageGeneralTab.Controls.Add(this.lblKategoriaOdbiorcy);
            this.pageGeneralTab.Controls.Add(this.tedTransferDanychPozaUE);
            this.pageGeneralTab.Controls.Add(this.lblSrodkiBezpieczenstwa);
            this.pageGeneralTab.Controls.Add(this.meSrodkiBezpieczenstwa);
            this.pageGeneralTab.Controls.Add(this.lblTransferDanychPozaUE);
            this.pageGeneralTab.Controls.Add(this.lblPodmiotPrzetwarzajacy);
            this.pageGeneralTab.Controls.Add(this.tedKategoriaOdbiorcy);
            this.pageGeneralTab.Controls.Add(this.tedPodmiotPrzetwarzajacy);
            this.pageGeneralTab.Controls.Add(this.lblWspoladministrator);
            this.pageGeneralTab.Controls.Add(this.tedWspoladministrator);
            this.pageGeneralTab.Controls.Add(this.lblPodmiotPrzetwarza);
            this.pageGeneralTab.Controls.Add(this.tedTerminUsunieciaOpis);
            this.pageGeneralTab.Controls.Add(this.lblTerminUsunieciaOpis);
            this.pageGeneralTab.Controls.Add(this.tedTerminUsuniecia);
            this.pageGeneralTab.Controls.Add(this.lblTerminUsuniecia);
            this.pageGeneralTab.Controls.Add(this.tedZrodloDanych);
            this.pageGeneralTab.Controls.Add(this.lblZrodloDanych);
            this.pageGeneralTab.Controls.Add(this.lblPodstawaPrawna);
            this.pageGeneralTab.Controls.Add(this.lblKategoriaDanych);
            this.pageGeneralTab.Controls.Add(this.lblKategoriaOsoby);
            this.pageGeneralTab.Controls.Add(this.tedCelPrzetwarzania);
            this.pageGeneralTab.Controls.Add(this.lblCelPrzetwarzania);
            this.pageGeneralTab.Controls.Add(this.tedKategoriaDanych);
            this.pageGeneralTab.Controls.Add(this.tedKategoriaOsoby);
            this.pageGeneralTab.Controls.Add(this.tedPodstawaPrawna);
            this.pageGeneralTab.Controls.Add(this.meSzczegolyPrzetwarzania);
            this.pageGeneralTab.Name = "pageGeneralTab";
            this.pageGeneralTab.Size = new System.Drawing.Size(766, 413);
            this.pageGeneralTab.Text = "Ogólne";
            // 
            // lblKategoriaOdbiorcy
            // 
            this.lblKategoriaOdbiorcy.Location = new System.Drawing.Point(15, 268);
            this.lblKategoriaOdbiorcy.Name = "labelControl7";
            this.lblKategoriaOdbiorcy.Size = new System.Drawing.Size(83, 13);
            this.lblKategoriaOdbiorcy.TabIndex = 20;
            this.lblKategoriaOdbiorcy.Text = "Kategoria odbiorcy";
            // 
            // tedTransferDanychPozaUE
            // 
            this.tedTransferDanychPozaUE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tedTransferDanychPozaUE.Location = new System.Drawing.Point(156, 265);
            this.tedTransferDanychPozaUE.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tedTransferDanychPozaUE.Name = "tedTransferDanychPozaUE";
            this.tedTransferDanychPozaUE.Properties.MaxLength = 500;
            this.tedTransferDanychPozaUE.Size = new System.Drawing.Size(605, 20);
            this.tedTransferDanychPozaUE.TabIndex = 21;
            // 
            // lblSrodkiBezpieczenstwa
            // 
            this.lblSrodkiBezpieczenstwa.Location = new System.Drawing.Point(15, 353);
            this.lblSrodkiBezpieczenstwa.Name = "labelControl8";
            this.lblSrodkiBezpieczenstwa.Size = new System.Drawing.Size(108, 13);
            this.lblSrodkiBezpieczenstwa.TabIndex = 24;
            this.lblSrodkiBezpieczenstwa.Text = "Środki bezpieczeństwa";
            // 
            // meSrodkiBezpieczenstwa
            // 
            this.meSrodkiBezpieczenstwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.meSrodkiBezpieczenstwa.Location = new System.Drawing.Point(156, 351);
            this.meSrodkiBezpieczenstwa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.meSrodkiBezpieczenstwa.Name = "meSrodkiBezpieczenstwa";
            this.meSrodkiBezpieczenstwa.Properties.MaxLength = 1000;
            this.meSrodkiBezpieczenstwa.Size = new System.Drawing.Size(605, 60);
            this.meSrodkiBezpieczenstwa.TabIndex = 25;
            // 
            // lblTransferDanychPozaUE
            // 
            this.lblTransferDanychPozaUE.Location = new System.Drawing.Point(15, 291);
            this.lblTransferDanychPozaUE.Name = "labelControl9";
            this.lblTransferDanychPozaUE.Size = new System.Drawing.Size(119, 13);
            this.lblTransferDanychPozaUE.TabIndex = 22;
            this.lblTransferDanychPozaUE.Text = "Transfer danych poza UE";
            // 
            // lblPodmiotPrzetwarzajacy
            // 
            this.lblPodmiotPrzetwarzajacy.Location = new System.Drawing.Point(15, 245);
            this.lblPodmiotPrzetwarzajacy.Name = "labelControl3";
            this.lblPodmiotPrzetwarzajacy.Size = new System.Drawing.Size(98, 13);
            this.lblPodmiotPrzetwarzajacy.TabIndex = 18;
            this.lblPodmiotPrzetwarzajacy.Text = "Podmiot przetwarzający";
            // 
            // tedKategoriaOdbiorcy
            // 
            this.tedKategoriaOdbiorcy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tedKategoriaOdbiorcy.Location = new System.Drawing.Point(156, 242);
            this.tedKategoriaOdbiorcy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tedKategoriaOdbiorcy.Name = "tedKategoriaOdbiorcy";
            this.tedKategoriaOdbiorcy.Properties.MaxLength = 500;
            this.tedKategoriaOdbiorcy.Size = new System.Drawing.Size(605, 20);
            this.tedKategoriaOdbiorcy.TabIndex = 19;
            // 
            // tedPodmiotPrzetwarzajacy
            // 
            this.tedPodmiotPrzetwarzajacy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tedPodmiotPrzetwarzajacy.Location = new System.Drawing.Point(156, 196);
            this.tedPodmiotPrzetwarzajacy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tedPodmiotPrzetwarzajacy.Name = "tedPodmiotPrzetwarzajacy";
            this.tedPodmiotPrzetwarzajacy.Properties.MaxLength = 500;
            this.tedPodmiotPrzetwarzajacy.Size = new System.Drawing.Size(605, 20);
            this.tedPodmiotPrzetwarzajacy.TabIndex = 15;
            // 
            // lblWspoladministrator
            // 
            this.lblWspoladministrator.Location = new System.Drawing.Point(15, 199);
            this.lblWspoladministrator.Name = "labelControl5";
            this.lblWspoladministrator.Size = new System.Drawing.Size(115, 13);
            this.lblWspoladministrator.TabIndex = 14;
            this.lblWspoladministrator.Text = "Współadministrator (opcj.)";
            // 
            // tedWspoladministrator
            // 
            this.tedWspoladministrator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tedWspoladministrator.Location = new System.Drawing.Point(156, 219);
            this.tedWspoladministrator.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tedWspoladministrator.Name = "tedWspoladministrator";
            this.tedWspoladministrator.Properties.MaxLength = 500;
            this.tedWspoladministrator.Size = new System.Drawing.Size(605, 20);
            this.tedWspoladministrator.TabIndex = 17;
            // 
            // lblPodmiotPrzetwarza
            // 
            this.lblPodmiotPrzetwarza.Location = new System.Drawing.Point(15, 222);
            this.lblPodmiotPrzetwarza.Name = "labelControl4";
            this.lblPodmiotPrzetwarza.Size = new System.Drawing.Size(93, 13);
            this.lblPodmiotPrzetwarza.TabIndex = 16;
            this.lblPodmiotPrzetwarza.Text = "Podmiot przetwarza";
            // 
            // tedTerminUsunieciaOpis
            // 
            this.tedTerminUsunieciaOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tedTerminUsunieciaOpis.Location = new System.Drawing.Point(375, 173);
            this.tedTerminUsunieciaOpis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tedTerminUsunieciaOpis.Name = "tedTerminUsunieciaOpis";
            this.tedTerminUsunieciaOpis.Properties.MaxLength = 200;
            this.tedTerminUsunieciaOpis.Size = new System.Drawing.Size(386, 20);
            this.tedTerminUsunieciaOpis.TabIndex = 13;
            // 
            // lblTerminUsunieciaOpis
            // 
            this.lblTerminUsunieciaOpis.Location = new System.Drawing.Point(262, 176);
            this.lblTerminUsunieciaOpis.Name = "labelControl2";
            this.lblTerminUsunieciaOpis.Size = new System.Drawing.Size(107, 13);
            this.lblTerminUsunieciaOpis.TabIndex = 12;
            this.lblTerminUsunieciaOpis.Text = "Termin usunięcia danych";
            // 
            // tedTerminUsuniecia
            // 
            this.tedTerminUsuniecia.EditValue = null;
            this.tedTerminUsuniecia.Location = new System.Drawing.Point(156, 173);
            this.tedTerminUsuniecia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tedTerminUsuniecia.Name = "tedTerminUsuniecia";
            this.tedTerminUsuniecia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tedTerminUsuniecia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tedTerminUsuniecia.Size = new System.Drawing.Size(100, 20);
            this.tedTerminUsuniecia.TabIndex = 11;
            // 
            // lblTerminUsuniecia
            // 
            this.lblTerminUsuniecia.Location = new System.Drawing.Point(15, 176);
            this.lblTerminUsuniecia.Name = "labelControl1";
            this.lblTerminUsuniecia.Size = new System.Drawing.Size(79, 13);
            this.lblTerminUsuniecia.TabIndex = 10;
            this.lblTerminUsuniecia.Text = "Termin usunięcia";
            // 
            // tedZrodloDanych
            // 
            this.tedZrodloDanych.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tedZrodloDanych.Location = new System.Drawing.Point(156, 150);
            this.tedZrodloDanych.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tedZrodloDanych.Name = "tedZrodloDanych";
            this.tedZrodloDanych.Properties.MaxLength = 100;
            this.tedZrodloDanych.Size = new System.Drawing.Size(605, 20);
            this.tedZrodloDanych.TabIndex = 9;
            // 
            // lblZrodloDanych
            // 
            this.lblZrodloDanych.Location = new System.Drawing.Point(15, 153);
            this.lblZrodloDanych.Name = "labelControl6";
            this.lblZrodloDanych.Size = new System.Drawing.Size(69, 13);
            this.lblZrodloDanych.TabIndex = 8;
            this.lblZrodloDanych.Text = "Źródło danych";
            // 
            // lblPodstawaPrawna
            // 
            this.lblPodstawaPrawna.Location = new System.Drawing.Point(15, 113);
            this.lblPodstawaPrawna.Name = "labelControl10";
            this.lblPodstawaPrawna.Size = new System.Drawing.Size(86, 13);
            this.lblPodstawaPrawna.TabIndex = 6;
            this.lblPodstawaPrawna.Text = "Podstawa prawna";
            // 
            // lblKategoriaDanych
            // 
            this.lblKategoriaDanych.Location = new System.Drawing.Point(15, 73);
            this.lblKategoriaDanych.Name = "labelControl11";
            this.lblKategoriaDanych.Size = new System.Drawing.Size(84, 13);
            this.lblKategoriaDanych.TabIndex = 4;
            this.lblKategoriaDanych.Text = "Kategoria danych";
            // 
            // lblKategoriaOsoby
            // 
            this.lblKategoriaOsoby.Location = new System.Drawing.Point(15, 33);
            this.lblKategoriaOsoby.Name = "labelControl12";
            this.lblKategoriaOsoby.Size = new System.Drawing.Size(72, 13);
            this.lblKategoriaOsoby.TabIndex = 2;
            this.lblKategoriaOsoby.Text = "Kategoria osoby";
            // 
            // tedCelPrzetwarzania
            // 
            this.tedCelPrzetwarzania.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tedCelPrzetwarzania.Location = new System.Drawing.Point(156, 7);
            this.tedCelPrzetwarzania.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tedCelPrzetwarzania.Name = "tedCelPrzetwarzania";
            this.tedCelPrzetwarzania.Properties.MaxLength = 1000;
            this.tedCelPrzetwarzania.Size = new System.Drawing.Size(605, 20);
            this.tedCelPrzetwarzania.TabIndex = 1;
            // 
            // lblCelPrzetwarzania
            // 
            this.lblCelPrzetwarzania.Location = new System.Drawing.Point(15, 10);
            this.lblCelPrzetwarzania.Name = "labelControl13";
            this.lblCelPrzetwarzania.Size = new System.Drawing.Size(86, 13);
            this.lblCelPrzetwarzania.TabIndex = 0;
            this.lblCelPrzetwarzania.Text = "Cel przetwarzania";
            // 
            // tedKategoriaDanych
            // 
            this.tedKategoriaDanych.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tedKategoriaDanych.Location = new System.Drawing.Point(156, 70);
            this.tedKategoriaDanych.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tedKategoriaDanych.Name = "tedKategoriaDanych";
            this.tedKategoriaDanych.Properties.DeleteTokenOnGlyphClick = DevExpress.Utils.DefaultBoolean.False;
            this.tedKategoriaDanych.Properties.DropDownRowCount = 10;
            this.tedKategoriaDanych.Properties.EditMode = DevExpress.XtraEditors.TokenEditMode.Manual;
            this.tedKategoriaDanych.Properties.MinRowCount = 2;
            this.tedKategoriaDanych.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.tedKategoriaDanych.Properties.Separators.AddRange(new string[] {
            ";",
            "\r\n"});
            this.tedKategoriaDanych.Properties.ShowRemoveTokenButtons = true;
            this.tedKategoriaDanych.Properties.Tokens.AddRange(new DevExpress.XtraEditors.TokenEditToken[] {
            new DevExpress.XtraEditors.TokenEditToken("Dane ogólne", "Dane ogólne"),
            new DevExpress.XtraEditors.TokenEditToken("Dane wrażliwe", "Dane wrażliwe"),
            new DevExpress.XtraEditors.TokenEditToken("Dane biometryczne i genetyczne", "Dane biometryczne i genetyczne"),
            new DevExpress.XtraEditors.TokenEditToken("Dane medyczne", "Dane medyczne"),
            new DevExpress.XtraEditors.TokenEditToken("Poglądy polityczne i filozoficzne", "Poglądy polityczne i filozoficzne"),
            new DevExpress.XtraEditors.TokenEditToken("Przynależność do partii politycznych lub związków zawodowych", "Przynależność do partii politycznych lub związków zawodowych"),
            new DevExpress.XtraEditors.TokenEditToken("Życie seksualne", "Życie seksualne"),
            new DevExpress.XtraEditors.TokenEditToken("Wyroki sądowe i naruszenia prawa", "Wyroki sądowe i naruszenia prawa"),
            new DevExpress.XtraEditors.TokenEditToken("Pochodzenie rasowe lub etniczne", "Pochodzenie rasowe lub etniczne"),
            new DevExpress.XtraEditors.TokenEditToken("Preferencje konsumenckie, marketingowe z ocenami", "Preferencje konsumenckie, marketingowe z ocenami"),
            new DevExpress.XtraEditors.TokenEditToken("Wyznanie religijne lub światopogląd", "Wyznanie religijne lub światopogląd"),
            new DevExpress.XtraEditors.TokenEditToken("Inne", "Inne"),
            new DevExpress.XtraEditors.TokenEditToken("Historia przeglądarki", "Historia przeglądarki"),
            new DevExpress.XtraEditors.TokenEditToken("Zdjęcia", "Zdjęcia"),
            new DevExpress.XtraEditors.TokenEditToken("Wpisy w mediach społecznościowych", "Wpisy w mediach społecznościowych"),
            new DevExpress.XtraEditors.TokenEditToken("Rachunki bankowe", "Rachunki bankowe"),
            new DevExpress.XtraEditors.TokenEditToken("Numery telefonów", "Numery telefonów"),
            new DevExpress.XtraEditors.TokenEditToken("Zdolność kredytowa", "Zdolność kredytowa"),
            new DevExpress.XtraEditors.TokenEditToken("Adresy IP komputerów", "Adresy IP komputerów"),
            new DevExpress.XtraEditors.TokenEditToken("Numery identyfikacyjne nadane przez operatorów systemów", "Numery identyfikacyjne nadane przez operatorów systemów"),
            new DevExpress.XtraEditors.TokenEditToken("Danych komunikacji przez urządzenia elektroniczne", "Danych komunikacji przez urządzenia elektroniczne"),
            new DevExpress.XtraEditors.TokenEditToken("Adresy e-mail", "Adresy e-mail"),
            new DevExpress.XtraEditors.TokenEditToken("Adresy pocztowe", "Adresy pocztowe"),
            new DevExpress.XtraEditors.TokenEditToken("Dane identyfikacyjne", "Dane identyfikacyjne"),
            new DevExpress.XtraEditors.TokenEditToken("Numer PESEL", "Numer PESEL"),
            new DevExpress.XtraEditors.TokenEditToken("Wizerunek", "Wizerunek"),
            new DevExpress.XtraEditors.TokenEditToken("Dane lokalizacyjne", "Dane lokalizacyjne")});
            this.tedKategoriaDanych.Size = new System.Drawing.Size(605, 37);
            this.tedKategoriaDanych.TabIndex = 5;
            this.tedKategoriaDanych.ValidateToken += new DevExpress.XtraEditors.TokenEditValidateTokenEventHandler(this.tedKategoriaDanych_ValidateToken);
            this.tedKategoriaDanych.CustomDrawTokenGlyph += new DevExpress.XtraEditors.TokenEditCustomDrawTokenGlyphEventHandler(this.tedKategoriaDanych_CustomDrawTokenGlyph);
            this.tedKategoriaDanych.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tedKategoriaDanych_KeyDown);
            // 
            // tedKategoriaOsoby
            // 
            this.tedKategoriaOsoby.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tedKategoriaOsoby.Location = new System.Drawing.Point(156, 30);
            this.tedKategoriaOsoby.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tedKategoriaOsoby.Name = "tedKategoriaOsoby";
            this.tedKategoriaOsoby.Properties.DeleteTokenOnGlyphClick = DevExpress.Utils.DefaultBoolean.False;
            this.tedKategoriaOsoby.Properties.DropDownRowCount = 10;
            this.tedKategoriaOsoby.Properties.EditMode = DevExpress.XtraEditors.TokenEditMode.Manual;
            this.tedKategoriaOsoby.Properties.MinRowCount = 2;
            this.tedKategoriaOsoby.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.tedKategoriaOsoby.Properties.Separators.AddRange(new string[] {
            ";",
            "\r\n"});
            this.tedKategoriaOsoby.Properties.Tokens.AddRange(new DevExpress.XtraEditors.TokenEditToken[] {
            new DevExpress.XtraEditors.TokenEditToken("Klient", "Klient"),
            new DevExpress.XtraEditors.TokenEditToken("Dostawca", "Dostawca"),
            new DevExpress.XtraEditors.TokenEditToken("Pracownik", "Pracownik"),
            new DevExpress.XtraEditors.TokenEditToken("Uczeń", "Uczeń"),
            new DevExpress.XtraEditors.TokenEditToken("Wychowanek przedszkola", "Wychowanek przedszkola"),
            new DevExpress.XtraEditors.TokenEditToken("Pacjent", "Pacjent"),
            new DevExpress.XtraEditors.TokenEditToken("Internauta", "Internauta"),
            new DevExpress.XtraEditors.TokenEditToken("Mieszkaniec", "Mieszkaniec"),
            new DevExpress.XtraEditors.TokenEditToken("Właściciel", "Właściciel"),
            new DevExpress.XtraEditors.TokenEditToken("Członek stowarzyszenia", "Członek stowarzyszenia"),
            new DevExpress.XtraEditors.TokenEditToken("Członek związku zawodowego", "Członek związku zawodowego"),
            new DevExpress.XtraEditors.TokenEditToken("Osoba fizyczna", "Osoba fizyczna"),
            new DevExpress.XtraEditors.TokenEditToken("Osoba do kontaktu", "Osoba do kontaktu"),
            new DevExpress.XtraEditors.TokenEditToken("Inne", "Inne")});
            this.tedKategoriaOsoby.Size = new System.Drawing.Size(605, 37);
            this.tedKategoriaOsoby.TabIndex = 3;
            this.tedKategoriaOsoby.ValidateToken += new DevExpress.XtraEditors.TokenEditValidateTokenEventHandler(this.tedKategoriaOsoby_ValidateToken);
            this.tedKategoriaOsoby.CustomDrawTokenGlyph += new DevExpress.XtraEditors.TokenEditCustomDrawTokenGlyphEventHandler(this.tedKategoriaOsoby_CustomDrawTokenGlyph);
            this.tedKategoriaOsoby.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tedKategoriaOsoby_KeyDown);
            // 
            // tedPodstawaPrawna
            // 
            this.tedPodstawaPrawna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tedPodstawaPrawna.Location = new System.Drawing.Point(156, 110);
            this.tedPodstawaPrawna.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tedPodstawaPrawna.Name = "tedPodstawaPrawna";
            this.tedPodstawaPrawna.Properties.DeleteTokenOnGlyphClick = DevExpress.Utils.DefaultBoolean.False;
            this.tedPodstawaPrawna.Properties.DropDownRowCount = 10;
            this.tedPodstawaPrawna.Properties.EditMode = DevExpress.XtraEditors.TokenEditMode.Manual;
            this.tedPodstawaPrawna.Properties.MinRowCount = 2;
            this.tedPodstawaPrawna.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.tedPodstawaPrawna.Properties.Separators.AddRange(new string[] {
            ";",
            "\r\n"});
            this.tedPodstawaPrawna.Properties.ShowRemoveTokenButtons = true;
            this.tedPodstawaPrawna.Properties.Tokens.AddRange(new DevExpress.XtraEditors.TokenEditToken[] {
            new DevExpress.XtraEditors.TokenEditToken("art. 6 ust. 1 lit. a) RODO (zgoda)", "art. 6 ust. 1 lit. a) RODO (zgoda)"),
            new DevExpress.XtraEditors.TokenEditToken("art. 6 ust. 1 lit. b) RODO (umowa)", "art. 6 ust. 1 lit. b) RODO (umowa)"),
            new DevExpress.XtraEditors.TokenEditToken("\t\r\nart. 6 ust. 1 lit. c) RODO (ustawa)", "art. 6 ust. 1 lit. c) RODO (ustawa)"),
            new DevExpress.XtraEditors.TokenEditToken("art. 6 ust. 1 lit. d) RODO (życie)", "art. 6 ust. 1 lit. d) RODO (życie)"),
            new DevExpress.XtraEditors.TokenEditToken("art. 6 ust. 1 lit. e) RODO (dobro publiczne)", "art. 6 ust. 1 lit. e) RODO (dobro publiczne)"),
            new DevExpress.XtraEditors.TokenEditToken("art. 6 ust. 1 lit. f) RODO (prawnie uzasadniony interes administratora)", "art. 6 ust. 1 lit. f) RODO (prawnie uzasadniony interes administratora)")});
            this.tedPodstawaPrawna.Size = new System.Drawing.Size(605, 37);
            this.tedPodstawaPrawna.TabIndex = 7;
            this.tedPodstawaPrawna.ValidateToken += new DevExpress.XtraEditors.TokenEditValidateTokenEventHandler(this.tedPodstawaPrawna_ValidateToken);
            this.tedPodstawaPrawna.CustomDrawTokenGlyph += new DevExpress.XtraEditors.TokenEditCustomDrawTokenGlyphEventHandler(this.tedPodstawaPrawna_CustomDrawTokenGlyph);
            this.tedPodstawaPrawna.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tedPodstawaPrawna_KeyDown);
            // 
            // meSzczegolyPrzetwarzania
            // 
            this.meSzczegolyPrzetwarzania.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.meSzczegolyPrzetwarzania.Location = new System.Drawing.Point(156, 288);
            this.meSzczegolyPrzetwarzania.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.meSzczegolyPrzetwarzania.Name = "meSzczegolyPrzetwarzania";
            this.meSzczegolyPrzetwarzania.Properties.MaxLength = 500;
            this.meSzczegolyPrzetwarzania.Size = new System.Drawing.Size(605, 60);
            this.meSzczegolyPrzetwarzania.TabIndex = 23;
            // 
            // pageDaneOsobowe
            // 
            this.pageDaneOsobowe.Controls.Add(this.btnAddFromRecord);
            this.pageDaneOsobowe.Controls.Add(this.btnDeleteSelected);
            this.pageDaneOsobowe.Controls.Add(this.btnAddFromClient);
            this.pageDaneOsobowe.Controls.Add(this.grid);
            this.pageDaneOsobowe.Name = "pageDaneOsobowe";
            this.pageDaneOsobowe.Size = new System.Drawing.Size(766, 413);
            this.pageDaneOsobowe.Text = "Dane osobowe";
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteSelected.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("S.ImageOptions.Image")));
            this.btnDeleteSelected.Location = new System.Drawing.Point(156, 370);
            this.btnDeleteSelected.Name = "btnDeleteSelected";
            this.btnDeleteSelected.Size = new System.Drawing.Size(150, 40);
            this.btnDeleteSelected.TabIndex = 2;
            this.btnDeleteSelected.Text = "Usuń zaznaczone";
            this.btnDeleteSelected.Click += new System.EventHandler(this.UsunZaznaczone_Click);
            // 
            // btnAddFromClient
            // 
            this.btnAddFromClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddFromClient.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("T.ImageOptions.Image")));
            this.btnAddFromClient.Location = new System.Drawing.Point(3, 370);
            this.btnAddFromClient.Name = "btnAddFromClient";
            this.btnAddFromClient.Size = new System.Drawing.Size(150, 40);
            this.btnAddFromClient.TabIndex = 1;
            this.btnAddFromClient.Text = "Wyczyść wybór";
            this.btnAddFromClient.Click += new System.EventHandler(this.WskazDane_Click);
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.DataSource = this.bindingSource;
            this.grid.Location = new System.Drawing.Point(3, 3);
            this.grid.MainView = this.grdView;
            this.grid.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rilKindPerson});
            this.grid.Size = new System.Drawing.Size(760, 364);
            this.grid.TabIndex = 0;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(DatabaseLibraries.DatabaseObjectProvider.Rodo.CCzynnoscDaneOsobowe);
            // 
            // grdView
            // 
            this.grdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolKindPerson,
            this.grdcolName,
            this.grdcolCategory,
            this.grdcolEntryDate});
            this.grdView.GridControl = this.grid;
            this.grdView.Name = "grdView";
            this.grdView.OptionsBehavior.Editable = false;
            this.grdView.OptionsMenu.EnableColumnMenu = false;
            this.grdView.OptionsMenu.EnableFooterMenu = false;
            this.grdView.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            this.grdView.OptionsView.ShowIndicator = false;
            this.grdView.RowHeight = 30;
            // 
            // grdcolKindPerson
            // 
            this.grdcolKindPerson.AppearanceHeader.Options.UseTextOptions = true;
            this.grdcolKindPerson.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdcolKindPerson.Caption = "Typ";
            this.grdcolKindPerson.ColumnEdit = this.rilKindPerson;
            this.grdcolKindPerson.FieldName = "IdRodzajuPerson";
            this.grdcolKindPerson.MaxWidth = 100;
            this.grdcolKindPerson.MinWidth = 100;
            this.grdcolKindPerson.Name = "grdcolKindPerson";
            this.grdcolKindPerson.Visible = true;
            this.grdcolKindPerson.VisibleIndex = 0;
            this.grdcolKindPerson.Width = 100;
            // 
            // rilKindPerson
            // 
            this.rilKindPerson.AutoHeight = false;
            this.rilKindPerson.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rilKindPerson.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("O", "DanePracownika", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("K", "DaneKontrahenta", 1)});
            this.rilKindPerson.Name = "rilKindPerson";
            this.rilKindPerson.SmallImages = this.imageCollection;
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("fa.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "User2_16x16.png");
            this.imageCollection.Images.SetKeyName(1, "application-address-book.png");
            // 
            // grdcolName
            // 
            this.grdcolName.Caption = "Nazwa";
            this.grdcolName.FieldName = "Nazwa";
            this.grdcolName.Name = "grdcolName";
            this.grdcolName.OptionsColumn.AllowEdit = false;
            this.grdcolName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolName.Visible = true;
            this.grdcolName.VisibleIndex = 1;
            this.grdcolName.Width = 348;
            // 
            // grdcolCategory
            // 
            this.grdcolCategory.AppearanceCell.Options.UseTextOptions = true;
            this.grdcolCategory.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdcolCategory.AppearanceHeader.Options.UseTextOptions = true;
            this.grdcolCategory.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdcolCategory.Caption = "Rodzaj danych";
            this.grdcolCategory.FieldName = "RodzajDanych";
            this.grdcolCategory.MaxWidth = 150;
            this.grdcolCategory.MinWidth = 150;
            this.grdcolCategory.Name = "grdcolCategory";
            this.grdcolCategory.OptionsColumn.AllowEdit = false;
            this.grdcolCategory.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolCategory.Visible = true;
            this.grdcolCategory.VisibleIndex = 2;
            this.grdcolCategory.Width = 150;
            // 
            // grdcolEntryDate
            // 
            this.grdcolEntryDate.AppearanceHeader.Options.UseTextOptions = true;
            this.grdcolEntryDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdcolEntryDate.Caption = "Data wprowadzenia";
            this.grdcolEntryDate.FieldName = "DataWprowadzenia";
            this.grdcolEntryDate.Name = "grdcolEntryDate";
            this.grdcolEntryDate.OptionsColumn.AllowEdit = false;
            this.grdcolEntryDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolEntryDate.Visible = true;
            this.grdcolEntryDate.VisibleIndex = 3;
            this.grdcolEntryDate.Width = 100;
            // 
            // pageDaneAdministratora
            // 
            this.pageDaneAdministratora.Controls.Add(this.lblPhoneNo);
            this.pageDaneAdministratora.Controls.Add(this.tedPhoneNo);
            this.pageDaneAdministratora.Controls.Add(this.lblEmailAddress);
            this.pageDaneAdministratora.Controls.Add(this.tedEmailAddress);
            this.pageDaneAdministratora.Controls.Add(this.lblAdministratorAddress);
            this.pageDaneAdministratora.Controls.Add(this.tedAdministratorAddress);
            this.pageDaneAdministratora.Controls.Add(this.lblAdministratorName);
            this.pageDaneAdministratora.Controls.Add(this.buteAdministratorName);
            this.pageDaneAdministratora.Name = "dane_administratora";
            this.pageDaneAdministratora.Size = new System.Drawing.Size(766, 413);
            this.pageDaneAdministratora.Text = "Dane administratora";
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.Location = new System.Drawing.Point(15, 81);
            this.lblPhoneNo.Name = "labelControl10";
            this.lblPhoneNo.Size = new System.Drawing.Size(36, 13);
            this.lblPhoneNo.TabIndex = 6;
            this.lblPhoneNo.Text = "Telefon";
            // 
            // tedPhoneNo
            // 
            this.tedPhoneNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tedPhoneNo.Location = new System.Drawing.Point(73, 78);
            this.tedPhoneNo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tedPhoneNo.Name = "tedPhoneNo";
            this.tedPhoneNo.Properties.MaxLength = 50;
            this.tedPhoneNo.Size = new System.Drawing.Size(688, 20);
            this.tedPhoneNo.TabIndex = 7;
            // 
            // lblEmailAddress
            // 
            this.lblEmailAddress.Location = new System.Drawing.Point(15, 58);
            this.lblEmailAddress.Name = "labelControl1";
            this.lblEmailAddress.Size = new System.Drawing.Size(24, 13);
            this.lblEmailAddress.TabIndex = 4;
            this.lblEmailAddress.Text = "E-mail";
            // 
            // tedEmailAddress
            // 
            this.tedEmailAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tedEmailAddress.Location = new System.Drawing.Point(73, 55);
            this.tedEmailAddress.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tedEmailAddress.Name = "tedEmailAddress";
            this.tedEmailAddress.Properties.MaxLength = 50;
            this.tedEmailAddress.Size = new System.Drawing.Size(688, 20);
            this.tedEmailAddress.TabIndex = 5;
            // 
            // lblAdministratorAddress
            // 
            this.lblAdministratorAddress.Location = new System.Drawing.Point(15, 35);
            this.lblAdministratorAddress.Name = "labelControl2";
            this.lblAdministratorAddress.Size = new System.Drawing.Size(28, 13);
            this.lblAdministratorAddress.TabIndex = 2;
            this.lblAdministratorAddress.Text = "Adres";
            // 
            // tedAdministratorAddress
            // 
            this.tedAdministratorAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tedAdministratorAddress.Location = new System.Drawing.Point(73, 32);
            this.tedAdministratorAddress.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tedAdministratorAddress.Name = "tedAdministratorAddress";
            this.tedAdministratorAddress.Properties.MaxLength = 500;
            this.tedAdministratorAddress.Size = new System.Drawing.Size(688, 20);
            this.tedAdministratorAddress.TabIndex = 3;
            // 
            // lblAdministratorName
            // 
            this.lblAdministratorName.Location = new System.Drawing.Point(15, 11);
            this.lblAdministratorName.Name = "labelControl4";
            this.lblAdministratorName.Size = new System.Drawing.Size(32, 13);
            this.lblAdministratorName.TabIndex = 0;
            this.lblAdministratorName.Text = "Nazwa";
            // 
            // buteAdministratorName
            // 
            this.buteAdministratorName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buteAdministratorName.Location = new System.Drawing.Point(73, 7);
            this.buteAdministratorName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.buteAdministratorName.Name = "buteAdministratorName";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.buteAdministratorName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.buteAdministratorName.Properties.MaxLength = 200;
            this.buteAdministratorName.Properties.ReadOnly = true;
            this.buteAdministratorName.Size = new System.Drawing.Size(688, 22);
            this.buteAdministratorName.TabIndex = 1;
            this.buteAdministratorName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buteAdministratorName_ButtonClick);
            // 
            // btnCopyDocument
            // 
            this.btnCopyDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyDocument.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("h.ImageOptions.Image")));
            this.btnCopyDocument.Location = new System.Drawing.Point(12, 8);
            this.btnCopyDocument.Name = "btnCopyDocument";
            this.btnCopyDocument.Size = new System.Drawing.Size(165, 25);
            this.btnCopyDocument.TabIndex = 1;
            this.btnCopyDocument.Text = "Szybkie kopiowanie dokumentu";
            this.btnCopyDocument.Click += new System.EventHandler(this.PokazInformacjeRodo_Click);
            // 
            // panelTabs
            // 
            this.panelTabs.Controls.Add(this.pageControl);
            this.panelTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTabs.Location = new System.Drawing.Point(0, 113);
            this.panelTabs.Name = "panelTabs";
            this.panelTabs.Padding = new System.Windows.Forms.Padding(6);
            this.panelTabs.Size = new System.Drawing.Size(784, 453);
            this.panelTabs.TabIndex = 0;
            // 
            // documentHeader
            // 
            this.documentHeader.BackColor = System.Drawing.Color.Transparent;
            this.documentHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.documentHeader.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.documentHeader.Location = new System.Drawing.Point(0, 0);
            this.documentHeader.Name = "documentHeader";
            this.documentHeader.Size = new System.Drawing.Size(784, 84);
            this.documentHeader.TabIndex = 3;
            this.documentHeader.Text = "[document header]";
            // 
            // panelActions
            // 
            this.panelActions.Controls.Add(this.btnCopyDocument);
            this.panelActions.Controls.Add(this.btnCancel);
            this.panelActions.Controls.Add(this.btnZapisz);
            this.panelActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelActions.Location = new System.Drawing.Point(0, 566);
            this.panelActions.Name = "panelActions";
            this.panelActions.Size = new System.Drawing.Size(784, 45);
            this.panelActions.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(616, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.Click += new System.EventHandler(this.Anuluj_Click);
            // 
            // btnZapisz
            // 
            this.btnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZapisz.Location = new System.Drawing.Point(697, 8);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 25);
            this.btnZapisz.TabIndex = 1;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.Zapisz_Click);
            // 
            // btnAddFromRecord
            // 
            this.btnAddFromRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddFromRecord.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ha.ImageOptions.Image")));
            this.btnAddFromRecord.Location = new System.Drawing.Point(309, 370);
            this.btnAddFromRecord.Name = "btnAddFromRecord";
            this.btnAddFromRecord.Size = new System.Drawing.Size(150, 40);
            this.btnAddFromRecord.TabIndex = 3;
            this.btnAddFromRecord.Text = "Wskaż przetwarzane dane";
            this.btnAddFromRecord.Click += new System.EventHandler(this.WskazDane_Click);
            // 
            // FEdycjaRodoCzynnosci
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 611);
            this.Controls.Add(this.panelTabs);
            this.Controls.Add(this.pathIndicatorLabel);
            this.Controls.Add(this.documentHeader);
            this.Controls.Add(this.panelActions);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 650);
            this.Name = "FEdycjaRodoCzynnosci";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Czynności przetwarzania";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageControl)).EndInit();
            this.pageControl.ResumeLayout(false);
            this.pageGeneralTab.ResumeLayout(false);
            this.pageGeneralTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tedTransferDanychPozaUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meSrodkiBezpieczenstwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedKategoriaOdbiorcy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedPodmiotPrzetwarzajacy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedWspoladministrator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedTerminUsunieciaOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedTerminUsuniecia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedTerminUsuniecia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedZrodloDanych.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedCelPrzetwarzania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedKategoriaDanych.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedKategoriaOsoby.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedPodstawaPrawna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meSzczegolyPrzetwarzania.Properties)).EndInit();
            this.pageDaneOsobowe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilKindPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            this.pageDaneAdministratora.ResumeLayout(false);
            this.pageDaneAdministratora.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tedPhoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedAdministratorAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buteAdministratorName.Properties)).EndInit();
            this.panelTabs.ResumeLayout(false);
            this.panelActions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Inicjalizacja komponentu.
        /// </summary>
        protected override void Inicjalizacja()
        {
        }

        /// <summary>
        /// Text from each editor is first converted with DataGettingHelper.ToString and then passed
        /// to IsNullOrWhiteSpace, so a value of only spaces counts as blank. The order follows the
        /// General tab from top to bottom: purpose, person category, data category, legal basis.
        /// The first blank field shown is the topmost one.
        /// </summary>
        protected override bool IsFormValid()
        {
            // The checks stop at the first blank required field, so only one message is shown at a
            // time. These four fields are the only ones required.
            if (String.IsNullOrWhiteSpace(DataGettingHelper.ToString(this.tedCelPrzetwarzania.EditValue)))
            {
                DH.ShowInfo("Należy wskazać cel przetwarzania");
                return false;
            }

            if (String.IsNullOrWhiteSpace(DataGettingHelper.ToString(this.tedKategoriaOsoby.EditValue)))
            {
                DH.ShowInfo("Należy wskazać kategorię osoby");
                return false;
            }

            if (String.IsNullOrWhiteSpace(DataGettingHelper.ToString(this.tedKategoriaDanych.EditValue)))
            {
                DH.ShowInfo("Należy wskazać kategorię danych");
                return false;
            }

            if (String.IsNullOrWhiteSpace(DataGettingHelper.ToString(this.tedPodstawaPrawna.EditValue)))
            {
                DH.ShowInfo("Należy wskazać podstawę prawną");
                return false;
            }
            // The optional fields, the controller data and the personal-data list are not checked.
            // An activity with no linked rows passes.
            return true;
        }

        /// <summary>
        /// Metoda zwraca dokument.
        /// </summary>
        /// <returns>Dokument.</returns>
        protected override BaseClasses.Interfaces.Entities.IAuditableDocument GetAuditableDocument()
        {
            // This returns whichever instance Czynnosc holds at call time. After DocumentSave that
            // is the object ZapiszCzynnosc returned.
            return Czynnosc;
        }

        /// <summary>
        /// Metoda zapisuje czynność przetwarzania wraz z danymi osobowami.
        /// </summary>
        protected override void DocumentSave()
        {
            // The editor values must be copied into the document before the save call, or the save
            // writes the values that were loaded.
            PobierzDaneZFormularza();
            // The document is replaced by the object the save returns, so later edits and
            // DocumentID use that instance.
            this.Czynnosc = CzynnoscPrzetwarzania.ZapiszCzynnosc(this.Czynnosc);
            // Id is nullable. Value throws InvalidOperationException if the returned document has
            // no Id.
            DocumentID = Czynnosc.Dokument.Id.Value;
        }

        /// <summary>
        /// Wczytuje czynność przetwarzania do edycji.
        /// </summary>
        protected override void OnDocumentEdit(int documentId)
        {
            // Loading replaces the whole object, including its DaneOsobowe list.
            // PokazDaneNaFormularzu then rebinds the grid to the new list, so rows from a previous
            // document are not kept.
            Czynnosc = CzynnoscPrzetwarzania.WczytajCzynnosc(documentId);
            PokazDaneNaFormularzu();
        }

        /// <summary>
        /// Tworzy nową czynność przetwarzania z danymi administratora podmiotu głównego.
        /// </summary>
        protected override void OnDocumentNew()
        {
            // A new activity starts with the main entity as its controller. The user can change
            // this through WybierzFirme.
            Czynnosc = new CzynnoscPrzetwarzania();
            // The main entity supplies the default controller. Its ID goes to IdPodmiotu, and its
            // printable name, address, e-mail and phone are copied into the document as text.
            IPodmiot podmiot = CDatabaseObjectProvider.PodmiotGlowny;
            Czynnosc.Dokument.IdPodmiotu = podmiot.ID;
            Czynnosc.Dokument.AdoNazwa = podmiot.DoDrukuNazwa;
            // Line breaks in the printable address become spaces so it fits the single-line
            // address editor and one export cell. Replace throws if DoDrukuAdres is null.
            Czynnosc.Dokument.AdoAdres = podmiot.DoDrukuAdres.Replace(Environment.NewLine, " ");
            Czynnosc.Dokument.AdoEmail = podmiot.Email;
            Czynnosc.Dokument.AdoTelefon = podmiot.Telefon;
            // Any category field that is null or empty leaves its token editor unchanged. Only
            // non-empty stored values are pushed into the token editors.
            PokazDaneNaFormularzu();
        }

        /// <summary>
        ///  Pobiera dane z pól formularza.
        /// </summary>
        private void PobierzDaneZFormularza()
        {
            // This mirrors PokazDaneNaFormularzu field by field. A field added to only one of the
            // two is either never shown or never saved. IdPodmiotu is not read here, because
            // OnDocumentNew and OnWyborFirmy write it to the document directly.
            Czynnosc.Dokument.AdoNazwa = this.buteAdministratorName.Text;
            Czynnosc.Dokument.AdoAdres= this.tedAdministratorAddress.Text;
            Czynnosc.Dokument.AdoEmail = this.tedEmailAddress.Text;
            Czynnosc.Dokument.AdoTelefon = this.tedPhoneNo.Text;

            // The purpose is a plain text editor and is read through Text. The three token editors
            // below are read through EditValue instead.
            Czynnosc.Dokument.CelPrzetwarzania= this.tedCelPrzetwarzania.Text;
            // ToString() throws if a token editor's EditValue is null. IsFormValid rejects blank
            // values for these three editors, so they hold a value whenever validation has passed.
            Czynnosc.Dokument.KategoriaOsoby= this.tedKategoriaOsoby.EditValue.ToString();
            Czynnosc.Dokument.KategoriaDanych = this.tedKategoriaDanych.EditValue.ToString();
            Czynnosc.Dokument.PodstawaPrawna = this.tedPodstawaPrawna.EditValue.ToString();
            Czynnosc.Dokument.ZrodloDanych= this.tedZrodloDanych.Text;
            // DataGettingHelper.ToNullableDateTime turns the date editor's EditValue into a
            // DateTime?, so an empty editor is stored as null.
            Czynnosc.Dokument.TerminUsuniecia = DataGettingHelper.ToNullableDateTime(this.tedTerminUsuniecia.EditValue);
            Czynnosc.Dokument.TerminUsunieciaOpis = this.tedTerminUsunieciaOpis.Text;

            // These optional fields are copied as they stand, and empty editors give empty text.
            // IsFormValid does not check them.
            Czynnosc.Dokument.PodmiotPrzetwarzajacy = this.tedPodmiotPrzetwarzajacy.Text;
            Czynnosc.Dokument.Wspoladministrator = this.tedWspoladministrator.Text;
            Czynnosc.Dokument.KategoriaOdbiorcy = this.tedKategoriaOdbiorcy.Text;
            Czynnosc.Dokument.TransferDanychPozaUE = this.tedTransferDanychPozaUE.Text;
            Czynnosc.Dokument.SzczegolyPrzetwarzania = this.meSzczegolyPrzetwarzania.Text;
            Czynnosc.Dokument.SrodkiBezpieczenstwa = this.meSrodkiBezpieczenstwa.Text;
        }

        #region Obsługa zdarzeń

        /// <summary>
        /// Sytuacja, w której wybrano firme w oknie dialogowym wyboru firm.
        /// Przesyła do kontrolek informacje o kontrahencie.
        /// </summary>
        private void OnWyborFirmy(object sender, WyborFirmyEventArgs e)
        {
            // The entity id goes to the document at once. Name, address, e-mail and phone only go
            // to the editors and reach the document on save, through PobierzDaneZFormularza.
            Czynnosc.Dokument.IdPodmiotu = e.Podmiot.ID;
            this.buteAdministratorName.Text = e.Podmiot.DoDrukuNazwa;
            // Line breaks become spaces here as well, matching a new document.
            this.tedAdministratorAddress.Text =e.Podmiot.DoDrukuAdres.Replace(Environment.NewLine, " ");
            this.tedEmailAddress.Text = e.Podmiot.Email;
            this.tedPhoneNo.Text = e.Podmiot.Telefon;
        }

        private void Anuluj_Click(object sender, EventArgs e)
        {
            // Closing is handed to the base form's FormCancel. This handler does not touch
            // Czynnosc.
            FormCancel();
        }

        private void Zapisz_Click(object sender, EventArgs e)
        {
            // Saving is handed to the base form's FormSave. This form takes part in a save only
            // through its overrides, such as IsFormValid and DocumentSave.
            FormSave();
        }

        private void Eksportuj_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Wyświetla informację o RODO.
        /// </summary>
        private void PokazInformacjeRodo_Click(object sender, EventArgs e)
        {
            // This opens an external information page through GlobalHelper.OpenSite. It neither
            // reads nor changes the activity or the editors.
            GlobalHelper.OpenSite("www.e-lisoft.pl/exporterreports/Informacja_o_przetwarzaniu_danych_osobowych_RODO.pdf");
        }

        /// <summary>
        /// Wskazanie danych do przetwarzania.
        /// </summary>
        private void WskazDane_Click(object sender, EventArgs e)
        {
            
            // The picker is modal. Its selection handler runs during ShowDialog, and using
            // disposes the window afterwards.
            using (FWyborKartotekiDanych okno = new FWyborKartotekiDanych())
            {
                // The ids of records already linked to this activity are passed to the picker so
                // they are not offered again. A row carries either a contractor id or an employee
                // id, so rows where this id is null are skipped.
                List<int> idKontrahenci = Czynnosc.DaneOsobowe.Where((CCzynnoscDaneOsobowe dane) => dane.IdKontrahenta != null).Select((CCzynnoscDaneOsobowe dane) => dane.IdKontrahenta.Value).ToList();
                okno.WykluczDaneKontrahentow(idKontrahenci); //pomija kontrahentow dodanych do listy w formularzu edjycji rodo
                List<int> idPracownicy = Czynnosc.DaneOsobowe.Where((CCzynnoscDaneOsobowe dane) => dane.IdPracownika != null).Select((CCzynnoscDaneOsobowe dane) => dane.IdPracownika.Value).ToList();
                okno.WykluczDanePracownikow(idPracownicy); //pomija pracowników dodanych do listy w formularzu edjycji rodo
                // The handler is attached after both exclusion lists are set and before
                // ShowDialog. It is therefore in place whenever the picker reports a selection
                // while it is shown.
                okno.WyborKartotekiDanychOsobowych += new EventHandler<WyborKartotekiDanychEventArgs>(this.OnWyborKartotekiDanychOsobowych);
                okno.ShowDialog(this);
            }
        }

        /// <summary>
        /// Usunięcie zaznaczomych linii z tabeli źródłowej.
        /// </summary>
        private void UsunZaznaczone_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, for example when the grid is empty.
            // Only the focused row is removed, even if more rows are selected.
            if (grdView.FocusedRowHandle >= 0)
            {
                // GetRow returns the bound item itself, the same object held in DaneOsobowe.
                // Remove therefore works on the document's list and not on a copy.
                CCzynnoscDaneOsobowe dana = grdView.GetRow(grdView.FocusedRowHandle) as CCzynnoscDaneOsobowe;
                Czynnosc.DaneOsobowe.Remove(dana);
                // The item was removed from the bound list directly, so the view is refreshed to
                // drop it.
                grdView.RefreshData();
            }
        }
   /// <summary>
   /// Metoda dodająca wybrane dane osobowe do listy
   /// </summary>
        private void OnWyborKartotekiDanychOsobowych(object sender, WyborKartotekiDanychEventArgs e)
        {
            // Every entry received is added without checking the list. WskazDane_Click passes the
            // ids already linked to the picker through its two exclusion methods. DCUserId and
            // DCUserName come from the current user profile.
            foreach (var dane in e.PowiazaneDane)
            {
                // Each new row points to its activity by Guid, not Id. The Guid exists before the
                // first save, while a copied activity has Id -1 until it is saved.
                // DataWprowadzenia and DCDate are both set to the moment of selection.
                Czynnosc.DaneOsobowe.Add(new CCzynnoscDaneOsobowe()
                {
                    DataWprowadzenia = DateTime.Now,
                    GuidCzynnosci = Czynnosc.Dokument.Guid,
                    IdPracownika = dane.IdPracownika,
                    IdKontrahenta = dane.IdKontrahenta,
                    Nazwa = dane.Nazwa,
                    RodzajDanych = dane.RodzajDanych,
                    DCUserId = CCommonSettings.CurrentUserProfile.Id,
                    DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                    DCDate = DateTime.Now
                });
            }
            // The rows went straight into the list bound to bindingSource, so the view is
            // refreshed to show them.
            grdView.RefreshData();
        }
        #endregion

        #region Metody wykorzystywane do usunięcia podpowiedzi widocznych w buttonie

        /// <summary>
        /// This is one of three glyph handlers, each drawing its own resource image for its token
        /// editor. DeleteTokenOnGlyphClick is off for all three editors in the designer.
        /// </summary>
        private void tedKategoriaDanych_CustomDrawTokenGlyph(object sender, TokenEditCustomDrawTokenGlyphEventArgs e)
        {
            // Handled = true suppresses the default glyph. The image is drawn at 13 by 11, one
            // pixel left of the glyph bounds.
            e.Graphics.DrawImage(Properties.Resources.folder_delete_16x16, e.GlyphBounds.X - 1, e.GlyphBounds.Y, 13, 11);
            e.Handled = true;
        }

        private void tedKategoriaDanych_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with the popup closed commits the typed text as a token. The text editor is
            // closed with its text accepted, validated, then reopened so typing can continue. With
            // the popup open, Enter is left to the popup to pick an item.
            if (e.KeyCode == Keys.Return)
            {
                if (!this.tedKategoriaDanych.IsPopupOpen)
                {
                    tedKategoriaDanych.CloseTextEditor(true);
                    tedKategoriaDanych.DoValidate();
                    tedKategoriaDanych.ActivateTextEditor();
                }
            }
        }

        private void tedKategoriaDanych_ValidateToken(object sender, TokenEditValidateTokenEventArgs e)
        {
            // Every token is accepted, so free text outside the predefined list is kept as a
            // value.
            e.IsValid = true;
        }

        /// <summary>
        /// The image differs from the one the data-category editor uses, and it is drawn square at
        /// 12 by 12.
        /// </summary>
        private void tedKategoriaOsoby_CustomDrawTokenGlyph(object sender, TokenEditCustomDrawTokenGlyphEventArgs e)
        {
            // Handled = true suppresses the default glyph. The image is drawn 12 by 12, one pixel
            // left of the glyph bounds.
            e.Graphics.DrawImage(Properties.Resources.delete_ico, e.GlyphBounds.X - 1, e.GlyphBounds.Y, 12, 12);
            e.Handled = true;
        }

        private void tedKategoriaOsoby_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with the popup closed commits the typed text as a token, validates it and
            // reopens the text editor.
            if (e.KeyCode == Keys.Return)
            {
                if (!this.tedKategoriaOsoby.IsPopupOpen)
                {
                    tedKategoriaOsoby.CloseTextEditor(true);
                    tedKategoriaOsoby.DoValidate();
                    tedKategoriaOsoby.ActivateTextEditor();
                }
            }
        }
        private void tedKategoriaOsoby_ValidateToken(object sender, TokenEditValidateTokenEventArgs e)
        {
            // Every token is accepted, so free text outside the predefined list is kept as a
            // value.
            e.IsValid = true;
        }

        private void buteAdministratorName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // This is the only path to the company picker. The picker's selection reaches the
            // editors through OnWyborFirmy.
            WybierzFirme();
        }

        private void tedPodstawaPrawna_CustomDrawTokenGlyph(object sender, TokenEditCustomDrawTokenGlyphEventArgs e)
        {
            // Handled = true suppresses the default glyph. The image is drawn 12 by 12, one pixel
            // left of the glyph bounds.
            e.Graphics.DrawImage(Properties.Resources.delete_16x16, e.GlyphBounds.X - 1, e.GlyphBounds.Y, 12, 12);
            e.Handled = true;
        }

        private void tedPodstawaPrawna_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with the popup closed commits the typed text as a token, validates it and
            // reopens the text editor.
            if (e.KeyCode == Keys.Return)
            {
                if (!this.tedPodstawaPrawna.IsPopupOpen)
                {
                    tedPodstawaPrawna.CloseTextEditor(true);
                    tedPodstawaPrawna.DoValidate();
                    tedPodstawaPrawna.ActivateTextEditor();
                }
            }
        }

        /// <summary>
        /// This matches the other two ValidateToken handlers, so free text is kept in all three
        /// token editors.
        /// </summary>
        private void tedPodstawaPrawna_ValidateToken(object sender, TokenEditValidateTokenEventArgs e)
        {
            // Every token is accepted, so free text outside the predefined list is kept as a
            // value.
            e.IsValid = true;
        }
        #endregion

        /// <summary>
        /// Wyświetla dane czynności przetwarzania na formularzu.
        /// </summary>
        private void PokazDaneNaFormularzu()
        {
            // KopiujCzynnosc, OnDocumentEdit and OnDocumentNew call this after assigning Czynnosc.
            // DocumentSave replaces Czynnosc without calling it, so after a save the editors and
            // the grid keep what they showed before.
            this.buteAdministratorName.Text = Czynnosc.Dokument.AdoNazwa;
            this.tedAdministratorAddress.Text = Czynnosc.Dokument.AdoAdres;
            this.tedEmailAddress.Text = Czynnosc.Dokument.AdoEmail;
            this.tedPhoneNo.Text = Czynnosc.Dokument.AdoTelefon;

            this.tedCelPrzetwarzania.Text = Czynnosc.Dokument.CelPrzetwarzania;
            // The token editors are set only when a stored value exists. Otherwise they keep their
            // current content.
            if (!String.IsNullOrEmpty(Czynnosc.Dokument.KategoriaOsoby))
            {
                // EditValue takes the stored text in one piece, and the token editor splits it on
                // its ";" and line-break separators.
                this.tedKategoriaOsoby.EditValue = Czynnosc.Dokument.KategoriaOsoby;
            }
            if (!String.IsNullOrEmpty(Czynnosc.Dokument.KategoriaDanych))
            {
                this.tedKategoriaDanych.EditValue = Czynnosc.Dokument.KategoriaDanych;
            }

            if (!String.IsNullOrEmpty(Czynnosc.Dokument.PodstawaPrawna))
            {
                this.tedPodstawaPrawna.EditValue = Czynnosc.Dokument.PodstawaPrawna;
            }

            // A null date clears the date editor. PobierzDaneZFormularza stores an empty editor
            // back as null.
            this.tedTerminUsuniecia.EditValue = Czynnosc.Dokument.TerminUsuniecia;
            // Text fields are assigned even when empty, so unlike the token editors they are
            // cleared when the stored value is empty.
            this.tedTerminUsunieciaOpis.Text = Czynnosc.Dokument.TerminUsunieciaOpis;
            this.tedZrodloDanych.Text = Czynnosc.Dokument.ZrodloDanych;

            this.tedPodmiotPrzetwarzajacy.Text = Czynnosc.Dokument.PodmiotPrzetwarzajacy;
            this.tedWspoladministrator.Text = Czynnosc.Dokument.Wspoladministrator;
            this.tedKategoriaOdbiorcy.Text = Czynnosc.Dokument.KategoriaOdbiorcy;
            this.tedTransferDanychPozaUE.Text = Czynnosc.Dokument.TransferDanychPozaUE;
            this.meSzczegolyPrzetwarzania.Text = Czynnosc.Dokument.SzczegolyPrzetwarzania;
            this.meSrodkiBezpieczenstwa.Text = Czynnosc.Dokument.SrodkiBezpieczenstwa;

            // The grid is bound to the document's own list, so adding and removing rows changes
            // the document directly.
            bindingSource.DataSource = Czynnosc.DaneOsobowe;
        }

        /// <summary>
        /// Okno dialogowe do wyboru firmy, która będzie danymi administratora na dokumencie.
        /// </summary>
        private void WybierzFirme()
        {
            // The using block disposes the picker after ShowDialog returns. Any selection has
            // already been applied by OnWyborFirmy by then.
            using (var okno = new FWyborFirmy())
            {
                // The selection handler runs during the modal ShowDialog, before using disposes
                // the window.
                okno.WyborFirmy += new EventHandler<WyborFirmyEventArgs>(this.OnWyborFirmy);
                // Passing this as owner keeps the picker modal over this form. Closing the picker
                // without a selection leaves the controller fields unchanged.
                okno.ShowDialog(this);
            }
        }

   
    }
}
