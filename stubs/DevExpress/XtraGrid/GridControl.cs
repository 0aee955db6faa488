// Stands in for DevExpress.XtraGrid.GridControl: a WinForms DataGridView that shows its main view's rows.
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;

        public GridControl()
        {
            Grid = CreateGrid();
            Controls.Add(Grid);
            // What happens in the inner grid is the control's own input, in the control's coordinates.
            MouseEventArgs Moved(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.MouseDown += (s, e) => OnMouseDown(Moved(e));
            Grid.MouseUp += (s, e) => OnMouseUp(Moved(e));
            ViewCollection = new ViewCollection(this);
            LevelTree = new GridLevelNode { Grid = this };
        }

        /// <summary>The WinForms grid that draws the main view.</summary>
        internal DataGridView Grid { get; }

        private static DataGridView CreateGrid() => new DataGridView
        {
            Dock = DockStyle.Fill, VirtualMode = true, AutoGenerateColumns = false, AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, RowHeadersWidth = 24, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None
        };

        private Panel detailPanel;
        private DataGridView detailGrid;

        /// <summary>The grid under the main one that shows the focused master row's details.</summary>
        internal DataGridView DetailGrid
        {
            get
            {
                if (detailGrid != null) return detailGrid;
                detailGrid = CreateGrid();
                detailPanel = new Panel { Dock = DockStyle.Bottom, Height = Math.Max(120, Height / 3) };
                detailPanel.Controls.Add(detailGrid);
                Controls.Add(detailPanel);
                Controls.Add(new Splitter { Dock = DockStyle.Bottom });
                Grid.BringToFront();
                return detailGrid;
            }
        }

        internal void ShowDetail(bool visible)
        {
            if (detailPanel == null && !visible) return;
            DataGridView g = DetailGrid;
            detailPanel.Visible = visible;
            foreach (Control c in Controls) if (c is Splitter) c.Visible = visible;
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; OnDataChanged(); }
        }

        public string DataMember
        {
            get => dataMember;
            set { dataMember = value ?? ""; OnDataChanged(); }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView?.Detach();
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                value.Attach();
            }
        }

        public BaseView DefaultView => mainView;
        public BaseView FocusedView { get => mainView; set { } }
        public ViewCollection ViewCollection { get; }
        public GridLevelNode LevelTree { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object MenuManager { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        internal bool Initializing { get; private set; }

        public void BeginInit() => Initializing = true;

        public void EndInit()
        {
            Initializing = false;
            OnDataChanged();
        }

        public void BeginUpdate() => Grid.SuspendLayout();
        public void EndUpdate() { Grid.ResumeLayout(); RefreshDataSource(); }

        public void RefreshDataSource() => mainView?.RefreshData();

        public void ForceInitialize() => OnDataChanged();

        private void OnDataChanged()
        {
            if (Initializing) return;
            if (mainView == null) MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            mainView.OnDataSourceChanged();
        }

        public void ExportToXlsx(string filePath, object options = null) => (mainView as ColumnView)?.ExportToXlsx(filePath, options);
        public void ExportToXls(string filePath, object options = null) => (mainView as ColumnView)?.ExportToXls(filePath, options);
        public void ExportToPdf(string filePath, object options = null) => (mainView as ColumnView)?.ExportToPdf(filePath, options);
        public void ShowPrintPreview() { }
        public void ShowRibbonPrintPreview() { }
        public void Print() { }
    }

    public class ViewCollection : Collection<BaseView>
    {
        private readonly GridControl owner;
        internal ViewCollection(GridControl owner) { this.owner = owner; }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views) if (!Contains(view)) Add(view);
        }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            if (item.GridControl == null) item.GridControl = owner;
        }
    }

    /// <summary>A detail level of the grid: a relation name and the view that shows it.</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public GridControl Grid { get; internal set; }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (GridLevelNode n in nodes) Add(n); }
        public GridLevelNode Add(string relationName, BaseView template)
        {
            var node = new GridLevelNode { RelationName = relationName, LevelTemplate = template };
            Add(node);
            return node;
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>The rows and fields of a data source: a DataTable, DataView, DataSet with a member, BindingSource or list.</summary>
    internal static class DataSourceHelper
    {
        public static IList GetList(object source, string member)
        {
            if (source is DataSet ds && !string.IsNullOrEmpty(member) && ds.Tables.Contains(member)) return ds.Tables[member].DefaultView;
            if (source is IListSource listSource) source = listSource.GetList();
            return source as IList ?? (source is IEnumerable e && !(source is string) ? e.Cast<object>().ToList() : null);
        }

        public static PropertyDescriptorCollection GetProperties(IList list)
        {
            if (list is ITypedList typed) return typed.GetItemProperties(null);
            Type itemType = list?.GetType().GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            if (itemType != null && itemType != typeof(object)) return TypeDescriptor.GetProperties(itemType);
            if (list != null && list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            return new PropertyDescriptorCollection(null);
        }
    }
}
