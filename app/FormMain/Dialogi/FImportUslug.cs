/*
 * Imports services from a spreadsheet file into the services table and shows the outcome on two
 * tabs: a sheet tab and a preview tab. Loading a document clears its formatting and caps wide
 * columns. Header cells are then filled green or coral and rows are parsed, with cells that fail
 * to convert filled pink. Any such cell disables the apply button. Single-cell edits repeat this
 * marking, and opening the preview re-parses the sheet into importedItems and binds it to the
 * grid. Apply inserts every item in importedItems as a new row in one database update. Rows
 * without a name, or whose name and unit already exist, are dropped during parsing, with the
 * existing services loaded once and cached.
 */
namespace FormMain.Dialogi
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using BaseClasses;
    using BaseClasses.Database;
    using BaseClasses.Helpers;
    using CommonControls;
    using DatabaseLibraries;
    using DevExpress.Data;
    using DevExpress.Spreadsheet;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraSpreadsheet;

    /// <summary>
    /// Dialog that imports services from a spreadsheet. The sheet tab is for editing and shows
    /// marks, and the preview tab lists the rows that would be saved. Only rows with a name that
    /// are not already in the catalogue are saved.
    /// </summary>
    public class FImportUslug : FBaseForm
    {
        private TortazoPanel panel1 = null;
        private TortazoButton butAnuluj = null;
        /// <summary>
        /// Starts disabled in InitializeComponent. DocumentLoaded enables it, and MarkErrors then
        /// disables it while any parsed cell has failed and enables it again once none fail.
        /// </summary>
        private TortazoButton butZaapl = null;
        private TortazoHeader header1 = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1 = null;
        private DevExpress.XtraEditors.LabelControl labelControl1 = null;
        private System.Windows.Forms.Panel panel2 = null;
        private DevExpress.XtraEditors.SimpleButton butPomoc = null;
        private DevExpress.XtraEditors.SimpleButton butWczytaj = null;
        /// <summary>
        /// Holds the preview grid page and the sheet page. Its SelectedPageChanged handler
        /// re-parses the sheet whenever the preview page is shown.
        /// </summary>
        private TabPane xtraTabControl1 = null;
        private TabNavigationPage navigationPage1 = null;
        private DevExpress.XtraGrid.GridControl gridControl1 = null;
        private TabNavigationPage navigationPage2 = null;
        private SpreadsheetControl spreadsheetControl1 = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Typed to CUslugaImportowana in the designer so the grid columns can bind. Each time the
        /// preview opens, its data source is replaced with the freshly parsed list.
        /// </summary>
        private System.Windows.Forms.BindingSource listBindingSource = null;

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1 = null;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1 = null;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2 = null;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3 = null;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4 = null;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5 = null;
        /// <summary>
        /// Unbound column whose text is supplied by gridView1_CustomUnboundColumnData from each
        /// row's VAT value.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6 = null;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7 = null;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8 = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2 = null;

        /// <summary>
        /// Normalised header keys, compared with the output of NormalizeHeader. MarkHeaders fills a
        /// header green when its key is listed here. Each key here also has a branch in ReadItems
        /// that copies the column into a field. Adding a key in one place but not the other makes
        /// the marks disagree with what is imported.
        /// </summary>
        private string[] knownHeaders =
        {
            r.a(-1386857086),
            r.a(-1386853094),
            r.a(-1386853112),
            r.a(-1386853083),
            r.a(-1386853034),
            r.a(-1386847875),
            r.a(-1386841078),
            r.a(-1386841037),
            r.a(-1386856939),
            r.a(-1386840854),
            r.a(-1386856919),
            r.a(-1386857023),
            r.a(-1386843896),
            r.a(-1386840172),
            r.a(-1386840975),
            r.a(-1386861155),
            r.a(-1386840359),
            r.a(-1386843693),
            r.a(-1386843713),
            r.a(-1386840304),
            r.a(-1386840226),
            r.a(-1386861175),
            r.a(-1386840375),
            r.a(-1386843675),
            r.a(-1386843664),
            r.a(-1386840288),
            r.a(-1386840436),
            r.a(-1386856848),
            r.a(-1386853051),
            r.a(-1386856853),
        };

        /// <summary>
        /// Null until GetServices first runs, then reused for the life of the dialog. Services
        /// saved by this dialog are not added to it.
        /// </summary>
        private List<CUsluga> services = null;

        // Was the spreadsheet loaded already?
        private bool spreadsheetLoaded = false;

        // Imported items
        private List<CUslugaImportowana> importedItems = null;

        public FImportUslug()
        {
            this.InitializeComponent();
            // Closing the window any other way reports Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // The dialog opens on the sheet tab, so nothing is parsed until a document is loaded.
            this.xtraTabControl1.SelectedPage = this.navigationPage2;
        }

        /// <summary>
        ///     Services in database, loaded once and cached.
        /// </summary>
        private List<CUsluga> GetServices()
        {
            // The list is loaded once per dialog and reused for every duplicate check.
            if (this.services == null)
            {
                // The navigator is disposed as soon as the rows are converted. Only the converted
                // list is kept.
                using (var bdUslugi = new NavBDUslugi())
                {
                    // Making the page as large as possible lets FirstPage return every service at
                    // once.
                    bdUslugi.PageSize = Int32.MaxValue;
                    // Each data row of the single page is turned into a CUsluga, so the cache
                    // holds one object per stored service.
                    this.services = bdUslugi.FirstPage().Rows.Cast<System.Data.DataRow>().Select(CUsluga.UtworzDokument).ToList();
                }
            }
            return this.services;
        }

        private void butAnuluj_Click(System.Object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void butPomoc_Click(System.Object sender, System.EventArgs e)
        {
            // Opens the help site. The second argument is passed as null.
            GlobalHelper.OpenSite(r.a(-1386847551), null);
        }

        private void butWczytaj_Click(System.Object sender, System.EventArgs e)
        {
            // The parameterless overload lets the user pick a file. When a file loads,
            // DocumentLoaded does the cleanup and marking.
            this.spreadsheetControl1.LoadDocument();
        }

        private void butZaapl_Click(object sender, System.EventArgs e)
        {
            // This reuses the list from the last preview. The sheet is only parsed here if the
            // preview was never opened since the document loaded.
            if (this.importedItems == null)
            {
                var cells = new List<Cell>();
                // ReadItems already applies IsNewItem, so this list holds only named rows not yet
                // in the database.
                this.importedItems = this.ReadItems(out cells);
            }
            // With nothing new to import, the dialog closes as Cancel and nothing is written.
            if ((this.importedItems?.Count ?? 0) > 0)
            {
                try
                {
                    using (var nav = new NavBDUslugi())
                    {
                        // Rows are added to an empty data set taken from the navigator, so each
                        // one has the table's columns and is in the Added state when UpdateData
                        // runs.
                        var ds = nav.GetEmptyDataSet();
                        var dt = ds.Tables[0];
                        foreach (var tmp in this.importedItems)
                        {
                            var row = dt.NewRow();
                            // Every imported row gets a freshly generated Guid, so two identical
                            // sheet rows still become two distinct records.
                            row[r.a(-1386853003)] = System.Guid.NewGuid();
                            // Text is cut to at most the given length. For example, a
                            // 1200-character name keeps its first 1000 characters.
                            row[r.a(-1386857086)] = StringHelper.TakeAtMost(tmp.Nazwa, 1000);
                            row[r.a(-1386847875)] = StringHelper.TakeAtMost(tmp.Kod, 100);
                            row[r.a(-1386856939)] = StringHelper.TakeAtMost(tmp.Jednostka, 50);
                            row[r.a(-1386857023)] = StringHelper.TakeAtMost(tmp.Grupa, 100);
                            row[r.a(-1386856919)] = StringHelper.TakeAtMost(tmp.KodPKWiU, 20);
                            // Prices and VAT are copied as parsed. Unlike the text fields, they
                            // are not shortened.
                            row[r.a(-1386857074)] = tmp.CenaNetto;
                            row[r.a(-1386860073)] = tmp.CenaBrutto;
                            row[r.a(-1386856853)] = tmp.LiczOdCenBrutto;
                            row[r.a(-1386856848)] = tmp.VAT;
                            row[r.a(-1386840172)] = tmp.TerminWaznosci.ToNullableDatabase();
                            row[r.a(-1386860124)] = 0;
                            row[r.a(-1386853024)] = 1;
                            dt.Rows.Add(row);
                        }
                        // All rows are saved in one call. If it throws, the exception is handled
                        // and the dialog stays open.
                        nav.UpdateData(ds);
                    }
                    // Reached only when UpdateData returned without throwing, so OK means the rows
                    // were saved.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                catch (System.Exception ex)
                {
                    ErrorHelper.HandleException(ex);
                }
            }
            else
            {
                // Closing here saves nothing, even if the sheet had rows, because all of them were
                // nameless or duplicates.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }

        private void spreadsheetControl1_CellValueChanged(object sender, SpreadsheetCellEventArgs e)
        {
            // Edits spanning several cells, such as a paste or fill, skip re-marking. Only
            // single-cell edits refresh the marks.
            foreach (var range in this.spreadsheetControl1.ActiveWorksheet.GetSelectedRanges())
            {
                if (range.RowCount > 1 || range.ColumnCount > 1)
                {
                    return;
                }
            }
            // MarkHeaders must run first. It replaces the label text, and MarkErrors appends to
            // it. In the other order the error or count message would be overwritten.
            this.MarkHeaders();
            // MarkErrors parses the whole sheet again through ReadItems. On the first parse this
            // also loads the service cache from the database.
            this.MarkErrors();
        }

        private void spreadsheetControl1_DocumentLoaded(object sender, System.EventArgs e)
        {
            // The first row holds the headers and stays visible while scrolling.
            this.spreadsheetControl1.ActiveWorksheet.FreezeRows(0);
            // Remove formatting from existing cells
            var range = this.spreadsheetControl1.ActiveWorksheet.GetUsedRange();
            // Old fills are removed so that only the green, coral and pink marks set by this
            // dialog remain.
            range.ClearFormats();
            range.ClearHyperlinks();
            range.ClearOutline(true, true);
            // Width capping runs before marking. The clearing above resets formats, not column
            // widths.
            this.LimitColumnWidths();
            this.MarkHeaders();
            this.MarkErrors();
            // A new document invalidates any list parsed from the previous one.
            this.importedItems = null;
            // Until this flag is set, switching to the preview tab does nothing, so an empty
            // control is never parsed.
            this.spreadsheetLoaded = true;
            // Enabled here, but MarkErrors has already run and set it according to the parse
            // errors. This line then overrides that result, and the next single-cell edit
            // reapplies it.
            this.butZaapl.Enabled = true;
            this.xtraTabControl1.SelectedPage = this.navigationPage2;
        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The VAT column is unbound, and its text comes from the row's VAT value.
            if (e.Column == this.gridColumn6 && e.IsGetData)
            {
                if (e.Row is CUslugaImportowana tmpRow)
                {
                    e.Value = StawkiVATHelper.ToActualString(tmpRow.VAT);
                }
                return;
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            // Before a document is loaded there is nothing to parse.
            if (!this.spreadsheetLoaded)
                return;
            // navigationPage1 holds the preview grid. Leaving it for the sheet tab does not parse.
            if (e.Page == this.navigationPage1)
            {
                var cells = new List<Cell>();
                // The sheet is parsed again each time the preview opens, so edits made on the
                // sheet tab show up.
                this.importedItems = this.ReadItems(out cells);
                // Rebinding to the new list shows the current parse result. Unlike apply, the
                // preview is never served from an older list.
                this.listBindingSource.DataSource = this.importedItems;
                // Column widths are refitted to the new content, since ColumnAutoWidth is off in
                // the designer.
                this.gridView1.BestFitColumns();
            }
        }

        private void LimitColumnWidths()
        {
            // Resize large columns
            int last = this.spreadsheetControl1.ActiveWorksheet.Columns.LastUsedIndex;
            // The loop is inclusive, so with LastUsedIndex 4 it checks columns 0 through 4.
            for (var i = 0; i <= last; i++)
            {
                // Wide columns are capped at 180 pixels. For example, 250 becomes 180, and 120 is
                // left unchanged.
                if (this.spreadsheetControl1.ActiveWorksheet.Columns[i].WidthInPixels > 180)
                    this.spreadsheetControl1.ActiveWorksheet.Columns[i].WidthInPixels = 180;
            }
        }

        /// <summary>
        /// Uppercases the text, deletes five substrings and replaces two others, leaving a form
        /// that ToDecimal can read. Uppercasing first means the removed text matches whatever case
        /// the user typed.
        /// </summary>
        private string NormalizeNumber(string value)
        {
            return value.ToUpperInvariant().Replace(r.a(-1386867377), String.Empty).Replace(r.a(-1386845031), String.Empty)
                .Replace(r.a(-1386843263), String.Empty).Replace(r.a(-1386843252), String.Empty)
                .Replace(r.a(-1386843206), String.Empty).Replace(r.a(-1386843232), r.a(-1386843223))
                .Replace(r.a(-1386843178), r.a(-1386843169));
        }

        private bool ExistsInDatabase(CUslugaImportowana item)
        {
            // A duplicate is a match on both name and unit, compared case-insensitively.
            // "Repair"/"h" matches "REPAIR"/"H", but "Repair"/"day" counts as new. Rows repeated
            // within the sheet are each compared only with the database, so every copy is kept.
            return this.GetServices().Any(u => String.Compare(u.Nazwa, item.Nazwa, System.StringComparison.InvariantCultureIgnoreCase)==0
                                      && String.Compare(u.Jednostka, item.Jednostka, System.StringComparison.InvariantCultureIgnoreCase) == 0);
        }

        private string NormalizeHeader(string header)
        {
            // Blank or null headers become an empty string, so the call below never runs on null.
            if (String.IsNullOrWhiteSpace(header))
            {
                return string.Empty;
            }
            // Uppercasing and stripping make headers that differ only in case or in the stripped
            // characters map to the same key. MarkHeaders and ReadItems both use this, so both
            // recognise the same columns.
            return header.ToUpperInvariant().Replace(r.a(-1386867377), String.Empty).Replace(r.a(-1386847517), String.Empty)
                .Replace(r.a(-1386847509), String.Empty).Replace(r.a(-1386847725), String.Empty);
        }

        /// <summary>
        /// Builds one item per data row by mapping each column's normalised header to a field, and
        /// reports cells that fail to convert through errors. For example, with the used range
        /// starting at row 0 and the last used row 3, rows 1 to 3 become three items before
        /// filtering. A row with no recognised name column keeps a null name and is dropped by
        /// IsNewItem.
        /// </summary>
        private List<CUslugaImportowana> ReadItems(out List<Cell> errors)
        {
            // A fresh list on every call, so errors from an earlier parse never carry over.
            errors = new List<Cell>();
            // The used range gives the top-left corner. The last used row and column indexes give
            // the far edge of the loops.
            var ur = this.spreadsheetControl1.ActiveWorksheet.GetUsedRange();
            var lci = this.spreadsheetControl1.ActiveWorksheet.Columns.LastUsedIndex;
            var lri = this.spreadsheetControl1.ActiveWorksheet.Rows.LastUsedIndex;
            var items = new List<CUslugaImportowana>();
            // first row is header
            for (var i = ur.TopRowIndex + 1; i <= lri; i++)
            {
                var tmp = new CUslugaImportowana();
                // Columns are read left to right. If two columns map to the same field, the
                // rightmost non-failing value wins.
                for (var j = ur.LeftColumnIndex; j <= lci; j++)
                {
                    var current = this.spreadsheetControl1.ActiveWorksheet.Cells[i, j];
                    // Cell values are turned into text and trimmed before any conversion, so
                    // numeric and date cells go through the same string parsing as typed text.
                    var currentValue = current.Value.ToString().Trim();
                    // TextValue is null for header cells that do not hold text. NormalizeHeader
                    // turns that into an empty string.
                    var headerValue = this.spreadsheetControl1.ActiveWorksheet.Cells[ur.TopRowIndex, j].Value.TextValue;
                    var processedHeader = this.NormalizeHeader(headerValue);
                    // These keys must match knownHeaders. Otherwise a column is highlighted as
                    // unknown but still read, or highlighted as known but ignored.
                    if (processedHeader == r.a(-1386857086)
                        || processedHeader == r.a(-1386853094)
                        || processedHeader == r.a(-1386853112)
                        || processedHeader == r.a(-1386853083)
                        || processedHeader == r.a(-1386853034))
                    {
                        tmp.Nazwa = currentValue;
                    }
                    else if (processedHeader == r.a(-1386847875))
                    {
                        tmp.Kod = currentValue;
                    }
                    else if (processedHeader == r.a(-1386841078)
                        || processedHeader == r.a(-1386841037)
                        || processedHeader == r.a(-1386856939))
                    {
                        tmp.Jednostka = currentValue;
                    }
                    else if (processedHeader == r.a(-1386840854)
                        || processedHeader == r.a(-1386856919))
                    {
                        tmp.KodPKWiU = currentValue;
                    }
                    else if (processedHeader == r.a(-1386857023)
                        || processedHeader == r.a(-1386843896))
                    {
                        tmp.Grupa = currentValue;
                    }
                    else if (processedHeader == r.a(-1386840172)
                        || processedHeader == r.a(-1386840975))
                    {
                        try
                        {
                            // If parsing fails, the field keeps its default and the cell is
                            // reported. The row is still returned.
                            tmp.TerminWaznosci = currentValue.ToNullableDateTime();
                        }
                        catch
                        {
                            errors.Add(current);
                        }
                    }
                    else if (processedHeader == r.a(-1386861155)
                        || processedHeader == r.a(-1386840359)
                        || processedHeader == r.a(-1386843693)
                        || processedHeader == r.a(-1386843713)
                        || processedHeader == r.a(-1386840304)
                        || processedHeader == r.a(-1386840226))
                    {
                        try
                        {
                            // The price is normalised first. Any exception from the conversion is
                            // caught below and only marks the cell.
                            tmp.CenaNetto = this.NormalizeNumber(currentValue).ToDecimal(decimal.Zero, 2);
                        }
                        catch
                        {
                            errors.Add(current);
                        }
                    }
                    else if (processedHeader == r.a(-1386861175)
                        || processedHeader == r.a(-1386840375)
                        || processedHeader == r.a(-1386843675)
                        || processedHeader == r.a(-1386843664)
                        || processedHeader == r.a(-1386840288)
                        || processedHeader == r.a(-1386840436))
                    {
                        try
                        {
                            tmp.CenaBrutto = this.NormalizeNumber(currentValue).ToDecimal(decimal.Zero, 2);
                        }
                        catch
                        {
                            errors.Add(current);
                        }
                    }
                    else if (processedHeader == r.a(-1386856848)
                        || processedHeader == r.a(-1386853051))
                    {
                        try
                        {
                            // VAT is stored as an int after ParseVat strips its text.
                            tmp.VAT = this.ParseVat(currentValue);
                        }
                        catch
                        {
                            errors.Add(current);
                        }
                    }
                    else if (processedHeader == r.a(-1386856853))
                    {
                        try
                        {
                            // A value that fails to convert marks the cell instead of silently
                            // becoming false.
                            tmp.LiczOdCenBrutto = currentValue.ToBool(false);
                        }
                        catch
                        {
                            errors.Add(current);
                        }
                    }
                }
                // Every row is added here, including empty ones. Empty rows are removed only by
                // the final filter.
                items.Add(tmp);
            }
            // This filter runs after the errors are collected. A cell that fails to parse is
            // reported even when its row is dropped here, so a bad cell in a duplicate row still
            // blocks saving.
            return items.Where(this.IsNewItem).ToList();
        }

        private int ParseVat(string value)
        {
            // Anything that still fails to convert after stripping throws. ReadItems catches that
            // and marks the cell.
            return value.Replace(r.a(-1386867377), String.Empty).Replace(r.a(-1386847717), String.Empty)
                .Replace(r.a(-1386847741), String.Empty).Replace(r.a(-1386847736), String.Empty).ToInt();
        }

        private void MarkErrors()
        {
            var cells = new List<Cell>();
            var items = this.ReadItems(out cells);
            var lci = this.spreadsheetControl1.ActiveWorksheet.Columns.LastUsedIndex;
            var lri = this.spreadsheetControl1.ActiveWorksheet.Rows.LastUsedIndex;
            // The heading of the last used column is combined with the last row number to build
            // the address whose formatting is cleared.
            var letter = this.spreadsheetControl1.ActiveWorksheet.Columns[lci].Heading;
            // Batching the changes redraws the sheet once instead of once per cell.
            this.spreadsheetControl1.BeginUpdate();
            // lri is zero-based, so lri + 1 is the row number as shown in the sheet.
            this.spreadsheetControl1.ActiveWorksheet.Range[string.Format(r.a(-1386843951), letter, lri + 1)].ClearFormats();
            // Any cell that failed to parse disables saving until the sheet is corrected.
            if (cells.Count() > 0)
            {
                // Appended, so the header message set by MarkHeaders stays in front.
                this.labelControl1.Text += r.a(-1386843967);
                foreach (var cell in cells)
                {
                    // Pink marks stay until the next clearing. Without that, a corrected cell
                    // keeps its fill even though it now parses.
                    cell.FillColor = System.Drawing.Color.LightPink;
                }
                this.butZaapl.Enabled = false;
            }
            else
            {
                // The count covers only rows that passed IsNewItem, not every data row.
                this.labelControl1.Text += String.Format(r.a(-1386853229), items.Count);
                this.butZaapl.Enabled = true;
            }
            // Pairs with BeginUpdate above. Both branches reach it, so the control is always
            // released.
            this.spreadsheetControl1.EndUpdate();
        }

        private void MarkHeaders()
        {
            // fp records at least one known header and fn at least one unknown header. Together
            // they choose one of four label texts.
            var fp = false;
            var fn = false;
            this.spreadsheetControl1.BeginUpdate();
            var lci = this.spreadsheetControl1.ActiveWorksheet.Columns.LastUsedIndex;
            // Headers are always taken from the sheet's first row.
            var fr = this.spreadsheetControl1.ActiveWorksheet.Rows[0];

            for (var i = 0; i <= lci; i++)
            {
                // Headers are read from the sheet's first row and normalised the same way as in
                // ReadItems.
                if (this.knownHeaders.Any(header => header == this.NormalizeHeader(fr[i].Value.ToString())))
                {
                    fr[i].FillColor = System.Drawing.Color.LightGreen;
                    fp = true;
                }
                else
                {
                    fr[i].FillColor = System.Drawing.Color.LightCoral;
                    fn = true;
                }
            }
            // Updating ends before the label is set, because the label is not part of the
            // spreadsheet.
            this.spreadsheetControl1.EndUpdate();
            // The label distinguishes a mix of known and unknown headers, only known ones, only
            // unknown ones, or no columns at all.
            if (fp && fn)
            {
                this.labelControl1.Text = r.a(-1386847666);
                return;
            }

            if (fp)
            {
                this.labelControl1.Text = r.a(-1386846887);
                return;
            }

            if (fn)
            {
                this.labelControl1.Text = r.a(-1386847016);
                return;
            }

            // Reached only when the loop marked nothing, meaning no column was marked at all.
            this.labelControl1.Text = r.a(-1386847165);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the binding source, so disposing it releases that too.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers for the buttons, the tab change, the grid's
        /// unbound column and the spreadsheet's load and edit events. The apply button is created
        /// disabled here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FImportUslug));
            this.panel1 = new TortazoPanel();
            this.butAnuluj = new TortazoButton();
            this.butZaapl = new TortazoButton();
            this.header1 = new TortazoHeader();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butPomoc = new DevExpress.XtraEditors.SimpleButton();
            this.butWczytaj = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new TabPane();
            this.navigationPage1 = new TabNavigationPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.listBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.navigationPage2 = new TabNavigationPage();
            this.spreadsheetControl1 = new SpreadsheetControl();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.xtraTabControl1.SuspendLayout();
            this.navigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.navigationPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.butAnuluj);
            this.panel1.Controls.Add(this.butZaapl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 721);
            this.panel1.Name = r.a(-1386846588);
            this.panel1.Size = new System.Drawing.Size(1084, 40);
            this.panel1.TabIndex = 5;
            // 
            // butAnuluj
            // 
            this.butAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butAnuluj.Location = new System.Drawing.Point(997, 3);
            this.butAnuluj.Name = r.a(-1386846540);
            this.butAnuluj.Size = new System.Drawing.Size(75, 25);
            this.butAnuluj.TabIndex = 1;
            this.butAnuluj.Text = r.a(-1386858083);
            this.butAnuluj.Click += new System.EventHandler(this.butAnuluj_Click);
            // 
            // butZaapl
            // 
            this.butZaapl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butZaapl.Enabled = false;
            this.butZaapl.Location = new System.Drawing.Point(916, 3);
            this.butZaapl.Name = r.a(-1386844969);
            this.butZaapl.Size = new System.Drawing.Size(75, 25);
            this.butZaapl.TabIndex = 0;
            this.butZaapl.Text = r.a(-1386863004);
            this.butZaapl.Click += new System.EventHandler(this.butZaapl_Click);
            // 
            // header1
            // 
            this.header1.Dock = System.Windows.Forms.DockStyle.Top;
            this.header1.Location = new System.Drawing.Point(0, 0);
            this.header1.Name = r.a(-1386860787);
            this.header1.Size = new System.Drawing.Size(1084, 84);
            this.header1.TabIndex = 7;
            this.header1.Text = r.a(-1386853168);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 84);
            this.labelControl1.Name = r.a(-1386864442);
            this.labelControl1.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.labelControl1.Size = new System.Drawing.Size(1084, 25);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = r.a(-1386853121);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butPomoc);
            this.panel2.Controls.Add(this.butWczytaj);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 109);
            this.panel2.Name = r.a(-1386864427);
            this.panel2.Size = new System.Drawing.Size(1084, 54);
            this.panel2.TabIndex = 26;
            // 
            // butPomoc
            // 
            this.butPomoc.Image = ((System.Drawing.Image)(resources.GetObject(r.a(-1386865580))));
            this.butPomoc.Location = new System.Drawing.Point(132, 6);
            this.butPomoc.Name = r.a(-1386866228);
            this.butPomoc.Size = new System.Drawing.Size(120, 40);
            this.butPomoc.TabIndex = 2;
            this.butPomoc.Text = r.a(-1386846313);
            this.butPomoc.Click += new System.EventHandler(this.butPomoc_Click);
            // 
            // butWczytaj
            // 
            this.butWczytaj.Image = ((System.Drawing.Image)(resources.GetObject(r.a(-1386846288))));
            this.butWczytaj.Location = new System.Drawing.Point(6, 6);
            this.butWczytaj.Name = r.a(-1386846300);
            this.butWczytaj.Size = new System.Drawing.Size(120, 40);
            this.butWczytaj.TabIndex = 1;
            this.butWczytaj.Text = r.a(-1386846250);
            this.butWczytaj.Click += new System.EventHandler(this.butWczytaj_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Controls.Add(this.navigationPage1);
            this.xtraTabControl1.Controls.Add(this.navigationPage2);
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 163);
            this.xtraTabControl1.Name = r.a(-1386846556);
            this.xtraTabControl1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Text;
            this.xtraTabControl1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPage2,
            this.navigationPage1});
            this.xtraTabControl1.RegularSize = new System.Drawing.Size(1084, 558);
            this.xtraTabControl1.SelectedPage = this.navigationPage2;
            this.xtraTabControl1.SelectedPageIndex = 1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1084, 558);
            this.xtraTabControl1.TabIndex = 27;
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = r.a(-1386846505);
            this.navigationPage1.Controls.Add(this.gridControl1);
            this.navigationPage1.ImageUri.Uri = r.a(-1386846698);
            this.navigationPage1.Name = r.a(-1386846692);
            this.navigationPage1.PageText = r.a(-1386846505);
            this.navigationPage1.Size = new System.Drawing.Size(1066, 513);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.listBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = r.a(-1386863868);
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gridControl1.Size = new System.Drawing.Size(1066, 513);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(BaseClasses.Database.CUslugaImportowana);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = r.a(-1386846712);
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = r.a(-1386863977);
            this.gridColumn1.Name = r.a(-1386843099);
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = r.a(-1386859670);
            this.gridColumn2.Name = r.a(-1386841210);
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = r.a(-1386868513);
            this.gridColumn3.Name = r.a(-1386843040);
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = r.a(-1386853250);
            this.gridColumn4.FieldName = r.a(-1386853250);
            this.gridColumn4.Name = r.a(-1386853270);
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = r.a(-1386863926);
            this.gridColumn5.DisplayFormat.FormatString = r.a(-1386864349);
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = r.a(-1386852459);
            this.gridColumn5.Name = r.a(-1386852475);
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = r.a(-1386856848);
            this.gridColumn6.FieldName = r.a(-1386852424);
            this.gridColumn6.Name = r.a(-1386852439);
            this.gridColumn6.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = r.a(-1386864005);
            this.gridColumn7.DisplayFormat.FormatString = r.a(-1386864349);
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = r.a(-1386852390);
            this.gridColumn7.Name = r.a(-1386852405);
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = r.a(-1386852353);
            this.gridColumn8.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn8.FieldName = r.a(-1386853982);
            this.gridColumn8.Name = r.a(-1386853932);
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = r.a(-1386852592);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = r.a(-1386859935);
            // 
            // navigationPage2
            // 
            this.navigationPage2.Caption = r.a(-1386841575);
            this.navigationPage2.Controls.Add(this.spreadsheetControl1);
            this.navigationPage2.ImageUri.Uri = r.a(-1386846698);
            this.navigationPage2.Name = r.a(-1386841549);
            this.navigationPage2.PageText = r.a(-1386841575);
            this.navigationPage2.Size = new System.Drawing.Size(1066, 513);
            // 
            // spreadsheetControl1
            // 
            this.spreadsheetControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControl1.Location = new System.Drawing.Point(0, 0);
            this.spreadsheetControl1.Name = r.a(-1386846268);
            this.spreadsheetControl1.Options.TabSelector.Visibility = DevExpress.XtraSpreadsheet.SpreadsheetElementVisibility.Hidden;
            this.spreadsheetControl1.Size = new System.Drawing.Size(1066, 513);
            this.spreadsheetControl1.TabIndex = 4;
            this.spreadsheetControl1.DocumentLoaded += new System.EventHandler(this.spreadsheetControl1_DocumentLoaded);
            this.spreadsheetControl1.CellValueChanged += new DevExpress.XtraSpreadsheet.CellValueChangedEventHandler(this.spreadsheetControl1_CellValueChanged);
            // 
            // FImportUslug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 761);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.header1);
            this.Controls.Add(this.panel1);
            this.Name = r.a(-1386852557);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = r.a(-1386853168);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.navigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.navigationPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Used as the filter at the end of ReadItems, so importedItems and the count shown by
        /// MarkErrors only ever include rows that pass it.
        /// </summary>
        private bool IsNewItem(CUslugaImportowana item)
        {
            // The name is checked first, so the database is not queried for nameless rows. The
            // first query loads the service cache.
            return !String.IsNullOrWhiteSpace(item.Nazwa) && !this.ExistsInDatabase(item);
        }
    }
}
