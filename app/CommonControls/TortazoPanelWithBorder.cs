/*
 * Draws a white panel with one-pixel lines along any mix of its four edges, using a pen built from
 * LineColor. The four border flags and the pen are read only in OnPaint. Changing LineColor
 * repaints at once, and resizing invalidates the panel so the lines follow the new edges. By
 * default only the top edge is drawn. The ShouldSerialize methods stop the designer from writing
 * BackColor or LineColor while they still hold their constructor values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace CommonControls
{
    public class TortazoPanelWithBorder : Panel
    {
        Color _myLineColor;
        /// <summary>
        /// Lines are drawn with this pen until LineColor is assigned, which swaps in a pen made
        /// from the new color.
        /// </summary>
        Pen _myPen = new Pen(Color.FromArgb(120, 120, 120));
        bool _borderTop;
        bool _borderLeft;
        bool _borderBottom;
        bool _borderRight;

        public TortazoPanelWithBorder()
        {
            BackColor = Color.White;
            BorderTop = true;
            _myLineColor = Color.DimGray;
        }

        [Category("Borders")]
        [DefaultValue(false)]
        [Browsable(true)]
        public bool BorderBottom { get { return _borderBottom; } set { _borderBottom = value; } }
        [Category("Borders")]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool BorderLeft { get { return _borderLeft; } set { _borderLeft = value; } }
        [Browsable(true)]
        [Category("Borders")]
        [DefaultValue(false)]
        public bool BorderRight { get { return _borderRight; } set { _borderRight = value; } }
        [Browsable(true)]
        [Category("Borders")]
        [DefaultValue(true)]
        public bool BorderTop { get { return _borderTop; } set { _borderTop = value; } }

        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public Color LineColor
        {
            get { return _myLineColor; }
            set
            {
                _myLineColor = value;
                // The pen is rebuilt from the alpha, red, green and blue parts of the new color,
                // and Refresh repaints right away so the change shows without waiting for another
                // paint.
                _myPen = new Pen(Color.FromArgb(_myLineColor.A, _myLineColor.R, _myLineColor.G, _myLineColor.B));
                Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The pen is released here and the field set to null.
            if (_myPen != null)
            {
                _myPen.Dispose();
                _myPen = null;
            }
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderBottom)
            {
                // The last visible pixel row is Height - 1, so for a height of 22 the bottom line
                // is drawn at y = 21.
                e.Graphics.DrawLine(_myPen, 0, this.Height - 1, Width, this.Height - 1);
            }

            if (BorderTop)
            {
                e.Graphics.DrawLine(_myPen, 0, 0, Width, 0);
            }
            if (BorderLeft)
            {
                e.Graphics.DrawLine(_myPen, 0, 0, 0, Height - 1);
            }
            if (BorderRight)
            {
                // The rightmost visible column is Width - 1, so for a width of 361 this line is
                // drawn at x = 360.
                e.Graphics.DrawLine(_myPen, Width - 1, 0, Width - 1, Height - 1);
            }
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The bottom and right lines depend on the current size, so the whole panel is
            // invalidated to redraw them at the new edges.
            this.Invalidate();
        }

        /// <summary>
        /// Under the designer's ShouldSerialize naming pattern, BackColor is written only when it
        /// differs from the White set in the constructor.
        /// </summary>
        public bool ShouldSerializeBackColor()
        {
            return this.BackColor != Color.White;
        }
        public bool ShouldSerializeLineColor()
        {
            return _myLineColor != Color.DimGray;
        }
    }
}
