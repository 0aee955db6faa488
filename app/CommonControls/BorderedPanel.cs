/*
 * A panel that paints its own frame. It can draw a one-pixel rectangle border, up to four extra
 * edge lines each with its own pen, and small corner squares filled with a corner colour. That
 * colour is normally the parent's background, so the corners look notched. Every appearance setter
 * updates a field or a pen and calls Refresh, and SizeChanged refreshes too, so each paint
 * reflects the current settings. Painting happens in the Paint handler, with user painting and
 * double buffering turned on in the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CommonControls
{
    public class BorderedPanel : TortazoPanel
    {

        /// <summary>
        /// These flags choose the extra edge lines; _show caches whether any of them is set.
        /// </summary>
        private bool visibleLineDn = false;
        private bool visibleLineLt = false;
        private bool visibleLineRt = false;
        private bool visibleLineUp = false;

        /// <summary>
        /// The pens are created once in the constructor, recoloured by the property setters and
        /// reused on every paint.
        /// </summary>
        private Pen _borderDnPen;
        private Pen _borderLtPen;
        private Pen _borderRtPen;
        private Pen _borderUpPen;

        /// <summary>
        /// This is recomputed by every VisibleLine setter as the OR of the four line flags. It
        /// starts false, matching the four false defaults, and lets the paint skip all line checks
        /// at once.
        /// </summary>
        private bool _show;

        private bool visibleBorder = true;

        private Color _color = Color.Black;
        private Pen _pen;

        /// <summary>
        /// The stored corner colour. The corner pen and brush carry the colour actually painted,
        /// which the paint handler overwrites from the parent when cornersFromParent is true.
        /// </summary>
        private Color _cornersColor;
        private Pen _cornerPen;
        private SolidBrush _cornerBrush;

        private bool visibleCornerUpLeft = true;
        private bool visibleCornerUpRight = true;
        private bool visibleCornerDnRight = true;
        private bool visibleCornerDnLeft = true;

        private bool cornersFromParent = true;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// This is the corner square size in pixels; a value of 0 or less turns the corners off in
        /// the paint handler.
        /// </summary>
        private int _cornerSize = 3;
        public BorderedPanel()
        {
            InitializeComponent();

            // Painting is fully owned by the Paint handler, and double buffering avoids flicker
            // from the many Refresh calls.
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer, true);

            _cornerSize = 3;

            // Border.
            _color = Color.Black;
            _pen = new Pen(_color);

            // Add border.
            _borderUpPen = new Pen(_color);
            _borderDnPen = new Pen(_color);
            _borderLtPen = new Pen(_color);
            _borderRtPen = new Pen(_color);

            // The corners start black, but with cornersFromParent true the paint handler replaces
            // this with the parent's BackColor.
            _cornersColor = _color;
            _cornerPen = new Pen(_cornersColor);
            _cornerBrush = new SolidBrush(_cornersColor);

            this.SizeChanged += new EventHandler(BorderedPanel_SizeChanged);
            this.Paint += new PaintEventHandler(BorderedPanel_Paint);
        }

        /// <summary>
        /// The Color of Add Border Down Line.
        /// </summary>
        public Color AddLineColorDn
        {
            get { return _borderDnPen.Color; }
            set
            {
                _borderDnPen.Color = value;
                Refresh();
            }
        }
        /// <summary>
        /// The Color of Add Border Left Line.
        /// </summary>
        public Color AddLineColorLeft
        {
            get { return _borderLtPen.Color; }
            set
            {
                _borderLtPen.Color = value;
                Refresh();
            }
        }
        /// <summary>
        /// The Color of Add Border Right Line.
        /// </summary>
        public Color AddLineColorRight
        {
            get { return _borderRtPen.Color; }
            set
            {
                _borderRtPen.Color = value;
                Refresh();
            }
        }
        /// <summary>
        /// The Color of Add Border Up Line.
        /// </summary>
        public Color AddLineColorUp
        {
            get { return _borderUpPen.Color; }
            set
            {
                _borderUpPen.Color = value;
                Refresh();
            }
        }
        /// <summary>
        /// The Border Color of the ControlItem.
        /// </summary>
        public Color Border
        {
            get { return _color; }
            set
            {
                _color = value;
                _pen.Color = _color;
                Refresh();
            }
        }
        /// <summary>
        /// Whether the Border of the ControlItem is visible.
        /// </summary>
        public bool BorderVisible
        {
            get { return visibleBorder; }
            set
            {
                visibleBorder = value;
                Refresh();
            }
        }
        /// <summary>
        /// The background color of the corners.
        /// </summary>
        public Color Corners
        {
            get { return _cornersColor; }
            set
            {
                _cornersColor = value;
                _cornerPen.Color = _cornersColor;
                _cornerBrush.Color = _cornersColor;
                Refresh();
            }
        }

        /// <summary>
        /// The setter copies the parent's colour once through Corners. Because the paint handler
        /// repeats that copy on each paint, a Corners value set by hand lasts only while this is
        /// false.
        /// </summary>
        public bool CornersFromParent
        {
            get { return cornersFromParent; }
            set
            {
                cornersFromParent = value;
                if (cornersFromParent && Parent != null) Corners = Parent.BackColor;
            }
        }

        /// <summary>
        /// The size of the corners.
        /// </summary>
        public int CornerSize
        {
            get { return _cornerSize; }
            set
            {
                _cornerSize = value;
                Refresh();
            }
        }
        public bool VisibleCornerDnLeft
        {
            get { return visibleCornerDnLeft; }
            set
            {
                visibleCornerDnLeft = value;
                Refresh();
            }
        }
        public bool VisibleCornerDnRight
        {
            get { return visibleCornerDnRight; }
            set
            {
                visibleCornerDnRight = value;
                Refresh();
            }
        }
        public bool VisibleCornerUpLeft
        {
            get { return visibleCornerUpLeft; }
            set
            {
                visibleCornerUpLeft = value;
                Refresh();
            }
        }
        public bool VisibleCornerUpRight
        {
            get { return visibleCornerUpRight; }
            set
            {
                visibleCornerUpRight = value;
                Refresh();
            }
        }
        /// <summary>
        /// Each of the four line setters recomputes _show from all four flags, not just the one
        /// being set.
        /// </summary>
        public bool VisibleLineDn
        {
            get { return visibleLineDn; }
            set
            {
                visibleLineDn = value;
                _show = visibleLineUp || visibleLineDn || visibleLineLt || visibleLineRt;
                Refresh();
            }
        }
        public bool VisibleLineLt
        {
            get { return visibleLineLt; }
            set
            {
                visibleLineLt = value;
                _show = visibleLineUp || visibleLineDn || visibleLineLt || visibleLineRt;
                Refresh();
            }
        }
        public bool VisibleLineRt
        {
            get { return visibleLineRt; }
            set
            {
                visibleLineRt = value;
                _show = visibleLineUp || visibleLineDn || visibleLineLt || visibleLineRt;
                Refresh();
            }
        }
        public bool VisibleLineUp
        {
            get { return visibleLineUp; }
            set
            {
                visibleLineUp = value;
                _show = visibleLineUp || visibleLineDn || visibleLineLt || visibleLineRt;
                Refresh();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Name = "BorderedPanel";
            this.Size = new System.Drawing.Size(80, 80);
        }

        #region Paint
        /// <summary>
        /// wm and hm are the last pixel coordinates, because DrawRectangle with width w covers w +
        /// 1 pixels; an 80 by 80 panel gives wm = hm = 79.
        /// </summary>
        private void BorderedPanel_Paint(object sender, PaintEventArgs ePaint)
        {
            int arc = _cornerSize;
            int wm = Width - 1;
            int hm = Height - 1;

            if (visibleBorder)
            {           // Border
                // With the border on, the extra lines are inset by one pixel so they sit just
                // inside the rectangle: row 1, row hm - 1, column 1 and column wm - 1. Without the
                // border they take the outermost pixels.
                if (_show)
                {       // Lines
                    if (visibleLineUp) ePaint.Graphics.DrawLine(_borderUpPen, 0, 1, wm, 1);
                    if (visibleLineDn) ePaint.Graphics.DrawLine(_borderDnPen, 0, hm - 1, wm, hm - 1);
                    if (visibleLineLt) ePaint.Graphics.DrawLine(_borderLtPen, 1, 0, 1, hm);
                    if (visibleLineRt) ePaint.Graphics.DrawLine(_borderRtPen, wm - 1, 0, wm - 1, hm);
                }
                ePaint.Graphics.DrawRectangle(_pen, 0, 0, wm, hm);
            }
            else
            {
                if (_show)
                { // Lines
                    if (visibleLineUp) ePaint.Graphics.DrawLine(_borderUpPen, 0, 0, wm, 0);
                    if (visibleLineDn) ePaint.Graphics.DrawLine(_borderDnPen, 0, hm, wm, hm);
                    if (visibleLineLt) ePaint.Graphics.DrawLine(_borderLtPen, 0, 0, 0, hm);
                    if (visibleLineRt) ePaint.Graphics.DrawLine(_borderRtPen, wm, 0, wm, hm);
                }
            }
            // For each visible corner, the border pen outlines a square of _cornerSize, and then a
            // square one pixel smaller is outlined and filled in the corner colour. With a size of
            // 3, the border outline covers pixels 0 to 3, and the corner colour covers pixels 0 to
            // 2. This leaves border pixels only along row and column 3, which gives the notched
            // look.
            if (arc > 0)
            {
                if (cornersFromParent && Parent != null)
                {
                    // Only the pen and brush are recoloured here, so the Corners property keeps
                    // its own stored value.
                    _cornerPen.Color = Parent.BackColor;
                    _cornerBrush.Color = Parent.BackColor;
                }
                arc = arc - 1;
                if (visibleCornerUpLeft)
                { // Up-Left
                    ePaint.Graphics.DrawRectangle(_pen, 0, 0, _cornerSize, _cornerSize);
                    ePaint.Graphics.DrawRectangle(_cornerPen, 0, 0, arc, arc);
                    ePaint.Graphics.FillRectangle(_cornerBrush, 0, 0, arc, arc);
                }
                if (visibleCornerUpRight)
                { // Up-Right
                    ePaint.Graphics.DrawRectangle(_pen, wm - _cornerSize, 0, _cornerSize, _cornerSize);
                    ePaint.Graphics.DrawRectangle(_cornerPen, wm - arc, 0, arc, arc);
                    ePaint.Graphics.FillRectangle(_cornerBrush, wm - arc, 0, arc, arc);
                }
                if (visibleCornerDnRight)
                { // Down-Right
                    ePaint.Graphics.DrawRectangle(_pen, wm - _cornerSize, hm - _cornerSize, _cornerSize, _cornerSize);
                    ePaint.Graphics.DrawRectangle(_cornerPen, wm - arc, hm - arc, arc, arc);
                    ePaint.Graphics.FillRectangle(_cornerBrush, wm - arc, hm - arc, arc, arc);
                }
                if (visibleCornerDnLeft)
                { // Down-Left
                    ePaint.Graphics.DrawRectangle(_pen, 0, hm - _cornerSize, _cornerSize, _cornerSize);
                    ePaint.Graphics.DrawRectangle(_cornerPen, 0, hm - arc, arc, arc);
                    ePaint.Graphics.FillRectangle(_cornerBrush, 0, hm - arc, arc, arc);
                }
            }
        }

        /// <summary>
        /// A resize moves the right and bottom edges, so the whole panel is repainted for the lines
        /// and corners to follow them.
        /// </summary>
        private void BorderedPanel_SizeChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        #endregion
    }
}
