/*
 * A fixed-height header control that shows a caption over a picture, with a one-pixel line below
 * it. The picture editor fills the control and the line panel is docked at the bottom. Text is
 * passed to the caption and LineColor to the panel. The designer writes LineColor and BackColor
 * only when they differ from the colors tested in their ShouldSerialize methods.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseClasses.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace CommonControls
{
    public class PartnerHeader : UserControl
    {
        private readonly Font _captionFont;
        private IContainer components;
        private DevExpress.XtraEditors.PictureEdit _imageCaption;
        private Panel panelTextUnderline;

        public PartnerHeader()
        {
            InitializeComponent();

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            // This runs after InitializeComponent, so white replaces the transparent back color
            // set there.
            BackColor = Color.White;

            // Verdana at 16 when found, else Segoe UI at 16; Arial at 14 is used only when
            // neither font is found.
            if (GlobalHelper.FontExists("Verdana"))
                _captionFont = new Font("Verdana", 16, FontStyle.Regular);
            else if (GlobalHelper.FontExists("Segoe UI"))
                _captionFont = new Font("Segoe UI", 16, FontStyle.Regular);
            else
                _captionFont = new Font("Arial", 14, FontStyle.Regular);

            _imageCaption.Properties.Caption.Appearance.Font = _captionFont;
        }

        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public Color LineColor
        {
            get => panelTextUnderline.BackColor;
            set => panelTextUnderline.BackColor = value;
        }

        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                _imageCaption.Properties.Caption.Text = value;
                Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);

            // Any other height is forced back to 84, the picture's 83 pixels plus the line. The
            // assignment raises SizeChanged again, which then finds 84 and stops; the width is
            // left free.
            if (Height != 84)
                Height = 84;

            Invalidate();
        }

        public bool ShouldSerializeLineColor() =>
            panelTextUnderline.BackColor != Color.Gainsboro;

        public bool ShouldSerializeBackColor() =>
            BackColor != Color.White;

        /// <summary>
        /// The panel is added after the picture, so WinForms docks it first at the bottom, and the
        /// filling picture takes the 83 pixels above it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PartnerHeader));
            _imageCaption = new DevExpress.XtraEditors.PictureEdit();
            panelTextUnderline = new Panel();
            ((ISupportInitialize)_imageCaption.Properties).BeginInit();
            SuspendLayout();
            //
            // _imageCaption
            //
            _imageCaption.Cursor = Cursors.Default;
            _imageCaption.Dock = DockStyle.Fill;
            _imageCaption.EditValue = resources.GetObject(StringResolver.a(-1102771026));
            _imageCaption.Location = new Point(0, 0);
            _imageCaption.Name = StringResolver.a(-1102771050);
            _imageCaption.Properties.AllowFocused = false;
            _imageCaption.Properties.AllowScrollOnMouseWheel = DefaultBoolean.False;
            _imageCaption.Properties.AllowZoomOnMouseWheel = DefaultBoolean.False;
            _imageCaption.Properties.BorderStyle = BorderStyles.NoBorder;
            _imageCaption.Properties.Caption.Alignment = ContentAlignment.MiddleLeft;
            _imageCaption.Properties.Caption.Appearance.BackColor = Color.Transparent;
            _imageCaption.Properties.Caption.Appearance.ForeColor = Color.FromArgb(122, 105, 130);
            _imageCaption.Properties.Caption.Appearance.Options.UseBackColor = true;
            _imageCaption.Properties.Caption.Appearance.Options.UseFont = true;
            _imageCaption.Properties.Caption.Appearance.Options.UseForeColor = true;
            _imageCaption.Properties.Caption.Text = StringResolver.a(-1102771068);
            _imageCaption.Properties.Padding = new Padding(0, 0, 6, 0);
            _imageCaption.Properties.PictureAlignment = ContentAlignment.TopRight;
            _imageCaption.Properties.ReadOnly = true;
            _imageCaption.Properties.ShowMenu = false;
            _imageCaption.Size = new Size(640, 83);
            _imageCaption.TabIndex = 2;
            //
            // panelTextUnderline
            //
            panelTextUnderline.BackColor = Color.FromArgb(235, 236, 239);
            panelTextUnderline.Dock = DockStyle.Bottom;
            panelTextUnderline.Location = new Point(0, 83);
            panelTextUnderline.Name = StringResolver.a(-1102770969);
            panelTextUnderline.Size = new Size(640, 1);
            panelTextUnderline.TabIndex = 3;
            //
            // PartnerHeader
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Transparent;
            Controls.Add(_imageCaption);
            Controls.Add(panelTextUnderline);
            Name = StringResolver.a(-1102762525);
            Size = new Size(640, 84);
            ((ISupportInitialize)_imageCaption.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
