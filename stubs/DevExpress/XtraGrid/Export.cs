// Stands in for the DevExpress grid and tree list export: the shown rows written as an Excel sheet (xlsx) or a plain PDF page list.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;

namespace DevExpress.XtraGrid
{
    internal static class TableExporter
    {
        /// <summary>A workbook with one sheet: the header row, then one row a record; numbers stay numbers.</summary>
        public static void WriteXlsx(string path, IList<string> headers, IEnumerable<object[]> rows)
        {
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                + "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            int r = 1;
            AppendRow(sheet, r++, headers.Cast<object>().ToArray());
            foreach (object[] row in rows) AppendRow(sheet, r++, row);
            sheet.Append("</sheetData></worksheet>");
            using (var file = File.Create(path))
            using (var zip = new ZipArchive(file, ZipArchiveMode.Create))
            {
                Add(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Add(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Add(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" "
                    + "xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Add(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Add(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        private static void AppendRow(StringBuilder sheet, int r, object[] cells)
        {
            sheet.Append("<row r=\"").Append(r).Append("\">");
            foreach (object cell in cells)
            {
                object v = cell;
                if (v == null || v is DBNull) { sheet.Append("<c/>"); continue; }
                if (v is DateTime d) v = d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm:ss");
                if (v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte)
                {
                    sheet.Append("<c><v>").Append(Convert.ToString(v, CultureInfo.InvariantCulture)).Append("</v></c>");
                    continue;
                }
                sheet.Append("<c t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(Convert.ToString(v, CultureInfo.CurrentCulture))).Append("</t></is></c>");
            }
            sheet.Append("</row>");
        }

        private static void Add(ZipArchive zip, string name, string text)
        {
            using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(text);
        }

        /// <summary>A PDF of text lines, 60 lines a page, in a standard font (letters it lacks print as '?').</summary>
        public static void WritePdf(string path, IList<string> headers, IEnumerable<string[]> rows)
        {
            var lines = new List<string> { string.Join(" | ", headers) };
            lines.AddRange(rows.Select(r => string.Join(" | ", r)));
            var pages = new List<List<string>>();
            for (int i = 0; i < lines.Count; i += 60) pages.Add(lines.Skip(i).Take(60).ToList());
            var enc = Encoding.GetEncoding("iso-8859-1");
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>"
            };
            foreach (List<string> page in pages)
            {
                var content = new StringBuilder("BT /F1 8 Tf 20 810 Td 10 TL\n");
                foreach (string line in page)
                    content.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
                content.Append("ET");
                int contentId = objects.Count + 2;
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + contentId + " 0 R >>");
                objects.Add("<< /Length " + enc.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }
            using (var file = File.Create(path))
            {
                var offsets = new List<long>();
                void Write(string s) { byte[] b = enc.GetBytes(s); file.Write(b, 0, b.Length); }
                Write("%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(file.Position);
                    Write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }
                long xref = file.Position;
                Write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets) Write(o.ToString("D10") + " 00000 n \n");
                Write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }
    }
}
