/*
 * Edits one document type's custom-field definition as a flat observable list of node models,
 * which the tree list turns into a hierarchy through Id and ParentId. SetData or SetImportData
 * parse the record's JSON into nodes, and RefreshData merges in the predefined tabs, orders them,
 * refills the bound list and rebuilds the tab preview. The toolbar handlers add, remove or reorder
 * entries in that list and then call UpdatePreview, which debounces the rebuild of the preview.
 * Removing a node only marks it invisible, and the row filter hides it. UpdateDefinition copies
 * the node list back into m_CustomFieldsDefinition before each preview, save or file export, and
 * SaveAndClose validates, asks about data loss, then stores the JSON and refreshes the caches.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses.Helpers;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using PolaDodatkowe.Extensions;
using PolaDodatkowe.File;
using PolaDodatkowe.Helpers;
using PolaDodatkowe.Models;
using PolaDodatkowe.Predefined;
using PolaDodatkowe.UserControls.Properties;
using PolaDodatkowe.TreeListStyles;
using PolaDodatkowe.TreeListStyles.CustomFields;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using CommonClasses.Predefinied;
using DialogsCommon.FileDialogs;
using Newtonsoft.Json;

namespace PolaDodatkowe.Forms
{
    public partial class FEdycjaPolDodatkowych : BaseClasses.FBaseForm
    {
        /// <summary>
        /// The record being edited, assigned by SetData or SetImportData. Its Zawartosc holds the
        /// JSON, and its TypDokumentu selects the predefined tabs and the title and is passed to
        /// every new node. It is null until SetData runs, and most handlers dereference it.
        /// </summary>
        private CPolaDodatkoweDefinicja m_PolaDodatkowe;
        /// <summary>
        /// Time of the latest UpdatePreview request. The delayed callback compares against it to
        /// drop rebuilds that a newer request has superseded.
        /// </summary>
        private DateTime m_LastPreviewUpdate = DateTime.MinValue;

        /// <summary>
        /// The only collection bound to the tree list. Refreshes clear and refill it rather than
        /// replace it, so the BindingSource keeps pointing at the same instance. Its order decides
        /// sibling order for MoveUp, MoveDown and the preview.
        /// </summary>
        private readonly ObservableCollection<CustomFieldNodeModel> m_CustomFieldNodes;
        /// <summary>
        /// Parsed definition model. UpdateDefinition overwrites its tab pages, predefined tab infos
        /// and CustomTabsOrder from the nodes. It also supplies generated names and origin ids, and
        /// it stores the name of the default print template.
        /// </summary>
        private CustomFieldsDefinition m_CustomFieldsDefinition;
        /// <summary>
        /// Editors used by the tree list style. They are built in InitializeTreeList with
        /// AddFieldEdit and AddTableColumn as callbacks, and RefreshResources is called on them
        /// whenever the resource definitions change.
        /// </summary>
        private RepositoryItems m_RepositoryItems;
        /// <summary>
        /// Shared view flags. ShowFields is bound to the preview check item and HideFields to the
        /// splitter's Collapsed property. ShowTabStructure decides whether predefined tabs appear
        /// in the tree and in the preview.
        /// </summary>
        private VisibilityStateModel m_VisibilityState = new VisibilityStateModel();

        public FEdycjaPolDodatkowych()
        {
            LoadResourceDefinitions();


            // treeList1 and the other controls exist only after InitializeComponent, so the tree
            // list setup and the restore of the window position must follow it.
            InitializeComponent();
            InitializeTreeList();
            LoadSettings();

            // The tree list reads the flat list through the BindingSource and nests rows by the
            // key and parent fields configured in InitializeTreeList.
            m_CustomFieldNodes = new ObservableCollection<CustomFieldNodeModel>();
            var bindingSource = new BindingSource { DataSource = m_CustomFieldNodes };
            treeList1.DataSource = bindingSource;
            treeList1.ExpandAll();

            // ShowFields is set after the bindings are added, so the bound check item and splitter
            // already exist when the initial value is assigned.
            CreateBindings();
            m_VisibilityState.ShowFields = true;
        }

        /// <summary>
        /// Opens the resource editor modally. Only on OK are the repository items reloaded and the
        /// tree repainted, so the resource column reflects the edited resources.
        /// </summary>
        private void bbiEdytorZasobow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            using (var fZasoby = new FZasoby())
            {
                if (fZasoby.ShowDialog() == DialogResult.OK)
                {
                    m_RepositoryItems.RefreshResources();
                    treeList1.Refresh();
                }
            }
        }

        #region Bar Button Clicks

        /// <summary>
        /// Runs just before the Add submenu opens, so the enabled entries always match the node
        /// focused at that moment.
        /// </summary>
        private void bbiDodaj_Popup(object sender, EventArgs e)
        {
            EnableOrDisableDropDownButtonItems();
        }

        private void bbiUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RemoveNode();
        }

        private void bbiFieldTabPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddTabPage();
        }

        private void bbiFieldTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddTable();
        }

        private void bbiFieldTableColumn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddTableColumn();
        }

        private void bbiFieldPricingPanel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddPricingPanel();
        }

        private void bbiFieldSeparator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddSeparator();
        }

        private void bbiFieldEditControl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddFieldEdit();
        }

        private void bbiMoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveUp();
        }

        private void bbiMoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveDown();
        }

        private void bbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveAndClose();
        }

        private void bbiOpenFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LoadFromFile();
        }

        private void bbiSaveFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveToFile();
        }

        /// <summary>
        /// Flips the flag on every CheckedChanged event instead of reading the item's Checked
        /// value.
        /// </summary>
        private void bciPodgladZakladki_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SwitchPredefinedTabsPreview();
        }

        #endregion

        #region Buttons Clicks

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            SaveAndClose();
        }

        #endregion

        #region Form Events

        /// <summary>
        /// The window position is stored on every close, whatever the dialog result.
        /// </summary>
        private void FZestawienieBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSettings();
        }

        private void FZestawienieBase_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region SplitContainer Events

        /// <summary>
        /// CollapsePanel is Panel2, which holds the preview. ShowFields therefore tracks whether
        /// the preview is open. The HideFields binding never writes back, so this handler is the
        /// only path from a splitter collapse to the state.
        /// </summary>
        private void splitContainerControl1_SplitGroupPanelCollapsed(object sender, DevExpress.XtraEditors.SplitGroupPanelCollapsedEventArgs e)
        {
            m_VisibilityState.ShowFields = !e.Collapsed;
        }

        #endregion

        #region Tree List Events

        /// <summary>
        /// Copies the collapsed state from the tree node onto its model.
        /// </summary>
        private void treeList1_AfterCollapse(object sender, NodeEventArgs args)
        {
            if (treeList1.GetDataRecordByNode(args.Node) is CustomFieldNodeModel node)
            {
                node.IsExpanded = false;
            }
        }

        /// <summary>
        /// Copies the expanded state from the tree node onto its model.
        /// </summary>
        private void treeList1_AfterExpand(object sender, NodeEventArgs args)
        {
            if (treeList1.GetDataRecordByNode(args.Node) is CustomFieldNodeModel node)
            {
                node.IsExpanded = true;
            }
        }

        /// <summary>
        /// A change to the data type or the resource can raise a data-loss warning, so the banner
        /// is re-evaluated. A change in the properties column may switch the default print template
        /// before the preview updates. A data type change passes through two branches and updates
        /// both the banner and the preview.
        /// </summary>
        private void treeList1_CellValueChanged(object sender, CellValueChangedEventArgs args)
        {
            if (args.Column.FieldName == "DataType")
            {
                UpdateInfoText();
            }

            if (args.Column.FieldName == "ResourceDefinitionGuid")
            {
                UpdateInfoText();
            }


            if (args.Column == colProperties)
            {
                UpdateDefaultPrintTemplateForDocument(args.Value as PrintTemplateProperties);
                UpdatePreview();
            }

            if (args.Column == colResource || args.Column == colDescription || args.Column == colDataType)
            {
                UpdatePreview();
            }

        }

        /// <summary>
        /// Nodes marked invisible by removal are always hidden. Predefined nodes are hidden unless
        /// the full structure view is on. Setting Handled overrides the default filter. Rows that
        /// pass both checks fall through untouched and keep the default behaviour.
        /// </summary>
        private void treeList1_CustomRowFilter(object sender, CustomRowFilterEventArgs args)
        {
            if (args.Row is CustomFieldNodeModel node)
            {
                if (!node.IsVisible)
                {
                    args.Visible = false;
                    args.Handled = true;
                    return;
                }

                if (!m_VisibilityState.ShowTabStructure && node.IsPredefined)
                {
                    args.Visible = false;
                    args.Handled = true;
                    return;
                }
            }
        }

        #endregion

        #region TabControl Events

        /// <summary>
        /// Sets the minimum scroll width to the selected page's width plus a 6 px margin, and adds
        /// 10 more when the vertical scrollbar takes space. For example, a 570 px page gives 586
        /// with the scrollbar and 576 without. A null page leaves the width unchanged.
        /// </summary>
        private void tcPreview_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == null)
                return;

            if (xtraScrollableControl1.VerticalScroll.Visible)
            {
                xtraScrollableControl1.AutoScrollMinSize = new Size(e.Page.Width + 6 + 10, 0);
            }
            else
            {
                xtraScrollableControl1.AutoScrollMinSize = new Size(e.Page.Width + 6, 0);
            }
        }

        #endregion

        /// <summary>
        /// Closes without saving and without setting a DialogResult here.
        /// </summary>
        protected override void FormCancel()
        {
            Close();
        }

        /// <summary>
        /// When FromJson returns null, an empty definition is used instead. The converted nodes
        /// then fully replace the current list through RefreshData.
        /// </summary>
        public void SetData(CPolaDodatkoweDefinicja polaDodatkowe)
        {
            m_PolaDodatkowe = polaDodatkowe;
            m_CustomFieldsDefinition = CustomFieldsDefinition.FromJson(m_PolaDodatkowe.Zawartosc) ?? new CustomFieldsDefinition();
            RefreshData(m_CustomFieldsDefinition.ConvertToCustomFieldNodeModels(m_PolaDodatkowe.TypDokumentu));
        }

        /// <summary>
        /// Replaces the definition with the imported one. When includeInvisibleFields is false,
        /// hidden fields are dropped before conversion. CombineImportedNodes receives both the
        /// current and the imported nodes, but RefreshData then rebuilds the bound list from
        /// newNodes only, so anything kept from the current list must reach newNodes through that
        /// call.
        /// </summary>
        public void SetImportData(CPolaDodatkoweDefinicja polaDodatkowe, bool includeInvisibleFields = true)
        {
            m_PolaDodatkowe = polaDodatkowe;
            m_CustomFieldsDefinition = CustomFieldsDefinition.FromJson(m_PolaDodatkowe.Zawartosc) ?? new CustomFieldsDefinition();

            if (!includeInvisibleFields)
            {
                m_CustomFieldsDefinition.RemoveInvisibleFields();
            }

            ObservableCollection<CustomFieldNodeModel> newNodes = m_CustomFieldsDefinition.ConvertToCustomFieldNodeModels(m_PolaDodatkowe.TypDokumentu);

            CustomFieldsImportHelper.CombineImportedNodes(m_CustomFieldNodes, newNodes);

            RefreshData(newNodes);
        }

        private void CreateBindings()
        {
            // This binding is two-way: toggling the check item writes ShowFields at once.
            Binding visibilityBinding = new Binding("BindableChecked", m_VisibilityState, "ShowFields", false, DataSourceUpdateMode.OnPropertyChanged);
            bciPodgladPola.DataBindings.Add(visibilityBinding);

            // DataSourceUpdateMode.Never makes this one-way. A user collapse is written back only
            // by the SplitGroupPanelCollapsed handler.
            Binding bindingCollapsed = new Binding("Collapsed", m_VisibilityState, "HideFields", false, DataSourceUpdateMode.Never);
            splitContainerControl1.DataBindings.Add(bindingCollapsed);
        }

        /// <summary>
        /// Seeds a default tab order when none is saved. It adds a node for each predefined tab
        /// that has no visible node of the same name, taking visibility and color from the saved
        /// info and defaulting to visible with no color. It then reorders all nodes by the position
        /// of each name in the ordered tab list.
        /// </summary>
        private void AddPredefinedTabs(ObservableCollection<CustomFieldNodeModel> nodes, CustomFieldsDefinition definition)
        {
            if (definition.CustomTabsOrder.Count == 0)
            {
                SetDefaultTabsOrder(definition.CustomTabsOrder);
            }

            PredefinedTabsDefinition predefinedTabs = PredefinedTabsProvider.Instance.GetPredefinedTabs(m_PolaDodatkowe.TypDokumentu);
            foreach (PredefinedTab predefinedTab in predefinedTabs.Tabs)
            {
                if (nodes.Any(x => x.Name == predefinedTab.Name && x.IsVisible))
                {
                    continue;
                }

                var predefinedTabPageInfo = definition.PredefinedTabPages.FirstOrDefault(x => x.Name == predefinedTab.Name);
                bool isVisible = predefinedTabPageInfo?.IsVisible ?? true;
                Color? color = predefinedTabPageInfo?.Color;
                var defaultNode = new CustomFieldNodeModel(m_PolaDodatkowe.TypDokumentu)
                {
                    Name = predefinedTab.Name,
                    Description = predefinedTab.Description,
                    ControlType = CustomFieldControlType.TabPage,
                    ParentId = Guid.Empty,
                    IsPredefined = true,
                    Properties = new PredefinedTabPageProperties() { IsVisible = isVisible, AlwaysVisible = predefinedTab.AlwaysVisible, Color = color}
                };
                nodes.Add(defaultNode);
            }

            // The name list starts with the predefined tab names, then adds each visible tab page
            // not already listed. TabPagesOrderer arranges the list against the saved
            // CustomTabsOrder.
            List<string> notPredefinedTabPages = new List<string>();
            notPredefinedTabPages.AddRange(predefinedTabs.Tabs.Select(x => x.Name));
            foreach (CustomFieldNodeModel tabPage in nodes.Where(x => x.ControlType == CustomFieldControlType.TabPage && x.IsVisible))
            {
                if (!notPredefinedTabPages.Contains(tabPage.Name))
                {
                    notPredefinedTabPages.Add(tabPage.Name);
                }
            }

            var orderedTabPageNames = TabPagesOrderer.Instance.OrderTabPages(notPredefinedTabPages, definition.CustomTabsOrder);

            // Names missing from the list get IndexOf -1, so fields and other non-tab nodes sort
            // ahead of the tabs. OrderBy is stable, so those nodes keep their relative order.
            // Example: names [Ogólne, tabA] and nodes [field1, tabA, Ogólne] become [field1,
            // Ogólne, tabA].
            var orderedNode = nodes.OrderBy(x => orderedTabPageNames.IndexOf(x.Name)).ToList();

            // The list is rewritten in place, so the caller's collection reference sees the new
            // order.
            nodes.Clear();
            foreach (var node in orderedNode)
            {
                nodes.Add(node);
            }
        }

        /// <summary>
        /// Predefined tab names come first, followed by the names of visible custom tab pages from
        /// the definition, in definition order.
        /// </summary>
        private void SetDefaultTabsOrder(List<string> tabsOrder)
        {
            PredefinedTabsDefinition definition = PredefinedTabsProvider.Instance.GetPredefinedTabs(m_PolaDodatkowe.TypDokumentu);
            foreach (PredefinedTab tab in definition.Tabs)
            {
                tabsOrder.Add(tab.Name);
            }
            tabsOrder.AddRange(m_CustomFieldsDefinition.GetTabPages().Where(x => x.IsVisible).Select(x => x.Name));
        }

        /// <summary>
        /// Valid only when no node has a resource error and no node has a description error.
        /// </summary>
        private bool AllNodesAreValid()
        {
            if (m_CustomFieldNodes.Any(x => !string.IsNullOrEmpty(GetErrorMessageForResource(x))))
            {
                return false;
            }
            if (m_CustomFieldNodes.Any(x => !string.IsNullOrEmpty(x.GetErrorMessageForDescription())))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The value returned by the helper is not used here.
        /// </summary>
        private void LoadResourceDefinitions()
        {
            CustomFieldResourcesHelper.GetCustomFieldResources();
        }

        /// <summary>
        /// The limit counts only visible FieldEdit nodes, so removed fields free their slot. For
        /// example, with a limit of 10 and 10 visible fields, the user is prompted and nothing is
        /// added. A focused row is required because the parent is searched upward from it.
        /// </summary>
        private void AddFieldEdit()
        {
            int addedFieldsCount = m_CustomFieldNodes.Count(x => x.ControlType == CustomFieldControlType.FieldEdit && x.IsVisible);

            if (BaseClasses.CCommonSettings.PolaDodatkoweMaksLiczbaPol <= addedFieldsCount)
            {
                if (DH.ShowYesNoQuestion($"Osiągnięty limit {BaseClasses.CCommonSettings.PolaDodatkoweMaksLiczbaPol} pól dodatkowych. Skorzystaj z wersji DALBENO Firma Premium aby móc używać do 100 pól dodatkowych i wielu zakładek.\r\n\r\n" + "Czy chcesz otworzyć stronę po więcej informacji?") == DialogResult.Yes)
                {
                    BaseClasses.Helpers.GlobalHelper.OpenSite("POROWNANIE_WERSJI");
                    BaseClasses.Helpers.GlobalHelper.OpenSite("BUY_FMP");
                }
                return;
            }

            var focusedNode = GetFocusedCustomFieldNode();
            if (focusedNode == null)
                return;

            var newNode = new CustomFieldNodeModel(m_PolaDodatkowe.TypDokumentu)
            {
                ControlType = CustomFieldControlType.FieldEdit,
                DataType = CustomFieldDataType.Text,
                Name = m_CustomFieldsDefinition.GenerateNextName(),
                OriginId = m_CustomFieldsDefinition.GenerateOriginId(),
                Properties = new FieldProperties(),
            };

            // If no ancestor accepts the child, the topmost node reached is used anyway.
            // Guid.Empty is the fallback only when the search returns null.
            var newNodeParent = GetParentForNewNode(newNode);
            newNode.ParentId = newNodeParent?.Id ?? Guid.Empty;

            m_CustomFieldNodes.Add(newNode);
            treeList1.RefreshDataAndSetFocusedCell(newNode);

            UpdatePreview();
        }

        private void AddPricingPanel()
        {

            // When the pricing panel feature is off, the method only offers the information pages
            // and returns without adding anything.
            if (!BaseClasses.CCommonSettings.PolaDodatkoweDostepneWyceny)
            {
                if (DH.ShowYesNoQuestion($"Funkcjonalność panelu wyceny dostępna jest tylko w wersji DALBENO Firma Premium.\r\n\r\n" + "Czy chcesz otworzyć stronę po więcej informacji?") == DialogResult.Yes)
                {
                    BaseClasses.Helpers.GlobalHelper.OpenSite("POROWNANIE_WERSJI");
                    BaseClasses.Helpers.GlobalHelper.OpenSite("BUY_FMP");
                }
                return;
            }
            AddTableOrPricingPanel(CustomFieldControlType.PricingPanel);
        }

        private void AddTable()
        {
            // When the table feature is off, the method only offers the information pages and
            // returns without adding anything.
            if (!BaseClasses.CCommonSettings.PolaDodatkoweDostepneTabele)
            {
                if (DH.ShowYesNoQuestion($"Funkcjonalność tabeli dostępna jest tylko w wersji DALBENO Firma Premium.\r\n\r\n" + "Czy chcesz otworzyć stronę po więcej informacji?") == DialogResult.Yes)
                {
                    BaseClasses.Helpers.GlobalHelper.OpenSite("POROWNANIE_WERSJI");
                    BaseClasses.Helpers.GlobalHelper.OpenSite("BUY_FMP");
                }
                return;
            }
            AddTableOrPricingPanel(CustomFieldControlType.Table);
        }

        /// <summary>
        /// Adds a table or pricing panel next to the focused position, then groups it. An existing
        /// visible TableGroup among its siblings absorbs the new node. Otherwise, if more than one
        /// visible table or panel shares a parent that is not a group, a new group is created under
        /// that parent and they are all moved into it. Example: a tab with one table gets a second,
        /// the count becomes 2, and a "Grupa tabel" node is created holding both.
        /// </summary>
        private void AddTableOrPricingPanel(CustomFieldControlType newNodeControlType)
        {
            var focusedNode = GetFocusedCustomFieldNode();
            if (focusedNode == null)
                return;

            var newNode = new CustomFieldNodeModel(m_PolaDodatkowe.TypDokumentu)
            {
                ControlType = newNodeControlType,
                Name = m_CustomFieldsDefinition.GenerateNextName(),
                OriginId = m_CustomFieldsDefinition.GenerateOriginId(),
                Properties = newNodeControlType == CustomFieldControlType.Table ? new TableProperties() : (object)new PricingPanelProperties()
            };
            var newNodeParent = GetParentForNewNode(newNode);
            newNode.ParentId = newNodeParent?.Id ?? Guid.Empty;

            m_CustomFieldNodes.Add(newNode);

            var group = m_CustomFieldNodes.Where(n => n.ParentId == newNode.ParentId && n.IsVisible).FirstOrDefault(n => n.ControlType == CustomFieldControlType.TableGroup);

            if (group != null)
            {
                newNode.ParentId = group.Id;
            }
            else
            {
                var tableGroup = m_CustomFieldNodes.Where(n => n.ParentId == newNode.ParentId && n.IsVisible).Where(n => n.ControlType == CustomFieldControlType.Table || n.ControlType == CustomFieldControlType.PricingPanel).ToList();
                // Despite its name, this variable holds the control type of the new node's parent.
                var firstTable = m_CustomFieldNodes.First(n => n.Id == newNode.ParentId).ControlType;
                if (tableGroup.Count > 1 && firstTable != CustomFieldControlType.TableGroup)
                {
                    var newGroup = new CustomFieldNodeModel(m_PolaDodatkowe.TypDokumentu)
                    {  
                        Name = "Group",
                        Description = "Grupa tabel",
                        ParentId = newNode.ParentId,
                        ControlType = CustomFieldControlType.TableGroup,
                    };

                    foreach (var t in tableGroup)
                    {
                        t.ParentId = newGroup.Id;
                    }

                    m_CustomFieldNodes.Add(newGroup);
                }
            }

            treeList1.RefreshDataAndSetFocusedCell(newNode);

            UpdatePreview();
        }

        /// <summary>
        /// The column records its parent's Name in ParentTableName as well as its ParentId. Unlike
        /// a field, it gets no OriginId or Properties here.
        /// </summary>
        private void AddTableColumn()
        {
            var focusedNode = GetFocusedCustomFieldNode();
            if (focusedNode == null)
                return;


            var newNode = new CustomFieldNodeModel(m_PolaDodatkowe.TypDokumentu)
            {
                ControlType = CustomFieldControlType.TableColumn,
                DataType = CustomFieldDataType.Text,
                Name = m_CustomFieldsDefinition.GenerateNextName(),
            };
            var newNodeParent = GetParentForNewNode(newNode);
            newNode.ParentId = newNodeParent?.Id ?? Guid.Empty;
            newNode.ParentTableName = newNodeParent?.Name;

            m_CustomFieldNodes.Add(newNode);
            treeList1.RefreshDataAndSetFocusedCell(newNode);

            UpdatePreview();
        }

        private void AddSeparator()
        {
            var focusedNode = GetFocusedCustomFieldNode();
            if (focusedNode == null)
                return;

            // A separator carries no data, so its data type is None.
            var newNode = new CustomFieldNodeModel(m_PolaDodatkowe.TypDokumentu)
            {
                ControlType = CustomFieldControlType.Separator,
                DataType = CustomFieldDataType.None,
                Name = m_CustomFieldsDefinition.GenerateNextName(),
            };

            var newNodeParent = GetParentForNewNode(newNode);
            newNode.ParentId = newNodeParent?.Id ?? Guid.Empty;

            m_CustomFieldNodes.Add(newNode);
            treeList1.RefreshDataAndSetFocusedCell(newNode);

            UpdatePreview();
        }

        /// <summary>
        /// The limit counts only visible, non-predefined tab pages. A new tab always sits at root
        /// level and takes a "tab" name with 32 hex digits, so no focused row is needed.
        /// CustomTabsOrder is not touched here, because UpdateDefinition rebuilds it from the list
        /// order.
        /// </summary>
        private void AddTabPage()
        {
            int addedTabPagesCount = m_CustomFieldNodes.Where(x => x.ControlType == CustomFieldControlType.TabPage && !x.IsPredefined && x.IsVisible).Count();

            if (BaseClasses.CCommonSettings.PolaDodatkoweMaksLiczbaZakladek <= addedTabPagesCount)
            {
                if (DH.ShowYesNoQuestion($"Osiągnięty limit zakładek [{BaseClasses.CCommonSettings.PolaDodatkoweMaksLiczbaZakladek}]. Skorzystaj z wersji DALBENO Firma Premium aby móc używać do 100 pól dodatkowych i wielu zakładek.\r\n\r\n" + "Czy chcesz otworzyć stronę po więcej informacji?") == DialogResult.Yes)
                {
                    BaseClasses.Helpers.GlobalHelper.OpenSite("POROWNANIE_WERSJI");
                    BaseClasses.Helpers.GlobalHelper.OpenSite("BUY_FMP");
                }
                return;
            }

            var newNode = new CustomFieldNodeModel(m_PolaDodatkowe.TypDokumentu)
            {
                ControlType = CustomFieldControlType.TabPage,
                ParentId = Guid.Empty,
                Name = "tab" + Guid.NewGuid().ToString("N"),
            };
            m_CustomFieldNodes.Add(newNode);
            treeList1.RefreshDataAndSetFocusedCell(newNode);

            UpdatePreview();
        }

        /// <summary>
        /// Sets which Add entries are usable for the focused node. With no focus, or with an
        /// invisible or predefined node that is not a separator, only the tab page entry is
        /// enabled. Tables and their columns allow every entry, tab-level controls allow everything
        /// except a table column, and any other type, such as TableGroup, allows only a tab page.
        /// </summary>
        private void EnableOrDisableDropDownButtonItems()
        {
            var focusedNode = GetFocusedCustomFieldNode();
            if (focusedNode == null || (!focusedNode.IsVisible || focusedNode.IsPredefined) && focusedNode.ControlType != CustomFieldControlType.Separator)
            {
                bbiFieldTabPage.Enabled = true;
                bbiFieldEditControl.Enabled = false;
                bbiFieldPricingPanel.Enabled = false;
                bbiFieldTable.Enabled = false;
                bbiFieldTableColumn.Enabled = false;
            }
            else
            {
                switch (focusedNode.ControlType)
                {
                    case CustomFieldControlType.TabPage:
                    case CustomFieldControlType.FieldEdit:
                    case CustomFieldControlType.PricingPanel:
                    case CustomFieldControlType.Separator:
                        {
                            bbiFieldTable.Enabled = true;
                            bbiFieldEditControl.Enabled = true;
                            bbiFieldPricingPanel.Enabled = true;
                            bbiFieldTable.Enabled = true;
                            bbiFieldTableColumn.Enabled = false;
                            break;
                        }
                    case CustomFieldControlType.Table:
                    case CustomFieldControlType.TableColumn:
                        {
                            bbiFieldTabPage.Enabled = true;
                            bbiFieldEditControl.Enabled = true;
                            bbiFieldPricingPanel.Enabled = true;
                            bbiFieldTable.Enabled = true;
                            bbiFieldTableColumn.Enabled = true;
                            break;
                        }
                    default:
                        {
                            bbiFieldTabPage.Enabled = true;
                            bbiFieldEditControl.Enabled = false;
                            bbiFieldPricingPanel.Enabled = false;
                            bbiFieldTable.Enabled = false;
                            bbiFieldTableColumn.Enabled = false;
                            break;
                        }
                }
            }
        }

        private void UpdateInfoText()
        {
            // The banner shows when any node reports a data-loss warning for its type or its
            // resource, and is cleared otherwise.
            if (m_CustomFieldNodes.Any(x => x.IsDataLossWarningVisible()) || m_CustomFieldNodes.Any(x => x.IsResourceDataLossWarningVisible()))
            {
                lbInfo.Visible = true;
                lbInfo.Text = "Uwaga: Zmiana typu lub usunięcie pola spowoduje utratę istniejących danych!";
            }
            else
            {
                lbInfo.Visible = false;
                lbInfo.Text = String.Empty;
            }
        }

        private void HandleDataTypeChanges()
        {
            // The changed nodes are collected before the extension call, so the list reflects
            // their flags as they were before the changes are applied.
            var nodesChanged = m_CustomFieldNodes.Where(x => x.IsDataTypeChanged || x.IsResourceChanged).ToList();

            m_CustomFieldNodes.HandleDataTypeChanges(m_CustomFieldsDefinition);

            if (nodesChanged.Any())
            {
                treeList1.RefreshDataAndSetFocusedRow(nodesChanged.First());
            }
        }

        private CustomFieldNodeModel GetFocusedCustomFieldNode()
        {
            // Returns null when nothing is focused or when the focused row is not a node model.
            return treeList1.GetFocusedRow() as CustomFieldNodeModel;
        }

        /// <summary>
        /// Starts at the focused tree node and climbs while the candidate rejects the child and a
        /// parent still exists. It therefore returns the nearest accepting ancestor, or the
        /// top-level node when none accepts. It relies on callers having checked for a focused row
        /// first.
        /// </summary>
        private CustomFieldNodeModel GetParentForNewNode(CustomFieldNodeModel child)
        {
            var node = treeList1.FocusedNode;
            var parentCandidate = (CustomFieldNodeModel)treeList1.GetDataRecordByNode(node);

            while (node.ParentNode != null && !parentCandidate.CanBeParentFor(child))
            {
                node = node.ParentNode;
                parentCandidate = (CustomFieldNodeModel)treeList1.GetDataRecordByNode(node);
            }

            return parentCandidate;
        }

        /// <summary>
        /// Only a visible CustomResource node without a chosen resource produces a message. Every
        /// other node yields an empty string.
        /// </summary>
        private string GetErrorMessageForResource(CustomFieldNodeModel node)
        {
            if (node.IsVisible && node.DataType == CustomFieldDataType.CustomResource)
            {
                if(node.ResourceDefinitionGuid == null)
                {
                    return "Wybierz zasób";
                }
            }
            
            return string.Empty;
        }

        private void InitializeTreeList()
        {
            // Key and parent field names let the tree list build the hierarchy from the flat list.
            // The event handlers are wired here rather than in the designer.
            treeList1.KeyFieldName = "Id";
            treeList1.ParentFieldName = "ParentId";
            treeList1.OptionsBehavior.AllowExpandOnDblClick = false;
            treeList1.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            treeList1.OptionsBehavior.EditorShowMode = TreeListEditorShowMode.Click;

            m_RepositoryItems = new RepositoryItems(AddFieldEdit, AddTableColumn);
            treeList1.UseTreeListStyle(new CustomFieldsTreeListStyle(m_RepositoryItems));

            treeList1.CustomRowFilter += treeList1_CustomRowFilter;
            treeList1.AfterExpand += treeList1_AfterExpand;
            treeList1.AfterCollapse += treeList1_AfterCollapse;
            treeList1.CellValueChanged += treeList1_CellValueChanged;
        }

        /// <summary>
        /// Looks for the next visible sibling. Removing the current node shifts later items left by
        /// one, so inserting at i puts it just after that sibling. Example: [A, B hidden, C] with A
        /// focused skips B, finds C at 2, gives [B, C] after removal and [B, C, A] after insertion.
        /// The preview is rebuilt even when nothing moves.
        /// </summary>
        private void MoveDown()
        {
            var currentNode = GetFocusedCustomFieldNode();
            if (currentNode != null)
            {
                for (int i = m_CustomFieldNodes.IndexOf(currentNode) + 1; i < m_CustomFieldNodes.Count; i++)
                {
                    var nextNode = m_CustomFieldNodes[i];
                    if (nextNode.ParentId == currentNode.ParentId && nextNode.IsVisible)
                    {
                        m_CustomFieldNodes.Remove(currentNode);
                        m_CustomFieldNodes.Insert(i, currentNode);

                        treeList1.RefreshDataAndSetFocusedRow(currentNode);

                        break;
                    }
                }
            }

            UpdatePreview();
        }

        /// <summary>
        /// Looks for the previous visible sibling, at an index below the current one, which removal
        /// does not shift. Inserting at i therefore places the node just before that sibling.
        /// Example: [C, B hidden, A] with A focused finds C at 0 and yields [A, C, B].
        /// </summary>
        private void MoveUp()
        {
            var currentNode = GetFocusedCustomFieldNode();
            if (currentNode != null)
            {
                for (int i = m_CustomFieldNodes.IndexOf(currentNode) - 1; i >= 0; i--)
                {
                    var previousNode = m_CustomFieldNodes[i];
                    if (previousNode.ParentId == currentNode.ParentId && previousNode.IsVisible)
                    {
                        m_CustomFieldNodes.Remove(currentNode);
                        m_CustomFieldNodes.Insert(i, currentNode);

                        treeList1.RefreshDataAndSetFocusedRow(currentNode);

                        break;
                    }
                }
            }

            UpdatePreview();
        }

        /// <summary>
        /// The order matters: pending type changes are applied, the definition is synced from the
        /// nodes, then it is serialised and stored. Finally the caches are refreshed for this
        /// document type.
        /// </summary>
        private void SaveData()
        {
            HandleDataTypeChanges();
            UpdateDefinition();

            m_PolaDodatkowe.Zawartosc = m_CustomFieldsDefinition.ToJson();
            PolaDodatkoweDefinicja.ZapiszDefinicje(m_PolaDodatkowe);
            CustomFieldsCache.Cache.Refresh();
            CustomFieldsCache.Cache.GridColumnRefresh(m_PolaDodatkowe.TypDokumentu);
        }

        private void SetTitle()
        {
            var title = m_PolaDodatkowe.TypDokumentu.CustomFieldsEditorTitle;
            Text = title;
            tortazoHeader.Text = title;
        }

        /// <summary>
        /// Predefined tabs are merged into the incoming nodes before they are copied into the bound
        /// list. After the tree refreshes, the print template flags are synced to the stored
        /// default, and the preview is rebuilt without delay.
        /// </summary>
        private void RefreshData(ObservableCollection<CustomFieldNodeModel> nodes)
        {
            AddPredefinedTabs(nodes, m_CustomFieldsDefinition);
            m_CustomFieldNodes.Clear();
            foreach (var node in nodes)
            {
                m_CustomFieldNodes.Add(node);
            }

            treeList1.RefreshDataSource();
            treeList1.ExpandAll();
            SetTitle();
            UpdatePrintTemplateProperties();
            UpdatePreview(true);
        }

        private void RemoveNode()
        {
            var currentNode = GetFocusedCustomFieldNode();

            // Predefined nodes cannot be removed, and the method returns silently for them.
            if (currentNode is null || currentNode.IsPredefined)
            {
                return;
            }

            if (currentNode.ControlType == CustomFieldControlType.TabPage ||
                currentNode.ControlType == CustomFieldControlType.Table ||
                currentNode.ControlType == CustomFieldControlType.TableGroup)
            {
                var type = currentNode.ControlType == CustomFieldControlType.TabPage ? "zakładkę" :
                    currentNode.ControlType == CustomFieldControlType.Table ? "tabelę" :
                    currentNode.ControlType == CustomFieldControlType.TableGroup ? "grupę tabel" :
                    "element";
                if (DH.ShowQuestion($"Czy na pewno usunąć {type} \"{currentNode.Description}\" wraz ze wszystkimi elementami podrzędnymi?") != DialogResult.Yes)
                {
                    return;
                }
            }

            // The next focus is the previous sibling, or the parent when there is none. It is
            // remembered by visible index because the removed rows vanish from the tree after
            // refresh.
            var previousNodeToSet = treeList1.FocusedNode.PrevNode ?? treeList1.FocusedNode.ParentNode;
            var previousNodeVisibleIndex = treeList1.GetVisibleIndexByNode(previousNodeToSet);

            RemoveNode(currentNode);

            // Removed tab names are also taken out of the saved tab order.
            if (currentNode.ControlType == CustomFieldControlType.TabPage)
            {
                m_CustomFieldsDefinition.CustomTabsOrder.Remove(currentNode.Name);
            }

            // While a visible custom tab remains, only the tree and preview refresh. Otherwise the
            // definition is synced and the whole list is rebuilt from it, which adds the
            // predefined tabs again.
            int visibleFieldsCount = m_CustomFieldNodes.Count(x => x.ControlType == CustomFieldControlType.TabPage && x.IsVisible && !x.IsPredefined);
            if (visibleFieldsCount > 0)
            {
                treeList1.RefreshDataSource();
                treeList1.SetFocusedNode(treeList1.GetNodeByVisibleIndex(previousNodeVisibleIndex));
                UpdatePreview();
            }
            else
            {
                UpdateDefinition();
                RefreshData(m_CustomFieldsDefinition.ConvertToCustomFieldNodeModels(m_PolaDodatkowe.TypDokumentu));
            }
        }

        /// <summary>
        /// Hides the node and all its descendants recursively, children first. When a table or
        /// panel is removed and only one visible sibling stays inside a TableGroup, that sibling
        /// moves up to the group's parent and the group is hidden. Example: a group with tables A
        /// and B loses A, so B rises to the tab and the group disappears.
        /// </summary>
        private void RemoveNode(CustomFieldNodeModel node)
        {
            foreach (var childNode in m_CustomFieldNodes.Where(x => x.ParentId == node.Id).ToList())
            {
                RemoveNode(childNode);
            }

            if(node.ControlType == CustomFieldControlType.Table || node.ControlType == CustomFieldControlType.PricingPanel)
            {
                var tableGroup = m_CustomFieldNodes.Where(n => n.IsVisible && n.ParentId == node.ParentId && n.Id != node.Id).ToList();
                if (tableGroup.Count == 1)
                {
                    var groupNode = m_CustomFieldNodes.First(n => n.Id == node.ParentId);
                    if (groupNode.ControlType == CustomFieldControlType.TableGroup)
                    {
                        foreach (var t in tableGroup)
                        {
                            t.ParentId = groupNode.ParentId;
                        }
                        groupNode.IsVisible = false;
                    }
                }
            }

            node.IsVisible = false;
        }

        /// <summary>
        /// Checking the flag makes the focused node's name the document default. Clearing it
        /// removes the default only if this node held it. UpdatePrintTemplateProperties then resets
        /// the flag on every other template. Example: X is the default and Y gets ticked, so the
        /// default becomes Y and X's flag is cleared.
        /// </summary>
        private void UpdateDefaultPrintTemplateForDocument(PrintTemplateProperties properties)
        {
            if(properties == null)
            {
                return;
            }

            var node = GetFocusedCustomFieldNode();
            if (node != null)
            {
                if (properties.IsDefaultTemplateForDocument)
                {
                    m_CustomFieldsDefinition.DefaultTemplateForDocument = node.Name;
                }
                else if(m_CustomFieldsDefinition.DefaultTemplateForDocument == node.Name)
                {
                    m_CustomFieldsDefinition.DefaultTemplateForDocument = null;
                }

                UpdatePrintTemplateProperties();
            }
        }

        private void UpdatePrintTemplateProperties()
        {
            // Each print template node's flag is made equal to whether its name matches the stored
            // default, so at most one node is marked.
            foreach(var node in m_CustomFieldNodes.Where(x => x.DataType == CustomFieldDataType.SzablonWydruku))
            {
                var properties = node.GetProperties<PrintTemplateProperties>();
                properties.IsDefaultTemplateForDocument = node.Name == m_CustomFieldsDefinition.DefaultTemplateForDocument;
            }
        }

        /// <summary>
        /// Rebuilds the tab pages, the predefined tab infos and the tab order from the current
        /// list. Because CustomTabsOrder follows list order, moving a tab changes its saved
        /// position.
        /// </summary>
        private void UpdateDefinition()
        {
            m_CustomFieldsDefinition.SetTabPages(m_CustomFieldNodes.ConvertToCustomFieldsDefinition());
            m_CustomFieldsDefinition.SetPredefinedTabPages(m_CustomFieldNodes.ConvertToPredefinedTabPageInfos());
            m_CustomFieldsDefinition.CustomTabsOrder = m_CustomFieldNodes.Where(x => x.IsVisible && x.ControlType == CustomFieldControlType.TabPage).Select(x => x.Name).ToList();
        }

        /// <summary>
        /// Every call stamps the time, and each delayed callback skips itself when a newer request
        /// arrived within the delay. Example: calls at 0 and 300 ms give a first callback at about
        /// 500 ms that sees only 200 ms since the last call and skips; the second, at about 800 ms,
        /// rebuilds. With noDelay the wait is 1 ms and no check is made.
        /// </summary>
        private void UpdatePreview(bool noDelay = false)
        {
            var delay = noDelay ? TimeSpan.FromMilliseconds(1) : TimeSpan.FromMilliseconds(500);

            m_LastPreviewUpdate = DateTime.Now;
            Task.Factory.Delay(delay)
                .ThenExecuteAction(this, () =>
                {
                    if (!noDelay && DateTime.Now - m_LastPreviewUpdate <= delay)
                        return;
                    UpdateDefinition();
                    m_CustomFieldsDefinition.BuildCustomFieldsPreview(tcPreview, m_PolaDodatkowe.TypDokumentu, m_VisibilityState.ShowTabStructure);
                });
        }

        /// <summary>
        /// Invalid nodes block saving. The data-loss question appears only when a warning is
        /// active. OK is set only after the data has been stored.
        /// </summary>
        private void SaveAndClose()
        {
            if (!AllNodesAreValid())
            {
                DH.ShowInfo(@"Wprowadzone dane zawierają błędy.");
                return;
            }

            if ((m_CustomFieldNodes.Any(x => x.IsDataLossWarningVisible()) || m_CustomFieldNodes.Any(x => x.IsResourceDataLossWarningVisible()))
                && DH.ShowYesNoQuestion(@"Zapis zmian spowoduje utratę wprowadzonych wcześniej danych w dokumentach. Czy na pewno chcesz zapisać zmiany?") != DialogResult.Yes)
            {
                return;
            }

            SaveData();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void SaveToFile()
        {
            // The definition is synced first, so the exported file matches the tree. The suggested
            // file name includes the document type.
            UpdateDefinition();
            var customFieldsJson = CustomFieldsJsonFactory.Create(m_CustomFieldsDefinition);

            using (var dialog = new SaveJsonFileDialog())
            {
                dialog.FileName = $"PolaDodatkowe_{m_PolaDodatkowe.TypDokumentu.ToString()}.json";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    System.IO.File.WriteAllText(dialog.FileName, JsonConvert.SerializeObject(customFieldsJson));
                }
            }
        }

        private void LoadFromFile()
        {
            // A cancelled dialog yields null, and nothing changes.
            var customFieldsFromFile = ReadCustomFieldsFromFile();

            if (customFieldsFromFile == null)
            {
                return;
            }

            // Resources from the file are inserted and reloaded, and the editors refreshed, before
            // any nodes are imported that may refer to them.
            ResourceDefinitionHelper.InsertResources(customFieldsFromFile.GetDecryptedResourceDefinitions(), customFieldsFromFile.GetDecryptedResources());
            LoadResourceDefinitions();

            m_RepositoryItems.RefreshResources();

            // The current JSON is kept so that a failed import can restore the previous content.
            // The exception is still rethrown.
            string oldData = m_CustomFieldsDefinition.ToJson();
            m_PolaDodatkowe.Zawartosc = customFieldsFromFile.GetDecryptedCustomFields();

            try
            {
                SetImportData(m_PolaDodatkowe, customFieldsFromFile.IncludeHidden);
            }
            catch (Exception)
            {
                m_PolaDodatkowe.Zawartosc = oldData;
                SetData(m_PolaDodatkowe);
                throw;
            }

            treeList1.RefreshDataSource();
            treeList1.ExpandAll();
        }

        private CustomFieldsJson ReadCustomFieldsFromFile()
        {
            var openFileDialog = new OpenFileDialog { Filter = "Pliki JSON (*.json)|*.json" };

            // Returns null when the user cancels the dialog.
            return openFileDialog.ShowDialog() == DialogResult.OK ? CustomFieldsFile.ReadJson(openFileDialog.FileName) : null;
        }

        private void LoadSettings()
        {
            // Restores the window position from the same key that SaveSettings writes.
            Registry.RegistryHelper.FormPositionRestore(this, "Form_FEdycjaPolDodatkowych");
        }

        private void SaveSettings()
        {
            Registry.RegistryHelper.FormPositionSave(this, "Form_FEdycjaPolDodatkowych");
        }

        private void SwitchPredefinedTabsPreview()
        {
            // Toggles the predefined tab view. RefreshDataSource reruns the row filter, and the
            // preview is rebuilt with the new flag.
            this.m_VisibilityState.ShowTabStructure = !this.m_VisibilityState.ShowTabStructure;
            treeList1.RefreshDataSource();
            this.UpdatePreview();
        }
    }

}
