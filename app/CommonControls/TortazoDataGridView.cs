/*
 * A DataGridView subclass that fixes the grid's look and behaviour in its constructor: rows cannot
 * be added or deleted, selection is single and full-row, and columns use set widths. It adds a
 * right-click menu for showing and hiding columns, switching fill-width mode, and pinning or
 * unpinning the clicked column. When the source is a DataView, a left click on a header sorts that
 * view and flips between ascending and descending. ZapiszUstawienieKolumn and
 * OdczytajUstawienieKolumn save and restore each column's layout, the sort and fill mode in a
 * per-user registry branch keyed by the control's Name. The right mouse press records
 * _columnIndex, which the menu's Opening and pin handlers read later. Columns registered through
 * UkryjKolumne stay hidden and are left out of the menu, so register them before restoring
 * settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using CommonClasses;
using Registry;

namespace CommonControls
{
    public class TortazoDataGridView : DataGridView
    {
        #region Variables

        /// <summary>
        /// Column index under the most recent right mouse press. The Opening and pin handlers read
        /// it, so OnCellMouseDown must set it before the menu opens.
        /// </summary>
        private int _columnIndex;
        /// <summary>
        /// Backing flag for DopasujSzerokoscKolumn. Always assign it through the property, so that
        /// base AutoSizeColumnsMode changes with it.
        /// </summary>
        private bool _dopasujSzerokoscKolumn;
        /// <summary>
        /// Set once the Opening handler has inserted its items into a strip that Menu() did not
        /// build. It blocks both a second insertion and a second Opening subscription.
        /// </summary>
        private bool _menuDodane;
        private ContextMenuStrip _contextMenu;
        /// <summary>
        /// Set by Menu(). Opening then skips the insertion, because Menu already added the items.
        /// </summary>
        private bool _contextMenuCreated;
        private TortazoToolStripMenuItem _miOpcjeGridu;
        private TortazoToolStripMenuItem _miWidocznoscKolumn;
        private TortazoToolStripMenuItem _miPrzypnijKolumneDoLewejKrawedzi;
        /// <summary>
        /// Sort string applied by the last header click or restored from settings. The next header
        /// click compares against it to decide ascending or descending.
        /// </summary>
        private string _lastSort;
        private string _sortBy;
        /// <summary>
        /// DataPropertyName values added by UkryjKolumne. Columns with these names are forced
        /// invisible and are not listed in the visibility menu.
        /// </summary>
        private readonly List<string> _hiddenColumns = new List<string>();
        /// <summary>
        /// Holds only what is assigned through the shadowing property below. The grid itself keeps
        /// the base mode set in the constructor.
        /// </summary>
        private DataGridViewColumnHeadersHeightSizeMode _columnHeadersHeightSizeMode;
        private bool _coreMenuVisible = true;

        /// <summary>
        /// Storage for the shadowing object-typed properties further down. A value assigned to one
        /// of them is kept here and never reaches the base grid.
        /// </summary>
        private object _borderStyle;
        private object _columnHeadersDefaultCellStyle;
        private object _defaultCellStyle;
        private object _rowHeadersVisible;
        private object _rowsDefaultCellStyle;
        private object _rowTemplate;
        private object _standardTab;
        private object _columnHeadersBorderStyle;
        private object _columnHeadersHeight;
        private object _gridColor;
        private object _cellBorderStyle;
        private object _alternatingRowsDefaultCellStyle;
        private object _allowUserToResizeRows;
        private object _allowUserToOrderColumns;
        private object _autoGenerateColumns;
        private object _autoSizeColumnsMode;

        #endregion

        public TortazoDataGridView()
        {
            // Both start empty rather than null, because OnColumnHeaderMouseClick calls
            // LastSort.Equals without a null check.
            _sortBy = string.Empty;
            _lastSort = string.Empty;
            
            #region Domyślne Style
            var columnHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = SystemColors.Control,
                Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (((byte)(238)))),
                ForeColor = SystemColors.WindowText,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
                WrapMode = DataGridViewTriState.False
            };

            var rowsDefaultCellStyle = new DataGridViewCellStyle()
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = SystemColors.Window,
                Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (((byte)(238)))),
                SelectionForeColor = SystemColors.HighlightText,
                WrapMode = DataGridViewTriState.False
            };
            #endregion

            #region Domyślne właściwości Gridu

            #region Ustawienia
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            // These go through base because this class hides AutoSizeColumnsMode,
            // AutoGenerateColumns and similar members behind object properties that do not touch
            // the grid.
            base.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            base.AutoGenerateColumns = false;
            base.AllowUserToOrderColumns = true;
            base.AllowUserToResizeRows = false;
            base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            base.ColumnHeadersDefaultCellStyle = columnHeadersDefaultCellStyle;
            base.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            base.DefaultCellStyle = rowsDefaultCellStyle;
            MultiSelect = false;
            base.RowHeadersVisible = false;
            base.RowTemplate.Height = 20;
            base.StandardTab = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Goes through the property, which also sets base AutoSizeColumnsMode to None.
            DopasujSzerokoscKolumn = false;

            base.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            base.ColumnHeadersHeight = 23;
            base.BackgroundColor = Color.FromArgb(217, 227, 240);
            base.GridColor = Color.Gainsboro;
            base.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            #endregion

            #endregion
        }

        #region Własności

        /// <summary>
        /// When false, a right press neither builds nor wires the context menu, but _columnIndex is
        /// still recorded.
        /// </summary>
        [DefaultValue(true)]
        public bool CoreMenuVisible
        {
            get { return _coreMenuVisible; }
            set { _coreMenuVisible = value; }
        }

        /// <summary>
        /// Zwraca bieżący numer aktywnego wiersza w kontrolce.
        /// </summary>
        /// <returns>Bieżący numer aktywnego wiersza w kontrolce</returns>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CurrentRowIndex => CurrentCellAddress.Y;

        /// <summary>
        /// Zwraca bieżące Id aktywnego wiersza w kontrolce.
        /// </summary>
        /// <returns>Bieżące Id aktywnego wiersza w kontrolce</returns>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CurrentRowId
        {
            get
            {
                // Y is -1 when there is no current cell, and the getter returns -1 then. Otherwise
                // the grid needs a column named "Id" whose cell holds a boxed int.
                if (CurrentCellAddress.Y >= 0)
                {
                    return (int)this[@"Id", CurrentCellAddress.Y].Value;
                }
                return -1;
            }
        }

        /// <summary>
        /// Indexes the DataView by grid row position. Header sorting is applied to the DataView
        /// itself, which keeps the two orders aligned. DataView is null when DataSource is not a
        /// DataView.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataRowView CurrentRowView => DataView[CurrentRowIndex];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataView DataView => DataSource as DataView;

        [Browsable(false)]
        [DefaultValue(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DopasujSzerokoscKolumn
        {
            get { return _dopasujSzerokoscKolumn; }
            set
            {
                _dopasujSzerokoscKolumn = value;
                // Fill stretches the columns to the grid's width, and None keeps each column's own
                // Width. The menu toggles this mode and the restored settings set it.
                base.AutoSizeColumnsMode = _dopasujSzerokoscKolumn
                    ? DataGridViewAutoSizeColumnsMode.Fill
                    : DataGridViewAutoSizeColumnsMode.None;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string LastSort
        {
            get { return _lastSort; }
            set { _lastSort = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string SortBy
        {
            get { return _sortBy; }
            set { _sortBy = value; }
        }
        #endregion Własności

        #region Własności Ukryte

        /// <summary>
        /// Everything in this region hides a base member behind a plain stored value. Browsable and
        /// serialization Hidden keep the designer from showing or writing it, so form code cannot
        /// override the constructor's settings through these names.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataGridViewColumnHeadersHeightSizeMode ColumnHeadersHeightSizeMode
        {
            get { return _columnHeadersHeightSizeMode; }
            set { _columnHeadersHeightSizeMode = value; } 
        }

        /// <summary>
        /// Read-only passthrough with no setter, so only the constructor decides the background
        /// colour.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color BackgroundColor => base.BackgroundColor;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public object BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object ColumnHeadersDefaultCellStyle
        {
            get { return _columnHeadersDefaultCellStyle; }
            set { _columnHeadersDefaultCellStyle = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DefaultCellStyle
        {
            get { return _defaultCellStyle; }
            set { _defaultCellStyle = value; }
        }

        /// <summary>
        /// Re-declared only to give it DefaultValue(false), which matches the constructor, so the
        /// designer does not write the default.
        /// </summary>
        [DefaultValue(false)]
        public bool MultiSelect
        {
            get { return base.MultiSelect; }
            set { base.MultiSelect = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object RowHeadersVisible
        {
            get { return _rowHeadersVisible; }
            set { _rowHeadersVisible = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object RowsDefaultCellStyle
        {
            get { return _rowsDefaultCellStyle; }
            set { _rowsDefaultCellStyle = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object RowTemplate
        {
            get { return _rowTemplate; }
            set { _rowTemplate = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object StandardTab
        {
            get { return _standardTab; }
            set { _standardTab = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object ColumnHeadersBorderStyle
        {
            get { return _columnHeadersBorderStyle; }
            set { _columnHeadersBorderStyle = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public object ColumnHeadersHeight
        {
            get { return _columnHeadersHeight; }
            set { _columnHeadersHeight = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object GridColor
        {
            get { return _gridColor; }
            set { _gridColor = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object CellBorderStyle
        {
            get { return _cellBorderStyle; }
            set { _cellBorderStyle = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public object AlternatingRowsDefaultCellStyle
        {
            get { return _alternatingRowsDefaultCellStyle; }
            set { _alternatingRowsDefaultCellStyle = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object AllowUserToResizeRows
        {
            get { return _allowUserToResizeRows; }
            set { _allowUserToResizeRows = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public object AllowUserToOrderColumns
        {
            get { return _allowUserToOrderColumns; }
            set { _allowUserToOrderColumns = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public object AutoGenerateColumns
        {
            get { return _autoGenerateColumns; }
            set { _autoGenerateColumns = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object AutoSizeColumnsMode
        {
            get { return _autoSizeColumnsMode; }
            set { _autoSizeColumnsMode = value; }
        }

        #endregion Własności Ukryte

        #region Własności Przywrócone

        /// <summary>
        /// Re-exposed to the designer with a default of false, matching the value the constructor
        /// sets.
        /// </summary>
        [DefaultValue(false)]
        [Browsable(true)]
        public bool AllowUserToAddRows
        {
            get { return base.AllowUserToAddRows; }
            set { base.AllowUserToAddRows = value; }
        }

        [DefaultValue(false)]
        [Browsable(true)]
        public bool AllowUserToDeleteRows
        {
            get { return base.AllowUserToDeleteRows; }
            set { base.AllowUserToDeleteRows = value; }
        }
        #endregion Własności Przywrócone

        #region Zdarzenia

        /// <summary>
        /// Runs each time the context menu opens. It adds the grid items once and then refreshes
        /// their labels and the column list for the current state.
        /// </summary>
        void ContextMenuStripOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Inserts items only into a strip supplied from outside that has not been extended
            // yet. The strip's own items move below the four new entries, the last of which is a
            // separator.
            if (!_contextMenuCreated && !_menuDodane)
            {
                _miWidocznoscKolumn = new TortazoToolStripMenuItem(@"Widoczność Kolumn");
                _miPrzypnijKolumneDoLewejKrawedzi = new TortazoToolStripMenuItem(@"Przypnij");
                _miPrzypnijKolumneDoLewejKrawedzi.Click += MiPrzypnijKolumneDoLewejKrawedziClick;
                _miOpcjeGridu = new TortazoToolStripMenuItem(@"Dopasuj Kolumny do Szerokości Tabeli");
                _miOpcjeGridu.Click += MiOpcjeGriduClick;

                ContextMenuStrip.Items.Insert(0, _miWidocznoscKolumn);
                ContextMenuStrip.Items.Insert(1, _miOpcjeGridu);
                ContextMenuStrip.Items.Insert(2, _miPrzypnijKolumneDoLewejKrawedzi);
                ContextMenuStrip.Items.Insert(3, new ToolStripSeparator());

                _menuDodane = true;
            }

            // Rebuilt on every open, so check marks show the current Visible values and include
            // columns added since the last open. For example, three columns with one registered
            // through UkryjKolumne give two items.
            _miWidocznoscKolumn.DropDownItems.Clear();

            foreach (DataGridViewColumn column in Columns)
            {
                if (!_hiddenColumns.Contains(column.DataPropertyName))
                {
                    var item = new TortazoToolStripMenuItem { Text = column.HeaderText, Tag = column, Checked = column.Visible };
                    item.Click += OnMenuWidocznoscKolumnClick;
                    _miWidocznoscKolumn.DropDownItems.Add(item);
                }
            }

            // Refers to the column under the last right press. A frozen column gets an unpin
            // label, and any other column gets a pin label with its header text.
            if (Columns[_columnIndex].Frozen)
            {
                _miPrzypnijKolumneDoLewejKrawedzi.Text = $@"Zwolnij kolumnę: {Columns[_columnIndex].HeaderText}";
                _miPrzypnijKolumneDoLewejKrawedzi.Image = global::CommonControls.ImageResources.GetBitmapFb();
            }
            else
            {
                _miPrzypnijKolumneDoLewejKrawedzi.Text = $@"Przypnij kolumnę: {Columns[_columnIndex].HeaderText}";
                _miPrzypnijKolumneDoLewejKrawedzi.Image = global::CommonControls.ImageResources.GetBitmapFc();
            }

            // The label offers to undo fill mode while it is on, and to turn it on otherwise.
            if (DopasujSzerokoscKolumn)
            {
                _miOpcjeGridu.Text = "Anuluj Dopasuj Kolumny do Szerokości Tabeli";
                _miOpcjeGridu.Image = null;
            }
            else
            {
                _miOpcjeGridu.Text = "Dopasuj Kolumny do Szerokości Tabeli";
                _miOpcjeGridu.Image = null;
            }
        }

        void OnMenuWidocznoscKolumnClick(object sender, EventArgs e)
        {
            // The item's Tag carries its column, so a click flips that column's Visible.
            // Hidden-list columns never get an item, so OnColumnStateChanged does not undo these
            // clicks.
            if ((sender as TortazoToolStripMenuItem)?.Tag is DataGridViewColumn columnFromTag)
                columnFromTag.Visible = !columnFromTag.Visible;
        }

        void MiOpcjeGriduClick(object sender, EventArgs e)
        {
            DopasujSzerokoscKolumn = !DopasujSzerokoscKolumn;
        }

        void MiPrzypnijKolumneDoLewejKrawedziClick(object sender, EventArgs e)
        {
            // Last frozen column in display order, or null when no column is frozen.
            var column = Columns.GetLastColumn(DataGridViewElementStates.Frozen, DataGridViewElementStates.None);
            
            // Unpinning moves the clicked column to the last frozen display position, at the end
            // of the frozen block, before clearing Frozen.
            if(Columns[_columnIndex].Frozen)
            {
                Columns[_columnIndex].DisplayIndex = column.DisplayIndex;
                Columns[_columnIndex].Frozen = false;                
            }
            else
            {
                // Pinning puts the column right after the frozen block, because WinForms also
                // freezes every column to the left of a frozen one. For example, with display 0
                // and 1 frozen, a column at 5 moves to 2, so only it joins the block.
                if (column == null)
                {
                    Columns[_columnIndex].DisplayIndex = 0;
                }
                else
                {
                    Columns[_columnIndex].DisplayIndex = column.DisplayIndex + 1;
                }

                Columns[_columnIndex].Frozen = true;
            }
        }

        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (CoreMenuVisible)
                {
                    // A strip that the form assigned is kept, and the Opening handler extends it.
                    // Menu() runs only when no strip exists.
                    if (ContextMenuStrip == null)
                    {
                        Menu();
                    }

                    // The Opening handler is subscribed only while _menuDodane is false; it is
                    // removed before being added, so the menu never holds more than one subscription.
                    if (!_menuDodane && ContextMenuStrip != null)
                    {
                        ContextMenuStrip.Opening -= ContextMenuStripOpening;
                        ContextMenuStrip.Opening += ContextMenuStripOpening;
                    }
                }

                // Recorded on every right press, even when CoreMenuVisible is false.
                _columnIndex = e.ColumnIndex;
            }
            base.OnCellMouseDown(e);
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only a DataView source is sorted here. Any other source goes straight to the
                // base handler.
                if (DataSource is DataView tmpDataView)
                {
                    // NotSortable columns return early and skip the base handler as well.
                    if (Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.NotSortable)
                    {
                        return;
                    }

                    // A header whose text is "Id" sorts by the column whose Name is "Id", using
                    // that column's DataPropertyName. When no such column exists, the sort stays
                    // as it was.
                    if ((Columns[e.ColumnIndex].HeaderText).Equals(@"Id", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var columnToSortBy = 
                            Columns.OfType<DataGridViewColumn>()
                            .FirstOrDefault(a => a.Name.Equals(@"Id", StringComparison.InvariantCultureIgnoreCase));
                        
                        if (columnToSortBy != null)
                        {
                            var actualSort = $@"{columnToSortBy.DataPropertyName} ASC";

                            // A second click on the same column flips to descending, so the sort
                            // string becomes "X DESC".
                            if (LastSort.Equals(actualSort, StringComparison.InvariantCultureIgnoreCase))
                            {
                                tmpDataView.Sort = $@"{columnToSortBy.DataPropertyName} DESC";
                            }
                            else
                            {
                                tmpDataView.Sort = actualSort;
                            }
                        }
                    }
                    else
                    {
                        // Example with DataPropertyName "Nazwa": the first click sets "Nazwa ASC".
                        // The second click matches LastSort and sets "Nazwa DESC". The third click
                        // no longer matches, so it sorts ascending again.
                        var actualSort = $@"{Columns[e.ColumnIndex].DataPropertyName} ASC";

                        if (LastSort.Equals(actualSort, StringComparison.InvariantCultureIgnoreCase))
                        {
                            tmpDataView.Sort = $@"{Columns[e.ColumnIndex].DataPropertyName} DESC";
                        }
                        else
                        {
                            tmpDataView.Sort = actualSort;
                        }
                    }
                    // Recorded on both the Id path and the normal path, so the next click compares
                    // against the sort that is actually in force.
                    LastSort = tmpDataView.Sort;
                }
            }
            base.OnColumnHeaderMouseClick(e);
        }

        protected override void OnColumnStateChanged(DataGridViewColumnStateChangedEventArgs e)
        {
            // Base runs first, then any change that makes a hidden-list column visible is turned
            // back off. This holds whether the change came from code, restored settings or
            // anything else.
            base.OnColumnStateChanged(e);
            if (_hiddenColumns.Contains(e.Column.DataPropertyName) && e.StateChanged == DataGridViewElementStates.Visible)
            {
                e.Column.Visible = false;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Marked handled before the base call, so base key processing sees Return as already
            // dealt with.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        #endregion

        #region Metody

        /// <summary>
        /// Call this after the columns exist and after any UkryjKolumne calls, because both
        /// branches apply the hidden list.
        /// </summary>
        public void OdczytajUstawienieKolumn()
        {
            // When nothing was saved for this Name, the method only applies the hidden list and
            // leaves the rest as designed.
            if (!VirtualRegistry.BranchExists(RegistryLocation.LocalUser, string.Format("Software\\Dalbeno\\User\\UserSettings\\{0}", Name)))
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    if (_hiddenColumns.Contains(column.DataPropertyName))
                    {
                        column.Visible = false;
                    }
                } 
            }
            else
            {
                using (var registry = new VirtualRegistry(RegistryLocation.LocalUser, @"Software\Dalbeno\User\UserSettings\"+ Name))
                {
                    // Default display position for a column with no stored value: its position in
                    // the collection. For example, a newly added third column gets 2.
                    var index = 0;
                
                    foreach (DataGridViewColumn column in Columns)
                    {
                        // Each column is tried separately. A setter that throws skips the rest of
                        // that column's values but not the other columns. index++ has already run
                        // because it is evaluated as an argument.
                        try
                        {
                            column.DisplayIndex = registry.GetInt(@"DisplayIndex" + column.DataPropertyName,
                                index++);
                            column.Width = registry.GetInt(@"Width" + column.DataPropertyName, column.Width);
                            column.Frozen = registry.GetBool(@"Frozen" + column.DataPropertyName, false);
                            column.Visible = registry.GetBool(@"Visible" + column.DataPropertyName, true);

                            // The hidden list overrides a stored Visible of true.
                            if (_hiddenColumns.Contains(column.DataPropertyName))
                            {
                                column.Visible = false;
                            }
                        }
                        catch
                        {
                            // ignored
                        }
                    }

                    // The saved sort is kept in SortBy and LastSort but not applied to the view
                    // here. Because LastSort matches it, the next click on a column saved as "X
                    // ASC" sorts descending.
                    SortBy = registry.GetString(@"SortBy", string.Empty);
                    LastSort = SortBy;
                    // Goes through the property so base AutoSizeColumnsMode follows the restored
                    // flag.
                    DopasujSzerokoscKolumn = registry.GetBool(@"DopasujSzerokoscKolumn", false);
                }
            }
        }

        public void UkryjKolumne(string nazwaKolumny)
        {
            // Duplicates are harmless because only Contains is used. The name is matched against
            // DataPropertyName. A column that is already visible stays visible until it is next
            // restored or its visibility changes.
            _hiddenColumns.Add(nazwaKolumny);
        }

        /// <summary>
        /// Writes four values per column, keyed by DataPropertyName, so restoring matches columns
        /// by that name rather than by position.
        /// </summary>
        public void ZapiszUstawienieKolumn()
        {
            using (var registry = new VirtualRegistry(RegistryLocation.LocalUser, @"Software\Dalbeno\User\UserSettings\" + Name))
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    registry.SetBool(@"Visible" + column.DataPropertyName, column.Visible);
                    registry.SetInt(@"DisplayIndex" + column.DataPropertyName, column.DisplayIndex);
                    registry.SetInt(@"Width" + column.DataPropertyName, column.Width);
                    registry.SetBool(@"Frozen" + column.DataPropertyName, column.Frozen);
                }

                // Sort is saved only for a DataView source. Otherwise any SortBy value saved
                // earlier is left in place.
                if (DataSource is DataView view)
                {
                    registry.SetString(@"SortBy", view.Sort);
                }

                registry.SetBool(@"DopasujSzerokoscKolumn", _dopasujSzerokoscKolumn);
            }
        }
        #endregion

        /// <summary>
        /// Builds this grid's own strip with the three items and no separator. Setting
        /// _contextMenuCreated stops the Opening handler from inserting the same items again.
        /// </summary>
        private void Menu()
        {
            _miWidocznoscKolumn = new TortazoToolStripMenuItem(@"Widoczność Kolumn");
            _miPrzypnijKolumneDoLewejKrawedzi = new TortazoToolStripMenuItem(@"Przypnij");
            _miPrzypnijKolumneDoLewejKrawedzi.Click += MiPrzypnijKolumneDoLewejKrawedziClick;
            _miOpcjeGridu = new TortazoToolStripMenuItem(@"Dopasuj Kolumny do Szerokości Tabeli");
            _miOpcjeGridu.Click += MiOpcjeGriduClick;

            _contextMenu = new ContextMenuStrip();
            _contextMenu.Items.Add(_miWidocznoscKolumn);
            _contextMenu.Items.Add(_miOpcjeGridu);
            _contextMenu.Items.Add(_miPrzypnijKolumneDoLewejKrawedzi);

            ContextMenuStrip = _contextMenu;
            _contextMenuCreated = true;
        }
    }
}
