// Stand-in for DevExpress.XtraEditors tiles (DevExpress WinForms suite, not served): a WinForms control that paints groups of tiles and raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAnimationType { Default, None, Fade, SegmentedFade, RandomSegmentedFade, ScrollTop, ScrollLeft, ScrollDown, ScrollRight }
    public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, ZoomInside, ZoomOutside, Squeeze }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileItemElement
    {
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public Point TextLocation { get; set; }
        public int AnchorElementIndex { get; set; } = -1;
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
    }

    public class TileItemElementCollection : List<TileItemElement> { }

    public class TileItemFrame
    {
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public Image BackgroundImage { get; set; }
        public TileItemContentAnimationType Animation { get; set; }
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    /// <summary>A tile: text elements placed by alignment on its background; with frames it shows them in turn.</summary>
    public class TileItem
    {
        int frame;
        public string Name { get; set; }
        public int Id { get; set; }
        public string Text { get => Elements.Count > 0 ? Elements[0].Text : null; set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; } }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public TileItemSize ItemSize { get; set; } = TileItemSize.Medium;
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public List<TileItemFrame> Frames { get; } = new List<TileItemFrame>();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public TileItemContentAnimationType ContentAnimation { get; set; }
        public int FrameAnimationInterval { get; set; } = 3000;
        public Image BackgroundImage { get; set; }
        public TileItemContentAlignment BackgroundImageAlignment { get; set; }
        public TileItemImageScaleMode BackgroundImageScaleMode { get; set; }
        public TileGroup Group { get; internal set; }
        public event TileItemClickEventHandler ItemClick;
        internal void RaiseClick(object sender, TileItemEventArgs e) => ItemClick?.Invoke(sender, e);

        internal IList<TileItemElement> CurrentElements => Frames.Count > 0 ? Frames[frame % Frames.Count].Elements : (IList<TileItemElement>)Elements;
        internal Image CurrentBackground => Frames.Count > 0 ? Frames[frame % Frames.Count].BackgroundImage ?? BackgroundImage : BackgroundImage;
        internal void NextFrame() { if (Frames.Count > 1) frame++; }
    }

    public class TileItemCollection : List<TileItem>
    {
        readonly TileGroup owner;
        internal TileItemCollection(TileGroup owner) { this.owner = owner; }
        public new void Add(TileItem item) { item.Group = owner; base.Add(item); owner.Control?.Invalidate(); }
    }

    public class TileGroup
    {
        public TileGroup() { Items = new TileItemCollection(this); }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public TileItemCollection Items { get; }
        public TileControl Control { get; internal set; }
    }

    public class TileGroupCollection : List<TileGroup>
    {
        readonly TileControl owner;
        internal TileGroupCollection(TileControl owner) { this.owner = owner; }
        public new void Add(TileGroup group) { group.Control = owner; base.Add(group); owner.Invalidate(); }
    }

    /// <summary>Paints its groups side by side, tiles in columns of RowCount; a click on a tile raises its ItemClick and the control's.</summary>
    public class TileControl : Control
    {
        bool isReady;
        readonly Timer frameTimer = new Timer { Interval = 1000 };
        readonly Dictionary<TileItem, DateTime> lastFrame = new Dictionary<TileItem, DateTime>();
        readonly List<KeyValuePair<Rectangle, TileItem>> layout = new List<KeyValuePair<Rectangle, TileItem>>();
        int updating;

        public TileControl()
        {
            Groups = new TileGroupCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            frameTimer.Tick += (s, e) => AdvanceFrames();
        }

        public TileGroupCollection Groups { get; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public bool AllowDrag { get; set; }
        public bool AllowDragTilesBetweenGroups { get; set; }
        public Size DragSize { get; set; }
        public int IndentBetweenGroups { get; set; } = 56;
        public int IndentBetweenItems { get; set; } = 12;
        public int ItemSize { get; set; } = 120;
        public int RowCount { get; set; } = 3;
        public int MaxId { get; set; }
        public bool ShowGroupText { get; set; }
        public bool ShowText { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public Orientation Orientation { get; set; }
        public event TileItemClickEventHandler ItemClick;

        public void BeginUpdate() => updating++;
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Invalidate(); } }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); isReady = true; frameTimer.Start(); }
        protected override void Dispose(bool disposing) { if (disposing) frameTimer.Dispose(); base.Dispose(disposing); }

        void AdvanceFrames()
        {
            var now = DateTime.Now; bool changed = false;
            foreach (var g in Groups) foreach (var i in g.Items)
            {
                if (i.Frames.Count < 2) continue;
                if (!lastFrame.TryGetValue(i, out var t)) { lastFrame[i] = now; continue; }
                if ((now - t).TotalMilliseconds >= i.FrameAnimationInterval) { i.NextFrame(); lastFrame[i] = now; changed = true; }
            }
            if (changed) Invalidate();
        }

        int TileWidth(TileItem i) => i.ItemSize == TileItemSize.Wide || i.ItemSize == TileItemSize.Large ? ItemSize * 2 + IndentBetweenItems : i.ItemSize == TileItemSize.Small ? (ItemSize - IndentBetweenItems) / 2 : ItemSize;
        int TileHeight(TileItem i) => i.ItemSize == TileItemSize.Large ? ItemSize * 2 + IndentBetweenItems : i.ItemSize == TileItemSize.Small ? (ItemSize - IndentBetweenItems) / 2 : ItemSize;

        void LayoutTiles(Graphics g)
        {
            layout.Clear();
            int x = IndentBetweenItems, top = IndentBetweenItems + (ShowGroupText ? AppearanceGroupText.Font.Height + 8 : 0);
            foreach (var group in Groups)
            {
                if (!group.Visible) continue;
                int y = top, row = 0, columnWidth = 0, groupX = x;
                foreach (var item in group.Items)
                {
                    if (!item.Visible) continue;
                    if (row == Math.Max(1, RowCount)) { x += columnWidth + IndentBetweenItems; y = top; row = 0; columnWidth = 0; }
                    var r = new Rectangle(x, y, TileWidth(item), TileHeight(item));
                    layout.Add(new KeyValuePair<Rectangle, TileItem>(r, item));
                    y += r.Height + IndentBetweenItems; row++; columnWidth = Math.Max(columnWidth, r.Width);
                }
                if (ShowGroupText && !string.IsNullOrEmpty(group.Text))
                    using (var b = new SolidBrush(AppearanceGroupText.Options.UseForeColor ? AppearanceGroupText.ForeColor : ForeColor))
                        g.DrawString(group.Text, AppearanceGroupText.Font, b, groupX, IndentBetweenItems);
                x += columnWidth + IndentBetweenGroups;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!isReady && !Visible) return;
            if (updating > 0) return;
            e.Graphics.Clear(BackColor);
            LayoutTiles(e.Graphics);
            foreach (var kv in layout) PaintTile(e.Graphics, kv.Key, kv.Value);
        }

        static AppearanceObject Pick(AppearanceObject own, AppearanceObject common, Func<AppearanceOptions, bool> used) => used(own.Options) ? own : common;

        void PaintTile(Graphics g, Rectangle r, TileItem item)
        {
            var own = item.AppearanceItem.Normal; var common = AppearanceItem.Normal;
            var back = Pick(own, common, o => o.UseBackColor);
            var backColor = back.Options.UseBackColor && !back.BackColor.IsEmpty ? back.BackColor : Color.SteelBlue;
            using (Brush b = back.BackColor2.IsEmpty ? (Brush)new SolidBrush(backColor) : new LinearGradientBrush(r, backColor, back.BackColor2, back.GradientMode))
                g.FillRectangle(b, r);
            var img = item.CurrentBackground;
            if (img != null) g.DrawImage(img, AlignBox(r, img.Size, item.BackgroundImageAlignment));
            var border = Pick(own, common, o => o.UseBorderColor);
            if (border.Options.UseBorderColor) using (var p = new Pen(border.BorderColor)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            var textFont = Pick(own, common, o => o.UseFont).Font;
            var fore = Pick(own, common, o => o.UseForeColor);
            var foreColor = fore.Options.UseForeColor ? fore.ForeColor : Color.White;
            var inner = Rectangle.Inflate(r, -6, -4);
            var elements = item.CurrentElements;
            var placed = new Rectangle[elements.Count];
            for (int i = 0; i < elements.Count; i++)
            {
                var el = elements[i];
                if (string.IsNullOrEmpty(el.Text)) continue;
                var font = el.Appearance.Normal.Options.UseFont ? el.Appearance.Normal.Font : textFont;
                var size = Size.Ceiling(g.MeasureString(el.Text, font, inner.Width));
                Rectangle box;
                if (el.AnchorElementIndex >= 0 && el.AnchorElementIndex < i) { var a = placed[el.AnchorElementIndex]; box = new Rectangle(a.X, a.Bottom, size.Width, size.Height); }
                else box = AlignBox(inner, size, el.TextAlignment == TileItemContentAlignment.Default ? TileItemContentAlignment.TopLeft : el.TextAlignment);
                placed[i] = box;
                using (var b = new SolidBrush(el.Appearance.Normal.Options.UseForeColor ? el.Appearance.Normal.ForeColor : foreColor))
                    g.DrawString(el.Text, font, b, box);
            }
        }

        static Rectangle AlignBox(Rectangle outer, Size size, TileItemContentAlignment a)
        {
            int col = 0, row = 0;
            switch (a)
            {
                case TileItemContentAlignment.TopCenter: col = 1; break;
                case TileItemContentAlignment.TopRight: col = 2; break;
                case TileItemContentAlignment.MiddleLeft: row = 1; break;
                case TileItemContentAlignment.MiddleCenter: col = 1; row = 1; break;
                case TileItemContentAlignment.MiddleRight: col = 2; row = 1; break;
                case TileItemContentAlignment.BottomLeft: row = 2; break;
                case TileItemContentAlignment.BottomCenter: col = 1; row = 2; break;
                case TileItemContentAlignment.BottomRight: col = 2; row = 2; break;
            }
            int x = outer.X + (outer.Width - size.Width) * col / 2, y = outer.Y + (outer.Height - size.Height) * row / 2;
            return new Rectangle(x, y, size.Width, size.Height);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var kv in layout)
            {
                if (!kv.Key.Contains(e.Location) || !kv.Value.Enabled) continue;
                var args = new TileItemEventArgs(kv.Value);
                kv.Value.RaiseClick(kv.Value, args);
                ItemClick?.Invoke(this, args);
                return;
            }
        }
    }
}
