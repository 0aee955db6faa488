// Stands in for DevExpress.XtraGrid.Views.Base.BaseView: a view of a GridControl's data.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
            }
        }

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public bool IsFocusedView => GridControl != null && GridControl.FocusedView == this;
        public BaseView ParentView { get; internal set; }
        public object DataSource => GridControl == null ? null : DataSourceHelper.GetList(GridControl.DataSource, GridControl.DataMember);
        protected internal bool IsInitializing { get; private set; }
        protected int UpdateLevel { get; private set; }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseWheel;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler Layout;
        public event EventHandler DataSourceChanged;

        public virtual void BeginInit() => IsInitializing = true;

        public virtual void EndInit()
        {
            IsInitializing = false;
            OnDataSourceChanged();
        }

        public void BeginUpdate() => UpdateLevel++;
        public void EndUpdate() { if (UpdateLevel > 0) UpdateLevel--; if (UpdateLevel == 0) RefreshData(); }
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() => EndUpdate();
        public void BeginSort() => BeginUpdate();
        public void EndSort() => EndUpdate();
        public void CancelUpdate() { if (UpdateLevel > 0) UpdateLevel--; }

        public abstract void RefreshData();
        public virtual void LayoutChanged() => RefreshData();
        public virtual void Invalidate() => GridControl?.Grid.Invalidate();
        public virtual void Focus() => GridControl?.Focus();

        internal abstract void Attach();
        internal abstract void Detach();
        internal abstract void OnDataSourceChanged();
        protected void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);

        public virtual void SaveLayoutToStream(Stream stream) { }
        public virtual void RestoreLayoutFromStream(Stream stream) { }
        public void SaveLayoutToXml(string path) { using (var s = File.Create(path)) SaveLayoutToStream(s); }
        public void SaveLayoutToXml(string path, DevExpress.Utils.OptionsLayoutBase options) => SaveLayoutToXml(path);
        public void RestoreLayoutFromXml(string path) { if (File.Exists(path)) using (var s = File.OpenRead(path)) RestoreLayoutFromStream(s); }

        internal void OnClick(EventArgs e) => Click?.Invoke(this, e);
        internal void OnDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void OnMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void OnMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void OnMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        internal void OnMouseWheel(MouseEventArgs e) => MouseWheel?.Invoke(this, e);
        internal void OnKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void OnKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void OnKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void OnGotFocus(EventArgs e) => GotFocus?.Invoke(this, e);
        internal void OnLostFocus(EventArgs e) => LostFocus?.Invoke(this, e);
        internal void OnLayout() => Layout?.Invoke(this, EventArgs.Empty);
    }
}
