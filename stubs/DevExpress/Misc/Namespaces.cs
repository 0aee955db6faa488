// Stand-in for DevExpress namespaces the files import (DevExpress WinForms suite, not served), with the few types they use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DevExpress.Utils.WaitForm { internal static class NamespaceDoc { } }
namespace DevExpress.Utils.Paint { internal static class NamespaceDoc { } }
namespace DevExpress.Utils.Extensions { internal static class NamespaceDoc { } }
namespace DevExpress.Utils.Controls { internal static class NamespaceDoc { } }
namespace DevExpress.Utils.Design
{
    /// <summary>The designer's editor of image indexes; only named in an [Editor] attribute.</summary>
    public class ImageIndexesEditor : System.Drawing.Design.UITypeEditor { }

    /// <summary>Names, for the designer, the image list a property's index points into.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ImageListAttribute : Attribute
    {
        public ImageListAttribute(string imageList) { ImageList = imageList; }
        public string ImageList { get; }
    }
}
namespace DevExpress.XtraEditors.Container { internal static class NamespaceDoc { } }
namespace DevExpress.XtraEditors.Popup { internal static class NamespaceDoc { } }
namespace DevExpress.XtraEditors.Native { internal static class NamespaceDoc { } }
namespace DevExpress.XtraEditors.Drawing { internal static class NamespaceDoc { } }
namespace DevExpress.XtraSplashScreen { internal static class NamespaceDoc { } }
namespace DevExpress.Storage.Extensions { internal static class NamespaceDoc { } }

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>What a cell editor shows: its value text and an error icon with a hint.</summary>
    public class BaseEditViewInfo
    {
        public object EditValue { get; set; }
        public string DisplayText { get; set; }
        public string ErrorIconText { get; set; }
        public bool ShowErrorIcon { get; set; }
        public bool FillBackground { get; set; } = true;
        public Rectangle Bounds { get; set; }
        public AppearanceObjectRef Appearance { get; } = new AppearanceObjectRef();
        public virtual void CalcViewInfo(Graphics g) { }
    }
    public class AppearanceObjectRef : Utils.AppearanceObject { }
}

namespace DevExpress.Office.Services
{
    public interface IUriProvider
    {
        string CreateCssUri(string rootUri, string styleText, string relativeUri);
        string CreateImageUri(string rootUri, Utils.OfficeImage image, string relativeUri);
    }
}

namespace DevExpress.Office.Utils
{
    public enum OfficeImageFormat { None, Bmp, Emf, Exif, Gif, Icon, Jpeg, MemoryBmp, Png, Tiff, Wmf }

    /// <summary>An image of a document, with its bytes in a chosen format.</summary>
    public class OfficeImage
    {
        public OfficeImage(Image image) { NativeImage = image; }
        public Image NativeImage { get; }
        public OfficeImageFormat RawFormat
        {
            get
            {
                var f = NativeImage.RawFormat;
                if (f.Equals(ImageFormat.Jpeg)) return OfficeImageFormat.Jpeg;
                if (f.Equals(ImageFormat.Png)) return OfficeImageFormat.Png;
                if (f.Equals(ImageFormat.Gif)) return OfficeImageFormat.Gif;
                if (f.Equals(ImageFormat.Bmp)) return OfficeImageFormat.Bmp;
                if (f.Equals(ImageFormat.Tiff)) return OfficeImageFormat.Tiff;
                if (f.Equals(ImageFormat.Emf)) return OfficeImageFormat.Emf;
                if (f.Equals(ImageFormat.Wmf)) return OfficeImageFormat.Wmf;
                if (f.Equals(ImageFormat.Icon)) return OfficeImageFormat.Icon;
                if (f.Equals(ImageFormat.Exif)) return OfficeImageFormat.Exif;
                return OfficeImageFormat.MemoryBmp;
            }
        }
        public byte[] GetImageBytes(OfficeImageFormat format)
        {
            using (var ms = new MemoryStream()) { NativeImage.Save(ms, ToImageFormat(format)); return ms.ToArray(); }
        }
        static ImageFormat ToImageFormat(OfficeImageFormat f)
        {
            switch (f)
            {
                case OfficeImageFormat.Jpeg: return ImageFormat.Jpeg;
                case OfficeImageFormat.Gif: return ImageFormat.Gif;
                case OfficeImageFormat.Bmp: return ImageFormat.Bmp;
                case OfficeImageFormat.Tiff: return ImageFormat.Tiff;
                case OfficeImageFormat.Icon: return ImageFormat.Icon;
                default: return ImageFormat.Png;
            }
        }
        public static string GetContentType(OfficeImageFormat format)
        {
            switch (format)
            {
                case OfficeImageFormat.Jpeg: return "image/jpeg";
                case OfficeImageFormat.Gif: return "image/gif";
                case OfficeImageFormat.Bmp: return "image/bmp";
                case OfficeImageFormat.Tiff: return "image/tiff";
                case OfficeImageFormat.Icon: return "image/x-icon";
                case OfficeImageFormat.Emf: return "image/x-emf";
                case OfficeImageFormat.Wmf: return "image/x-wmf";
                default: return "image/png";
            }
        }
    }
}

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }
    public static class ExportSettings { public static ExportType DefaultExportType { get; set; } }

    /// <summary>Rows written into a sheet before the exported grid rows.</summary>
    public class ContextEventArgs : EventArgs
    {
        public ContextEventArgs(Printing.ExportHelpers.IExportContext context) { ExportContext = context; }
        public Printing.ExportHelpers.IExportContext ExportContext { get; }
    }
    public delegate void CustomizeSheetHeaderEventHandler(ContextEventArgs e);
}

namespace DevExpress.Export.Xl
{
    public class XlCellFont
    {
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public double Size { get; set; }
        public string Name { get; set; }
        public Color Color { get; set; }
    }
    public class XlBorder
    {
        public static XlBorder NoBorders() => new XlBorder();
        public static XlBorder AllBorders(Color color) => new XlBorder { Color = color, All = true };
        public Color Color { get; set; }
        public bool All { get; set; }
    }
    public class XlFormattingObject
    {
        public XlCellFont Font { get; set; }
        public XlBorder Border { get; set; }
        public Color BackColor { get; set; }
    }
    public struct XlCellPosition
    {
        public XlCellPosition(int column, int row) { Column = column; Row = row; }
        public int Column { get; }
        public int Row { get; }
    }
    public class XlCellRange
    {
        public XlCellRange(XlCellPosition topLeft, XlCellPosition bottomRight) { TopLeft = topLeft; BottomRight = bottomRight; }
        public XlCellPosition TopLeft { get; }
        public XlCellPosition BottomRight { get; }
    }
}

namespace DevExpress.Printing.ExportHelpers
{
    public class CellObject
    {
        public object Value { get; set; }
        public Export.Xl.XlFormattingObject Formatting { get; set; }
    }
    public interface IExportContext
    {
        void AddRow(params CellObject[] cells);
        void MergeCells(Export.Xl.XlCellRange range);
    }
    /// <summary>The header rows and merged ranges an exporter writes above the data.</summary>
    public class ExportContext : IExportContext
    {
        public List<CellObject[]> Rows { get; } = new List<CellObject[]>();
        public List<Export.Xl.XlCellRange> MergedRanges { get; } = new List<Export.Xl.XlCellRange>();
        public void AddRow(params CellObject[] cells) => Rows.Add(cells);
        public void MergeCells(Export.Xl.XlCellRange range) => MergedRanges.Add(range);
    }
}
