// Stand-in for DevExpress.Utils (DevExpress WinForms suite, not served): enums, format and appearance objects.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, BottomRight, Cursor, Object }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipStyle { Default, Windows7, WindowsXP }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum Locations { Default, Left, Top, Right, Bottom }

    /// <summary>How a value is shown as text: a format string applied as Numeric or DateTime.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        public bool IsEmpty => FormatType == FormatType.None && string.IsNullOrEmpty(FormatString);

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            var f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try { return string.Format(Format, f, value); } catch (FormatException) { return Convert.ToString(value); }
        }

        public void Assign(FormatInfo info) { FormatType = info.FormatType; FormatString = info.FormatString; Format = info.Format; }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment h; VertAlignment v; WordWrap w; Trimming t; HKeyPrefix p;
        public TextOptions() { }
        public TextOptions(AppearanceObject owner) { this.owner = owner; }
        public HorzAlignment HAlignment { get => h; set { h = value; owner?.OnChanged(); } }
        public VertAlignment VAlignment { get => v; set { v = value; owner?.OnChanged(); } }
        public WordWrap WordWrap { get => w; set { w = value; owner?.OnChanged(); } }
        public Trimming Trimming { get => t; set { t = value; owner?.OnChanged(); } }
        public HKeyPrefix HotkeyPrefix { get => p; set { p = value; owner?.OnChanged(); } }

        public void Assign(TextOptions o) { h = o.h; v = o.v; w = o.w; t = o.t; p = o.p; owner?.OnChanged(); }

        public StringFormat GetStringFormat()
        {
            var sf = new StringFormat();
            sf.Alignment = h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = v == VertAlignment.Top ? StringAlignment.Near : v == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (w == WordWrap.NoWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            if (t == Trimming.EllipsisCharacter || t == Trimming.EllipsisWord) sf.Trimming = StringTrimming.EllipsisWord;
            return sf;
        }

        public ContentAlignment ToContentAlignment()
        {
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class AppearanceOptions
    {
        protected readonly AppearanceObject owner;
        bool bc, fc, f, to, bd, img;
        public AppearanceOptions() { }
        public AppearanceOptions(AppearanceObject owner) { this.owner = owner; }
        public bool UseBackColor { get => bc; set { bc = value; owner?.OnChanged(); } }
        public bool UseForeColor { get => fc; set { fc = value; owner?.OnChanged(); } }
        public bool UseFont { get => f; set { f = value; owner?.OnChanged(); } }
        public bool UseTextOptions { get => to; set { to = value; owner?.OnChanged(); } }
        public bool UseBorderColor { get => bd; set { bd = value; owner?.OnChanged(); } }
        public bool UseImage { get => img; set { img = value; owner?.OnChanged(); } }
        public void Assign(AppearanceOptions o) { bc = o.bc; fc = o.fc; f = o.f; to = o.to; bd = o.bd; img = o.img; }
    }

    public class AppearanceOptionsEx : AppearanceOptions
    {
        public AppearanceOptionsEx() { }
        public AppearanceOptionsEx(AppearanceObject owner) : base(owner) { }
        public bool HighPriority { get; set; }
    }

    /// <summary>Colours, font and text layout of a control or of one of its parts; Changed tells the owner.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AppearanceObject : ICloneable
    {
        Color back, back2, fore, border; Font font; Image image; LinearGradientMode gradient; FontStyle delta;
        int updating;

        public AppearanceObject()
        {
            TextOptions = new TextOptions(this);
            Options = CreateOptions();
        }

        protected virtual AppearanceOptions CreateOptions() => new AppearanceOptions(this);

        public event EventHandler Changed;
        public string Name { get; set; }

        public Color BackColor { get => back; set { back = value; if (updating == 0 && !value.IsEmpty) Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get => back2; set { back2 = value; OnChanged(); } }
        public Color ForeColor { get => fore; set { fore = value; if (updating == 0 && !value.IsEmpty) Options.UseForeColor = true; OnChanged(); } }
        public Color BorderColor { get => border; set { border = value; if (updating == 0 && !value.IsEmpty) Options.UseBorderColor = true; OnChanged(); } }
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; if (updating == 0 && value != null) Options.UseFont = true; OnChanged(); } }
        public FontStyle FontStyleDelta { get => delta; set { delta = value; OnChanged(); } }
        public float FontSizeDelta { get; set; }
        public Image Image { get => image; set { image = value; OnChanged(); } }
        public LinearGradientMode GradientMode { get => gradient; set { gradient = value; OnChanged(); } }
        public TextOptions TextOptions { get; }
        public AppearanceOptions Options { get; }

        public void BeginUpdate() => updating++;
        public void EndUpdate() { updating--; OnChanged(); }
        public void CancelUpdate() => updating--;

        protected internal virtual void OnChanged() { if (updating == 0) Changed?.Invoke(this, EventArgs.Empty); }

        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            updating++;
            back = source.back; back2 = source.back2; fore = source.fore; border = source.border; font = source.font;
            image = source.image; gradient = source.gradient; delta = source.delta;
            TextOptions.Assign(source.TextOptions); Options.Assign(source.Options);
            updating--; OnChanged();
        }

        public virtual void Reset()
        {
            updating++;
            back = back2 = fore = border = Color.Empty; font = null; image = null;
            TextOptions.Assign(new TextOptions()); Options.Assign(new AppearanceOptions());
            updating--; OnChanged();
        }

        public virtual object Clone() { var a = (AppearanceObject)Activator.CreateInstance(GetType()); a.Assign(this); return a; }

        public Brush GetForeBrush(Drawing.GraphicsCache cache) => new SolidBrush(fore.IsEmpty ? SystemColors.ControlText : fore);
        public Brush GetBackBrush(Drawing.GraphicsCache cache) => new SolidBrush(back.IsEmpty ? SystemColors.Window : back);
        public Color GetForeColor() => fore.IsEmpty ? SystemColors.ControlText : fore;
        public Color GetBackColor() => back;
        public Font GetFont() => Font;
        public StringFormat GetStringFormat() => TextOptions.GetStringFormat();

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
            => DrawString(cache, text, bounds, Font, GetStringFormat());
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds, StringFormat format)
            => DrawString(cache, text, bounds, Font, format);
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds, Font font, StringFormat format)
        {
            using (var b = new SolidBrush(GetForeColor())) cache.Graphics.DrawString(text, font, b, bounds, format);
        }
        public void DrawBackground(Drawing.GraphicsCache cache, Rectangle bounds)
        {
            if (back.IsEmpty) return;
            using (var b = new SolidBrush(back)) cache.Graphics.FillRectangle(b, bounds);
        }
        public void FillRectangle(Drawing.GraphicsCache cache, Rectangle bounds) => DrawBackground(cache, bounds);

        /// <summary>Puts the used settings of this appearance on a WinForms control.</summary>
        public void ApplyTo(Control control)
        {
            if (Options.UseBackColor && !back.IsEmpty) control.BackColor = back;
            if (Options.UseForeColor && !fore.IsEmpty) control.ForeColor = fore;
            if (Options.UseFont && font != null) control.Font = font;
        }
    }

    public class AppearanceObjectEx : AppearanceObject
    {
        protected override AppearanceOptions CreateOptions() => new AppearanceOptionsEx(this);
        public new AppearanceOptionsEx Options => (AppearanceOptionsEx)base.Options;
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class AppearanceDefault
    {
        public AppearanceDefault() { }
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
    }

    /// <summary>A named set of appearances (a grid's Appearance.Row, a tab's Appearance.PageClient...).</summary>
    public class BaseAppearanceCollection : IDisposable
    {
        readonly Dictionary<string, AppearanceObject> items = new Dictionary<string, AppearanceObject>();
        public event EventHandler Changed;
        protected AppearanceObject Get(string name) => Get<AppearanceObject>(name);
        protected T Get<T>(string name) where T : AppearanceObject, new()
        {
            if (!items.TryGetValue(name, out var a))
            {
                a = new T { Name = name };
                a.Changed += (s, e) => Changed?.Invoke(s, e);
                items[name] = a;
            }
            return (T)a;
        }
        public AppearanceObject this[string name] => Get(name);
        public void Assign(BaseAppearanceCollection source) { foreach (var kv in source.items) Get(kv.Key).Assign(kv.Value); }
        public void Reset() { foreach (var a in items.Values) a.Reset(); }
        public void Dispose() { }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public static readonly PointFloat Empty = new PointFloat();
        public bool IsEmpty => X == 0 && Y == 0;
        public static implicit operator PointF(PointFloat p) => new PointF(p.X, p.Y);
    }

    public struct KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public static KeyShortcut Empty => new KeyShortcut(Keys.None);
        public bool IsExist => Key != Keys.None;
        public override string ToString() => Key == Keys.None ? "" : Key.ToString();
    }
}
