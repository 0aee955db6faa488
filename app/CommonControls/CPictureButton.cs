/*
 * Draws a clickable image button whose background colour and image come from a three-state index
 * set by the mouse handlers, and can keep the button glued to one edge of another control. Mouse
 * events set showNum and the shared brush colour, then invalidate. OnPaint fills the area with
 * that brush, draws the four border lines and picks an image by state, with a separate mapping for
 * a latched switchable button. Attachment subscribes DockEvent to the target's LocationChanged and
 * SizeChanged events, so the button moves with the target and, when fitting, resizes with it.
 * Resizing the button itself recentres the image and re-runs the docking. AutoSize holds the
 * button to the image size except along the edge it is fitted to.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonControls
{
    /// <summary>
    /// Image button that switches images for the idle, hover and pressed states, and can attach
    /// itself to an edge of another control.
    /// </summary>
    public class CPictureButton : UserControl
    {
        #region Deklaracje

        /// <summary>
        /// Edge of the target the button attaches to; Left, Top and Bottom get their own placement,
        /// and every other value places the button on the right.
        /// </summary>
        AnchorStyles mAnchor;
        bool mAutoSize;
        /// <summary>
        /// One brush is shared by all states; the handlers and colour setters change its Color in
        /// place, and OnPaint fills the whole client area with it.
        /// </summary>
        readonly SolidBrush mBrush;
        /// <summary>
        /// When set, the button takes the attached control's width for top or bottom attachment,
        /// and its height for left or right attachment.
        /// </summary>
        bool mDopasowujDoPrzyklejonego;        
        /// <summary>
        /// The subscribed delegate is kept so that the same instance can be removed from the old
        /// target when PrzyklejDo changes.
        /// </summary>
        private EventHandler dockEventHandler;        
        /// <summary>
        /// Backs IsSwitchable; when true, MouseUp leaves pressed set, so the button stays latched
        /// until the next left press flips it back.
        /// </summary>
        private bool toggle;
        private bool pressed;
        /// <summary>
        /// 0 = idle, 1 = hover, 2 = pressed. It selects both the background colour and the image
        /// index, so Guziki needs at least three images.
        /// </summary>
        private int showNum;
        /// <summary>
        /// Control this button follows; null means no attachment, and DockEvent then returns at
        /// once.
        /// </summary>
        private Control whoToStickTo;
        private ImageList imageList;
        /// <summary>
        /// Pixel offsets that centre the image, recomputed from Width and Height when the list or
        /// size changes and again on every paint.
        /// </summary>
        private int offsetX;
        private int offsetY;

        /// <summary>
        /// Background colours for showNum 0, 1 and 2 respectively.
        /// </summary>
        private Color mKolorOFF = Color.White;
        private Color mKolorON = Color.LightSteelBlue;
        private Color mKolorPRESSED = Color.RoyalBlue;
        /// <summary>
        /// Border pens for the bottom, left, right and top edges; the Linia properties recolour
        /// them in place.
        /// </summary>
        private readonly Pen mLiniaDn = new Pen(Color.Black);
        private readonly Pen mLiniaLt = new Pen(Color.Black);
        private readonly Pen mLiniaRt = new Pen(Color.Black);
        private readonly Pen mLiniaUp = new Pen(Color.Black);
        /// <summary>
        /// Pixels of overlap with the attached control: positive values pull the button onto the
        /// target, zero makes the edges touch, and negative values leave a gap.
        /// </summary>
        private int mPrzysuniecie = 1;
        private bool mBorders = true;
        #endregion
        #region Zdarzenia
        /// <summary>
        /// Raised on a left press, not on release, after the pressed flag has already been flipped,
        /// so a handler reading IsPressed sees the new value.
        /// </summary>
        [Category("Action")]
        public event EventHandler ButtonPressed;
        #endregion
        #region Konstruktor
        /// <summary>
        /// InitializeComponent sets the 20 by 20 size before SizeChanged is subscribed, so that
        /// first resize does not run the centring and docking handler; double buffering keeps the
        /// frequent repaints from flickering.
        /// </summary>
        public CPictureButton()
        {
            offsetY = 0;
            InitializeComponent();

            imageList = null;
            whoToStickTo = null;
            mAnchor = AnchorStyles.None;
            mBrush = new SolidBrush(mKolorOFF);

            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
            SizeChanged += new EventHandler(CPictureButton_SizeChanged);

        }
        #endregion
        #region Metody Publiczne

        [Category("Appearance")]
        public bool AutoSize
        {
            get
            {
                return mAutoSize;
            }
            set
            {
                mAutoSize = value;
                // Resizing happens only if an image list is already set; otherwise the Guziki
                // setter applies the image size when the list is assigned.
                if (mAutoSize && (imageList != null))
                {
                    Width = imageList.ImageSize.Width;
                    Height = imageList.ImageSize.Height;
                }
            }
        }

        [Category("Appearance")]
        public bool DopasowujDoPrzyklejonego
        {
            get
            {
                return mDopasowujDoPrzyklejonego;
            }
            set
            {
                mDopasowujDoPrzyklejonego = value;
                // Refits at once only when switching on with a target present; switching off
                // leaves the current size as it is.
                if (mDopasowujDoPrzyklejonego && (whoToStickTo != null))
                    DockEvent(this, null);
                Invalidate();
            }
        }

        [Category("Appearance")]
        public ImageList Guziki
        {
            get
            {
                return imageList;
            }
            set
            {
                imageList = value;

                if (imageList != null)
                {
                    if (mAutoSize)
                    {
                        Width = imageList.ImageSize.Width;
                        Height = imageList.ImageSize.Height;
                    }

                    // Integer division centres the image: a 20-pixel button with a 16-pixel image
                    // gives offset 2, and an image larger than the button gives a negative offset,
                    // e.g. (20 - 24) / 2 = -2, clipping it equally on both sides.
                    offsetX = (Width - imageList.ImageSize.Width) / 2;
                    offsetY = (Height - imageList.ImageSize.Height) / 2;
                }

                Invalidate();
            }
        }

        [Category("Appearance")]
        public bool IsPressed
        {
            get
            {
                return pressed;
            }
            set
            {
                // Only the flag changes, not showNum or the brush, so only the image choice of a
                // switchable button reacts.
                pressed = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public bool IsSwitchable
        {
            get
            {
                return toggle;
            }
            set
            {
                // Turning switching off does not clear pressed; the next left MouseUp does.
                toggle = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color KolorOFF
        {
            get
            {
                return this.mKolorOFF;
            }
            set
            {
                this.mKolorOFF = value;
                // The brush takes the colour only while the button is idle; otherwise the new
                // colour is picked up at the next MouseLeave.
                if (showNum == 0)
                    this.mBrush.Color = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color KolorON
        {
            get
            {
                return this.mKolorON;
            }
            set
            {
                this.mKolorON = value;
                // Unlike KolorOFF, this does not repaint; the new colour shows at the next
                // invalidation.
                if (showNum == 1)
                    this.mBrush.Color = value;
            }
        }

        [Category("Appearance")]
        public Color KolorPRESSED
        {
            get
            {
                return this.mKolorPRESSED;
            }
            set
            {
                this.mKolorPRESSED = value;
                // As with KolorON, the new colour appears only at the next repaint.
                if (showNum == 2)
                    this.mBrush.Color = value;
            }
        }

        [Category("Appearance")]
        public Color LiniaDn
        {
            get
            {
                return this.mLiniaDn.Color;
            }
            set
            {
                this.mLiniaDn.Color = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color LiniaLt
        {
            get
            {
                return this.mLiniaLt.Color;
            }
            set
            {
                this.mLiniaLt.Color = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color LiniaRt
        {
            get
            {
                return this.mLiniaRt.Color;
            }
            set
            {
                this.mLiniaRt.Color = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color LiniaUp
        {
            get
            {
                return this.mLiniaUp.Color;
            }
            set
            {
                this.mLiniaUp.Color = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public Control PrzyklejDo
        {
            get
            {
                return whoToStickTo;
            }
            set
            {
                // Handlers are removed from the previous target before switching, so it no longer
                // moves this button.
                if ((whoToStickTo != null) && (dockEventHandler != null))
                {
                    whoToStickTo.LocationChanged -= dockEventHandler;
                    whoToStickTo.SizeChanged -= dockEventHandler;
                    dockEventHandler = null;
                }

                whoToStickTo = value;

                if (whoToStickTo != null)
                {
                    dockEventHandler = new EventHandler(DockEvent);
                    whoToStickTo.LocationChanged += dockEventHandler;
                    whoToStickTo.SizeChanged += dockEventHandler;
                    // Positions the button immediately instead of waiting for the target to move.
                    DockEvent(this, null);
                }

                Invalidate();
            }

        }

        [Category("Appearance")]
        public AnchorStyles PrzyklejStrona
        {
            get
            {
                return mAnchor;
            }
            set
            {
                mAnchor = value;
                // DockEvent returns without a target, so the side can be set before or after
                // PrzyklejDo.
                DockEvent(this, null);
                Invalidate();
            }
        }

        [Category("Appearance")]
        public int Przysuniecie
        {
            get
            {
                return this.mPrzysuniecie;
            }
            set
            {
                // Only repaints; the new overlap takes effect the next time DockEvent runs, such
                // as when the target moves or resizes or PrzyklejStrona is set again.
                this.mPrzysuniecie = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public bool ShowBorders
        {
            get
            {
                return this.mBorders;
            }

            set
            {
                this.mBorders = value;
                Invalidate();
            }
        }
        #endregion
        #region Metody Prywatne
        /// <summary>
        /// Sets the default size and wires the five mouse handlers; it runs before the constructor
        /// creates the brush.
        /// </summary>
        private void InitializeComponent()
        {
            this.Name = "CPictureButton";
            this.Size = new System.Drawing.Size(20, 20);
            this.MouseUp += new MouseEventHandler(CPictureButton_MouseUp);
            this.MouseEnter += new EventHandler(CPictureButton_MouseEnter);
            this.MouseMove += new MouseEventHandler(CPictureButton_MouseMove);
            this.MouseLeave += new EventHandler(CPictureButton_MouseLeave);
            this.MouseDown += new MouseEventHandler(CPictureButton_MouseDown);
        }
        private void CPictureButton_MouseDown(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
            // Only the left button changes state or raises ButtonPressed; other buttons just set
            // the cursor.
            if (e.Button == MouseButtons.Left)
            {
                showNum = 2;
                mBrush.Color = mKolorPRESSED;
                // Each left press flips the pressed flag, and MouseUp clears it again unless the
                // button is switchable, so only switchable buttons stay latched.
                pressed = !pressed;
                Invalidate();

                if (ButtonPressed != null)
                    ButtonPressed(this, new System.EventArgs());
            }
        }
        private void CPictureButton_MouseEnter(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
            // Enter and Move both switch to the hover colour and image.
            showNum = 1;
            mBrush.Color = mKolorON;

            Invalidate();
        }

        private void CPictureButton_MouseLeave(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // Leaving resets to idle but keeps pressed, so a latched switchable button still shows
            // image 2 afterwards.
            showNum = 0;
            mBrush.Color = mKolorOFF;
            Invalidate();
        }
        private void CPictureButton_MouseMove(object sender, MouseEventArgs e)
        {
            // Since every move resets showNum to 1, moving the pointer while the left button is
            // held replaces the pressed colour and image with the hover ones.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
            showNum = 1;
            mBrush.Color = mKolorON;

            Invalidate();
        }
        private void CPictureButton_MouseUp(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
            if (e.Button == MouseButtons.Left)
            {

                // After a left release the button shows the hover state, and a non-switchable
                // button drops its pressed flag.
                showNum = 1;

                mBrush.Color = mKolorON;

                if (!toggle)
                    pressed = false;

                Invalidate();
            }
        }

        private void CPictureButton_SizeChanged(object sender, EventArgs e)
        {
            // Setting Width and Height here raises SizeChanged again, but the second pass produces
            // the same size and does not grow without end.
            if (mAutoSize && (imageList != null))
            {
                // These conditions mirror DockEvent: when fitting to a top or bottom target, width
                // comes from the target and only height is held to the image, and the reverse for
                // left or right. This keeps the two handlers from overwriting each other; 16 by 16
                // images fitted above a 120-wide panel give a 120 by 16 button.
                if (!mDopasowujDoPrzyklejonego || (whoToStickTo == null) || ((mAnchor != AnchorStyles.Top) && (mAnchor != AnchorStyles.Bottom)))
                    Width = imageList.ImageSize.Width;
                if (!mDopasowujDoPrzyklejonego || (whoToStickTo == null) || ((mAnchor != AnchorStyles.Left) && (mAnchor != AnchorStyles.Right)))
                    Height = imageList.ImageSize.Height;
            }
            if (imageList != null)
            {
                offsetX = (this.Width - imageList.ImageSize.Width) / 2;
                offsetY = (this.Height - imageList.ImageSize.Height) / 2;
            }
            else
            {
                offsetX = 0;
                offsetY = 0;
            }

            // Re-docking matters for left and top attachment, whose position depends on the
            // button's own Width or Height.
            if (whoToStickTo != null)
                DockEvent(this, null);
            Invalidate();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Fitting runs once more at load, so the size matches the target as laid out by then.
            if (DopasowujDoPrzyklejonego)
            {
                if (whoToStickTo != null)
                    DockEvent(this, null);
                Invalidate();
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(mBrush, 0, 0, Width, Height);

            if (mBorders)
            {
                // Lines sit at Width - 1 and Height - 1 because those are the last visible pixel
                // column and row.
                e.Graphics.DrawLine(mLiniaDn, 1, Height - 1, Width - 1, Height - 1);
                e.Graphics.DrawLine(mLiniaLt, 0, 0, 0, Height - 1);
                // The top line stops at Width - 2 and the bottom line starts at x = 1.
                e.Graphics.DrawLine(mLiniaUp, 0, 0, Width - 2, 0);
                e.Graphics.DrawLine(mLiniaRt, Width - 1, 0, Width - 1, Height - 1);
            }

            if (imageList != null)
            {
                // Guards the indexing below when the list holds no images.
                if (imageList.Images.Empty == false)
                {
                    offsetX = (Width - imageList.ImageSize.Width) / 2;
                    offsetY = (Height - imageList.ImageSize.Height) / 2;

                    if (toggle)
                    {
                        if (pressed)
                        {
                            // A latched switchable button shows image 2 at rest and on hover, and
                            // image 0 while pressed again.
                            if (showNum == 0 || showNum == 1)
                                e.Graphics.DrawImage(imageList.Images[2], offsetX, offsetY);
                            else
                                e.Graphics.DrawImage(imageList.Images[0], offsetX, offsetY);
                        }
                        else
                        {
                            // An unlatched switchable button uses the same state-to-image mapping
                            // as a plain one.
                            e.Graphics.DrawImage(imageList.Images[showNum], offsetX, offsetY);
                        }
                    }
                    else
                    {
                        e.Graphics.DrawImage(imageList.Images[showNum], offsetX, offsetY);
                    }
                }
            }
            else
            {
                // Without an image list a red cross is drawn, so an unconfigured button is visible
                // in the designer.
                e.Graphics.DrawLine(Pens.Red, 0, 0, Width - 1, Height - 1);
                e.Graphics.DrawLine(Pens.Red, Width - 1, 0, 0, Height - 1);
            }

        }

        /// <summary>
        /// Runs both as the target's event handler and directly with (this, null); sender and e are
        /// not read. Changing Width or Height here raises this button's SizeChanged, which calls
        /// DockEvent again, but the second pass sets the same size.
        /// </summary>
        private void DockEvent(object sender, EventArgs e)
        {
            if (whoToStickTo == null)
                return;

            if (mDopasowujDoPrzyklejonego)
            {
                // Only a single-edge anchor is matched, so combined AnchorStyles values skip
                // resizing and fall to the right-edge placement.
                if ((mAnchor == AnchorStyles.Top) || (mAnchor == AnchorStyles.Bottom))
                    Width = whoToStickTo.Width;
                if ((mAnchor == AnchorStyles.Left) || (mAnchor == AnchorStyles.Right))
                    Height = whoToStickTo.Height;
            }

            switch (mAnchor)
            {
                case AnchorStyles.Left:
                    // Przysuniecie overlaps the button onto the target by that many pixels; with
                    // the default of 1, a 20-wide button on a target at Left 100 sits at 81.
                    Left = whoToStickTo.Left - Width + mPrzysuniecie;
                    Top = whoToStickTo.Top;
                    break;

                case AnchorStyles.Top:
                    Left = whoToStickTo.Left;
                    // A 20-high button above a target at Top 50 with overlap 1 sits at 31.
                    Top = whoToStickTo.Top - Height + mPrzysuniecie;
                    break;

                case AnchorStyles.Bottom:
                    Left = whoToStickTo.Left;
                    // Bottom placement does not use the button's height: a target at Top 50 with
                    // Height 30 and overlap 1 puts the button at 79.
                    Top = whoToStickTo.Top + whoToStickTo.Height - mPrzysuniecie;
                    break;

                // Right and None (and any combination) attach to the right edge.
                default:
                    // A target at Left 100 with Width 40 and overlap 1 puts the button's left edge
                    // at 139.
                    Left = whoToStickTo.Left + whoToStickTo.Width - mPrzysuniecie;
                    Top = whoToStickTo.Top;
                    break;
            }
        }

        #endregion
    }
}
