// Stand-in for DevExpress.XtraEditors text editors (DevExpress WinForms suite, not served), built on a WinForms TextBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Shows its EditValue as formatted text and turns the typed text back into a value of the mask's type.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly MaskBox box;

        public TextEdit()
        {
            box = new MaskBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            box.TextChanged += (s, e) => OnBoxTextChanged();
            box.Leave += (s, e) => { if (!ReadOnly) UpdateDisplay(); };
            Forward(box);
            Controls.Add(box);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override Control InnerControl => box;
        public MaskBox MaskBox => box;

        protected override void OnPropertiesChanged()
        {
            if (box == null) return;
            var p = Properties;
            box.ReadOnly = p.ReadOnly || p is RepositoryItemButtonEdit b && b.TextEditStyle != TextEditStyles.Standard;
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.PasswordChar = p.PasswordChar;
            box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            box.CharacterCasing = p.CharacterCasing;
            box.Mask.Assign(p.Mask);
            var h = p.Appearance.TextOptions.HAlignment;
            box.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            var back = p.ReadOnly && p.AppearanceReadOnly.Options.UseBackColor ? p.AppearanceReadOnly.BackColor : p.Appearance.Options.UseBackColor ? p.Appearance.BackColor : SystemColors.Window;
            if (!back.IsEmpty) box.BackColor = back;
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            if (box == null) return;
            updatingDisplay++;
            try { box.Text = DisplayText; box.EditValue = EditValue; }
            finally { updatingDisplay--; }
        }

        /// <summary>The user typed: the text becomes the EditValue.</summary>
        void OnBoxTextChanged()
        {
            if (updatingDisplay > 0) return;
            var value = Properties.ParseText(this, box.Text);
            if (value == null && Properties.AllowNullInput == DefaultBoolean.False && EditValue != null) return;
            if (!ValuesEqual(EditValue, value)) ChangeEditValue(value, false);
            box.EditValue = EditValue;
            OnTextChanged(EventArgs.Empty);
        }

        public override string Text
        {
            get => box == null ? "" : box.Text;
            set { if (box != null) box.Text = value ?? ""; }
        }

        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public int SelectionLength { get => box.SelectionLength; set => box.SelectionLength = value; }
        public string SelectedText { get => box.SelectedText; set => box.SelectedText = value; }
        public int MaxLength { get => Properties.MaxLength; set => Properties.MaxLength = value; }
        public override void SelectAll() => box.SelectAll();
        public override void DeselectAll() => box.DeselectAll();
        public void Select(int start, int length) => box.Select(start, length);
        public void ScrollToCaret() => box.ScrollToCaret();
        public void Copy() => box.Copy();
        public void Paste() => box.Paste();
        public void Cut() => box.Cut();
        public void Undo() => box.Undo();
        public void AppendText(string text) => box.AppendText(text);
        public virtual bool IsNeedFocus => true;
    }

    /// <summary>A text editor with buttons at its side; a click raises ButtonClick and ButtonPressed.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttons;

        public ButtonEdit()
        {
            buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(buttons);
            box.BringToFront();
            box.Click += (s, e) => { if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) OnEditorClick(); };
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }

        protected override void OnPropertiesChanged()
        {
            if (buttons != null) RebuildButtons();
            base.OnPropertiesChanged();
        }

        void RebuildButtons()
        {
            buttons.SuspendLayout();
            buttons.Controls.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible) continue;
                var b = new EditorButtonControl(eb, IsSpin(eb))
                {
                    Image = eb.Image, Enabled = eb.Enabled && Enabled, Margin = Padding.Empty,
                    Width = eb.Width > 0 ? eb.Width : 20, Height = Math.Max(18, box.Height), FlatStyle = FlatStyle.Flat, TabStop = false
                };
                b.MouseUp += (s, e) => LastClickInUpperHalf = e.Y < ((Control)s).Height / 2;
                b.Click += (s, e) => PerformClick(((EditorButtonControl)s).Button);
                buttons.Controls.Add(b);
            }
            buttons.ResumeLayout();
        }

        /// <summary>Presses a button as a click on it does.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled) return;
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
            OnButtonClicked(button);
        }

        protected virtual void OnButtonClicked(EditorButton button) { }
        /// <summary>Whether a button stands for a spin (up and down) pair.</summary>
        protected virtual bool IsSpin(EditorButton button) => false;
        /// <summary>Where the last click on a button fell (a spin button's upper half steps up).</summary>
        protected bool LastClickInUpperHalf { get; private set; } = true;
        protected virtual void OnEditorClick() { }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            foreach (EditorButton b in Properties.Buttons)
                if (b.Shortcut.IsExist && b.Shortcut.Key == e.KeyData) { PerformClick(b); e.Handled = true; return; }
        }
    }

    /// <summary>A button of a ButtonEdit: its caption or image, else a glyph for its kind.</summary>
    internal class EditorButtonControl : Button
    {
        readonly bool spin;
        public EditorButtonControl(EditorButton button, bool spin)
        {
            Button = button; this.spin = spin; Text = button.Caption ?? "";
            var hint = button.SuperTip?.ToString() ?? button.ToolTip;
            if (!string.IsNullOrEmpty(hint)) Utils.ToolTipController.DefaultController.SetToolTip(this, hint);
        }
        public EditorButton Button { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(Text) || Image != null) return;
            var color = Enabled ? ForeColor : SystemColors.GrayText;
            int cx = Width / 2, cy = Height / 2;
            using (var brush = new SolidBrush(color))
            {
                void Tri(int y, bool up) => e.Graphics.FillPolygon(brush, up
                    ? new[] { new Point(cx - 4, y + 2), new Point(cx + 4, y + 2), new Point(cx, y - 2) }
                    : new[] { new Point(cx - 4, y - 2), new Point(cx + 4, y - 2), new Point(cx, y + 2) });
                if (spin) { Tri(cy - 4, true); Tri(cy + 4, false); return; }
                switch (Button.Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: Tri(cy, false); break;
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: Tri(cy, true); break;
                    case ButtonPredefines.Ellipsis: for (int i = -1; i <= 1; i++) e.Graphics.FillRectangle(brush, cx + i * 4 - 1, cy + 2, 2, 2); break;
                    default:
                        var sign = Button.GetDisplayText();
                        if (sign.Length > 0) TextRenderer.DrawText(e.Graphics, sign, Font, ClientRectangle, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                        break;
                }
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            box.Multiline = true; box.AcceptsReturn = true; box.WordWrap = true; box.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            Size = new Size(100, 96);
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => box.Lines; set => box.Lines = value; }
        protected override void OnPropertiesChanged()
        {
            if (box != null)
            {
                box.ScrollBars = Properties.ScrollBars;
                box.WordWrap = Properties.WordWrap;
                box.AcceptsTab = Properties.AcceptsTab;
            }
            base.OnPropertiesChanged();
        }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit() { box.ForeColor = Color.Blue; box.Font = new Font(box.Font, FontStyle.Underline); box.DoubleClick += (s, e) => DoOpenLink(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        public event OpenLinkEventHandler OpenLink { add => Properties.OpenLink += value; remove => Properties.OpenLink -= value; }
        /// <summary>Raises OpenLink; unless a handler says Handled, opens the link with the shell.</summary>
        public void ShowBrowser() => DoOpenLink();
        void DoOpenLink()
        {
            var e = new OpenLinkEventArgs(EditValue);
            Properties.RaiseOpenLink(this, e);
            if (!e.Handled && e.EditValue != null)
                try { System.Diagnostics.Process.Start(Convert.ToString(e.EditValue)); } catch (Exception) { }
        }
    }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "MemoEdit";
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public bool AcceptsReturn { get; set; } = true;
        public int LinesCount { get; set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        static readonly object openLink = new object();
        protected override EditorButton CreateDefaultButton() => null;
        public override string EditorTypeName => "HyperLinkEdit";
        public string Caption { get; set; }
        public bool SingleClick { get; set; }
        public Color LinkColor { get; set; }
        public event OpenLinkEventHandler OpenLink { add => Events.AddHandler(openLink, value); remove => Events.RemoveHandler(openLink, value); }
        internal void RaiseOpenLink(object sender, OpenLinkEventArgs e) => Raise(openLink, sender, e);
    }
}
