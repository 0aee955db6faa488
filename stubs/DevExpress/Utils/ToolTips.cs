// Stand-in for DevExpress.Utils tool tips (DevExpress WinForms suite, not served), built on a WinForms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public abstract class BaseToolTipItem
    {
        public virtual string GetText() => "";
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean AllowHtmlText { get; set; }
        public int LeftIndent { get; set; }
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
        public override string GetText() => Text ?? "";
    }
    public class ToolTipItemImageOptions { public Image Image { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
        public ToolTipTitleItem AddTitle(string text) { var i = new ToolTipTitleItem { Text = text }; Add(i); return i; }
        public ToolTipSeparatorItem AddSeparator() { var i = new ToolTipSeparatorItem(); Add(i); return i; }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }
        public bool IsEmpty => Items.Count == 0;
        public override string ToString() => string.Join(Environment.NewLine, Items.Select(i => i.GetText()).Where(t => t.Length > 0));
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point controlMousePosition)
        { SelectedControl = control; SelectedObject = selectedObject; Info = info; ControlMousePosition = controlMousePosition; }
        public Control SelectedControl { get; }
        public object SelectedObject { get; set; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public object SelectedObject { get; set; }
        public Control SelectedControl { get; set; }
        public bool ShowBeak { get; set; }
    }

    /// <summary>Shows hints for the controls attached to it; asks GetActiveObjectInfo what to show where the mouse is.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly HashSet<Control> attached = new HashSet<Control>();
        object lastObject;

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public static ToolTipController DefaultController { get; } = new ToolTipController();

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public event EventHandler<ToolTipControllerShowEventArgs> BeforeShow;

        public ToolTipType ToolTipType { get; set; }
        public ToolTipStyle ToolTipStyle { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public int SuperTipMaxWidth { get; set; }
        public bool Rounded { get; set; }
        public DefaultBoolean CloseOnClick { get; set; }
        public bool AllowHtmlText { get; set; }
        public object ImageList { get; set; }
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public int ReshowDelay { get => tip.ReshowDelay; set => tip.ReshowDelay = value; }
        public bool Active { get => tip.Active; set => tip.Active = value; }
        public bool ShowBeak { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void SetToolTip(Control control, string text) => tip.SetToolTip(control, text);
        public string GetToolTip(Control control) => tip.GetToolTip(control);
        public void SetTitle(Control control, string title) { }
        public void SetSuperTip(Control control, SuperToolTip superTip) => tip.SetToolTip(control, superTip?.ToString());

        /// <summary>Asks GetActiveObjectInfo about the mouse over this control and shows the hint it gives.</summary>
        public void Attach(Control control)
        {
            if (control == null || !attached.Add(control)) return;
            control.MouseMove += (s, e) => OnMouseMove(control, e.Location);
            control.MouseLeave += (s, e) => HideHint();
        }

        void OnMouseMove(Control control, Point p)
        {
            if (GetActiveObjectInfo == null) return;
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, p);
            GetActiveObjectInfo(this, args);
            if (args.Info == null) { if (lastObject != null) HideHint(); return; }
            if (Equals(args.Info.Object, lastObject)) return;
            lastObject = args.Info.Object;
            var text = args.Info.SuperTip?.ToString() ?? args.Info.Text;
            if (!string.IsNullOrEmpty(text)) tip.Show(text, control, p.X + 12, p.Y + 18, tip.AutoPopDelay);
        }

        public void ShowHint(ToolTipControllerShowEventArgs e, Point screenPosition)
        {
            BeforeShow?.Invoke(this, e);
            var text = e.SuperTip?.ToString() ?? e.ToolTip;
            var owner = e.SelectedControl ?? Form.ActiveForm;
            if (owner == null || string.IsNullOrEmpty(text)) return;
            var p = owner.PointToClient(screenPosition);
            tip.Show(text, owner, p.X + 12, p.Y + 18, tip.AutoPopDelay);
        }
        public void ShowHint(string text, Point screenPosition) => ShowHint(new ToolTipControllerShowEventArgs { ToolTip = text }, screenPosition);
        public void ShowHint(ToolTipControlInfo info) => ShowHint(new ToolTipControllerShowEventArgs { ToolTip = info.Text, SuperTip = info.SuperTip }, Cursor.Position);

        public void HideHint()
        {
            lastObject = null;
            foreach (var c in attached) tip.Hide(c);
            if (Form.ActiveForm != null) tip.Hide(Form.ActiveForm);
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Which parts of a layout are saved; the stand-in saves the whole layout.</summary>
    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }
}

namespace DevExpress.Utils
{
    /// <summary>Names, for the designer, the image list an ImageIndex property picks from.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ImageListAttribute : Attribute
    {
        public ImageListAttribute(string imageList) { ImageList = imageList; }
        public string ImageList { get; }
    }
}
