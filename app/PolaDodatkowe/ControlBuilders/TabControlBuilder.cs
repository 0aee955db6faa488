/*
 * Creates a DevExpress tab control that fills its parent. Each TabPageBuilder child adds its page
 * through a child context aimed at the tab control. Children of other types are skipped when
 * building but still count toward the minimum height. A VisibleChanged handler mirrors the
 * control's visibility onto every page.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonClasses.PolaDodatkowe.Definitions;
using DevExpress.XtraTab;

namespace PolaDodatkowe.ControlBuilders
{
    public class TabControlBuilder : IControlBuilder
    {
        private readonly TabControlInfo m_TabControlInfo;

        public int MaxChildDescriptionLength { get; set; }

        public ControlPosition Position => ControlPosition.MiddlePanel;

        public List<IControlBuilder> ChildBuilders { get; } = new List<IControlBuilder>();

        public TabControlBuilder(TabControlInfo tabControlInfo)
        {
            m_TabControlInfo = tabControlInfo;
        }

        public void BuildControls(IBuildControlContext context)
        {
            XtraTabControl tabControl = new XtraTabControl();
            // Shows or hides every page together with the control. Layout is suspended while the
            // pages change.
            tabControl.VisibleChanged += (object sender, System.EventArgs args) =>
            {
                tabControl.SuspendLayout();
                foreach (XtraTabPage page in tabControl.TabPages)
                {
                    page.PageVisible = tabControl.Visible;
                }

                tabControl.ResumeLayout();
            };

            tabControl.Name = m_TabControlInfo.Name;
            tabControl.Location = new Point(context.Parent.Padding.Left, context.Y);
            tabControl.Dock = DockStyle.Fill;
            int minHeight = GetMinimumHeight();
            tabControl.MinimumSize = new Size(0, minHeight);

            context.Parent.Controls.Add(tabControl);
            // Child builders place their controls inside the tab control rather than in the outer
            // parent.
            var childContext = context.CreateContextFor(tabControl);
            foreach (TabPageBuilder builder in ChildBuilders.OfType<TabPageBuilder>())
            {
                builder.BuildControls(childContext);
            }

            context.Y += tabControl.Height;
        }

        public int GetMinimumHeight()
        {
            // Takes the largest child minimum and adds 35. For example, children reporting 120 and
            // 200 give 235. With no children, DefaultIfEmpty yields 0.
            int minHeight = ChildBuilders.Select(x => x.GetMinimumHeight()).DefaultIfEmpty().Max();

            if(minHeight != default)
            {
                return minHeight + 35;
            }

            // Reached when there are no children or when every child reports 0.
            return 300;
        }
    }
}
