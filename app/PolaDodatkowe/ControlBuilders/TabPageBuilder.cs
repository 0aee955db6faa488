/*
 * Builds one custom-fields tab page inside an XtraTabControl and stacks its child builders in
 * three panels. BuildControls first asks SkipTab whether the page may be left out. Otherwise it
 * creates the page with PageVisible off, adds it to the tab control, and splits ChildBuilders
 * around the first child whose Position is MiddlePanel: earlier children go to the top panel, that
 * child to the middle panel, and later children to the bottom panel. Each group builds into its
 * own context derived from the shared one, and the page finally advances context.Y by its own
 * height.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BaseClasses;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using DevExpress.XtraTab;

namespace PolaDodatkowe.ControlBuilders
{
    [System.Diagnostics.DebuggerDisplay("TabPageBuilder({m_TabPageInfo.Description})")]
    public class TabPageBuilder : IControlBuilder
    {
        /// <summary>
        /// Vertical margin, added once above and once below the tallest child in GetMinimumHeight.
        /// </summary>
        private const int PADDING = 3;

        /// <summary>
        /// Written to the Tag of every page this builder creates.
        /// </summary>
        public const string CUSTOM_TAB_PAGE_TAG = "CustomFields";

        private readonly TabPageInfo m_TabPageInfo;

        public int MaxChildDescriptionLength { get; set; }
        public ControlPosition Position => ControlPosition.MiddlePanel;
        public List<IControlBuilder> ChildBuilders { get; } = new List<IControlBuilder>();

        public TabPageBuilder(TabPageInfo tabPageInfo)
        {
            m_TabPageInfo = tabPageInfo;
        }

        public void BuildControls(IBuildControlContext context)
        {
            if (SkipTab(context))
            {
                return;
            }

            var xtraTabControl = (XtraTabControl)context.Parent;
            var tabPage = new XtraTabPage();
            // Each time the page's Visible state changes, every child control is shown or hidden
            // to match. Layout stays suspended meanwhile, so the page is laid out once rather than
            // once per child.
            tabPage.VisibleChanged += (sender, args) =>
            {
                tabPage.SuspendLayout();

                foreach (var control in tabPage.Controls)
                {
                    ((System.Windows.Forms.Control)control).Visible = tabPage.Visible;
                }

                tabPage.ResumeLayout();
            };
            tabPage.SuspendLayout();
            tabPage.PageVisible = false;
            tabPage.Name = m_TabPageInfo.Name;
            tabPage.Text = m_TabPageInfo.Description;
            tabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPage.Tag = CUSTOM_TAB_PAGE_TAG;

            if (m_TabPageInfo.Color != null)
            {
                tabPage.Appearance.Header.Options.UseBackColor = true;
                tabPage.Appearance.Header.BackColor = m_TabPageInfo.Color.Value;
                tabPage.Appearance.HeaderActive.BackColor = m_TabPageInfo.Color.Value;
            }

            tabPage.AutoScroll = true;

            // The page is added both to the tab control's page collection and to its WinForms
            // control list.
            xtraTabControl.TabPages.Add(tabPage);
            xtraTabControl.Controls.Add(tabPage);

            // The panel and its three sub-panels stay suspended while all children build into
            // them. They are resumed below, inner panels first, once every child has been added.
            var customFieldsPanel = new CustomFieldsPanel();
            customFieldsPanel.SuspendLayout();
            customFieldsPanel.TopPanel.SuspendLayout();
            customFieldsPanel.MiddlePanel.SuspendLayout();
            customFieldsPanel.BottomPanel.SuspendLayout();
            customFieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;

            tabPage.Controls.Add(customFieldsPanel);

            var topControlBuilderContext = context.CreateContextFor(customFieldsPanel.TopPanel);

            // The split for children [A, B, T, C], where T is the first MiddlePanel child: A and B
            // build top to bottom in the top panel, T fills the middle panel, and C goes to the
            // bottom panel.
            foreach (var item in GetTopControls())
            {
                item.BuildControls(topControlBuilderContext);
            }

            var middleControl = GetMiddleControl();

            middleControl?.BuildControls(context.CreateContextFor(customFieldsPanel.MiddlePanel));

            var bottomControlBuilderContext = context.CreateContextFor(customFieldsPanel.BottomPanel);

            foreach (var item in GetBottomControls())
            {
                item.BuildControls(bottomControlBuilderContext);
            }

            // This is read only after every child has built into the panel, so it reflects their
            // contribution to the panel's minimum size.
            tabPage.AutoScrollMinSize = customFieldsPanel.MinimumSize;

            customFieldsPanel.TopPanel.ResumeLayout();
            customFieldsPanel.MiddlePanel.ResumeLayout();
            customFieldsPanel.BottomPanel.ResumeLayout();
            customFieldsPanel.ResumeLayout();

            tabPage.ResumeLayout();

            context.Y += tabPage.Height;
        }

        public int GetMinimumHeight()
        {
            // DefaultIfEmpty makes a page with no children measure 0 + 6 = 6. With children
            // needing 300 and 50, the result is 300 + 6 = 306.
            return ChildBuilders.Select(x => x.GetMinimumHeight()).DefaultIfEmpty().Max() + 2 * PADDING;
        }

        /// <summary>
        /// A tab is skipped only outside preview, for a user without access to the document type's
        /// form permission, and only when no child has real content.
        /// </summary>
        private bool SkipTab(IBuildControlContext context)
        {
            if (context.IsPreview)
            {
                return false;
            }

            if (CCommonSettings.CurrentUserProfile.HasAccessTo(context.TypDokumentu.FormPermissionGuid))
            {
                return false;
            }

            // HelpInfoBuilder children do not count as content. A tab with no children at all is
            // also skipped.
            var hasVisibleControls = ChildBuilders.Any(b => (b is HelpInfoBuilder) == false);

            if (hasVisibleControls)
            {
                return false;
            }

            return true;
        }

        private List<IControlBuilder> GetBottomControls()
        {
            var middleIndex = GetMiddleControlIndex();

            if (middleIndex == -1)
            {
                return new List<IControlBuilder>();
            }

            // Everything after the middle child goes to the bottom. A second MiddlePanel child
            // also lands here.
            return ChildBuilders.Skip(middleIndex + 1).ToList();
        }

        private IControlBuilder GetMiddleControl()
        {
            var middleIndex = GetMiddleControlIndex();

            if (middleIndex == -1)
            {
                return null;
            }

            return ChildBuilders[middleIndex];
        }

        private List<IControlBuilder> GetTopControls()
        {
            var middleIndex = GetMiddleControlIndex();

            if (middleIndex == -1)
            {
                // With no middle child, every builder goes to the top panel. The list itself is
                // returned, not a copy.
                return ChildBuilders;
            }

            return ChildBuilders.Take(middleIndex).ToList();
        }

        /// <summary>
        /// Only the first child with Position MiddlePanel counts. The method returns -1 when there
        /// is none, and the three helpers above branch on that.
        /// </summary>
        private int GetMiddleControlIndex()
        {
            for (int i = 0; i < ChildBuilders.Count; i++)
            {
                if (ChildBuilders[i].Position == ControlPosition.MiddlePanel)
                {
                    return i;
                }
            }

            return -1;
        }
    }
}
