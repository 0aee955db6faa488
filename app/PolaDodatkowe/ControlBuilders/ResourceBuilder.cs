/*
 * Builds the row for one resource custom field: a label and a lookup editor whose list holds the
 * stored values of a resource definition, loaded from the database by the definition's guid.
 * BuildEditorLookUp loads the definition and its values into m_Resource, binds the Pozycje table
 * from m_ValuesDataSource, and wires two-way sync. An editor change writes a Resource with Id and
 * display text into the custom field, and a field change moves the editor to that Id. A glyph
 * button opens FZasoby for the loaded resource, then reloads the values and rebinds the list. If
 * no definition row exists, m_Resource stays null and none of this wiring happens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses.Helpers;
using CommonClasses.Helpers;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonClasses.Zasoby;
using DatabaseLibraries;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using PolaDodatkowe.Helpers;
using PolaDodatkowe.Properties;
using Resources = PolaDodatkowe.Properties.Resources;

namespace PolaDodatkowe.ControlBuilders
{
    public class ResourceBuilder : IControlBuilder
    {
        //-------------------------------------------------------------------------
        public IControlBuilder ParentBuilder { get; }

        //-------------------------------------------------------------------------
        public List<IControlBuilder> ChildBuilders { get; } = new List<IControlBuilder>();

        //-------------------------------------------------------------------------
        public int MaxChildDescriptionLength { get; set; }

        //-------------------------------------------------------------------------
        public ControlPosition Position => ControlPosition.Any;

        //-------------------------------------------------------------------------
        private const int MARGIN_TOP = 6;
        private const int MARGIN_BOTTOM = 6;
        private const int MARGIN_LEFT = 9;
        private const int LABEL_Y_OFFSET = 3;

        //-------------------------------------------------------------------------
        private readonly ResourceInfo m_ResourceInfo;

        //-------------------------------------------------------------------------
        private ResourceValueDataSource m_ValuesDataSource;

        //-------------------------------------------------------------------------
        private ResourceModel m_Resource;

        //-------------------------------------------------------------------------
        public ResourceBuilder(ResourceInfo resourceInfo, IControlBuilder parentBuilder)
        {
            ParentBuilder = parentBuilder;
            m_ResourceInfo = resourceInfo;
            m_ValuesDataSource = new ResourceValueDataSource { BoolDeafultValue = null };
        }

        //-------------------------------------------------------------------------
        public void BuildControls(IBuildControlContext context)
        {
            var labelWidth = GetLabelWidth();
            var anchor = AnchorStyles.Left | AnchorStyles.Top;

            var label = new LabelControl
            {
                Text = m_ResourceInfo.Description,
                Name = "lb_" + m_ResourceInfo.Name,
                Visible = true,
                Anchor = anchor,
                Location = new Point(context.Parent.Padding.Left + MARGIN_LEFT, context.Y),
                AutoSizeMode = LabelAutoSizeMode.None,
                Size = new Size(labelWidth, 20)
            };
            context.Parent.Controls.Add(label);

            var editor = new LookUpEdit();

            // The glyph button is inserted at index 0, which shifts the editor's existing buttons
            // up by one. ActionButtonIndex is set to buttonIndex + 1 below, so it still refers to
            // the button that was first before the insert.
            var buttonIndex = 0;
            var selectResourceButton = new EditorButton(ButtonPredefines.Glyph)
            {
                Image = Resources.ButAdd
            };
            editor.Properties.Buttons.Insert(buttonIndex, selectResourceButton);

            if (!context.IsPreview)
            {
                selectResourceButton.Click += (sender, args) =>
                {
                    if (m_Resource == null)
                    {
                        return;
                    }

                    // FZasoby opens with the current resource selected. On any result other than
                    // Cancel, the values are reloaded from the database and the list is rebuilt
                    // and rebound.
                    using (var form = new FZasoby())
                    {
                        form.SelectResource(m_Resource.Guid);
                        if (form.ShowDialog() != DialogResult.Cancel)
                        {
                            m_ValuesDataSource = new ResourceValueDataSource();
                            using (var polaDodatkoweZasoby = new NavBDAdmPolaDodatkoweZasoby())
                            {
                                m_Resource.Values = polaDodatkoweZasoby
                                                          .DajZasoby(m_Resource.Guid)
                                                          .Select(x => new ResourceValueModel(x.Id, x.Guid, x.ZasobyDefinicjaGuid, x.ZawartoscJson))
                                                          .ToList();
                            }
                            m_ValuesDataSource.RefreshResourceDataSource(m_Resource);
                            m_ValuesDataSource.AddNullRow(m_Resource);
                            editor.Properties.DataSource = m_ValuesDataSource.Pozycje;
                            // DropDownRows is the row count capped at 10: 4 rows show 4, and 15
                            // rows show 10.
                            editor.Properties.DropDownRows = m_ValuesDataSource.Pozycje.Rows.Count < 10 ? m_ValuesDataSource.Pozycje.Rows.Count : 10;
                        }
                    }
                };

            }

            editor.Properties.ActionButtonIndex = buttonIndex + 1;
            editor.Name = m_ResourceInfo.Name;
            editor.Anchor = anchor;
            editor.Location = new Point(label.Location.X + labelWidth + MARGIN_LEFT, context.Y);
            editor.Size = new Size(360, 20);
            editor.Properties.ShowFooter = false;
            editor.Properties.DropDownItemHeight = 20;

            // Preview makes the editor read-only on white; a configured Color, applied next,
            // overrides that background.
            if (context.IsPreview)
            {
                editor.ReadOnly = true;
                editor.BackColor = Color.White;
            }

            if (m_ResourceInfo.Color.HasValue)
            {
                editor.BackColor = m_ResourceInfo.Color.Value;
            }

            // Only the bottommost child gets the 6-pixel bottom margin, which is why GetHeight
            // returns 28 for it.
            if (Helpers.ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder))
            {
                label.Margin = new Padding(0, 0, 0, MARGIN_BOTTOM);
                editor.Margin = new Padding(0, 0, 0, MARGIN_BOTTOM);
            }

            // Binding and event wiring happen before the editor is added to the parent and before
            // Y advances.
            BuildEditorLookUp(context, editor);
            context.Parent.Controls.Add(editor);
            context.Y += GetHeight();
        }

        //-------------------------------------------------------------------------
        public int GetMinimumHeight()
        {
            return GetHeight();
        }

        //-------------------------------------------------------------------------
        private int GetHeight()
        {
            // This returns 28 for the bottommost child and 25 otherwise; the 3-pixel difference
            // covers the extra bottom margin.
            return ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder) ? 28 : 25;
        }

        //-------------------------------------------------------------------------
        private int GetLabelWidth()
        {
            // This uses the same thresholds as the image row, so labels in both kinds of row share
            // widths for a given parent.
            if (ParentBuilder.MaxChildDescriptionLength > 40)
            {
                return 320;
            }
            if (ParentBuilder.MaxChildDescriptionLength > 30)
            {
                return 260;
            }
            if (ParentBuilder.MaxChildDescriptionLength > 20)
            {
                return 200;
            }
            return 140;
        }

        //-------------------------------------------------------------------------
        private void BuildEditorLookUp(IBuildControlContext context, LookUpEdit editor)
        {
            // An empty NullText leaves the box blank when no value is selected.
            editor.Properties.NullText = string.Empty;

            using (var polaDodatkoweZasobyDefinicje = new NavBDAdmPolaDodatkoweZasobyDefinicje())
            {
                var row = polaDodatkoweZasobyDefinicje.DajDefinicje(m_ResourceInfo.ResourceDefinitionGuid);
                if (row == null)
                {
                    // Without a definition row the editor gets no data source and no handlers, so
                    // edits never reach the custom field.
                    return;
                }

                var resourceDefinition = DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.CZasobyDefinicja.FromRow(row);
                m_Resource = new ResourceModel(resourceDefinition.Id, resourceDefinition.Nazwa, resourceDefinition.Guid, resourceDefinition.SchematJson);
            }

            using (var polaDodatkoweZasoby = new NavBDAdmPolaDodatkoweZasoby())
            {
                m_Resource.Values = polaDodatkoweZasoby
                                          .DajZasoby(m_Resource.Guid)
                                          .Select(x => new ResourceValueModel(x.Id, x.Guid, x.ZasobyDefinicjaGuid, x.ZawartoscJson))
                                          .ToList();
            }

            m_ValuesDataSource.RefreshResourceDataSource(m_Resource);
            // AddNullRow runs on the refreshed table, so the row counts used below include
            // whatever it adds.
            m_ValuesDataSource.AddNullRow(m_Resource);

            editor.Properties.DataSource = m_ValuesDataSource.Pozycje;
            editor.Properties.ValueMember = ResourceValueDataSource.ID_COLUMN_KEY;
            // Both value and display members are the id column; the text the user actually sees is
            // produced by CustomDisplayText below.
            editor.Properties.DisplayMember = ResourceValueDataSource.ID_COLUMN_KEY;

            editor.Properties.PopulateColumns();
            // Column headers are shown only when more than one column of Pozycje has ColumnMapping
            // Element.
            editor.Properties.ShowHeader = m_ValuesDataSource.Pozycje.Columns.OfType<DataColumn>().Count(c => c.ColumnMapping == MappingType.Element) > 1;
            editor.Properties.DropDownRows = m_ValuesDataSource.Pozycje.Rows.Count < 10 ? m_ValuesDataSource.Pozycje.Rows.Count : 10;

            var customField = context.CustomFields[m_ResourceInfo.Name];

            editor.CustomDisplayText += (sender, e) =>
            {
                if (m_Resource == null)
                {
                    return;
                }

                // A DBNull key shows as empty text.
                if (e.Value == DBNull.Value)
                {
                    e.DisplayText = string.Empty;
                    return;
                }

                // Because DisplayMember is the id column, a key found in the list yields its int
                // id. That id picks the value from m_Resource.Values, whose Guid gives the
                // description. A key not in the list falls to default and shows the Description
                // saved in the custom field.
                switch (editor.Properties.GetDisplayValueByKeyValue(e.Value))
                {
                    case int resourceId:
                        var resourceValue = m_Resource.Values.FirstOrDefault(x => x.Id == resourceId);
                        e.DisplayText = m_Resource.GetValueDescription(resourceValue.Guid);
                        break;
                    default:
                        var resource = (customField.Value as Resource);
                        e.DisplayText = resource?.Description;
                        break;
                }
            };

            editor.CustomDrawCell += (sender, e) =>
            {
                // Only boolean columns are rewritten. Text is compared case-insensitively, so
                // "True" maps to the true description, "false" to the false one, and anything
                // else, such as an empty cell, to the null description.
                if (m_ValuesDataSource.GetColumnType(e.Column.FieldName) == typeof(bool))
                {
                    switch (e.DisplayText.ToLowerInvariant())
                    {
                        case "true":
                            e.DisplayText = ResourceHelper.BOOL_DESCRIPTION_TRUE;
                            break;
                        case "false":
                            e.DisplayText = ResourceHelper.BOOL_DESCRIPTION_FALSE;
                            break;
                        default:
                            e.DisplayText = ResourceHelper.BOOL_DESCRIPTION_NULL;
                            break;
                    }
                }
            };

            editor.EditValueChanged += (sender, args) =>
            {
                // EditValue is converted to a nullable int; Description takes editor.Text, the
                // text CustomDisplayText produced for that key.
                var id = DataGettingHelper.ToNullableInt(editor.EditValue);
                customField.Value = new Resource { Id = id, Description = editor.Text };
            };

            // This is the reverse direction: a new Value on the field selects its Id in the
            // editor, and a value that is not a Resource clears the selection to null.
            customField.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName != nameof(CustomField.Value))
                {
                    return;
                }
             
                var resource = (customField.Value as Resource);
                editor.EditValue = resource?.Id;
            };
        }
    }
}
