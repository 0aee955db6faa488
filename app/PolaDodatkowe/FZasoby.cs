/*
 * Lets the user edit resource definitions and their values and writes all changes to the database
 * only when OK is pressed. At startup every definition is loaded with its values, and a clone of
 * that list is kept as a baseline. The left grid binds to the working list. For the focused
 * definition, the right grid binds to a DataTable kept in a dictionary keyed by definition Guid.
 * On OK, the grid tables are read back into the models. Then definitions and values are saved, and
 * anything whose Guid is missing from the working list but present in the baseline is deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CommonClasses.Zasoby;
using PolaDodatkowe.Forms;
using Registry;
using DevExpress.XtraEditors.Repository;

namespace PolaDodatkowe
{
    public partial class FZasoby : FBaseForm
    {
        /// <summary>
        /// Working list bound to the definitions grid; adds, edits and removals change only this
        /// list until OK.
        /// </summary>
        private List<ResourceModel> m_Definicje;
        /// <summary>
        /// Baseline as loaded from the database; DeleteDefinitions and DeleteValues compare it by
        /// Guid against m_Definicje to find what was removed.
        /// </summary>
        private List<ResourceModel> m_DefinicjePrzedEdycja;
        /// <summary>
        /// One value table per definition Guid, created lazily in RefreshResourceValuesGrid and
        /// reused while the form is open.
        /// </summary>
        private Dictionary<Guid, ResourceValueDataSource> m_ValuesDataSources;

        /// <summary>
        /// Masked editors built in SetUpWartosciTab and assigned per cell by column type in
        /// GridViewPozycje_CustomRowCellEdit.
        /// </summary>
        private RepositoryItemTextEdit integerEditor;
        private RepositoryItemTextEdit decimal2ScaleEditor;
        private RepositoryItemTextEdit decimal4ScaleEditor;

        #region Konstruktor i najważniejsze metody
        /// <summary>
        /// The order matters: resources must be loaded and the dictionary created before
        /// SetUpWartosciTab binds the grid and builds the first value table.
        /// </summary>
        public FZasoby()
        {
            InitializeComponent();
            LoadSettings();

            m_ValuesDataSources = new Dictionary<Guid, ResourceValueDataSource>();

            LoadResources();
            SetUpWartosciTab();
        }

        /// <summary>
        /// Focuses the definition row with the given Guid and shows its values; an unknown Guid
        /// leaves the form unchanged.
        /// </summary>
        public void SelectResource(Guid resourceGuid)
        {
            ResourceModel resourceToHighlight = m_Definicje.FirstOrDefault(x => x.Guid == resourceGuid);
            if (resourceToHighlight != null)
            {
                gridViewZasoby.FocusedRowHandle = gridViewZasoby.DataController.FindRowByRowValue(
                    resourceToHighlight, -1);
                SetResourceValuesGrid();
            }
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Picks the editor from the CLR type of the bound column. Int32 gets digits only, Double
        /// gets two decimal places and Decimal gets four. Every other type keeps the grid's default
        /// editor.
        /// </summary>
        private void GridViewPozycje_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.ColumnType.Name == "Int32")
            {
                e.RepositoryItem = integerEditor;
            }
            else if (e.Column.ColumnType.Name == "Double")
            {
                e.RepositoryItem = decimal2ScaleEditor;
            }
            else if (e.Column.ColumnType.Name == "Decimal")
            {
                e.RepositoryItem = decimal4ScaleEditor;
            }
        }

        private void gridZasoby_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SetResourceValuesGrid();
        }

        private void gridZasoby_DoubleClick(object sender, EventArgs e)
        {
            EditResourceDefinition();
        }

        #region Przyciski pod definicjami zasobów

        /// <summary>
        /// The suggested name counts existing definitions, so with 3 loaded the dialog opens with
        /// "Zasób4". The handler is attached before ShowDialog so the result reaches
        /// edycjaDefinicjiZasobu_ResourceDefinitionSet.
        /// </summary>
        private void butDodajDefinicje_Click(object sender, EventArgs e)
        {
            using (FEdycjaDefinicjiZasobu frmEdycja = new FEdycjaDefinicjiZasobu())
            {
                frmEdycja.NewResource($"Zasób{m_Definicje.Count + 1}");
                frmEdycja.ResourceDefinitionSet += edycjaDefinicjiZasobu_ResourceDefinitionSet;
                frmEdycja.ShowDialog(this);
            }
        }

        private void butEdytujDefinicje_Click(object sender, EventArgs e)
        {
            EditResourceDefinition();
        }

        /// <summary>
        /// Removes the definition from the working list only; its database rows are deleted on OK,
        /// because its Guid then no longer appears in m_Definicje.
        /// </summary>
        private void butUsunDefinicje_Click(object sender, EventArgs e)
        {
            ResourceModel resource = GetSelectedDefinition();
            if (resource == null)
            {
                return;
            }

            m_Definicje.Remove(resource);

            gridZasoby.RefreshDataSource();
        }

        #endregion

        #region Przyciski pod wartościami zasobów

        /// <summary>
        /// Nothing has been written yet, so closing here discards every change made in the dialog.
        /// </summary>
        private void butAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Values entered in the grids are read back into their definitions first.
            foreach (ResourceModel definicja in m_Definicje.Where(x => m_ValuesDataSources.ContainsKey(x.Guid)))
            {
                m_ValuesDataSources[definicja.Guid].ReadCurrentResourceValues(definicja);
            }
            // Brings every value table in line with the models before SaveDefinitions persists
            // them.
            RefreshResourceValuesGrid();
            SaveDefinitions();
            DeleteDefinitions();
            SaveValues();
            DeleteValues();
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        /// <summary>
        /// Does nothing without a focused definition. Otherwise it appends a row to the shown table
        /// and gives it a new Guid, which is the key DeleteValues uses to match values.
        /// </summary>
        private void butDodajPozycje_Click(object sender, EventArgs e)
        {
            if (GetSelectedDefinition() == null)
            {
                return;
            }

            gridViewPozycje.AddNewRow();
            DataRow newRow = gridViewPozycje.GetFocusedDataRow();
            newRow.BeginEdit();
            newRow[ResourceValueDataSource.GUID_COLUMN_KEY] = Guid.NewGuid();
            newRow.EndEdit();
        }

        /// <summary>
        /// Removes the row from the table only; DeleteValues deletes it from the database on OK
        /// once it is read back into the model.
        /// </summary>
        private void butUsunPozycje_Click(object sender, EventArgs e)
        {
            gridViewPozycje.DeleteRow(gridViewPozycje.FocusedRowHandle);
        }

        /// <summary>
        /// A new definition is appended. An edited one replaces the entry with the same Guid, and
        /// on a conflict deleted and retyped properties are first kept as hidden entries. Both
        /// paths rebuild the grids so the value columns follow the new schema.
        /// </summary>
        private void edycjaDefinicjiZasobu_ResourceDefinitionSet(object sender, ResourceDefinitionSetEventArgs e)
        {
            if (e.IsNew)
            {
                m_Definicje.Add(e.Resource);
            }
            else if (e.IsConflict)
            {
                HandlePropertiesDeletion(e.Resource, e.DeletedProperties);
                HandlePropertiesTypeChange(e.Resource, e.TypeConflictProperties);
                // The edited definition is found in m_Definicje by its Guid.
                m_Definicje[m_Definicje.FindIndex(x => x.Guid == e.Resource.Guid)] = e.Resource;
            }
            else
            {
                m_Definicje[m_Definicje.FindIndex(x => x.Guid == e.Resource.Guid)] = e.Resource;
            }

            gridZasoby.RefreshDataSource();
            SetResourceValuesGrid();
        }
        #endregion

        /// <summary>
        /// Window position is saved on every close, whether by OK, Cancel or the title bar.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            SaveSettings();
            base.OnClosing(e);
        }

        /// <summary>
        /// Values typed in the grid are copied into the model before the editor opens, so the
        /// edited definition passed back still carries them.
        /// </summary>
        private void EditResourceDefinition()
        {
            ResourceModel resource = gridViewZasoby.GetFocusedRow() as ResourceModel;
            if (resource == null)
            {
                return;
            }

            m_ValuesDataSources[resource.Guid].ReadCurrentResourceValues(resource);
            using (FEdycjaDefinicjiZasobu frmEdycja = new FEdycjaDefinicjiZasobu())
            {
                frmEdycja.EditResource(resource);
                frmEdycja.ResourceDefinitionSet += edycjaDefinicjiZasobu_ResourceDefinitionSet;
                frmEdycja.ShowDialog(this);
            }
        }

        /// <summary>
        /// Deleted properties are appended back marked Hidden, so the definition keeps them without
        /// showing them.
        /// </summary>
        private void HandlePropertiesDeletion(ResourceModel afterEdit, List<ResourcePropertyModel> deletedProperties)
        {
            foreach (ResourcePropertyModel p in deletedProperties)
            {
                p.Hidden = true;
                afterEdit.Properties.Add(p);
            }
        }

        /// <summary>
        /// For each property whose type changed, a hidden clone keeps the old name and type. The
        /// visible property gets a 32-character hex name, because two properties can't share one
        /// name.
        /// </summary>
        private void HandlePropertiesTypeChange(ResourceModel afterEdit, List<ResourcePropertyModel> typeConflictProperties)
        {
            foreach (ResourcePropertyModel property in typeConflictProperties)
            {
                ResourcePropertyModel changedProperty = afterEdit.Properties.FirstOrDefault(x => x.Name == property.Name);
                if (changedProperty != null && property.Type != changedProperty.Type)
                {
                    ResourcePropertyModel newProperty = property.Clone();
                    newProperty.Hidden = true;
                    afterEdit.Properties.Add(newProperty);
                    changedProperty.Name = Guid.NewGuid().ToString("N"); // Rename otherwise name clash in dataset
                }
            }
        }
        
        /// <summary>
        /// Writes every definition in the working list, changed or not, with its schema serialized
        /// by ToJsonSchema.
        /// </summary>
        private void SaveDefinitions()
        {
            foreach (ResourceModel definicja in m_Definicje)
            {
                DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.ZasobyDefinicja.ZapiszDefinicje(
                    new CZasobyDefinicja
                    {
                        Id = definicja.Id,
                        Guid = definicja.Guid,
                        Nazwa = definicja.Name,
                        SchematJson = definicja.ToJsonSchema().ToString()
                    });
            }
        }

        /// <summary>
        /// For each baseline definition whose Guid is gone from the working list, the values it had
        /// at load are deleted before the definition itself.
        /// </summary>
        private void DeleteDefinitions()
        {
            foreach (ResourceModel definicja in m_DefinicjePrzedEdycja)
            {
                bool wasNotDeleted = m_Definicje.Any(x => x.Guid == definicja.Guid);
                if (!wasNotDeleted)
                {
                    foreach (ResourceValueModel wartosc in definicja.Values)
                    {
                        DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.Zasob.UsunZasob(wartosc.Guid);
                    }
                    DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.ZasobyDefinicja.UsunDefinicje(definicja.Guid);
                }
            }
        }

        /// <summary>
        /// Collects the Guids of values to delete. For a removed definition that is all its loaded
        /// values; for a kept one it is each loaded value whose Guid is missing from the edited
        /// list. With baseline values A, B, C and edited A, C, D, only B is deleted, and D is
        /// written by SaveValues.
        /// </summary>
        private void DeleteValues()
        {
            List<Guid> wartosciDoUsuniecia = new List<Guid>();
            foreach (ResourceModel definicja in m_DefinicjePrzedEdycja)
            {
                bool wasDeleted = m_Definicje.All(x => x.Guid != definicja.Guid);
                if (wasDeleted)
                {
                    wartosciDoUsuniecia.AddRange(definicja.Values.Select(x => x.Guid));
                    continue;
                }

                ResourceModel edited = m_Definicje.First(x => x.Guid == definicja.Guid);
                foreach (ResourceValueModel pozycja in definicja.Values)
                {
                    bool wasDeleteFromEdited = edited.Values.All(x => x.Guid != pozycja.Guid);
                    if (wasDeleteFromEdited)
                    {
                        wartosciDoUsuniecia.Add(pozycja.Guid);
                    }
                }
            }

            foreach (Guid guid in wartosciDoUsuniecia)
            {
                DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.Zasob.UsunZasob(guid);
            }
        }

        /// <summary>
        /// Writes every value of every remaining definition, including rows added in the grid, with
        /// each row's Id and Guid.
        /// </summary>
        private void SaveValues()
        {
            foreach (ResourceModel definicja in m_Definicje)
            {
                foreach (ResourceValueModel pozycja in definicja.Values)
                {
                    DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.Zasob.ZapiszZasob(
                        new CZasob
                        {
                            Id = pozycja.Id,
                            Guid = pozycja.Guid,
                            ZasobyDefinicjaGuid = pozycja.ResourceDefinitionGuid,
                            ZawartoscJson = pozycja.JsonValue
                        });
                }
            }
        }
        
        /// <summary>
        /// The baseline clone is taken after all values are loaded, so the later comparisons see
        /// the loaded value Guids.
        /// </summary>
        private void LoadResources()
        {
            using (NavBDAdmPolaDodatkoweZasobyDefinicje definicje = new NavBDAdmPolaDodatkoweZasobyDefinicje())
            {
                m_Definicje = definicje.DajDefinicjeZasobow()
                    .Select(x => new ResourceModel(x.Id, x.Nazwa, x.Guid, x.SchematJson)).ToList();
            }

            foreach (ResourceModel resource in m_Definicje)
            {
                LoadResourceValues(resource);
            }
            
            m_DefinicjePrzedEdycja = m_Definicje.Select(x => x.Clone()).ToList();
        }

        /// <summary>
        /// Opens a provider per definition and replaces the model's value list with the rows
        /// returned for its Guid.
        /// </summary>
        private void LoadResourceValues(ResourceModel resource)
        {
            using (NavBDAdmPolaDodatkoweZasoby zasoby = new NavBDAdmPolaDodatkoweZasoby())
            {
                resource.Values = zasoby.DajZasoby(resource.Guid)
                   .Select(x => new ResourceValueModel(x.Id, x.Guid, x.ZasobyDefinicjaGuid, x.ZawartoscJson)).ToList();
            }
        }

        /// <summary>
        /// The definitions grid is read-only, so changes go through the edit dialog opened by
        /// double-click or the button. The masked editors are added to the value grid's repository
        /// before CustomRowCellEdit assigns them.
        /// </summary>
        private void SetUpWartosciTab()
        {
            gridZasoby.DataSource = m_Definicje;
            gridZasoby.ShowOnlyPredefinedDetails = true;

            gridViewZasoby.OptionsBehavior.Editable = false;
            gridViewZasoby.FocusedRowChanged += gridZasoby_FocusedRowChanged;

            gridViewPozycje.CustomRowCellEdit += GridViewPozycje_CustomRowCellEdit;

            integerEditor = new RepositoryItemTextEdit();
            integerEditor.Mask.EditMask = @"\d+";
            integerEditor.Mask.MaskType = MaskType.RegEx;
            integerEditor.Mask.UseMaskAsDisplayFormat = true;
            integerEditor.Mask.IgnoreMaskBlank = true;

            decimal2ScaleEditor = new RepositoryItemTextEdit();
            decimal2ScaleEditor.Mask.EditMask = "n2";
            decimal2ScaleEditor.Mask.MaskType = MaskType.Numeric;
            decimal2ScaleEditor.Mask.UseMaskAsDisplayFormat = true;

            decimal4ScaleEditor = new RepositoryItemTextEdit();
            decimal4ScaleEditor.Mask.EditMask = "n4";
            decimal4ScaleEditor.Mask.MaskType = MaskType.Numeric;
            decimal4ScaleEditor.Mask.UseMaskAsDisplayFormat = true;

            gridViewPozycje.GridControl.RepositoryItems.AddRange(new RepositoryItem[]
            {
                integerEditor, decimal2ScaleEditor, decimal4ScaleEditor
            });

            SetResourceValuesGrid();
        }

        /// <summary>
        /// With no focused definition the value grid is cleared. Otherwise all tables are
        /// refreshed, the focused one is bound, and columns fill the width only when there are
        /// fewer than 6, for example 4, and keep their own widths at 6 or more.
        /// </summary>
        private void SetResourceValuesGrid()
        {
            ResourceModel selected = GetSelectedDefinition();
            if (selected == null)
            {
                SwitchResourceValuesDataSource(null);
                return;
            }
            RefreshResourceValuesGrid();
            SwitchResourceValuesDataSource(m_ValuesDataSources[selected.Guid].Pozycje);
            gridViewPozycje.OptionsView.ColumnAutoWidth = gridViewPozycje.Columns.Count < 6;
        }

        /// <summary>
        /// Columns are cleared and the source reset to null first, so the grid rebuilds its columns
        /// from the new table's schema, since each definition has its own properties.
        /// </summary>
        private void SwitchResourceValuesDataSource(DataTable datasource)
        {
            
            gridPozycje.BeginUpdate();
            gridViewPozycje.Columns.Clear();
            gridPozycje.DataSource = null;
            gridPozycje.DataSource = datasource;
            gridPozycje.EndUpdate();
        }

        /// <summary>
        /// Creates a table for any definition without one, such as a newly added definition, then
        /// refreshes each table from its definition.
        /// </summary>
        private void RefreshResourceValuesGrid()
        {
            foreach (ResourceModel definitiion in m_Definicje)
            {
                if (!m_ValuesDataSources.ContainsKey(definitiion.Guid))
                {
                    m_ValuesDataSources[definitiion.Guid] = new ResourceValueDataSource();
                }

                m_ValuesDataSources[definitiion.Guid].RefreshResourceDataSource(definitiion);
            }

        }

        /// <summary>
        /// Returns null when no row is focused or the focused row is not a ResourceModel.
        /// </summary>
        private ResourceModel GetSelectedDefinition()
        {
            return gridViewZasoby.GetRow(gridViewZasoby.FocusedRowHandle) as ResourceModel;
        }

        /// <summary>
        /// Uses the same key as SaveSettings, so the position saved on close is restored on the
        /// next open.
        /// </summary>
        private void LoadSettings()
        {
            RegistryHelper.FormPositionRestore(this, "Form_FZasoby");
        }
        private void SaveSettings()
        {
            RegistryHelper.FormPositionSave(this, "Form_FZasoby");
        }
    }
}
