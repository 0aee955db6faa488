/*
 * Shows a dialog that parses a bank statement CSV file and previews it under a bank schema the
 * user picks, then returns the lines to import. The caller sets FileName before showing the form.
 * The Load handler reads the file twice, once as raw text lines and once through TextFieldParser,
 * and builds _bankStatementCsvFile from each row's fields, line number and raw text. Picking a
 * schema binds that file's rows to the grid, whose unbound columns and cell drawing both read
 * values through the current schema. The OK button checks the schema and the whole file, keeps the
 * positive-amount lines in BankStatementLines and closes with DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using FormEditCommon.Helpers.BankStatements;
using FormEditCommon.Model.BankStatements;
using FormEditCommon.Model.BankStatements.Csv;
using Microsoft.VisualBasic.FileIO;
using BaseClasses;
using BaseClasses.Helpers;

namespace FormMain.Dialogi
{
  /// <summary>
  /// The combo box's EditValue is the single source of the active schema. Every handler reads it
  /// through ImportSchema instead of keeping its own copy, so changing the selection changes what
  /// all of them see.
  /// </summary>
  public class FImportWyciaguBankowegoMapowanieCSV : FBaseForm
  {
    public FImportWyciaguBankowegoMapowanieCSV()
    {
      InitializeComponent();
      // InitializeEvents attaches to bandedGridView1, which InitializeComponent creates, so it
      // must run after that call.
      InitializeEvents();
      // Needs the combo box created by InitializeComponent.
      FillSchemas();

      // Cancel is the default, so closing the window any other way reports no import.
      this.DialogResult = DialogResult.Cancel;
    }

    #region Fields
    /// <summary>
    /// The parsed file, built in the Load handler. The schema change handler and the OK handler
    /// both read it, so both rely on Load having already run.
    /// </summary>
    private FormEditCommon.Model.BankStatements.Csv.BankStatementCsvFile _bankStatementCsvFile;
    private string _fileName;
    /// <summary>
    /// Container for components such as imageCollection1, released in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private CommonControls.TortazoPanel ePanelDown;
    private CommonControls.TortazoHeader tortazoHeader1;
    private DevExpress.XtraEditors.LabelControl lbWarnings;
    private System.Windows.Forms.Panel pnTop;
    private CommonControls.TortazoButton obroRel2;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
    private DevExpress.XtraEditors.SplitterControl splitterControl1;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gVParsedNo;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gVParsedDescription;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gVParsedPayer;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvParsedDate;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gVParsedAmount;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
    private CommonControls.TortazoButton obroRel1;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
    private DevExpress.XtraEditors.GroupControl gcBankStatementSchemas;
    private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxBankStatementSchema;

    #endregion

    #region Properties
    /// <summary>
    /// Starts as an empty list and is replaced only in the OK handler. After Cancel it keeps
    /// whatever it held before.
    /// </summary>
    private List<BankStatementLineModel> _bankStatementLines = new List<BankStatementLineModel>();
    public string FileName
    {
      get { return _fileName; }
      set { _fileName = value; }
    }
    /// <summary>
    /// Read by the caller after the dialog returns OK. When this form fills it, it holds only lines
    /// whose Value is above zero.
    /// </summary>
    public List<BankStatementLineModel> BankStatementLines
    {
      get { return _bankStatementLines; }
      set { _bankStatementLines = value; }
    }
    /// <summary>
    /// Aktualnie wybrany schemat importu (jako encja)
    /// </summary>
    protected BankStatementCsvImportSchema ImportSchema
    {
      get { return comboBoxBankStatementSchema.EditValue as BankStatementCsvImportSchema; }
    }
    #endregion

    #region Events
    /// <summary>
    /// Wired to the button captioned "Anuluj" (obroRel2). Closing here leaves DialogResult as
    /// Cancel.
    /// </summary>
    private void obroRel1_Click(object sender, EventArgs e)
    {
      this.Close();
    }
    /// <summary>
    /// Wired to the button captioned "OK" (obroRel1). This is the only place that sets
    /// DialogResult to OK.
    /// </summary>
    private void obroRel2_Click(object sender, EventArgs e)
    {
      // Null until the user picks a schema from the combo box.
      if (ImportSchema == null)
      {
        DH.ShowInfo("Nie wskazano schematu importu!");
        return;
      }

      if (!_bankStatementCsvFile.IsValid(ImportSchema))
      {
        DH.ShowError("W pliku znajdują się nieprawidłowe wartości!");
        return;
      }

      // The whole file is validated first, so one bad value blocks the import instead of dropping
      // that row. Only amounts above zero are returned, so zero and negative entries are left out.
      _bankStatementLines = _bankStatementCsvFile.GetBankStatementLines(ImportSchema).Where(x => x.Value > 0).ToList();
      this.DialogResult = DialogResult.OK;
      this.Close();
    }
    private void FImportWyciaguBankowegoMapowanieCSV_Load(object sender, EventArgs e)
    {
      // 1. Wczytaj informacje o pliku w formie listy wierszy
      List<string> rawData = new List<string>();

      // FileName must be set before the form is shown, because it is first read here.
      using (StreamReader sr = new StreamReader(this.FileName))
      {
        // rawData keeps every physical line of the file, so a parsed row's line number can index
        // back into it to recover the row's raw text.
        while (!sr.EndOfStream)
        {
          rawData.Add(sr.ReadLine());
        }
      }

      // 2. Utwórz listę obiektów wiersz
      using (var TFP = new Microsoft.VisualBasic.FileIO.TextFieldParser(FileName,
                      EncodingHelper.DetectEncoding(FileName)))
      {
        // Fields may be enclosed in quotes and are trimmed. The encoding and the delimiter are
        // both detected from the file itself before parsing starts.
        TFP.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
        TFP.HasFieldsEnclosedInQuotes = true;
        TFP.TrimWhiteSpace = true;
        TFP.SetDelimiters(CsvHelper.DetectSeparator(this.FileName));
        var csvFile = new FormEditCommon.Model.BankStatements.Csv.BankStatementCsvFile();
        while (!TFP.EndOfData)
        {
          FormEditCommon.Model.BankStatements.Csv.BankStatementCsvRow row = new FormEditCommon.Model.BankStatements.Csv.BankStatementCsvRow();

          var fields = TFP.ReadFields();
          foreach (var strField in fields)
          {
            row.Fields.Add(new FormEditCommon.Model.BankStatements.Csv.BankStatementCsvField() { Value = strField });
          }


          if (TFP.LineNumber >= 0)
          {
            row.LineNumber = TFP.LineNumber - 1;
          }
          else
          { // gdy komórka znajduje się w następnej linii
            row.LineNumber = (long)rawData.Count;
          }
          // Converts the 1-based line number to a list index. For a quoted field spanning several
          // lines, RawLine holds only the last of them.
          row.RawLine = rawData[(int)row.LineNumber - 1];

          csvFile.Rows.Add(row);
        }

        // Assigned only after every row is read, so an exception during parsing leaves the field
        // as it was.
        _bankStatementCsvFile = csvFile;
      }
    }

    /// <summary>
    /// Supplies the values of the five unbound columns. The four parsed columns are recomputed from
    /// the row's fields under the current schema each time the grid asks. Only reads are handled,
    /// since the view is read-only and nothing is written back.
    /// </summary>
    private void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
    {
      if (e.IsGetData)
      {
        if (e.Column == gVParsedNo)
        { // Na potrzeby dopieszczenia widoku - dodanie kolumny ze zliczeniem numerków wierszy
          // ListSourceRowIndex is 0-based, so the first row shows 1. Sorting is disabled, so the
          // numbers follow file order.
          e.Value = e.ListSourceRowIndex + 1;
          return;
        }

        FormEditCommon.Model.BankStatements.Csv.BankStatementCsvRow row;
        if ((row = e.Row as FormEditCommon.Model.BankStatements.Csv.BankStatementCsvRow) != null)
        {
          if (e.Column == gvParsedDate)
          {
            string value = row.GetDate(ImportSchema);

            var dt = ConversionHelper.ToNullableDateTime(value);
            if (dt != null)
            {
              e.Value = dt;
            }
            else
            {
              // An unparsable date is passed on as its original text.
              e.Value = value;
            }

            return;
          }
          if (e.Column == gVParsedAmount )
          {
            string value = row.GetAmount(ImportSchema);

            var dt = ConversionHelper.ToNullableDecimal(value);
            if (dt != null)
            {
              e.Value = dt;
            }
            else
            {
              // An unparsable amount is passed on as its original text.
              e.Value = value;
            }

            return;
          }

          if (e.Column == gVParsedDescription)
          {
            e.Value = row.GetDescription(ImportSchema);
            return;
          }

          if (e.Column == gVParsedPayer)
          {
            e.Value = row.GetPayer(ImportSchema);
            return;
          }
        }
      }
    }
    /// <summary>
    /// Runs for every cell that is drawn. The row is fetched by handle from bandedGridView1, and a
    /// handle that yields no BankStatementCsvRow gets no styling at all.
    /// </summary>
    private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
    {
      FormEditCommon.Model.BankStatements.Csv.BankStatementCsvRow row;
      if ((row = bandedGridView1.GetRow(e.RowHandle) as FormEditCommon.Model.BankStatements.Csv.BankStatementCsvRow) != null)
      {
        // Rows with an amount of zero or less are greyed, matching the rows the OK button leaves
        // out.
        if (ConversionHelper.ToDecimal(row.GetAmount(ImportSchema)) <= 0)
        {
          e.Appearance.ForeColor = Color.DarkGray;
        }
        else
        {
          e.Appearance.ForeColor = Color.Black;
        }

        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo info;
        if ((info = e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo) != null)
        {
          // The error icon is set or cleared on every draw, driven only by the schema's
          // validation.
          if (e.Column == gvParsedDate)
          {
            if (row.IsDateValid(ImportSchema))
            {
              info.ViewInfo.ShowErrorIcon = false;
              info.ViewInfo.ErrorIconText = string.Empty;
            }
            else
            {
              info.ViewInfo.ShowErrorIcon = true;
              info.ViewInfo.ErrorIconText = "Błąd";
            }
          }
          if (e.Column == gVParsedAmount)
          {
            if (row.IsAmountValid(ImportSchema))
            {
              info.ViewInfo.ShowErrorIcon = false;
              info.ViewInfo.ErrorIconText = string.Empty;
            }
            else
            {
              info.ViewInfo.ShowErrorIcon = true;
              info.ViewInfo.ErrorIconText = "Błąd";
            }
          }
        }

      }
    }
    /// <summary>
    /// GetRowsWithData decides which rows the grid shows, and IsValid checks the file under the
    /// same schema. Because the OK handler calls the same IsValid, the label and the OK button
    /// agree on whether the file is valid.
    /// </summary>
    private void comboBoxBankStatementSchema_SelectedIndexChanged(object sender, EventArgs e)
    {
      // With no schema selected, the grid and warning label keep their previous state.
      if (ImportSchema != null)
      {
        // The data source is rebuilt on every schema change, so the unbound columns are recomputed
        // with the new schema.
        gridControl1.DataSource = _bankStatementCsvFile.GetRowsWithData(ImportSchema);

        if (_bankStatementCsvFile.IsValid(ImportSchema))
        {
          lbWarnings.Text = "Wszystkie wiersze zostały prawidłowo zmapowane.";
        }
        else
        {
          lbWarnings.Text = "Niektóre wiersze zawierają nieprawidłowe wartości. Sprawdź mapowanie pól.";
        }
      }
    }
    #endregion

    /// <summary>
    /// Fills the combo box with one item per bank schema. Each item's value is the schema object
    /// that ImportSchema later reads back through EditValue.
    /// </summary>
    void FillSchemas ()
    {
      // The key is the text shown in the combo box. A duplicate key makes Add throw.
      Dictionary<string, BankStatementCsvImportSchema> schemaDic = new Dictionary<string, BankStatementCsvImportSchema>();
      schemaDic.Add("Alior", FormEditCommon.Model.BankStatements.Csv.BankStatementCsvImportSchema.Alior);
      schemaDic.Add("ING", FormEditCommon.Model.BankStatements.Csv.BankStatementCsvImportSchema.ING);
      schemaDic.Add("mBank", FormEditCommon.Model.BankStatements.Csv.BankStatementCsvImportSchema.MBank);
      schemaDic.Add("Nest Bank", FormEditCommon.Model.BankStatements.Csv.BankStatementCsvImportSchema.NestBank);
      schemaDic.Add("Santander", FormEditCommon.Model.BankStatements.Csv.BankStatementCsvImportSchema.Santander);
      schemaDic.Add("Bank Millennium", FormEditCommon.Model.BankStatements.Csv.BankStatementCsvImportSchema.Millenium);
      schemaDic.Add("Bank PEKAO S.A.", FormEditCommon.Model.BankStatements.Csv.BankStatementCsvImportSchema.Pekao);

      this.comboBoxBankStatementSchema.Properties.Items.Clear();
      foreach (KeyValuePair<string, BankStatementCsvImportSchema> item in schemaDic)
      {
        // -1 means the item has no image.
        this.comboBoxBankStatementSchema.Properties.Items.Add(item.Key, item.Value, -1);
      }
    }
    /// <summary>
    /// Both grid handlers attach to bandedGridView1, the grid's main view. The unbound columns get
    /// their values only through this hookup.
    /// </summary>
    void InitializeEvents()
    {
      this.bandedGridView1.CustomUnboundColumnData += this.gridView_CustomUnboundColumnData;
      this.bandedGridView1.CustomDrawCell += this.gridView_CustomDrawCell;  // do walidacji komórek
    }
    /// <summary>
    /// The components container disposes what it owns, such as imageCollection1. base.Dispose then
    /// releases the form's controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the layout: a bottom button panel, a header, a warning label, a schema panel and a
    /// read-only grid whose five columns are all unbound, with sorting, filtering and grouping
    /// turned off. Controls are added so that the Fill-docked grid takes the space left between the
    /// top-docked parts and the bottom panel.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FImportWyciaguBankowegoMapowanieCSV));
      this.ePanelDown = new CommonControls.TortazoPanel();
      this.obroRel1 = new CommonControls.TortazoButton();
      this.obroRel2 = new CommonControls.TortazoButton();
      this.tortazoHeader1 = new CommonControls.TortazoHeader();
      this.lbWarnings = new DevExpress.XtraEditors.LabelControl();
      this.pnTop = new System.Windows.Forms.Panel();
      this.gcBankStatementSchemas = new DevExpress.XtraEditors.GroupControl();
      this.comboBoxBankStatementSchema = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
      this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
      this.gridControl1 = new DevExpress.XtraGrid.GridControl();
      this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
      this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.gVParsedNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.gvParsedDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.gVParsedDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.gVParsedPayer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.gVParsedAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      this.ePanelDown.SuspendLayout();
      this.pnTop.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcBankStatementSchemas)).BeginInit();
      this.gcBankStatementSchemas.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxBankStatementSchema.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // ePanelDown
      // 
      this.ePanelDown.Controls.Add(this.obroRel1);
      this.ePanelDown.Controls.Add(this.obroRel2);
      this.ePanelDown.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ePanelDown.Location = new System.Drawing.Point(0, 521);
      this.ePanelDown.Name = "ePanelDown";
      this.ePanelDown.Size = new System.Drawing.Size(784, 40);
      this.ePanelDown.TabIndex = 2;
      // 
      // obroRel1
      // 
      this.obroRel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.obroRel1.Location = new System.Drawing.Point(612, 6);
      this.obroRel1.Name = "obroRel1";
      this.obroRel1.Size = new System.Drawing.Size(75, 25);
      this.obroRel1.TabIndex = 4;
      this.obroRel1.Text = "OK";
      this.obroRel1.Click += new System.EventHandler(this.obroRel2_Click);
      // 
      // obroRel2
      // 
      this.obroRel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.obroRel2.Location = new System.Drawing.Point(693, 6);
      this.obroRel2.Name = "obroRel2";
      this.obroRel2.Size = new System.Drawing.Size(75, 25);
      this.obroRel2.TabIndex = 3;
      this.obroRel2.Text = "Anuluj";
      this.obroRel2.Click += new System.EventHandler(this.obroRel1_Click);
      // 
      // tortazoHeader1
      // 
      this.tortazoHeader1.BackColor = System.Drawing.Color.Transparent;
      this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.tortazoHeader1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
      this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
      this.tortazoHeader1.Name = "tortazoHeader1";
      this.tortazoHeader1.Size = new System.Drawing.Size(784, 84);
      this.tortazoHeader1.TabIndex = 3;
      this.tortazoHeader1.Text = "Import z pliku CSV";
      // 
      // lbWarnings
      // 
      this.lbWarnings.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
      this.lbWarnings.Appearance.Options.UseBackColor = true;
      this.lbWarnings.Appearance.Options.UseTextOptions = true;
      this.lbWarnings.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.lbWarnings.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lbWarnings.Dock = System.Windows.Forms.DockStyle.Top;
      this.lbWarnings.Location = new System.Drawing.Point(0, 84);
      this.lbWarnings.Name = "lbWarnings";
      this.lbWarnings.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
      this.lbWarnings.Size = new System.Drawing.Size(784, 25);
      this.lbWarnings.TabIndex = 4;
      this.lbWarnings.Text = "Wybierz z listy schemat do poprawnego odczytania pliku importu";
      // 
      // pnTop
      // 
      this.pnTop.Controls.Add(this.gcBankStatementSchemas);
      this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnTop.Location = new System.Drawing.Point(0, 109);
      this.pnTop.Name = "pnTop";
      this.pnTop.Size = new System.Drawing.Size(784, 66);
      this.pnTop.TabIndex = 0;
      // 
      // gcBankStatementSchemas
      // 
      this.gcBankStatementSchemas.Controls.Add(this.comboBoxBankStatementSchema);
      this.gcBankStatementSchemas.Location = new System.Drawing.Point(5, 6);
      this.gcBankStatementSchemas.Name = "gcBankStatementSchemas";
      this.gcBankStatementSchemas.Padding = new System.Windows.Forms.Padding(3);
      this.gcBankStatementSchemas.Size = new System.Drawing.Size(359, 53);
      this.gcBankStatementSchemas.TabIndex = 26;
      this.gcBankStatementSchemas.Text = "Schematy wyciągów";
      // 
      // comboBoxBankStatementSchema
      // 
      this.comboBoxBankStatementSchema.Location = new System.Drawing.Point(9, 25);
      this.comboBoxBankStatementSchema.Name = "comboBoxBankStatementSchema";
      this.comboBoxBankStatementSchema.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxBankStatementSchema.Size = new System.Drawing.Size(339, 20);
      this.comboBoxBankStatementSchema.TabIndex = 30;
      this.comboBoxBankStatementSchema.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankStatementSchema_SelectedIndexChanged);
      // 
      // imageCollection1
      // 
      this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
      this.imageCollection1.InsertImage(global::_16x16.bullet_pencil_16x16, "bullet_pencil_16x16", typeof(_16x16), 0);
      this.imageCollection1.Images.SetKeyName(0, "bullet_pencil_16x16");
      this.imageCollection1.InsertImage(global::_16x16.draw_freehand_16x16, "draw_freehand_16x16", typeof(_16x16), 1);
      this.imageCollection1.Images.SetKeyName(1, "draw_freehand_16x16");
      this.imageCollection1.InsertImage(global::_16x16.calendar_day_16x16, "calendar_day_16x16", typeof(_16x16), 2);
      this.imageCollection1.Images.SetKeyName(2, "calendar_day_16x16");
      this.imageCollection1.InsertImage(global::_16x16.calendar_edit_16x16, "calendar_edit_16x16", typeof(_16x16), 3);
      this.imageCollection1.Images.SetKeyName(3, "calendar_edit_16x16");
      // 
      // gridView2
      // 
      this.gridView2.Name = "gridView2";
      // 
      // gridView3
      // 
      this.gridView3.Name = "gridView3";
      // 
      // splitterControl1
      // 
      this.splitterControl1.Location = new System.Drawing.Point(0, 175);
      this.splitterControl1.Name = "splitterControl1";
      this.splitterControl1.Size = new System.Drawing.Size(5, 346);
      this.splitterControl1.TabIndex = 13;
      this.splitterControl1.TabStop = false;
      // 
      // gridControl1
      // 
      this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl1.Location = new System.Drawing.Point(5, 175);
      this.gridControl1.MainView = this.bandedGridView1;
      this.gridControl1.Name = "gridControl1";
      this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1});
      this.gridControl1.Size = new System.Drawing.Size(779, 346);
      this.gridControl1.TabIndex = 14;
      this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
      // 
      // bandedGridView1
      // 
      this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
      this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gVParsedNo,
            this.gVParsedDescription,
            this.gVParsedPayer,
            this.gvParsedDate,
            this.gVParsedAmount});
      this.bandedGridView1.GridControl = this.gridControl1;
      this.bandedGridView1.Name = "bandedGridView1";
      this.bandedGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.bandedGridView1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
      this.bandedGridView1.OptionsBehavior.ReadOnly = true;
      this.bandedGridView1.OptionsCustomization.AllowFilter = false;
      this.bandedGridView1.OptionsCustomization.AllowGroup = false;
      this.bandedGridView1.OptionsCustomization.AllowSort = false;
      this.bandedGridView1.OptionsDetail.EnableMasterViewMode = false;
      this.bandedGridView1.OptionsMenu.EnableColumnMenu = false;
      this.bandedGridView1.OptionsMenu.EnableFooterMenu = false;
      this.bandedGridView1.OptionsMenu.EnableGroupPanelMenu = false;
      this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
      this.bandedGridView1.OptionsView.ShowGroupPanel = false;
      this.bandedGridView1.RowHeight = 30;
      // 
      // gridBand1
      // 
      this.gridBand1.Caption = "gridBand1";
      this.gridBand1.Name = "gridBand1";
      this.gridBand1.Visible = false;
      this.gridBand1.VisibleIndex = -1;
      // 
      // gridBand2
      // 
      this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
      this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridBand2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gridBand2.Caption = "Schemat cvs";
      this.gridBand2.Columns.Add(this.gVParsedNo);
      this.gridBand2.Columns.Add(this.gvParsedDate);
      this.gridBand2.Columns.Add(this.gVParsedDescription);
      this.gridBand2.Columns.Add(this.gVParsedPayer);
      this.gridBand2.Columns.Add(this.gVParsedAmount);
      this.gridBand2.Name = "gridBand2";
      this.gridBand2.VisibleIndex = 0;
      this.gridBand2.Width = 732;
      // 
      // gVParsedNo
      // 
      this.gVParsedNo.AppearanceCell.Options.UseTextOptions = true;
      this.gVParsedNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.gVParsedNo.AppearanceHeader.Options.UseTextOptions = true;
      this.gVParsedNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gVParsedNo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gVParsedNo.Caption = "Lp.";
      this.gVParsedNo.FieldName = "No";
      this.gVParsedNo.Name = "No";
      this.gVParsedNo.OptionsColumn.AllowEdit = false;
      this.gVParsedNo.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
      this.gVParsedNo.Visible = true;
      this.gVParsedNo.Width = 53;
      // 
      // gvParsedDate
      // 
      this.gvParsedDate.AppearanceCell.Options.UseTextOptions = true;
      this.gvParsedDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.gvParsedDate.AppearanceHeader.Options.UseTextOptions = true;
      this.gvParsedDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gvParsedDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gvParsedDate.Caption = "Data Transakcji";
      this.gvParsedDate.FieldName = "ParsedDate";
      this.gvParsedDate.Name = "gvParsedDate";
      this.gvParsedDate.OptionsColumn.AllowEdit = false;
      this.gvParsedDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
      this.gvParsedDate.Visible = true;
      this.gvParsedDate.Width = 83;
      // 
      // gVParsedDescription
      // 
      this.gVParsedDescription.AppearanceHeader.Options.UseTextOptions = true;
      this.gVParsedDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gVParsedDescription.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gVParsedDescription.Caption = "Tytuł";
      this.gVParsedDescription.FieldName = "ParsedTitle";
      this.gVParsedDescription.Name = "gVParsedDescription";
      this.gVParsedDescription.OptionsColumn.AllowEdit = false;
      this.gVParsedDescription.UnboundType = DevExpress.Data.UnboundColumnType.String;
      this.gVParsedDescription.Visible = true;
      this.gVParsedDescription.Width = 246;
      // 
      // gVParsedPayer
      // 
      this.gVParsedPayer.AppearanceHeader.Options.UseTextOptions = true;
      this.gVParsedPayer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gVParsedPayer.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gVParsedPayer.Caption = "Nadawca";
      this.gVParsedPayer.FieldName = "ParsedSender";
      this.gVParsedPayer.Name = "gVParsedPayer";
      this.gVParsedPayer.OptionsColumn.AllowEdit = false;
      this.gVParsedPayer.UnboundType = DevExpress.Data.UnboundColumnType.String;
      this.gVParsedPayer.Visible = true;
      this.gVParsedPayer.Width = 275;
      // 
      // gVParsedAmount
      // 
      this.gVParsedAmount.AppearanceCell.Options.UseTextOptions = true;
      this.gVParsedAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.gVParsedAmount.AppearanceHeader.Options.UseTextOptions = true;
      this.gVParsedAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gVParsedAmount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gVParsedAmount.Caption = "Kwota";
      this.gVParsedAmount.FieldName = "ParsedAmount";
      this.gVParsedAmount.Name = "gVParsedAmount";
      this.gVParsedAmount.OptionsColumn.AllowEdit = false;
      this.gVParsedAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
      this.gVParsedAmount.Visible = true;
      // 
      // repositoryItemCheckEdit1
      // 
      this.repositoryItemCheckEdit1.AutoHeight = false;
      this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      // 
      // repositoryItemImageComboBox1
      // 
      this.repositoryItemImageComboBox1.AutoHeight = false;
      this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemImageComboBox1.HtmlImages = this.imageCollection1;
      this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OK", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wybierz inny dokument", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wystaw nowy dokument", 3, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zmień termin płatności", 4, 3)});
      this.repositoryItemImageComboBox1.LargeImages = this.imageCollection1;
      this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
      this.repositoryItemImageComboBox1.SmallImages = this.imageCollection1;
      // 
      // FImportWyciaguBankowegoMapowanieCSV
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(784, 561);
      this.Controls.Add(this.gridControl1);
      this.Controls.Add(this.splitterControl1);
      this.Controls.Add(this.pnTop);
      this.Controls.Add(this.lbWarnings);
      this.Controls.Add(this.tortazoHeader1);
      this.Controls.Add(this.ePanelDown);
      this.MinimumSize = new System.Drawing.Size(700, 600);
      this.Name = "FImportWyciaguBankowegoMapowanieCSV";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Import z pliku CSV";
      this.Load += new System.EventHandler(this.FImportWyciaguBankowegoMapowanieCSV_Load);
      this.ePanelDown.ResumeLayout(false);
      this.pnTop.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gcBankStatementSchemas)).EndInit();
      this.gcBankStatementSchemas.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxBankStatementSchema.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
