/*
 * Builds an editable grid for one table-type custom field, with add and delete buttons below it.
 * Rows are Dictionary<string, object> items keyed by column name, and every grid column is
 * unbound. CustomUnboundColumnData reads and writes cells straight into those dictionaries, while
 * CustomRowCellEdit attaches the numeric masks made in the constructor. The grid is bound to the
 * field's Value, which is first converted from a JArray when needed and rebound whenever Value
 * changes. List columns get a lookup of resource values loaded from the database, and file-link
 * columns get buttons to pick, preview, locate or clear a file path.
 */
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonClasses.Zasoby;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PolaDodatkowe.Properties;
using Resources = PolaDodatkowe.Properties.Resources;
using Registry;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PolaDodatkowe.ControlBuilders
{
    /// <summary>
    /// Its Position is MiddlePanel, so inside a TabPageBuilder the first such table fills the
    /// middle panel.
    /// </summary>
    public class TableBuilder : IControlBuilder
    {
        private readonly TableInfo m_TableInfo;

        /// <summary>
        /// Shared numeric editors, created once per builder and handed out per cell by
        /// CustomRowCellEdit.
        /// </summary>
        private readonly RepositoryItemTextEdit m_IntegerEdit;
        private readonly RepositoryItemTextEdit m_DecimalEdit;
        private readonly RepositoryItemTextEdit m_Decimal4Edit;

        public int MaxChildDescriptionLength { get; set; }
        public ControlPosition Position => ControlPosition.MiddlePanel;
        public List<IControlBuilder> ChildBuilders { get; } = new List<IControlBuilder>();

        public TableBuilder(TableInfo tableInfo)
        {
            m_TableInfo = tableInfo;
            // "n0" masks whole numbers with group separators from the current culture.
            // IgnoreMaskBlank lets a cell be left empty, and UseMaskAsDisplayFormat formats
            // unfocused cells the same way as the editor.
            m_IntegerEdit = new RepositoryItemTextEdit
            {
                Mask =
                {
                    EditMask = "n0",
                    MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric,
                    UseMaskAsDisplayFormat = true,
                    IgnoreMaskBlank = true
                },
            };

            // Two decimal places are used for Decimal columns, except columns typed
            // Decimal4ScaleEditor, which get four.
            m_DecimalEdit = new RepositoryItemTextEdit
            {
                Mask =
                {
                    EditMask = "n2",
                    MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric,
                    UseMaskAsDisplayFormat = true,
                    IgnoreMaskBlank = true
                },
            };
            m_Decimal4Edit = new RepositoryItemTextEdit
            {
                Mask =
                {
                    EditMask = "n4",
                    MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric,
                    UseMaskAsDisplayFormat = true,
                    IgnoreMaskBlank = true
                },
            };
        }

        public void BuildControls(IBuildControlContext context)
        {
            var grid = new DevExpress.XtraGrid.GridControl();
            var view = new DevExpress.XtraGrid.Views.Grid.GridView(grid);

            grid.MainView = view;
            grid.Dock = DockStyle.Fill;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.RowHeight = 30;
            // Columns come only from the visible TableColumnInfo entries below, never from the
            // bound rows' keys.
            view.OptionsBehavior.AutoPopulateColumns = false;
            view.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            // In preview the grid is read-only, and the buttons further down get no click
            // handlers.
            view.OptionsBehavior.ReadOnly = context.IsPreview;
            view.OptionsCustomization.AllowColumnMoving = false;
            view.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            view.OptionsView.AllowHtmlDrawHeaders = true;
            view.OptionsView.ShowDetailButtons = false;
            view.OptionsView.ColumnAutoWidth = true;
            view.OptionsView.ShowGroupPanel = false;

            if (m_TableInfo.IsCaptionVisible)
            {
                view.OptionsView.ShowViewCaption = true;
                view.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                view.ViewCaption = m_TableInfo.Description;
            }

            // Each column's Tag keeps its EditorType so that CustomRowCellEdit can tell
            // four-decimal columns from two-decimal ones, since both share
            // UnboundColumnType.Decimal.
            foreach (var columnInfo in m_TableInfo.Columns.Where(x => x.IsVisible))
            {
                var column = new DevExpress.XtraGrid.Columns.GridColumn
                {
                    Name = "col" + columnInfo.Name,
                    FieldName = columnInfo.Name,
                    MinWidth = 70,
                    Caption = columnInfo.Description,
                    Visible = true,
                    UnboundType = GetUnboundType(columnInfo.EditorType),
                    Tag = columnInfo.EditorType
                };

                if (columnInfo.EditorType == EditorType.ListEditor)
                {
                    BuildResourceColumnEditor(columnInfo, column);
                }
                else if (columnInfo.EditorType == EditorType.FileLinkEditor)
                {
                    BuildFileLinkEditor(view, column);
                }

                view.Columns.Add(column);
            }

            // On a get, a key missing from the row leaves the cell empty. On a set, the value is
            // stored under the column's field name, adding the key if it is new, so edits land
            // directly in the bound dictionaries.
            view.CustomUnboundColumnData += (sender, e) =>
            {
                if (e.IsGetData)
                {
                    if (e.Row is Dictionary<string, object> row && row.ContainsKey(e.Column.FieldName))
                    {
                        e.Value = row[e.Column.FieldName];
                    }
                }
                else if (e.IsSetData)
                {
                    if (e.Row is Dictionary<string, object> row)
                    {
                        row[e.Column.FieldName] = e.Value;
                    }
                }
            };
            // Only Integer and Decimal columns are given an editor here. List and file-link
            // columns map to Object, and check columns to Boolean, so they keep the ColumnEdit
            // assigned when the columns were built, or the grid default.
            view.CustomRowCellEdit += (sender, e) =>
            {
                if (e.Column.UnboundType == UnboundColumnType.Integer)
                {
                    e.RepositoryItem = m_IntegerEdit;
                }
                else if (e.Column.UnboundType == UnboundColumnType.Decimal)
                {
                    e.RepositoryItem = e.Column.Tag is EditorType editorType && editorType == EditorType.Decimal4ScaleEditor
                        ? m_Decimal4Edit
                        : m_DecimalEdit;
                }
            };

            // The field is looked up by the table's Name, so the context must hold a field with
            // that key.
            var customField = context.CustomFields[m_TableInfo.Name];

            // A value still held as a JArray is replaced by a typed list before binding, which
            // lets the add and delete handlers recognise it. This happens before PropertyChanged
            // is subscribed below, so the handler does not see this replacement.
            if (customField.Value is JArray jArray)
            {
                customField.Value = jArray.ToObject<List<Dictionary<string, object>>>();
            }

            grid.DataSource = customField.Value;

            // Only changes to Value rebind the grid. Other property changes are ignored.
            customField.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName != nameof(CustomField.Value))
                {
                    return;
                }
                // A list or null assigned later is used as it is; any other value is parsed again
                // from its string form.
                grid.DataSource = customField.Value == null || customField.Value is List<Dictionary<string, object>>
                    ? customField.Value
                    : JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(customField.Value.ToString());
                // RefreshData follows every rebind so that the rows are read again from the new
                // source.
                view.RefreshData();
            };

            var mainPanel = new DevExpress.XtraEditors.PanelControl
            {
                Dock = DockStyle.Fill,
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
            };

            mainPanel.Controls.Add(grid);

            // Both buttons are 160×40 and sit 3 pixels from the top. The second starts at 160 + 3
            // = 163, leaving a 3-pixel gap.
            var addRow = new DevExpress.XtraEditors.SimpleButton
            {
                Location = new Point(0, 3),
                Size = new Size(160, 40),
                Text = "Dodaj pozycję",
                Image = Resources.ItemAdd
            };
            var deleteRow = new DevExpress.XtraEditors.SimpleButton
            {
                Location = new Point(0 + 160 + 3, 3),
                Size = new Size(160, 40),
                Text = "Usuń pozycję",
                Image = Resources.ItemDelete,
            };

            if (context.IsPreview == false)
            {
                addRow.Click += (sender, args) =>
                {
                    // Rows are added only when the view's source is the typed list. A source of
                    // any other type leaves the click without effect.
                    if (view.DataSource is List<Dictionary<string, object>> source)
                    {
                        var newRow = new Dictionary<string, object>();

                        // Check columns start as false rather than missing, so a new row has a
                        // Boolean in every checkbox cell. All other columns stay absent until
                        // edited.
                        foreach (var checkBoxColumn in m_TableInfo.Columns.Where(x => x.EditorType == EditorType.CheckEditor))
                        {
                            newRow[checkBoxColumn.Name] = false;
                        }

                        source.Add(newRow);
                        view.RefreshData();
                        // The new row is the last list item, index Count - 1. GetRowHandle
                        // converts that index to the grid's row handle before selecting it.
                        view.SelectRow(view.GetRowHandle(source.Count - 1));
                    }
                };
                deleteRow.Click += (sender, args) =>
                {
                    // Removes the focused dictionary from the bound list. Nothing happens when no
                    // row has focus or the source is not the typed list.
                    if (view.GetFocusedRow() is Dictionary<string, object> row)
                    {
                        if (view.DataSource is List<Dictionary<string, object>> source)
                        {
                            source.Remove(row);
                            view.RefreshData();
                        }
                    }
                };
            }

            var buttonPanel = new DevExpress.XtraEditors.PanelControl
            {
                Controls =
                {
                    addRow,
                    deleteRow
                },
                Dock = DockStyle.Bottom,
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Size = new Size(1, 40 + 3 + 3)
            };

            var panel = new DevExpress.XtraEditors.PanelControl
            {
                Name = m_TableInfo.Name,
                Location = new Point(context.Parent.Padding.Left, context.Y),
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                MinimumSize = new Size(0, GetMinimumHeight()),
                Dock = DockStyle.Fill
            };

            // WinForms docks controls from the last added to the first. The bottom button strip is
            // therefore laid out first, and the Fill panel takes the remaining space.
            panel.Controls.Add(mainPanel);
            panel.Controls.Add(buttonPanel);

            context.Parent.Controls.Add(panel);
            // Advances the shared Y cursor so the next builder in the same parent is placed below
            // this table.
            context.Y += panel.Height;
        }

        /// <summary>
        /// A fixed height, whatever the number of columns or rows.
        /// </summary>
        public int GetMinimumHeight()
        {
            return 300;
        }

        private void BuildFileLinkEditor(GridView view, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            var repositoryItemButtonEdit = new RepositoryItemButtonEdit();
            // The default buttons are removed, so the editor shows only the four glyph buttons
            // added at the end of this method.
            repositoryItemButtonEdit.Buttons.Clear();

            var buttonOpen = new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                ToolTip = "Wybierz plik",
                Image = Resources.LoadFrom_16x16,
                Width = 20
            };

            // The chosen filter index is kept in the registry under "FilterIndex" and restored the
            // next time the dialog opens, defaulting to 0 when nothing is stored. The index is
            // saved only when the user confirms a file, and the full path is then written into the
            // focused row's cell.
            buttonOpen.Click += (sender, args) =>
            {
                const string registryKeyFilterIndex = "FilterIndex";

                using (var dialog = new OpenFileDialog())
                {
                    dialog.Filter =
                        "Pliki PDF|*.pdf|" +
                        "Pliki Microsoft Word (DOCX, DOC, RTF)|*.docx;*.doc;*.rtf|" +
                        "Pliki Microsoft Excel (XLSX, XLS, CSV)|*.xlsx;*.xls;*.csv|" +
                        "Pliki Open Office (ODT)|*.odt|" +
                        "Pliki obrazów (JPG, PNG, GIF)|*.jpg;*.jpeg;*.png;*.gif|" +
                        "Pliki tekstowe (TXT)|*.txt|" +
                        "Publikacje elektroniczne (EPUB)|*.epub|" +
                        "Wszystkie pliki (*.*)|*.*";
                    dialog.Multiselect = false;
                    dialog.DefaultExt = "PDF";
                    dialog.FilterIndex = RegistryHelper.GetInt(registryKeyFilterIndex, 0);

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        RegistryHelper.SetInt(registryKeyFilterIndex, dialog.FilterIndex);

                        view.SetFocusedRowCellValue(column, dialog.FileName);
                    }
                }
            };

            var bottonPreview = new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                ToolTip = "Podgląd",
                Image = Resources.Preview_16x16,
                Width = 20
            };

            // Reads the file into memory and chooses a viewer from the upper-case extension. For
            // example, "a.docx" gives "DOCX" and opens in the Word viewer. A missing file, an
            // empty extension or an extension not listed here shows nothing.
            bottonPreview.Click += (sender, args) =>
            {
                var fileName = view.GetFocusedRowCellValue(column)?.ToString();
                var fileExtension = GetFileExtension(fileName);

                if (fileName != null && fileExtension != null && System.IO.File.Exists(fileName))
                {
                    var documentFileContent = System.IO.File.ReadAllBytes(fileName);

                    if (fileExtension.EndsWith("PDF"))
                    {
                        DialogsCommon.Editors.FPdfViewer.ShowPDF(documentFileContent);
                    }
                    else if (
                        fileExtension.EndsWith("DOC") ||
                        fileExtension.EndsWith("DOCX") ||
                        fileExtension.EndsWith("RTF") ||
                        fileExtension.EndsWith("ODT") ||
                        fileExtension.EndsWith("TXT") ||
                        fileExtension.EndsWith("HTML") ||
                        fileExtension.EndsWith("MHT") ||
                        fileExtension.EndsWith("EPUB"))
                    {
                        DialogsCommon.Editors.FWordViewer.ShowWord(documentFileContent, fileExtension);
                    }
                    else if (
                        fileExtension.EndsWith("XLS") ||
                        fileExtension.EndsWith("XLSX") ||
                        fileExtension.EndsWith("CSV"))
                    {
                        DialogsCommon.Editors.FExcelViewer.ShowExcel(documentFileContent, fileExtension);
                    }
                    else if (
                        fileExtension.EndsWith("JPG") ||
                        fileExtension.EndsWith("JPEG") ||
                        fileExtension.EndsWith("GIF") ||
                        fileExtension.EndsWith("PNG"))
                    {
                        DialogsCommon.Editors.FImageViewer.ShowImage(documentFileContent, fileExtension);
                    }
                }
            };

            var bottonLoadData = new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                ToolTip = "Otwórz folder",
                Image = Resources.open_16x16,
                Width = 20
            };

            // Opens Explorer with the file selected, but only when the cell holds a path to an
            // existing file whose directory can be resolved.
            bottonLoadData.Click += (sender, args) =>
            {
                var pathText = view.GetFocusedRowCellValue(column)?.ToString();

                if (string.IsNullOrWhiteSpace(pathText) || System.IO.File.Exists(pathText) == false)
                {
                    return;
                }

                var directoryPath = Path.GetDirectoryName(pathText);

                if (directoryPath == null)
                {
                    return;
                }

                Process.Start($"explorer.exe", $@"/select, ""{ pathText }""");
            };

            var bottonClean = new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                ToolTip = "Wyczyść",
                Image = Resources.delete_16x16,
                Width = 20
            };

            bottonClean.Click += (sender, args) =>
            {
                // Clearing writes null into the cell. The unbound setter then stores null under
                // the column's key rather than removing the key.
                view.SetFocusedRowCellValue(column, null);
            };

            repositoryItemButtonEdit.Buttons.Add(buttonOpen);
            repositoryItemButtonEdit.Buttons.Add(bottonPreview);
            repositoryItemButtonEdit.Buttons.Add(bottonLoadData);
            repositoryItemButtonEdit.Buttons.Add(bottonClean);

            column.ColumnEdit = repositoryItemButtonEdit;
            // The cell text cannot be typed. The path changes only through the Open and Clear
            // buttons, which write via SetFocusedRowCellValue.
            column.OptionsColumn.ReadOnly = true;
        }

        /// <summary>
        /// Gives a list column a lookup editor over the values of one resource definition. Without
        /// a definition GUID, or when no definition row is found, the column keeps the grid's
        /// default editor.
        /// </summary>
        private void BuildResourceColumnEditor(TableColumnInfo columnInfo, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            if (columnInfo.ResourceDefinitionGuid == null)
            {
                return;
            }

            var repositoryDataSource = new ResourceValueDataSource();

            // Both database providers are disposed when loading ends. The editor keeps working
            // afterwards because resourceModel, with its loaded Values, is held by the
            // display-text handler.
            using (var resourceProvider = new NavBDAdmPolaDodatkoweZasoby())
            {
                using (var resourceDefinitionProvider = new NavBDAdmPolaDodatkoweZasobyDefinicje())
                {
                    var row = resourceDefinitionProvider.DajDefinicje((Guid)columnInfo.ResourceDefinitionGuid);

                    if (row != null)
                    {
                        var resourceDefinition = CZasobyDefinicja.FromRow(row);
                        var resourceModel = new ResourceModel(resourceDefinition.Id, resourceDefinition.Nazwa, resourceDefinition.Guid, resourceDefinition.SchematJson);

                        resourceModel.Values = resourceProvider
                            .DajZasoby(resourceModel.Guid)
                            .Select(x => new ResourceValueModel(x.Id, x.Guid, x.ZasobyDefinicjaGuid, x.ZawartoscJson)).ToList();

                        repositoryDataSource.RefreshResourceDataSource(resourceModel);
                        repositoryDataSource.AddNullRow(resourceModel);

                        // The stored cell value is the resource GUID, and the visible text is
                        // replaced below by CustomDisplayText.
                        var editor = new RepositoryItemLookUpEdit
                        {
                            DataSource = repositoryDataSource.Pozycje,
                            ValueMember = ResourceValueDataSource.GUID_COLUMN_KEY,
                            DisplayMember = ResourceValueDataSource.GUID_COLUMN_KEY,
                            NullText = string.Empty
                        };

                        editor.PopulateColumns();
                        // The header row appears only when the data table has more than one
                        // Element-mapped column. DropDownRows caps the list at ten: 4 rows show 4,
                        // while 25 rows show 10 and scroll.
                        editor.ShowHeader = repositoryDataSource.Pozycje.Columns.OfType<DataColumn>().Count(c => c.ColumnMapping == MappingType.Element) > 1;
                        editor.DropDownRows = Math.Min(repositoryDataSource.Pozycje.Rows.Count, 10);
                        editor.ShowFooter = false;
                        editor.DropDownItemHeight = 20;

                        column.ColumnEdit = editor;
                        editor.CustomDisplayText += (sender, e) =>
                        {
                            // A parsable, non-empty GUID shows the resource's description. An
                            // empty GUID, a null value or text that does not parse displays as
                            // blank.
                            if (Guid.TryParse(e.Value?.ToString(), out Guid resourceGuid) && resourceGuid != Guid.Empty)
                            {
                                e.DisplayText = resourceModel.GetValueDescription(resourceGuid);
                            }
                            else
                            {
                                e.DisplayText = string.Empty;
                            }
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Returns the extension without its dot and in upper case. For example,
        /// "C:\docs\Report.pdf" gives ".pdf", and then "PDF". A name without an extension, or null,
        /// gives an empty string.
        /// </summary>
        private string GetFileExtension(string fileName)
        {
            const char extSeparator = '.';

            var ext = Path.GetExtension(fileName);

            if (string.IsNullOrWhiteSpace(ext) == false)
            {
                return ext.StartsWith(extSeparator.ToString())
                    ? ext.Substring(1).ToUpperInvariant()
                    : ext.ToUpperInvariant();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Both decimal editor types map to Decimal and are told apart later by the column Tag.
        /// Every other editor type, such as ListEditor or FileLinkEditor, maps to Object, which
        /// CustomRowCellEdit leaves alone.
        /// </summary>
        private UnboundColumnType GetUnboundType(EditorType editorType)
        {
            switch (editorType)
            {
                case EditorType.TextEditor:
                    return UnboundColumnType.String;
                case EditorType.DateEditor:
                    return UnboundColumnType.DateTime;
                case EditorType.DecimalEditor:
                    return UnboundColumnType.Decimal;
                case EditorType.Decimal4ScaleEditor:
                    return UnboundColumnType.Decimal;
                case EditorType.IntegerEditor:
                    return UnboundColumnType.Integer;
                case EditorType.CheckEditor:
                    return UnboundColumnType.Boolean;
                default:
                    return UnboundColumnType.Object;
            }
        }
    }
}
