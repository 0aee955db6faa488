/*
 * Builds a DevExpress report page of sample EAN-8, EAN-13, UPC-A and Code93 barcodes, each group
 * under a bordered caption label. The constructor first lays out every control, then replaces the
 * text of the six numeric barcodes with random digits from GetTextBarCode, which draws on the
 * shared rnd field. The three Code93 barcodes keep their fixed text.
 */
namespace Wydruki.RaportyPDF
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Text;

    /// <summary>
    /// Test sheet of sample barcodes; numeric codes are refilled with random digits per instance.
    /// </summary>
    public class XrKodyKreskowe : XtraReport
    {
        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private XRBarCode xrBarCode1;
        private XRLabel xrLabel1;
        private XRBarCode xrBarCode2;
        private XRBarCode xrBarCode3;
        private XRLabel xrLabel2;
        private XRBarCode xrBarCode4;
        private XRBarCode xrBarCode5;
        private XRLabel xrLabel3;
        private XRBarCode xrBarCode6;
        private XRBarCode xrBarCode7;
        private XRLabel xrLabel4;
        private XRBarCode xrBarCode8;
        private XRBarCode xrBarCode9;
        /// <summary>
        /// Seeded from the current millisecond, so the seed is one of only 1000 values; two reports
        /// built in the same millisecond get identical digits.
        /// </summary>
        private Random rnd = new Random(DateTime.Now.Millisecond);

        public XrKodyKreskowe()
        {
            // Must run first, because the barcode fields stay null until InitializeComponent
            // creates them.
            this.InitializeComponent();
            // Lengths omit the check digit, which the generator adds: 7 for EAN-8, 12 for EAN-13,
            // 11 for UPC-A.
            this.xrBarCode8.Text = this.GetTextBarCode(7);
            this.xrBarCode7.Text = this.GetTextBarCode(7);
            this.xrBarCode6.Text = this.GetTextBarCode(12);
            this.xrBarCode5.Text = this.GetTextBarCode(12);
            this.xrBarCode4.Text = this.GetTextBarCode(11);
            this.xrBarCode3.Text = this.GetTextBarCode(11);
        }

        /// <summary>
        /// Returns length digits: one leading digit plus length minus one more, so 7 gives seven
        /// characters. A length of 0 still yields one digit, and a negative length makes the
        /// StringBuilder constructor throw.
        /// </summary>
        private string GetTextBarCode(int length)
        {
            StringBuilder builder = new StringBuilder(length);
            // Random.Next's upper bound is exclusive: the first digit is 1 to 8 and later digits 0
            // to 8, so no leading zero and the digit 9 never appears.
            builder.Append(this.rnd.Next(1, 9).ToString());
            for (int i = 1; i < length; i++)
            {
                builder.Append(this.rnd.Next(0, 9).ToString());
            }
            return builder.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose, not from a finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places captions at y 0, 125, 275 and 425, each with its barcodes just below, inside a
        /// 777-unit detail band on A4 with 50-unit margins. BeginInit and EndInit bracket the
        /// assignments.
        /// </summary>
        private void InitializeComponent()
        {
            Code93Generator codeGenerator = new Code93Generator();
            Code93Generator generator2 = new Code93Generator();
            UPCAGenerator generator3 = new UPCAGenerator();
            UPCAGenerator generator4 = new UPCAGenerator();
            EAN13Generator generator5 = new EAN13Generator();
            EAN13Generator generator6 = new EAN13Generator();
            EAN8Generator generator7 = new EAN8Generator();
            EAN8Generator generator8 = new EAN8Generator();
            Code93Generator generator9 = new Code93Generator();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.Detail = new DetailBand();
            this.xrBarCode1 = new XRBarCode();
            this.xrLabel1 = new XRLabel();
            this.xrBarCode2 = new XRBarCode();
            this.xrBarCode3 = new XRBarCode();
            this.xrLabel2 = new XRLabel();
            this.xrBarCode4 = new XRBarCode();
            this.xrBarCode5 = new XRBarCode();
            this.xrLabel3 = new XRLabel();
            this.xrBarCode6 = new XRBarCode();
            this.xrBarCode7 = new XRBarCode();
            this.xrLabel4 = new XRLabel();
            this.xrBarCode8 = new XRBarCode();
            this.xrBarCode9 = new XRBarCode();
            ((ISupportInitialize)this).BeginInit();
            this.TopMargin.HeightF = 50f;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            this.BottomMargin.HeightF = 50f;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.BottomMargin.StylePriority.UseTextAlignment = false;
            this.Detail.Controls.AddRange(new XRControl[] { this.xrBarCode9, this.xrBarCode1, this.xrLabel1, this.xrBarCode2, this.xrBarCode3, this.xrLabel2, this.xrBarCode4, this.xrBarCode5, this.xrLabel3, this.xrBarCode6, this.xrBarCode7, this.xrLabel4, this.xrBarCode8 });
            this.Detail.HeightF = 777.0001f;
            this.Detail.Name = "Detail";
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 450f);
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new PaddingInfo(10, 10, 0, 0, 100f);
            this.xrBarCode1.SizeF = new SizeF(500f, 77.00006f);
            this.xrBarCode1.Symbology = codeGenerator;
            this.xrBarCode1.Text = "xrBarCode1";
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel1.Font = new Font("Times New Roman", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 425f);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel1.SizeF = new SizeF(725f, 23f);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Code93";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleLeft;
            this.xrBarCode2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 575f);
            this.xrBarCode2.Name = "xrBarCode2";
            this.xrBarCode2.Padding = new PaddingInfo(10, 10, 0, 0, 100f);
            this.xrBarCode2.SizeF = new SizeF(500f, 77.00006f);
            this.xrBarCode2.Symbology = generator2;
            this.xrBarCode2.Text = "xrBarCode2";
            this.xrBarCode3.LocationFloat = new DevExpress.Utils.PointFloat(400f, 300f);
            this.xrBarCode3.Name = "xrBarCode3";
            this.xrBarCode3.Padding = new PaddingInfo(10, 10, 0, 0, 100f);
            this.xrBarCode3.SizeF = new SizeF(250f, 77f);
            this.xrBarCode3.Symbology = generator3;
            this.xrBarCode3.Text = "xrBarCode3";
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel2.Font = new Font("Times New Roman", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 275f);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel2.SizeF = new SizeF(725f, 23f);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "UPC-A";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            this.xrBarCode4.LocationFloat = new DevExpress.Utils.PointFloat(0f, 300f);
            this.xrBarCode4.Name = "xrBarCode4";
            this.xrBarCode4.Padding = new PaddingInfo(10, 10, 0, 0, 100f);
            this.xrBarCode4.SizeF = new SizeF(250f, 77f);
            this.xrBarCode4.Symbology = generator4;
            this.xrBarCode4.Text = "xrBarCode4";
            this.xrBarCode5.LocationFloat = new DevExpress.Utils.PointFloat(400f, 150f);
            this.xrBarCode5.Name = "xrBarCode5";
            this.xrBarCode5.Padding = new PaddingInfo(10, 10, 0, 0, 100f);
            this.xrBarCode5.SizeF = new SizeF(250f, 77f);
            this.xrBarCode5.Symbology = generator5;
            this.xrBarCode5.Text = "xrBarCode5";
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel3.Font = new Font("Times New Roman", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0f, 125f);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel3.SizeF = new SizeF(725f, 23.00002f);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "EAN13";
            this.xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
            this.xrBarCode6.LocationFloat = new DevExpress.Utils.PointFloat(0f, 150f);
            this.xrBarCode6.Name = "xrBarCode6";
            this.xrBarCode6.Padding = new PaddingInfo(10, 10, 0, 0, 100f);
            this.xrBarCode6.SizeF = new SizeF(250f, 77f);
            this.xrBarCode6.Symbology = generator6;
            this.xrBarCode6.Text = "xrBarCode6";
            this.xrBarCode7.LocationFloat = new DevExpress.Utils.PointFloat(400f, 25f);
            this.xrBarCode7.Name = "xrBarCode7";
            this.xrBarCode7.Padding = new PaddingInfo(10, 10, 0, 0, 100f);
            this.xrBarCode7.SizeF = new SizeF(250f, 77f);
            this.xrBarCode7.Symbology = generator7;
            this.xrBarCode7.Text = "xrBarCode7";
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel4.Font = new Font("Times New Roman", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel4.SizeF = new SizeF(725f, 23f);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "EAN8";
            this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            this.xrBarCode8.LocationFloat = new DevExpress.Utils.PointFloat(0f, 23f);
            this.xrBarCode8.Name = "xrBarCode8";
            this.xrBarCode8.Padding = new PaddingInfo(10, 10, 0, 0, 100f);
            this.xrBarCode8.SizeF = new SizeF(250f, 77f);
            this.xrBarCode8.Symbology = generator8;
            this.xrBarCode8.Text = "xrBarCode8";
            this.xrBarCode9.LocationFloat = new DevExpress.Utils.PointFloat(0f, 700f);
            this.xrBarCode9.Name = "xrBarCode1";
            this.xrBarCode9.Padding = new PaddingInfo(10, 10, 0, 0, 100f);
            this.xrBarCode9.SizeF = new SizeF(500f, 77.00006f);
            this.xrBarCode9.Symbology = generator9;
            this.xrBarCode9.Text = "xrBarCode1";
            this.Bands.AddRange(new Band[] { this.TopMargin, this.BottomMargin, this.Detail });
            this.Font = new Font("Times New Roman", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.Margins = new Margins(50, 50, 50, 50);
            this.PageHeight = 0x491;
            this.PageWidth = 0x33b;
            this.PaperKind = PaperKind.A4;
            this.SnappingMode = SnappingMode.SnapToGrid;
            this.Version = "19.1";
            ((ISupportInitialize)this).EndInit();
        }
    }
}
