/*
 * Draws a panel with an optional header strip, a collapse/expand icon and per-side gradient
 * borders, with the look chosen by PanelType and painted only while UseVisualStyleColor is on.
 * OnPaint splits the client area into header and content rectangles by HeaderLocation, then hands
 * them to one background painter and one header painter for the panel type. The header painters
 * store the measured header text size in headerTextSize, and OnMouseMove uses it to size the hover
 * zone that OnMouseClick relies on to toggle collapse. Collapsing hides child controls and shrinks
 * Height to headerHeight + 1, while OnSizeChanged keeps expandedHeight in step so expanding can
 * restore it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CommonControls
{
    /// <summary>
    /// Derives from TortazoPanel and paints itself; the base OnPaint runs first and everything here
    /// is drawn over it.
    /// </summary>
    public class FinePanel : TortazoPanel
    {
        /// <summary>
        /// Outline pens for the dark variants: darkGrayPen draws the outer edge of the dark header
        /// and background, lightGrayPen the inner edge of the dark header, and whitePen the inner
        /// edge of the dark background.
        /// </summary>
        readonly Pen whitePen = new Pen(Color.FromArgb(255, 255, 255));
        readonly Pen lightGrayPen = new Pen(Color.FromArgb(211, 211, 211));
        readonly Pen darkGrayPen = new Pen(Color.FromArgb(169, 169, 169));
        /// <summary>
        /// Thickness of the header strip in pixels: its height when the header is on top, its width
        /// when on the left; a collapsed panel is this plus one pixel tall.
        /// </summary>
        int headerHeight = 22;
        string headerText = string.Empty;
        bool borderVisible = true;
        bool buttonVisible = true;
        bool headerVisible = true;
        /// <summary>
        /// Collapse state, read by OnSizeChanged to decide whether a resize is recorded as
        /// expandedHeight or clamped to the header.
        /// </summary>
        bool expanded = true;
        /// <summary>
        /// When false, PaintBackground and PaintHeader draw nothing, leaving only the base painting
        /// and the toggle icon.
        /// </summary>
        bool useVisualStyleColor = true;
        bool borderVisibleBottom;
        bool borderVisibleLeft;
        bool borderVisibleRight;
        bool borderVisibleTop;
        /// <summary>
        /// Gradient blend built once in the constructor and reused on every PaintDarkHeader call.
        /// </summary>
        readonly Blend headerBlend;
        /// <summary>
        /// Pixels by which the light border strips and the bordered outline are moved inward from
        /// the content edges.
        /// </summary>
        int borderMargin;
        readonly Pen borderPen;
        readonly SolidBrush contentBrush;
        readonly SolidBrush headerBackBrush;
        readonly SolidBrush headerForeBrush;
        /// <summary>
        /// Set to Top in the constructor; OnPaint throws for any value other than Top or Left.
        /// </summary>
        EFinePanelHeaderLocation headerLocation;
        readonly StringFormat horizontalFormat;
        readonly StringFormat verticalFormat;
        /// <summary>
        /// Size of the header text from the last header paint. It stays zero until a header painter
        /// runs, so the top hover zone then shrinks to the first 20 pixels.
        /// </summary>
        SizeF headerTextSize;
        /// <summary>
        /// Set by OnMouseMove while the pointer is in the toggle zone; it picks the hover icon in
        /// OnPaint and gates OnMouseClick.
        /// </summary>
        bool mouseOverButton;
        EFinePanelType panelType;
        /// <summary>
        /// Height restored by PanelRozwin; OnSizeChanged overwrites it on every resize made while
        /// expanded.
        /// </summary>
        int expandedHeight;

        #region properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color BackColor
        {
            get { return base.BackColor; }
            // The assigned value is discarded and White is stored, so the property always reads
            // back White; it is hidden from the designer, so no other colour is persisted.
            set
            {
                base.BackColor = Color.White;
            }
        }

        [DefaultValue(typeof(Color), "169; 169; 169")]
        public Color BorderColor
        {
            get
            { return borderPen.Color; }
            // Refresh repaints at once, unlike the setters that only call Invalidate and wait for
            // the next paint cycle.
            set
            {
                borderPen.Color = value;
                Refresh();
            }
        }

        [DefaultValue(0)]
        public int BorderMargin
        {
            get
            {
                return borderMargin;
            }
            // Takes effect on the next paint, since the light border painters read it for every
            // strip.
            set
            {
                borderMargin = value;
                Invalidate();
            }
        }

        [DefaultValue(true)]
        public bool BorderVisible
        {
            get
            {
                return borderVisible;
            }
            set
            {
                borderVisible = value;
                Refresh();
            }
        }

        /// <summary>
        /// The four side flags are read only by the light border painters; dark, generic and
        /// command headers ignore them.
        /// </summary>
        [DefaultValue(false)]
        public bool BorderVisibleBottom
        {
            get { return borderVisibleBottom; }
            set
            {
                borderVisibleBottom = value;
                Invalidate();
            }
        }

        [DefaultValue(false)]
        public bool BorderVisibleLeft
        {
            get
            {
                return borderVisibleLeft;
            }
            set
            {
                borderVisibleLeft = value;
                Invalidate();
            }
        }

        [DefaultValue(true)]
        public bool BorderVisibleRight
        {
            get
            {
                return borderVisibleRight;
            }
            set
            {
                borderVisibleRight = value;
                Invalidate();
            }
        }

        [DefaultValue(false)]
        public bool BorderVisibleTop
        {
            get
            {
                return borderVisibleTop;
            }
            set
            {
                borderVisibleTop = value;
                Invalidate();
            }
        }

        [DefaultValue(true)]
        public bool ButtonVisible
        {
            get { return buttonVisible; }
            set
            {
                buttonVisible = value;
                Refresh();
            }
        }

        /// <summary>
        /// Area given to docked and anchored children: a 2-pixel inset from the edges, minus the
        /// header strip when it is shown. With the default 80×80 size and headerHeight 22, Top
        /// gives (2, 24, 76, 53), Left gives (24, 2, 54, 75), and no header gives (2, 2, 76, 76).
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                // Command panels keep the base layout rectangle and ignore the header completely.
                if (PanelType == EFinePanelType.CommandsPanel)
                {
                    return base.DisplayRectangle;
                }
                else
                {
                    if (headerVisible != true)
                    {
                        return CreateRectangle(2, 2, Width - 4, Height - 4);
                    }
                    else
                    {
                        switch (headerLocation)
                        {
                            case EFinePanelHeaderLocation.Top:
                                return CreateRectangle(2, headerHeight + 2, Width - 4, Height - headerHeight - 5);
                            case EFinePanelHeaderLocation.Left:
                                return CreateRectangle(headerHeight + 2, 2, Width - headerHeight - 4, Height - 5);
                            // Any location other than Top and Left is laid out the same way as
                            // Top.
                            default:
                                return CreateRectangle(2, headerHeight + 2, Width - 4, Height - headerHeight - 5);
                        }
                    }
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(typeof(Color), "122; 161; 230")]
        public Color HeaderBackColor
        {
            get
            {
                return headerBackBrush.Color;
            }
            // The PanelType setter also assigns this property, so changing the type repaints
            // through this Refresh.
            set
            {
                headerBackBrush.Color = value;
                Refresh();
            }
        }

        /// <summary>
        /// Read-only view of the brush the header painters use for text; its colour is set only in
        /// the constructor and the PanelType setter.
        /// </summary>
        [Browsable(false)]
        [Obsolete]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color HeaderForeColor
        {
            get { return headerForeBrush.Color; }
        }

        [DefaultValue(22)]
        public int HeaderHeight
        {
            get { return headerHeight; }
            // While collapsed, the panel is not resized here; only OnSizeChanged and PanelZwin
            // apply headerHeight + 1, so the new height shows at the next size change or toggle.
            set
            {
                headerHeight = value;
                Refresh();
            }
        }

        [DefaultValue(EFinePanelHeaderLocation.Top)]
        public EFinePanelHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            // Neither repaints nor relays out; the new location appears on the next paint.
            set { headerLocation = value; }
        }

        [DefaultValue(null)]
        public string HeaderText
        {
            get
            {
                return headerText;
            }
            // Measured and drawn on every header paint, and the measured width sets the width of
            // the top hover zone.
            set
            {
                headerText = value;
                Refresh();
            }
        }

        [DefaultValue(StringAlignment.Near)]
        public StringAlignment HeaderTextAlign
        {
            get
            {
                return horizontalFormat.Alignment;
            }
            // Both formats get the same alignment so top and side headers line up the same way;
            // the getter reads only the horizontal one.
            set
            {
                horizontalFormat.Alignment = value;
                verticalFormat.Alignment = value;
                Refresh();
            }
        }

        [DefaultValue(true)]
        public bool HeaderVisible
        {
            get { return headerVisible; }
            set
            {
                headerVisible = value;
                Refresh();
            }
        }

        [Browsable(false)]
        [DefaultValue(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PanelRozwiniety
        {
            get
            {
                return expanded;
            }
            // Acts only on a real change, so assigning the current state neither resizes nor
            // raises RollStateChanged.
            set
            {
                if (value && (expanded != true))
                {
                    PanelRozwin();
                }
                else if ((value != true) && expanded)
                {
                    PanelZwin();
                }
            }
        }

        [DefaultValue(EFinePanelType.Generic)]
        public EFinePanelType PanelType
        {
            get { return panelType; }
            // Resets the colours for the chosen type. LightPanel keeps contentBrush at its
            // previous colour, and every branch ends by assigning HeaderBackColor, which repaints.
            set
            {
                panelType = value;
                switch (panelType)
                {
                    case EFinePanelType.DarkPanel:
                        contentBrush.Color = Color.Gray;
                        headerForeBrush.Color = Color.Gray;
                        HeaderBackColor = Color.WhiteSmoke;
                        break;
                    case EFinePanelType.CommandsPanel:
                        contentBrush.Color = Color.Gray;
                        headerForeBrush.Color = Color.Gray;
                        HeaderBackColor = Color.White;
                        break;
                    case EFinePanelType.LightPanel:
                        headerForeBrush.Color = Color.Gray;
                        HeaderBackColor = Color.White;
                        break;
                    // Generic and any type not listed above, including the bordered and title
                    // light types, get this colour set.
                    default:
                        contentBrush.Color = Color.Gray;
                        headerForeBrush.Color = Color.Gray;
                        HeaderBackColor = Color.White;
                        break;
                }
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        public bool UseVisualStyleColor
        {
            get { return useVisualStyleColor; }
            // Does not repaint; the change shows on the next paint.
            set
            {
                useVisualStyleColor = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int WysokoscRozwinieta
        {
            get { return expandedHeight; }
            // Writing it only stores the value: it takes effect at the next PanelRozwin, and any
            // resize while expanded replaces it.
            set { expandedHeight = value; }
        }

        /// <summary>
        /// Raised after every collapse or expand, whether it comes from a click, the
        /// PanelRozwiniety setter or a direct call.
        /// </summary>
        public event EventHandler RollStateChanged;

        #endregion

        public FinePanel()
            : base()
        {
            Name = "entityPanel";
            // Turn on the UserPaint style. This means that the control will paint itself, 
            // rather than allowing Windows to paint the control's client area.
            // Next turn on the AllPaintingInWmPaint style. This Control style instructs 
            // Windows that the control doesn't need the background erased before the Paint event occurs.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            // Horizontal header text is centred across the strip's height; its alignment along the
            // strip comes from HeaderTextAlign.
            horizontalFormat = new StringFormat()
            {
                LineAlignment = StringAlignment.Center
            };

            // Draws text top to bottom for a header on the left.
            verticalFormat = new StringFormat(StringFormat.GenericDefault)
            {
                FormatFlags = StringFormatFlags.DirectionVertical
            };
            borderPen = new Pen(Color.FromArgb(127, 157, 185));
            headerForeBrush = new SolidBrush(Color.Gray);
            headerBackBrush = new SolidBrush(Color.FromArgb(122, 161, 230));
            contentBrush = new SolidBrush(Color.Transparent);
            // Assigning Size runs OnSizeChanged while expanded, which already records 80 as
            // expandedHeight; the next line stores the same value directly.
            Size = new Size(80, 80);
            expandedHeight = 80;
            headerLocation = EFinePanelHeaderLocation.Top;
            Blend myBlend = new Blend();
            // Factors give the share of the end colour at each relative position: the gradient
            // starts at the start colour, reaches the full end colour at 30% and falls back to 20%
            // end colour at the far edge.
            myBlend.Factors = new float[5] { 0f, 0.5f, 1f, 0.4f, 0.2f };
            myBlend.Positions = new float[5] { 0f, 0.2f, 0.3f, 0.8f, 1f };
            headerBlend = myBlend;
            // Only the right side border is on by default, which matches the DefaultValue
            // attributes of the four side properties.
            BorderVisibleBottom = false;
            BorderVisibleTop = false;
            BorderVisibleLeft = false;
            BorderVisibleRight = true;
            // Runs the overridden setter, which stores White whatever value is passed.
            BackColor = Color.White;
        }

        /// <summary>
        /// Releases every pen, brush and string format this class created, then lets the base class
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            borderPen.Dispose();
            headerForeBrush.Dispose();
            headerBackBrush.Dispose();
            contentBrush.Dispose();
            horizontalFormat.Dispose();
            verticalFormat.Dispose();
            darkGrayPen.Dispose();
            lightGrayPen.Dispose();
            whitePen.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Raises RollStateChanged with this panel as sender when there are subscribers; PanelZwin
        /// uses it, and PanelRozwin raises the event inline in the same way.
        /// </summary>
        private void OnRollStateChanged(EventArgs earg)
        {
            if (RollStateChanged != null)
            {
                RollStateChanged(this, earg);
            }
        }

        /// <summary>
        /// Toggles collapse only when OnMouseMove last saw the pointer in the hover zone; clicks
        /// elsewhere only pass to the base handler.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (buttonVisible && mouseOverButton)
            {
                if (expanded)
                {
                    PanelZwin();
                }
                else
                {
                    PanelRozwin();
                }
            }

            base.OnMouseClick(e);
        }

        /// <summary>
        /// Clears the hover state so the icon returns to its normal bitmap and the cursor resets
        /// when the pointer leaves.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (buttonVisible == true)
            {
                // Reset the mouse over flag.
                mouseOverButton = false;

                Cursor = Cursors.Default;
                Invalidate();
            }
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// The hover zone lies within the first headerHeight pixels from the top. For a Top header
        /// it runs from x 1 to 20 plus the measured text width, so text 60 wide gives x 1 to 80;
        /// for a Left header it runs from x 1 to 20. The cursor and repaint change only when the
        /// flag flips, so moving inside the zone causes no extra repaints.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (buttonVisible == true)
            {

                // Determine whether the mouse is within the area of the image
                if (e.Y < headerHeight)
                {
                    int from = 0;
                    int to = 0;
                    // Other locations leave from and to at 0, so no x passes the test and the
                    // pointer never counts as over the button.
                    switch (headerLocation)
                    {
                        case EFinePanelHeaderLocation.Top:
                            from = 0 + 0;
                            to = (20 + (int)headerTextSize.Width);
                            break;
                        case EFinePanelHeaderLocation.Left:
                            from = 0;
                            to = (20);
                            break;
                    }

                    if ((e.X > from) && (e.X <= to))
                    {
                        if (mouseOverButton == false)
                        {
                            mouseOverButton = true;
                            Cursor = Cursors.Hand;
                            Invalidate();
                        }
                    }
                    else
                    {
                        if (mouseOverButton == true)
                        {
                            Cursor = Cursors.Default;
                            mouseOverButton = false;
                            Invalidate();
                        }

                    }
                }
                else
                {
                    if (mouseOverButton == true)
                    {
                        Cursor = Cursors.Default;
                        mouseOverButton = false;
                        Invalidate();
                    }
                }
            }

            base.OnMouseMove(e);
        }

        /// <summary>
        /// Runs the base paint first, then the content and header painters, and draws the toggle
        /// icon last so neither painter covers it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle head;
            Rectangle cont;

            // Both rectangles are one pixel short of Width and Height so outlines on their right
            // and bottom edges stay in the client area. For an 80×80 Top panel with headerHeight
            // 22, head is (0, 0, 79, 22) and cont is (0, 22, 79, 57).
            switch (headerLocation)
            {
                case EFinePanelHeaderLocation.Top:
                    head = new Rectangle(0, 0, Width - 1, headerHeight);
                    cont = new Rectangle(0, headerHeight, Width - 1, Height - 1 - headerHeight);
                    break;
                case EFinePanelHeaderLocation.Left:
                    head = new Rectangle(0, 0, headerHeight, Height - 1);
                    cont = new Rectangle(headerHeight, 0, Width - 1 - headerHeight, Height - 1);
                    break;

                default:
                    throw new ApplicationException("FinePanel.HeaderLocation not set.");
            }

            // Content is painted before the header, so along the shared row at headerHeight the
            // header's drawing lands on top.
            if (headerVisible == true)
            {
                PaintBackground(e, cont);
                PaintHeader(e, head);
            }
            else
            {
                // Without a header, the whole client area less one pixel each way is treated as
                // content.
                Rectangle cont2 = new Rectangle(0, 0, Width - 1, Height - 1);
                PaintBackground(e, cont2);
            }

            if (buttonVisible == true)
            {
                int x;
                int y;
                // For a zero-valued location, a 20-pixel icon is centred across the header's
                // height 2 pixels from the left; otherwise it is centred across the header's width
                // 2 pixels from the top. With headerHeight 22 both give (2, 2); with 30, a top
                // header gives (2, 6).
                if ((int)headerLocation == 0)
                {
                    x = 2;
                    y = (headerHeight - 20) / 2 + 1;
                }
                else
                {
                    x = (headerHeight - 20) / 2 + 1;
                    y = 2;
                }

                Bitmap bmp = null;
                // The icon depends on collapse state, panel type and hover. Generic and
                // CommandsPanel get no icon, but their hover zone and click toggle still work.
                if (expanded)
                {
                    switch (panelType)
                    {
                        case EFinePanelType.DarkPanel:
                            if (mouseOverButton == true)
                                bmp = BitmapResources.GetBitmapF();
                            else
                                bmp = BitmapResources.GetBitmapE();
                            break;
                        case EFinePanelType.LightPanel:
                        case EFinePanelType.LightBorderedPanel:
                        case EFinePanelType.LightTitlePanel:
                            if (mouseOverButton == true)
                                bmp = BitmapResources.GetBitmapO();
                            else
                                bmp = BitmapResources.GetBitmapN();
                            break;
                    }
                }
                else
                {
                    switch (panelType)
                    {
                        case EFinePanelType.DarkPanel:
                            if (mouseOverButton == true)
                                bmp = BitmapResources.GetBitmapD();
                            else
                                bmp = BitmapResources.GetBitmapC();
                            break;
                        case EFinePanelType.LightPanel:
                        case EFinePanelType.LightBorderedPanel:
                        case EFinePanelType.LightTitlePanel:
                            if (mouseOverButton == true)
                                bmp = BitmapResources.GetBitmapM();
                            else
                                bmp = BitmapResources.GetBitmapL();
                            break;
                    }
                }

                if (bmp != null)
                {
                    // Drawn at the bitmap's own size, not scaled to the header.
                    e.Graphics.DrawImage(bmp, x, y, bmp.Width, bmp.Height);
                }
            }
        }

        /// <summary>
        /// Ustawia wysokosc w zaleznosci od stanu panelu.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            // While collapsed, any resize, including one from layout or the designer, is forced
            // back to headerHeight + 1 (23 by default). While expanded, the current height is
            // remembered so PanelRozwin can restore it.
            if (expanded != true)
            {
                Height = headerHeight + 1;
            }
            else
            {
                expandedHeight = Height;
            }
            Invalidate();

            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Follows the designer's ShouldSerialize naming pattern: the property is written out only
        /// when it differs from its default of true.
        /// </summary>
        public bool ShouldSerializeUseVisualStyleColor()
        {
            return !useVisualStyleColor;
        }

        /// <summary>
        /// Rozwija panel.
        /// </summary>
        public void PanelRozwin()
        {
            // The flag is set before Height changes so OnSizeChanged records the restored height
            // instead of clamping it back to the header.
            expanded = true;
            Height = expandedHeight;
            // Shows every direct child, including any that were hidden before the panel collapsed.
            for (int i = 0; i < Controls.Count; i++)
            {
                Controls[i].Visible = true;
            }

            // Refresh repaints immediately, so the expanded icon and children are drawn before
            // subscribers run.
            this.Refresh();
            if (RollStateChanged != null)
            {
                RollStateChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Zwija panel.
        /// </summary>
        public void PanelZwin()
        {
            // Cleared before Height changes so OnSizeChanged clamps to the header instead of
            // storing the collapsed height as expandedHeight.
            expanded = false;
            for (int i = 0; i < Controls.Count; i++)
            {
                Controls[i].Visible = false;
            }

            // With headerHeight 22 the collapsed panel is 23 pixels tall: the header rows plus the
            // row its bottom outline falls on.
            Height = headerHeight + 1;
            this.Refresh();

            OnRollStateChanged(new EventArgs());
        }

        /// <summary>
        /// Walks up from this panel through its parents and returns the first BackColor that is not
        /// Transparent; the light borders fade into this colour at their ends.
        /// </summary>
        private Color GetParentBackColor()
        {
            Control control = this;
            while (control.BackColor == Color.Transparent)
            {
                control = control.Parent;
            }
            return control.BackColor;
        }

        /// <summary>
        /// Skips rectangles one pixel or less on a side. A collapsed Top panel, for example, has
        /// content height 23 - 1 - 22 = 0 and paints no background.
        /// </summary>
        private void PaintBackground(PaintEventArgs e, System.Drawing.Rectangle cont)
        {
            if (!cont.IsEmpty == true
                && cont.Width > 1
                && cont.Height > 1)
            {
                if (useVisualStyleColor == true)
                {
                    // Dark panels get a filled background, the light and command types get only
                    // border strips, and Generic paints nothing here.
                    switch (panelType)
                    {
                        case EFinePanelType.CommandsPanel:
                            PaintLightBorders(cont, e);
                            break;
                        case EFinePanelType.LightPanel:
                        case EFinePanelType.LightTitlePanel:
                            PaintLightBorders(cont, e);
                            break;
                        case EFinePanelType.LightBorderedPanel:
                            PaintLightBorderedBorders(cont, e);
                            break;
                        case EFinePanelType.DarkPanel:
                            PaintDarkBackground(cont, e);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a rectangle and falls back to Rectangle.Empty if construction throws; callers
        /// pass computed sizes that can be zero or negative on small panels.
        /// </summary>
        private static System.Drawing.Rectangle CreateRectangle(int x, int y, int width, int height)
        {
            try
            {
                return new System.Drawing.Rectangle(x, y, width, height);
            }
            catch
            {
                return System.Drawing.Rectangle.Empty;
            }
        }

        /// <summary>
        /// Draws each enabled side as four 1-pixel strips that step from the darkest colour inside
        /// to the lightest at the edge. With max 3, rect.Right 79 and no margin, the right strips
        /// sit at x 76, 77, 78 and 79 in colours 1 to 4; the left strips mirror this from rect.Left
        /// + 3 down to rect.Left.
        /// </summary>
        private void PaintLightBorders(System.Drawing.Rectangle rect, PaintEventArgs e)
        {
            Color color1 = Color.FromArgb(217, 227, 240);
            Color color2 = Color.FromArgb(225, 233, 243);
            Color color3 = Color.FromArgb(234, 240, 247);
            Color color4 = Color.FromArgb(241, 245, 250);
            Blend myBlend = new Blend();
            // Factors of 0 at both ends and 1 in the middle make each strip fade from the parent's
            // back colour at its ends to its full colour at the centre.
            myBlend.Factors = new float[5] { 0f, 0.9f, 1f, 0.9f, 0f };
            myBlend.Positions = new float[5] { 0f, 0.3f, 0.5f, 0.7f, 1f };

            Color[] colors = new Color[4] { color1, color2, color3, color4 };
            int max = colors.Length - 1;

            for (int i = 0; i < colors.Length; i++)
            {
                Rectangle rightLine = CreateRectangle(rect.Right - max + i - borderMargin, rect.Top, 1, rect.Height);
                Rectangle leftLine = CreateRectangle(rect.Left + max - i + borderMargin, rect.Top, 1, rect.Height);

                // Vertical strips use a 90-degree gradient so the fade runs along their length;
                // the top and bottom strips below use 0 degrees for the same reason.
                using (LinearGradientBrush brush = new LinearGradientBrush(rightLine, GetParentBackColor(), colors[i], 90,
                        false))
                {
                    brush.Blend = myBlend;

                    if (borderVisibleRight == true)
                    {
                        e.Graphics.FillRectangle(brush, rightLine);
                    }
                    if (borderVisibleLeft == true)
                    {
                        e.Graphics.FillRectangle(brush, leftLine);
                    }
                }

                // Top strips step down from rect.Top + 3 and bottom strips step up from
                // rect.Bottom - 3, again with the darkest colour innermost.
                Rectangle topLine = CreateRectangle(rect.Left, rect.Top + max - i + borderMargin, rect.Width, 1);
                Rectangle bottomLine = CreateRectangle(rect.Left, rect.Bottom - max + i - borderMargin, rect.Width, 1);

                using (LinearGradientBrush brush = new LinearGradientBrush(topLine, GetParentBackColor(), colors[i], 0,
                        false))
                {
                    brush.Blend = myBlend;

                    if (borderVisibleTop == true)
                    {
                        e.Graphics.FillRectangle(brush, topLine);
                    }
                    if (borderVisibleBottom == true)
                    {
                        e.Graphics.FillRectangle(brush, bottomLine);
                    }
                }
            }

        }

        /// <summary>
        /// Paints the same strips as PaintLightBorders, then a solid outline in the darkest strip
        /// colour along the strips' inner edge.
        /// </summary>
        private void PaintLightBorderedBorders(System.Drawing.Rectangle rect, PaintEventArgs e)
        {
            Color color1 = Color.FromArgb(217, 227, 240);
            Color color2 = Color.FromArgb(225, 233, 243);
            Color color3 = Color.FromArgb(234, 240, 247);
            Color color4 = Color.FromArgb(241, 245, 250);
            Blend myBlend = new Blend();
            myBlend.Factors = new float[5] { 0f, 0.9f, 1f, 0.9f, 0f };
            myBlend.Positions = new float[5] { 0f, 0.3f, 0.5f, 0.7f, 1f };

            Color[] colors = new Color[4] { color1, color2, color3, color4 };
            int max = colors.Length - 1;

            for (int i = 0; i < colors.Length; i++)
            {
                Rectangle rightLine = CreateRectangle(rect.Right - max + i - borderMargin, rect.Top, 1, rect.Height);
                Rectangle leftLine = CreateRectangle(rect.Left + max - i + borderMargin, rect.Top, 1, rect.Height);

                using (LinearGradientBrush brush = new LinearGradientBrush(rightLine, GetParentBackColor(), colors[i], 90,
                        false))
                {
                    brush.Blend = myBlend;

                    if (borderVisibleRight == true)
                    {
                        e.Graphics.FillRectangle(brush, rightLine);
                    }
                    if (borderVisibleLeft == true)
                    {
                        e.Graphics.FillRectangle(brush, leftLine);
                    }
                }

                Rectangle topLine = CreateRectangle(rect.Left, rect.Top + max - i + borderMargin, rect.Width, 1);
                Rectangle bottomLine = CreateRectangle(rect.Left, rect.Bottom - max + i - borderMargin, rect.Width, 1);

                using (LinearGradientBrush brush = new LinearGradientBrush(topLine, GetParentBackColor(), colors[i], 0,
                        false))
                {
                    brush.Blend = myBlend;

                    if (borderVisibleTop == true)
                    {
                        e.Graphics.FillRectangle(brush, topLine);
                    }
                    if (borderVisibleBottom == true)
                    {
                        e.Graphics.FillRectangle(brush, bottomLine);
                    }
                }
            }

            using (Pen pen = new Pen(colors[0]))
            {
                // Each visible side moves its outline 3 pixels inward to the strip's inner edge.
                // With rect (0, 22, 79, 57), no margin and only the right side on, the left line
                // is at x 0, the right line at x 76, and the bottom line at y 79 from x 1 to 75.
                int left = borderVisibleLeft ? max : 0;
                int right = borderVisibleRight ? max : 0;
                int bottom = borderVisibleBottom ? max : 0;
                e.Graphics.DrawLine(pen,
                    rect.Left + left + borderMargin, rect.Top, rect.Left + left + borderMargin, rect.Bottom - bottom - borderMargin - 1);
                e.Graphics.DrawLine(pen,
                    rect.Right - right - borderMargin, rect.Top, rect.Right - right - borderMargin, rect.Bottom - bottom - borderMargin - 1);
                e.Graphics.DrawLine(pen,
                    rect.Left + left + borderMargin + 1, rect.Bottom - bottom - borderMargin, rect.Right - right - borderMargin - 1, rect.Bottom - bottom - borderMargin);
                // Without a header nothing else closes off the top, so a top line is drawn as
                // well.
                if (!headerVisible)
                {
                    e.Graphics.DrawLine(pen,
                        rect.Left + left + borderMargin + 1, rect.Top + bottom + borderMargin, rect.Right - right - borderMargin - 1, rect.Top + bottom + borderMargin);
                }
            }
        }

        /// <summary>
        /// Skips header rectangles one pixel or less on a side and picks a painter by panel type.
        /// CommandsPanel and Generic headers are left unpainted, so their text is neither drawn nor
        /// measured.
        /// </summary>
        void PaintHeader(PaintEventArgs e, System.Drawing.Rectangle head)
        {
            if (!head.IsEmpty == true
                && head.Width > 1
                && head.Height > 1)
            {
                if (useVisualStyleColor == true)
                {
                    switch (panelType)
                    {
                        case EFinePanelType.CommandsPanel:
                            break;
                        case EFinePanelType.DarkPanel:
                            PaintDarkHeader(head, e);
                            break;
                        case EFinePanelType.LightPanel:
                            PaintLightHeader(head, e);
                            break;
                        case EFinePanelType.LightBorderedPanel:
                            PaintLightBorderedHeader(head, e);
                            break;
                        case EFinePanelType.LightTitlePanel:
                            PaintLightTitleHeader(head, e);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The -90-degree angle runs the gradient upward from the start colour toward white, and
        /// blend factors from 0.7 to 1 keep it at least 70% white. A full outline is then drawn
        /// around the header before the text.
        /// </summary>
        private void PaintLightBorderedHeader(System.Drawing.Rectangle rect, PaintEventArgs e)
        {
            Color startColor = Color.FromArgb(241, 245, 250);
            Color endColor = Color.White;
            Color lineColor = Color.FromArgb(217, 227, 240);

            using (LinearGradientBrush brush = new LinearGradientBrush(rect, startColor, endColor, -90, false))
            {
                brush.Blend = new Blend();
                brush.Blend.Factors = new float[3] { 0.7f, 0.8f, 1f };
                brush.Blend.Positions = new float[3] { 0, 0.5f, 1 };

                e.Graphics.FillRectangle(brush, rect);
            }

            using (Pen pen = new Pen(lineColor))
            {
                e.Graphics.DrawRectangle(pen, rect);
            }

            // For a zero-valued location, the text starts 22 pixels in when the icon is shown,
            // which clears the icon at x 2, or 5 pixels in otherwise, and is moved one pixel down.
            if ((int)headerLocation == 0)
            {
                if (buttonVisible == true)
                {
                    rect.X += 22;
                    rect.Width -= 22;
                }
                else
                {
                    rect.X += 5;
                    rect.Width -= 5;
                }

                rect.Y += 1;
                e.Graphics.DrawString(headerText, Font, headerForeBrush, rect, horizontalFormat);
                rect.Y -= 1;

                // Measured without the layout rectangle, so the stored width is the full text
                // width even when the drawn text is clipped; OnMouseMove adds 20 to it.
                headerTextSize = e.Graphics.MeasureString(headerText, Font);
            }
            else
            {
                // A side header shows its vertical text only while expanded; when collapsed the
                // text is not drawn and headerTextSize keeps its last value.
                if (PanelRozwiniety == true)
                {
                    rect.Y += 1;
                    e.Graphics.DrawString(headerText, Font, headerForeBrush, rect, verticalFormat);
                    rect.Y -= 1;
                    headerTextSize = e.Graphics.MeasureString(headerText, Font);
                }
            }
        }
        /// <summary>
        /// Same fill and text as the bordered header, but with only one line along the header's
        /// bottom edge instead of a full outline.
        /// </summary>
        private void PaintLightTitleHeader(System.Drawing.Rectangle rect, PaintEventArgs e)
        {
            Color startColor = Color.FromArgb(241, 245, 250);
            Color endColor = Color.White;
            Color lineColor = Color.FromArgb(217, 227, 240);

            using (LinearGradientBrush brush = new LinearGradientBrush(rect, startColor, endColor, -90, false))
            {
                brush.Blend = new Blend();
                brush.Blend.Factors = new float[3] { 0.7f, 0.8f, 1f };
                brush.Blend.Positions = new float[3] { 0, 0.5f, 1 };

                e.Graphics.FillRectangle(brush, rect);
            }

            using (Pen pen = new Pen(lineColor))
            {
                e.Graphics.DrawLine(pen,
                    rect.Left, rect.Bottom, rect.Right, rect.Bottom);
            }

            if ((int)headerLocation == 0)
            {
                if (buttonVisible == true)
                {
                    rect.X += 22;
                    rect.Width -= 22;
                }
                else
                {
                    rect.X += 5;
                    rect.Width -= 5;
                }

                rect.Y += 1;
                e.Graphics.DrawString(headerText, Font, headerForeBrush, rect, horizontalFormat);
                rect.Y -= 1;

                headerTextSize = e.Graphics.MeasureString(headerText, Font);
            }
            else
            {
                if (PanelRozwiniety == true)
                {
                    rect.Y += 1;
                    e.Graphics.DrawString(headerText, Font, headerForeBrush, rect, verticalFormat);
                    rect.Y -= 1;
                    headerTextSize = e.Graphics.MeasureString(headerText, Font);
                }
            }
        }

        /// <summary>
        /// Uses a -88-degree gradient, slightly tilted from vertical, and instead of an outline
        /// draws a 1-pixel underline that fades sideways from the line colour toward white.
        /// </summary>
        private void PaintLightHeader(System.Drawing.Rectangle rect, PaintEventArgs e)
        {
            Color startColor = Color.FromArgb(241, 245, 250);
            Color endColor = Color.White;
            Color lineColor = Color.FromArgb(217, 227, 240);

            using (LinearGradientBrush brush = new LinearGradientBrush(rect, startColor, endColor, -88, false))
            {
                brush.Blend = new Blend();
                brush.Blend.Factors = new float[3] { 0.7f, 0.8f, 1f };
                brush.Blend.Positions = new float[3] { 0, 0.5f, 1 };

                e.Graphics.FillRectangle(brush, rect);
            }

            // The underline lies on rect.Bottom, which for a top header is the first row of the
            // content area.
            Rectangle fill = CreateRectangle(rect.Left, rect.Bottom, rect.Width, 1);

            using (LinearGradientBrush fillbrush = new LinearGradientBrush(fill, lineColor, Color.White, 0, false))
            {
                fillbrush.Blend = new Blend();
                fillbrush.Blend.Factors = new float[3] { 0, 1f, 1.5f };
                fillbrush.Blend.Positions = new float[3] { 0, 0.5f, 1 };

                e.Graphics.FillRectangle(fillbrush, fill);
            }

            if ((int)headerLocation == 0)
            {
                if (buttonVisible == true)
                {
                    rect.X += 22;
                    rect.Width -= 22;
                }
                else
                {
                    rect.X += 5;
                    rect.Width -= 5;
                }

                rect.Y += 1;
                e.Graphics.DrawString(headerText, Font, headerForeBrush, rect, horizontalFormat);
                rect.Y -= 1;
                headerTextSize = e.Graphics.MeasureString(headerText, Font);
            }
            else
            {
                if (PanelRozwiniety == true)
                {
                    rect.Y += 1;
                    e.Graphics.DrawString(headerText, Font, headerForeBrush, rect, verticalFormat);
                    rect.Y -= 1;
                    headerTextSize = e.Graphics.MeasureString(headerText, Font);
                }
            }
        }

        /// <summary>
        /// Fills with the shared headerBlend at 50 degrees, then draws a dark outer and a light
        /// inner outline one pixel apart; the text goes inside both, inset two pixels from the
        /// header edge.
        /// </summary>
        private void PaintDarkHeader(System.Drawing.Rectangle rect, PaintEventArgs e)
        {
            Color startColor = Color.FromArgb(92, 100, 119);
            Color endColor = Color.FromArgb(123, 134, 160);

            using (LinearGradientBrush linGrBrush = new LinearGradientBrush(rect, startColor, endColor, 50, false))
            {
                Rectangle rect1 = rect;
                rect1.Inflate(-1, -1);

                linGrBrush.Blend = headerBlend;
                e.Graphics.FillRectangle(linGrBrush, rect);
                e.Graphics.DrawRectangle(darkGrayPen, rect);
                e.Graphics.DrawRectangle(lightGrayPen, rect1);
                rect1.Inflate(-1, -1);

                if ((int)headerLocation == 0)
                {
                    // Unlike the light headers, there is no extra offset when the icon is hidden;
                    // the text starts right after the inner outline.
                    if (buttonVisible == true)
                    {
                        rect1.X += 22;
                        rect1.Width -= 22;
                    }
                    e.Graphics.DrawString(headerText, Font, headerForeBrush, rect1, horizontalFormat);
                    headerTextSize = e.Graphics.MeasureString(headerText, Font);
                }
                else
                {
                    if (PanelRozwiniety == true)
                    {
                        e.Graphics.DrawString(headerText, Font, headerForeBrush, rect1, verticalFormat);
                        headerTextSize = e.Graphics.MeasureString(headerText, Font);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the content with a 50-degree gradient and frames it with a dark outer line and a
        /// white line one pixel inside; the side border flags are not read here.
        /// </summary>
        private void PaintDarkBackground(System.Drawing.Rectangle rect, PaintEventArgs e)
        {
            Color startColor = Color.FromArgb(238, 237, 227);
            Color endColor = Color.FromArgb(219, 219, 206);

            using (LinearGradientBrush linGrBrush = new LinearGradientBrush(rect,
                startColor,
                endColor, 50, false))
            {
                Rectangle rect1 = rect;
                rect1.Inflate(-1, -1);

                e.Graphics.FillRectangle(linGrBrush, rect);
                e.Graphics.DrawRectangle(darkGrayPen, rect);
                e.Graphics.DrawRectangle(whitePen, rect1);
            }
        }
    }
}
