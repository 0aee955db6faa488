// Stand-in for DevExpress.XtraEditors drop-down editors (DevExpress WinForms suite, not served): the popup is a WinForms drop-down list or calendar.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A button editor whose drop-down button (or F4, Alt+Down) opens a popup that picks the EditValue.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown popup;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public bool IsPopupOpen => popup != null && popup.Visible;

        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event CancelEventHandler QueryCloseUp { add => Properties.QueryCloseUp += value; remove => Properties.QueryCloseUp -= value; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event EventHandler BeforePopup { add => Properties.BeforePopup += value; remove => Properties.BeforePopup -= value; }
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }
        public event ClosedEventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }

        /// <summary>The control the popup shows, or null when there is nothing to pick.</summary>
        protected virtual Control CreatePopupControl() => null;

        public override void ShowPopup()
        {
            if (IsPopupOpen || (ReadOnly && !Properties.AllowDropDownWhenReadOnly.Equals(DefaultBoolean.True)) || !Enabled) return;
            var q = new CancelEventArgs();
            Properties.Raise(RepositoryItemPopupBase.QueryPopUpKey, this, q);
            if (q.Cancel) return;
            Properties.Raise(RepositoryItemPopupBase.BeforePopupKey, this, EventArgs.Empty);
            var content = CreatePopupControl();
            if (content == null) return;
            popup = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty, Margin = Padding.Empty };
            var host = new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = content.Size };
            popup.Items.Add(host);
            popup.Size = content.Size;
            popup.Closed += (s, e) => { popup = null; Properties.Raise(RepositoryItemPopupBase.ClosedKey, this, new ClosedEventArgs(PopupCloseMode.Normal)); };
            popup.Show(this, new Point(0, Height));
            content.Focus();
            Properties.Raise(RepositoryItemPopupBase.PopupKey, this, EventArgs.Empty);
        }

        /// <summary>Closes the popup; an accepted value goes through CloseUp into EditValue.</summary>
        protected void ClosePopup(object value, bool accept)
        {
            var e = new CloseUpEventArgs(value, accept);
            Properties.Raise(RepositoryItemPopupBase.CloseUpKey, this, e);
            popup?.Close();
            if (e.AcceptValue) EditValue = e.Value;
        }

        public override void ClosePopup() => popup?.Close();
        public override void CancelPopup() => popup?.Close();

        protected override void OnButtonClicked(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowPopup();
        }
        protected override void OnEditorClick() => ShowPopup();

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || e.KeyData == (Keys.Alt | Keys.Down))) { ShowPopup(); e.Handled = true; }
        }

        /// <summary>A list to pick one of the texts from; the chosen index is handed to pick.</summary>
        protected Control CreateListPopup(IList<string> texts, int selected, Action<int> pick)
        {
            var list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            list.Items.AddRange(texts.Cast<object>().ToArray());
            var rows = Math.Max(1, Math.Min(texts.Count, Properties.DropDownRowsCount));
            list.Size = new Size(Math.Max(Width, Properties.PopupFormMinSize.Width), rows * list.ItemHeight + 4);
            if (selected >= 0 && selected < texts.Count) list.SelectedIndex = selected;
            if (Properties.Events[RepositoryItemComboBox.DrawItemKey] != null)
            {
                list.DrawMode = DrawMode.OwnerDrawFixed;
                list.DrawItem += (s, e) =>
                {
                    if (e.Index < 0) return;
                    var a = new AppearanceObject { Font = list.Font };
                    var selectedItem = (e.State & DrawItemState.Selected) != 0;
                    a.ForeColor = selectedItem ? SystemColors.HighlightText : list.ForeColor;
                    a.BackColor = selectedItem ? SystemColors.Highlight : list.BackColor;
                    var args = new ListBoxDrawItemEventArgs(new Utils.Drawing.GraphicsCache(e.Graphics), a, e.Bounds, texts[e.Index], e.Index, e.State);
                    Properties.Raise(RepositoryItemComboBox.DrawItemKey, this, args);
                    if (args.Handled) return;
                    a.DrawBackground(args.Cache, e.Bounds);
                    a.DrawString(args.Cache, texts[e.Index], e.Bounds, new StringFormat { LineAlignment = StringAlignment.Center });
                };
            }
            list.MouseClick += (s, e) => { var i = list.IndexFromPoint(e.Location); if (i >= 0) pick(i); };
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) pick(list.SelectedIndex);
                else if (e.KeyCode == Keys.Escape) ClosePopup();
            };
            return list;
        }
    }

    /// <summary>Picks its EditValue from Properties.Items (or takes typed text).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }
        public event ListBoxDrawItemEventHandler DrawItem { add => Properties.DrawItem += value; remove => Properties.DrawItem -= value; }

        public virtual int SelectedIndex
        {
            get => Properties.FindItemIndex(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.GetItemValue(value) : null;
        }
        public virtual object SelectedItem
        {
            get { var i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            set { var i = Properties.Items.IndexOf(value); SelectedIndex = i; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var i = SelectedIndex;
            if (i != lastIndex)
            {
                lastIndex = i;
                Properties.Raise(RepositoryItemComboBox.SelectedIndexChangedKey, this, EventArgs.Empty);
                Properties.Raise(RepositoryItemComboBox.SelectedValueChangedKey, this, EventArgs.Empty);
            }
        }

        protected override Control CreatePopupControl()
        {
            if (Properties.Items.Count == 0) return null;
            var texts = new List<string>();
            for (int i = 0; i < Properties.Items.Count; i++) texts.Add(Properties.GetItemText(i));
            return CreateListPopup(texts, SelectedIndex, i => ClosePopup(Properties.GetItemValue(i), true));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || ReadOnly || Properties.Items.Count == 0 || e.Modifiers != Keys.None) return;
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                var i = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                if (i >= 0 && i < Properties.Items.Count) SelectedIndex = i;
                e.Handled = true;
            }
        }
    }

    /// <summary>Items with a description shown for a value; EditValue is the chosen item's Value.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        /// <summary>Chooses the first item with this description.</summary>
        public void SelectItemByDescription(string description)
        {
            foreach (ImageComboBoxItem i in Properties.Items) if (i.Description == description) { EditValue = i.Value; return; }
        }
        public new ImageComboBoxItem SelectedItem
        {
            get => Properties.Items.GetItem(EditValue);
            set => EditValue = value?.Value;
        }
    }

    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        public event ListBoxDrawItemEventHandler DrawListBoxItem { add => Properties.DrawItem += value; remove => Properties.DrawItem -= value; }

        /// <summary>Checks the items whose values EditValue lists and makes EditValue again from them.</summary>
        public void SetEditValue(object value) { EditValue = value; SyncChecks(); }
        void SyncChecks()
        {
            var parts = Convert.ToString(EditValue ?? "").Split(new[] { Properties.SeparatorChar }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToList();
            foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = parts.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
        }
        public void CheckAll() { foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = CheckState.Checked; RefreshFromChecks(); }
        public void RefreshEditValue(bool fromChecks) => RefreshFromChecks();
        void RefreshFromChecks()
        {
            EditValue = string.Join(Properties.SeparatorChar + " ", Properties.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
        }

        protected override Control CreatePopupControl()
        {
            if (Properties.Items.Count == 0) return null;
            SyncChecks();
            var list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false };
            foreach (CheckedListBoxItem i in Properties.Items) list.Items.Add(i, i.CheckState == CheckState.Checked);
            list.Size = new Size(Width, Math.Min(Properties.Items.Count, 10) * list.ItemHeight + 6);
            list.ItemCheck += (s, e) =>
            {
                ((CheckedListBoxItem)list.Items[e.Index]).CheckState = e.NewValue;
                RefreshFromChecks();
            };
            return list;
        }
    }

    /// <summary>The common part of the data-bound look-up editors: a value of ValueMember shown as DisplayMember of the DataSource row.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        public object GetSelectedDataRow() => Properties.GetRowByKeyValue(EditValue);
        public object GetColumnValue(string fieldName) => ListHelper.GetValue(GetSelectedDataRow(), fieldName);

        protected override Control CreatePopupControl()
        {
            var rows = Properties.GetRows();
            if (rows.Count == 0) return null;
            var lookUp = Properties as RepositoryItemLookUpEdit;
            var texts = rows.Select(r => lookUp != null ? lookUp.GetRowText(this, r) : Convert.ToString(ListHelper.GetValue(r, Properties.DisplayMember))).ToList();
            var current = GetSelectedDataRow();
            return CreateListPopup(texts, current == null ? -1 : rows.IndexOf(current), i => ClosePopup(ListHelper.GetValue(rows[i], Properties.ValueMember), true));
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        public event LookUpCustomDrawCellEventHandler CustomDrawCell { add => Properties.CustomDrawCell += value; remove => Properties.CustomDrawCell -= value; }
        public int ItemIndex
        {
            get { var r = GetSelectedDataRow(); return r == null ? -1 : Properties.GetRows().IndexOf(r); }
            set { var rows = Properties.GetRows(); EditValue = value >= 0 && value < rows.Count ? ListHelper.GetValue(rows[value], Properties.ValueMember) : null; }
        }
    }

    public class LookUpCustomDrawCellArgs : EventArgs
    {
        public LookUpCustomDrawCellArgs(LookUpColumnInfo column, object row, object value, string displayText) { Column = column; Row = row; Value = value; DisplayText = displayText; }
        public LookUpColumnInfo Column { get; }
        public object Row { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void LookUpCustomDrawCellEventHandler(object sender, LookUpCustomDrawCellArgs e);

    public partial class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        string autoSearchText;
        public string AutoSearchText { get => autoSearchText ?? Text; set => autoSearchText = value; }
    }

    public partial class SearchLookUpEdit : GridLookUpEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    /// <summary>A date: typed in the mask's format or picked from a calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public event EventHandler DateTimeChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : EditValue != null && !(EditValue is DBNull) && DateTime.TryParse(Convert.ToString(EditValue), out d) ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value is DateTime d && d == Properties.NullDate ? null : value;
        }

        protected override Control CreatePopupControl()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (Properties.MinValue > DateTime.MinValue) cal.MinDate = Properties.MinValue;
            if (Properties.MaxValue > DateTime.MinValue) cal.MaxDate = Properties.MaxValue;
            if (EditValue is DateTime d) cal.SetDate(d);
            cal.DateSelected += (s, e) =>
            {
                var old = EditValue is DateTime o ? o : DateTime.MinValue;
                ClosePopup(e.Start.Date + old.TimeOfDay, true);
            };
            return cal;
        }
    }

    /// <summary>A time of day typed in the mask's format.</summary>
    public class TimeEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        public DateTime Time
        {
            get => EditValue is DateTime d ? d : EditValue is TimeSpan t ? DateTime.MinValue + t : DateTime.MinValue;
            set => EditValue = value;
        }
        protected override bool IsSpin(EditorButton button) => button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.SpinUp;
        protected override void OnButtonClicked(EditorButton button) => Step(IsSpin(button) ? (LastClickInUpperHalf ? 1 : -1) : button.Kind == ButtonPredefines.SpinDown ? -1 : 1);
        void Step(int sign) { if (!ReadOnly) Time = Time.AddMinutes(sign); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && e.Modifiers == Keys.None) { Step(e.KeyCode == Keys.Up ? 1 : -1); e.Handled = true; }
        }
    }

    /// <summary>A number changed by typing, the spin buttons, the arrow keys or the mouse wheel, kept within MinValue..MaxValue.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { InitEditValue(0m); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0m; } }
            set => EditValue = Properties.CheckRange(value);
        }

        protected override bool IsSpin(EditorButton button) => button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.SpinUp;
        protected override void OnButtonClicked(EditorButton button)
        {
            if (IsSpin(button)) Step(LastClickInUpperHalf ? 1 : -1);
            else if (button.Kind == ButtonPredefines.SpinDown || button.Kind == ButtonPredefines.SpinLeft) Step(-1);
            else if (button.Kind == ButtonPredefines.SpinRight) Step(1);
        }
        void Step(int sign) { if (!ReadOnly) Value = Value + sign * Properties.Increment; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && e.Modifiers == Keys.None) { Step(e.KeyCode == Keys.Up ? 1 : -1); e.Handled = true; }
        }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); if (Properties.AllowMouseWheel && Focused) Step(Math.Sign(e.Delta)); }
    }

    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit() { InitEditValue(0m); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
        public decimal Value { get => EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); set => EditValue = value; }
    }

    public class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }
        public override void ShowPopup()
        {
            if (ReadOnly) return;
            using (var d = new ColorDialog { Color = Color }) if (d.ShowDialog(this) == DialogResult.OK) Color = d.Color;
        }
    }

    public class FontEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemFontEdit();
        public new RepositoryItemFontEdit Properties => (RepositoryItemFontEdit)base.Properties;
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        protected override Control CreatePopupControl()
        {
            if (Properties.PopupControl != null) Properties.PopupControl.OwnerEdit = this;
            return Properties.PopupControl;
        }
        public override void ClosePopup()
        {
            if (!IsPopupOpen) return;
            ClosePopup(Properties.QueryResult(this, EditValue), true);
        }
    }

    public class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class PopupContainerControl : PanelControl
    {
        public PopupContainerEdit OwnerEdit { get; set; }
    }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Utils.Drawing.GraphicsCache cache, AppearanceObject appearance, Rectangle bounds, object item, int index, DrawItemState state)
        { Cache = cache; Appearance = appearance; Bounds = bounds; Item = item; Index = index; State = state; }
        public Utils.Drawing.GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds { get; }
        public object Item { get; }
        public int Index { get; }
        public DrawItemState State { get; }
        public bool Handled { get; set; }
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    /// <summary>Rows and member values of a data source (a DataTable, a DataView, a list of objects).</summary>
    internal static class ListHelper
    {
        public static IList<object> GetRows(object dataSource)
        {
            if (dataSource == null) return new List<object>();
            var list = ListBindingHelper.GetList(dataSource) as IEnumerable;
            return list == null ? new List<object>() : list.Cast<object>().ToList();
        }

        public static object GetValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var pd = TypeDescriptor.GetProperties(row)[member];
            return pd?.GetValue(row);
        }
    }
}
