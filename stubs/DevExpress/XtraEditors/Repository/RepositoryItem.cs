// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms suite, not served): the settings and events an editor runs on.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings and event handlers (its Properties); an editor raises its events through them,
    /// so one item serves a stand-alone editor or a grid column's cells alike.</summary>
    [ToolboxItem(false)]
    public class RepositoryItem : Component, ISupportInitialize
    {
        protected static readonly object editValueChanged = new object(), editValueChanging = new object(), customDisplayText = new object(),
            parseEditValue = new object(), formatEditValue = new object(), click = new object(), doubleClick = new object(),
            keyDown = new object(), keyPress = new object(), keyUp = new object(), enter = new object(), leave = new object(), validating = new object(),
            mouseDown = new object(), mouseUp = new object(), mouseWheel = new object();
        bool readOnly; int initCount;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        public new EventHandlerList Events => base.Events;

        /// <summary>Raised when a setting changes that the editor shows.</summary>
        public event EventHandler PropertiesChanged;
        protected internal void OnPropertiesChanged() { if (initCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        protected internal void Raise(object key, object sender, EventArgs e) => (Events[key] as Delegate)?.DynamicInvoke(sender, e);

        /// <summary>The editor that owns these settings (null for a grid's in-place item).</summary>
        public BaseEdit OwnerEdit { get; internal set; }
        public virtual string EditorTypeName => "BaseEdit";
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool IsLoading => initCount > 0;

        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public bool AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ContextMenuStrip ContextMenuStrip { get; set; }
        public ExportMode ExportMode { get; set; }

        public virtual void BeginInit() => initCount++;
        public virtual void EndInit() { if (initCount > 0) initCount--; OnPropertiesChanged(); }
        public void BeginUpdate() => initCount++;
        public void EndUpdate() => EndInit();
        public void CancelUpdate() => initCount--;

        /// <summary>Copies the settings and handlers of another item of this kind.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginUpdate();
            readOnly = item.readOnly; AutoHeight = item.AutoHeight; AllowFocused = item.AllowFocused; AllowNullInput = item.AllowNullInput;
            NullText = item.NullText; BorderStyle = item.BorderStyle; Name = item.Name; Tag = item.Tag;
            DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat);
            Appearance.Assign(item.Appearance); AppearanceReadOnly.Assign(item.AppearanceReadOnly);
            Events.AddHandlers(item.Events);
            EndUpdate();
        }

        public virtual RepositoryItem Clone()
        {
            var r = (RepositoryItem)Activator.CreateInstance(GetType());
            r.Assign(this);
            return r;
        }

        /// <summary>A new editor of this kind that runs on these settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            var t = GetType().Assembly.GetType("DevExpress.XtraEditors." + EditorTypeName);
            var edit = (BaseEdit)Activator.CreateInstance(t);
            edit.SetProperties(this);
            return edit;
        }

        /// <summary>The text a value shows as: DisplayFormat (or a typed format), then CustomDisplayText.</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = editValue == null || editValue is DBNull ? NullText ?? "" : FormatValue(format, editValue);
            var handler = Events[customDisplayText] as CustomDisplayTextEventHandler;
            if (handler == null) return text;
            var e = new CustomDisplayTextEventArgs(editValue, text);
            handler((object)OwnerEdit ?? this, e);
            return e.DisplayText;
        }

        protected virtual string FormatValue(FormatInfo format, object value) => (format ?? DisplayFormat).GetDisplayText(value);

        public bool IsNullValue(object value) => value == null || value is DBNull;

        public event EventHandler EditValueChanged { add => Events.AddHandler(editValueChanged, value); remove => Events.RemoveHandler(editValueChanged, value); }
        public event ChangingEventHandler EditValueChanging { add => Events.AddHandler(editValueChanging, value); remove => Events.RemoveHandler(editValueChanging, value); }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => Events.AddHandler(customDisplayText, value); remove => Events.RemoveHandler(customDisplayText, value); }
        public event ConvertEditValueEventHandler ParseEditValue { add => Events.AddHandler(parseEditValue, value); remove => Events.RemoveHandler(parseEditValue, value); }
        public event ConvertEditValueEventHandler FormatEditValue { add => Events.AddHandler(formatEditValue, value); remove => Events.RemoveHandler(formatEditValue, value); }
        public event EventHandler Click { add => Events.AddHandler(click, value); remove => Events.RemoveHandler(click, value); }
        public event EventHandler DoubleClick { add => Events.AddHandler(doubleClick, value); remove => Events.RemoveHandler(doubleClick, value); }
        public event KeyEventHandler KeyDown { add => Events.AddHandler(keyDown, value); remove => Events.RemoveHandler(keyDown, value); }
        public event KeyEventHandler KeyUp { add => Events.AddHandler(keyUp, value); remove => Events.RemoveHandler(keyUp, value); }
        public event KeyPressEventHandler KeyPress { add => Events.AddHandler(keyPress, value); remove => Events.RemoveHandler(keyPress, value); }
        public event EventHandler Enter { add => Events.AddHandler(enter, value); remove => Events.RemoveHandler(enter, value); }
        public event EventHandler Leave { add => Events.AddHandler(leave, value); remove => Events.RemoveHandler(leave, value); }
        public event CancelEventHandler Validating { add => Events.AddHandler(validating, value); remove => Events.RemoveHandler(validating, value); }
        public event MouseEventHandler MouseDown { add => Events.AddHandler(mouseDown, value); remove => Events.RemoveHandler(mouseDown, value); }
        public event MouseEventHandler MouseUp { add => Events.AddHandler(mouseUp, value); remove => Events.RemoveHandler(mouseUp, value); }
        public event MouseEventHandler MouseWheel { add => Events.AddHandler(mouseWheel, value); remove => Events.RemoveHandler(mouseWheel, value); }

        internal ChangingEventHandler EditValueChangingHandler => Events[editValueChanging] as ChangingEventHandler;
        internal ConvertEditValueEventHandler ParseEditValueHandler => Events[parseEditValue] as ConvertEditValueEventHandler;
        internal static object EditValueChangedKey => editValueChanged;
        internal static object ClickKey => click;
        internal static object DoubleClickKey => doubleClick;
        internal static object KeyDownKey => keyDown;
        internal static object KeyUpKey => keyUp;
        internal static object KeyPressKey => keyPress;
        internal static object EnterKey => enter;
        internal static object LeaveKey => leave;
        internal static object ValidatingKey => validating;
        internal static object MouseDownKey => mouseDown;
        internal static object MouseUpKey => mouseUp;
    }

    public enum ExportMode { Default, Value, DisplayText }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char passwordChar; CharacterCasing casing;
        public RepositoryItemTextEdit() { Mask.Changed += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "TextEdit";
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool UseReadOnlyAppearance { get; set; } = true;
        public bool AutoComplete { get; set; }
        public Image ContextImage { get; set; }
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();
        public ContextImageAlignment ContextImageAlignment { get; set; }
        public HorzAlignment TextAlignment => Appearance.TextOptions.HAlignment;

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t)
            {
                maxLength = t.maxLength; passwordChar = t.passwordChar; casing = t.casing; Mask.Assign(t.Mask);
                NullValuePrompt = t.NullValuePrompt; UseSystemPasswordChar = t.UseSystemPasswordChar;
            }
        }

        /// <summary>A numeric or date mask formats the value when UseMaskAsDisplayFormat or no DisplayFormat is set.</summary>
        protected override string FormatValue(FormatInfo format, object value)
        {
            var maskFormat = Mask.FormatString;
            if (!string.IsNullOrEmpty(maskFormat) && (Mask.UseMaskAsDisplayFormat || format.IsEmpty) && value is IFormattable f)
                try { return f.ToString(maskFormat, Mask.Culture); } catch (FormatException) { }
            return base.FormatValue(format, value);
        }

        /// <summary>The edit value of a typed text: the mask's type, then ParseEditValue.</summary>
        public virtual object ParseText(object sender, string text)
        {
            object value = Mask.Parse(text);
            var h = ParseEditValueHandler;
            if (h != null) { var e = new ConvertEditValueEventArgs(text); h(sender, e); if (e.Handled) value = e.Value; }
            return value;
        }
    }

    public enum ContextImageAlignment { Near, Far }
    public class ContextImageOptions { public Image Image { get; set; } public Image SvgImage { get; set; } public ContextImageAlignment Alignment { get; set; } }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        protected static readonly object buttonClick = new object(), buttonPressed = new object();
        TextEditStyles style;
        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
            var b = CreateDefaultButton();
            if (b != null) { Buttons.Add(b); Buttons.DefaultButton = b; }
        }
        protected virtual EditorButton CreateDefaultButton() => new EditorButton();
        public override string EditorTypeName => "ButtonEdit";
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public int ActionButtonIndex { get; set; }
        public event ButtonPressedEventHandler ButtonClick { add => Events.AddHandler(buttonClick, value); remove => Events.RemoveHandler(buttonClick, value); }
        public event ButtonPressedEventHandler ButtonPressed { add => Events.AddHandler(buttonPressed, value); remove => Events.RemoveHandler(buttonPressed, value); }
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { e.Button.RaiseClick(sender); Raise(buttonPressed, sender, e); Raise(buttonClick, sender, e); }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b) { style = b.style; Buttons.Assign(b.Buttons); }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The repository items a grid or tree keeps for its columns' editors.</summary>
    public class RepositoryItemCollection : System.Collections.CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public RepositoryItem this[string name] { get { foreach (RepositoryItem i in List) if (i.Name == name) return i; return null; } }
        public int Add(RepositoryItem item) => List.Contains(item) ? List.IndexOf(item) : List.Add(item);
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(RepositoryItem item) => List.Remove(item);
        public bool Contains(RepositoryItem item) => List.Contains(item);
        public int IndexOf(RepositoryItem item) => List.IndexOf(item);
        public void RefreshResources() { }
    }
}
