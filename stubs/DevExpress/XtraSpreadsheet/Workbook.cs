// Stands in for DevExpress.Spreadsheet (Workbook, Worksheet, Range, Cell, CellValue): an in-memory workbook read from and written to CSV, text and plain XLSX.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat { Undefined, Xlsx, Xls, Xlsm, Csv, Text }
    public enum SpreadsheetHorizontalAlignment { General, Left, Center, Right, Fill, Justify, CenterContinuous, Distributed }
    public enum WorksheetVisibilityType { Visible, Hidden, VeryHidden }
    public enum BorderLineStyle { None, Thin, Medium, Dashed, Dotted, Thick, Double, Hair }

    public class Border
    {
        public Color Color { get; set; }
        public BorderLineStyle LineStyle { get; set; }
    }

    public class Borders
    {
        public Border TopBorder { get; } = new Border();
        public Border BottomBorder { get; } = new Border();
        public Border LeftBorder { get; } = new Border();
        public Border RightBorder { get; } = new Border();
    }

    /// <summary>A copy of a range's formatting, changed and then applied with EndUpdateFormatting.</summary>
    public class Formatting
    {
        public Borders Borders { get; } = new Borders();
        public Color FillColor { get; set; }
        public string NumberFormat { get; set; }
    }

    public class SpreadsheetFont
    {
        private readonly Range range;
        internal SpreadsheetFont(Range range) { this.range = range; }
        public bool Bold { get => range.Sheet.Data(range.TopRowIndex, range.LeftColumnIndex)?.Bold ?? false; set => range.Each(d => d.Bold = value); }
        public Color Color { get => range.Sheet.Data(range.TopRowIndex, range.LeftColumnIndex)?.FontColor ?? Color.Empty; set => range.Each(d => d.FontColor = value); }
    }

    /// <summary>A cell's value: empty, text, number, date or boolean.</summary>
    public class CellValue
    {
        private readonly object value;
        private CellValue(object value) { this.value = value; }
        public static readonly CellValue Empty = new CellValue(null);
        public static CellValue FromObject(object value) => value == null || value is DBNull ? Empty : new CellValue(value is IConvertible c && !(value is string) && !(value is bool) && !(value is DateTime) ? c.ToDouble(CultureInfo.InvariantCulture) : value);
        public bool IsEmpty => value == null;
        public bool IsText => value is string;
        public bool IsNumeric => value is double;
        public bool IsBoolean => value is bool;
        public bool IsDateTime => value is DateTime;
        public string TextValue => value as string;
        public double NumericValue => value is double d ? d : 0;
        public bool BooleanValue => value is bool b && b;
        public DateTime DateTimeValue => value is DateTime d ? d : value is double n ? DateTime.FromOADate(n) : DateTime.MinValue;
        public override string ToString() => value is double d ? d.ToString(CultureInfo.CurrentCulture) : value is DateTime t ? t.ToString(CultureInfo.CurrentCulture) : value?.ToString() ?? "";
        public override bool Equals(object obj) => obj is CellValue v && Equals(v.value, value);
        public override int GetHashCode() => value?.GetHashCode() ?? 0;
        public static implicit operator CellValue(string v) => string.IsNullOrEmpty(v) ? Empty : new CellValue(v);
        public static implicit operator CellValue(double v) => new CellValue(v);
        public static implicit operator CellValue(int v) => new CellValue((double)v);
        public static implicit operator CellValue(decimal v) => new CellValue((double)v);
        public static implicit operator CellValue(DateTime v) => new CellValue(v);
        public static implicit operator CellValue(bool v) => new CellValue(v);
        internal object Raw => value;
    }

    internal class CellData
    {
        public CellValue Value = CellValue.Empty;
        public Color FillColor = Color.Empty;
        public string NumberFormat = "";
        public SpreadsheetHorizontalAlignment Horizontal;
        public string Formula;
        public bool Bold;
        public Color FontColor = Color.Empty;
        public Borders Borders;
        public bool HasFormat => !FillColor.IsEmpty || NumberFormat.Length > 0 || Horizontal != SpreadsheetHorizontalAlignment.General;
    }

    public class Alignment
    {
        private readonly Range range;
        internal Alignment(Range range) { this.range = range; }
        public SpreadsheetHorizontalAlignment Horizontal
        {
            get => range.Sheet.Data(range.TopRowIndex, range.LeftColumnIndex)?.Horizontal ?? SpreadsheetHorizontalAlignment.General;
            set => range.Each(d => d.Horizontal = value);
        }
    }

    /// <summary>A rectangle of cells of one worksheet.</summary>
    public class Range : IEnumerable<Cell>
    {
        internal Range(Worksheet sheet, int top, int left, int bottom, int right)
        {
            Sheet = sheet; TopRowIndex = top; LeftColumnIndex = left; BottomRowIndex = bottom; RightColumnIndex = right;
        }
        internal Worksheet Sheet { get; }
        public Worksheet Worksheet => Sheet;
        public int TopRowIndex { get; }
        public int LeftColumnIndex { get; }
        public int BottomRowIndex { get; }
        public int RightColumnIndex { get; }
        public int RowCount => BottomRowIndex - TopRowIndex + 1;
        public int ColumnCount => RightColumnIndex - LeftColumnIndex + 1;
        public CellValue Value { get => Sheet.Data(TopRowIndex, LeftColumnIndex)?.Value ?? CellValue.Empty; set => Each(d => d.Value = value ?? CellValue.Empty); }
        public Color FillColor { get => Sheet.Data(TopRowIndex, LeftColumnIndex)?.FillColor ?? Color.Empty; set => Each(d => d.FillColor = value); }
        public string NumberFormat { get => Sheet.Data(TopRowIndex, LeftColumnIndex)?.NumberFormat ?? ""; set => Each(d => d.NumberFormat = value ?? ""); }
        public Alignment Alignment => new Alignment(this);
        public SpreadsheetFont Font => new SpreadsheetFont(this);
        public string Formula { get => Sheet.Data(TopRowIndex, LeftColumnIndex)?.Formula ?? ""; set => Each(d => { d.Formula = value; d.Value = CellValue.Empty; }); }
        public Formatting BeginUpdateFormatting() => new Formatting { FillColor = FillColor, NumberFormat = NumberFormat };
        public void EndUpdateFormatting(Formatting formatting) => Each(d => { d.Borders = formatting.Borders; d.FillColor = formatting.FillColor; d.NumberFormat = formatting.NumberFormat ?? ""; });
        public void SetValue(object value) => Value = CellValue.FromObject(value);
        public void ClearFormats() => Each(d => { d.FillColor = Color.Empty; d.NumberFormat = ""; d.Horizontal = SpreadsheetHorizontalAlignment.General; d.Bold = false; d.FontColor = Color.Empty; d.Borders = null; }, false);
        public void ClearContents() => Each(d => d.Value = CellValue.Empty, false);
        public void ClearHyperlinks() { }
        public void ClearOutline(bool rows, bool columns) { }
        public string GetReferenceA1() => Worksheet.Reference(TopRowIndex, LeftColumnIndex) + (RowCount * ColumnCount > 1 ? ":" + Worksheet.Reference(BottomRowIndex, RightColumnIndex) : "");
        public Cell this[int row, int column] => Sheet.Cells[TopRowIndex + row, LeftColumnIndex + column];
        public Cell this[int index] => this[index / ColumnCount, index % ColumnCount];

        internal void Each(Action<CellData> action, bool create = true)
        {
            for (int r = TopRowIndex; r <= BottomRowIndex; r++)
                for (int c = LeftColumnIndex; c <= RightColumnIndex; c++)
                {
                    var d = create ? Sheet.Data(r, c, true) : Sheet.Data(r, c);
                    if (d != null) action(d);
                }
            Sheet.Changed();
        }

        public IEnumerator<Cell> GetEnumerator()
        {
            for (int r = TopRowIndex; r <= BottomRowIndex; r++)
                for (int c = LeftColumnIndex; c <= RightColumnIndex; c++) yield return Sheet.Cells[r, c];
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Cell : Range
    {
        internal Cell(Worksheet sheet, int row, int column) : base(sheet, row, column, row, column) { }
        public int RowIndex => TopRowIndex;
        public int ColumnIndex => LeftColumnIndex;
        public override bool Equals(object obj) => obj is Cell c && c.Sheet == Sheet && c.RowIndex == RowIndex && c.ColumnIndex == ColumnIndex;
        public override int GetHashCode() => RowIndex * 16384 + ColumnIndex;
    }

    public class CellCollection
    {
        private readonly Worksheet sheet;
        internal CellCollection(Worksheet sheet) { this.sheet = sheet; }
        public Cell this[int row, int column] => new Cell(sheet, row, column);
        public Cell this[string reference] { get { var (r, c) = Worksheet.Parse(reference); return new Cell(sheet, r, c); } }
    }

    public class RangeProvider
    {
        private readonly Worksheet sheet;
        internal RangeProvider(Worksheet sheet) { this.sheet = sheet; }
        public Range this[string reference]
        {
            get
            {
                var parts = reference.Split(':');
                var (r1, c1) = Worksheet.Parse(parts[0]);
                var (r2, c2) = parts.Length > 1 ? Worksheet.Parse(parts[1]) : (r1, c1);
                return new Range(sheet, Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2));
            }
        }
        public Range FromLTRB(int left, int top, int right, int bottom) => new Range(sheet, top, left, bottom, right);
    }

    public class Row : Range
    {
        internal Row(Worksheet sheet, int index) : base(sheet, index, 0, index, 16383) { }
        public int Index => TopRowIndex;
        public new Cell this[int column] => Sheet.Cells[Index, column];
    }

    public class Column : Range
    {
        internal Column(Worksheet sheet, int index) : base(sheet, 0, index, 1048575, index) { }
        public int Index => LeftColumnIndex;
        public string Heading => Worksheet.ColumnName(Index);
        public int WidthInPixels { get => Sheet.Widths.TryGetValue(Index, out var w) ? w : 64; set { Sheet.Widths[Index] = value; Sheet.Changed(); } }

        /// <summary>Widens the column to its longest text, about seven pixels a character.</summary>
        public void AutoFit() => WidthInPixels = Math.Max(64, 7 * Sheet.Cells_.Where(p => p.Key.Item2 == Index).Select(p => p.Value.Value.ToString().Length).DefaultIfEmpty(0).Max() + 10);
    }

    public class RowCollection
    {
        private readonly Worksheet sheet;
        internal RowCollection(Worksheet sheet) { this.sheet = sheet; }
        public Row this[int index] => new Row(sheet, index);
        public int LastUsedIndex => sheet.Cells_.Where(p => !p.Value.Value.IsEmpty).Select(p => p.Key.Item1).DefaultIfEmpty(0).Max();
    }

    public class ColumnCollection
    {
        private readonly Worksheet sheet;
        internal ColumnCollection(Worksheet sheet) { this.sheet = sheet; }
        public Column this[int index] => new Column(sheet, index);
        public Column this[string heading] => new Column(sheet, Worksheet.Parse(heading + "1").Item2);
        public int LastUsedIndex => sheet.Cells_.Where(p => !p.Value.Value.IsEmpty).Select(p => p.Key.Item2).DefaultIfEmpty(0).Max();
    }

    /// <summary>One sheet: its cells by row and column, its column widths and frozen rows.</summary>
    public class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, CellData> Cells_ = new Dictionary<Tuple<int, int>, CellData>();
        internal readonly Dictionary<int, int> Widths = new Dictionary<int, int>();
        internal readonly List<Range> Merged = new List<Range>();
        internal Action ChangedHandler;
        internal Func<IList<Range>> SelectionProvider;

        internal Worksheet(Workbook workbook, string name) { Workbook = workbook; Name = name; Cells = new CellCollection(this); Range = new RangeProvider(this); Rows = new RowCollection(this); Columns = new ColumnCollection(this); }

        public Workbook Workbook { get; }
        public string Name { get; set; }
        public int Index => Workbook.Worksheets.IndexOf(this);
        public CellCollection Cells { get; }
        public RangeProvider Range { get; }
        public RowCollection Rows { get; }
        public ColumnCollection Columns { get; }
        public WorksheetVisibilityType VisibilityType { get; set; }
        public bool Visible { get => VisibilityType == WorksheetVisibilityType.Visible; set => VisibilityType = value ? WorksheetVisibilityType.Visible : WorksheetVisibilityType.Hidden; }
        public int FrozenRows { get; private set; } = -1;
        public Cell this[int row, int column] => Cells[row, column];

        public Range GetUsedRange() => new Range(this, 0, 0, Rows.LastUsedIndex, Columns.LastUsedIndex);
        public IList<Range> GetSelectedRanges() => SelectionProvider?.Invoke() ?? new List<Range> { Cells[0, 0] };
        public void FreezeRows(int rowIndex) { FrozenRows = rowIndex; Changed(); }
        public void MergeCells(Range range) => Merged.Add(range);

        internal CellData Data(int row, int column, bool create = false)
        {
            var key = Tuple.Create(row, column);
            if (Cells_.TryGetValue(key, out var d) || !create) return d;
            return Cells_[key] = new CellData();
        }

        internal void Changed() { if (Workbook.UpdateCount == 0) ChangedHandler?.Invoke(); }

        internal static string ColumnName(int index)
        {
            var s = "";
            for (index++; index > 0; index = (index - 1) / 26) s = (char)('A' + (index - 1) % 26) + s;
            return s;
        }

        internal static string Reference(int row, int column) => ColumnName(column) + (row + 1);

        internal static (int, int) Parse(string reference)
        {
            reference = reference.Replace("$", "").Trim().ToUpperInvariant();
            int i = 0, column = 0;
            for (; i < reference.Length && char.IsLetter(reference[i]); i++) column = column * 26 + (reference[i] - 'A' + 1);
            return (int.Parse(reference.Substring(i), CultureInfo.InvariantCulture) - 1, column - 1);
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();
        private readonly Workbook workbook;
        internal WorksheetCollection(Workbook workbook) { this.workbook = workbook; }
        public int Count => sheets.Count;
        public Worksheet this[int index] => sheets[index];
        public Worksheet this[string name] => sheets.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        public Worksheet ActiveWorksheet { get => workbook.ActiveWorksheet; set => workbook.ActiveWorksheet = value; }
        public Worksheet Add() => Add("Sheet" + (sheets.Count + 1));
        public Worksheet Add(string name) { var s = new Worksheet(workbook, name); sheets.Add(s); return s; }
        public void RemoveAt(int index) { var s = sheets[index]; sheets.RemoveAt(index); if (workbook.ActiveWorksheet == s) workbook.ActiveWorksheet = sheets.FirstOrDefault(); }
        public void Remove(Worksheet sheet) => RemoveAt(sheets.IndexOf(sheet));
        public int IndexOf(Worksheet sheet) => sheets.IndexOf(sheet);
        internal void Clear() => sheets.Clear();
        public IEnumerator<Worksheet> GetEnumerator() => sheets.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        void SaveDocument(Stream stream, DocumentFormat format);
        bool LoadDocument(Stream stream, DocumentFormat format);
    }

    /// <summary>Sheets of cells with load and save in CSV, tab-separated text and XLSX (values only).</summary>
    public class Workbook : IWorkbook, IDisposable
    {
        private Worksheet active;
        public Workbook() { Worksheets = new WorksheetCollection(this); Worksheets.Add(); }

        public WorksheetCollection Worksheets { get; }
        public Worksheet ActiveWorksheet { get => active ?? Worksheets.FirstOrDefault(); set => active = value; }
        public Encoding CsvEncoding { get; set; } = Encoding.UTF8;
        public Encoding TextEncoding { get; set; } = Encoding.UTF8;
        internal int UpdateCount;

        public void BeginUpdate() => UpdateCount++;
        public void EndUpdate() { if (UpdateCount > 0) UpdateCount--; }
        public void Dispose() { }

        public bool LoadDocument(string fileName) => LoadDocument(fileName, FormatOf(fileName));
        public bool LoadDocument(string fileName, DocumentFormat format) { using (var s = File.OpenRead(fileName)) return LoadDocument(s, format); }
        public void SaveDocument(string fileName, DocumentFormat format) { using (var s = File.Create(fileName)) SaveDocument(s, format); }

        internal static DocumentFormat FormatOf(string fileName)
        {
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".csv": return DocumentFormat.Csv;
                case ".txt": return DocumentFormat.Text;
                case ".xls": return DocumentFormat.Xls;
                case ".xlsm": return DocumentFormat.Xlsm;
                default: return DocumentFormat.Xlsx;
            }
        }

        public bool LoadDocument(Stream stream, DocumentFormat format)
        {
            Worksheets.Clear();
            active = null;
            if (format == DocumentFormat.Csv || format == DocumentFormat.Text)
                LoadDelimited(Worksheets.Add(), stream, format == DocumentFormat.Csv ? ',' : '\t', format == DocumentFormat.Csv ? CsvEncoding : TextEncoding);
            else if (format == DocumentFormat.Xlsx || format == DocumentFormat.Xlsm)
                LoadXlsx(stream);
            else
                throw new NotSupportedException("The stand-in reads CSV, text and XLSX workbooks only.");
            if (Worksheets.Count == 0) Worksheets.Add();
            return true;
        }

        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            if (format == DocumentFormat.Csv || format == DocumentFormat.Text)
                SaveDelimited(ActiveWorksheet, stream, format == DocumentFormat.Csv ? ',' : '\t', format == DocumentFormat.Csv ? CsvEncoding : TextEncoding);
            else if (format == DocumentFormat.Xlsx || format == DocumentFormat.Xlsm)
                SaveXlsx(stream);
            else
                throw new NotSupportedException("The stand-in writes CSV, text and XLSX workbooks only.");
        }

        private static CellValue Guess(string text)
            => double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out var d) ? (CellValue)d : text;

        private static void LoadDelimited(Worksheet sheet, Stream stream, char separator, Encoding encoding)
        {
            var reader = new StreamReader(stream, encoding);
            int row = 0;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                var fields = new List<string>();
                var sb = new StringBuilder();
                bool quoted = false;
                for (int i = 0; i < line.Length || quoted; i++)
                {
                    if (i == line.Length) { line = reader.ReadLine(); if (line == null) break; sb.Append('\n'); i = -1; continue; }
                    char ch = line[i];
                    if (quoted) { if (ch == '"' && i + 1 < line.Length && line[i + 1] == '"') { sb.Append('"'); i++; } else if (ch == '"') quoted = false; else sb.Append(ch); }
                    else if (ch == '"') quoted = true;
                    else if (ch == separator) { fields.Add(sb.ToString()); sb.Clear(); }
                    else sb.Append(ch);
                }
                fields.Add(sb.ToString());
                for (int c = 0; c < fields.Count; c++) if (fields[c].Length > 0) sheet.Data(row, c, true).Value = Guess(fields[c]);
                row++;
            }
        }

        private static void SaveDelimited(Worksheet sheet, Stream stream, char separator, Encoding encoding)
        {
            var writer = new StreamWriter(stream, encoding);
            int rows = sheet.Rows.LastUsedIndex, columns = sheet.Columns.LastUsedIndex;
            for (int r = 0; r <= rows && sheet.Cells_.Count > 0; r++)
            {
                var fields = Enumerable.Range(0, columns + 1).Select(c => sheet.Data(r, c)?.Value.ToString() ?? "")
                    .Select(f => f.IndexOfAny(new[] { separator, '"', '\n' }) >= 0 ? "\"" + f.Replace("\"", "\"\"") + "\"" : f);
                writer.WriteLine(string.Join(separator.ToString(), fields));
            }
            writer.Flush();
        }

        private static readonly XNamespace Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private static readonly XNamespace RelNs = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private static readonly XNamespace PackageRel = "http://schemas.openxmlformats.org/package/2006/relationships";

        private void LoadXlsx(Stream stream)
        {
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Read, true))
            {
                XDocument Read(string path) { var e = zip.GetEntry(path); if (e == null) return null; using (var s = e.Open()) return XDocument.Load(s); }
                var shared = Read("xl/sharedStrings.xml")?.Root.Elements(Main + "si").Select(si => string.Concat(si.Descendants(Main + "t").Select(t => t.Value))).ToList() ?? new List<string>();
                var rels = Read("xl/_rels/workbook.xml.rels")?.Root.Elements(PackageRel + "Relationship").ToDictionary(r => (string)r.Attribute("Id"), r => (string)r.Attribute("Target")) ?? new Dictionary<string, string>();
                foreach (var s in Read("xl/workbook.xml").Root.Element(Main + "sheets").Elements(Main + "sheet"))
                {
                    var sheet = Worksheets.Add((string)s.Attribute("name"));
                    if ((string)s.Attribute("state") == "hidden") sheet.VisibilityType = WorksheetVisibilityType.Hidden;
                    var target = rels.TryGetValue((string)s.Attribute(RelNs + "id") ?? "", out var t) ? t.TrimStart('/') : null;
                    if (target == null) continue;
                    var doc = Read(target.StartsWith("xl/") ? target : "xl/" + target);
                    foreach (var c in doc?.Descendants(Main + "c") ?? Enumerable.Empty<XElement>())
                    {
                        var (row, column) = Worksheet.Parse((string)c.Attribute("r"));
                        string type = (string)c.Attribute("t"), v = (string)c.Element(Main + "v"), f = (string)c.Element(Main + "f");
                        if (f != null) sheet.Data(row, column, true).Formula = "=" + f;
                        CellValue value =
                            type == "s" ? shared[int.Parse(v, CultureInfo.InvariantCulture)] :
                            type == "inlineStr" ? string.Concat(c.Descendants(Main + "t").Select(x => x.Value)) :
                            type == "str" || type == "e" ? v :
                            type == "b" ? (CellValue)(v == "1") :
                            v == null ? CellValue.Empty : (CellValue)double.Parse(v, CultureInfo.InvariantCulture);
                        if (!value.IsEmpty) sheet.Data(row, column, true).Value = value;
                    }
                }
            }
        }

        private void SaveXlsx(Stream stream)
        {
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                void Write(string path, XElement root) { using (var s = zip.CreateEntry(path).Open()) new XDocument(new XDeclaration("1.0", "UTF-8", "yes"), root).Save(s); }
                XNamespace ct = "http://schemas.openxmlformats.org/package/2006/content-types";
                var sheets = Worksheets.ToList();
                Write("[Content_Types].xml", new XElement(ct + "Types",
                    new XElement(ct + "Default", new XAttribute("Extension", "rels"), new XAttribute("ContentType", "application/vnd.openxmlformats-package.relationships+xml")),
                    new XElement(ct + "Default", new XAttribute("Extension", "xml"), new XAttribute("ContentType", "application/xml")),
                    new XElement(ct + "Override", new XAttribute("PartName", "/xl/workbook.xml"), new XAttribute("ContentType", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml")),
                    sheets.Select((s, i) => new XElement(ct + "Override", new XAttribute("PartName", $"/xl/worksheets/sheet{i + 1}.xml"), new XAttribute("ContentType", "application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml")))));
                Write("_rels/.rels", new XElement(PackageRel + "Relationships", new XElement(PackageRel + "Relationship", new XAttribute("Id", "rId1"),
                    new XAttribute("Type", "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument"), new XAttribute("Target", "xl/workbook.xml"))));
                Write("xl/workbook.xml", new XElement(Main + "workbook", new XAttribute(XNamespace.Xmlns + "r", RelNs),
                    new XElement(Main + "sheets", sheets.Select((s, i) => new XElement(Main + "sheet", new XAttribute("name", s.Name), new XAttribute("sheetId", i + 1), new XAttribute(RelNs + "id", "rId" + (i + 1)),
                        s.Visible ? null : new XAttribute("state", "hidden"))))));
                Write("xl/_rels/workbook.xml.rels", new XElement(PackageRel + "Relationships", sheets.Select((s, i) => new XElement(PackageRel + "Relationship", new XAttribute("Id", "rId" + (i + 1)),
                    new XAttribute("Type", "http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet"), new XAttribute("Target", $"worksheets/sheet{i + 1}.xml")))));
                for (int i = 0; i < sheets.Count; i++)
                {
                    var rows = sheets[i].Cells_.Where(p => !p.Value.Value.IsEmpty || !string.IsNullOrEmpty(p.Value.Formula)).GroupBy(p => p.Key.Item1).OrderBy(g => g.Key);
                    Write($"xl/worksheets/sheet{i + 1}.xml", new XElement(Main + "worksheet", new XElement(Main + "sheetData", rows.Select(g => new XElement(Main + "row", new XAttribute("r", g.Key + 1),
                        g.OrderBy(p => p.Key.Item2).Select(p => CellXml(Worksheet.Reference(p.Key.Item1, p.Key.Item2), p.Value)))))));
                }
            }
        }

        private static XElement CellXml(string reference, CellData data)
        {
            if (!string.IsNullOrEmpty(data.Formula)) return new XElement(Main + "c", new XAttribute("r", reference), new XElement(Main + "f", data.Formula.TrimStart('=')));
            var raw = data.Value.Raw;
            if (raw is double d) return new XElement(Main + "c", new XAttribute("r", reference), new XElement(Main + "v", d.ToString("R", CultureInfo.InvariantCulture)));
            if (raw is DateTime t) return new XElement(Main + "c", new XAttribute("r", reference), new XElement(Main + "v", t.ToOADate().ToString("R", CultureInfo.InvariantCulture)));
            if (raw is bool b) return new XElement(Main + "c", new XAttribute("r", reference), new XAttribute("t", "b"), new XElement(Main + "v", b ? "1" : "0"));
            return new XElement(Main + "c", new XAttribute("r", reference), new XAttribute("t", "inlineStr"), new XElement(Main + "is", new XElement(Main + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), raw?.ToString() ?? "")));
        }
    }
}

