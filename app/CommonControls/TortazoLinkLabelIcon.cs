using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Design;

namespace CommonControls
{
	/// <summary>
	/// Klasa odnośnika z ikoną
	/// </summary>
	public class TortazoLinkLabelIcon : UserControl
	{
		/// <summary>
		/// Konstruktor bezparametryczny
		/// </summary>
		public TortazoLinkLabelIcon()
		{
			// Must run first, because the property setters below move pictureBox1 and linkLabel1.
			InitializeComponent();

			// Fields are set directly, so UpdateImage is not called here. An index of -1 means no
			// icon.
			imageList = null;
			imageIndex = -1;
			// Places the link at pictureBox1.Width + 6 = 16 + 6 = 22, the same as its designer
			// location.
			LinkMargin = 6;
			IconMargin = 0;
		}
		
		/// <summary>
		/// Zmienna zawierająca wartość poziomego odstępu
		/// między ikoną a lewym brzegiem kotrolki
		/// </summary>
		private int iconMargin;

		/// <summary>
		/// Zmienna zawierająca numer indeksu do wyswietlenia
		/// </summary>
		private int imageIndex;

		/// <summary>
		/// Lista ikon
		/// </summary>
		private ImageList imageList;

		/// <summary>
		/// Kolekcja ikon
		/// </summary>
		private ImageCollection imageCollection;

		/// <summary>
		/// Zmienna zawierająca wartość poziomego odstępu
		/// pomiędzy ikoną a odnośnikiem
		/// </summary>
		private int linkMargin;

		/// <summary>
		/// Zmienna zawierająca opis odnośnika
		/// </summary>
		private string linkText;
		
		/// <summary>
		/// Zdarzenie związane z kliknięciem na etykiecie odnośnika
		/// </summary>
		private LinkLabelLinkClickedEventHandler onClick;
		private System.ComponentModel.IContainer components;
		private TortazoLinkLabel linkLabel1;
		private PictureBox pictureBox1;

		/// <summary>
		/// Ustawia wartość wyswietlaną linku
		/// </summary>
		[Category("Wygląd"), Description("Tekst linku")]
		[Browsable(true)]
		public override string Text
		{
			// Returns linkText, which LinkText shares. Until either is assigned this is null while
			// the link still shows its designer text.
			get { return linkText; }
			set
			{
				linkText = value;
				linkLabel1.Text = value;
			}
		}

		/// <summary>
		/// Tekst odnośnika
		/// </summary>
		[Browsable(false)]
		public string LinkText
		{
			get { return linkText; }
			set
			{
				linkText = value;
				linkLabel1.Text = value;
			}
		}

		/// <summary>
		/// Właściwość ustawiająca czy kontrolka jest włączona
		/// </summary>
		[DefaultValue(true)]
		public new bool Enabled
		{
			get { return base.Enabled; }
			set
			{
				// Declared with new, so only code typed as TortazoLinkLabelIcon reaches this
				// setter. Link_Clicked also checks this property.
				base.Enabled = value;
				linkLabel1.Enabled = value;
				pictureBox1.Enabled = value;
			}
		}

		/// <summary>
		/// Właściwość ustawienia czcionki odnośnika
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 Browsable(false)]
		public override Font Font
		{
			// Reflects the inner link's font. Assignments are ignored.
			get { return linkLabel1.Font; }
			set { }
		}

		/// <summary>
		/// Właściwość ustawiająca kolor tła
		/// Kolor tła jest zawsze przezroczysty
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 Browsable(false)]
		public override Color BackColor
		{
			get { return Color.Transparent; }
			set { base.BackColor = Color.Transparent; }
		}

		/// <summary>
		/// Zdarzenie kliknięcia na linku
		/// </summary>
		[Category("Akcja"), Description("Zdarzenie kliknięcia na linku")]
		[Browsable(true)]
		public event LinkLabelLinkClickedEventHandler LinkClicked
		{
			add
			{
				// Lock-free update. If onClick changed between the read and CompareExchange, the
				// loop retries with the newer list, so concurrent add or remove calls lose no
				// handler.
				LinkLabelLinkClickedEventHandler oldHandler, assumedHandler = onClick;
				do
				{
					oldHandler = assumedHandler;
					LinkLabelLinkClickedEventHandler newHandler = (LinkLabelLinkClickedEventHandler)Delegate.Combine(oldHandler, value);
					assumedHandler = System.Threading.Interlocked.CompareExchange(ref onClick, newHandler, oldHandler);
				} while (assumedHandler != oldHandler);
			}

			remove
			{
				LinkLabelLinkClickedEventHandler oldHandler, assumedHandler = onClick;
				do
				{
					oldHandler = assumedHandler;
					// Removing a handler that is not subscribed leaves the list unchanged.
					// Removing the last one leaves onClick null.
					LinkLabelLinkClickedEventHandler newHandler = (LinkLabelLinkClickedEventHandler)Delegate.Remove(oldHandler, value);
					assumedHandler = System.Threading.Interlocked.CompareExchange(ref onClick, newHandler, oldHandler);
				} while (assumedHandler != oldHandler);
			}
		}
		
		/// <summary>
		/// Właściwość ustawiająca wartość poziomego odstępu
		/// między ikoną a lewym brzegiem kotrolki
		/// </summary>
		[Category("Wygląd"), Description("Odstęp między lewą krawędzią kontrolki a ikoną")]
		[Browsable(true)]
		public int IconMargin
		{
			get { return iconMargin; }
			set
			{
				// Negative values are ignored and the previous margin stays.
				if (value < 0) 
					return;
				iconMargin = value;
				// Moves the icon and keeps the link LinkMargin pixels to its right.
				pictureBox1.Left = iconMargin;
				linkLabel1.Left = pictureBox1.Right + linkMargin;
			}
		}

		/// <summary>
		/// Właściwość zwracająca ikonę
		/// </summary>
		[Category("Składniki"), Description("Ikona")]
		public PictureBox Ikona => pictureBox1;
		
		/// <summary>
		/// Ustawia numer obrazu wyświetlony
		/// na liście ikon 
		/// </summary>
		[Category("Wygląd"), Description("Numer ikony z listy do wyświetlenia")]
		[Browsable(true)]
		[DevExpress.Utils.Design.ImageList("ImageCollection")]
		[Editor(typeof(ImageIndexesEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue(-1)]
		public int ImageIndex
		{
			get { return imageIndex; }
			set
			{
				// No range check here. An index past the chosen list clears the image.
				imageIndex = value;
				UpdateImage();
			}
		}

		/// <summary>
		/// Ustawia wartość listy z której pochodzi 
		/// ikona wyświetlana w kontrolce
		/// </summary>
		[Category("Wygląd"),
		 Browsable(true), 
		 Description("Lista ikon, z której wybrana zostanie ikona do wyświetlenia")]
		public ImageList ImageList
		{
			get { return imageList; }
			set
			{
				imageList = value;
				UpdateImage();
			}
		}

		/// <summary>
		/// Ustawia wartość kolekcji z której pochodzi 
		/// ikona wyświetlana w kontrolce
		/// </summary>
		[Category("Wygląd"), Browsable(true)]
		public ImageCollection ImageCollection
		{
			get { return imageCollection; }
			set
			{
				imageCollection = value;
				UpdateImage();
			}
		}

		/// <summary>
		/// Właściwość ustawiająca wartość poziomego odstępu
		/// pomiędzy ikoną a odnośnikiem
		/// </summary>
		[Category("Wygląd"), 
		 Description("Odstęp między ikoną a odnośnikiem"),
		 Browsable(true)]
		public int LinkMargin
		{
			get { return linkMargin; }
			set
			{
				// Negative values are ignored and the previous margin stays.
				if (value < 0)
					return;
				linkMargin = value;
				// For example, a 24 px icon and a margin of 6 put the link at 30.
				linkLabel1.Left = pictureBox1.Right + linkMargin;
			}
		}

		/// <summary>
		/// Właściwość zwracająca odnośnik
		/// </summary>
		[Category("Składniki"), Description("Odnośnik")]
		public TortazoLinkLabel Odnosnik => linkLabel1;
		
		/// <summary>
		/// Uaktualnienie ikony
		/// </summary>
		private void UpdateImage()
		{
			// A negative index clears the image and restores the 16×16 box. The width change
			// raises Resize, which moves the link.
			if (imageIndex < 0)
			{
				pictureBox1.Image = null;
				pictureBox1.Width = 16;
				pictureBox1.Height = 16;
				return;
			}

			// ImageCollection wins when both an ImageCollection and an ImageList are set.
			if (imageCollection != null)
			{
				// Out of range: the image is cleared and the box keeps its last size.
				if (imageIndex < imageCollection.Images.Count)
				{
					// Size is set before the image. A width change moves the link through
					// PictureBox1_Resize.
					pictureBox1.Width = imageCollection.ImageSize.Width;
					pictureBox1.Height = imageCollection.ImageSize.Height;
					pictureBox1.Image = imageCollection.Images[imageIndex];
				}
				else
					pictureBox1.Image = null;
				return;
			}

			if (imageList != null)
			{
				if (imageIndex < imageList.Images.Count)
				{
					pictureBox1.Width = imageList.ImageSize.Width;
					pictureBox1.Height = imageList.ImageSize.Height;
					pictureBox1.Image = imageList.Images[imageIndex];
				}
				else
					pictureBox1.Image = null;

				return;
			}

			// With no image source the image is cleared and the size is left unchanged.
			pictureBox1.Image = null;
		}

		/// <summary>
		/// Zwalnia pamięć zarezerwowaną na zmienne
		/// </summary>
		/// <param name="disposing">
		/// <b>true</b> jeśli należy zwolnić zmienne, w innym przypadku <b>false</b>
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
		/// Inicjalizacja komponentu
		/// </summary>
		private void InitializeComponent()
		{
			pictureBox1 = new System.Windows.Forms.PictureBox();
			linkLabel1 = new TortazoLinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Resize += new System.EventHandler(this.PictureBox1_Resize);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabel1.Location = new System.Drawing.Point(22, 3);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(51, 13);
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "linkLabel1";
			this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Link_Clicked);
			// 
			// TortazoLinkLabelImage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.linkLabel1);
			this.Name = "LinkLabelIcon";
			this.Size = new System.Drawing.Size(90, 24);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.LinkLabelIcon_Layout);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
		
        /// <summary>
        /// Zmiana rozmiaru
        /// </summary>
        /// <param name="sender"><exception cref="object"/></param>
        /// <param name="e"><exception cref="LayoutEventArgs"/></param>
        private void LinkLabelIcon_Layout(object sender, LayoutEventArgs e)
		{
			// Retries whenever no image is shown, so images added to the list or collection after
			// ImageIndex was set appear on the next layout.
			if (pictureBox1.Image == null)
			{
				UpdateImage();
			}
		}

		/// <summary>
		/// Aktualizowanie pozycji ikony na belce
		/// </summary>
		/// <param name="sender"><exception cref="object"/></param>
		/// <param name="e"><exception cref="EventArgs"/></param>
		private void PictureBox1_Resize(object sender, EventArgs e)
		{
			// Keeps the link LinkMargin pixels to the right of the icon whenever the icon's size
			// changes.
			linkLabel1.Left = pictureBox1.Right + linkMargin;
		}

		/// <summary>
		/// Wywołanie przypisanych zdarzeń kliknięcia linku
		/// </summary>
		/// <param name="sender"><exception cref="object"/></param>
		/// <param name="e"><exception cref="LinkLabelLinkClickedEventArgs"/></param>
		private void Link_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (!Enabled)
			{
				return;
			}
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			// The inner link label is passed as sender, not this control. linkLabel1's own
			// LinkClicked already fires only for left clicks.
			onClick?.Invoke(sender, e);
		}
		
		/// <summary>
		/// Obsługa zmiany rozmiaru
		/// </summary>
		/// <param name="e"><exception cref="EventArgs"/></param>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
		}
	}
}
