// Stand-in for DevExpress.XtraEditors check, radio, toggle, picture, progress and track editors (DevExpress WinForms suite, not served), built on WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box whose EditValue is ValueChecked / ValueUnchecked (true / false unless set).</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox check;

        public CheckEdit()
        {
            check = new CheckBox { Dock = DockStyle.Fill, AutoSize = false, UseVisualStyleBackColor = true };
            check.CheckStateChanged += (s, e) => { if (updatingDisplay == 0) OnUserCheck(); };
            Forward(check);
            Controls.Add(check);
            Size = new Size(75, 19);
            OnPropertiesChanged();
            InitEditValue(false);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override Control InnerControl => check;

        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public event EventHandler CheckStateChanged { add => Properties.CheckStateChanged += value; remove => Properties.CheckStateChanged -= value; }

        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        public CheckState CheckState
        {
            get => Properties.GetCheckState(EditValue);
            set => EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;
        }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        public bool AutoSizeInLayoutControl { get; set; }

        void OnUserCheck()
        {
            if (ReadOnly) { UpdateDisplay(); return; }
            CheckState = check.CheckState;
        }

        protected override void OnPropertiesChanged()
        {
            if (check == null) return;
            check.Text = Properties.Caption;
            check.ThreeState = Properties.AllowGrayed;
            check.AutoCheck = !Properties.ReadOnly;
            var h = Properties.GlyphAlignment;
            check.CheckAlign = h == HorzAlignment.Far ? ContentAlignment.MiddleRight : h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            if (check == null) return;
            updatingDisplay++;
            try { check.CheckState = CheckState; } finally { updatingDisplay--; }
        }

        CheckState lastState = CheckState.Unchecked;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var s = CheckState;
            if (s == lastState) return;
            var wasChecked = lastState == CheckState.Checked;
            lastState = s;
            Properties.Raise(RepositoryItemCheckEdit.CheckStateChangedKey, this, EventArgs.Empty);
            if (wasChecked != (s == CheckState.Checked)) Properties.Raise(RepositoryItemCheckEdit.CheckedChangedKey, this, EventArgs.Empty);
        }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel;
        int lastIndex = -1;

        public RadioGroup()
        {
            panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = true, AutoScroll = true };
            Controls.Add(panel);
            Size = new Size(100, 96);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }

        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override void OnPropertiesChanged()
        {
            if (panel == null) return;
            panel.SuspendLayout();
            panel.Controls.Clear();
            var columns = Properties.Columns;
            panel.FlowDirection = columns == 1 ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i];
                if (!item.Visible) continue;
                var index = i;
                var rb = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled, Tag = item, AutoCheck = false };
                rb.Click += (s, e) => { if (!ReadOnly) SelectedIndex = index; };
                Forward(rb);
                panel.Controls.Add(rb);
            }
            panel.ResumeLayout();
            base.OnPropertiesChanged();
        }

        protected override Control InnerControl => panel;

        protected override void UpdateDisplay()
        {
            if (panel == null) return;
            var sel = SelectedIndex;
            foreach (RadioButton rb in panel.Controls) rb.Checked = Properties.Items.IndexOf(rb.Tag) == sel;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; Properties.Raise(RepositoryItemRadioGroup.SelectedIndexChangedKey, this, EventArgs.Empty); }
        }
    }

    /// <summary>An on/off switch; EditValue is a bool.</summary>
    public class ToggleSwitch : BaseEdit
    {
        readonly CheckBox check;
        public ToggleSwitch()
        {
            check = new CheckBox { Dock = DockStyle.Fill, Appearance = System.Windows.Forms.Appearance.Button, TextAlign = ContentAlignment.MiddleCenter };
            check.CheckedChanged += (s, e) => { if (updatingDisplay == 0) { if (ReadOnly) UpdateDisplay(); else IsOn = check.Checked; } };
            Forward(check);
            Controls.Add(check);
            Size = new Size(95, 24);
            OnPropertiesChanged();
            InitEditValue(false);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        protected override Control InnerControl => check;
        public event EventHandler Toggled { add => Properties.Toggled += value; remove => Properties.Toggled -= value; }
        public bool IsOn { get => EditValue is bool b && b; set => EditValue = value; }
        public void Toggle() => IsOn = !IsOn;
        protected override void UpdateDisplay()
        {
            if (check == null) return;
            updatingDisplay++;
            try { check.Checked = IsOn; check.Text = IsOn ? Properties.OnText : Properties.OffText; } finally { updatingDisplay--; }
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.Raise(RepositoryItemToggleSwitch.ToggledKey, this, EventArgs.Empty); }
    }

    /// <summary>Shows an image; EditValue is an Image or the bytes of one (PictureStoreMode).</summary>
    public class PictureEdit : BaseEdit
    {
        public void CopyImage() { if (Image != null) Clipboard.SetImage(Image); }
        readonly PictureBox picture;
        public PictureEdit()
        {
            picture = new PictureBox { Dock = DockStyle.Fill };
            picture.Paint += (s, e) => PaintCaption(e.Graphics);
            Forward(picture);
            Controls.Add(picture);
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override Control InnerControl => picture;

        public Image Image
        {
            get => picture?.Image;
            set => EditValue = Properties.PictureStoreMode == PictureStoreMode.ByteArray && value != null ? (object)ToBytes(value) : value;
        }

        static byte[] ToBytes(Image image)
        {
            using (var ms = new MemoryStream()) { image.Save(ms, System.Drawing.Imaging.ImageFormat.Png); return ms.ToArray(); }
        }

        protected override void OnPropertiesChanged()
        {
            if (picture == null) return;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: picture.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: picture.SizeMode = Properties.PictureAlignment == ContentAlignment.MiddleCenter ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal; break;
            }
            base.OnPropertiesChanged();
            picture.Invalidate();
        }

        protected override void UpdateDisplay()
        {
            if (picture == null) return;
            var v = EditValue;
            if (v is Image img) picture.Image = img;
            else if (v is byte[] bytes && bytes.Length > 0)
                try { picture.Image = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { picture.Image = null; }
            else picture.Image = null;
        }

        void PaintCaption(Graphics g)
        {
            var c = Properties.Caption;
            if (string.IsNullOrEmpty(c.Text)) return;
            var a = c.Appearance;
            var sf = new StringFormat();
            int col = ((int)Math.Log((int)c.Alignment, 2)) % 4, row = (int)Math.Log((int)c.Alignment, 2) / 4;
            sf.Alignment = col == 0 ? StringAlignment.Near : col == 1 ? StringAlignment.Center : StringAlignment.Far;
            sf.LineAlignment = row == 0 ? StringAlignment.Near : row == 1 ? StringAlignment.Center : StringAlignment.Far;
            using (var b = new SolidBrush(a.Options.UseForeColor ? a.ForeColor : ForeColor)) g.DrawString(c.Text, a.Options.UseFont ? a.Font : Font, b, picture.ClientRectangle, sf);
        }

        public void LoadImage() { using (var d = new OpenFileDialog()) if (d.ShowDialog(this) == DialogResult.OK) Image = Image.FromFile(d.FileName); }
    }

    /// <summary>A progress bar showing Position within Properties.Minimum..Maximum.</summary>
    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar;
        public ProgressBarControl()
        {
            bar = new ProgressBar { Dock = DockStyle.Fill };
            Controls.Add(bar);
            Size = new Size(100, 18);
            OnPropertiesChanged();
            InitEditValue(0);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        protected override Control InnerControl => bar;
        public int Position { get { try { return Convert.ToInt32(EditValue ?? 0); } catch (FormatException) { return 0; } } set => EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        public void PerformStep() => Position += Properties.Step;
        public void Increment(int value) => Position += value;
        public void Decrement(int value) => Position -= value;
        public event EventHandler PositionChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }
        protected override void OnPropertiesChanged()
        {
            if (bar == null) return;
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Properties.Maximum;
            base.OnPropertiesChanged();
        }
        protected override void UpdateDisplay() { if (bar != null) bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position)); }
    }

    /// <summary>A progress bar that runs until Properties.Stopped.</summary>
    public class MarqueeProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar;
        public MarqueeProgressBarControl()
        {
            bar = new ProgressBar { Dock = DockStyle.Fill, Style = ProgressBarStyle.Marquee };
            Controls.Add(bar);
            Size = new Size(100, 18);
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
        protected override Control InnerControl => bar;
        public override string Text { get => Convert.ToString(EditValue); set => EditValue = value; }
        protected override void OnPropertiesChanged()
        {
            if (bar == null) return;
            bar.Style = Properties.Stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
            bar.MarqueeAnimationSpeed = Properties.Stopped ? 0 : Math.Max(1, Properties.MarqueeAnimationSpeed);
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A track bar; EditValue is its int Value.</summary>
    public class TrackBarControl : BaseEdit
    {
        readonly TrackBar track;
        public TrackBarControl()
        {
            track = new TrackBar { Dock = DockStyle.Fill };
            track.ValueChanged += (s, e) => { if (updatingDisplay == 0) EditValue = track.Value; };
            Forward(track);
            Controls.Add(track);
            Size = new Size(104, 45);
            OnPropertiesChanged();
            InitEditValue(0);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTrackBar();
        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;
        protected override Control InnerControl => track;
        public int Value { get { try { return Convert.ToInt32(EditValue ?? 0); } catch (FormatException) { return 0; } } set => EditValue = value; }
        public event EventHandler ValueChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }
        protected override void OnPropertiesChanged()
        {
            if (track == null) return;
            track.Minimum = Math.Min(Properties.Minimum, Properties.Maximum); track.Maximum = Properties.Maximum;
            track.LargeChange = Properties.LargeChange; track.SmallChange = Properties.SmallChange;
            track.Enabled = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }
        protected override void UpdateDisplay()
        {
            if (track == null) return;
            updatingDisplay++;
            try { track.Value = Math.Max(track.Minimum, Math.Min(track.Maximum, Value)); } finally { updatingDisplay--; }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        static readonly object checkedChanged = new object(), checkStateChanged = new object();
        internal static object CheckedChangedKey => checkedChanged;
        internal static object CheckStateChangedKey => checkStateChanged;
        string caption = "";
        bool allowGrayed; HorzAlignment glyph;
        public override string EditorTypeName => "CheckEdit";
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public bool AllowGrayed { get => allowGrayed; set { allowGrayed = value; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get => glyph; set { glyph = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public bool FullFocusRect { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public event EventHandler CheckedChanged { add => Events.AddHandler(checkedChanged, value); remove => Events.RemoveHandler(checkedChanged, value); }
        public event EventHandler CheckStateChanged { add => Events.AddHandler(checkStateChanged, value); remove => Events.RemoveHandler(checkStateChanged, value); }

        /// <summary>The check state a value stands for (a bool, or ValueChecked / ValueUnchecked).</summary>
        public CheckState GetCheckState(object value)
        {
            if (ImageComboBoxItemCollection.ValuesEqual(value, ValueChecked)) return CheckState.Checked;
            if (ImageComboBoxItemCollection.ValuesEqual(value, ValueUnchecked)) return CheckState.Unchecked;
            if (value is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            if (value is string s && bool.TryParse(s, out b)) return b ? CheckState.Checked : CheckState.Unchecked;
            return allowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }
        public override string GetDisplayText(FormatInfo format, object editValue) => GetCheckState(editValue).ToString();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckEdit c) { caption = c.caption; allowGrayed = c.allowGrayed; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked; ValueGrayed = c.ValueGrayed; }
        }
    }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2 }
    public enum StyleIndeterminate { Unchecked, Grayed, Inactive }
    public class CheckBoxOptions { public CheckBoxStyle Style { get; set; } public Color SvgColorChecked { get; set; } public Color SvgColorUnchecked { get; set; } }
    public enum CheckBoxStyle { Default, CheckBox, Radio, Custom, SvgCheckBox1, SvgToggle1, SvgStar1, SvgHeart1 }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        static readonly object selectedIndexChanged = new object();
        internal static object SelectedIndexChangedKey => selectedIndexChanged;
        int columns;
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "RadioGroup";
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; OnPropertiesChanged(); } }
        public bool EnableFocusRect { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler SelectedIndexChanged { add => Events.AddHandler(selectedIndexChanged, value); remove => Events.RemoveHandler(selectedIndexChanged, value); }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var i = Items.GetItemIndexByValue(editValue);
            return i >= 0 ? Items[i].Description : base.GetDisplayText(format, editValue);
        }
    }
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        static readonly object toggled = new object();
        internal static object ToggledKey => toggled;
        public override string EditorTypeName => "ToggleSwitch";
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        public bool ShowText { get; set; } = true;
        public event EventHandler Toggled { add => Events.AddHandler(toggled, value); remove => Events.RemoveHandler(toggled, value); }
        public override string GetDisplayText(FormatInfo format, object editValue) => editValue is bool b && b ? OnText : OffText;
    }

    public class PictureEditCaption
    {
        public string Text { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.BottomCenter;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode; ContentAlignment alignment = ContentAlignment.MiddleCenter;
        public override string EditorTypeName => "PictureEdit";
        public PictureEditCaption Caption { get; } = new PictureEditCaption();
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
        public ContentAlignment PictureAlignment { get => alignment; set { alignment = value; OnPropertiesChanged(); } }
        public PictureStoreMode PictureStoreMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public DefaultBoolean AllowScrollOnMouseWheel { get; set; }
        public double ZoomAccelerationFactor { get; set; }
        public Padding Padding { get; set; }
        public bool Stretch { get; set; }
        public InterpolationModeHelper PictureInterpolationMode { get; set; }
    }
    public enum InterpolationModeHelper { Default }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int min, max = 100;
        public override string EditorTypeName => "ProgressBarControl";
        public int Minimum { get => min; set { min = value; OnPropertiesChanged(); } }
        public int Maximum { get => max; set { max = value; OnPropertiesChanged(); } }
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public Utils.Drawing.ProgressAnimationMode ProgressAnimationMode { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
    }
    public enum ProgressViewStyle { Broken, Solid }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        bool stopped; int speed = 100;
        public override string EditorTypeName => "MarqueeProgressBarControl";
        public bool Stopped { get => stopped; set { stopped = value; OnPropertiesChanged(); } }
        public int MarqueeAnimationSpeed { get => speed; set { speed = value; OnPropertiesChanged(); } }
        public int MarqueeWidth { get; set; }
        public bool ShowTitle { get; set; }
        public Utils.Drawing.ProgressAnimationMode ProgressAnimationMode { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }

    public class TrackBarLabel
    {
        public TrackBarLabel() { }
        public TrackBarLabel(string label, int value) { Label = label; Value = value; }
        public string Label { get; set; }
        public int Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class TrackBarLabelCollection : List<TrackBarLabel> { }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        int min, max = 10, large = 5, small = 1;
        public override string EditorTypeName => "TrackBarControl";
        public int Minimum { get => min; set { min = value; OnPropertiesChanged(); } }
        public int Maximum { get => max; set { max = value; OnPropertiesChanged(); } }
        public int LargeChange { get => large; set { large = value; OnPropertiesChanged(); } }
        public int SmallChange { get => small; set { small = value; OnPropertiesChanged(); } }
        public bool ShowLabels { get; set; }
        public TrackBarLabelCollection Labels { get; } = new TrackBarLabelCollection();
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public TickStyle TickStyle { get; set; } = TickStyle.BottomRight;
        public int TickFrequency { get; set; } = 1;
        public Orientation Orientation { get; set; }
    }
}
