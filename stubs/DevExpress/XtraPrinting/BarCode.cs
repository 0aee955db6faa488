// Stand-in for DevExpress.XtraPrinting.BarCode (DevExpress printing system, not served): the symbology settings a report sets; no bars are drawn.
namespace DevExpress.XtraPrinting.BarCode
{
    public enum QRCodeVersion { AutoVersion, Version1, Version2, Version3, Version4, Version5, Version6, Version7, Version8, Version9, Version10 }

    public enum QRCodeCompactionMode { Numeric, AlphaNumeric, Byte }

    public abstract class BarCodeGeneratorBase
    {
    }

    public class QRCodeGenerator : BarCodeGeneratorBase
    {
        public QRCodeVersion Version { get; set; }
        public QRCodeCompactionMode CompactionMode { get; set; }
    }

    public class Code93Generator : BarCodeGeneratorBase
    {
    }

    public class UPCAGenerator : BarCodeGeneratorBase
    {
    }

    public class EAN13Generator : BarCodeGeneratorBase
    {
    }

    public class EAN8Generator : BarCodeGeneratorBase
    {
    }
}
