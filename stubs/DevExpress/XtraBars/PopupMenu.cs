// Stands in for DevExpress.XtraBars.PopupMenu and DevExpress.XtraBars.ViewInfo.LocationInfo: a WinForms context menu built from bar item links.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.ViewInfo;

namespace DevExpress.XtraBars
{
    public class PopupControl : Component
    {
        public BarManager Manager { get; set; }
    }

    public class PopupMenu : PopupControl, ISupportInitialize
    {
        private ContextMenuStrip strip;

        public PopupMenu() { LinksPersistInfo = new LinksInfo(); ItemLinks = new BarItemLinkCollection(this); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; }
        public string Name { get; set; }
        public bool Visible => strip != null && strip.Visible;
        public object Tag { get; set; }
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() => ItemLinks.Clear();
        public void BeginInit() { }
        public void EndInit() { }

        public void ShowPopup(Point screenPoint) => ShowPopup(Manager, screenPoint);

        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            var cancel = new CancelEventArgs();
            BeforePopup?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            HidePopup();
            ItemLinks.TakePersistInfo(LinksPersistInfo);
            strip = new ContextMenuStrip();
            BarItemLink.Fill(strip.Items, ItemLinks, true);
            strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            var location = CalcLocationInfo(screenPoint);
            location.WindowSize = strip.PreferredSize;
            strip.Show(new Point(location.CalcX(), location.CalcY()));
        }

        public void HidePopup()
        {
            if (strip == null) return;
            strip.Close();
            strip.Dispose();
            strip = null;
        }

        protected internal virtual LocationInfo CalcLocationInfo(Point p) => new LocationInfo(p);

        protected override void Dispose(bool disposing)
        {
            if (disposing) HidePopup();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.ViewInfo
{
    /// <summary>Where a popup menu opens: at its anchor point unless a subclass moves it.</summary>
    public class LocationInfo
    {
        public LocationInfo(Point point) { Location = point; }
        public Point Location { get; }
        public Size WindowSize { get; set; }
        protected internal virtual int CalcX() => Location.X;
        protected internal virtual int CalcY() => Location.Y;
    }
}
