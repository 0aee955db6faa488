/*
 * Builds two kinds of visual decoration for DevExpress WinForms screens: a "BETA" badge attached
 * to a given element, and a bitmap holding a light-blue rounded rectangle. The rectangle is made
 * by building one GraphicsPath from four corner arcs, then filling it and outlining it in the same
 * colour, so the outline only firms up the filled edge.
 */
using DevExpress.XtraEditors.ButtonPanel;
using System;
using System.Drawing;

using DevExpress.Utils.VisualEffects;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.Drawing.Drawing2D;

namespace CommonControls
{
    public static class AdornersUI
    {
        /// <summary>
        /// The badge is configured but not shown here; the caller gets it back and decides where it
        /// goes. The two offsets become a Point that shifts the badge from the chosen corner, and
        /// the image is kept at its natural size rather than stretched.
        /// </summary>
        public static Badge BetaBadge(Object targetElement, ContentAlignment location, int leftOffset, int topOffset)
        {
            Badge badge = new Badge();
            badge.TargetElement = targetElement;
            badge.Properties.Location = location;
            badge.Properties.Text = "BETA";
            badge.Properties.Offset = new Point(leftOffset, topOffset);
            badge.Properties.StretchImage = DefaultBoolean.False;
            badge.Properties.Image = global::CommonControls.ImageResources.GetBitmapIb();
            badge.Appearance.BackColor = Color.FromArgb(255, 212, 59);
            badge.Appearance.ForeColor = Color.Black;
            return badge;
        }
        public static Image DrawRoundedRectangle(int width, int height, int cornerRadius)
        {
            // The returned bitmap belongs to the caller, who must dispose it; only the Graphics,
            // brush and pen are disposed here.
            Bitmap bmp = new Bitmap(width, height);

            using (Graphics graph = Graphics.FromImage(bmp))
            {
                using (SolidBrush solidBrush = new SolidBrush(Color.LightBlue))
                {
                    using (Pen pen = new Pen(Color.LightBlue, 1))
                    {
                        //fill background
                        DrawRoundedRectangle(graph, solidBrush, 0, 0, width, height, cornerRadius);
                        // The outline is drawn after the fill and in the same colour, so it firms
                        // up the anti-aliasing-free edge of the filled shape without changing its
                        // look.
                        DrawRoundedRectangle(graph, pen, 0, 0, width, height, cornerRadius);
                    }
                }
            }
            return bmp;
        }

        private static void DrawRoundedRectangle(Graphics graph, Brush brush, int x, int y, int width, int height, int cornerRadius)
        {
            GraphicsPath path = RoundedRect(new RectangleF(x, y, width, height), cornerRadius);
            graph.FillPath(brush, path);
        }

        private static void DrawRoundedRectangle(Graphics graph, Pen pen, int x, int y, int width, int height, int cornerRadius)
        {
            GraphicsPath path = RoundedRect(new RectangleF(x, y, width, height), cornerRadius);
            graph.DrawPath(pen, path);
        }
        /// <summary>
        /// Each corner is an arc inside a 2r by 2r box, added clockwise from the top-left starting
        /// at 180 degrees; GraphicsPath joins consecutive arcs with straight edges, and CloseFigure
        /// adds the final left edge. For 100 by 40 with radius 10 the boxes sit at (0,0), (80,0),
        /// (80,20) and (0,20), each 20 by 20. If twice the radius exceeds the width or height, the
        /// boxes overlap.
        /// </summary>
        private static GraphicsPath RoundedRect(RectangleF bounds, float radius)
        {
            GraphicsPath path = new GraphicsPath();

            path.AddArc(bounds.X, bounds.Y, radius * 2, radius * 2, 180, 90);
            path.AddArc(bounds.Right - radius * 2, bounds.Y, radius * 2, radius * 2, 270, 90);
            path.AddArc(bounds.Right - radius * 2, bounds.Bottom - radius * 2, radius * 2, radius * 2, 0, 90);
            path.AddArc(bounds.X, bounds.Bottom - radius * 2, radius * 2, radius * 2, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
