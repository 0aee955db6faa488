// Stands in for DevExpress.XtraGrid.Views.Tile and Views.Layout: views that show the same rows, drawn here as a grid.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class TileViewColumn : GridColumn { }
    public class LayoutViewColumn : GridColumn { }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List, Kanban, Compact }

    public class TileView : ColumnView
    {
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewOptionsBehavior OptionsBehavior { get; } = new TileViewOptionsBehavior();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public Collection<TileViewItemElement> TileTemplate { get; } = new Collection<TileViewItemElement>();
        public Collection<TableColumnDefinition> TileColumns { get; } = new Collection<TableColumnDefinition>();
        public Collection<TableRowDefinition> TileRows { get; } = new Collection<TableRowDefinition>();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public override GridColumn CreateColumn() => new TileViewColumn();
        internal override bool Editable => OptionsBehavior.Editable;
    }

    public class TileViewOptionsTiles
    {
        public bool AllowPressAnimation { get; set; } = true;
        public Padding GroupTextPadding { get; set; }
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; }
        public Padding ItemPadding { get; set; }
        public Size ItemSize { get; set; }
        public TileViewLayoutMode LayoutMode { get; set; }
        public Orientation Orientation { get; set; }
        public Padding Padding { get; set; }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public bool ShowGroupText { get; set; } = true;
        public DefaultBoolean HighlightFocusedTileOnGridLoad { get; set; }
    }

    public class TileViewOptionsBehavior
    {
        public bool AllowMousePanning { get; set; } = true;
        public bool AllowSmoothScrolling { get; set; }
        public bool Editable { get; set; } = true;
    }

    public class TileViewItemElementAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class TileViewItemElementImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Size ImageSize { get; set; }
        public Image Image { get; set; }
    }

    public class TileViewItemElement
    {
        public GridColumn Column { get; set; }
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public int RowIndex { get; set; }
        public bool StretchHorizontal { get; set; }
        public bool StretchVertical { get; set; }
        public int ColumnIndex { get; set; }
        public TileViewItemElementAppearances Appearance { get; } = new TileViewItemElementAppearances();
        public TileViewItemElementImageOptions ImageOptions { get; } = new TileViewItemElementImageOptions();
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : ColumnView
    {
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public override GridColumn CreateColumn() => new LayoutViewColumn();
        internal override bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
    }
}
