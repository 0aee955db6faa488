// Stands in for DevExpress.XtraBars (BarManager, Bar, BarDockControl, BarAndDockingController): bars shown as WinForms tool strips.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public delegate void HighlightedLinkChangedEventHandler(object sender, HighlightedLinkChangedEventArgs e);

    public class HighlightedLinkChangedEventArgs : EventArgs
    {
        public HighlightedLinkChangedEventArgs(BarItemLink link, BarItemLink prevLink) { Link = link; PrevLink = prevLink; }
        public BarItemLink Link { get; }
        public BarItemLink PrevLink { get; }
    }

    /// <summary>Holds the bars and items of one form and lays the bars out in its dock controls.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private int initCount;
        private Control form;

        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); DockControls = new BarDockControls(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get => form; set { form = value; Build(); } }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public BarAndDockingController Controller { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool ShowFullMenus { get; set; }
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public bool IsInitializing => initCount > 0;

        public event ItemClickEventHandler ItemClick;
        public event HighlightedLinkChangedEventHandler HighlightedLinkChanged;

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0) initCount--; Build(); }
        public void BeginUpdate() => initCount++;
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => Build();

        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
        internal void RaiseHighlighted(BarItemLink link) => HighlightedLinkChanged?.Invoke(this, new HighlightedLinkChangedEventArgs(link, null));

        /// <summary>Puts every bar's strip into the dock control on its side, adding missing dock controls to the form.</summary>
        internal void Build()
        {
            if (IsInitializing || form == null) return;
            foreach (BarDockStyle side in new[] { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right })
            {
                var bars = Bars.Where(b => b.DockStyle == side).OrderByDescending(b => b.DockRow).ToList();
                var dock = DockControls.FirstOrDefault(d => d.DockSide == side);
                if (dock == null)
                {
                    if (bars.Count == 0) continue;
                    dock = new BarDockControl { Dock = (DockStyle)Enum.Parse(typeof(DockStyle), side.ToString()) };
                    DockControls.Add(dock);
                }
                if (dock.Parent == null) form.Controls.Add(dock);
                dock.Controls.Clear();
                foreach (var bar in bars) dock.Controls.Add(bar.CreateStrip());
                bool horizontal = side == BarDockStyle.Top || side == BarDockStyle.Bottom;
                if (horizontal) dock.Height = bars.Sum(b => b.Strip.Height);
                else dock.Width = bars.Sum(b => b.Strip.Width);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var b in Bars.ToList()) b.Strip?.Dispose();
            base.Dispose(disposing);
        }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
        protected override void InsertItem(int index, Bar item) { item.Manager = manager; base.InsertItem(index, item); manager.Build(); }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
        protected override void InsertItem(int index, BarItem item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        private readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        protected override void InsertItem(int index, BarDockControl item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    public class RepositoryItemCollection : Collection<object>
    {
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>A panel at one side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
        internal BarDockStyle DockSide =>
            Dock == DockStyle.Top ? BarDockStyle.Top : Dock == DockStyle.Bottom ? BarDockStyle.Bottom :
            Dock == DockStyle.Left ? BarDockStyle.Left : Dock == DockStyle.Right ? BarDockStyle.Right : BarDockStyle.None;
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool DrawBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool AllowRename { get; set; }
        public int MinHeight { get; set; }
    }

    /// <summary>One tool bar, main menu or status bar; shown as a MenuStrip (or a StatusStrip at the bottom).</summary>
    public class Bar : Component
    {
        public Bar() { LinksPersistInfo = new LinksInfo(); ItemLinks = new BarItemLinkCollection(this); }
        public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool Visible { get; set; } = true;
        public int BarItemVertIndent { get; set; }
        public int BarItemHorzIndent { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; }
        public object Tag { get; set; }
        internal ToolStrip Strip { get; private set; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }

        internal void Changed() { if (Strip != null) Manager?.Build(); }

        internal ToolStrip CreateStrip()
        {
            ItemLinks.TakePersistInfo(LinksPersistInfo);
            Strip?.Dispose();
            ToolStrip strip = DockStyle == BarDockStyle.Bottom ? new StatusStrip { SizingGrip = false } : (ToolStrip)new MenuStrip();
            strip.Dock = System.Windows.Forms.DockStyle.Top;
            strip.Visible = Visible;
            strip.Text = Text;
            if (OptionsBar.MinHeight > 0) strip.MinimumSize = new Size(0, OptionsBar.MinHeight);
            BarItemLink.Fill(strip.Items, ItemLinks, false);
            Strip = strip;
            return strip;
        }
    }

    public class BarAndDockingControllerPropertiesBar
    {
        public bool AllowLinkLighting { get; set; } = true;
        public int BarItemVertIndent { get; set; } = -1;
        public int BarItemHorzIndent { get; set; } = -1;
        public bool ScaleIcons { get; set; } = true;
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
    }

    public class BarAppearances
    {
        public StateAppearances BarAppearance { get; } = new StateAppearances();
    }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>Shared look settings of bar managers.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BarAppearances AppearancesBar { get; } = new BarAppearances();
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public BarAndDockingControllerPropertiesBar PropertiesBar { get; } = new BarAndDockingControllerPropertiesBar();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Design-time helper of ribbon forms; nothing to do at run time.</summary>
    public class FormAssistant : Component
    {
        public FormAssistant() { }
        public FormAssistant(IContainer container) { container?.Add(this); }
        public Form Form { get; set; }
    }
}
