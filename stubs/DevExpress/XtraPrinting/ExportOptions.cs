// Stand-in for DevExpress.XtraPrinting export options (DevExpress printing system, not served): the settings a caller sets.
using System;
using DevExpress.Export;

namespace DevExpress.XtraPrinting
{
    public class ExportOptionsBase
    {
    }

    public class XlExportOptionsBase : ExportOptionsBase
    {
        public bool ShowGridLines { get; set; } = true;
        public TextExportMode TextExportMode { get; set; } = TextExportMode.Text;
    }

    public class XlsxExportOptions : XlExportOptionsBase
    {
    }

    public class XlsExportOptions : XlExportOptionsBase
    {
    }

    public class PdfExportOptions : ExportOptionsBase
    {
        public bool Compressed { get; set; }
        public PdfJpegImageQuality ImageQuality { get; set; } = PdfJpegImageQuality.High;
    }

    public class ExportOptions
    {
        public PdfExportOptions Pdf { get; } = new PdfExportOptions();
    }

    public class XlsxExportOptionsEx : XlsxExportOptions
    {
        // The stand-in grid export writes no sheet header, so this is never raised.
#pragma warning disable CS0067
        public event CustomizeSheetHeaderEventHandler CustomizeSheetHeader;
#pragma warning restore CS0067
    }

    public class XlsExportOptionsEx : XlsExportOptions
    {
        // The stand-in grid export writes no sheet header, so this is never raised.
#pragma warning disable CS0067
        public event CustomizeSheetHeaderEventHandler CustomizeSheetHeader;
#pragma warning restore CS0067
    }
}
