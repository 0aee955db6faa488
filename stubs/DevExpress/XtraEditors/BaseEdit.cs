// Stand-in for DevExpress.XtraEditors editors (DevExpress WinForms suite, not served): BaseEdit holds an EditValue and raises its events through its Properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>The base of every editor: an EditValue, its display text and its Properties (the repository item).</summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        RepositoryItem properties;
        object editValue;
        protected int updatingDisplay;

        public BaseEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true); // the suite's editors take a Transparent BackColor
            SetProperties(CreateRepositoryItem());
            properties.OwnerEdit = this;
            Size = new Size(100, 20);
            SetStyle(ControlStyles.Selectable, true);
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        /// <summary>Runs this editor on the given settings (an editor's own, or a grid column's item).</summary>
        protected internal virtual void SetProperties(RepositoryItem item)
        {
            if (properties != null) properties.PropertiesChanged -= PropertiesChangedHandler;
            properties = item;
            properties.PropertiesChanged += PropertiesChangedHandler;
            OnPropertiesChanged();
        }

        void PropertiesChangedHandler(object sender, EventArgs e) => OnPropertiesChanged();

        /// <summary>Puts the settings on the control: read-only state, appearance, then the display.</summary>
        protected virtual void OnPropertiesChanged()
        {
            var inner = InnerControl;
            if (inner != null)
            {
                var a = properties.Appearance;
                // WinForms inner controls take no Transparent colour: they keep their own there
                if (a.Options.UseBackColor && !a.BackColor.IsEmpty && a.BackColor.A == 255) inner.BackColor = a.BackColor;
                if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) inner.ForeColor = a.ForeColor;
                if (a.Options.UseFont) inner.Font = a.Font;
            }
            UpdateDisplay();
        }

        /// <summary>The WinForms control that shows the value, if any.</summary>
        protected virtual Control InnerControl => null;

        public RepositoryItem Properties => properties;
        public virtual string EditorTypeName => properties.EditorTypeName;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get => properties.BorderStyle; set => properties.BorderStyle = value; }
        string toolTip; SuperToolTip superTip;
        /// <summary>A hint shown over the editor.</summary>
        public string ToolTip { get => toolTip; set { toolTip = value; (ToolTipController ?? ToolTipController.DefaultController).SetToolTip(InnerControl ?? this, value); } }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; (ToolTipController ?? ToolTipController.DefaultController).SetSuperTip(InnerControl ?? this, value); } }
        public ToolTipController ToolTipController { get; set; }
        public bool AllowHtmlTextInToolTip { get; set; }
        public string ErrorText { get; set; }
        public bool IsModified { get; set; }
        public bool InplaceType { get; set; }
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public virtual bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        public bool IsEditorActive => Focused || ContainsFocus;
        public bool IsLoading { get; private set; }

        public virtual object EditValue
        {
            get => editValue;
            set { if (!ValuesEqual(editValue, value)) ChangeEditValue(value, true); }
        }

        public virtual object OldEditValue { get; protected set; }

        protected static bool ValuesEqual(object a, object b) => Equals(a, b) || ((a == null || a is DBNull) && (b == null || b is DBNull));

        /// <summary>Changes the value: EditValueChanging may cancel it, then the display follows and EditValueChanged is raised.</summary>
        protected bool ChangeEditValue(object value, bool updateDisplay)
        {
            var changing = properties.EditValueChangingHandler;
            if (changing != null)
            {
                var e = new ChangingEventArgs(editValue, value);
                changing(this, e);
                if (e.Cancel) { UpdateDisplay(); return false; }
                value = e.NewValue;
            }
            OldEditValue = editValue;
            editValue = value;
            IsModified = true;
            if (updateDisplay) UpdateDisplay();
            OnEditValueChanged();
            return true;
        }

        /// <summary>Sets the value an editor starts with, raising no event.</summary>
        protected void InitEditValue(object value) { editValue = value; UpdateDisplay(); }

        protected virtual void OnEditValueChanged() => properties.Raise(RepositoryItem.EditValueChangedKey, this, EventArgs.Empty);

        /// <summary>Shows the current value.</summary>
        protected virtual void UpdateDisplay() { Invalidate(); }

        public virtual string DisplayText => properties.GetDisplayText(editValue);

        public override string Text
        {
            get => DisplayText;
            set => EditValue = value;
        }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => properties.CustomDisplayText += value; remove => properties.CustomDisplayText -= value; }
        public event ConvertEditValueEventHandler ParseEditValue { add => properties.ParseEditValue += value; remove => properties.ParseEditValue -= value; }
        public event ConvertEditValueEventHandler FormatEditValue { add => properties.FormatEditValue += value; remove => properties.FormatEditValue -= value; }
        public event EventHandler Modified;
        public event EventHandler ReadOnlyChanged;

        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.Raise(RepositoryItem.ClickKey, this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.Raise(RepositoryItem.DoubleClickKey, this, e); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); properties.Raise(RepositoryItem.KeyDownKey, this, e); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); properties.Raise(RepositoryItem.KeyUpKey, this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.Raise(RepositoryItem.KeyPressKey, this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.Raise(RepositoryItem.EnterKey, this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.Raise(RepositoryItem.LeaveKey, this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); properties.Raise(RepositoryItem.ValidatingKey, this, e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); properties.Raise(RepositoryItem.MouseDownKey, this, e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); properties.Raise(RepositoryItem.MouseUpKey, this, e); }

        /// <summary>Hands the inner control's keys, clicks and focus to this editor's handlers.</summary>
        protected void Forward(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseMove += (s, e) => OnMouseMove(e);
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.GotFocus += (s, e) => OnGotFocus(e);
            inner.LostFocus += (s, e) => OnLostFocus(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            var inner = InnerControl;
            if (inner != null && !inner.Focused && inner.CanFocus) inner.Focus();
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        public virtual void SelectAll() { }
        public virtual void DeselectAll() { }
        public virtual void Reset() => EditValue = null;
        public virtual bool DoValidate() => Validate();
        public bool Validate() { var e = new CancelEventArgs(); OnValidating(e); if (!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }
        public virtual void ShowPopup() { }
        public virtual void ClosePopup() { }
        public virtual void CancelPopup() { }
        public void SendKey(Keys key) { }
        public void Refresh(bool full) => UpdateDisplay();
        public virtual void RefreshEditValue() => UpdateDisplay();

        public virtual void BeginInit() { IsLoading = true; properties.BeginInit(); }
        public virtual void EndInit() { IsLoading = false; properties.EndInit(); }

        protected virtual void RaiseModified() { Modified?.Invoke(this, EventArgs.Empty); }
        protected virtual void RaiseReadOnlyChanged() => ReadOnlyChanged?.Invoke(this, EventArgs.Empty);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (InnerControl != null) return;
            using (var b = new SolidBrush(ForeColor))
                e.Graphics.DrawString(DisplayText, Font, b, ClientRectangle, properties.Appearance.GetStringFormat());
        }
    }
}
