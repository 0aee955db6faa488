// Stand-in for DevExpress.XtraReports.UI bands (DevExpress reporting, not served): containers of report controls walked by CreateDocument.
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class Band : XRControl
    {
        public int Level { get; set; }
        public bool Expanded { get; set; } = true;
    }

    public class BandCollection : Collection<Band>
    {
        private readonly XtraReportBase owner;

        internal BandCollection(XtraReportBase owner) { this.owner = owner; }

        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }

        public Band this[string name] { get { return this.FirstOrDefault(b => b.Name == name); } }

        protected override void InsertItem(int index, Band item)
        {
            base.InsertItem(index, item);
            owner.Controls.Add(item);
        }

        protected override void RemoveItem(int index)
        {
            owner.Controls.Remove(this[index]);
            base.RemoveItem(index);
        }
    }

    public class DetailBand : Band
    {
    }

    public class GroupHeaderBand : Band
    {
        public bool RepeatEveryPage { get; set; }
    }

    public class GroupFooterBand : Band
    {
        public bool PrintAtBottom { get; set; }
        public bool RepeatEveryPage { get; set; }
    }

    public class PageHeaderBand : Band
    {
        public PrintOnPages PrintOn { get; set; }
    }

    public class PageFooterBand : Band
    {
        public PrintOnPages PrintOn { get; set; }
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
        public bool PrintAtBottom { get; set; }
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    /// <summary>A report or a detail report: bands printed over the rows of a data source.</summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = string.Empty;
    }

    public class DetailReportBand : XtraReportBase
    {
    }
}
