/*
 * Builds a Windows Forms editor, on DevExpress controls, for a document made of section groups,
 * sections, fields and tables. CreateControls turns each group into a tab page and each section
 * into one of three layouts: an editable row grid for a table, a name/value grid for a
 * column-layout section, or a column of label-and-editor pairs bound to each field's Value. Edits
 * reach the model through data bindings and unbound-column events, and table edits call
 * PrzeliczSumyKontrolne so derived forms can recompute totals. Field error messages appear as cell
 * error icons or editor error text, refreshed through property-change callbacks. Virtual hooks for
 * names, column order, numbering, identifying columns, summaries and enumeration texts let derived
 * forms tailor the display, while SetCurrentDocument and WczytajDokument supply the document and
 * lock closed ones.
 */
namespace FormEditCommon.JPK
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using BaseClasses;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Entities;
    using BaseClasses.Models;
    using DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTab;
    using Dalbeno;
    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
    using FormEditCommon.Helpers;
    using System.Collections;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Base form for document editors: the designer part supplies the header, warning label,
    /// file-name row and the body tab control, and the methods below fill that tab control at run
    /// time from the document model. Derived forms override the protected virtual hooks rather than
    /// the private builders.
    /// </summary>
    public class FJpkBase : FBaseEdit
    {
        /// <summary>
        /// Width reserved for a field label in the list layout; every editor is placed at x +
        /// LABEL_SIZE so it starts to the right of its label.
        /// </summary>
        protected const int LABEL_SIZE = 170;
        /// <summary>
        /// Width given to each editor created by the jpkField* builders and by
        /// jpkFieldUrzadSkarbowy.
        /// </summary>
        protected const int CONTROL_WIDTH = 300;
        /// <summary>
        /// Nominal editor height; createSection also uses it as the left margin and the starting y,
        /// and drop-down rows use it as their item height.
        /// </summary>
        protected const int CONTROL_HEIGHT = 20;
        /// <summary>
        /// Vertical step between consecutive fields in createSection; with a start of 20 the rows
        /// sit at y 20, 43, 66 and so on.
        /// </summary>
        protected const int CONTROL_SPACE = 23;
        // cache for enum fields (there's no reason to duplicate repository items)
        private readonly Dictionary<string, RepositoryItemImageComboBox> _repositoryItemsCache = new Dictionary<string, RepositoryItemImageComboBox>();
        // fields whose ErrorMessage changes already refresh their grid row
        private readonly HashSet<JpkField> _observedFields = new HashSet<JpkField>();
        /// <summary>
        /// Repozytorium na kolumny typu bool
        /// </summary>
        private RepositoryItemCheckEdit _repositoryItemChecked;
        /// <summary>
        /// Repozytorium na kolumny typu int
        /// </summary>
        private RepositoryItemTextEdit _repositoryItemInt;
        /// <summary>
        /// Repozytorium na kolumny typu decimal
        /// </summary>
        private RepositoryItemTextEdit _repositoryItemDec;
        private object _rodzaj;
        private bool _fieldValidationEnabled;
        /// <summary>
        /// Document handed in through SetCurrentDocument; it stays null until then, and
        /// GetAuditableDocument returns it as is.
        /// </summary>
        private DokumentJPK _dokument;

        /// <summary>
        /// The designer controls must exist before any other member touches HeaderControl,
        /// PlikTextBox or BodyTabControl, so InitializeComponent runs first.
        /// </summary>
        public FJpkBase()
        {
            this.InitializeComponent();
            this.ExchangeRatesVisible = false;
            this.SetButtonsPadding(6);
        }

        /// <summary>
        /// Treats a number as domestic when it carries no recognised country prefix or the prefix
        /// "PL", and its extracted digits number exactly ten. The argument must not be null,
        /// because NIPPobierzKodKraju calls Replace on it.
        /// </summary>
        protected bool NIPPolski(string nip)
        {
            // Null here means either no letter prefix or a two-letter prefix that is not listed in
            // JpkHelper.KodyPanstw; both cases fall through to the digit-count check.
            var kodKraju = this.NIPPobierzKodKraju(nip);
            if (kodKraju == null || kodKraju == "PL")
            {
                // Example: "PL 123-456-78-90" gives the code "PL", and if ExtractDigits keeps the
                // ten digits the method returns true; a listed foreign prefix returns false no
                // matter how many digits follow.
                if (ValidationHelper.ExtractDigits(nip).Length == 10)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns exactly what ValidationHelper.ExtractDigits yields, the same digit string
        /// NIPPolski counts.
        /// </summary>
        protected string NIPNormalizuj(string nip)
        {
            return ValidationHelper.ExtractDigits(nip);
        }

        /// <summary>
        /// Returns the upper-case two-letter country code at the start of the number, or null when
        /// there is none or it is not listed in JpkHelper.KodyPanstw.
        /// </summary>
        protected string NIPPobierzKodKraju(string nip)
        {
            // The length test ignores hyphens and spaces, but the letter test below reads the raw
            // string, so a leading space (" PL...") makes nip[0] a non-letter and the result null.
            // Because the stripped length is at least two, the raw string is too, and indexing [0]
            // and [1] cannot go out of range.
            if (nip.Replace("-", string.Empty).Replace(" ", string.Empty).Length >= 2)
            {
                if (char.IsLetter(nip[0]) && char.IsLetter(nip[1]))
                {
                    var kod = nip.Substring(0, 2);
                    // Comparison is done on the upper-cased prefix, so "pl123..." is recognised
                    // and returned as "PL".
                    if (JpkHelper.KodyPanstw.Contains(kod.ToUpperInvariant()))
                    {
                        return kod.ToUpperInvariant();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// No separate storage: reads and writes go straight to the text of the "Plik dla US" box,
        /// which the designer limits to 100 characters.
        /// </summary>
        protected string Plik
        {
            get => this.PlikTextBox.Text;
            set => this.PlikTextBox.Text = value;
        }

        /// <summary>
        /// Rodzaj dokumentu
        /// </summary>
        protected object Rodzaj
        {
            get => this._rodzaj;
            set => this._rodzaj = value;
        }

        protected bool FieldValidationEnabled
        {
            get => this._fieldValidationEnabled;
            set => this._fieldValidationEnabled = value;
        }

        /// <summary>
        /// CreateControls adds one top-level page per section group to this control; pages are only
        /// added, never cleared, so building twice duplicates them.
        /// </summary>
        internal XtraTabControl GetSectionTabs()
        {
            return this.BodyTabControl;
        }

        /// <summary>
        /// Null until SetCurrentDocument has been called.
        /// </summary>
        internal DokumentJPK GetCurrentDocument()
        {
            return this._dokument;
        }

        /// <summary>
        /// Only stores the reference; no controls are rebuilt, so CreateControls has to be called
        /// separately with the document's groups.
        /// </summary>
        internal void SetCurrentDocument(DokumentJPK value)
        {
            this._dokument = value;
        }

        /// <summary>
        /// Hides the base Text so that setting the caption also updates the header control. Because
        /// it is declared with new, an assignment made through a reference typed as the base class
        /// changes only base.Text and leaves the header untouched.
        /// </summary>
        public new string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                this.HeaderControl.Text = value;
            }
        }

        #region CustomDrawCell

        /// <summary>
        /// Feeds the unbound columns of a table grid. Each column's Tag holds its JpkColumnHeader,
        /// and the row's field is looked up by the header name, so the grid never binds to
        /// properties directly. On write, string columns store blank or whitespace input as null,
        /// every other value is stored as given, and the control totals are then recalculated.
        /// </summary>
        private void TableColumn_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                if (e.Row is JpkTableRow row)
                {
                    var columnHeader = e.Column.Tag as JpkColumnHeader;
                    if (columnHeader != null)
                    {
                        e.Value = row[columnHeader.Name].Value;
                    }
                }
            }
            else if (e.IsSetData)
            {
                if (e.Row is JpkTableRow row)
                {
                    var columnHeader = e.Column.Tag as JpkColumnHeader;
                    if (columnHeader != null)
                    {
                        var field = row[columnHeader.Name];

                        // The test uses the grid column's type, not the field's, so typing "   "
                        // into a string column stores null rather than spaces.
                        if (e.Column.ColumnType == typeof(string) && string.IsNullOrWhiteSpace(DataGettingHelper.ToString(e.Value)))
                        {
                            field.Value = null;
                        }
                        else
                        {
                            field.Value = e.Value;
                        }

                        // Runs after every committed cell, so derived forms see totals that
                        // already include the new value.
                        this.PrzeliczSumyKontrolne();
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors a field's ErrorMessage onto the cell's error icon; a null message hides the
        /// icon, any other text becomes its tooltip.
        /// </summary>
        private void TableColumn_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var view = (GridView)sender;
            var row = (JpkTableRow)view.GetRow(e.RowHandle);

            var columnHeader = e.Column.Tag as JpkColumnHeader;
            // The field is found by the header name kept in the column Tag, the same key used by
            // TableColumn_CustomUnboundColumnData.
            var field = row.Fields.FirstOrDefault(f => f.Name == columnHeader?.Name);

            var cellInfo = e.Cell as GridCellInfo;
            if (field != null && cellInfo != null)
            {
                cellInfo.ViewInfo.ErrorIconText = field.ErrorMessage;
                cellInfo.ViewInfo.ShowErrorIcon = field.ErrorMessage != null;
            }
        }

        /// <summary>
        /// Replaces a table cell's editor with the image combo box cached by createTabPage for
        /// enumeration columns. Cells that do not qualify keep the column's default editor.
        /// </summary>
        private void TableColumn_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            var view = (GridView)sender;
            var row = (JpkTableRow)view.GetRow(e.RowHandle);
            var columnHeader = e.Column.Tag as JpkColumnHeader;

            if (row != null && columnHeader != null)
            {
                var field = row.Fields.FirstOrDefault(f => f.Name == columnHeader.Name);

                // The cast requires AllowedValues to be a List<object> at run time. The cache is
                // checked by header name and read by field name; both are equal here because the
                // field was matched on that name.
                if (field != null && field.IsEnumeration && CollectionHelper.hz<object>((List<object>)field.AllowedValues) &&
                    this._repositoryItemsCache.ContainsKey(columnHeader.Name))
                {
                    e.RepositoryItem = this._repositoryItemsCache[field.Name];
                }
            }
        }

        /// <summary>
        /// Rysujemy komórkę dla kolumny zawierającej wartość
        /// </summary>
        private void UiPrimaryColumn_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Rysujemy tylko dla kolumny wartości
            if (e.Column.Tag?.ToString() != nameof(JpkField.Value))
            {
                return;
            }

            if (!(sender is GridView view))
            {
                return;
            }

            if (!(view.GetRow(e.RowHandle) is JpkField row))
            {
                return;
            }

            // Read-only fields are greyed out here, while UiPrimaryColumn_ShowingEditor separately
            // prevents editing them.
            if (row.IsReadOnly)
            {
                e.Appearance.BackColor = Color.WhiteSmoke;
            }

            // Same error-icon rule as the table grid: the icon shows only while ErrorMessage is
            // non-null.
            var cellInfo = e.Cell as GridCellInfo;
            if (cellInfo != null)
            {
                cellInfo.ViewInfo.ErrorIconText = row.ErrorMessage;
                cellInfo.ViewInfo.ShowErrorIcon = row.ErrorMessage != null;
            }
        }

        /// <summary>
        /// Chooses the Value cell editor by the field's type, reading the repository of the grid
        /// that raised the event by position. Types other than int, decimal and bool keep the
        /// column's default editor.
        /// </summary>
        private void UiPrimaryColumn_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Rysujemy tylko dla kolumny wartości
            if (e.Column.Tag.ToString() != nameof(JpkField.Value))
            {
                return;
            }

            // Tag is read without a null check; every column built by createGridSection, the only
            // grid that wires this handler, has a string Tag.
            var row = (JpkField)((GridView)sender).GetRow(e.RowHandle);
            var repositoryItems = ((GridView)sender).GridControl.RepositoryItems;
            var dataType = row.Type;
            if (dataType == typeof(int))
            {
                e.RepositoryItem = repositoryItems[1];
            }
            else if (dataType == typeof(decimal))
            {
                e.RepositoryItem = repositoryItems[2];
            }
            else if (dataType == typeof(bool))
            {
                e.RepositoryItem = repositoryItems[0];
            }
        }

        /// <summary>
        /// Supplies and stores the four unbound columns of a name/value grid, telling them apart by
        /// the string kept in the column Tag. Values are taken from the JpkField rows held in the
        /// grid's binding list.
        /// </summary>
        private void UiPrimaryColumn_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                JpkField row = e.Row as JpkField;
                if (row != null)
                {
                    if (e.Column.Tag.ToString() == nameof(JpkField.Value))
                    {
                        e.Value = row.Value;
                    }
                    else if (e.Column.Tag.ToString() == nameof(JpkField.Description))
                    {
                        // The column captioned "Nazwa" is tagged Description, but shows the
                        // PobierzNazwe hook's text, which by default is the element name.
                        e.Value = this.PobierzNazwe(row);
                    }
                    else if (e.Column.Tag.ToString() == nameof(JpkField.GetType))
                    {
                        // The column captioned "Dane" is tagged with the text "GetType"; it only
                        // serves as a key and shows GetFieldDescription, which by default is the
                        // field's Description.
                        e.Value = this.GetFieldDescription(row);
                    }
                    else if (e.Column.Tag.ToString() == nameof(JpkField.FieldGroup))
                    {
                        e.Value = row.FieldGroup;
                    }
                }
            }
            else if (e.IsSetData)
            {
                var row = e.Row as JpkField;
                if (e.Column.Tag.ToString() == nameof(JpkField.Value) && row != null)
                {
                    // For non-string fields a blank entry becomes null, so clearing an int or
                    // decimal cell leaves no value instead of an empty string; string fields keep
                    // whatever text was typed, blank included.
                    if (row.Type != typeof(string) && string.IsNullOrWhiteSpace(e.Value?.ToString()))
                    {
                        row.Value = null;
                    }
                    else
                    {
                        row.Value = e.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Rysujemy komórkę dla kolumny tekstu
        /// </summary>
        private void UiPrimaryColumn_CustomDrawColumnCell(object sender, RowCellStyleEventArgs e)
        {
            // Despite its name this handler is wired to RowCellStyle; it right-aligns numbers,
            // centres the name column and hooks error refreshes for Value cells.
            if (e.Column.Tag.ToString() == nameof(JpkField.Value))
            {
                var view = (GridView)sender;
                var field = view.GetRow(e.RowHandle) as JpkField;

                // Decimal and int values are right-aligned so their digits line up; all other
                // types keep the default alignment.
                if (field?.Type == typeof(decimal))
                {
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                }

                if (field?.Type == typeof(int))
                {
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                }

                // HashSet.Add returns false for a field already seen, so repeated styling passes
                // attach only one PropertyChanged handler per field instance.
                if (field != null && this._observedFields.Add(field))
                {
                    var rowHandle = e.RowHandle;
                    // The handler keeps the view and the row handle captured on first styling and
                    // redraws that row whenever ErrorMessage changes, so new error icons appear
                    // without a full refresh.
                    field.PropertyChanged += (o, args) =>
                                             {
                                                 if (args.PropertyName == nameof(field.ErrorMessage))
                                                 {
                                                     view.RefreshRow(rowHandle);
                                                 }
                                             };
                }
            }
            else if (e.Column.Tag.ToString() == nameof(JpkField.Description))
            {
                // The name column's text is centred horizontally.
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            }
        }

        /// <summary>
        /// Cancels the editor for read-only fields before it opens. The focused row is cast
        /// directly to JpkField.
        /// </summary>
        private void UiPrimaryColumn_ShowingEditor(object sender, CancelEventArgs e)
        {
            var view = (GridView)sender;
            var row = (JpkField)view.GetFocusedRow();
            if (row.IsReadOnly)
            {
                e.Cancel = true;
            }
        }

        #endregion

        /// <summary>
        /// Empty hook called by the table toolbar with the two parts of an identifying column
        /// value: the document kind first, then its id.
        /// </summary>
        protected virtual void OtworzDokument(string rodzajDokumentu, string idDokumentu)
        {
        }

        /// <summary>
        /// Pobiera kolumny z lp
        /// </summary>
        protected virtual IEnumerable<string> PobierzKolumnyLp()
        {
            // Columns named here receive running numbers when a table row is inserted or deleted.
            return new List<string>();
        }

        /// <summary>
        /// Pobiera kolumny służące do identyfikacji dokumentu w bd
        /// </summary>
        protected virtual IEnumerable<string> PobierzKolumnyIdentyfikujaceDokument()
        {
            // Values in these columns are split by the table toolbar into a document kind and an
            // id before being passed to OtworzDokument.
            return new List<string>();
        }

        /// <summary>
        /// Pobiera nazwy kolumn służących do przechowywania ilości
        /// </summary>
        protected virtual IEnumerable<string> PobierzKolumnyIlosciowe()
        {
            // Decimal columns named here are formatted with the quantity precision setting instead
            // of the two-decimal money format.
            return new List<string>();
        }

        /// <summary>
        /// Used for table column captions and for the name shown in the selection label above a
        /// table grid.
        /// </summary>
        protected virtual string PobierzNazweKolumny(string nazwa)
        {
            return nazwa;
        }

        /// <summary>
        /// Supplies the text for group tab titles, sub-tab titles, field labels, the footer label
        /// of a table-plus-columns group and the "Nazwa" column of name/value grids.
        /// </summary>
        protected virtual string PobierzNazwe(IJpkElement element)
        {
            return element.Name;
        }

        /// <summary>
        /// Called after each committed table cell and after a row is deleted; inserting a row does
        /// not call it.
        /// </summary>
        protected virtual void PrzeliczSumyKontrolne()
        {
            // domyślnie nic nie liczymy
        }

        /// <summary>
        /// Returning true adds a Sum summary to that table column, and the grid footer is shown
        /// only when at least one column has a summary.
        /// </summary>
        protected virtual bool ShouldDisplaySummary(string columnHeaderName)
        {
            return false;
        }

        /// <summary>
        /// Auditing sees the same object as GetCurrentDocument, so it is null until
        /// SetCurrentDocument runs.
        /// </summary>
        protected override IAuditableDocument GetAuditableDocument()
        {
            return this.GetCurrentDocument();
        }

        /// <summary>
        /// For each group, adds a top-level tab page and chooses a layout. A group of exactly two
        /// sections, a JpkTable followed by a section whose name ends in "Col", gets the table
        /// filling the page with the second section's fields docked below it under a bold footer.
        /// Any other group puts each section on its own sub-tab when it has several, or directly on
        /// the group page when it has one. Each section is then built as a row grid (JpkTable), a
        /// name/value grid (Columns layout) or a label-and-editor list.
        /// </summary>
        public void CreateControls(IEnumerable<JpkSectionGroup> rootGroupCollection)
        {
            foreach (JpkSectionGroup objGrupa in rootGroupCollection)
            {
                XtraTabControl bodyTabControl = this.GetSectionTabs();

                // The group's name from PobierzNazwe becomes the tab caption; the padding set by
                // dodajDoKontrolki is then raised from 6 to 12 for top-level pages.
                XtraTabPage bodyTabControlTab = dodajDoKontrolki(bodyTabControl, this.PobierzNazwe(objGrupa));
                bodyTabControlTab.Padding = new Padding(12);

                bodyTabControlTab.PageEnabled = objGrupa.Enabled;
                // Keeps the page's enabled state following the group's Enabled property after
                // creation, not just at build time.
                objGrupa.PropertyChanged += (sender, args) =>
                                            {
                                                if (args.PropertyName == nameof(objGrupa.Enabled))
                                                {
                                                    bodyTabControlTab.PageEnabled = objGrupa.Enabled;
                                                }
                                            };
                Control sectionsContainerControl = bodyTabControl;
                Control sectionContainerControl = bodyTabControlTab;

                // Example: sections [JpkTable "Wiersz", section "WierszCol"] take this branch; the
                // same two in the opposite order, or a third section, fall to the generic layout.
                if (objGrupa.Sections.Count == 2 && objGrupa.Sections[0] is JpkTable && objGrupa.Sections[1].Name.EndsWith("Col"))
                {
                    var sectionTableContainerControl = new Panel
                                                       {
                                                           Dock = DockStyle.Fill,
                                                       };
                    var sectionFixedContainerControl = new Panel
                                                       {
                                                           Dock = DockStyle.Bottom,
                                                       };
                    var footer = new LabelControl
                                 {
                                     AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None,
                                     Dock = DockStyle.Bottom,
                                     Padding = new Padding(6),
                                     Height = 25,
                                     Appearance =
                                                        {
                                                            BackColor = Color.WhiteSmoke,
                                                            Font = new Font(this.Font, FontStyle.Bold),
                                                        },
                                     Text = this.PobierzNazwe(objGrupa.Sections[1]),
                                 };

                    // Windows Forms docks controls in reverse order of addition, so the last-added
                    // fixed panel takes the very bottom, the footer sits directly above it, and
                    // the table panel fills what is left.
                    sectionContainerControl.Controls.Add(sectionTableContainerControl);
                    sectionContainerControl.Controls.Add(footer);
                    sectionContainerControl.Controls.Add(sectionFixedContainerControl);

                    // The table fills its own panel through createTabPage, and the second section
                    // is laid out as a label-and-editor list in the bottom panel.
                    this.createTabPage(sectionTableContainerControl, objGrupa.Sections[0]);
                    this.createSection(sectionFixedContainerControl, objGrupa.Sections[1]);

                    // The bottom panel is sized to its lowest child plus 8 pixels. With three
                    // visible fields the editors start at y 20, 43 and 66, so if the last keeps
                    // its 20-pixel height the panel becomes 94 high. The second section needs at
                    // least one visible field, because Max on an empty sequence throws.
                    int headerHeight = sectionFixedContainerControl.Controls.OfType<Control>().Max(x => x.Bottom);
                    sectionFixedContainerControl.Height = headerHeight + 8;
                }
                else
                {
                    // With a single section no inner tab control is made and the section is built
                    // straight on the group's page.
                    var hasTabs = objGrupa.Sections.Count > 1;
                    if (hasTabs)
                    {
                        var sectionTabControl = new XtraTabControl
                                                {
                                                    Dock = DockStyle.Fill,
                                                };
                        // From here on sectionsContainerControl points at the inner tab control,
                        // and each section gets its own page in it.
                        sectionContainerControl.Controls.Add(sectionTabControl);
                        sectionsContainerControl = sectionTabControl;
                    }

                    // OnTabForSectionCreated runs for every section in this branch but not for the
                    // two-section table layout above.
                    foreach (JpkSection objSekcja in objGrupa.Sections)
                    {
                        if (hasTabs)
                        {
                            // Dodajemy podzakładki z sekcjami
                            sectionContainerControl = dodajDoKontrolki((XtraTabControl)sectionsContainerControl, this.PobierzNazwe(objSekcja));
                        }

                        // Tables are matched by type first, so a JpkTable is always built as a row
                        // grid whatever its Layout says.
                        if (objSekcja is JpkTable)
                        {
                            this.createTabPage(sectionContainerControl, objSekcja);
                        }
                        else if (objSekcja.Layout == JpkSectionLayout.Columns)
                        {
                            this.createGridSection(sectionContainerControl, objSekcja);
                        }
                        else
                        {
                            this.createSection(sectionContainerControl, objSekcja);
                        }

                        // The hook receives the sub-page when there are several sections, or the
                        // group's own page when there is only one.
                        this.OnTabForSectionCreated(objSekcja, sectionContainerControl as XtraTabPage);
                    }
                }
            }
        }

        /// <summary>
        /// Text shown in the "Dane" column of name/value grids.
        /// </summary>
        protected virtual string GetFieldDescription(JpkField field)
        {
            return field.Description;
        }

        /// <summary>
        /// Returns a collection of column headers in the order they are to be displayed
        /// </summary>
        protected virtual IEnumerable<JpkColumnHeader> GetOrderedColumnHeaders(JpkTable table)
        {
            // Only headers marked IsVisible become grid columns; the order returned here is the
            // column order.
            return table.ColumnHeaders;
        }

        /// <summary>
        /// Hook for applying custom tab formatting
        /// </summary>
        protected virtual void OnTabForSectionCreated(JpkSection section, XtraTabPage tabPage)
        {
        }

        /// <summary>
        /// Hook for setting additional properties for specific JPK fields
        /// </summary>
        protected virtual void OnEditorForJpkFieldCreated(Control control, BaseEdit editor, JpkField field, int x, ref int y)
        {
        }

        /// <summary>
        /// Only a closed document changes the form: the warning is shown and the whole form becomes
        /// read-only. An open document leaves the warning label and IsDocumentReadOnly as they
        /// already were.
        /// </summary>
        protected void WczytajDokument(CDokumentJPK dokument)
        {
            if (dokument.Zamkniety)
            {
                this.WarningLabel.Text = "Dokument został już wyeksportowany do pliku XML i podpisany. Żeby wprowadzić zmiany należy utworzyć ponownie nowy dokument o tej samej dacie i zestawie danych do wysyłki.";
                this.WarningLabel.Visible = true;
                this.IsDocumentReadOnly = true;
            }
        }

        /// <summary>
        /// Text for each combo box item of an enumeration field; a null value yields null text. The
        /// list editor passes the field name, while the table grid passes the grid column's Name,
        /// which is the header name followed by "Column".
        /// </summary>
        protected virtual string GetEnumerationFieldDescription(string fieldName, object value)
        {
            if (value == null)
            {
                return null;
            }

            return value.ToString();
        }

        #region Metody prywatne

        /// <summary>
        /// Appends a titled page to the given tab control and returns it so callers can fill it.
        /// </summary>
        private static XtraTabPage dodajDoKontrolki(XtraTabControl xtraTabControl, string nazwaTab)
        {
            var xtraTabPage = new XtraTabPage
                              {
                                  Text = nazwaTab,
                              };

            // Sub-tabs keep this 6-pixel padding; CreateControls overrides it to 12 on top-level
            // pages.
            xtraTabPage.Padding = new Padding(6);

            xtraTabControl.TabPages.Add(xtraTabPage);
            return xtraTabPage;
        }

        /// <summary>
        /// Each jpkField* builder follows the same pattern: place the editor to the right of the
        /// label, bind EditValue to the field's Value, refresh the error text after validation,
        /// register callbacks that re-read IsReadOnly and ErrorMessage, add the editor to the panel
        /// and apply the current read-only state and error.
        /// </summary>
        private static BaseEdit jpkFieldDate(Control bodyTabControl, JpkField objKolumna, int x, int y)
        {
            var objKontrolka = new DateEdit();
            objKontrolka.Location = new Point(x + LABEL_SIZE, y);
            objKontrolka.Size = new Size(CONTROL_WIDTH, CONTROL_HEIGHT);

            // DataSourceNullValue is null, so clearing the date writes null into the field rather
            // than a default date.
            var bindingObj = new Binding("EditValue", objKolumna, nameof(JpkField.Value));
            bindingObj.DataSourceNullValue = null;

            objKontrolka.DataBindings.Add(bindingObj);
            // After validation the field may hold a new ErrorMessage, which is copied onto the
            // editor's error text here.
            objKontrolka.Validated += (o, args) =>
                                      {
                                          objKontrolka.ErrorText = objKolumna.ErrorMessage;
                                      };
            // The callback handed to FieldEventRegistry.iq re-reads IsReadOnly, and the one handed
            // to io re-reads ErrorMessage.
            FieldEventRegistry.iq(objKolumna, () =>
                                              {
                                                  objKontrolka.Properties.ReadOnly = objKolumna.IsReadOnly;
                                              });
            FieldEventRegistry.io(objKolumna, () =>
                                              {
                                                  objKontrolka.ErrorText = objKolumna.ErrorMessage;
                                              });

            // Only the field with this exact name gets the fixed "yyyy-MM-dd" display format;
            // other dates use the editor's default.
            if (objKolumna.Name == "BrzborNaGsDataWaznosci")
            {
                objKontrolka.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
                objKontrolka.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            }

            bodyTabControl.Controls.Add(objKontrolka);
            // The current state is applied once here; later changes arrive through the callbacks
            // registered above.
            objKontrolka.Properties.ReadOnly = objKolumna.IsReadOnly;
            objKontrolka.ErrorText = objKolumna.ErrorMessage;
            return objKontrolka;
        }

        /// <summary>
        /// Money editor: same binding pattern as the date editor, with a numeric mask that is also
        /// used for display.
        /// </summary>
        private static BaseEdit jpkFieldDecimal(Control bodyTabControl, JpkField objKolumna, int x, int y)
        {
            var objKontrolka = new TextEdit();
            objKontrolka.Location = new Point(x + LABEL_SIZE, y);
            objKontrolka.Size = new Size(CONTROL_WIDTH, CONTROL_HEIGHT);

            // A null field value is shown as 0 before the binding is attached.
            objKontrolka.EditValue = (objKolumna.Value ?? 0);

            var bindingObj = new Binding("EditValue", objKolumna, nameof(JpkField.Value));
            bindingObj.DataSourceNullValue = null;

            objKontrolka.DataBindings.Add(bindingObj);
            objKontrolka.Validated += (o, args) =>
                                      {
                                          objKontrolka.ErrorText = objKolumna.ErrorMessage;
                                      };
            FieldEventRegistry.iq(objKolumna, () =>
                                              {
                                                  objKontrolka.Properties.ReadOnly = objKolumna.IsReadOnly;
                                              });
            FieldEventRegistry.io(objKolumna, () =>
                                              {
                                                  objKontrolka.ErrorText = objKolumna.ErrorMessage;
                                              });

            // .NET custom format with three sections: positive, negative and zero. For example
            // 1234.5 shows as "1,234.50", -3 as "-3.00", and 0 as an empty box, because "#" prints
            // no digit for zero. The separators follow the current culture.
            objKontrolka.Properties.Mask.EditMask = "#,########0.00;-#,########0.00;#";
            objKontrolka.Properties.Mask.MaskType = MaskType.Numeric;
            objKontrolka.Properties.Mask.UseMaskAsDisplayFormat = true;

            bodyTabControl.Controls.Add(objKontrolka);
            objKontrolka.Properties.ReadOnly = objKolumna.IsReadOnly;
            objKontrolka.ErrorText = objKolumna.ErrorMessage;
            return objKontrolka;
        }

        /// <summary>
        /// Integer editor, also used for sbyte fields; it uses a regular-expression mask and
        /// converts the text to int when writing back.
        /// </summary>
        private static BaseEdit jpkFieldInt(Control bodyTabControl, JpkField objKolumna, int x, int y)
        {
            var objKontrolka = new TextEdit();
            objKontrolka.Location = new Point(x + LABEL_SIZE, y);
            objKontrolka.Size = new Size(CONTROL_WIDTH, CONTROL_HEIGHT);

            // A null value is shown as 0 until the binding takes over.
            objKontrolka.EditValue = (objKolumna.Value ?? 0);
            objKontrolka.Properties.Mask.EditMask = StringResolver.js(447771118);
            objKontrolka.Properties.Mask.MaskType = MaskType.RegEx;
            objKontrolka.Properties.Mask.UseMaskAsDisplayFormat = true;
            objKontrolka.Properties.Mask.IgnoreMaskBlank = true;

            // Formatting is off for this binding, so the Parse handler below does all the
            // text-to-number conversion.
            var bindingObj = new Binding("EditValue", objKolumna, nameof(JpkField.Value), false);
            bindingObj.DataSourceNullValue = null;
            // The text is converted with DataGettingHelper.ToInt, passing 0 as the fallback
            // argument, so the field receives an int rather than the raw string.
            bindingObj.Parse += delegate(object sender, ConvertEventArgs e) { e.Value = DataGettingHelper.ToInt(e.Value, 0); };

            objKontrolka.DataBindings.Add(bindingObj);
            objKontrolka.Validated += (o, args) =>
                                      {
                                          objKontrolka.ErrorText = objKolumna.ErrorMessage;
                                      };
            FieldEventRegistry.iq(objKolumna, () =>
                                              {
                                                  objKontrolka.Properties.ReadOnly = objKolumna.IsReadOnly;
                                              });
            FieldEventRegistry.io(objKolumna, () =>
                                              {
                                                  objKontrolka.ErrorText = objKolumna.ErrorMessage;
                                              });

            bodyTabControl.Controls.Add(objKontrolka);
            // The one field whose name matches the resolved string stays editable here even when
            // IsReadOnly is set; the callback registered above applies IsReadOnly without that
            // exception.
            objKontrolka.Properties.ReadOnly = objKolumna.Name != StringResolver.js(447757566) && objKolumna.IsReadOnly;
            objKontrolka.ErrorText = objKolumna.ErrorMessage;
            // Fields flagged as enumerations only reach this editor when their allowed values fail
            // the CollectionHelper.hz check in createSection; the green background marks them.
            if (objKolumna.IsEnumeration)
            {
                objKontrolka.Properties.Appearance.BackColor = Color.DarkSeaGreen;
            }

            return objKontrolka;
        }

        /// <summary>
        /// Text editor bound in OnPropertyChanged mode, so the field's Value changes with every
        /// keystroke rather than when focus leaves, unlike the date and number editors.
        /// </summary>
        private BaseEdit jpkFieldString(Control bodyTabControl, JpkField objKolumna, int x, int y)
        {
            var objKontrolka = new TextEdit();
            objKontrolka.Location = new Point(x + LABEL_SIZE, y);
            objKontrolka.Size = new Size(CONTROL_WIDTH, CONTROL_HEIGHT);

            objKontrolka.EditValue = objKolumna.Value?.ToString();

            // Formatting is off, so the string goes to the field unchanged.
            var bindingObj = new Binding("EditValue", objKolumna, nameof(JpkField.Value), false, DataSourceUpdateMode.OnPropertyChanged);
            bindingObj.DataSourceNullValue = null;

            objKontrolka.DataBindings.Add(bindingObj);
            objKontrolka.Validated += (o, args) =>
                                      {
                                          objKontrolka.ErrorText = objKolumna.ErrorMessage;
                                      };
            FieldEventRegistry.iq(objKolumna, () =>
                                              {
                                                  objKontrolka.Properties.ReadOnly = objKolumna.IsReadOnly;
                                              });
            FieldEventRegistry.io(objKolumna, () =>
                                              {
                                                  objKontrolka.ErrorText = objKolumna.ErrorMessage;
                                              });

            bodyTabControl.Controls.Add(objKontrolka);
            objKontrolka.Properties.ReadOnly = objKolumna.IsReadOnly;
            objKontrolka.ErrorText = objKolumna.ErrorMessage;
            return objKontrolka;
        }

        /// <summary>
        /// Drop-down list built from the field's allowed values, each item carrying the raw value
        /// and the text from GetEnumerationFieldDescription, with no image (index -1).
        /// </summary>
        private BaseEdit jpkFieldEnumeration(Control bodyTabControl, JpkField objKolumna, int x, int y)
        {
            var objKontrolka = new ImageComboBoxEdit();
            objKontrolka.Location = new Point(x + LABEL_SIZE, y);
            objKontrolka.Size = new Size(CONTROL_WIDTH, CONTROL_HEIGHT);
            objKontrolka.Properties.DropDownItemHeight = CONTROL_HEIGHT;
            objKontrolka.Properties.ReadOnly = objKolumna.IsReadOnly;

            // Fields that are not required get an extra first item holding NullReplacementValue,
            // which lets the user choose no real value.
            if (!objKolumna.IsRequired)
            {
                objKontrolka.Properties
                    .Items
                    .Add(this.GetEnumerationFieldDescription(objKolumna.Name, objKolumna.NullReplacementValue),
                        objKolumna.NullReplacementValue,
                        -1);
            }

            // Pobieramy wartości i dodajemy je do listy wyboru
            foreach (var val in (List<object>)objKolumna.AllowedValues)
            {
                objKontrolka.Properties
                    .Items
                    .Add(this.GetEnumerationFieldDescription(objKolumna.Name, val),
                        val,
                        -1);
            }

            // The current value is selected before binding; the binding then writes the choice
            // back as soon as it changes.
            objKontrolka.EditValue = objKolumna.Value;
            var bindingObj = new Binding("EditValue", objKolumna, nameof(JpkField.Value), false, DataSourceUpdateMode.OnPropertyChanged);
            bindingObj.DataSourceNullValue = null;

            objKontrolka.DataBindings.Add(bindingObj);
            objKontrolka.Validated += (o, args) =>
                                      {
                                          objKontrolka.ErrorText = objKolumna.ErrorMessage;
                                      };
            FieldEventRegistry.iq(objKolumna, () =>
                                              {
                                                  objKontrolka.Properties.ReadOnly = objKolumna.IsReadOnly;
                                              });
            FieldEventRegistry.io(objKolumna, () =>
                                              {
                                                  objKontrolka.ErrorText = objKolumna.ErrorMessage;
                                              });

            bodyTabControl.Controls.Add(objKontrolka);
            objKontrolka.Properties.ReadOnly = objKolumna.IsReadOnly;
            objKontrolka.ErrorText = objKolumna.ErrorMessage;
            return objKontrolka;
        }

        /// <summary>
        /// Builds a row grid for a table section, with a toolbar below it, an information strip
        /// above it showing the focused column's name and description, and a thin spacer at the
        /// top. Columns are created from the visible headers, and cells go through the
        /// TableColumn_* handlers.
        /// </summary>
        private void createTabPage(Control panel, JpkSection section)
        {
            var jpkTable = section as JpkTable;

            var wstawWiersz = new SimpleButton();
            wstawWiersz.Location = new Point(0, 3);
            wstawWiersz.Size = new Size(160, 40);
            wstawWiersz.Text = "Wstaw wiersz";

            // Images 0 to 4 are the add, delete, minus, zoom and printer icons, in the order the
            // designer loads them into ImageCollection.
            wstawWiersz.Image = this.ImageCollection.Images[0];

            var usunWiersz = new SimpleButton();
            usunWiersz.Location = new Point(163, 3);
            usunWiersz.Size = new Size(160, 40);
            usunWiersz.Text = "Usuń wiersz";
            usunWiersz.Image = this.ImageCollection.Images[1];

            var ukryjInformacje = new SimpleButton();
            ukryjInformacje.Location = new Point(326, 3);
            ukryjInformacje.Size = new Size(160, 40);
            ukryjInformacje.Text = "Ukryj informacje";
            ukryjInformacje.Image = this.ImageCollection.Images[2];

            var pokazInformacje = new SimpleButton();
            pokazInformacje.Location = new Point(440, 3);
            pokazInformacje.Size = new Size(160, 40);
            pokazInformacje.Text = "Przywróć informacje";
            pokazInformacje.Image = this.ImageCollection.Images[3];
            pokazInformacje.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            var wydrukuj = new SimpleButton();
            wydrukuj.Location = new Point(277, 3);
            wydrukuj.Size = new Size(160, 40);
            wydrukuj.Text = "Drukuj";
            wydrukuj.Image = this.ImageCollection.Images[4];
            wydrukuj.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            var infoPanel = new Panel();
            var middlePanel = new Panel();
            var menuPanel = new Panel();
            var buttonPanel = new Panel();

            middlePanel.Width = 600;
            middlePanel.Height = 3;
            middlePanel.BackColor = Color.Transparent;

            infoPanel.Width = 600;
            infoPanel.Height = 50;
            infoPanel.BackColor = Color.FromArgb(255, 220, 148);

            buttonPanel.Width = 600;
            buttonPanel.Height = 46;

            var gridControl = new GridControl();

            var columnView = new GridView();
            columnView.GridControl = gridControl;

            // Wiążemy button
            wstawWiersz.Click += delegate(object sender, EventArgs e)
                                 {
                                     // Inserting a row fills every numbering column with the row
                                     // count after the insert, e.g. 4 when the table had three
                                     // rows, and refreshes the grid; totals are not recalculated.
                                     if (jpkTable != null)
                                     {
                                         var row = jpkTable.AddNewRow();

                                         // ustawiamy lp
                                         foreach (var lpcolumn in this.PobierzKolumnyLp())
                                         {
                                             var field = row.Fields.FirstOrDefault(f => f.Name == lpcolumn);
                                             if (field != null)
                                             {
                                                 field.Value = jpkTable.Rows.Count;
                                             }
                                         }

                                         columnView.RefreshData();
                                     }
                                 };

            // Deleting uses the focused row handle as the list index. Sorting, filtering and
            // grouping are switched off for this view, so handles follow the row order of
            // jpkTable.Rows.
            usunWiersz.Click += delegate(object sender, EventArgs e)
                                {
                                    if (jpkTable != null && columnView.FocusedRowHandle >= 0)
                                    {
                                        jpkTable.RemoveAt(columnView.FocusedRowHandle);

                                        // After a deletion the numbering columns are rewritten
                                        // 1..n in list order; rows 1,2,3,4 with row 2 removed
                                        // become 1,2,3. The counter advances even for rows lacking
                                        // the field, so positions stay aligned.
                                        foreach (var lpcolumn in this.PobierzKolumnyLp())
                                        {
                                            if (jpkTable.ColumnHeaders.Any(f => f.Name == lpcolumn))
                                            {
                                                var i = 1;
                                                foreach (var jpkTableRow in jpkTable.Rows)
                                                {
                                                    var field = jpkTableRow.Fields.FirstOrDefault(f => f.Name == lpcolumn);
                                                    if (field != null)
                                                    {
                                                        field.Value = i;
                                                    }

                                                    i = i + 1;
                                                }
                                            }
                                        }

                                        this.PrzeliczSumyKontrolne();

                                        columnView.RefreshData();
                                    }
                                };

            // Despite its caption, this button opens the related document. For each identifying
            // column of the focused row, the value is split on a resolved separator and opened
            // only when exactly two non-empty parts result.
            ukryjInformacje.Click += delegate(object sender, EventArgs e)
                                     {
                                         if (jpkTable != null && columnView.FocusedRowHandle >= 0)
                                         {
                                             var row = columnView.GetFocusedRow() as JpkTableRow;
                                             if (row != null)
                                             {
                                                 foreach (var idColumn in this.PobierzKolumnyIdentyfikujaceDokument())
                                                 {
                                                     var field = row.Fields.FirstOrDefault(f => f.Name == idColumn);
                                                     if (field != null && field.Value != null)
                                                     {
                                                         var parts = DataGettingHelper.ToString(field.Value, string.Empty)
                                                             .Split(new[] { StringResolver.js(447773509) }, StringSplitOptions.RemoveEmptyEntries);
                                                         if (parts.Length == 2)
                                                         {
                                                             this.OtworzDokument(parts[0], DataGettingHelper.ToString(parts[1]));
                                                         }
                                                     }
                                                 }
                                             }
                                         }
                                     };

            // Toggles the information strip; the caption reads "Przywróć informacje" while the
            // strip is visible and "Pokaż informacje" while it is hidden.
            pokazInformacje.Click += delegate(object sender, EventArgs e)
                                     {
                                         infoPanel.Visible = !infoPanel.Visible;
                                         pokazInformacje.Text = infoPanel.Visible ? "Przywróć informacje" : "Pokaż informacje";
                                     };

            // Exports the current table grid to an .xlsx file chosen by the user.
            wydrukuj.Click += delegate(object sender, EventArgs e) { this.ExportToExcel(columnView); };

            menuPanel.Controls.Add(gridControl);
            menuPanel.Dock = DockStyle.Fill;

            var selectionLabel = new LabelControl();
            selectionLabel.AutoSizeMode = LabelAutoSizeMode.None;
            selectionLabel.Width = 150;
            selectionLabel.Padding = new Padding(6);
            selectionLabel.Appearance.BackColor = Color.FromArgb(255, 239, 148);
            selectionLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            selectionLabel.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            selectionLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            selectionLabel.Dock = DockStyle.Left;

            var descriptionLabel = new LabelControl();
            descriptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
            descriptionLabel.Padding = new Padding(6);
            descriptionLabel.Appearance.BackColor = Color.Transparent;
            descriptionLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            descriptionLabel.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            descriptionLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            descriptionLabel.Dock = DockStyle.Fill;
            descriptionLabel.Text = StringResolver.js(447771040);

            infoPanel.Controls.Add(descriptionLabel);
            infoPanel.Controls.Add(selectionLabel);
            infoPanel.Dock = DockStyle.Top;
            middlePanel.Dock = DockStyle.Top;

            buttonPanel.Controls.Add(wstawWiersz);
            buttonPanel.Controls.Add(usunWiersz);
            buttonPanel.Controls.Add(ukryjInformacje);
            buttonPanel.Controls.Add(pokazInformacje);
            buttonPanel.Controls.Add(wydrukuj);
            buttonPanel.Dock = DockStyle.Bottom;

            // Dodajemy panel do zakładki
            panel.Controls.Add(middlePanel);
            panel.Controls.Add(infoPanel);
            panel.Controls.Add(menuPanel);
            panel.Controls.Add(buttonPanel);

            // Bringing the grid panel to the front makes it the last docked control, so its Fill
            // docking takes whatever space the top and bottom panels leave.
            menuPanel.BringToFront();

            infoPanel.Visible = true;
            gridControl.Location = new Point(0, 0);
            gridControl.MainView = columnView;
            gridControl.Dock = DockStyle.Fill;
            gridControl.ViewCollection.AddRange(new BaseView[] { columnView });

            columnView.RowHeight = 30;
            // Columns are created by hand below, so automatic column generation is off; sorting,
            // filtering, grouping and column moving are disabled too, which also keeps row handles
            // equal to list indices for the delete button.
            columnView.OptionsBehavior.AutoPopulateColumns = false;
            columnView.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDownFocused;
            columnView.OptionsCustomization.AllowColumnMoving = false;
            columnView.OptionsCustomization.AllowFilter = false;
            columnView.OptionsCustomization.AllowGroup = false;
            columnView.OptionsCustomization.AllowSort = false;

            columnView.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;

            columnView.OptionsView.AllowHtmlDrawHeaders = true;
            columnView.OptionsView.ShowDetailButtons = false;
            columnView.OptionsView.ColumnAutoWidth = false;
            columnView.OptionsView.ShowGroupPanel = false;

            // Wiążemy informację
            columnView.FocusedColumnChanged += delegate(object sender, FocusedColumnChangedEventArgs e)
                                               {
                                                   // The information strip shows the focused column's
                                                   // caption, a required marker when the header is
                                                   // required, and its description with line breaks
                                                   // replaced by spaces.
                                                   var jpkColumnHeader = e.FocusedColumn.Tag as JpkColumnHeader;
                                                   if (jpkColumnHeader != null)
                                                   {
                                                       selectionLabel.Text = this.PobierzNazweKolumny(jpkColumnHeader.Name) + Environment.NewLine +
                                                                             (jpkColumnHeader.IsRequired ? "* Pole obowiązkowe" : string.Empty);
                                                       descriptionLabel.Text = jpkColumnHeader.Description.Replace(Environment.NewLine, " ");
                                                   }
                                               };

            foreach (var column in this.GetOrderedColumnHeaders(jpkTable))
            {
                //Dodaj kolumnę na taką wartość
                if (column.IsVisible)
                {
                    var gridViewColumn = new GridColumn();
                    gridViewColumn.Name = $"{column.Name}Column";
                    // FieldName is a synthetic unbound name, header name plus "Value", so the grid
                    // asks TableColumn_CustomUnboundColumnData for every cell.
                    gridViewColumn.FieldName = $"{column.Name}Value";

                    gridViewColumn.MinWidth = 70;

                    gridViewColumn.Caption = this.PobierzNazweKolumny(column.Name);
                    gridViewColumn.Visible = true;

                    gridViewColumn.Tag = column;

                    // Unbound type comes from the header's .NET type; anything outside decimal,
                    // string, bool, DateTime and int is treated as Object.
                    gridViewColumn.UnboundType = this.getUnboundType(column.Type);
                    gridViewColumn.OptionsColumn.ReadOnly = column.IsReadOnly;

                    // An enumeration column's combo is built only the first time its name is seen;
                    // later tables with a column of the same name reuse the cached item through
                    // TableColumn_CustomRowCellEdit.
                    if (column.IsEnumeration && CollectionHelper.hz<object>((List<object>)column.AllowedValues) && !this._repositoryItemsCache.ContainsKey(column.Name))
                    {
                        var imageRepositoryItem = new RepositoryItemImageComboBox();
                        imageRepositoryItem.DropDownItemHeight = CONTROL_HEIGHT;
                        gridControl.RepositoryItems.Add(imageRepositoryItem);
                        if (!column.IsRequired)
                        {
                            imageRepositoryItem.Items.Add(this.GetEnumerationFieldDescription(gridViewColumn.Name, column.NullReplacementValue), column.NullReplacementValue, -1);
                        }

                        // Pobieramy wartości i dodajemy je do listy wyboru
                        foreach (var val in (List<object>)column.AllowedValues)
                        {
                            imageRepositoryItem.Items.Add(this.GetEnumerationFieldDescription(gridViewColumn.Name, val), val, -1);
                        }

                        this._repositoryItemsCache.Add(column.Name, imageRepositoryItem);
                    }

                    // A Sum summary formatted with two decimals, which also causes the footer to
                    // be shown.
                    if (this.ShouldDisplaySummary(column.Name))
                    {
                        gridViewColumn.Summary.Add(SummaryItemType.Sum, gridViewColumn.FieldName, "{0:#,########0.00}");
                    }

                    if (column.Type == typeof(decimal))
                    {
                        gridViewColumn.DisplayFormat.FormatType = FormatType.Numeric;
                        if (this.PobierzKolumnyIlosciowe().Any(f => f == column.Name))
                        {
                            // Quantity columns take CCommonSettings.MiejscPoPrzecinkuIlosc
                            // appended after the decimal point in their format string.
                            gridViewColumn.DisplayFormat.FormatString = "#,#00." + CCommonSettings.MiejscPoPrzecinkuIlosc;
                        }
                        else
                        {
                            // Other decimal columns use the two-decimal money format, which leaves
                            // zero cells blank.
                            gridViewColumn.DisplayFormat.FormatString = "#,########0.00;-#,########0.00;#";
                        }
                    }

                    columnView.Columns.Add(gridViewColumn);
                }
            }

            // Handlers are attached after the columns exist, so the first data load already goes
            // through them.
            columnView.CustomRowCellEdit += this.TableColumn_CustomRowCellEdit;
            columnView.CustomUnboundColumnData += this.TableColumn_CustomUnboundColumnData;
            columnView.CustomDrawCell += this.TableColumn_CustomDrawCell;

            // The footer appears only when ShouldDisplaySummary returned true for at least one
            // visible column.
            columnView.OptionsView.ShowFooter = columnView.Columns.Any(column => column.Summary.Count > 0);

            BindingSource bindingSource = new BindingSource();
            // The grid lists jpkTable.Rows, so its rows are the JpkTableRow objects the handlers
            // read and the buttons add and remove.
            bindingSource.DataSource = jpkTable.Rows;

            gridControl.DataSource = bindingSource;
            columnView.BestFitColumns();
        }

        /// <summary>
        /// Builds a four-column grid listing the section's visible fields as rows: name,
        /// description, value and group. Per-field editors, read-only handling and error icons come
        /// from the UiPrimaryColumn_* handlers wired here.
        /// </summary>
        private void createGridSection(Control panel, JpkSection section)
        {
            var gridPanel = new Panel();
            var gridControl = new GridControl()
                              {
                                  Name = section.Name + "Grid",
                              };

            var gridView = new GridView
                           {
                               GridControl = gridControl,
                               Name = section.Name + "GridView",
                           };

            gridPanel.Controls.Add(gridControl);
            gridPanel.Dock = DockStyle.Fill;
            panel.Controls.Add(gridPanel);
            // The grid panel is brought to the front so its Fill docking comes last, after any
            // siblings already in the panel.
            gridPanel.BringToFront();

            gridControl.Location = new Point(0, 0);
            gridControl.MainView = gridView;
            gridControl.Dock = DockStyle.Fill;
            gridControl.ViewCollection.AddRange(new BaseView[] { gridView });

            gridView.RowHeight = 30;
            gridView.OptionsBehavior.AutoPopulateColumns = false;
            gridView.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDownFocused;
            gridView.OptionsCustomization.AllowColumnMoving = false;
            gridView.OptionsCustomization.AllowFilter = false;
            // Unlike the table grid, grouping is allowed here, because the columns flagged below
            // are grouped with their groups expanded.
            gridView.OptionsCustomization.AllowGroup = true;
            gridView.OptionsCustomization.AllowSort = false;

            gridView.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.OptionsView.AllowHtmlDrawHeaders = true;
            gridView.OptionsView.ShowDetailButtons = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowIndicator = false;
            gridView.OptionsBehavior.AutoExpandAllGroups = true;
            gridView.GroupFormat = "[#image]{0}";

            // These three fields are replaced each time a grid section is built.
            // UiPrimaryColumn_CustomRowCellEdit takes the editors from the sender grid's own
            // repository, in the order they are added below.
            this._repositoryItemChecked = new RepositoryItemCheckEdit();
            this._repositoryItemChecked.CheckedChanged += delegate(object sender, EventArgs e)
                                                          {
                                                              var row = gridView.GetFocusedRow() as JpkField;
                                                              if (row != null)
                                                              {
                                                                  row.Value = (bool)this._repositoryItemChecked.ValueChecked;
                                                              }
                                                          };

            // Integer editor: blank input becomes null, anything else goes through
            // DataGettingHelper.ToInt with 0 as the fallback argument.
            this._repositoryItemInt = new RepositoryItemTextEdit();
            this._repositoryItemInt.Mask.EditMask = "d";
            this._repositoryItemInt.Mask.MaskType = MaskType.Numeric;
            this._repositoryItemInt.Mask.UseMaskAsDisplayFormat = true;
            this._repositoryItemInt.Mask.IgnoreMaskBlank = true;
            this._repositoryItemInt.ParseEditValue += delegate(object sender, ConvertEditValueEventArgs e)
                                                      {
                                                          if (string.IsNullOrWhiteSpace(e.Value?.ToString()))
                                                          {
                                                              e.Value = null;
                                                              return;
                                                          }

                                                          e.Value = DataGettingHelper.ToInt(e.Value, 0);
                                                      };

            // Decimal editor with the same money mask as the list layout; blank input becomes
            // null, other input goes through DataGettingHelper.ToDecimal with 0 as the fallback
            // argument.
            this._repositoryItemDec = new RepositoryItemTextEdit();
            this._repositoryItemDec.Mask.EditMask = "#,########0.00;-#,########0.00;#";
            this._repositoryItemDec.Mask.MaskType = MaskType.Numeric;
            this._repositoryItemDec.Mask.UseMaskAsDisplayFormat = true;
            this._repositoryItemDec.Mask.IgnoreMaskBlank = true;
            this._repositoryItemDec.ParseEditValue += delegate(object sender, ConvertEditValueEventArgs e)
                                                      {
                                                          if (string.IsNullOrWhiteSpace(e.Value?.ToString()))
                                                          {
                                                              e.Value = null;
                                                              return;
                                                          }

                                                          e.Value = DataGettingHelper.ToDecimal(e.Value, 0);
                                                      };

            gridControl.RepositoryItems.Add(this._repositoryItemChecked);
            gridControl.RepositoryItems.Add(this._repositoryItemInt);
            gridControl.RepositoryItems.Add(this._repositoryItemDec);

            // All five handlers are instance methods shared by every name/value grid this form
            // builds.
            gridView.CustomRowCellEdit += this.UiPrimaryColumn_CustomRowCellEdit;
            gridView.ShowingEditor += this.UiPrimaryColumn_ShowingEditor;
            gridView.CustomUnboundColumnData += this.UiPrimaryColumn_CustomUnboundColumnData;
            gridView.RowCellStyle += this.UiPrimaryColumn_CustomDrawColumnCell;
            gridView.CustomDrawCell += this.UiPrimaryColumn_CustomDrawCell;

            // Each tuple is (column tag, caption, grouped, fixed width, read-only). Only the
            // "Grupa" column is read-only as a whole; editing of the value column is decided per
            // row by UiPrimaryColumn_ShowingEditor.
            foreach (var (objName, objDescription, objGroup, objWidth, objReadOnly) in new[]
                                                                                       {
                                                                                           (nameof(JpkField.Description), "Nazwa", true, (int?)70, false),
                                                                                           (nameof(JpkField.GetType), "Dane", true, null, false),
                                                                                           (nameof(JpkField.Value), "Wartość", false, (int?)100, false),
                                                                                           (nameof(JpkField.FieldGroup), "Grupa", true, null, true),
                                                                                       })

            {
                var gridViewColumn = new GridColumn();
                gridViewColumn.Name = $"uiColumn{objName}";
                // Like the table grid, these are unbound columns; the Tag string, not FieldName,
                // is what the handlers compare.
                gridViewColumn.FieldName = $"{objName}Value";
                if (objWidth != null)
                {
                    gridViewColumn.Width = objWidth.Value;
                    gridViewColumn.OptionsColumn.FixedWidth = true;
                }

                gridViewColumn.Caption = objDescription;
                gridViewColumn.Visible = true;

                gridViewColumn.Tag = objName;

                gridViewColumn.OptionsColumn.ReadOnly = objReadOnly;
                gridViewColumn.UnboundType = UnboundColumnType.Object;
                gridView.Columns.Add(gridViewColumn);
                if (objGroup)
                {
                    gridViewColumn.OptionsColumn.AllowGroup = DefaultBoolean.True;
                    // Every flagged column is given GroupIndex 1, and AutoExpandAllGroups keeps
                    // the resulting groups open.
                    gridViewColumn.GroupIndex = 1;
                }
            }

            BindingSource bindingSource = new BindingSource();
            // Only visible fields are listed, copied into a new collection, so fields later added
            // to or removed from section.Fields do not appear; the field objects themselves are
            // shared with the section.
            bindingSource.DataSource = new ObservableCollection<JpkField>(section.Fields.Where(field => field.IsVisible).ToList());
            gridControl.DataSource = bindingSource;
        }

        /// <summary>
        /// Asks for a file name and writes the given grid to it as .xlsx, giving the columns
        /// best-fit widths only for the export; nothing happens if the dialog is cancelled.
        /// </summary>
        public void ExportToExcel(GridView gridView)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            try
            {
                sfd.AddExtension = true;
                sfd.DefaultExt = ".xlsx";
                sfd.Filter = "Pliki EXCEL (*.xlsx)|*.xlsx|Wszystkie pliki(*.*)|*.*";
                // The dialog starts in the user's documents folder with an empty file name.
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                sfd.FileName = string.Empty;

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Save Layout to Stream
                    using (var stream = new MemoryStream())
                    {
                        // Zapamiętujemy aktualny widok w strumieniu
                        gridView.SaveLayoutToStream(stream);
                        // The saved layout is rewound so RestoreLayoutFromStream can read it back
                        // from the start after the export.
                        stream.Seek(0, SeekOrigin.Begin);
                        // Automatic print width is switched off and columns are best-fitted so the
                        // exported sheet gets content-sized columns.
                        gridView.OptionsPrint.AutoWidth = false;

                        gridView.BestFitColumns();

                        // Wyłączamy linie
                        XlsxExportOptions options = new XlsxExportOptions();
                        options.ShowGridLines = false;
                        // Cells are exported as their underlying values rather than formatted
                        // display text, and grid lines are left out of the sheet.
                        options.TextExportMode = TextExportMode.Value;

                        // After the export the saved layout is restored, so the best-fit widths do
                        // not stay on screen.
                        gridView.ExportToXlsx(sfd.FileName, options);

                        // Odtwarzamy widok
                        gridView.RestoreLayoutFromStream(stream);
                    }
                }
            }
            finally
            {
                sfd.Dispose();
            }
        }

        /// <summary>
        /// Maps a field's .NET type to the grid's unbound column type; sbyte and any other unlisted
        /// type map to Object.
        /// </summary>
        private UnboundColumnType getUnboundType(Type objType)
        {
            if (objType == typeof(decimal))
            {
                return UnboundColumnType.Decimal;
            }

            if (objType == typeof(string))
            {
                return UnboundColumnType.String;
            }

            if (objType == typeof(bool))
            {
                return UnboundColumnType.Boolean;
            }

            if (objType == typeof(DateTime))
            {
                return UnboundColumnType.DateTime;
            }

            if (objType == typeof(int))
            {
                return UnboundColumnType.Integer;
            }

            return UnboundColumnType.Object;
        }

        /// <summary>
        /// Lays out a label and an editor for each visible field, one row per field. Labels start
        /// at x 20 and editors at x 190, and rows begin at y 20 and step by 23, so the third field
        /// sits at y 66 unless OnEditorForJpkFieldCreated moves y.
        /// </summary>
        private void createSection(Control panel, JpkSection section)
        {
            // CONTROL_HEIGHT doubles here as the left margin for labels and editors.
            const int multiplyHeight = CONTROL_HEIGHT;
            int y = CONTROL_HEIGHT;

            foreach (var objKolumna in section.Fields.Where(f => f.IsVisible))
            {
                var labelControl = new LabelControl();
                labelControl.Text = this.PobierzNazwe(objKolumna);
                labelControl.Location = new Point(multiplyHeight, y);
                labelControl.AutoSize = true;

                panel.Controls.Add(labelControl);
                BaseEdit objKontrolka = null;

                // The field with this exact name gets the tax-office list instead of the
                // type-based editor.
                if (objKolumna.Name == "KodUrzeduSkarbowego")
                {
                    objKontrolka = this.jpkFieldUrzadSkarbowy(panel, objKolumna, multiplyHeight, y);
                }
                else if (objKolumna.IsEnumeration && CollectionHelper.hz<object>((List<object>)objKolumna.AllowedValues))
                {
                    objKontrolka = this.jpkFieldEnumeration(panel, objKolumna, multiplyHeight, y);
                }
                else if (objKolumna.Type == typeof(string))
                {
                    objKontrolka = this.jpkFieldString(panel, objKolumna, multiplyHeight, y);
                }
                else if (objKolumna.Type == typeof(int) || objKolumna.Type == typeof(sbyte))
                {
                    objKontrolka = jpkFieldInt(panel, objKolumna, multiplyHeight, y);
                }
                else if (objKolumna.Type == typeof(decimal))
                {
                    objKontrolka = jpkFieldDecimal(panel, objKolumna, multiplyHeight, y);
                }
                else if (objKolumna.Type == typeof(DateTime))
                {
                    objKontrolka = jpkFieldDate(panel, objKolumna, multiplyHeight, y);
                }
                else
                {
                    // A field of any other type, bool for instance, stops the whole layout with
                    // this exception; its label has already been added to the panel.
                    throw new NotSupportedException("Nieznany typ kolumny " + objKolumna.Name);
                }

                // Runs once the editor exists and before the step is added; y is passed by
                // reference, so the hook can push the following fields down.
                this.OnEditorForJpkFieldCreated(panel, objKontrolka, objKolumna, multiplyHeight, ref y);

                // Each field advances y by 23 pixels on top of any change the hook made.
                y += CONTROL_SPACE;
            }
        }

        /// <summary>
        /// Combo box listing every entry of JpkHelper.UrzedySkarbowe as "(code) name", storing the
        /// code as the value, bound to the field's Value with formatting off.
        /// </summary>
        private BaseEdit jpkFieldUrzadSkarbowy(Control v, JpkField objKolumna, int multiplyHeight, int y)
        {
            var combo = new ImageComboBoxEdit();
            combo.Location = new Point(multiplyHeight + LABEL_SIZE, y);
            combo.Size = new Size(CONTROL_WIDTH, CONTROL_HEIGHT);
            // The binding uses the default update mode, so the field changes when the combo
            // validates rather than on every selection change.
            combo.DataBindings.Add("EditValue", objKolumna, nameof(JpkField.Value), false);

            combo.Properties.DropDownItemHeight = CONTROL_HEIGHT;
            v.Controls.Add(combo);

            foreach (UrzadSkarbowy urzadSkarbowy in JpkHelper.UrzedySkarbowe)
            {
                combo.Properties.Items.Add(
                    new ImageComboBoxItem("(" + urzadSkarbowy.Kod + ") " + urzadSkarbowy.Nazwa, urzadSkarbowy.Kod,
                        0));
            }

            return combo;
        }

        #endregion

        #region Windows Designer generated code

        /// <summary>
        /// Disposes the designer container when present, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the header, the warning label and the file-name row dock at the top in
        /// that order, and the panel holding BodyTabControl fills the rest. The five gallery images
        /// loaded into ImageCollection are the icons createTabPage assigns to its toolbar buttons
        /// by index.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FJpkBase));
            this.HeaderControl = new CommonControls.TortazoHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BodyTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PlikTextBox = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ImageCollection = new DevExpress.Utils.ImageCollection();
            this.WarningLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BodyTabControl)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlikTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // HeaderControl
            // 
            this.HeaderControl.BackColor = System.Drawing.Color.Transparent;
            this.HeaderControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderControl.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.HeaderControl.Location = new System.Drawing.Point(0, 30);
            this.HeaderControl.Name = "HeaderControl";
            this.HeaderControl.Size = new System.Drawing.Size(884, 84);
            this.HeaderControl.TabIndex = 56;
            this.HeaderControl.Text = "Tekst nagłówka do zmiany w kodzie";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BodyTabControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 174);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 6, 8);
            this.panel1.Size = new System.Drawing.Size(884, 387);
            this.panel1.TabIndex = 60;
            // 
            // bodyTabControl
            // 
            this.BodyTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyTabControl.Location = new System.Drawing.Point(8, 0);
            this.BodyTabControl.Name = "BodyTabControl";
            this.BodyTabControl.Padding = new System.Windows.Forms.Padding(6);
            this.BodyTabControl.Size = new System.Drawing.Size(870, 379);
            this.BodyTabControl.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.PlikTextBox);
            this.panel4.Controls.Add(this.labelControl13);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 139);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(884, 35);
            this.panel4.TabIndex = 59;
            // 
            // plikTextBox
            // 
            this.PlikTextBox.Location = new System.Drawing.Point(76, 6);
            this.PlikTextBox.Name = "plikTextBox";
            this.PlikTextBox.Properties.MaxLength = 100;
            this.PlikTextBox.Size = new System.Drawing.Size(233, 20);
            this.PlikTextBox.TabIndex = 3;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 9);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(56, 13);
            this.labelControl13.TabIndex = 4;
            this.labelControl13.Text = "Plik dla US:";
            // 
            // imageCollection
            // 
            this.ImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.ImageCollection.InsertGalleryImage("add_32x32.png", "images/actions/add_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_32x32.png"), 0);
            this.ImageCollection.Images.SetKeyName(0, "add_32x32.png");
            this.ImageCollection.InsertGalleryImage("delete_32x32.png", "images/actions/delete_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/delete_32x32.png"), 1);
            this.ImageCollection.Images.SetKeyName(1, "delete_32x32.png");
            this.ImageCollection.InsertGalleryImage("minus_32x32.png", "images/actions/minus_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/minus_32x32.png"), 2);
            this.ImageCollection.Images.SetKeyName(2, "minus_32x32.png");
            this.ImageCollection.InsertGalleryImage("zoomin_32x32.png", "images/zoom/zoomin_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/zoom/zoomin_32x32.png"), 3);
            this.ImageCollection.Images.SetKeyName(3, "zoomin_32x32.png");
            this.ImageCollection.InsertGalleryImage("P_Printer-A_32x32.png", "images/print/P_Printer-A_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/P_Printer-A_32x32.png"), 4);
            this.ImageCollection.Images.SetKeyName(4, "P_Printer-A_32x32.png");
            // 
            // warningLabel
            // 
            this.WarningLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.WarningLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.WarningLabel.Location = new System.Drawing.Point(0, 114);
            this.WarningLabel.Name = "warningLabel";
            this.WarningLabel.Padding = new System.Windows.Forms.Padding(5);
            this.WarningLabel.Size = new System.Drawing.Size(884, 25);
            this.WarningLabel.TabIndex = 61;
            this.WarningLabel.Text = "label1";
            this.WarningLabel.Visible = false;
            // 
            // FJpkBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 601);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.WarningLabel);
            this.Controls.Add(this.HeaderControl);
            this.MinimumSize = new System.Drawing.Size(900, 640);
            this.Name = "FJpkBase";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "Tekst nagłówka do zmiany w kodzie";
            this.Controls.SetChildIndex(this.HeaderControl, 0);
            this.Controls.SetChildIndex(this.WarningLabel, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BodyTabControl)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlikTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Header bar whose text is kept in step with the form caption through the Text property.
        /// </summary>
        private CommonControls.TortazoHeader HeaderControl;

        /// <summary>
        /// Holds the toolbar icons at indices 0 to 4, which createTabPage reads by position.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImageCollection;

        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Host for all generated pages; returned by GetSectionTabs.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl BodyTabControl;

        private System.Windows.Forms.Panel panel4;

        /// <summary>
        /// Backing control for the Plik property.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit PlikTextBox;
        private DevExpress.XtraEditors.LabelControl labelControl13;

        #endregion

        /// <summary>
        /// Hidden by default; WczytajDokument shows it with a message for closed documents.
        /// </summary>
        private System.Windows.Forms.Label WarningLabel;
    }
}
