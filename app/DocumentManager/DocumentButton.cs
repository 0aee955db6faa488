/*
 * A tab-like document button that never paints itself: OnPaint and OnPaintBackground are empty,
 * and all drawing goes through the internal Draw, which draws at Left/Right offsets, that is, in
 * the parent's coordinate space. The mouse handlers keep two hover flags and invalidate. Draw
 * reads those flags together with State, Tint, ShowTintMode, ShowIcon and ShowText to choose the
 * tab's look. A middle click raises Close when CanClose is set. A left click raises
 * DocumentButtonClick unless the button reaches into the strip reserved for the right menu button.
 */
using System; using System.Collections.Generic; using System.ComponentModel; using System.Drawing; using System.Data; using System.Drawing.Drawing2D; using System.Drawing.Imaging; using System.Linq; using System.Text; using System.Windows.Forms;
namespace DocumentManager
{
    /// <summary>
    /// Кнопка документа. Является базовой для всех кнопок программы.
    /// </summary>
    public class DocumentButton : UserControl
    {
        /// <summary>
        /// Shared by every DocumentButton: when true, inactive buttons use the hovered look (white
        /// body plus tint strip) whether or not the cursor is over them.
        /// </summary>
        public static bool ShowTintMode;

        private Pen _tabBorderPen;
        /// <summary>
        /// Created only in the Tint setter, so Tint has to be assigned before an active, hovered or
        /// ShowTintMode tab is drawn.
        /// </summary>
        private SolidBrush _tintTabBrush;
        private Font _font;
        private SolidBrush _inactiveTabBrush;
        private SolidBrush _inactiveTextBrush;
        private IContainer components;

        static DocumentButton()
        {
        }

        /// <summary>
        /// State is set through its property, so construction already invalidates; the tint brush
        /// is not made here and waits for Tint.
        /// </summary>
        public DocumentButton()
        {
            InitializeComponent();
            this.State = DocumentButtonState.Inactive;
            this.TextAlignment = DocumentTextAlignment.CenterToButton;
            _inactiveTabBrush = new SolidBrush(Color.FromArgb(245, 245, 245));
            _inactiveTextBrush = new SolidBrush(Color.FromArgb(64, 64, 64));
            _tabBorderPen = Pens.LightGray;
            _font = new Font(SystemInformation.MenuFont.FontFamily, SystemInformation.MenuFont.Size + 0.5f, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Together with the transparent BackColor and the empty paint overrides, this extended
        /// style keeps the control from covering what the parent draws beneath it.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                param.ExStyle |= 0x20; // Turn on WS_EX_TRANSPARENT
                return param;
            }
        }

        #region Properties

        #region DocumentGuid
        private Guid _documentGuid;
        /// <summary>
        /// GUID документа
        /// </summary>
        public Guid DocumentGuid
        {
            get { return _documentGuid; }
            set { _documentGuid = value; }
        }
        #endregion

        #region DocumentIcon
        private Image _documentIcon;
        /// <summary>
        /// Иконка документа
        /// </summary>
        public Image DocumentIcon
        {
            get { return _documentIcon; }
            set { _documentIcon = value; }
        }
        #endregion

        #region MouseOverDocumentButton
        private bool _mouseOverDocumentButton;
        /// <summary>
        /// Показывает что курсор находится над кнопкой
        /// </summary>
        public bool MouseOverDocumentButton
        {
            get { return _mouseOverDocumentButton; }
        }
        #endregion

        #region MouseOverCloseButton
        /// <summary>
        /// Set only in OnMouseMove and not cleared by OnMouseLeave, so it can stay true after the
        /// cursor leaves; DrawCloseButton therefore also checks MouseOverDocumentButton.
        /// </summary>
        private bool _mouseOverCloseButton;
        /// <summary>
        /// Показывает что курсор находится над кнопкой закрыть
        /// </summary>
        public bool MouseOverCloseButton
        {
            get { return _mouseOverCloseButton; }
        }
        #endregion

        #region State
        private DocumentButtonState _state;
        public DocumentButtonState State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
                // Repaints the control and its children so the active or inactive look shows at
                // once.
                this.Invalidate(true);
            }
        }
        #endregion

        #region TextAlignment
        private DocumentTextAlignment _textAlignment;
        /// <summary>
        /// Выравнивание текста
        /// </summary>
        public DocumentTextAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; }
        }
        #endregion

        #region CanClose
        private bool _canClose;
        /// <summary>
        /// Можно ли закрыть окно
        /// </summary>
        public bool CanClose
        {
            get { return _canClose; }
            set { _canClose = value; }
        }
        #endregion

        #region HideButton
        private bool _hideButton;
        /// <summary>
        /// Скрыть кнопку
        /// </summary>
        public bool HideButton
        {
            get { return _hideButton; }
            set { _hideButton = value; }
        }
        #endregion

        #region Tint
        private Color _tint;
        /// <summary>
        /// Оттенок активной кнопки
        /// </summary>
        public Color Tint
        {
            get { return _tint; }
            set
            {
                // A new brush is built on each assignment; DrawTab uses it for the coloured strip
                // of active and highlighted tabs.
                _tintTabBrush = new SolidBrush(value);
                _tint = value;
            }
        }
        #endregion

        #region Brushes & Pens
        protected SolidBrush InactiveTabBrush
        {
            get { return _inactiveTabBrush; }
        }

        protected Pen TabBorderPen
        {
            get { return _tabBorderPen; }
        }
        #endregion

        #region ShowIcon
        private bool _showIcon;
        public bool ShowIcon
        {
            get
            {
                return _showIcon;
            }
        }
        /// <summary>
        /// ShowIcon and ShowText are read-only to outside code and change only through these
        /// internal setters; Draw checks them on each paint.
        /// </summary>
        internal void SetShowIcon(bool value)
        {
            _showIcon = value;
        }
        #endregion

        #region ShowText
        private bool _showText;
        public bool ShowText
        {
            get
            {
                return _showText;
            }
        }
        internal void SetShowText(bool value)
        {
            _showText = value;
        }
        #endregion
        #endregion

        #region event

        #region Close
        private EventHandler<EventArgs> _close;
        /// <summary>
        /// Происходит нажатие на кнопку закрытия
        /// </summary>
        public event EventHandler<EventArgs> Close
        {
            // Handlers are combined into a private delegate, which OnClose invokes with this
            // button as the sender.
            add { _close = (EventHandler<EventArgs>)System.Delegate.Combine(_close, value); }
            remove { _close = (EventHandler<EventArgs>)System.Delegate.Remove(_close, value); }
        }

        private void OnClose(EventArgs e)
        {
            if (_close != null)
            {
                _close(this, e);
            }
        }
        #endregion

        #region DocumentButtonClick
        private EventHandler<EventArgs> _documentButtonClick;
        /// <summary>
        /// Происходит при нажатии на кнопку документа
        /// </summary>
        public event EventHandler<EventArgs> DocumentButtonClick
        {
            add { _documentButtonClick = (EventHandler<EventArgs>)System.Delegate.Combine(_documentButtonClick, value); }
            remove { _documentButtonClick = (EventHandler<EventArgs>)System.Delegate.Remove(_documentButtonClick, value); }
        }

        /// <summary>
        /// Raised only from OnMouseDown, for left clicks that pass the right-edge check.
        /// </summary>
        private void OnDocumentButtonClick(EventArgs e)
        {
            if (_documentButtonClick != null)
            {
                _documentButtonClick(this, e);
            }
        }
        #endregion
        #endregion

        #region Переорпделяемые методы

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Without CanClose a middle click falls through and, not being a left click, does
            // nothing.
            if (e.Button == MouseButtons.Middle && this.CanClose)
            {
                this.OnClose(e);
                return;
            }
            // With a 500-pixel parent the limit is 500 - 18 = 482, so a button whose Right is 482
            // or more never raises the click.
            if (e.Button == MouseButtons.Left && this.Right < this.Parent.Width - DocumentManager.Consts.RightMenuButtonWidth)
            {
                this.OnDocumentButtonClick(e);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Both enter and leave repaint so DrawTab can switch between the plain and hovered
            // inactive look.
            this._mouseOverDocumentButton = true;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this._mouseOverDocumentButton = false;
            this.Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Reset on every move, so the flag reflects only the latest reported position.
            this._mouseOverCloseButton = false;
            if (this.CanClose)
            {
                // Mouse coordinates are shifted by Left and Top into the parent space where the
                // close icon is drawn.
                int x = this.Left + e.Location.X;
                int y = this.Top + e.Location.Y;

                // The hit zone sits inside the 16-pixel icon drawn from Right - 22: with Left 111
                // and Width 111 (Right 222) the icon spans x 200-215, while hovering needs x from
                // 202 to 214 and y from 11 to Bottom - 5.
                if (x > this.Right - 21 && x < this.Right - 7 && y > 10 && y < this.Bottom - 4)
                    this._mouseOverCloseButton = true;
            }
            // Repaints on every move, even when neither flag changed.
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Предотвращает появление элемента из-за переопределения
            // OnPaintBackground
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // Предотвращает появление элемента из-за переопределения
            // OnPaintBackground
        }
        #endregion

        #region Протектед методы
        #region Draw
        /// <summary>
        /// Hidden or zero-width buttons draw nothing. The tab is painted first, then the icon and
        /// title over it, and the close icon last so it stays on top of a long title.
        /// </summary>
        internal void Draw(Graphics g)
        {
            if (!this.HideButton && this.Width > 0)
            {
                this.DrawTab(g);
                if (this.ShowIcon)
                {
                    this.DrawIcon(g);
                }
                if (this.ShowText)
                {
                    this.DrawTitle(g);
                }
                this.DrawCloseButton(g);
            }
        }

        protected virtual void DrawCloseButton(Graphics g)
        {
            if (this.CanClose)
            {
                // The icon box runs from Right - 22 to Right - 7 and sits one pixel higher on the
                // active tab.
                int iconXStart = this.Right - 22;
                int iconYStart = this.State == DocumentButtonState.Active ? 9 : 10;

                // Matrix33 scales alpha, so the normal close icon is drawn at 80% opacity while
                // the hover image is drawn unchanged.
                ColorMatrix clrMatrix = new ColorMatrix();
                clrMatrix.Matrix33 = .8f;
                ImageAttributes imgAttributes = new ImageAttributes();
                imgAttributes.SetColorMatrix(clrMatrix);
                Rectangle rect = new Rectangle(iconXStart, iconYStart, 16, 16);
                if (this.MouseOverDocumentButton && this.MouseOverCloseButton)
                    g.DrawImage(global::ImageResources.GetCloseHoverImage(), rect, 0, 0, 16, 16, GraphicsUnit.Pixel);
                else
                    g.DrawImage(global::ImageResources.GetCloseImage(), rect, 0, 0, 16, 16, GraphicsUnit.Pixel, imgAttributes);
            }
        }

        protected virtual void DrawIcon(Graphics g)
        {
            if (this.DocumentIcon != null)
            {
                int iconXStart;
                // With text the icon is pinned 4 pixels from the left; without text it is centred
                // with integer halves, e.g. Width 111 and a 16-pixel icon give Left + (55 - 8) =
                // Left + 47.
                if (this.ShowText)
                    iconXStart = this.Left + 4;
                else
                    iconXStart = this.Left + (this.Width / 2 - DocumentIcon.Width / 2);

                // Active tabs draw the icon two pixels higher, in step with their body starting at
                // y 0 rather than y 4.
                int iconYStart = this.State == DocumentButtonState.Active ? 9 : 11;
                g.DrawImage(this.DocumentIcon, iconXStart, iconYStart, this.DocumentIcon.Width, this.DocumentIcon.Height);
            }
        }

        protected virtual void DrawTab(Graphics g)
        {
            // Right - 1 is the last pixel column inside the button, so fills of right - left + 1
            // cover exactly Width pixels and the right border lands inside the button.
            int left = this.Left;
            int right = this.Right - 1;

            // Active look: a full-height white body with a 3-pixel tint strip on top, side borders
            // starting below the strip, and no top border line.
            if (this.State == DocumentButtonState.Active)
            {
                g.FillRectangle(Brushes.White, left, 0, right - left + 1, this.Height);
                g.FillRectangle(_tintTabBrush, left, 0, right - left + 1, 3);

                g.DrawLine(_tabBorderPen, left, 3, left, this.Height - 1);
                g.DrawLine(_tabBorderPen, right, 3, right, this.Height - 1);
            }
            else
            {
                // Inactive tabs start 4 pixels lower so the active tab looks raised; hover or
                // ShowTintMode gives a white body, and a 2-pixel tint strip is painted over the
                // top border.
                if (this.MouseOverDocumentButton || ShowTintMode)
                {
                    g.FillRectangle(Brushes.White, left + 1, 4, right - left - 1, this.Height - 5);

                    g.DrawLine(_tabBorderPen, left, 4, left, this.Height - 2);
                    g.DrawLine(_tabBorderPen, left, 4, right, 4);
                    g.DrawLine(_tabBorderPen, right, 4, right, this.Height - 2);

                    g.FillRectangle(_tintTabBrush, left, 4, right - left + 1, 2);

                }
                else
                {
                    // The plain body is light gray, starts at the left border column and stops
                    // before the right one; the border lines are drawn over it.
                    g.FillRectangle(_inactiveTabBrush, left, 4, right - left, this.Height - 5);

                    g.DrawLine(_tabBorderPen, left, 4, left, this.Height - 2);
                    g.DrawLine(_tabBorderPen, left, 4, right, 4);
                    g.DrawLine(_tabBorderPen, right, 4, right, this.Height - 2);

                }
            }
        }

        /// <summary>
        /// Выводит текст на кнопку документа
        /// </summary>
        protected virtual void DrawTitle(Graphics g)
        {
            if (!string.IsNullOrEmpty(this.Text))
            {
                RectangleF rect = new RectangleF();
                int iconWidth = 0;
                // CenterToWindow ignores the icon and centres across the whole button; otherwise
                // the text box starts after the icon's width, e.g. a 16-pixel icon on a 111-pixel
                // button centres the title in the remaining 95 pixels.
                if (this.TextAlignment == DocumentTextAlignment.CenterToWindow)
                {
                    iconWidth = 0;
                }
                else
                {
                    if (this.DocumentIcon == null)
                    {
                        iconWidth = 0;
                    }
                    else
                    {
                        iconWidth = this.DocumentIcon.Width;
                    }
                }
                rect.X = this.Left + iconWidth;
                // Active text sits two pixels higher, like the icon; the box height is Height - 9,
                // e.g. 21 pixels for a 30-pixel button.
                rect.Y = this.State == DocumentButtonState.Active ? 6 : 8;
                rect.Width = this.Width - iconWidth;
                rect.Height = this.Height - 9;


                using (StringFormat strFormat = new StringFormat())
                {
                    strFormat.Alignment = StringAlignment.Center;
                    // One line with no wrapping and no ellipsis, centred both ways, drawn in the
                    // system menu font: black when active, dark gray otherwise.
                    strFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit;
                    strFormat.LineAlignment = StringAlignment.Center;
                    strFormat.Trimming = StringTrimming.None;
                    if (this.State == DocumentButtonState.Active)
                        g.DrawString(this.Text, SystemInformation.MenuFont, Brushes.Black, rect, strFormat);
                    else
                        g.DrawString(this.Text, SystemInformation.MenuFont, _inactiveTextBrush, rect, strFormat);
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Disposes the designer components container before the base control cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: a transparent background, which works with the transparent window style,
        /// and a 150x30 default size.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = Color.Transparent;
            this.Name = global::e.a(-1290011378);
            this.Size = new Size(150, 30);
            this.ResumeLayout(false);
        }
    }
}
