// Stands in for DevExpress.XtraGrid.Views.BandedGrid: a grid view whose columns stand under bands.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this, null); }
        public BandedGridView(GridControl grid) : this() { GridControl = grid; }

        public GridBandCollection Bands { get; }
        public new BandedGridColumnCollection Columns => new BandedGridColumnCollection(base.Columns);
        public int BandPanelRowHeight { get; set; }
        public GridOptionsBand OptionsBand { get; } = new GridOptionsBand();
        public override GridColumn CreateColumn() => new BandedGridColumn();
        /// <summary>The columns in band order, then each band's own order; hidden bands hide theirs.</summary>
        internal override List<GridColumn> GetVisibleColumns()
        {
            if (Bands.Count == 0) return base.GetVisibleColumns();
            var result = new List<GridColumn>();
            AddBandColumns(Bands, result);
            return result;
        }

        private static void AddBandColumns(GridBandCollection bands, List<GridColumn> result)
        {
            foreach (GridBand band in bands.Where(b => b.Visible && b.VisibleIndex >= 0).OrderBy(b => b.VisibleIndex))
            {
                if (band.HasChildren) AddBandColumns(band.Children, result);
                result.AddRange(band.Columns.Where(c => c.Visible).OrderBy(c => c.RowIndex).ThenBy(c => c.ColVIndex));
            }
        }

        public new BandedGridHitInfo CalcHitInfo(Point pt) => BandedGridHitInfo.From(base.CalcHitInfo(pt));
    }

    public class AdvBandedGridView : BandedGridView { }

    /// <summary>The banded view's columns, typed; the view keeps one list.</summary>
    public class BandedGridColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridColumnCollection inner;
        internal BandedGridColumnCollection(GridColumnCollection inner) : base(inner.OfType<BandedGridColumn>().ToList()) { this.inner = inner; }
        public new BandedGridColumn this[int index] => (BandedGridColumn)inner[index];
        public BandedGridColumn this[string fieldName] => (BandedGridColumn)inner.ColumnByFieldName(fieldName);
        public BandedGridColumn ColumnByFieldName(string fieldName) => (BandedGridColumn)inner.ColumnByFieldName(fieldName);
        public BandedGridColumn ColumnByName(string name) => (BandedGridColumn)inner.ColumnByName(name);
        public void AddRange(GridColumn[] columns) => inner.AddRange(columns);
        public new void Add(BandedGridColumn column) => inner.Add(column);
        public BandedGridColumn AddField(string fieldName) => (BandedGridColumn)inner.AddField(fieldName);
        public BandedGridColumn AddVisible(string fieldName, string caption = null) => (BandedGridColumn)inner.AddVisible(fieldName, caption);
        public new void Clear() => inner.Clear();
        public new bool Remove(BandedGridColumn column) { bool had = inner.Contains(column); inner.Remove(column); return had; }
        public new int Count => inner.Count;
    }

    public class BandedGridColumn : GridColumn
    {
        private GridBand ownerBand;
        public GridBand OwnerBand
        {
            get => ownerBand;
            set { if (value == null) ownerBand?.Columns.Remove(this); else if (!value.Columns.Contains(this)) value.Columns.Add(this); ownerBand = value; }
        }
        internal void SetOwnerBand(GridBand band) => ownerBand = band;
        public int RowIndex { get; set; }
        public int ColVIndex { get; set; }
        public bool AutoFillDown { get; set; }
        public int RowCount { get; set; } = 1;
    }

    public class GridBand
    {
        private bool visible = true;

        public GridBand() { Columns = new GridBandColumnCollection(this); }

        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int RowCount { get; set; } = 1;
        public int VisibleIndex { get; set; }
        public bool Visible { get => visible; set => visible = value; }
        public DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children => children ?? (children = new GridBandCollection(View, this));
        public GridBand ParentBand { get; internal set; }
        public BandedGridView View { get; internal set; }
        public bool HasChildren => children != null && children.Count > 0;
        private GridBandCollection children;
        public override string ToString() => Caption;
    }

    public class GridBandCollection : Collection<GridBand>
    {
        private readonly BandedGridView view;
        private readonly GridBand parent;
        internal GridBandCollection(BandedGridView view, GridBand parent) { this.view = view; this.parent = parent; }

        public GridBand this[string name] => this.FirstOrDefault(b => b.Name == name);

        public GridBand AddBand(string caption)
        {
            var band = new GridBand { Caption = caption };
            Add(band);
            return band;
        }

        public void AddRange(GridBand[] bands) { foreach (GridBand b in bands) Add(b); }

        protected override void InsertItem(int index, GridBand item)
        {
            item.View = view ?? parent?.View;
            item.ParentBand = parent;
            base.InsertItem(index, item);
        }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            if (item.OwnerBand != null && item.OwnerBand != band) item.OwnerBand.Columns.Remove(item);
            item.SetOwnerBand(band);
            base.InsertItem(index, item);
        }
    }

    public class OptionsBand
    {
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowPress { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridOptionsBand
    {
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowPress { get; set; } = true;
        public bool AllowSize { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : GridHitInfo
    {
        public GridBand Band { get; internal set; }
        public bool InBandPanel => HitTest == GridHitTest.Band;

        internal static BandedGridHitInfo From(GridHitInfo info) => new BandedGridHitInfo
        {
            HitPoint = info.HitPoint, View = info.View, Column = info.Column, RowHandle = info.RowHandle, HitTest = info.HitTest,
            Band = (info.Column as BandedGridColumn)?.OwnerBand
        };
    }
}
