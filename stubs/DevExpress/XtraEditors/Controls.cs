// Stand-in for DevExpress.XtraEditors forms, labels, buttons and panels (DevExpress WinForms suite, not served), built on WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum PopupWidthMode { Default, ContentWidth, UseEditorWidth }
    public enum FindMode { Default, Always, FindClick }

    public static class WindowsFormsSettings
    {
        public static DefaultBoolean AllowDefaultSvgImages { get; set; }
        public static DefaultBoolean UseAdvancedFilterEditorControl { get; set; }
        public static DefaultBoolean AllowAutoScale { get; set; }
        public static bool AllowFormSkins => Skins.SkinManager.AllowFormSkins;
        public static Font DefaultFont { get => Control.DefaultFont; set { } }
        public static Font DefaultMenuFont { get; set; }
        public static bool TouchUIMode { get; set; }
        public static void EnableFormSkins() => Skins.SkinManager.EnableFormSkins();
        public static void SetDPIAware() { }
        public static void ForceDirectXPaint() { }
    }

    internal static class AppearanceBinder
    {
        /// <summary>Keeps a control's colours and font with an appearance's used settings.</summary>
        public static void Bind(AppearanceObject appearance, Control control, Action extra = null)
        {
            appearance.Changed += (s, e) => { appearance.ApplyTo(control); extra?.Invoke(); };
        }
    }

    /// <summary>A WinForms form with the suite's appearance and skin settings.</summary>
    public class XtraForm : Form
    {
        public XtraForm() { AppearanceBinder.Bind(Appearance, this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormBorderEffect FormBorderEffect { get; set; }
        public bool AllowMdiBar { get; set; }
        public bool ShowMdiChildCaptionInParentTitle { get; set; }
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public DefaultBoolean AllowFormSkin { get; set; }
        public string HtmlText { get; set; }
        public Image BackgroundImageStore { get => BackgroundImage; set => BackgroundImage = value; }
        public ImageLayout BackgroundImageLayoutStore { get => BackgroundImageLayout; set => BackgroundImageLayout = value; }
    }

    public class FormIconOptions
    {
        public Icon Icon { get; set; }
        public Image Image { get; set; }
        public Image SvgImage { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { AppearanceBinder.Bind(Appearance, this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        public static bool AllowCustomLookAndFeel { get; set; }
        public static bool AllowHtmlText { get; set; }
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    public class BaseControlImageOptions
    {
        public Image Image { get; set; }
        public Image SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class SimpleButtonImageOptions : BaseControlImageOptions
    {
        Image image; int index = -1;
        public new Image Image { get => image; set { image = value; OnChanged(); } }
        public new int ImageIndex { get => index; set { index = value; OnChanged(); } }
    }

    /// <summary>A WinForms label that follows its Appearance (colours, font, alignment) and AutoSizeMode.</summary>
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            AppearanceBinder.Bind(Appearance, this, () =>
            {
                if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
            });
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                if (value == LabelAutoSizeMode.Vertical) Height = PreferredHeightFor(Width);
            }
        }
        int PreferredHeightFor(int width) => Math.Max(Height, TextRenderer.MeasureText(Text ?? "", Font, new Size(Math.Max(1, width), 0), TextFormatFlags.WordBreak).Height + Padding.Vertical);
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (autoSizeMode == LabelAutoSizeMode.Vertical) Height = PreferredHeightFor(Width); }
        public bool AllowHtmlString { get; set; }
        public bool LineVisible { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public Color LineColor { get; set; }
        public BorderStyles BorderStyle { get; set; }
        string toolTip; SuperToolTip superTip;
        /// <summary>A hint shown over the label.</summary>
        public string ToolTip { get => toolTip; set { toolTip = value; (ToolTipController ?? ToolTipController.DefaultController).SetToolTip(this, value); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; (ToolTipController ?? ToolTipController.DefaultController).SetSuperTip(this, value); } }
        public ToolTipController ToolTipController { get; set; }
        public BaseControlImageOptions ImageOptions { get; } = new BaseControlImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }
        public bool ShowLineShadow { get; set; }
        public bool UseMnemonic2 { get; set; }
    }

    /// <summary>A WinForms button with the suite's image options and appearance.</summary>
    public class BaseButton : Button { }

    public class SimpleButton : BaseButton
    {
        public SimpleButton()
        {
            AppearanceBinder.Bind(Appearance, this, () =>
            {
                if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
            });
            ImageOptions.Changed += (s, e) => ApplyImage();
        }
        void ApplyImage()
        {
            base.Image = ImageOptions.Image ?? ImageCollection.GetImageListImage(ImageOptions.ImageList, ImageOptions.ImageIndex);
            if (base.Image != null) TextImageRelation = ImageOptions.Location == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public new Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public new int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public new object ImageList { get => ImageOptions.ImageList; set { ImageOptions.ImageList = value; ApplyImage(); } }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set { ImageOptions.Location = value; ApplyImage(); } }
        public ImageAlignToText ImageToTextAlignment { get => ImageOptions.ImageToTextAlignment; set => ImageOptions.ImageToTextAlignment = value; }
        public int ImageToTextIndent { get => ImageOptions.ImageToTextIndent; set => ImageOptions.ImageToTextIndent = value; }
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        public bool AllowHtmlDraw { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        string toolTip; SuperToolTip superTip;
        /// <summary>A hint shown over the button.</summary>
        public string ToolTip { get => toolTip; set { toolTip = value; (ToolTipController ?? ToolTipController.DefaultController).SetToolTip(this, value); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; (ToolTipController ?? ToolTipController.DefaultController).SetSuperTip(this, value); } }
        public ToolTipController ToolTipController { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public bool ShowFocus { get; set; } = true;
        /// <summary>False hides the dotted focus rectangle.</summary>
        public DefaultBoolean ShowFocusRectangle { get => showFocusRectangle; set => showFocusRectangle = value; }
        DefaultBoolean showFocusRectangle = DefaultBoolean.Default;
        protected override bool ShowFocusCues => showFocusRectangle != DefaultBoolean.False && base.ShowFocusCues;
    }

    /// <summary>A WinForms panel with the suite's border style and appearance.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { AppearanceBinder.Bind(Appearance, this); base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public bool ContentImageAlignment { get; set; }
        public Image ContentImage { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>A panel with a caption bar at its top.</summary>
    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        public GroupControl()
        {
            base.BorderStyle = BorderStyles.Simple;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            AppearanceCaption.Changed += (s, e) => { UpdateCaptionPadding(); Invalidate(); };
            UpdateCaptionPadding();
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get => showCaption; set { showCaption = value; UpdateCaptionPadding(); Invalidate(); } }
        public Locations CaptionLocation { get; set; }
        public BaseControlImageOptions CaptionImageOptions { get; } = new BaseControlImageOptions();
        public DefaultBoolean GroupStyle { get; set; }
        int CaptionHeight => showCaption ? AppearanceCaption.Font.Height + 6 : 0;
        public override Rectangle DisplayRectangle { get { var r = base.DisplayRectangle; r.Y += CaptionHeight; r.Height -= CaptionHeight; return r; } }
        void UpdateCaptionPadding() => PerformLayout();
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            using (var b = new SolidBrush(AppearanceCaption.Options.UseBackColor ? AppearanceCaption.BackColor : SystemColors.ControlLight)) e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font, new Rectangle(4, 0, Width - 8, CaptionHeight),
                AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class SplitGroupPanel : PanelControl
    {
        /// <summary>The smallest width (or height) the splitter leaves this panel.</summary>
        public int MinSize { get => (Parent as SplitContainerControl)?.GetMinSize(this) ?? 0; set => (Parent as SplitContainerControl)?.SetMinSize(this, value); }
        public bool ShowCaption { get; set; }
    }

    public class SplitGroupPanelCollapsedEventArgs : EventArgs
    {
        public SplitGroupPanelCollapsedEventArgs(SplitGroupPanel panel, bool collapsed) { Panel = panel; Collapsed = collapsed; }
        public SplitGroupPanel Panel { get; }
        public bool Collapsed { get; }
    }
    public delegate void SplitGroupPanelCollapsedEventHandler(object sender, SplitGroupPanelCollapsedEventArgs e);

    /// <summary>Two panels with a splitter between them; Horizontal puts them side by side.</summary>
    public class SplitContainerControl : PanelControl
    {
        readonly Splitter splitter = new Splitter();
        bool horizontal = true, collapsed; int position = 100; SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;

        public SplitContainerControl()
        {
            Panel1.Dock = DockStyle.Left; Panel2.Dock = DockStyle.Fill;
            Panel1.BorderStyle = Panel2.BorderStyle = BorderStyles.NoBorder;
            Controls.Add(Panel2); Controls.Add(splitter); Controls.Add(Panel1);
            splitter.SplitterMoved += (s, e) => position = horizontal ? Panel1.Width : Panel1.Height;
            Size = new Size(400, 200);
            ApplyLayout();
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public bool Horizontal { get => horizontal; set { horizontal = value; ApplyLayout(); } }
        public int SplitterPosition { get => position; set { position = value; ApplyLayout(); } }
        public SplitFixedPanel FixedPanel { get => fixedPanel; set { fixedPanel = value; ApplyLayout(); } }
        public SplitCollapsePanel CollapsePanel { get; set; }
        public bool IsSplitterFixed { get => !splitter.Enabled; set => splitter.Enabled = !value; }
        public SplitPanelVisibility PanelVisibility { get; set; }
        public bool Collapsed
        {
            get => collapsed;
            set
            {
                if (collapsed == value) return;
                collapsed = value; ApplyLayout();
                SplitGroupPanelCollapsed?.Invoke(this, new SplitGroupPanelCollapsedEventArgs(CollapsePanel == SplitCollapsePanel.Panel2 ? Panel2 : Panel1, value));
            }
        }
        public event SplitGroupPanelCollapsedEventHandler SplitGroupPanelCollapsed;
        public event EventHandler SplitterPositionChanged { add => splitter.SplitterMoved += (s, e) => value(this, e); remove { } }

        internal int GetMinSize(SplitGroupPanel p) => p == Panel1 ? splitter.MinSize : splitter.MinExtra;
        internal void SetMinSize(SplitGroupPanel p, int value) { if ((p == Panel1) == (fixedPanel != SplitFixedPanel.Panel2)) splitter.MinSize = value; else splitter.MinExtra = value; }

        void ApplyLayout()
        {
            var fixedP = fixedPanel == SplitFixedPanel.Panel2 ? Panel2 : Panel1;
            var other = fixedP == Panel1 ? Panel2 : Panel1;
            var dock = horizontal ? (fixedP == Panel1 ? DockStyle.Left : DockStyle.Right) : (fixedP == Panel1 ? DockStyle.Top : DockStyle.Bottom);
            fixedP.Dock = dock; splitter.Dock = dock; other.Dock = DockStyle.Fill;
            if (horizontal) fixedP.Width = position; else fixedP.Height = position;
            Controls.SetChildIndex(other, 0); Controls.SetChildIndex(splitter, 1); Controls.SetChildIndex(fixedP, 2);
            var hide = collapsed ? (CollapsePanel == SplitCollapsePanel.Panel2 ? Panel2 : Panel1) : null;
            Panel1.Visible = hide != Panel1 && PanelVisibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = hide != Panel2 && PanelVisibility != SplitPanelVisibility.Panel1;
            splitter.Visible = Panel1.Visible && Panel2.Visible;
        }
    }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; AppearanceBinder.Bind(Appearance, this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool FireScrollEventOnMouseWheel { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
    }

    public class SplitterControl : Splitter
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool ShowSplitGlyph { get; set; }
    }
}
