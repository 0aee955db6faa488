using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace FormEditCommon.KSeF
{
    /// <summary>
    /// One tab of the e-invoice window: its title, its description and the elements it lists.
    /// </summary>
    public class TabDefinition
    {
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public List<IElement> Elements { get; set; }
    }

    /// <summary>
    /// Builds the e-invoice window's tabs from the tab list a schema version's builder gives: a
    /// page a tab with a grid of its elements (name and content), its description as the page's
    /// tooltip, which the window shows in its info label when the page is selected, and the first
    /// tab's description there at the start. The header keeps the window's title. The controls
    /// and the read-only flag are read through the resolvers each time the tabs are built.
    /// </summary>
    public abstract class TabsBuilderBase<TData> : ITabsBuilder where TData : IXmlSchemaInfo
    {
        private readonly Func<XtraTabControl> tabControlResolver;
        private readonly Func<DevExpress.Utils.ToolTipController> toolTipControllerResolver;
        private readonly Func<DevExpress.XtraEditors.LabelControl> infoResolver;
        private readonly Func<bool> isDocumentReadOnlyResolver;

        protected TabsBuilderBase(
            Func<XtraTabControl> tabControlResolver,
            Func<DevExpress.Utils.ToolTipController> toolTipControllerResolver,
            Func<CommonControls.TortazoHeader> headerResolver,
            Func<DevExpress.XtraEditors.LabelControl> infoResolver,
            Func<bool> isDocumentReadOnlyResolver)
        {
            this.tabControlResolver = tabControlResolver;
            this.toolTipControllerResolver = toolTipControllerResolver;
            this.infoResolver = infoResolver;
            this.isDocumentReadOnlyResolver = isDocumentReadOnlyResolver;
        }

        protected abstract List<TabDefinition> CreateTabs(Document<TData> document);

        public void BuildTabs(IDocument document)
        {
            var tabControl = tabControlResolver();
            tabControl.TabPages.Clear();
            var tabs = CreateTabs((Document<TData>)document);
            foreach (var tab in tabs)
            {
                tabControl.TabPages.Add(CreateTabPage(tab));
            }
            if (tabs.Count > 0)
                infoResolver().Text = tabs[0].Description;
        }

        private XtraTabPage CreateTabPage(TabDefinition tab)
        {
            var tabPage = new XtraTabPage() { Name = tab.DisplayName, Text = tab.DisplayName, Tooltip = tab.Description };
            var gridControl = new GridControl() { Dock = DockStyle.Fill, ToolTipController = toolTipControllerResolver() };
            var gridView = new GridView(gridControl);
            gridControl.MainView = gridView;
            gridView.Columns.Add(new GridColumn() { FieldName = nameof(IElement.DisplayName), Caption = "Nazwa", Visible = true, Width = 250, OptionsColumn = { ReadOnly = true } });
            gridView.Columns.Add(new GridColumn() { FieldName = nameof(IElement.DisplayData), Caption = "Zawartość", Visible = true, Width = 400 });
            gridView.OptionsBehavior.Editable = !isDocumentReadOnlyResolver();
            gridControl.DataSource = new BindingSource() { DataSource = tab.Elements };
            tabPage.Controls.Add(gridControl);
            return tabPage;
        }
    }
}
