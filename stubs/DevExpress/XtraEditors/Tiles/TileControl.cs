// Stands in for DevExpress.XtraEditors.TileControl and its groups, tiles and elements: tiles painted on a scrollable WinForms control; a click raises ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemContentAnimationType { Default, Fade, SegmentedFade, RandomSegmentedFade, ScrollTop, ScrollLeft, ScrollRight, ScrollDown, ScrollTopDown, ScrollLeftRight, None }
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, StretchHorizontal, StretchVertical, ZoomInside, ZoomOutside, Squeeze }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileItemElementImageOptions
    {
        public Image Image { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public Size ImageSize { get; set; }
    }

    /// <summary>A text (or image) placed in a tile at its TextAlignment.</summary>
    public class TileItemElement
    {
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public int AnchorElementIndex { get; set; } = -1;
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public Point TextLocation { get; set; }
    }

    public class TileItemElementCollection : Collection<TileItemElement>
    {
        internal Action Changed;
        protected override void InsertItem(int index, TileItemElement item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class TileItemFrame
    {
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public Image BackgroundImage { get; set; }
        public TileItemContentAnimationType Animation { get; set; }
        public int Interval { get; set; }
    }

    public class TileItem : Component
    {
        private int frameIndex;
        public TileItem() { Elements.Changed = Invalidate; }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Text { get => Elements.FirstOrDefault()?.Text; set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; } }
        public TileItemSize ItemSize { get; set; } = TileItemSize.Medium;
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public List<TileItemFrame> Frames { get; } = new List<TileItemFrame>();
        public TileItemContentAnimationType ContentAnimation { get; set; }
        public int FrameAnimationInterval { get; set; } = 3000;
        public Image BackgroundImage { get; set; }
        public TileItemContentAlignment BackgroundImageAlignment { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public object Tag { get; set; }
        public TileGroup Group { get; internal set; }
        public event TileItemClickEventHandler ItemClick;

        internal TileItemFrame CurrentFrame => Frames.Count == 0 ? null : Frames[frameIndex % Frames.Count];
        internal IEnumerable<TileItemElement> ShownElements => CurrentFrame?.Elements ?? (IEnumerable<TileItemElement>)Elements;
        internal void NextFrame() { if (Frames.Count > 1) { frameIndex++; Invalidate(); } }
        internal void Invalidate() => Group?.Control?.Invalidate();

        public void PerformItemClick()
        {
            if (!Enabled) return;
            var e = new TileItemEventArgs(this);
            ItemClick?.Invoke(this, e);
            Group?.Control?.RaiseItemClick(e);
        }
    }

    public class TileGroup : Component
    {
        public TileGroup() { Items = new TileItemCollection(this); }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public TileItemCollection Items { get; }
        public TileControl Control { get; internal set; }
    }

    public class TileItemCollection : Collection<TileItem>
    {
        private readonly TileGroup group;
        internal TileItemCollection(TileGroup group) { this.group = group; }
        public void AddRange(TileItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, TileItem item) { item.Group = group; base.InsertItem(index, item); group.Control?.Relayout(); }
    }

    public class TileGroupCollection : Collection<TileGroup>
    {
        private readonly TileControl control;
        internal TileGroupCollection(TileControl control) { this.control = control; }
        public void AddRange(TileGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, TileGroup item) { item.Control = control; base.InsertItem(index, item); control.Relayout(); }
        protected override void RemoveItem(int index) { this[index].Control = null; base.RemoveItem(index); control.Relayout(); }
        protected override void ClearItems() { foreach (var g in this) g.Control = null; base.ClearItems(); control.Relayout(); }
    }

    /// <summary>Groups side by side, their tiles in columns of RowCount rows; each tile shows its elements (or its frames in turn).</summary>
    public class TileControl : ScrollableControl, ISupportInitialize
    {
        private bool isReady;
        private int updating;
        private readonly Timer frameTimer = new Timer();
        private readonly Dictionary<TileItem, Rectangle> bounds = new Dictionary<TileItem, Rectangle>();

        public TileControl()
        {
            Groups = new TileGroupCollection(this);
            DoubleBuffered = true;
            AutoScroll = true;
            ResizeRedraw = true;
            frameTimer.Interval = 5000;
            frameTimer.Tick += (s, e) => { foreach (var i in Groups.SelectMany(g => g.Items)) i.NextFrame(); };
        }

        public TileGroupCollection Groups { get; }
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public bool AllowDrag { get; set; } = true;
        public bool AllowDragTilesBetweenGroups { get; set; } = true;
        public Size DragSize { get; set; }
        public int IndentBetweenGroups { get; set; } = 56;
        public int IndentBetweenItems { get; set; } = 12;
        public int ItemSize { get; set; } = 120;
        public int MaxId { get; set; }
        public int RowCount { get; set; } = 3;
        public bool ShowGroupText { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public event TileItemClickEventHandler ItemClick;

        public void BeginInit() => updating++;
        public void EndInit() => EndUpdate();
        public void BeginUpdate() => updating++;
        public void EndUpdate() { if (updating > 0) updating--; Relayout(); }

        internal void RaiseItemClick(TileItemEventArgs e) => ItemClick?.Invoke(this, e);

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            isReady = true;
            frameTimer.Start();
        }

        internal void Relayout()
        {
            if (updating > 0) return;
            bounds.Clear();
            int groupTextHeight = ShowGroupText ? (int)AppearanceGroupText.Font.GetHeight() + 8 : 0;
            int x = IndentBetweenItems, top = IndentBetweenItems + groupTextHeight, rows = Math.Max(1, RowCount);
            foreach (var group in Groups.Where(g => g.Visible))
            {
                int row = 0, columnWidth = 0, groupLeft = x;
                foreach (var item in group.Items.Where(i => i.Visible))
                {
                    int width = item.ItemSize == TileItemSize.Wide || item.ItemSize == TileItemSize.Large ? ItemSize * 2 + IndentBetweenItems : item.ItemSize == TileItemSize.Small ? (ItemSize - IndentBetweenItems) / 2 : ItemSize;
                    int height = item.ItemSize == TileItemSize.Large ? width : item.ItemSize == TileItemSize.Small ? width : ItemSize;
                    if (row >= rows) { x += columnWidth + IndentBetweenItems; row = 0; columnWidth = 0; }
                    bounds[item] = new Rectangle(x, top + row * (ItemSize + IndentBetweenItems), width, height);
                    columnWidth = Math.Max(columnWidth, width);
                    row++;
                }
                x += columnWidth + IndentBetweenGroups;
            }
            AutoScrollMinSize = new Size(x, top + rows * (ItemSize + IndentBetweenItems));
            if (FrameInterval() is int interval) frameTimer.Interval = interval;
            Invalidate();
        }

        private int? FrameInterval() => Groups.SelectMany(g => g.Items).Where(i => i.Frames.Count > 1).Select(i => (int?)i.FrameAnimationInterval).FirstOrDefault();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!isReady) return;
            var g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            if (ShowGroupText)
                foreach (var group in Groups.Where(gr => gr.Visible && !string.IsNullOrEmpty(gr.Text)))
                {
                    var first = group.Items.Where(bounds.ContainsKey).Select(i => bounds[i]).FirstOrDefault();
                    using (var brush = new SolidBrush(AppearanceGroupText.ForeColor.IsEmpty ? ForeColor : AppearanceGroupText.ForeColor))
                        g.DrawString(group.Text, AppearanceGroupText.Font, brush, first.Left, IndentBetweenItems);
                }
            foreach (var pair in bounds) PaintItem(g, pair.Key, pair.Value);
        }

        private AppearanceObject Pick(Func<TileItemAppearances, AppearanceObject> part, Func<AppearanceObject, bool> used, params TileItemAppearances[] chain)
            => chain.Select(part).FirstOrDefault(used) ?? part(chain.Last());

        private void PaintItem(Graphics g, TileItem item, Rectangle r)
        {
            var back = Pick(a => a.Normal, a => a.Options.UseBackColor, item.AppearanceItem, AppearanceItem);
            var border = Pick(a => a.Normal, a => a.Options.UseBorderColor, item.AppearanceItem, AppearanceItem);
            Color c1 = back.Options.UseBackColor ? back.BackColor : Color.SteelBlue;
            Color c2 = back.BackColor2.IsEmpty ? c1 : back.BackColor2;
            using (var brush = new LinearGradientBrush(r, c1, c2, back.GradientMode)) g.FillRectangle(brush, r);
            var image = item.CurrentFrame?.BackgroundImage ?? item.BackgroundImage;
            if (image != null) g.DrawImage(image, Align(r, image.Size, item.BackgroundImageAlignment));
            if (border.Options.UseBorderColor) using (var pen = new Pen(border.BorderColor)) g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
            var inner = Rectangle.Inflate(r, -8, -6);
            foreach (var el in item.ShownElements)
            {
                var look = el.Appearance.Normal.Options.UseFont || el.Appearance.Normal.Options.UseForeColor ? el.Appearance.Normal : Pick(a => a.Normal, a => a.Options.UseFont, item.AppearanceItem, AppearanceItem);
                var fore = Pick(a => a.Normal, a => a.Options.UseForeColor, el.Appearance, item.AppearanceItem, AppearanceItem);
                var font = el.Appearance.Normal.Options.UseFont ? el.Appearance.Normal.Font : look.Font;
                if (el.Image != null) g.DrawImage(el.Image, Align(inner, el.Image.Size, el.ImageOptions.ImageAlignment));
                if (string.IsNullOrEmpty(el.Text)) continue;
                var size = Size.Ceiling(g.MeasureString(el.Text, font, inner.Width));
                using (var brush = new SolidBrush(fore.Options.UseForeColor ? fore.ForeColor : Color.White))
                    g.DrawString(el.Text, font, brush, Align(inner, size, el.TextAlignment));
            }
        }

        private static Rectangle Align(Rectangle r, Size s, TileItemContentAlignment a)
        {
            string n = a == TileItemContentAlignment.Default || a == TileItemContentAlignment.Manual ? "TopLeft" : a.ToString();
            int x = n.EndsWith("Left") ? r.Left : n.EndsWith("Right") ? r.Right - s.Width : r.Left + (r.Width - s.Width) / 2;
            int y = n.StartsWith("Top") ? r.Top : n.StartsWith("Bottom") ? r.Bottom - s.Height : r.Top + (r.Height - s.Height) / 2;
            return new Rectangle(new Point(x, y), s);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var p = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            bounds.FirstOrDefault(b => b.Value.Contains(p)).Key?.PerformItemClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) frameTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
