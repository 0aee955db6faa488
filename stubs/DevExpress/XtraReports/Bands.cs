// Stand-in for DevExpress.XtraReports.UI bands (DevExpress reporting, not served): containers of report controls walked by CreateDocument.
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum GroupUnion { None, WholePage, WithFirstDetail }

    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }

    public enum XRColumnSortOrder { None, Ascending, Descending }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); }
    }

    public class Band : XRControl
    {
        public int Level { get; set; }
        public PageBreak PageBreak { get; set; }
        public bool Expanded { get; set; } = true;
    }

    public class BandCollection : Collection<Band>
    {
        private readonly XtraReportBase owner;

        internal BandCollection(XtraReportBase owner) { this.owner = owner; }

        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }

        public Band this[string name] { get { return this.FirstOrDefault(b => b.Name == name); } }

        public T GetBandByType<T>() where T : Band { return this.OfType<T>().FirstOrDefault(); }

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
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
    }

    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public GroupUnion GroupUnion { get; set; }
        public bool RepeatEveryPage { get; set; }
    }

    public class GroupFooterBand : Band
    {
        public GroupUnion GroupUnion { get; set; }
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

    public class ReportPrintOptions
    {
        public bool PrintOnEmptyDataSource { get; set; } = true;
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
    }

    /// <summary>A report or a detail report: bands printed over the rows of a data source.</summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = string.Empty;
        public string FilterString { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
    }

    public class DetailReportBand : XtraReportBase
    {
    }
}
