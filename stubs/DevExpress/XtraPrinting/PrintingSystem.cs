// Stand-in for DevExpress.XtraPrinting (DevExpress printing system, not served): holds the created document as text lines and writes them out on export.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;

namespace DevExpress.XtraPrinting
{
    [Flags]
    public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }

    public enum BorderDashStyle { Solid, Dash, Dot, DashDot, DashDotDot, Double }

    public enum TextAlignment
    {
        TopLeft = 1, TopCenter = 2, TopRight = 4, MiddleLeft = 16, MiddleCenter = 32, MiddleRight = 64,
        BottomLeft = 256, BottomCenter = 512, BottomRight = 1024, TopJustify = 8, MiddleJustify = 128, BottomJustify = 2048
    }

    public enum PageInfo { None, Number, NumberOfTotal, RomLowNumber, RomHiNumber, DateTime, UserName, Total }

    public enum ImageSizeMode { Normal, StretchImage, AutoSize, CenterImage, ZoomImage, Squeeze, Tile }

    public enum TextExportMode { Value, Text }

    public enum PdfJpegImageQuality { Lowest = 10, Low = 25, Medium = 50, High = 75, Highest = 100 }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) : this(left, right, top, bottom) { Dpi = dpi; }
        public PaddingInfo(int left, int right, int top, int bottom) : this() { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = 100F; }
        public PaddingInfo(float left, float right, float top, float bottom, float dpi) : this((int)left, (int)right, (int)top, (int)bottom, dpi) { }
        public PaddingInfo(int all) : this(all, all, all, all) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left; } set { Left = Right = Top = Bottom = value; } }
        public float Dpi { get; set; }
    }

    /// <summary>One page of a created document: the texts of the printed controls, in order.</summary>
    public class Page
    {
        public List<string> Lines { get; } = new List<string>();
        public int Index { get; internal set; }
    }

    public class PageList : List<Page>
    {
    }

    public class MarginsChangeEventArgs : EventArgs
    {
        public MarginsChangeEventArgs(float value) { Value = value; }
        public float Value { get; }
    }

    public delegate void MarginsChangeEventHandler(object sender, MarginsChangeEventArgs e);

    public class XtraPageSettingsBase
    {
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public string PaperName { get; set; } = string.Empty;
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(50, 50, 50, 50);
        public string PrinterName { get; set; } = string.Empty;
    }

    public class PrintingSystemBase : System.ComponentModel.Component
    {
        // The stand-in preview has no page setup, so these are never raised.
#pragma warning disable CS0067
        public event MarginsChangeEventHandler AfterMarginsChange;
        public event EventHandler PageSettingsChanged;
#pragma warning restore CS0067

        public PageList Pages { get; } = new PageList();
        public XtraPageSettingsBase PageSettings { get; } = new XtraPageSettingsBase();
        public Margins PageMargins { get { return PageSettings.Margins; } }
        public Rectangle PageBounds { get; set; } = new Rectangle(0, 0, 827, 1169);
        public bool ContinuousPageNumbering { get; set; } = true;
        public ExportOptions ExportOptions { get; } = new ExportOptions();

        /// <summary>The document's text: every page's lines, in order, pages parted by a form feed line.</summary>
        public string GetText()
        {
            var sb = new StringBuilder();
            for (int i = 0; i < Pages.Count; i++)
            {
                if (i > 0) sb.AppendLine("\f");
                foreach (string line in Pages[i].Lines) sb.AppendLine(line);
            }
            return sb.ToString();
        }

        public void ExportToText(Stream stream)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(GetText());
            stream.Write(bytes, 0, bytes.Length);
        }

        public void ExportToText(string path) { using (var fs = File.Create(path)) ExportToText(fs); }
        public void ExportToPdf(Stream stream) { ExportToText(stream); }
        public void ExportToPdf(string path) { ExportToText(path); }
        public void ExportToXlsx(string path) { ExportToText(path); }
        public void ExportToXls(string path) { ExportToText(path); }
        public void ExportToHtml(string path) { ExportToText(path); }
    }

    public class PrintingSystem : PrintingSystemBase
    {
    }
}
