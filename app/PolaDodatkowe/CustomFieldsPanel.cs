/*
 * Stacks three docked panels, with top and bottom docked to the edges and middle filling the rest.
 * Whenever a control is added to any of them, it shows only the panels that have children and
 * resizes each one to fit its contents. The fitted heights of the visible panels are summed into
 * this control's MinimumSize.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PolaDodatkowe
{
    public partial class CustomFieldsPanel : UserControl
    {
        public PanelControl TopPanel { get { return topPanel; } }
        public PanelControl MiddlePanel { get { return middlePanel; } }
        public PanelControl BottomPanel { get { return bottomPanel; } }
        public CustomFieldsPanel()
        {
            InitializeComponent();
            // Only ControlAdded is handled, so removing a child neither hides nor shrinks its
            // panel until another control is added somewhere.
            TopPanel.ControlAdded += OnControlAdded;
            BottomPanel.ControlAdded += OnControlAdded;
            MiddlePanel.ControlAdded += OnControlAdded;
        }
        private void OnControlAdded(object sender, ControlEventArgs e)
        {
            bool visibleTopPanel = TopPanel.Controls.Count > 0;
            bool visibleMiddlePanel = MiddlePanel.Controls.Count > 0;
            bool visibleBottomPanel = BottomPanel.Controls.Count > 0;

            TopPanel.Visible = visibleTopPanel;
            MiddlePanel.Visible = visibleMiddlePanel;
            BottomPanel.Visible = visibleBottomPanel;

            // The height is the lowest child Bottom plus top and bottom padding. DefaultIfEmpty(0)
            // keeps Max from throwing on an empty panel. For example, children ending at 40 and 72
            // with Padding(3) give 72 + 3 + 3 = 78.
            int topHeight = (TopPanel.Controls.Cast<Control>().Select(c => c.Bottom).DefaultIfEmpty(0).Max() + TopPanel.Padding.Top + TopPanel.Padding.Bottom);
            int middleHeight = MiddlePanel.Controls.Cast<Control>().Select(c => c.Bottom).DefaultIfEmpty(0).Max() + MiddlePanel.Padding.Top + MiddlePanel.Padding.Bottom;
            // The bottom panel also adds the bottom Margin of the child that ends lowest. For
            // example, that child at Bottom 100 with Margin.Bottom 3 and Padding(3) gives 100 + 3
            // + 3 + 3 = 109.
            int bottomHeight = (BottomPanel.Controls.Cast<Control>().Select(c => c.Bottom).DefaultIfEmpty(0).Max() + BottomPanel.Padding.Top + BottomPanel.Padding.Bottom + (BottomPanel.Controls.Cast<Control>().OrderBy(c => c.Bottom).LastOrDefault()?.Margin.Bottom ?? 0));
            int minHeight = 0;
            if (visibleTopPanel)
            {
                minHeight += topHeight;
                TopPanel.Size = new Size(TopPanel.Width, topHeight);
                TopPanel.MinimumSize = new Size(1, topHeight);
            }
            else
            {
                // A panel with no children collapses to zero height, so it adds nothing to
                // minHeight.
                TopPanel.Size = new Size(TopPanel.Width, 0);
                TopPanel.MinimumSize = new Size(1, 0);
            }
            if (visibleMiddlePanel)
            {
                minHeight += middleHeight;
                MiddlePanel.Size = new Size(MiddlePanel.Width, middleHeight);
                MiddlePanel.MinimumSize = new Size(1, middleHeight);
            }
            else
            {
                MiddlePanel.Size = new Size(MiddlePanel.Width, 0);
                MiddlePanel.MinimumSize = new Size(1, 0);
            }
            if (visibleBottomPanel)
            {
                minHeight += bottomHeight;
                BottomPanel.Size = new Size(BottomPanel.Width, bottomHeight);
                BottomPanel.MinimumSize = new Size(1, bottomHeight);
            }
            else
            {
                BottomPanel.Size = new Size(BottomPanel.Width, 0);
                BottomPanel.MinimumSize = new Size(1, 0);
            }
            // The width is held at 1, so only the height constrains the control; the height is the
            // sum of the visible panels' fitted heights.
            MinimumSize = new Size(1, minHeight);
        }
    }
}
