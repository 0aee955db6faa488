/*
 * Edits a `Document<Faktura>` model in DevExpress grids whose rows are `IElement` objects, and
 * picks a shared repository editor, style and error icon for each value cell from the element's
 * type, read-only flag and validation error. The main view lists elements and hides invisible and
 * group-type rows. Rows that are `IElementCollection` expand into detail views. Those detail views
 * get the same kind of editor and draw handlers when they are created. For a detail cell, the
 * handlers first resolve the element by building its indexed path name. The form also stores in
 * the settings whether the output field below the grid is editable, and fills that field with a
 * path chosen in a save dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Extensions;
using Dalbeno.Ksef.DocumentModel.Helpers;
using Dalbeno.Ksef.DocumentModel.Models;
using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;

namespace FormEditCommon.KSeF
{
    /// <summary>
    /// Edycja dokumentu,
    /// </summary>
    public partial class FEdycjaDokumentuKSeF : FBaseEdit
    {
        /// <summary>
        /// Field name of the grouping column: group rows of that column show the element's group
        /// display name instead of the raw value.
        /// </summary>
        private const string GroupFieldName = "GROUP_FIELD_NAME";

        /// <summary>
        /// Single text editor shared by every text cell; its mask and maximum length are rewritten
        /// each time a text cell asks for an editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _repositoryItemTextEditNip;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _repositoryItemTextEditEnum;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _repositoryItemTextEditEnumDistinct;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _repositoryItemTextEditNumeric;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit _repositoryItemTextEditDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit _repositoryItemTextEditDateTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _repositoryItemCheckEdit;

        /// <summary>
        /// Invoice being edited; starts as an empty `Faktura` and supplies the default file name in
        /// the save dialog.
        /// </summary>
        private Document<Faktura> _docModel;
        private DokumentKSeF _generatorFaktury;

        private System.ComponentModel.IContainer components;
        private CommonControls.TortazoHeader tortazoHeader;
        private CheckEdit checkirej;
        private ButtonEdit PoleWyslania;
        private LabelControl PoleOpisu;
        private System.Windows.Forms.Panel panelOpis;
        private System.Windows.Forms.Panel panelDane;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private XtraScrollableControl xtraScrollableControl;
        private LabelControl NazwaPola;
        private ToolTipController toolTipController;

        // Cache dla kontrolek
        private readonly Dictionary<string, DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox> _itemImageComboDictionary = new Dictionary<string, DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox>();
        /// <summary>
        /// Button editors kept per key, alongside the combo cache above.
        /// </summary>
        private readonly Dictionary<string, DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit> _itemButtonDictionary = new Dictionary<string, DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit>();

        private DokumentyKSeF.KSeFConverter _converter = new DokumentyKSeF.KSeFConverter();

        /// <summary>
        /// Edycja dokumentu,
        /// </summary>
        public FEdycjaDokumentuKSeF()
        {
            // Controls must exist before `Init` and the bindings set up below can use them.
            InitializeComponent();
            Init();
            // Cancel is the preset result, so closing the form any other way than through an
            // explicit confirm reports Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // An empty invoice is created before `SetupBindings`, so it and the save dialog never
            // work with a null model.
            _docModel = new Document<Faktura>
            {
                Data = new Faktura()
            };
            SetupBindings();
        }

        private bool _showNewDocumentPopupNotification = true;

        /// <summary>
        /// Wysyłaj powiadomienie o zapisaniu dokumentu w zakładce wysyłka,
        /// </summary>
        public bool ShowNewDocumentPopupNotification
        {
            get => _showNewDocumentPopupNotification;
            set => _showNewDocumentPopupNotification = value;
        }

        void FEdycjaDokumentuKSeF_Shown(object sender, EventArgs e)
        {
            // Runs once the form is visible, so the editors and the grid data are refreshed with
            // the final controls in place.
            UpdateRegexEditors();
            ReloadGridData();
        }

        void checkirej_CheckedChanged(object sender, EventArgs e)
        {
            // The output field can only be typed into while the checkbox is ticked; unticked, it
            // keeps its text but becomes read-only.
            PoleWyslania.Properties.ReadOnly = !checkirej.Checked;
        }

        /// <summary>
        /// Zapisz ustawienia,
        /// </summary>
        private void FEdycjaDokumentuKSeF_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Keeps the checkbox state for the next time the form opens; the load handler below
            // reads it back.
            UstawieniaHelper.SetBool(Ustawienia.DaneFakturyKSeF.OstatnioPrzedluzonyTermin, checkirej.Checked);
        }

        private void FEdycjaDokumentuKSeF_Load(object sender, EventArgs e)
        {
            // The default is true, so the field starts editable when no setting has been stored
            // yet.
            checkirej.Checked = UstawieniaHelper.GetBool(Ustawienia.DaneFakturyKSeF.OstatnioPrzedluzonyTermin, true);
        }

        private void XDokumentKSeFDeatails_SaveToFileClicked(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using var dialog = new DialogsCommon.FileDialogs.SaveFileDialogExt();
            // The dialog is pre-filled with the invoice's `P_2` value as the file name.
            dialog.FileName = _docModel.Data.Fa.P_2;

            // Any result other than OK leaves the output field unchanged.
            if (dialog.ShowDialog(q2.Faktury.ksef.x) != System.Windows.Forms.DialogResult.OK) 
                return;
            PoleWyslania.Text = dialog.FileName;
        }

        private void OnFocusedRowChanged(object? sender, FocusedRowChangedEventArgs e)
        {
            if (sender is GridView gridView)
            {
                // A group row has no object of its own, so its texts come from a data row of that
                // group, and the group description is shown instead of the element description.
                if (gridView.IsGroupRow(e.FocusedRowHandle))
                {
                    var dataRowHandle = gridView.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle);
                    if (gridView.GetRow(dataRowHandle) is IElement element)
                    {
                        PoleOpisu.Text = element.GroupDescription;
                        NazwaPola.Text = element.DisplayName;
                    }
                    else
                    {
                        PoleOpisu.Text = string.Empty;
                        NazwaPola.Text = string.Empty;
                    }
                }
                else if (gridView.GetRow(e.FocusedRowHandle) is IElement element)
                {
                    PoleOpisu.Text = element.Description;
                    NazwaPola.Text = element.DisplayName;
                }
                else
                {
                    PoleOpisu.Text = string.Empty;
                    NazwaPola.Text = string.Empty;
                }
            }
        }

        private void OnGetMasterRowRelationCount(object? sender, MasterRowGetRelationCountEventArgs e)
        {
            // Every row reports exactly one relation. Whether a detail actually appears depends on
            // the child list handler, which only supplies data for collection rows.
            e.RelationCount = 1;
        }

        private void OnRowStyle(object? sender, RowStyleEventArgs e)
        {
            if (sender is GridView gridView)
            {
                var element = gridView.GetRow(e.RowHandle) as IElement;
                // Button rows are tinted like read-only cells so they stand out from editable
                // values.
                if (element?.Type() == ElementType.Button)
                {
                    e.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
                }
            }
        }

        private void OnCellValueChanged(object? sender, CellValueChangedEventArgs e)
        {
            // Forces a redraw after an edit so the custom draw handlers read the changed element
            // again and update the error icons and shading.
            if (sender is GridView view)
                view.LayoutChanged();
        }

        private void OnValidateRow(object? sender, ValidateRowEventArgs e)
        {
            // Every row is accepted; no check here blocks leaving a row.
            e.Valid = true;
        }

        private void OnInitNewRow(object? sender, InitNewRowEventArgs e)
        {
            // A row added in a grid gets its null members filled by `InitNullObjects` before the
            // user edits it.
            if (sender is GridView gridView) gridView.GetRow(e.RowHandle).InitNullObjects();
        }

        private void OnCustomRowCellEdit1(object? sender, CustomRowCellEditEventArgs e)
        {
            // Only the value column of the main view gets a type-specific editor; other columns
            // and non-element rows keep the column's default.
            if (sender is GridView gridView &&
                gridView.GetRow(e.RowHandle) is IElement element &&
                e.Column.FieldName == ksfDaneDataGridViewTextBoxColumn.FieldName)
            {
                if (element.Type() == ElementType.Text)
                {
                    if (element.RegexPattern is not null)
                    {
                        // The element's pattern becomes a RegEx mask without placeholders, so the
                        // user sees only the typed characters.
                        _repositoryItemTextEditNip.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                        _repositoryItemTextEditNip.Mask.EditMask = element.RegexPattern;
                        _repositoryItemTextEditNip.Mask.ShowPlaceHolders = false;
                    }
                    else
                    {
                        // A mask left over from a previous cell must be cleared, because the
                        // editor instance is shared.
                        _repositoryItemTextEditNip.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                        _repositoryItemTextEditNip.Mask.EditMask = string.Empty;
                    }
                    // Without a limit from the element, 0 is used, which the editor treats as no
                    // length limit.
                    _repositoryItemTextEditNip.MaxLength = element.MaxLength ?? 0;
                    e.RepositoryItem = _repositoryItemTextEditNip;
                    return;
                }

                if (element.Type() == ElementType.Enumerated)
                {
                    // Enumerated fields whose name contains `KodKraju` use the separate distinct
                    // editor; all other enumerated fields share one.
                    e.RepositoryItem = element.Name.Contains("KodKraju")
                        ? _repositoryItemTextEditEnumDistinct
                        : _repositoryItemTextEditEnum;
                    return;
                }

                if (element.Type() == ElementType.Numeric)
                {
                    e.RepositoryItem = _repositoryItemTextEditNumeric;
                    return;
                }

                if (element.Type() == ElementType.Date)
                {
                    e.RepositoryItem = _repositoryItemTextEditDate;
                    return;
                }

                if (element.Type() == ElementType.DateTime)
                {
                    e.RepositoryItem = _repositoryItemTextEditDateTime;
                    return;
                }

                if (element.Type() == ElementType.IsTrue)
                {
                    e.RepositoryItem = _repositoryItemCheckEdit;
                    return;
                }

                if (element.Type() == ElementType.Choice)
                {
                    // Choice elements get a combo built from the element itself, so the cast to
                    // `Element` must succeed for the combo to be built.
                    var comboBox = RepositoryItemForCombo(element as Element);
                    e.RepositoryItem = comboBox;
                    return;
                }

                if (element.Type() == ElementType.Button)
                {
                   // Button cells get a button editor bound to this view.
                   var buttonItem = RepositoryItemButton(gridView);
                   e.RepositoryItem = buttonItem;
                }
            }
        }

        private void OnShowingEditor(object? sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is GridView gridView)
            {
                if (gridView.GetFocusedRow() is IElement element)
                {
                    // Button rows always open their editor, even when read-only, so the button
                    // stays clickable.
                    if (element.Type() == ElementType.Button) return;
                    // Read-only elements and group elements cannot be edited.
                    if (element.IsReadOnly || element.Type() == ElementType.Group) e.Cancel = true;
                }
            }
        }

        private void OnCustomRowCellStyle1(object? sender, RowCellStyleEventArgs e)
        {
            if (sender is GridView gridView)
            {
                if (gridView.GetRow(e.RowHandle) is IElement element &&
                    e.Column.FieldName == ksfDaneDataGridViewTextBoxColumn.FieldName &&
                    (element.Type() == ElementType.Enumerated || element.Type() == ElementType.Numeric))
                {
                    // Enumerated and numeric values are right-aligned in the value column.
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                }
            }
        }

        private void OnCustomColumnSort(object? sender, CustomColumnSortEventArgs e)
        {
            var element1 = e.RowObject1 as IElement;
            var element2 = e.RowObject2 as IElement;

            if (element1 != null && element2 != null)
            {
                // Rows are ordered by group order, then group display name, then element order,
                // then display name. For example, two elements with group order 3 in the same
                // group, with orders 1 and 2, sort as 1 before 2. Names are compared ordinally.
                var result = element1.GroupOrder.CompareTo(element2.GroupOrder);
                if (result == 0)
                {
                    result = string.Compare(element1.GroupDisplayName, element2.GroupDisplayName, StringComparison.Ordinal);
                }
                if (result == 0)
                {
                    result = element1.Order.CompareTo(element2.Order);
                }
                if (result == 0)
                {
                    result = string.Compare(element1.DisplayName, element2.DisplayName, StringComparison.Ordinal);
                }
                e.Result = result;
                // Pairs where either row is not an `IElement` are left to the grid's default sort.
                e.Handled = true;
            }
        }

        private void OnCustomRowCellDraw(object? sender, RowCellCustomDrawEventArgs e)
        {
            if (sender is GridView gridView &&
                gridView.GetRow(e.RowHandle) is IElement element)
            {
                // Read-only and button cells get the grey background in every column.
                if (element.IsReadOnly || element.Type() == ElementType.Button)
                {
                    e.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
                }

                if (e.Column.FieldName == ksfDaneDataGridViewTextBoxColumn.FieldName &&
                    e.Cell is DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo gridCell)
                {
                    var validationError = element.ValidationError;
                    // The error icon appears only in the value column and only when the element
                    // has a non-empty validation error.
                    gridCell.ViewInfo.ErrorIconText = validationError;
                    gridCell.ViewInfo.ShowErrorIcon = !string.IsNullOrEmpty(validationError);
                }
            }
        }

        private void OnMouseWheel(object? sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Turning the wheel closes the open editor, which saves its value before the view
            // scrolls.
            if (sender is GridView gridView) gridView.CloseEditor();
        }

        private void OnCustomMasterRowGetChildList(object? sender, MasterRowGetChildListEventArgs e)
        {
            var view = (sender as GridView)?.GetRow(e.RowHandle);

            if (view is IElementCollection elementCollection)
            {
                    // Each expansion wraps the collection's current data in a new `BindingSource`;
                    // non-collection rows get no child list.
                    var bindingSource = new System.Windows.Forms.BindingSource()
                    {
                        DataSource = elementCollection.Data
                    };
                    e.ChildList = bindingSource;
            }
        }

        private void OnCustomMasterRowGetRelationName(object? sender, MasterRowGetRelationNameEventArgs e)
        {
            var element = ((sender as GridView)?.GetRow(e.RowHandle) as IElementCollection);
            if (element is not null)
            {
                // The relation name comes from the collection, through `RelationName`.
                e.RelationName = RelationName(element);
            }
        }

        private void OnCustomMasterRowEmpty(object? sender, CustomMasterRowEventArgs e)
        {
            if (sender is GridView gridView &&
                gridView.GetDetailView(e.RowHandle, e.RelationIndex) is GridView detailView)
            {
                // Each new detail view gets its own handlers: the cell draw and editor handlers
                // act only on columns tagged with an `IElementCollection`, while row validation,
                // the mouse wheel and new rows reuse the main view's handlers.
                detailView.CustomDrawCell += gridViewMainGridView_CustomRowCellStyle;
                detailView.CustomRowCellEdit += detailView_CustomRowCellEdit;
                detailView.ValidateRow += OnValidateRow;
                detailView.MouseWheel += OnMouseWheel;
                detailView.InitNewRow += OnInitNewRow;
                detailView.ShowingEditor += detailView_ShowingEditor;
                detailView.FocusedColumnChanged += OnFocusedColumnChanged;

                // Columns are sized to their content once the handlers are attached.
                detailView.BestFitColumns();
            }
        }

        private void OnCustomColumnDisplayText(object? sender, CustomColumnDisplayTextEventArgs e)
        {
            if (sender is GridView gridView &&
                e.IsForGroupRow &&
                e.Column.FieldName == GroupFieldName)
            {
                var dataRowHandle = gridView.GetDataRowHandleByGroupRowHandle(e.GroupRowHandle);
                // The grouping column shows the group display name of the first data row in the
                // group.
                if (gridView.GetRow(dataRowHandle) is IElement element)
                {
                    e.DisplayText = element.GroupDisplayName;
                }
            }
        }

        private void OnCustomRowFilter(object? sender, RowFilterEventArgs e)
        {
            if (sender is GridView gridView &&
                (gridView.GridControl.DataSource as System.Windows.Forms.BindingSource)?.DataSource is List<IElement> elements)
            {
                var element = elements[e.ListSourceRow];
                // Group-type elements and elements marked invisible are hidden.
                e.Visible = element.IsVisible && element.Type() != ElementType.Group;
                e.Handled = true;
            }
        }

        private void detailView_CustomRowCellEdit(object? sender, CustomRowCellEditEventArgs e)
        {
            // In a detail view the row object is a collection item, not an `IElement`, so the
            // element for the cell is looked up through the collection stored in the column's
            // `Tag`.
            if (sender is GridView gridView &&
                e.Column.Tag is IElementCollection collection)
            {
                // Pobierz id kolekcji
                var rowObject = gridView.GetRow(e.RowHandle);
                if (rowObject == null)
                {
                    return;
                }
                // The item's position in the collection becomes the index in the element path.
                int collectionIndex = collection.Data.IndexOf(rowObject);
                IElement template = collection.ItemElementTemplate;
                // The target name joins the template path, the index and the column field. For
                // example, a template path `Fa.Wiersz`, index 2 and column `Kwota` give
                // `Fa.Wiersz[2].Kwota`.
                string targetName = $"{template.Path}[{collectionIndex}].{e.Column.FieldName}";

                // The name is searched among the descendants of that collection item; if nothing
                // matches, the column's default editor stays.
                var element = collection.ItemElementAt(collectionIndex)?
                    .GetDescendants()?
                    .FirstOrDefault(a => a.Name == targetName);

                if (element == null)
                {
                    return;
                }

                // From here the editor choice matches the main view, so the shared text editor's
                // mask is rewritten for this cell as well.
                if (element.Type() == ElementType.Text)
                {
                    if (element.RegexPattern is not null)
                    {
                        _repositoryItemTextEditNip.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                        _repositoryItemTextEditNip.Mask.EditMask = element.RegexPattern;
                        _repositoryItemTextEditNip.Mask.ShowPlaceHolders = false;
                    }
                    else
                    {
                        _repositoryItemTextEditNip.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                        _repositoryItemTextEditNip.Mask.EditMask = string.Empty;
                    }
                    _repositoryItemTextEditNip.MaxLength = element.MaxLength ?? 0;
                    e.RepositoryItem = _repositoryItemTextEditNip;
                    return;
                }

                if (element.Type() == ElementType.Enumerated)
                {
                    e.RepositoryItem = element.Name.Contains("KodKraju")
                        ? _repositoryItemTextEditEnumDistinct
                        : _repositoryItemTextEditEnum;
                    return;
                }

                if (element.Type() == ElementType.Numeric)
                {
                    e.RepositoryItem = _repositoryItemTextEditNumeric;
                    return;
                }

                if (element.Type() == ElementType.Date)
                {
                    e.RepositoryItem = _repositoryItemTextEditDate;
                    return;
                }

                if (element.Type() == ElementType.DateTime)
                {
                    e.RepositoryItem = _repositoryItemTextEditDateTime;
                    return;
                }

                if (element.Type() == ElementType.IsTrue)
                {
                    e.RepositoryItem = _repositoryItemCheckEdit;
                    return;
                }

                if (element.Type() == ElementType.Choice)
                {
                    var comboBox = RepositoryItemForCombo((Element)element);
                    e.RepositoryItem = comboBox;
                    return;
                }

                if (element.Type() == ElementType.Button)
                {
                    var buttonItem = RepositoryItemButton(gridView);
                    e.RepositoryItem = buttonItem;
                }
            }
        }

        /// <summary>
        /// Detail-view counterpart of the main cell drawing. It resolves the cell's element by the
        /// same indexed path name, shades read-only cells and sets the error icon in every tagged
        /// column.
        /// </summary>
        private void gridViewMainGridView_CustomRowCellStyle(object? sender, RowCellCustomDrawEventArgs e)
        {
            if (sender is GridView gridView &&
                e.Column.Tag is IElementCollection collection)
            {
                // Pobierz id kolekcji
                var rowObject = gridView.GetRow(e.RowHandle);
                if (rowObject == null)
                {
                    return;
                }
                int collectionIndex = collection.Data.IndexOf(rowObject);
                IElement template = collection.ItemElementTemplate;
                string targetName = $"{template.Path}[{collectionIndex}].{e.Column.FieldName}";

                var element = collection.ItemElementAt(collectionIndex)?
                    .GetDescendants()?
                    .FirstOrDefault(a => a.Name == targetName);

                if (element == null)
                {
                    return;
                }

                if (element.IsReadOnly)
                {
                    e.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
                }

                if (e.Cell is DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo gridCell)
                {
                    gridCell.ViewInfo.ErrorIconText = element.ValidationError;
                    gridCell.ViewInfo.ShowErrorIcon = !string.IsNullOrEmpty(element.ValidationError);
                }
            }
        }
    }
}
