// Stand-in for DevExpress.XtraReports.UI report controls (DevExpress reporting, not served): they hold what the report code sets; no renderer.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    [Flags]
    public enum VerticalAnchorStyles { None = 0, Top = 1, Bottom = 2, Both = 3 }

    public enum PrintOnPages { AllPages, NotWithReportHeader, NotWithReportFooter, NotWithReportHeaderAndReportFooter }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
    }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] styles) { foreach (var s in styles) Add(s); }
        public XRControlStyle this[string name] { get { return this.FirstOrDefault(s => s.Name == name); } }
    }

    /// <summary>A data binding: a property filled from a member of a data source when the document is created.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString = null)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }
        public string PropertyName { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            return Add(propertyName, dataSource, dataMember, null);
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var binding = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(binding);
            return binding;
        }

        public XRBinding this[string propertyName] { get { return this.FirstOrDefault(b => b.PropertyName == propertyName); } }
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
    }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;

        public XRControlCollection(XRControl owner) { this.owner = owner; }

        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }

        public void SetChildIndex(XRControl control, int index)
        {
            if (Remove(control)) Insert(Math.Min(index, Count), control);
        }

        public XRControl this[string name] { get { return this.FirstOrDefault(c => c.Name == name); } }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class XRControl : Component, ISupportInitialize
    {
        private string text = string.Empty;

        public XRControl() { Controls = new XRControlCollection(this); }

        public event PrintEventHandler BeforePrint;

        public string Name { get; set; }
        public virtual string Text { get { return text; } set { text = value ?? string.Empty; } }
        public object Tag { get; set; } = string.Empty;
        public bool Visible { get; set; } = true;
        public XRControlCollection Controls { get; }
        public XRControl Parent { get; internal set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public StylePriority StylePriority { get; } = new StylePriority();
        public string OddStyleName { get; set; }
        public string EvenStyleName { get; set; }
        public string TextFormatString { get; set; }
        public string NavigateUrl { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; } = 1F;
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool Multiline { get; set; }
        public bool KeepTogether { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }

        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float LeftF { get { return LocationFloat.X; } set { LocationFloat = new PointFloat(value, LocationFloat.Y); } }
        public float TopF { get { return LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }
        public float BottomF => TopF + HeightF;
        public virtual float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public virtual float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public Point Location { get { return new Point((int)LeftF, (int)TopF); } set { LocationFloat = new PointFloat(value.X, value.Y); } }
        public Size Size { get { return new Size(Width, Height); } set { SizeF = new SizeF(value.Width, value.Height); } }
        public int Left { get { return (int)LeftF; } set { LeftF = value; } }
        public int Top { get { return (int)TopF; } set { TopF = value; } }
        public int Width { get { return (int)WidthF; } set { WidthF = value; } }
        public int Height { get { return (int)HeightF; } set { HeightF = value; } }
        public int Right { get { return Left + Width; } }
        public int Bottom { get { return Top + Height; } }
        public RectangleF BoundsF { get { return new RectangleF(LeftF, TopF, WidthF, HeightF); } set { LocationFloat = new PointFloat(value.X, value.Y); SizeF = value.Size; } }
        public Rectangle Bounds { get { return Rectangle.Round(BoundsF); } set { BoundsF = value; } }

        public Band Band { get { XRControl c = Parent; while (c != null && !(c is Band)) c = c.Parent; return c as Band ?? this as Band; } }

        public XtraReport Report { get { XRControl c = this; while (c.Parent != null) c = c.Parent; return c as XtraReport; } }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The line this control writes into the created document; null writes nothing.</summary>
        internal virtual string PrintText(DocumentBuilder builder) { return string.IsNullOrEmpty(Text) ? null : Text; }

        internal void OnBeforePrint(PrintEventArgs e) { BeforePrint?.Invoke(this, e); }
    }

    public class XRLabel : XRControl
    {
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
        public XRTableRow Row { get { return Parent as XRTableRow; } }
    }

    public class XRTableCellCollection : Collection<XRTableCell>
    {
        private readonly XRTableRow owner;
        internal XRTableCellCollection(XRTableRow owner) { this.owner = owner; }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        protected override void InsertItem(int index, XRTableCell item)
        {
            base.InsertItem(index, item);
            owner.Controls.Insert(index, item);
        }
        protected override void RemoveItem(int index)
        {
            owner.Controls.Remove(this[index]);
            base.RemoveItem(index);
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1;
        public XRTable Table { get { return Parent as XRTable; } }

        internal override string PrintText(DocumentBuilder builder)
        {
            var texts = builder.PrintChildren(this);
            return texts.Count == 0 ? null : string.Join("\t", texts);
        }
    }

    public class XRTableRowCollection : Collection<XRTableRow>
    {
        private readonly XRTable owner;
        internal XRTableRowCollection(XRTable owner) { this.owner = owner; }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
        protected override void InsertItem(int index, XRTableRow item)
        {
            base.InsertItem(index, item);
            owner.Controls.Insert(index, item);
        }
        protected override void RemoveItem(int index)
        {
            owner.Controls.Remove(this[index]);
            base.RemoveItem(index);
        }
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
        internal override string PrintText(DocumentBuilder builder)
        {
            var lines = new List<string>();
            foreach (XRTableRow row in Rows)
            {
                if (!builder.Prepare(row)) continue;
                string line = row.PrintText(builder);
                if (line != null) lines.Add(line);
            }
            return lines.Count == 0 ? null : string.Join(Environment.NewLine, lines);
        }
    }

    public class XRLine : XRControl
    {
        public DashStyle LineStyle { get; set; }
        public int LineWidth { get; set; } = 1;
        internal override string PrintText(DocumentBuilder builder) { return null; }
    }

    public class XRShape : XRControl
    {
        internal override string PrintText(DocumentBuilder builder) { return null; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
        internal override string PrintText(DocumentBuilder builder) { return null; }
    }

    public class XRRichText : XRControl
    {
        /// <summary>The RTF text; Text gives it as plain text.</summary>
        public string Rtf
        {
            get { return rtf; }
            set { rtf = value; base.Text = RtfToText(value); }
        }

        public string SerializableRtfString { get { return Rtf; } set { Rtf = value; } }

        public override string Text { get { return base.Text; } set { base.Text = value; rtf = null; } }

        private string rtf;

        /// <summary>The plain text of an RTF string: groups marked \* and font/colour tables dropped, \par as a new line, \'hh as a code page 1250 character.</summary>
        internal static string RtfToText(string value)
        {
            if (string.IsNullOrEmpty(value) || !value.StartsWith("{\\rtf")) return value ?? string.Empty;
            var sb = new System.Text.StringBuilder();
            var skip = new Stack<bool>();
            bool skipping = false;
            System.Text.Encoding encoding;
            try { encoding = System.Text.Encoding.GetEncoding(1250); }
            catch (NotSupportedException) { encoding = System.Text.Encoding.GetEncoding(28591); }
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if (c == '{') { skip.Push(skipping); continue; }
                if (c == '}') { skipping = skip.Count > 0 && skip.Pop(); continue; }
                if (c == '\\')
                {
                    var m = System.Text.RegularExpressions.Regex.Match(value.Substring(i), @"^\\([a-z]+)(-?\d+)? ?|^\\'([0-9a-fA-F]{2})|^\\([^a-z])");
                    if (!m.Success) continue;
                    i += m.Length - 1;
                    string word = m.Groups[1].Value;
                    if (m.Groups[3].Success) { if (!skipping) sb.Append(encoding.GetString(new[] { Convert.ToByte(m.Groups[3].Value, 16) })); }
                    else if (m.Groups[4].Success) { if (m.Groups[4].Value == "*") skipping = true; else if (!skipping && "\\{}".Contains(m.Groups[4].Value)) sb.Append(m.Groups[4].Value); }
                    else if (word == "fonttbl" || word == "colortbl" || word == "stylesheet" || word == "info" || word == "pict") skipping = true;
                    else if (!skipping && (word == "par" || word == "line")) sb.Append('\n');
                    else if (!skipping && word == "tab") sb.Append('\t');
                    continue;
                }
                if (!skipping && c != '\r' && c != '\n') sb.Append(c);
            }
            return sb.ToString().Trim();
        }
    }

    public class XRBarCode : XRControl
    {
        public BarCodeGeneratorBase Symbology { get; set; }
        public float Module { get; set; } = 2F;
        public bool AutoModule { get; set; }
        public bool ShowText { get; set; } = true;
        public TextAlignment Alignment { get; set; }
    }

    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }

        internal override string PrintText(DocumentBuilder builder)
        {
            switch (PageInfo)
            {
                case PageInfo.DateTime:
                    return string.Format(string.IsNullOrEmpty(Format) ? "{0}" : Format, DateTime.Now);
                case PageInfo.Number:
                case PageInfo.NumberOfTotal:
                    return string.Format(string.IsNullOrEmpty(Format) ? (PageInfo == PageInfo.Number ? "{0}" : "{0} / {1}") : Format, 1, 1);
                case PageInfo.None:
                    return base.PrintText(builder);
                default:
                    return null;
            }
        }
    }

    public class XRCrossBandControl : XRControl
    {
        public Band StartBand { get; set; }
        public Band EndBand { get; set; }
        public PointFloat StartPointFloat { get; set; }
        public PointFloat EndPointFloat { get; set; }
        internal override string PrintText(DocumentBuilder builder) { return null; }
    }

    public class XRCrossBandBox : XRCrossBandControl
    {
    }
}
