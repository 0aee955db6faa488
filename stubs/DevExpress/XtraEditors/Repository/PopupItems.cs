// Stand-in for DevExpress.XtraEditors.Repository drop-down items (DevExpress WinForms suite, not served).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        static readonly object queryPopUp = new object(), queryCloseUp = new object(), popup = new object(), beforePopup = new object(), closeUp = new object(), closed = new object();
        internal static object QueryPopUpKey => queryPopUp;
        internal static object PopupKey => popup;
        internal static object BeforePopupKey => beforePopup;
        internal static object CloseUpKey => closeUp;
        internal static object ClosedKey => closed;

        protected override EditorButton CreateDefaultButton() => new EditorButton(ButtonPredefines.Combo);
        public override string EditorTypeName => "PopupBaseEdit";
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        internal virtual int DropDownRowsCount => DropDownRows;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; }
        public bool ShowPopupShadow { get; set; } = true;
        public ShowDropDown ShowDropDown { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
        public BorderStyles PopupBorderStyle { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();

        public event CancelEventHandler QueryPopUp { add => Events.AddHandler(queryPopUp, value); remove => Events.RemoveHandler(queryPopUp, value); }
        public event CancelEventHandler QueryCloseUp { add => Events.AddHandler(queryCloseUp, value); remove => Events.RemoveHandler(queryCloseUp, value); }
        public event EventHandler Popup { add => Events.AddHandler(popup, value); remove => Events.RemoveHandler(popup, value); }
        public event EventHandler BeforePopup { add => Events.AddHandler(beforePopup, value); remove => Events.RemoveHandler(beforePopup, value); }
        public event CloseUpEventHandler CloseUp { add => Events.AddHandler(closeUp, value); remove => Events.RemoveHandler(closeUp, value); }
        public event ClosedEventHandler Closed { add => Events.AddHandler(closed, value); remove => Events.RemoveHandler(closed, value); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        static readonly object selectedIndexChanged = new object(), selectedValueChanged = new object(), drawItem = new object();
        internal static object SelectedIndexChangedKey => selectedIndexChanged;
        internal static object SelectedValueChangedKey => selectedValueChanged;
        internal static object DrawItemKey => drawItem;

        public RepositoryItemComboBox() { Items = CreateItems(); Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        protected virtual ComboBoxItemCollection CreateItems() => new ComboBoxItemCollection(this);
        public override string EditorTypeName => "ComboBoxEdit";
        public ComboBoxItemCollection Items { get; }
        public bool Sorted { get; set; }
        public bool CycleOnDblClick { get; set; } = true;
        public bool UseCtrlScroll { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        internal override int DropDownRowsCount => DropDownRows;

        public event EventHandler SelectedIndexChanged { add => Events.AddHandler(selectedIndexChanged, value); remove => Events.RemoveHandler(selectedIndexChanged, value); }
        public event EventHandler SelectedValueChanged { add => Events.AddHandler(selectedValueChanged, value); remove => Events.RemoveHandler(selectedValueChanged, value); }
        public event ListBoxDrawItemEventHandler DrawItem { add => Events.AddHandler(drawItem, value); remove => Events.RemoveHandler(drawItem, value); }

        /// <summary>The EditValue the item at index stands for (the item itself for a plain combo box).</summary>
        internal virtual object GetItemValue(int index) => Items[index];
        internal virtual string GetItemText(int index) => Convert.ToString(Items[index]);
        internal virtual int FindItemIndex(object value)
        {
            if (value == null || value is DBNull) return -1;
            var i = Items.IndexOf(value);
            if (i >= 0) return i;
            var s = Convert.ToString(value);
            for (int j = 0; j < Items.Count; j++) if (Convert.ToString(Items[j]) == s) return j;
            return -1;
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c) { Items.Assign(c.Items); DropDownRows = c.DropDownRows; }
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { TextEditStyle = TextEditStyles.DisableTextEditor; }
        protected override ComboBoxItemCollection CreateItems() => new ImageComboBoxItemCollection(this);
        public override string EditorTypeName => "ImageComboBoxEdit";
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        public object SmallImages { get; set; }
        public object HtmlImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool ShowDropDownItemImages { get; set; }

        internal override object GetItemValue(int index) => Items[index].Value;
        internal override string GetItemText(int index) => Items[index].Description;
        internal override int FindItemIndex(object value)
        {
            for (int i = 0; i < Items.Count; i++) if (ImageComboBoxItemCollection.ValuesEqual(Items[i].Value, value)) return i;
            return -1;
        }

        /// <summary>An item's description stands for its value, an empty value's too ("Brak" for null).</summary>
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var item = Items.GetItem(editValue);
            if (item == null || !(editValue == null || editValue is DBNull)) return base.GetDisplayText(format, editValue);
            var handler = Events[customDisplayText] as CustomDisplayTextEventHandler;
            var e = new CustomDisplayTextEventArgs(editValue, item.Description);
            handler?.Invoke((object)OwnerEdit ?? this, e);
            return e.DisplayText;
        }

        /// <summary>An item's description stands for its value.</summary>
        protected override string FormatValue(FormatInfo format, object value)
        {
            var item = Items.GetItem(value);
            return item != null ? item.Description : base.FormatValue(format, value);
        }

        public override object ParseText(object sender, string text)
        {
            foreach (ImageComboBoxItem i in Items) if (i.Description == text) return i.Value;
            return base.ParseText(sender, text);
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { TextEditStyle = TextEditStyles.DisableTextEditor; }
        public override string EditorTypeName => "CheckedComboBoxEdit";
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public bool SelectAllItemVisible { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public string SelectAllItemCaption { get; set; }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public event ListBoxDrawItemEventHandler DrawItem { add => Events.AddHandler(RepositoryItemComboBox.DrawItemKey, value); remove => Events.RemoveHandler(RepositoryItemComboBox.DrawItemKey, value); }
        public object GetCheckedItems() => string.Join(SeparatorChar + " ", Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
    }

    public class CheckedListBoxItemCollection : ChangedCollectionBase, IEnumerable<CheckedListBoxItem>
    {
        IEnumerator<CheckedListBoxItem> IEnumerable<CheckedListBoxItem>.GetEnumerator() => List.Cast<CheckedListBoxItem>().GetEnumerator();
        public CheckedListBoxItem this[int index] => (CheckedListBoxItem)List[index];
        public int Add(CheckedListBoxItem item) => List.Add(item);
        public int Add(object value) => List.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        public int Add(object value, bool isChecked) => List.Add(new CheckedListBoxItem(value, isChecked));
        public int Add(object value, string description) => List.Add(new CheckedListBoxItem(value, description));
        public void AddRange(CheckedListBoxItem[] items) { BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public void Insert(int index, CheckedListBoxItem item) => List.Insert(index, item);
    }

    /// <summary>The rows of DataSource, found by ValueMember and shown by DisplayMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public RepositoryItemLookUpEditBase() { TextEditStyle = TextEditStyles.DisableTextEditor; }
        public override string EditorTypeName => "LookUpEditBase";
        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public DefaultBoolean AcceptEditorTextAsNewValue { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public int PopupWidth { get; set; }
        public bool ThrowExceptionOnInvalidLookUpEditValueType { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;

        internal IList<object> GetRows() => ListHelper.GetRows(dataSource);

        public object GetRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return null;
            foreach (var r in GetRows()) if (ImageComboBoxItemCollection.ValuesEqual(ListHelper.GetValue(r, valueMember), keyValue)) return r;
            return null;
        }
        public object GetDisplayValueByKeyValue(object keyValue) => ListHelper.GetValue(GetRowByKeyValue(keyValue), displayMember);
        public object GetKeyValueByDisplayValue(object displayValue)
        {
            foreach (var r in GetRows()) if (Equals(Convert.ToString(ListHelper.GetValue(r, displayMember)), Convert.ToString(displayValue))) return ListHelper.GetValue(r, valueMember);
            return null;
        }
        public object GetKeyValueByDisplayText(string text) => GetKeyValueByDisplayValue(text);
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var rows = GetRows();
            return rowIndex >= 0 && rowIndex < rows.Count ? ListHelper.GetValue(rows[rowIndex], fieldName) : null;
        }
        public object GetDataSourceRowByKeyValue(object keyValue) => GetRowByKeyValue(keyValue);
        public int GetDataSourceRowIndex(string fieldName, object value)
        {
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++) if (ImageComboBoxItemCollection.ValuesEqual(ListHelper.GetValue(rows[i], fieldName), value)) return i;
            return -1;
        }

        /// <summary>A key value shows as the DisplayMember of its row (NullText when no row has it).</summary>
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var row = GetRowByKeyValue(editValue);
            return base.GetDisplayText(format, row == null ? null : ListHelper.GetValue(row, displayMember));
        }

        public override object ParseText(object sender, string text) => GetKeyValueByDisplayValue(text);

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l) { dataSource = l.dataSource; displayMember = l.displayMember; valueMember = l.valueMember; }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "LookUpEdit";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public bool HotTrackItems { get; set; } = true;
        public DefaultBoolean HighlightedItemStyle { get; set; }
        static readonly object customDrawCell = new object();
        public event LookUpCustomDrawCellEventHandler CustomDrawCell { add => Events.AddHandler(customDrawCell, value); remove => Events.RemoveHandler(customDrawCell, value); }

        /// <summary>The text a row shows in the drop-down list, as CustomDrawCell leaves it.</summary>
        internal string GetRowText(object sender, object row)
        {
            var text = Convert.ToString(ListHelper.GetValue(row, DisplayMember));
            if (Events[customDrawCell] == null) return text;
            var column = Columns[DisplayMember] ?? new LookUpColumnInfo(DisplayMember);
            var e = new LookUpCustomDrawCellArgs(column, row, ListHelper.GetValue(row, DisplayMember), text);
            Raise(customDrawCell, sender, e);
            return e.DisplayText;
        }

        /// <summary>A column for each public member of the data source's rows.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(DataSource)) Columns.Add(new LookUpColumnInfo(pd.Name, pd.DisplayName));
        }
        public void ForceInitialize() { }
    }

    public enum GridLookUpViewType { Default, GridView, BandedView, AdvBandedView, CardView, LayoutView, TileView, WinExplorerView }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName => "GridLookUpEdit";
        public GridLookUpViewType ViewType { get; set; }
        public DevExpress.XtraGrid.Views.Base.ColumnView PopupView { get; set; }
    }

    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public override string EditorTypeName => "SearchLookUpEdit";
        public bool ShowClearButton { get; set; }
        public bool ShowAddNewButton { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            Mask.MaskType = MaskType.DateTime; Mask.EditMask = "d";
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
        }
        public override string EditorTypeName => "DateEdit";
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; } = true;
        public bool ShowWeekNumbers { get; set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; } = DayOfWeek.Monday;
        public CalendarView CalendarView { get; set; }

        /// <summary>Dates outside MinValue..MaxValue are not taken.</summary>
        public override object ParseText(object sender, string text)
        {
            var v = base.ParseText(sender, text);
            if (v is DateTime d && ((MinValue > DateTime.MinValue && d < MinValue) || (MaxValue > DateTime.MinValue && d > MaxValue))) return null;
            return v;
        }
    }
    public enum CalendarView { Default, Classic, Vista, TouchUI }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit()
        {
            Mask.MaskType = MaskType.DateTime; Mask.EditMask = "t";
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "t";
        }
        protected override EditorButton CreateDefaultButton() => new EditorButton(ButtonPredefines.SpinUp);
        public override string EditorTypeName => "TimeEdit";
        public bool ShowMilliseconds { get; set; }
        public string EditMask { get => Mask.EditMask; set { Mask.EditMask = value; DisplayFormat.FormatString = value; } }
        public bool IsFloatValue { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { Mask.MaskType = MaskType.Numeric; }
        protected override EditorButton CreateDefaultButton() => new EditorButton(ButtonPredefines.SpinUp);
        public override string EditorTypeName => "SpinEdit";
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
        public SpinStyles SpinStyle { get; set; }
        public bool AllowNullValue { get; set; }

        /// <summary>A value held within MinValue..MaxValue (when a range is set), whole unless IsFloatValue.</summary>
        public decimal CheckRange(decimal value)
        {
            if (!IsFloatValue) value = Math.Round(value);
            if (MinValue != 0 || MaxValue != 0) value = Math.Max(MinValue, Math.Min(MaxValue, value));
            return value;
        }

        public override object ParseText(object sender, string text)
        {
            var v = base.ParseText(sender, text);
            return v is decimal d ? CheckRange(d) : v;
        }
    }
    public enum SpinStyles { Vertical, Horizontal }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit() { Mask.MaskType = MaskType.Numeric; }
        public override string EditorTypeName => "CalcEdit";
        public int Precision { get; set; } = 6;
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public RepositoryItemColorEdit() { TextEditStyle = TextEditStyles.DisableTextEditor; }
        public override string EditorTypeName => "ColorEdit";
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
        public bool StoreColorAsInteger { get; set; }
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public RepositoryItemFontEdit() { foreach (var f in FontFamily.Families) Items.Add(f.Name); }
        public override string EditorTypeName => "FontEdit";
        public bool ShowOnlyRegularFonts { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "PopupContainerEdit";
        static readonly object queryResultValue = new object(), queryDisplayText = new object();
        public PopupContainerControl PopupControl { get; set; }
        public event QueryResultValueEventHandler QueryResultValue { add => Events.AddHandler(queryResultValue, value); remove => Events.RemoveHandler(queryResultValue, value); }
        public event QueryDisplayTextEventHandler QueryDisplayText { add => Events.AddHandler(queryDisplayText, value); remove => Events.RemoveHandler(queryDisplayText, value); }
        internal object QueryResult(object sender, object value)
        {
            var e = new QueryResultValueEventArgs(value);
            Raise(queryResultValue, sender, e);
            return e.Value;
        }

        /// <summary>QueryDisplayText decides the text of a value.</summary>
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var e = new QueryDisplayTextEventArgs(editValue, base.GetDisplayText(format, editValue));
            Raise(queryDisplayText, OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }
        public bool ShowPopupCloseButton { get; set; } = true;
    }
}
