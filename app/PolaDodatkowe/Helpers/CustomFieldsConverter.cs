/*
 * Converts custom-field layout definitions to and from a flat, editable list of
 * CustomFieldNodeModel nodes. Loading walks each tab page of a CustomFieldsDefinition depth-first,
 * gives the nodes it creates fresh Guid Ids, and links each one to its container through ParentId,
 * so a parent is added to the list before its own children. Saving goes the other way: it drops
 * predefined nodes, starts from the nodes whose ParentId equals the root marker, and rebuilds
 * nested tab pages, controls, table columns and table groups by filtering the whole list by
 * ParentId again at each level. Predefined tab pages are exported separately. Default
 * print-template and flag references are translated between the ids held in the global
 * DatabaseCache and the forms stored in the definition.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonClasses.PolaDodatkowe.Enums;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using PolaDodatkowe.Models;

namespace PolaDodatkowe.Helpers
{
    /// <summary>
    /// Holds no state of its own; the only shared data it reads is DatabaseCache.Cache, for print
    /// templates and flags, on both the loading and the saving path.
    /// </summary>
    public static class CustomFieldsConverter
    {
        #region Public Methods

        /// <summary>
        /// Saving path. Predefined nodes are removed first, so only user-defined tab pages are
        /// rebuilt. The rest is rebuilt from the nodes whose ParentId is Guid.Empty, the marker
        /// ConvertToCustomFieldNodeModels gives to tab pages. A non-tab-page node at that level
        /// makes CreateTabPageInfos throw NotSupportedException.
        /// </summary>
        public static List<TabPageInfo> ConvertToCustomFieldsDefinition(this ObservableCollection<CustomFieldNodeModel> nodes)
        {
            // ToList takes one snapshot of the filtered nodes, so every ParentId scan in the
            // recursion below works on the same list instead of re-running the IsPredefined filter
            // over the ObservableCollection.
            return CreateTabPageInfos(nodes.Where(x => !x.IsPredefined).ToList(), Guid.Empty);
        }

        /// <summary>
        /// Exports only the predefined nodes, as flat entries carrying name, visibility and colour.
        /// No ParentId links are followed here, so any nodes under a predefined page are not
        /// visited.
        /// </summary>
        public static List<PredefinedTabPageInfo> ConvertToPredefinedTabPageInfos(this ObservableCollection<CustomFieldNodeModel> nodes)
        {
            var predefinedNodes = nodes.Where(x => x.IsPredefined);

            // GetProperties is called once for each value. When a node has no
            // PredefinedTabPageProperties, the page is exported as visible (the ?? true fallback)
            // and with a null Color.
            return predefinedNodes.Select(x => new PredefinedTabPageInfo
            {
                Name = x.Name,
                IsVisible = x.GetProperties<PolaDodatkowe.UserControls.Properties.PredefinedTabPageProperties>()?.IsVisible ?? true,
                Color = x.GetProperties<PolaDodatkowe.UserControls.Properties.PredefinedTabPageProperties>()?.Color,
            }).ToList();
        }

        /// <summary>
        /// Loading path: builds the flat node list from the definition. documentType is given to
        /// each tab-page node, and every child node copies DocumentType from its parent, so all
        /// nodes in the result share this one value.
        /// </summary>
        public static ObservableCollection<CustomFieldNodeModel> ConvertToCustomFieldNodeModels(this CustomFieldsDefinition definition, PolaDodatkoweTypDokumentu documentType)
        {
            List<IControlInfo> childControls;
            ObservableCollection<CustomFieldNodeModel> nodes = new ObservableCollection<CustomFieldNodeModel>();

            // Tab pages become the top-level nodes in the order GetTabPages returns them. Each
            // page is followed in the list by all of its descendants before the next page is
            // added.
            foreach (var tabPage in definition.GetTabPages())
            {

                // Top-level nodes use Guid.Empty as ParentId, the same marker
                // ConvertToCustomFieldsDefinition searches for when it rebuilds the definition. A
                // tab page holds no value, so DataType and StoredDataType are both None. Only
                // Color goes into TabPageProperties.
                CustomFieldNodeModel node = new CustomFieldNodeModel(documentType)
                {
                    Id = Guid.NewGuid(),
                    ParentId = Guid.Empty,
                    Name = tabPage.Name,
                    Description = tabPage.Description,
                    ControlType = CustomFieldControlType.TabPage,
                    DataType = CustomFieldDataType.None,
                    StoredDataType = CustomFieldDataType.None,
                    IsVisible = tabPage.IsVisible,
                    Properties = new PolaDodatkowe.UserControls.Properties.TabPageProperties
                    {
                        Color = tabPage.Color,
                    },
                };

                // The page is added before its children, which keeps the list in
                // parent-before-child order. Its Id is already set, so the children can point to
                // it through ParentId.
                nodes.Add(node);

                childControls = tabPage.Controls;
                AddChildNodes(nodes, node, childControls);
            }

            return nodes;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sends each control of a container, by its runtime type, to the matching Add* method.
        /// That method appends one node, or for tables and table groups a node followed by its own
        /// children, to the shared list. Controls are handled in definition order, so sibling nodes
        /// keep that order.
        /// </summary>
        private static void AddChildNodes(ObservableCollection<CustomFieldNodeModel> nodes, CustomFieldNodeModel parentNode, List<IControlInfo> childControls)
        {
            foreach (var child in childControls)
            {
                if (child is EditorInfo editor)
                {
                    AddFieldEditNode(nodes, parentNode, editor);
                }
                else if (child is ReferenceInfo reference)
                {
                    AddReferenceNode(nodes, parentNode, reference);
                }
                else if (child is ResourceInfo resource)
                {
                    AddResourceNode(nodes, parentNode, resource);
                }
                else if (child is ImageInfo image)
                {
                    AddImageNode(nodes, parentNode, image);
                }
                else if (child is AttachmentInfo attachment)
                {
                    AddAttachmentNode(nodes, parentNode, attachment);
                }
                else if (child is SeparatorInfo separator)
                {
                    AddSeparatorNode(nodes, parentNode, separator);
                }
                else if (child is PricingPanelInfo pricingPanel)
                {
                    AddPricingPanelNode(nodes, parentNode, pricingPanel);
                }
                else if (child is TableInfo table)
                {
                    AddTableNode(nodes, parentNode, table);
                }
                else if (child is TabControlInfo tabControl)
                {
                    AddTableGroupNode(nodes, parentNode, tabControl);
                }
                else if (child is EmailInfo email)
                {
                    AddEmailNode(nodes, parentNode, email);
                }
                else if (child is FileLinkInfo fileLink)
                {
                    AddFileLink(nodes, parentNode, fileLink);
                }
                else
                {
                    // Any control class not matched above stops the whole load with
                    // NotSupportedException naming the control's Type.
                    // ConvertToCustomFieldNodeModels then never returns its list.
                    throw new NotSupportedException($"Unknown node type: {child.Type}");
                }
            }
        }

        /// <summary>
        /// Maps a reference control to a node. The node's data type depends on what the reference
        /// points at, and IsDataTypeReadOnly is set as for the other field kinds.
        /// </summary>
        private static void AddReferenceNode(ObservableCollection<CustomFieldNodeModel> nodes, CustomFieldNodeModel parentNode, ReferenceInfo reference)
        {
            CustomFieldNodeModel node = new CustomFieldNodeModel(parentNode.DocumentType)
            {
                Id = Guid.NewGuid(),
                ParentId = parentNode.Id,
                OriginId = reference.OriginId,
                Name = reference.Name,
                Description = reference.Description,
                IsVisible = reference.IsVisible,
                IsDataTypeReadOnly = true,
            };

            // Every reference target becomes a FieldEdit node. The target is recorded only through
            // DataType, and CreateChildControlInfos turns that back into ReferenceTarget when
            // saving.
            node.ControlType = CustomFieldControlType.FieldEdit;

            // Each of the four targets gets its own data type and properties class. Print
            // templates carry no import or export flags. A ReferenceTarget value not listed here
            // skips the switch, and the node is added with only the fields set in its initializer.
            switch (reference.ReferenceTarget)
            {
                case ReferenceTarget.Kontrahent:
                    node.DataType = CustomFieldDataType.Customer;
                    node.StoredDataType = CustomFieldDataType.Customer;
                    // IsImportable is true only when ImportAction is exactly Import, and
                    // IsExportable only when ExportAction is exactly Export. Any other value of
                    // either enum becomes false. The same rule is used for every import and export
                    // flag in this class.
                    node.Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                    {
                        Color = reference.Color,
                        VisibleOnGrid = reference.VisibleOnGrid,
                        IsImportable = reference.ImportAction == ImportAction.Import,
                        IsExportable = reference.ExportAction == ExportAction.Export,
                    };
                    break;

                case ReferenceTarget.Pracownik:
                    node.DataType = CustomFieldDataType.Employee;
                    node.StoredDataType = CustomFieldDataType.Employee;
                    node.Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                    {
                        Color = reference.Color,
                        VisibleOnGrid = reference.VisibleOnGrid,
                        IsImportable = reference.ImportAction == ImportAction.Import,
                        IsExportable = reference.ExportAction == ExportAction.Export,
                    };
                    break;

                // The definition keeps the default template as a Guid, but PrintTemplateProperties
                // keeps the cached template's integer Id. GetDefaultTemplateId does the lookup and
                // yields null when no cached template's Guid matches.
                case ReferenceTarget.SzablonWydruku:
                    node.DataType = CustomFieldDataType.SzablonWydruku;
                    node.StoredDataType = CustomFieldDataType.SzablonWydruku;
                    node.Properties = new PolaDodatkowe.UserControls.Properties.PrintTemplateProperties
                    {
                        Color = reference.Color,
                        DefaultPrintTemplate = GetDefaultTemplateId(reference),
                        VisibleOnGrid = reference.VisibleOnGrid,
                    };
                    break;

                // Flags already arrive as an integer Id, so DefaultValue?.Id is copied without a
                // cache lookup. A reference with no DefaultValue gives a null DefaultFlag.
                case ReferenceTarget.Flaga:
                    node.DataType = CustomFieldDataType.Flaga;
                    node.StoredDataType = CustomFieldDataType.Flaga;
                    node.Properties = new PolaDodatkowe.UserControls.Properties.FlagProperties
                    {
                        Color = reference.Color,
                        DefaultFlag = reference.DefaultValue?.Id,
                        VisibleOnGrid = reference.VisibleOnGrid,
                        IsImportable = reference.ImportAction == ImportAction.Import,
                        IsExportable = reference.ExportAction == ExportAction.Export,
                    };
                    break;
            }

            nodes.Add(node);
        }

        /// <summary>
        /// Resource controls become FieldEdit nodes of type CustomResource. ResourceDefinitionGuid
        /// is kept on the node so the saving path can write it back into ResourceInfo.
        /// </summary>
        private static void AddResourceNode(ObservableCollection<CustomFieldNodeModel> nodes, CustomFieldNodeModel parentNode, ResourceInfo resource)
        {
            CustomFieldNodeModel node = new CustomFieldNodeModel(parentNode.DocumentType)
            {
                Id = Guid.NewGuid(),
                ParentId = parentNode.Id,
                OriginId = resource.OriginId,
                Name = resource.Name,
                Description = resource.Description,
                IsVisible = resource.IsVisible,
                IsDataTypeReadOnly = true,
                ResourceDefinitionGuid = resource.ResourceDefinitionGuid,
                Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                {
                    Color = resource.Color,
                    VisibleOnGrid = resource.VisibleOnGrid,
                    IsImportable = resource.ImportAction == ImportAction.Import,
                    IsExportable = resource.ExportAction == ExportAction.Export,
                }
            };

            // UWAGA: Używam edytora tekstu do edycji zasobu
            node.ControlType = CustomFieldControlType.FieldEdit;
            node.DataType = CustomFieldDataType.CustomResource;
            node.StoredDataType = CustomFieldDataType.CustomResource;
            // This copy runs only after the initializer has set ResourceDefinitionGuid, so the
            // stored and current Guid start equal, just as DataType and StoredDataType do.
            node.StoredResourceDefinitionGuid = node.ResourceDefinitionGuid;

            nodes.Add(node);
        }

        /// <summary>
        /// Images become FieldEdit nodes of type Image with ImageProperties. No Color is read from
        /// the ImageInfo here, and the saving path rebuilds ImageInfo without a Color too.
        /// </summary>
        private static void AddImageNode(ObservableCollection<CustomFieldNodeModel> nodes, CustomFieldNodeModel parentNode, ImageInfo image)
        {
            CustomFieldNodeModel node = new CustomFieldNodeModel(parentNode.DocumentType)
            {
                Id = Guid.NewGuid(),
                ParentId = parentNode.Id,
                OriginId = image.OriginId,
                Name = image.Name,
                Description = image.Description,
                IsVisible = image.IsVisible,
                IsDataTypeReadOnly = true,
                Properties = new PolaDodatkowe.UserControls.Properties.ImageProperties
                {
                    VisibleOnGrid = image.VisibleOnGrid,
                    IsImportable = image.ImportAction == ImportAction.Import,
                    IsExportable = image.ExportAction == ExportAction.Export,
                }
            };

            node.ControlType = CustomFieldControlType.FieldEdit;
            node.DataType = CustomFieldDataType.Image;
            node.StoredDataType = CustomFieldDataType.Image;

            nodes.Add(node);
        }

        /// <summary>
        /// Attachments follow the common field pattern: FieldProperties with colour, grid
        /// visibility and import and export flags, and DataType Zalacznik. The saving path uses
        /// that data type to rebuild an AttachmentInfo.
        /// </summary>
        private static void AddAttachmentNode(ObservableCollection<CustomFieldNodeModel> nodes, CustomFieldNodeModel parentNode, AttachmentInfo attachment)
        {
            CustomFieldNodeModel node = new CustomFieldNodeModel(parentNode.DocumentType)
            {
                Id = Guid.NewGuid(),
                ParentId = parentNode.Id,
                OriginId = attachment.OriginId,
                Name = attachment.Name,
                Description = attachment.Description,
                IsVisible = attachment.IsVisible,
                IsDataTypeReadOnly = true,
                Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                {
                    Color = attachment.Color,
                    VisibleOnGrid = attachment.VisibleOnGrid,
                    IsImportable = attachment.ImportAction == ImportAction.Import,
                    IsExportable = attachment.ExportAction == ExportAction.Export,
                }
            };

            node.ControlType = CustomFieldControlType.FieldEdit;
            node.DataType = CustomFieldDataType.Zalacznik;
            node.StoredDataType = CustomFieldDataType.Zalacznik;

            nodes.Add(node);
        }

        /// <summary>
        /// Separators keep only identity, name, description and visibility. No properties object
        /// and no data type is assigned, and the saving path rebuilds SeparatorInfo from those same
        /// fields.
        /// </summary>
        private static void AddSeparatorNode(ObservableCollection<CustomFieldNodeModel> nodes, CustomFieldNodeModel parentNode, SeparatorInfo separator)
        {
            CustomFieldNodeModel node = new CustomFieldNodeModel(parentNode.DocumentType)
            {
                Id = Guid.NewGuid(),
                ParentId = parentNode.Id,
                OriginId = separator.OriginId,
                Name = separator.Name,
                Description = separator.Description,
                IsVisible = separator.IsVisible,
                IsDataTypeReadOnly = true,
            };

            node.ControlType = CustomFieldControlType.Separator;

            nodes.Add(node);
        }

        /// <summary>
        /// A tab control becomes a TableGroup node. Its pages get no nodes of their own; each
        /// page's single table or pricing panel is added directly under the group node. On saving,
        /// CreateTabPagesForTableGroup wraps each child in a fresh page that takes its name,
        /// description and visibility from the control, not from the original page.
        /// </summary>
        private static void AddTableGroupNode(ObservableCollection<CustomFieldNodeModel> nodes, CustomFieldNodeModel parentNode, TabControlInfo tabControl)
        {
            CustomFieldNodeModel node = new CustomFieldNodeModel(parentNode.DocumentType)
            {
                OriginId = tabControl.OriginId,
                Name = tabControl.Name,
                Description = tabControl.Description,
                IsVisible = tabControl.IsVisible,
                ControlType = CustomFieldControlType.TableGroup,
                ParentId = parentNode.Id,
            };

            // The group node is added before its children, so the list stays in
            // parent-before-child order.
            nodes.Add(node);

            foreach (var tabPageInfo in tabControl.TabPages)
            {
                // A page inside a group may hold at most one control. Two or more stop the load
                // with InvalidOperationException.
                if (tabPageInfo.Controls.Count > 1)
                {
                    throw new InvalidOperationException("Tab page inside table group can only contain one control info.");
                }

                // SingleOrDefault yields null for a page with no controls. null matches neither
                // type test below, so an empty page reaches the second InvalidOperationException.
                var controlInfo = tabPageInfo.Controls.SingleOrDefault();

                // Tables and pricing panels found here are parented to the group node, not to the
                // tab page that contains the group.
                if (controlInfo is TableInfo tableInfo)
                {
                    AddTableNode(nodes, node, tableInfo);
                }

                else if (controlInfo is PricingPanelInfo pricingPanelInfo)
                {
                    AddPricingPanelNode(nodes, node, pricingPanelInfo);
                }
                else
                {
                    throw new InvalidOperationException("Tab page inside table group can only contain table info or pricing panel.");
                }
            }
        }

        /// <summary>
        /// Adds the table node, then one TableColumn node for each column right after it, each with
        /// the table node as parent. Columns do not go through AddChildNodes; their data type comes
        /// only from the editor-type switch below.
        /// </summary>
        private static void AddTableNode(ObservableCollection<CustomFieldNodeModel> nodes, CustomFieldNodeModel parentNode, TableInfo table)
        {
            CustomFieldNodeModel node = new CustomFieldNodeModel(parentNode.DocumentType)
            {
                Id = Guid.NewGuid(),
                ParentId = parentNode.Id,
                OriginId = table.OriginId,
                Name = table.Name,
                Description = table.Description,
                IsVisible = table.IsVisible,
                Properties = new PolaDodatkowe.UserControls.Properties.TableProperties
                {
                    IsImportable = table.ImportAction == ImportAction.Import,
                    IsExportable = table.ExportAction == ExportAction.Export,
                    IsCaptionVisible = table.IsCaptionVisible,
                },
            };

            // The table holds no value of its own, so both data types are None. The typed entries
            // are its column nodes.
            node.ControlType = CustomFieldControlType.Table;
            node.DataType = CustomFieldDataType.None;
            node.StoredDataType = CustomFieldDataType.None;

            nodes.Add(node);

            // Column nodes are added in definition order, and CreateTableColumnInfos later reads
            // them back in list order.
            foreach (var column in table.Columns)
            {
                // A column is visible only when both the column and its table are visible. For
                // example, a visible column in a hidden table gives IsVisible false.
                // ParentTableName copies the table's name as it is at load time.
                CustomFieldNodeModel columnNode = new CustomFieldNodeModel(parentNode.DocumentType)
                {
                    Id = Guid.NewGuid(),
                    ParentId = node.Id,
                    ControlType = CustomFieldControlType.TableColumn,
                    Name = column.Name,
                    ParentTableName = node.Name,
                    Description = column.Description,
                    IsVisible = column.IsVisible && table.IsVisible,
                    IsDataTypeReadOnly = true,
                };

                // Maps the column's editor type to a data type, with the current and stored values
                // set equal. An editor type missing from this switch gets no data type assigned
                // here.
                switch (column.EditorType)
                {
                    case EditorType.TextEditor:
                        columnNode.DataType = CustomFieldDataType.Text;
                        columnNode.StoredDataType = CustomFieldDataType.Text;
                        break;

                    case EditorType.DateEditor:
                        columnNode.DataType = CustomFieldDataType.Date;
                        columnNode.StoredDataType = CustomFieldDataType.Date;
                        break;

                    case EditorType.DateTimeEditor:
                        columnNode.DataType = CustomFieldDataType.DateTime;
                        columnNode.StoredDataType = CustomFieldDataType.DateTime;
                        break;

                    case EditorType.TimeEditor:
                        columnNode.DataType = CustomFieldDataType.Time;
                        columnNode.StoredDataType = CustomFieldDataType.Time;
                        break;

                    case EditorType.DecimalEditor:
                        columnNode.DataType = CustomFieldDataType.Decimal;
                        columnNode.StoredDataType = CustomFieldDataType.Decimal;
                        break;

                    case EditorType.Decimal4ScaleEditor:
                        columnNode.DataType = CustomFieldDataType.Decimal4Scale;
                        columnNode.StoredDataType = CustomFieldDataType.Decimal4Scale;
                        break;

                    case EditorType.IntegerEditor:
                        columnNode.DataType = CustomFieldDataType.Int;
                        columnNode.StoredDataType = CustomFieldDataType.Int;
                        break;

                    case EditorType.CheckEditor:
                        columnNode.DataType = CustomFieldDataType.Bool;
                        columnNode.StoredDataType = CustomFieldDataType.Bool;
                        break;

                    // List columns are the only columns that receive a resource definition Guid.
                    // Both the current and the stored Guid are set, so they start equal.
                    case EditorType.ListEditor:
                        columnNode.DataType = CustomFieldDataType.CustomResource;
                        columnNode.StoredDataType = CustomFieldDataType.CustomResource;
                        columnNode.ResourceDefinitionGuid = column.ResourceDefinitionGuid;
                        columnNode.StoredResourceDefinitionGuid = column.ResourceDefinitionGuid;
                        break;
                    case EditorType.NotesEditor:
                        columnNode.DataType = CustomFieldDataType.Notes;
                        columnNode.StoredDataType = CustomFieldDataType.Notes;
                        break;
                    case EditorType.FileLinkEditor:
                        columnNode.DataType = CustomFieldDataType.LinkDoPliku;
                        columnNode.StoredDataType = CustomFieldDataType.LinkDoPliku;
                        break;
                }

                nodes.Add(columnNode);
            }
        }

        /// <summary>
        /// Pricing panels keep only import and export flags and SummaryVisible in their properties.
        /// Like tables, they have no data type. They can sit directly on a tab page or inside a
        /// table group.
        /// </summary>
        private static void AddPricingPanelNode(ObservableCollection<CustomFieldNodeModel> nodes, CustomFieldNodeModel parentNode, PricingPanelInfo pricingPanel)
        {
            CustomFieldNodeModel node = new CustomFieldNodeModel(parentNode.DocumentType)
            {
                Id = Guid.NewGuid(),
                ParentId = parentNode.Id,
                OriginId = pricingPanel.OriginId,
                Name = pricingPanel.Name,
                Description = pricingPanel.Description,
                IsVisible = pricingPanel.IsVisible,
                Properties = new PolaDodatkowe.UserControls.Properties.PricingPanelProperties
                {
                    IsImportable = pricingPanel.ImportAction == ImportAction.Import,
                    IsExportable = pricingPanel.ExportAction == ExportAction.Export,
                    SummaryVisible = pricingPanel.SummaryVisible
                }
            };

            node.ControlType = CustomFieldControlType.PricingPanel;
            node.DataType = CustomFieldDataType.None;
            node.StoredDataType = CustomFieldDataType.None;

            nodes.Add(node);
        }

        /// <summary>
        /// Email controls become FieldEdit nodes of type Email with the common FieldProperties. On
        /// saving, the Email data type is matched before the generic editor branch, so these nodes
        /// come back as EmailInfo.
        /// </summary>
        private static void AddEmailNode(ObservableCollection<CustomFieldNodeModel> nodes, CustomFieldNodeModel parentNode, EmailInfo email)
        {
            CustomFieldNodeModel node = new CustomFieldNodeModel(parentNode.DocumentType)
            {
                Id = Guid.NewGuid(),
                ParentId = parentNode.Id,
                OriginId = email.OriginId,
                Name = email.Name,
                Description = email.Description,
                IsVisible = email.IsVisible,
                IsDataTypeReadOnly = true,
                Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                {
                    Color = email.Color,
                    VisibleOnGrid = email.VisibleOnGrid,
                    IsImportable = email.ImportAction == ImportAction.Import,
                    IsExportable = email.ExportAction == ExportAction.Export,
                }
            };

            node.ControlType = CustomFieldControlType.FieldEdit;
            node.DataType = CustomFieldDataType.Email;
            node.StoredDataType = CustomFieldDataType.Email;

            nodes.Add(node);
        }

        /// <summary>
        /// File-link controls become FieldEdit nodes of type LinkDoPliku. On saving, that data type
        /// is tested before the generic editor branch, so these nodes return as FileLinkInfo and
        /// not as EditorInfo.
        /// </summary>
        private static void AddFileLink(ObservableCollection<CustomFieldNodeModel> nodes, CustomFieldNodeModel parentNode, FileLinkInfo fileLink)
        {
            CustomFieldNodeModel node = new CustomFieldNodeModel(parentNode.DocumentType)
            {
                Id = Guid.NewGuid(),
                ParentId = parentNode.Id,
                OriginId = fileLink.OriginId,
                Name = fileLink.Name,
                Description = fileLink.Description,
                IsVisible = fileLink.IsVisible,
                IsDataTypeReadOnly = true,
                Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                {
                    Color = fileLink.Color,
                    VisibleOnGrid = fileLink.VisibleOnGrid,
                    IsImportable = fileLink.ImportAction == ImportAction.Import,
                    IsExportable = fileLink.ExportAction == ExportAction.Export,
                }
            };

            node.ControlType = CustomFieldControlType.FieldEdit;
            node.DataType = CustomFieldDataType.LinkDoPliku;
            node.StoredDataType = CustomFieldDataType.LinkDoPliku;

            nodes.Add(node);
        }

        /// <summary>
        /// Handles plain editor controls. Each one becomes a FieldEdit node, and its editor type
        /// picks both the data type and the properties class.
        /// </summary>
        private static void AddFieldEditNode(ObservableCollection<CustomFieldNodeModel> nodes, CustomFieldNodeModel parentNode, EditorInfo editor)
        {
            CustomFieldNodeModel node = new CustomFieldNodeModel(parentNode.DocumentType)
            {
                Id = Guid.NewGuid(),
                ParentId = parentNode.Id,
                OriginId = editor.OriginId,
                Name = editor.Name,
                Description = editor.Description,
                IsVisible = editor.IsVisible,
                IsDataTypeReadOnly = true,
            };

            node.ControlType = CustomFieldControlType.FieldEdit;

            // An editor type with no case below is added with no data type or properties assigned
            // here. FileLinkEditor has no case in this switch.
            switch (editor.EditorType)
            {
                case EditorType.TextEditor:
                    node.DataType = CustomFieldDataType.Text;
                    node.StoredDataType = CustomFieldDataType.Text;
                    // Only text editors get TextFieldProperties, which adds the input Mask. On
                    // saving, CreateChildControlInfos reads Mask back only for nodes of data type
                    // Text.
                    node.Properties = new PolaDodatkowe.UserControls.Properties.TextFieldProperties
                    {
                        Color = editor.Color,
                        Mask = editor.Mask,
                        VisibleOnGrid = editor.VisibleOnGrid,
                        IsImportable = editor.ImportAction == ImportAction.Import,
                        IsExportable = editor.ExportAction == ExportAction.Export,
                    };
                    break;

                case EditorType.DateEditor:
                    node.DataType = CustomFieldDataType.Date;
                    node.StoredDataType = CustomFieldDataType.Date;
                    node.Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                    {
                        Color = editor.Color,
                        VisibleOnGrid = editor.VisibleOnGrid,
                        IsImportable = editor.ImportAction == ImportAction.Import,
                        IsExportable = editor.ExportAction == ExportAction.Export,
                    };
                    break;

                case EditorType.DateTimeEditor:
                    node.DataType = CustomFieldDataType.DateTime;
                    node.StoredDataType = CustomFieldDataType.DateTime;
                    node.Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                    {
                        Color = editor.Color,
                        VisibleOnGrid = editor.VisibleOnGrid,
                        IsImportable = editor.ImportAction == ImportAction.Import,
                        IsExportable = editor.ExportAction == ExportAction.Export,
                    };
                    break;

                case EditorType.TimeEditor:
                    node.DataType = CustomFieldDataType.Time;
                    node.StoredDataType = CustomFieldDataType.Time;
                    node.Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                    {
                        Color = editor.Color,
                        VisibleOnGrid = editor.VisibleOnGrid,
                        IsImportable = editor.ImportAction == ImportAction.Import,
                        IsExportable = editor.ExportAction == ExportAction.Export,
                    };
                    break;

                case EditorType.DecimalEditor:
                    node.DataType = CustomFieldDataType.Decimal;
                    node.StoredDataType = CustomFieldDataType.Decimal;
                    node.Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                    {
                        Color = editor.Color,
                        VisibleOnGrid = editor.VisibleOnGrid,
                        IsImportable = editor.ImportAction == ImportAction.Import,
                        IsExportable = editor.ExportAction == ExportAction.Export,
                    };
                    break;

                case EditorType.Decimal4ScaleEditor:
                    node.DataType = CustomFieldDataType.Decimal4Scale;
                    node.StoredDataType = CustomFieldDataType.Decimal4Scale;
                    node.Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                    {
                        Color = editor.Color,
                        VisibleOnGrid = editor.VisibleOnGrid,
                        IsImportable = editor.ImportAction == ImportAction.Import,
                        IsExportable = editor.ExportAction == ExportAction.Export,
                    };
                    break;

                case EditorType.IntegerEditor:
                    node.DataType = CustomFieldDataType.Int;
                    node.StoredDataType = CustomFieldDataType.Int;
                    node.Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                    {
                        Color = editor.Color,
                        VisibleOnGrid = editor.VisibleOnGrid,
                        IsImportable = editor.ImportAction == ImportAction.Import,
                        IsExportable = editor.ExportAction == ExportAction.Export,
                    };
                    break;

                case EditorType.CheckEditor:
                    node.DataType = CustomFieldDataType.Bool;
                    node.StoredDataType = CustomFieldDataType.Bool;
                    node.Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                    {
                        Color = editor.Color,
                        VisibleOnGrid = editor.VisibleOnGrid,
                        IsImportable = editor.ImportAction == ImportAction.Import,
                        IsExportable = editor.ExportAction == ExportAction.Export,
                    };
                    break;

                case EditorType.ListEditor:
                    node.DataType = CustomFieldDataType.CustomResource;
                    node.StoredDataType = CustomFieldDataType.CustomResource;
                    node.Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                    {
                        Color = editor.Color,
                        VisibleOnGrid = editor.VisibleOnGrid,
                        IsImportable = editor.ImportAction == ImportAction.Import,
                        IsExportable = editor.ExportAction == ExportAction.Export,
                    };
                    break;
                case EditorType.NotesEditor:
                    node.DataType = CustomFieldDataType.Notes;
                    node.StoredDataType = CustomFieldDataType.Notes;
                    node.Properties = new PolaDodatkowe.UserControls.Properties.FieldProperties
                    {
                        Color = editor.Color,
                        VisibleOnGrid = editor.VisibleOnGrid,
                        IsImportable = editor.ImportAction == ImportAction.Import,
                        IsExportable = editor.ExportAction == ExportAction.Export,
                    };
                    break;
            }

            nodes.Add(node);
        }

        /// <summary>
        /// Reverses the editor-to-data-type mapping used when loading. It serves generic editor
        /// fields and table columns on saving. Example: Int maps to IntegerEditor, which
        /// AddFieldEditNode maps back to Int. Data types with no editor of their own take the
        /// default branch.
        /// </summary>
        private static EditorType ConvertToEditorType(CustomFieldDataType dataType)
        {
            switch (dataType)
            {
                case CustomFieldDataType.Text:
                    return EditorType.TextEditor;
                case CustomFieldDataType.Notes:
                    return EditorType.NotesEditor;
                case CustomFieldDataType.Date:
                    return EditorType.DateEditor;
                case CustomFieldDataType.DateTime:
                    return EditorType.DateTimeEditor;
                case CustomFieldDataType.Time:
                    return EditorType.TimeEditor;
                case CustomFieldDataType.Decimal:
                    return EditorType.DecimalEditor;
                case CustomFieldDataType.Decimal4Scale:
                    return EditorType.Decimal4ScaleEditor;
                case CustomFieldDataType.Int:
                    return EditorType.IntegerEditor;
                case CustomFieldDataType.Bool:
                    return EditorType.CheckEditor;
                case CustomFieldDataType.CustomResource:
                    return EditorType.ListEditor;
                case CustomFieldDataType.LinkDoPliku:
                    return EditorType.FileLinkEditor;
                // Any unmatched data type, such as None, is written as a text editor, so this
                // conversion never throws.
                default:
                    return EditorType.TextEditor;
            }
        }

        /// <summary>
        /// Rebuilds the top level from the nodes whose ParentId equals rootId, in list order. Each
        /// of them must be a TabPage; anything else throws NotSupportedException naming its
        /// ControlType. A list with no node at rootId gives an empty result. Each page's controls
        /// come from CreateChildControlInfos over the same full list.
        /// </summary>
        private static List<TabPageInfo> CreateTabPageInfos(List<CustomFieldNodeModel> nodes, Guid rootId)
        {
            var tabPageInfos = new List<TabPageInfo>();

            // Every level rescans the whole list for matching ParentId. Results therefore keep the
            // list's order, and the work grows with list size times the number of containers.
            var rootNodes = nodes.Where(n => n.ParentId == rootId);

            foreach (var node in rootNodes)
            {
                if (node.ControlType == CustomFieldControlType.TabPage)
                {
                    // Color falls back to null when the node has no TabPageProperties.
                    TabPageInfo tabPageInfo = new TabPageInfo
                    {
                        Name = node.Name,
                        Description = node.Description,
                        IsVisible = node.IsVisible,
                        Color = node.GetProperties<PolaDodatkowe.UserControls.Properties.TabPageProperties>()?.Color,
                        Controls = CreateChildControlInfos(nodes, node.Id),
                    };

                    tabPageInfos.Add(tabPageInfo);
                }
                else
                {
                    throw new NotSupportedException($"ControlType for top level control must be {CustomFieldControlType.TabPage} but was: {node.ControlType}");
                }
            }

            return tabPageInfos;
        }

        /// <summary>
        /// Rebuilds the controls of one container by scanning for nodes whose ParentId is rootId
        /// and mapping each by ControlType. It recurses through CreateTabPagesForTableGroup for
        /// groups and uses CreateTableColumnInfos for tables, so the nesting follows the ParentId
        /// links. A TabPage or any other unlisted ControlType at this level throws
        /// NotSupportedException.
        /// </summary>
        private static List<IControlInfo> CreateChildControlInfos(List<CustomFieldNodeModel> nodes, Guid rootId)
        {
            var tabPageInfos = new List<IControlInfo>();

            var rootNodes = nodes.Where(n => n.ParentId == rootId);

            foreach (var node in rootNodes)
            {
                switch (node.ControlType)
                {

                    // A table collects its columns through its own ParentId scan, which is why
                    // TableColumn nodes add nothing in this switch. IsCaptionVisible defaults to
                    // false when no TableProperties are present.
                    case CustomFieldControlType.Table:
                        {
                            TableInfo tableInfo = new TableInfo
                            {
                                OriginId = node.OriginId,
                                Name = node.Name,
                                Description = node.Description,
                                IsVisible = node.IsVisible,
                                ImportAction = node.ImportAction,
                                ExportAction = node.ExportAction,
                                IsCaptionVisible = node.GetProperties<PolaDodatkowe.UserControls.Properties.TableProperties>()?.IsCaptionVisible ?? false,
                                Columns = CreateTableColumnInfos(nodes, node),
                            };

                            tabPageInfos.Add(tableInfo);

                            break;
                        }
                    // SummaryVisible defaults to false when the node has no
                    // PricingPanelProperties.
                    case CustomFieldControlType.PricingPanel:
                        {
                            var pricingPanelInfo = new PricingPanelInfo
                            {
                                OriginId = node.OriginId,
                                Name = node.Name,
                                Description = node.Description,
                                IsVisible = node.IsVisible,
                                ImportAction = node.ImportAction,
                                ExportAction = node.ExportAction,
                                SummaryVisible = node.GetProperties<PolaDodatkowe.UserControls.Properties.PricingPanelProperties>()?.SummaryVisible ?? false,
                            };

                            tabPageInfos.Add(pricingPanelInfo);
                            break;
                        }
                    // Only identity, name, description and visibility are written back, matching
                    // what AddSeparatorNode read.
                    case CustomFieldControlType.Separator:
                        {
                            var separtorInfo = new SeparatorInfo
                            {
                                OriginId = node.OriginId,
                                Name = node.Name,
                                Description = node.Description,
                                IsVisible = node.IsVisible,
                            };

                            tabPageInfos.Add(separtorInfo);

                            break;
                        }
                    // FieldEdit nodes are told apart only by DataType, tested in this order.
                    // Customer, Employee, SzablonWydruku and Flaga become ReferenceInfo with the
                    // matching target; CustomResource, Image, Zalacznik, Email and LinkDoPliku get
                    // their own info classes. Whatever matches no earlier test falls through to a
                    // generic EditorInfo.
                    case CustomFieldControlType.FieldEdit:
                        {
                            // Customer and employee references carry no DefaultValue. Only
                            // print-template and flag references write one back.
                            if (node.DataType == CustomFieldDataType.Customer)
                            {
                                var customerReference = new ReferenceInfo
                                {
                                    OriginId = node.OriginId,
                                    Name = node.Name,
                                    Description = node.Description,
                                    IsVisible = node.IsVisible,
                                    VisibleOnGrid = node.VisibleOnGrid,
                                    ImportAction = node.ImportAction,
                                    ExportAction = node.ExportAction,
                                    ReferenceTarget = ReferenceTarget.Kontrahent,
                                    Color = node.Color,
                                };

                                tabPageInfos.Add(customerReference);
                            }
                            else if (node.DataType == CustomFieldDataType.Employee)
                            {
                                var staffReference = new ReferenceInfo
                                {
                                    OriginId = node.OriginId,
                                    Name = node.Name,
                                    Description = node.Description,
                                    IsVisible = node.IsVisible,
                                    VisibleOnGrid = node.VisibleOnGrid,
                                    ImportAction = node.ImportAction,
                                    ExportAction = node.ExportAction,
                                    ReferenceTarget = ReferenceTarget.Pracownik,
                                    Color = node.Color,
                                };

                                tabPageInfos.Add(staffReference);
                            }
                            else if (node.DataType == CustomFieldDataType.SzablonWydruku)
                            {
                                // DefaultValue is null when the properties hold no template id or
                                // that id is not in the cached print templates.
                                var printTemplateReference = new ReferenceInfo
                                {
                                    OriginId = node.OriginId,
                                    Name = node.Name,
                                    Description = node.Description,
                                    IsVisible = node.IsVisible,
                                    VisibleOnGrid = node.VisibleOnGrid,
                                    ImportAction = node.ImportAction,
                                    ExportAction = node.ExportAction,
                                    ReferenceTarget = ReferenceTarget.SzablonWydruku,
                                    Color = node.Color,
                                    DefaultValue = CreateDefaultPrintTemplate(node),
                                };

                                tabPageInfos.Add(printTemplateReference);
                            }
                            else if (node.DataType == CustomFieldDataType.Flaga)
                            {
                                // DefaultValue is null when no default flag is set or its id
                                // matches no cached flag.
                                var flagReference = new ReferenceInfo
                                {
                                    OriginId = node.OriginId,
                                    Name = node.Name,
                                    Description = node.Description,
                                    IsVisible = node.IsVisible,
                                    VisibleOnGrid = node.VisibleOnGrid,
                                    ImportAction = node.ImportAction,
                                    ExportAction = node.ExportAction,
                                    ReferenceTarget = ReferenceTarget.Flaga,
                                    Color = node.Color,
                                    DefaultValue = CreateDefaultFlag(node),
                                };

                                tabPageInfos.Add(flagReference);
                            }
                            else if (node.DataType == CustomFieldDataType.CustomResource)
                            {
                                // A missing ResourceDefinitionGuid is written as Guid.Empty.
                                var resourceInfo = new ResourceInfo
                                {
                                    OriginId = node.OriginId,
                                    Name = node.Name,
                                    Description = node.Description,
                                    IsVisible = node.IsVisible,
                                    VisibleOnGrid = node.VisibleOnGrid,
                                    ImportAction = node.ImportAction,
                                    ExportAction = node.ExportAction,
                                    ResourceDefinitionGuid = node.ResourceDefinitionGuid ?? Guid.Empty,
                                    Color = node.Color,
                                };

                                tabPageInfos.Add(resourceInfo);
                            }
                            else if (node.DataType == CustomFieldDataType.Image)
                            {
                                // ImageInfo is rebuilt without Color, matching AddImageNode, which
                                // reads none.
                                var imageInfo = new ImageInfo
                                {
                                    OriginId = node.OriginId,
                                    Name = node.Name,
                                    Description = node.Description,
                                    IsVisible = node.IsVisible,
                                    ImportAction = node.ImportAction,
                                    ExportAction = node.ExportAction,
                                    VisibleOnGrid = node.VisibleOnGrid,
                                };

                                tabPageInfos.Add(imageInfo);
                            }
                            else if (node.DataType == CustomFieldDataType.Zalacznik)
                            {
                                var attachment = new AttachmentInfo
                                {
                                    OriginId = node.OriginId,
                                    Name = node.Name,
                                    Description = node.Description,
                                    IsVisible = node.IsVisible,
                                    ImportAction = node.ImportAction,
                                    ExportAction = node.ExportAction,
                                    VisibleOnGrid = node.VisibleOnGrid,
                                    Color = node.Color,
                                };

                                tabPageInfos.Add(attachment);
                            }
                            else if (node.DataType == CustomFieldDataType.Email)
                            {
                                var attachment = new EmailInfo
                                {
                                    OriginId = node.OriginId,
                                    Name = node.Name,
                                    Description = node.Description,
                                    IsVisible = node.IsVisible,
                                    ImportAction = node.ImportAction,
                                    ExportAction = node.ExportAction,
                                    VisibleOnGrid = node.VisibleOnGrid,
                                    Color = node.Color,
                                };

                                tabPageInfos.Add(attachment);
                            }
                            else if (node.DataType == CustomFieldDataType.LinkDoPliku)
                            {
                                var attachment = new FileLinkInfo
                                {
                                    OriginId = node.OriginId,
                                    Name = node.Name,
                                    Description = node.Description,
                                    IsVisible = node.IsVisible,
                                    VisibleOnGrid = node.VisibleOnGrid,
                                    ImportAction = node.ImportAction,
                                    ExportAction = node.ExportAction,
                                    Color = node.Color,
                                };

                                tabPageInfos.Add(attachment);
                            }
                            else if (node.DataType == CustomFieldDataType.Text)
                            {
                                // Text is split from the generic branch below only so the Mask
                                // held in TextFieldProperties can be written back. Mask is null
                                // when those properties are absent.
                                var column = new EditorInfo
                                {
                                    OriginId = node.OriginId,
                                    Name = node.Name,
                                    Description = node.Description,
                                    IsVisible = node.IsVisible,
                                    VisibleOnGrid = node.VisibleOnGrid,
                                    ImportAction = node.ImportAction,
                                    ExportAction = node.ExportAction,
                                    EditorType = ConvertToEditorType(node.DataType),
                                    Color = node.Color,
                                    Mask = node.GetProperties<PolaDodatkowe.UserControls.Properties.TextFieldProperties>()?.Mask,
                                };

                                tabPageInfos.Add(column);
                            }
                            else
                            {
                                // All remaining data types, including Date, DateTime, Time,
                                // Decimal, Decimal4Scale, Int, Bool and Notes, get an EditorInfo
                                // whose EditorType comes from ConvertToEditorType. A data type
                                // that has no mapping there becomes a text editor.
                                var column = new EditorInfo
                                {
                                    OriginId = node.OriginId,
                                    Name = node.Name,
                                    Description = node.Description,
                                    IsVisible = node.IsVisible,
                                    VisibleOnGrid = node.VisibleOnGrid,
                                    ImportAction = node.ImportAction,
                                    ExportAction = node.ExportAction,
                                    EditorType = ConvertToEditorType(node.DataType),
                                    Color = node.Color,
                                };

                                tabPageInfos.Add(column);
                            }
                            break;
                        }
                    // Groups are rebuilt as one tab page per child control, the reverse of
                    // AddTableGroupNode, which accepted exactly one table or pricing panel per
                    // page.
                    case CustomFieldControlType.TableGroup:
                        {
                            TabControlInfo tabControl = new TabControlInfo
                            {
                                OriginId = node.OriginId,
                                Name = node.Name,
                                Description = node.Description,
                                IsVisible = node.IsVisible,
                                TabPages = CreateTabPagesForTableGroup(nodes, node),
                            };

                            tabPageInfos.Add(tabControl);
                            break;
                        }

                    case CustomFieldControlType.TableColumn:
                        // Intentionally left blank (tables are handled separately).
                        break;
                    // Any other ControlType stops saving with NotSupportedException, including a
                    // TabPage node found below the top level.
                    default:
                        throw new NotSupportedException($"Unknown ControlType: {node.ControlType}");
                }
            }

            return tabPageInfos;
        }

        /// <summary>
        /// Turns the cached print-template Id kept in PrintTemplateProperties back into the Guid
        /// form the definition stores, through SzablonWydrukuHelper.Guid. GetDefaultTemplateId does
        /// the reverse when loading.
        /// </summary>
        private static DefaultReferenceValue CreateDefaultPrintTemplate(CustomFieldNodeModel node)
        {
            int? defaultTemplateId = node.GetProperties<PolaDodatkowe.UserControls.Properties.PrintTemplateProperties>()?.DefaultPrintTemplate;
            // FirstOrDefault takes the first cached template with that Id. If the properties are
            // missing, no default is set, or the id is not in the cache, printTemplate stays null
            // and the method returns null.
            var printTemplate = DatabaseCache.Cache.SzablonyWydrukow.FirstOrDefault(x => x.Id == defaultTemplateId);

            if (printTemplate != null)
            {
                return new DefaultReferenceValue
                {
                    Guid = SzablonWydrukuHelper.Guid(printTemplate),
                };
            }

            return null;
        }

        /// <summary>
        /// Unlike print templates, flags are written back by integer Id, not by Guid. The cache
        /// lookup only checks that a flag with this id exists. The value returned reuses the id
        /// taken from the properties.
        /// </summary>
        private static DefaultReferenceValue CreateDefaultFlag(CustomFieldNodeModel node)
        {
            int? defaultTemplateId = node.GetProperties<PolaDodatkowe.UserControls.Properties.FlagProperties>()?.DefaultFlag;
            var defaultFlag = DatabaseCache.Cache.Flagi.FirstOrDefault(x => x.ID == defaultTemplateId);

            if (defaultFlag != null)
            {
                // Id is the id from FlagProperties.DefaultFlag, already confirmed to exist in
                // DatabaseCache.Cache.Flagi.
                return new DefaultReferenceValue
                {
                    Id = defaultTemplateId,
                };
            }

            return null;
        }

        /// <summary>
        /// Gives each control under the group, in list order, its own TabPageInfo whose name,
        /// description and visibility are copied from that control. Example: a group holding a
        /// table named A and a pricing panel named B yields two pages, A holding the table and B
        /// holding the panel.
        /// </summary>
        private static List<TabPageInfo> CreateTabPagesForTableGroup(List<CustomFieldNodeModel> nodes, CustomFieldNodeModel groupNode)
        {
            var tabPageInfos = new List<TabPageInfo>();

            // Reuses CreateChildControlInfos on the group's Id, so any control type that method
            // supports would be wrapped here, not only tables and pricing panels. An empty group
            // yields an empty page list.
            var controlInfos = CreateChildControlInfos(nodes, groupNode.Id);

            foreach (var controlInfo in controlInfos)
            {
                // Controls holds only this one control, so AddTableGroupNode's rule of one control
                // per page is met when the definition is loaded again.
                var tabPageInfo = new TabPageInfo
                {
                    Name = controlInfo.Name,
                    Description = controlInfo.Description,
                    IsVisible = controlInfo.IsVisible,
                    Controls = new List<IControlInfo> { controlInfo },
                };

                tabPageInfos.Add(tabPageInfo);
            }

            return tabPageInfos;
        }

        /// <summary>
        /// Columns are the nodes whose ParentId is the table's Id, in list order. IsVisible comes
        /// from the column node, which loading set to the column's and the table's visibility
        /// combined.
        /// </summary>
        private static List<TableColumnInfo> CreateTableColumnInfos(List<CustomFieldNodeModel> nodes, CustomFieldNodeModel tableNode)
        {
            var tableColumnInfos = new List<TableColumnInfo>();

            var columns = nodes.Where(c => c.ParentId == tableNode.Id);

            foreach (var column in columns)
            {
                var tableColumnInfo = new TableColumnInfo
                {
                    Name = column.Name,
                    Description = column.Description,
                    IsVisible = column.IsVisible,
                    EditorType = ConvertToEditorType(column.DataType),
                    ResourceDefinitionGuid = column.ResourceDefinitionGuid,
                };

                tableColumnInfos.Add(tableColumnInfo);
            }

            return tableColumnInfos;
        }

        /// <summary>
        /// Maps a default reference's Guid to the Id of the first cached print template whose
        /// SzablonWydrukuHelper.Guid equals it. It returns null when no cached template matches,
        /// which AddReferenceNode stores as "no default template".
        /// </summary>
        private static int? GetDefaultTemplateId(ReferenceInfo reference)
            => DatabaseCache.Cache.SzablonyWydrukow.FirstOrDefault(x => SzablonWydrukuHelper.Guid(x) == reference.DefaultValue?.Guid)?.Id;

        #endregion
    }
}
