// Stand-in for DevExpress.XtraEditors.Controls (DevExpress WinForms suite, not served): editor buttons, items and event arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, SpinUp, SpinDown, SpinLeft, SpinRight, Close, OK, Delete, Minus, Plus, Redo, Undo, Down, Up, Left, Right, Search, Clear, Separator, Plain }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum CameraMenuItemVisibility { Auto, Always, Never, Disabled }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum HighlightStyle { Default, Standard, Skinned }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public Image SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLocation Location { get; set; }
        public object Images { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    /// <summary>One button of a ButtonEdit; Changed lets the editor redraw it.</summary>
    public class EditorButton
    {
        ButtonPredefines kind; string caption; bool enabled = true, visible = true; Image image;
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        public EditorButton(string caption, ButtonPredefines kind) : this(kind) { this.caption = caption; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, string toolTip)
            : this(kind)
        {
            this.caption = caption; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut; ToolTip = toolTip;
        }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, null, shortcut, toolTip)
        {
            this.image = image; ImageLocation = imageLocation; Tag = tag; SuperTip = superTip;
            if (appearance != null) Appearance.Assign(appearance);
        }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind, caption, width, enabled, visible, isLeft, imageOptions, shortcut, toolTip)
        {
            Tag = tag; SuperTip = superTip; ToolTipAnchor = toolTipAnchor;
            if (appearance != null) Appearance.Assign(appearance);
        }

        public event EventHandler Changed;
        /// <summary>Raised when the button is pressed, before the editor's ButtonClick.</summary>
        public event EventHandler Click;
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public ButtonPredefines Kind { get => kind; set { kind = value; OnChanged(); } }
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; OnChanged(); } }
        public Image Image { get => image ?? ImageOptions.Image; set { image = value; OnChanged(); } }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public AppearanceObject Appearance { get; } = new SerializableAppearanceObject();
        public EditorButtonCollection Collection { get; internal set; }
        public int Index => Collection?.IndexOf(this) ?? -1;

        /// <summary>The text a button shows: its caption, else a sign for its kind (arrows and dots are painted).</summary>
        public string GetDisplayText()
        {
            if (!string.IsNullOrEmpty(caption) || Image != null) return caption ?? "";
            switch (kind)
            {
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Search: return "...";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return ">";
                case ButtonPredefines.Undo: return "<-";
                case ButtonPredefines.Redo: return "->";
                default: return "";
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;
        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) => List.Add(button);
        /// <summary>The button an editor starts with; the designer's AddRange puts its own buttons in its place.</summary>
        internal EditorButton DefaultButton { get; set; }
        public void AddRange(EditorButton[] buttons)
        {
            if (DefaultButton != null && Count == 1 && this[0] == DefaultButton) Clear();
            DefaultButton = null;
            foreach (var b in buttons) List.Add(b);
        }
        public void Insert(int index, EditorButton button) => List.Insert(index, button);
        public void Remove(EditorButton button) => List.Remove(button);
        public int IndexOf(EditorButton button) => List.IndexOf(button);
        public bool Contains(EditorButton button) => List.Contains(button);
        public int VisibleCount { get { int n = 0; foreach (EditorButton b in List) if (b.Visible) n++; return n; } }
        public EditorButton First() => Count > 0 ? this[0] : null;
        public EditorButton First(System.Func<EditorButton, bool> match) => System.Linq.Enumerable.First(System.Linq.Enumerable.Cast<EditorButton>(List), match);
        public void Assign(EditorButtonCollection source)
        {
            Clear();
            foreach (EditorButton b in source) Add(b);
        }
        void Raise(CollectionChangeAction a, object e) => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(a, e));
        protected override void OnInsertComplete(int index, object value)
        {
            var b = (EditorButton)value; b.Collection = this; b.Changed += ButtonChanged;
            Raise(CollectionChangeAction.Add, value);
        }
        protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).Changed -= ButtonChanged; Raise(CollectionChangeAction.Remove, value); }
        protected override void OnClearComplete() => Raise(CollectionChangeAction.Refresh, null);
        void ButtonChanged(object sender, EventArgs e) => Raise(CollectionChangeAction.Refresh, sender);
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : this(oldValue, newValue) { Cancel = cancel; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true) { }
        public CloseUpEventArgs(object value, bool accept) : this(value, accept, PopupCloseMode.Normal) { }
        public CloseUpEventArgs(object value, bool accept, PopupCloseMode mode) { Value = value; AcceptValue = accept; CloseMode = mode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object value) { DisplayValue = value; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
}
