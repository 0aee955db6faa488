using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseClasses.Helpers;
using DevExpress.XtraEditors;
namespace CommonControls
{
	/// <summary>
	/// Klasa kontrolki wyświetlającej belkę w górnej części formularza
	/// zawiera
	/// 
	///  - ikonę z znakiem firmy oraz tytuł i opis formularza
	///  
	///  - pasek postępu
	///
	/// </summary>
	public class TortazoHeader : UserControl
	{
		/// <summary>
		/// Konstruktor bezparametryczny
		/// </summary>
		public TortazoHeader()
		{
			// InitializeComponent assigns BackColor = Transparent through the override below, so
			// that value lands on the progress bar and not on this control.
			InitializeComponent();

			SetStyles();
			
			// base.BackColor is used because BackColor is redirected to the progress bar. This
			// paints the control's own background white.
			base.BackColor = Color.White;
			

			// Caption font is 16 pt when either of the first two checks finds its font, otherwise
			// HeaderFont1 at 14 pt.
			if (GlobalHelper.FontExists(BaseGlobals.HeaderFont0))
			{
				df = new Font(BaseGlobals.HeaderFont0, 16F, FontStyle.Regular);
			}
			else if (GlobalHelper.FontExists(BaseGlobals.HeaderFont))
			{
				df = new Font(BaseGlobals.HeaderFont, 16F, FontStyle.Regular);
			}
			else
			{
				df = new Font(BaseGlobals.HeaderFont1, 14F, FontStyle.Regular);
			}

			// Takes effect because Caption.Appearance.Options.UseFont is set in
			// InitializeComponent.
			pictureEdit2.Properties.Caption.Appearance.Font = df;
		}
		private readonly Font df;

		/// <summary>
		/// Ustawia domyślne style rysowania kontrolki
		/// </summary>
		private void SetStyles()
		{
			// UserPaint with AllPaintingInWmPaint and double buffering keeps repaints from
			// flickering. ResizeRedraw repaints the whole control on every size change.
			SetStyle(
				ControlStyles.SupportsTransparentBackColor
				| ControlStyles.ResizeRedraw
				| ControlStyles.UserPaint
				| ControlStyles.AllPaintingInWmPaint
				| ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.DoubleBuffer, true);
		}

		/// <summary>
		/// Kolor linii poziomej oddzielającej kontrolkę od reszty formularza
		/// </summary>
		[Category("Appearance")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Color LineColor
		{
			get { return panel1.BackColor; }
			set { panel1.BackColor = value; }
		}

		/// <summary>
		/// Kolor tła - ustawienie w tym miejscu powoduje zmianę koloru tła paska postępu
		/// </summary>
		[Category("Appearance")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override Color BackColor
		{
			// Reads and writes the progress bar's colour, so ShouldSerializeBackColor compares
			// that colour, not the control's own background.
			get { return progressBarControl1.BackColor; }
			set
			{
				progressBarControl1.BackColor = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Tekst wyświetlany w kontrolce, może zawierać znaki nowego wiersza
		/// i będzie podzielony na kilka linii
		/// </summary>
		[Category("Appearance")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text
		{
			get { return base.Text; }
			set
			{
				base.Text = value;
				pictureEdit2.Properties.Caption.Text = value;
				Invalidate();
			}
		}



		/// <summary>
		/// Zwalnia wykorzystaną pamieć
		/// </summary>
		/// <param name="disposing">
		/// <b>true</b> jeśli należy zwolnić wszystkie obiekty zarządzane i nie zarządzane, w innym przypadku <b>false</b>
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}



		/// <summary>
		/// Aktualizacja wyglądu kontrolki w przypadku zmiany rozmiaru
		/// </summary>
		/// <param name="e"><exception cref="EventArgs"/></param>
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// Height is fixed at 84. The progress bar docked at the bottom takes 4 px, the line
			// above it takes 1 px, and the picture fills the remaining 79. Setting Height here
			// raises SizeChanged once more, which then finds 84 and stops.
			if (Height != 84)
				Height = 84;

			Invalidate();
		}



		/// <summary>
		/// Uruchamia pasek postępu
		/// </summary>
		public void StartProgress()
		{
			// The marquee starts stopped because Properties.Stopped is true in
			// InitializeComponent.
			progressBarControl1.Properties.Stopped = false;
		}



		/// <summary>
		/// Zatrzymuje pasek postępu
		/// </summary>
		public void StopProgress()
		{
			progressBarControl1.Properties.Stopped = true;
		}



		// Metody dla zapisu do pliku

		/// <summary>
		/// Sprawdza czy należy serializować zmienioną wartość wyświetlanego koloru linii
		/// </summary>
		/// <returns>
		/// <b>true</b> jeśli należy serializować, w innym przypadku <b>false</b>
		/// </returns>
		public bool ShouldSerializeLineColor()
		{
			// Compares against Gainsboro, so only a line colour other than Gainsboro is written by
			// the designer.
			return panel1.BackColor != Color.Gainsboro;
		}



		/// <summary>
		/// Sprawdza czy należy serializować zmienioną wartość koloru wyświetlanego tła
		/// </summary>
		/// <returns>
		/// <b>true</b> jeśli należy serializować, w innym przypadku <b>false</b>
		/// </returns>
		public bool ShouldSerializeBackColor()
		{
			return BackColor != Color.White;
		}
		
		
		
		
		#region Metoda InitializeComponent

		/// <summary>
		/// Tworzy i inicjalizuje składowe kontrolki oraz ustawia ich właściwości i zdarzenia.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(TortazoHeader));
			this.progressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// progressBarControl1
			// 
			this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.progressBarControl1.EditValue = 0;
			this.progressBarControl1.Location = new System.Drawing.Point(0, 80);
			this.progressBarControl1.Name = "progressBarControl1";
			this.progressBarControl1.Properties.AllowFocused = false;
			this.progressBarControl1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.progressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.progressBarControl1.Properties.MarqueeAnimationSpeed = 30;
			this.progressBarControl1.Properties.MarqueeWidth = 150;
			this.progressBarControl1.Properties.Stopped = true;
			this.progressBarControl1.Size = new System.Drawing.Size(640, 4);
			this.progressBarControl1.TabIndex = 1;
			// 
			// pictureEdit2
			// 
			this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
			this.pictureEdit2.Location = new System.Drawing.Point(0, 0);
			this.pictureEdit2.Name = "pictureEdit2";
			this.pictureEdit2.Properties.AllowFocused = false;
			this.pictureEdit2.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
			this.pictureEdit2.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
			this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit2.Properties.Caption.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.pictureEdit2.Properties.Caption.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit2.Properties.Caption.Appearance.ForeColor =
				System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(105)))), ((int)(((byte)(130)))));
			this.pictureEdit2.Properties.Caption.Appearance.Options.UseBackColor = true;
			this.pictureEdit2.Properties.Caption.Appearance.Options.UseFont = true;
			this.pictureEdit2.Properties.Caption.Appearance.Options.UseForeColor = true;
			this.pictureEdit2.Properties.Caption.Text = "Komunikat";
			this.pictureEdit2.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopRight;
			this.pictureEdit2.Properties.ReadOnly = true;
			this.pictureEdit2.Properties.ShowMenu = false;
			this.pictureEdit2.Properties.ZoomAccelerationFactor = 1D;
			this.pictureEdit2.Size = new System.Drawing.Size(640, 76);
			this.pictureEdit2.TabIndex = 2;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239))))); 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 76);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(640, 1);
			this.panel1.TabIndex = 3;
			// 
			// Header
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.pictureEdit2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.progressBarControl1);
			this.Name = "Header";
			this.Size = new System.Drawing.Size(640, 84);
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private MarqueeProgressBarControl progressBarControl1;
		private PictureEdit pictureEdit2;
		private Panel panel1;
	}
}
