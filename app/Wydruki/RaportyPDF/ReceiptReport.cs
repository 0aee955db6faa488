/*
 * Fills a printable cash-out slip (titled "KW NR") from a CDokumentKW and keeps its layout fitted
 * to the page. The data constructor copies the entry number, paying company, counterparty, date,
 * title text, amount in figures and in words, and signature names into labels that the designer
 * method lays out. When margins or paper change in the preview, resizeReport compares the new
 * printable width with the one implied by the current Margins. It passes that difference through
 * resizeBand and resizeControl, which move or stretch controls by their Tag. Only after that does
 * it store the new margins and rebuild the document. SetPageSizeAndMargins applies the same steps
 * from a document's own margins.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using Wydruki.Dokumenty;
using Wydruki.Helpers;

namespace Wydruki.RaportyPDF
{		
	/// <summary>
	/// The designer layout assumes a printable width of 727 (PageWidth 827 minus 50 and 50
	/// margins), and every width difference is measured from whatever layout was last applied.
	/// Rules are tagged RESIZE, the right-hand header column is tagged RIGHT, and the main title is
	/// tagged CENTER.
	/// </summary>
	public class ReceiptReport : XtraReport
	{
		#region Fields

		/// <summary>
		/// Backing field for PrintDateTime, set from the document in SetPageSizeAndMargins.
		/// </summary>
		private bool _printDateTime;

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel lblTitle;
		private DevExpress.XtraReports.UI.XRLabel lblTitleNumber;
		private DevExpress.XtraReports.UI.XRLabel lblTitleLeft;
		private DevExpress.XtraReports.UI.XRLine lblKontrahentLine;
		private DevExpress.XtraReports.UI.XRLabel lblKontrahentNazwa;
		private DevExpress.XtraReports.UI.XRLabel lblKontrahentNIP;
		private DevExpress.XtraReports.UI.XRLabel lblPlatnikKlauzula;
		private DevExpress.XtraReports.UI.XRLabel lblKontrahentKlauzula;
		private DevExpress.XtraReports.UI.XRLabel lblPlatnikNIP;
		private DevExpress.XtraReports.UI.XRLabel lblPlatnikNazwa;
		private DevExpress.XtraReports.UI.XRLabel KontrahentFirmaLabel;
		private DevExpress.XtraReports.UI.XRLabel PlatnikFirmaLabel;
		private DevExpress.XtraReports.UI.XRLine TitleHeaderDocumentLine;
		private DevExpress.XtraReports.UI.XRLabel WierszLinia1;
		private DevExpress.XtraReports.UI.XRLabel lblKwotaSl;
		private DevExpress.XtraReports.UI.XRLabel lblKwotaCyfrowoOpis;
		private DevExpress.XtraReports.UI.XRLabel lblKwotaCyfrowo;
		private DevExpress.XtraReports.UI.XRLabel lblSlownie;
		private DevExpress.XtraReports.UI.XRLabel lblData;
		private DevExpress.XtraReports.UI.XRLabel lblOpis;
		private DevExpress.XtraReports.UI.XRLabel lblDataOpis;
		private DevExpress.XtraReports.UI.XRLabel lblPodpisPracownik;
		private DevExpress.XtraReports.UI.XRLabel lblPodpisSporzadzajacy;
		private DevExpress.XtraReports.UI.XRLabel lblPodpisPracownikOpis;
		private DevExpress.XtraReports.UI.XRLine WierszLinia3;
		private DevExpress.XtraReports.UI.XRLabel lblPodpisSporzadzajacyOpis;
		private DevExpress.XtraReports.UI.XRLine WierszLinia4;
		private DevExpress.XtraReports.UI.XRLine lblPlatnikLine;

		#endregion

		#region Constructors

		/// <summary>
		/// Builds the bands and controls with their designer placeholder texts; the data
		/// constructor overwrites most of them afterwards.
		/// </summary>
		public ReceiptReport()
		{
			InitializeComponent();
		
			// These handlers rebuild the layout whenever the user changes margins or paper in the
			// print preview.
			PrintingSystem.AfterMarginsChange += afterMaginsChange_Event;
			PrintingSystem.PageSettingsChanged += pageSettingsChanged_Event;
			BeforePrint += beforePrint_Event;
		}
        
        /// <summary>
        /// Chains to the parameterless constructor so the controls and preview handlers exist
        /// before any text is assigned. Every value is read from kw.OpisKW through
        /// DataGettingHelper conversions.
        /// </summary>
        public ReceiptReport(CDokumentKW kw) : this()
        {
            lblTitle.Text = "KW NR";
            // lblTitle gets only the fixed prefix, while lblTitleNumber repeats it followed by the
            // entry number.
            lblTitleNumber.Text = $"KW NR {DataGettingHelper.ToString(kw.OpisKW[COpisKW.kKWLp])}";

            // When no paying-company id is stored, company 1 is used.
            int idPlatnika = DataGettingHelper.ToInt(kw.OpisKW[COpisKW.kID_FirmaObcego], 1);
            // Unlike the payer id, this conversion gets no explicit fallback value.
            int idKontrahenta = DataGettingHelper.ToInt(kw.OpisKW[COpisKW.kKOD_SLOW]);

            var platnik = PodmiotyHelper.DajPodmiot(idPlatnika);
            var kontrahent = KontrahenciHelper.Kontrahent(idKontrahenta, false);
            
            // The payer and counterparty name labels are Multiline in the designer, so a full
            // address spanning several lines stays in its column.
            lblPlatnikNazwa.Text = platnik.PelnyAdresFirmyDoWydruku;
            lblPlatnikNIP.Text = platnik.DoDrukuNip;

            lblKontrahentNazwa.Text = kontrahent.PelnyAdresFirmyDoWydruku;
            lblKontrahentNIP.Text = kontrahent.DoDrukuNip;

            lblData.Text = DataGettingHelper.ToDateTimeShortString(kw.OpisKW[COpisKW.kKW_DATAW]);
            // Despite its name, lblSlownie sits beside the "tytułem:" caption, so this stored
            // value fills the title row. The amount in words goes to WierszLinia1, which sits
            // beside "słownie:".
            lblSlownie.Text = DataGettingHelper.ToString(kw.OpisKW[COpisKW.kKW_NREW]);

            // The amount is rounded to 4 places and drives both the figures and the words, so the
            // two always show the same value.
            double kwota = DataGettingHelper.ToDoubleRounded(kw.OpisKW[COpisKW.kKW_WK_B], 0d, 4);
            var symbolWaluty = DataGettingHelper.ToString(kw.OpisKW[COpisKW.kKW_WALUTA]);

            // Fills the row beside the "cyfrowo:" caption using the shared
            // DbConstants.FormatCenaNetto format, followed by the currency symbol.
            lblKwotaCyfrowoOpis.Text = $"{kwota.ToString(DbConstants.FormatCenaNetto)} {symbolWaluty}";
            WierszLinia1.Text = $"{Liczby.Slownie(kwota)} {symbolWaluty}";

            if (kw.Pracownik != null)
            {
                // Trim drops the separating space when the surname or the first name is empty.
                lblPodpisSporzadzajacy.Text = $"{kw.Pracownik[CPracownik.NAZWISKO]} {kw.Pracownik[CPracownik.IMIE]}".Trim();
            }
            else
            {
                // With no employee, the preparer signature line stays blank instead of showing the
                // designer placeholder.
                lblPodpisSporzadzajacy.Text = string.Empty;
            }

            // The right-hand signature label is bottom-anchored with CanGrow off, so a long value
            // cannot push the dashed line and caption below it.
            lblPodpisPracownik.Text = DataGettingHelper.ToString(kw.OpisKW[COpisKW.kKW_UW]);
        }

		#endregion
		
		#region Properties
		
		/// <summary>
		/// Only SetPageSizeAndMargins assigns this; nothing shown here reads it back.
		/// </summary>
		public bool PrintDateTime
		{
			get { return this._printDateTime; }
			set { this._printDateTime = value; }
		}

        #endregion

      

        #region Events

        /// <summary>
        /// Passes the sender through because resizeReport takes the page bounds and margins from
        /// the printing system that raised the event.
        /// </summary>
        void afterMaginsChange_Event(object sender, MarginsChangeEventArgs e)
		{
			resizeReport(sender);
		}

		/// <summary>
		/// Same path as a margin change, so a new paper size or orientation also triggers a full
		/// relayout.
		/// </summary>
		void pageSettingsChanged_Event(object sender, EventArgs e)
		{
			resizeReport(sender);
		}

		void beforePrint_Event(object sender, PrintEventArgs e)
		{	
		}

		#endregion

		#region Public Methods

		#region CZĘŚĆ PRYWATNA

		/// <summary>
		/// Zwraca obiekt wypełniony informacjami o podmiocie
		/// </summary>
		public virtual IPodmiot GetCompany()
		{
			// Virtual, so a derived report can supply a different company than the provider's main
			// one.
			return CDatabaseObjectProvider.PodmiotGlowny;
		}

		#endregion 

		/// <summary>
		/// Applies a document's margins to the layout. Column widths are measured with the report's
		/// current Margins before they are overwritten, so the difference reflects the move from
		/// the old layout to the new one. Assigning the margins first would make the difference
		/// zero and leave every control in place.
		/// </summary>
		protected void SetPageSizeAndMargins(CDokument dokument)
		{
			this.PrintDateTime	= dokument.DatujWydruk;			
			this.PrinterName	= dokument.PrinterName;	
			
		    // Example: PageWidth 827 with new margins 30/30 gives 767, old margins 50/50 give 727,
		    // so colDiff is 40.
		    int srodkowanieCols = PageWidth - dokument.Margins.Left - dokument.Margins.Right;
			int pageWidth = PageWidth - Margins.Left - Margins.Right;
			int colDiff = srodkowanieCols - pageWidth;
			// Controls inside bands and cross-band controls are laid out by the same rules, since
			// cross-band controls are not reached by walking the bands.
			foreach (Band bnd in this.Bands)
			{
				resizeBand(bnd, srodkowanieCols, colDiff);
			}			
			foreach (XRControl xrc in this.CrossBandControls)
			{
				resizeControl(xrc, srodkowanieCols, colDiff);
			}
			
			TopMarginBand.CanGrow = true;
			TopMarginBand.CanShrink = true;
			BottomMarginBand.CanGrow = true;
			BottomMarginBand.CanShrink = true;

			// Margin bands are sized to the new top and bottom margins so the printable area
			// starts and ends where the document expects.
			TopMarginBand.Height = dokument.Margins.Top;
			BottomMarginBand.Height = dokument.Margins.Bottom;

			// The margins are assigned last, so the next relayout measures its old width from
			// these values.
			this.Margins.Top = dokument.Margins.Top;
			this.Margins.Bottom = dokument.Margins.Bottom;
			this.Margins.Left = dokument.Margins.Left;
			this.Margins.Right = dokument.Margins.Right;			
		}

		/// <summary>
		/// Fits an image into a box, keeping its aspect ratio. It first tries full height and falls
		/// back to full width when that is too wide. Example: box 200x100 and image 400x100 give
		/// 200x50, and centring puts it at y = 25.
		/// </summary>
		protected internal static Rectangle DopasujObrazek(int destWidth, int destHeight, int imageWidth, int imageHeight, bool center)
		{
		    double ratioWidth = (double)destWidth / imageWidth;		    
		    double ratioHeight = (double)destHeight / imageHeight;
		    // Tries scaling by height first. Example: box 200x100 and image 100x200 give
		    // ratioHeight 0.5 and tempWidth 50. That fits, so the height stays 100, and centring
		    // gives x = 75, y = 0. The int casts truncate fractional sizes.
		    int tempWidth = (int)(imageWidth * ratioHeight);
		    int tempHeight;
		    if (tempWidth <= destWidth)
		    {
		        tempHeight = destHeight;
		    }
		    else
		    {
		        tempWidth = destWidth;
		        tempHeight = (int)(imageHeight * ratioWidth);
		    }
		    
		    int x = center ? (destWidth - tempWidth) / 2 : 0;
		    int y = center ? (destHeight - tempHeight) / 2 : 0;
		    return new Rectangle(x, y, tempWidth, tempHeight);
		}
		
		
		/// <summary>
		/// Builds a numeric format string with the given number of decimal places. For example, 2
		/// gives "0.00" and 0 gives "0.".
		/// </summary>
		protected internal string DajFormatLiczby(int miejscPP)
		{
			// Produces a custom .NET numeric format: zeros after the point force that many decimal
			// places, and the leading 0 forces at least one integer digit.
			var Result = new StringBuilder("0.");

			for (int i = 0; i < miejscPP; i++)
			{
				Result.Append('0');
			}

			return Result.ToString();
		}
		
		
		#endregion //Public Method		
		
		#region Private Methods		
		
		
		/// <summary>
		/// Runs after margins or page settings change in the preview. The old width comes from
		/// Margins before they are replaced, so repeated changes shift controls step by step from
		/// the last applied layout rather than from the designer layout.
		/// </summary>
		private void resizeReport(object sender)
		{
			PrintingSystemBase ps = sender as PrintingSystemBase;
			// Only a printing system carries the page bounds and margins; any other sender is
			// ignored.
			if (ps == null) return;
		
		    int srodkowanieCols, pageWidth, colDiff;
		    Rectangle pageBounds = ps.PageBounds;
		    // The new printable width comes from the printing system's page bounds and margins,
		    // which already reflect the user's choice.
		    srodkowanieCols = pageBounds.Width - ps.PageMargins.Left - ps.PageMargins.Right;			
			// Measured from the report's PageWidth before PaperKind and Landscape are copied
			// below, so it describes the previous page, not the new one.
			pageWidth = PageWidth - Margins.Left - Margins.Right;
			colDiff = srodkowanieCols - pageWidth;
			foreach (Band bnd in this.Bands)
			{     				
				resizeBand(bnd, srodkowanieCols, colDiff);		
			}			
			foreach (XRControl xrc in this.CrossBandControls)
			{
				resizeControl(xrc, srodkowanieCols, colDiff);
			}	
			
			TopMarginBand.CanGrow = true;
			TopMarginBand.CanShrink = true;
			BottomMarginBand.CanGrow = true;
			BottomMarginBand.CanShrink = true;

			TopMarginBand.Height = ps.PageMargins.Top;
			BottomMarginBand.Height = ps.PageMargins.Bottom;

			this.Margins.Top = ps.PageMargins.Top;
			this.Margins.Bottom = ps.PageMargins.Bottom;
			this.Margins.Left = ps.PageMargins.Left;
			this.Margins.Right = ps.PageMargins.Right;

            // Paper and orientation are copied back so the rebuilt document matches what the user
            // picked.
            this.PaperKind = ps.PageSettings.PaperKind;
			this.PaperName = ps.PageSettings.PaperName;
			this.Landscape = ps.PageSettings.Landscape;

            // Regenerates the pages so the moved and resized controls show in the preview.
            this.CreateDocument();			
		}
		
		/// <summary>
		/// Lays out one control by its Tag. RIGHT moves it by the width difference, CENTER
		/// recentres it in the printable width, and RESIZE stretches it by the difference. With
		/// colDiff 40, a RESIZE line of 727 becomes 767 and a RIGHT label at 475.96 moves to
		/// 515.96. Empty, WITHOUT_RESIZE, SPACER and any unlisted tag leave the control unchanged.
		/// </summary>
		private void resizeControl(XRControl xrc, int primeWidth, int colWidthDiff)
		{
			// The tag is upper-cased with the invariant culture, so "right" or "Right" match the
			// same case; each English tag has a Polish synonym handled the same way.
			string ctrlTag = xrc.Tag.ToString().ToUpperInvariant();
			
			switch (ctrlTag)
			{
				case "":
				case "WITHOUT_RESIZE":
				case "SPACER":
					{
						break;
					}
				case "RIGHT":
				case "KOLUMNAPRAWA":
					{
						// RIGHT shifts the control from its current X, so repeated relayouts
						// accumulate, and a narrower page (negative difference) moves it left.
						xrc.Location = new Point((xrc.Location.X + colWidthDiff), xrc.Location.Y);
						break;
					}
				// CENTER ignores the previous X and recomputes it from the printable width, so
				// repeating it with the same width gives the same position.
				case "CENTER":
				case "KOLUMNASRODEK":
					{						
						// Centre example: printable width 767 and control width 179 give x = 294.
						int midPoint = (primeWidth - xrc.Width) / 2;
						xrc.Location = new Point(midPoint, xrc.Location.Y);
						break;
					}
				case "RESIZE":
				case "KOLUMNADOPASUJ":
					{
						// A negative difference narrows the control, so stretched rules shrink
						// along with the page.
						xrc.Width += colWidthDiff;
						break;
					}
			}
		}
		
		/// <summary>
		/// Only ReportHeader and Detail hold controls in this layout; the margin bands and the page
		/// footer contain none, so visiting them changes nothing.
		/// </summary>
		private void resizeBand(Band bnd, int primeWidth, int colWidthDiff)
		{
			// Nested bands are walked recursively so their controls are laid out as well.
			foreach (XRControl xrc in bnd.Controls)
			{
				if (xrc is Band)
				{					
					this.resizeBand((Band)xrc, primeWidth, colWidthDiff);
				}
				else
				{	
					this.resizeControl(xrc, primeWidth, colWidthDiff);
				}		
			}
		}

		#endregion //Private Methods

		#region Dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose call, not from a
			// finalizer; the base report is released in both cases.
			if ( disposing && ( this.components != null ) )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion Dispose

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.TopMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.lblPlatnikLine = new DevExpress.XtraReports.UI.XRLine();
			this.lblKontrahentLine = new DevExpress.XtraReports.UI.XRLine();
			this.lblKontrahentNazwa = new DevExpress.XtraReports.UI.XRLabel();
			this.lblKontrahentNIP = new DevExpress.XtraReports.UI.XRLabel();
			this.lblPlatnikKlauzula = new DevExpress.XtraReports.UI.XRLabel();
			this.lblKontrahentKlauzula = new DevExpress.XtraReports.UI.XRLabel();
			this.lblPlatnikNIP = new DevExpress.XtraReports.UI.XRLabel();
			this.lblPlatnikNazwa = new DevExpress.XtraReports.UI.XRLabel();
			this.PlatnikFirmaLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.KontrahentFirmaLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.TitleHeaderDocumentLine = new DevExpress.XtraReports.UI.XRLine();
			this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
			this.lblTitleNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.lblTitleLeft = new DevExpress.XtraReports.UI.XRLabel();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.lblPodpisPracownik = new DevExpress.XtraReports.UI.XRLabel();
			this.lblPodpisSporzadzajacy = new DevExpress.XtraReports.UI.XRLabel();
			this.lblPodpisPracownikOpis = new DevExpress.XtraReports.UI.XRLabel();
			this.WierszLinia3 = new DevExpress.XtraReports.UI.XRLine();
			this.lblPodpisSporzadzajacyOpis = new DevExpress.XtraReports.UI.XRLabel();
			this.WierszLinia4 = new DevExpress.XtraReports.UI.XRLine();
			this.WierszLinia1 = new DevExpress.XtraReports.UI.XRLabel();
			this.lblKwotaSl = new DevExpress.XtraReports.UI.XRLabel();
			this.lblKwotaCyfrowoOpis = new DevExpress.XtraReports.UI.XRLabel();
			this.lblKwotaCyfrowo = new DevExpress.XtraReports.UI.XRLabel();
			this.lblSlownie = new DevExpress.XtraReports.UI.XRLabel();
			this.lblData = new DevExpress.XtraReports.UI.XRLabel();
			this.lblOpis = new DevExpress.XtraReports.UI.XRLabel();
			this.lblDataOpis = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// TopMarginBand
			// 
			this.TopMarginBand.HeightF = 50F;
			this.TopMarginBand.Name = "TopMarginBand";
			this.TopMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.TopMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// BottomMarginBand
			// 
			this.BottomMarginBand.HeightF = 50F;
			this.BottomMarginBand.Name = "BottomMarginBand";
			this.BottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMarginBand.StylePriority.UseTextAlignment = false;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPlatnikLine,
            this.lblKontrahentLine,
            this.lblKontrahentNazwa,
            this.lblKontrahentNIP,
            this.lblPlatnikKlauzula,
            this.lblKontrahentKlauzula,
            this.lblPlatnikNIP,
            this.lblPlatnikNazwa,
            this.KontrahentFirmaLabel,
            this.PlatnikFirmaLabel,
            this.TitleHeaderDocumentLine,
            this.lblTitle,
            this.lblTitleNumber,
            this.lblTitleLeft});
			this.ReportHeader.HeightF = 125.658F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// lblPlatnikLine
			// 
			this.lblPlatnikLine.ForeColor = System.Drawing.Color.DimGray;
			this.lblPlatnikLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.lblPlatnikLine.Name = "lblPlatnikLine";
			this.lblPlatnikLine.SizeF = new System.Drawing.SizeF(727F, 6F);
			this.lblPlatnikLine.StylePriority.UseForeColor = false;
			this.lblPlatnikLine.Tag = "RESIZE";
			// 
			// lblKontrahentLine
			// 
			this.lblKontrahentLine.ForeColor = System.Drawing.Color.DimGray;
			this.lblKontrahentLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 109.9167F);
			this.lblKontrahentLine.Name = "lblKontrahentLine";
			this.lblKontrahentLine.SizeF = new System.Drawing.SizeF(727F, 6F);
			this.lblKontrahentLine.StylePriority.UseForeColor = false;
			this.lblKontrahentLine.Tag = "RESIZE";
			// 
			// lblKontrahentNazwa
			// 
			this.lblKontrahentNazwa.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
			this.lblKontrahentNazwa.LocationFloat = new DevExpress.Utils.PointFloat(475.9583F, 57.91667F);
			this.lblKontrahentNazwa.Multiline = true;
			this.lblKontrahentNazwa.Name = "lblKontrahentNazwa";
			this.lblKontrahentNazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblKontrahentNazwa.SizeF = new System.Drawing.SizeF(251.0417F, 23F);
			this.lblKontrahentNazwa.StylePriority.UseFont = false;
			this.lblKontrahentNazwa.Tag = "RIGHT";
			this.lblKontrahentNazwa.Text = "lblKontrahentNazwa";
			// 
			// lblKontrahentNIP
			// 
			this.lblKontrahentNIP.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
			this.lblKontrahentNIP.LocationFloat = new DevExpress.Utils.PointFloat(475.9583F, 80.91669F);
			this.lblKontrahentNIP.Name = "lblKontrahentNIP";
			this.lblKontrahentNIP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblKontrahentNIP.SizeF = new System.Drawing.SizeF(251.0417F, 23F);
			this.lblKontrahentNIP.StylePriority.UseFont = false;
			this.lblKontrahentNIP.Tag = "RIGHT";
			this.lblKontrahentNIP.Text = "lblKontrahentNIP";
			// 
			// lblPlatnikKlauzula
			// 
			this.lblPlatnikKlauzula.LocationFloat = new DevExpress.Utils.PointFloat(375.9583F, 57.91667F);
			this.lblPlatnikKlauzula.Name = "lblPlatnikKlauzula";
			this.lblPlatnikKlauzula.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPlatnikKlauzula.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.lblPlatnikKlauzula.Tag = "RIGHT";
			this.lblPlatnikKlauzula.Text = "PŁATNIK:";
			// 
			// lblKontrahentKlauzula
			// 
			this.lblKontrahentKlauzula.LocationFloat = new DevExpress.Utils.PointFloat(375.9583F, 80.91669F);
			this.lblKontrahentKlauzula.Name = "lblKontrahentKlauzula";
			this.lblKontrahentKlauzula.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblKontrahentKlauzula.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.lblKontrahentKlauzula.Tag = "RIGHT";
			this.lblKontrahentKlauzula.Text = "KONTRAHENT:";
			// 
			// lblPlatnikNIP
			// 
			this.lblPlatnikNIP.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
			this.lblPlatnikNIP.LocationFloat = new DevExpress.Utils.PointFloat(100F, 80.91669F);
			this.lblPlatnikNIP.Name = "lblPlatnikNIP";
			this.lblPlatnikNIP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPlatnikNIP.SizeF = new System.Drawing.SizeF(251.0417F, 23F);
			this.lblPlatnikNIP.StylePriority.UseFont = false;
			this.lblPlatnikNIP.Text = "lblPlatnikNIP";
			// 
			// lblPlatnikNazwa
			// 
			this.lblPlatnikNazwa.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
			this.lblPlatnikNazwa.LocationFloat = new DevExpress.Utils.PointFloat(100F, 57.91667F);
			this.lblPlatnikNazwa.Multiline = true;
			this.lblPlatnikNazwa.Name = "lblPlatnikNazwa";
			this.lblPlatnikNazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPlatnikNazwa.SizeF = new System.Drawing.SizeF(251.0417F, 23F);
			this.lblPlatnikNazwa.StylePriority.UseFont = false;
			this.lblPlatnikNazwa.Text = "lblPlatnikNazwa";
			// 
			// PlatnikFirmaLabel
			// 
			this.PlatnikFirmaLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57.91667F);
			this.PlatnikFirmaLabel.Name = "PlatnikFirmaLabel";
			this.PlatnikFirmaLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.PlatnikFirmaLabel.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.PlatnikFirmaLabel.Text = "PŁATNIK:";
			// 
			// KontrahentFirmaLabel
			// 
			this.KontrahentFirmaLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80.91669F);
			this.KontrahentFirmaLabel.Name = "KontrahentFirmaLabel";
			this.KontrahentFirmaLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.KontrahentFirmaLabel.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.KontrahentFirmaLabel.Text = "KONTRAHENT:";
			// 
			// TitleHeaderDocumentLine
			// 
			this.TitleHeaderDocumentLine.ForeColor = System.Drawing.Color.DimGray;
			this.TitleHeaderDocumentLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37F);
			this.TitleHeaderDocumentLine.Name = "TitleHeaderDocumentLine";
			this.TitleHeaderDocumentLine.SizeF = new System.Drawing.SizeF(727F, 6F);
			this.TitleHeaderDocumentLine.StylePriority.UseForeColor = false;
			this.TitleHeaderDocumentLine.Tag = "RESIZE";
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Times New Roman", 12F);
			this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(275F, 10F);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblTitle.SizeF = new System.Drawing.SizeF(179.1667F, 23F);
			this.lblTitle.StylePriority.UseFont = false;
			this.lblTitle.StylePriority.UseTextAlignment = false;
			this.lblTitle.Tag = "CENTER";
			this.lblTitle.Text = "KW NR x";
			this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// lblTitleNumber
			// 
			this.lblTitleNumber.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.lblTitleNumber.LocationFloat = new DevExpress.Utils.PointFloat(512.5F, 10.00001F);
			this.lblTitleNumber.Name = "lblTitleNumber";
			this.lblTitleNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblTitleNumber.SizeF = new System.Drawing.SizeF(214.4999F, 23F);
			this.lblTitleNumber.StylePriority.UseFont = false;
			this.lblTitleNumber.StylePriority.UseTextAlignment = false;
			this.lblTitleNumber.Tag = "RIGHT";
			this.lblTitleNumber.Text = "XX-XX-XXXX";
			this.lblTitleNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// lblTitleLeft
			// 
			this.lblTitleLeft.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.lblTitleLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
			this.lblTitleLeft.Name = "lblTitleLeft";
			this.lblTitleLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblTitleLeft.SizeF = new System.Drawing.SizeF(150F, 23F);
			this.lblTitleLeft.StylePriority.UseFont = false;
			this.lblTitleLeft.Text = "lblTitleLeft";
			// 
			// PageFooter
			// 
			this.PageFooter.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
			this.PageFooter.HeightF = 30F;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.StylePriority.UseFont = false;
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPodpisPracownik,
            this.lblPodpisSporzadzajacy,
            this.lblPodpisPracownikOpis,
            this.WierszLinia3,
            this.lblPodpisSporzadzajacyOpis,
            this.WierszLinia4,
            this.WierszLinia1,
            this.lblKwotaSl,
            this.lblKwotaCyfrowoOpis,
            this.lblKwotaCyfrowo,
            this.lblSlownie,
            this.lblData,
            this.lblOpis,
            this.lblDataOpis});
			this.Detail.HeightF = 197.9167F;
			this.Detail.Name = "Detail";
			// 
			// lblPodpisPracownik
			// 
			this.lblPodpisPracownik.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.lblPodpisPracownik.CanGrow = false;
			this.lblPodpisPracownik.LocationFloat = new DevExpress.Utils.PointFloat(512.5F, 125.3376F);
			this.lblPodpisPracownik.Name = "lblPodpisPracownik";
			this.lblPodpisPracownik.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPodpisPracownik.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
			this.lblPodpisPracownik.StylePriority.UseTextAlignment = false;
			this.lblPodpisPracownik.Text = "lblPodpisPracownik";
			this.lblPodpisPracownik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			// 
			// lblPodpisSporzadzajacy
			// 
			this.lblPodpisSporzadzajacy.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.lblPodpisSporzadzajacy.CanGrow = false;
			this.lblPodpisSporzadzajacy.LocationFloat = new DevExpress.Utils.PointFloat(25F, 125.3376F);
			this.lblPodpisSporzadzajacy.Name = "lblPodpisSporzadzajacy";
			this.lblPodpisSporzadzajacy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPodpisSporzadzajacy.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
			this.lblPodpisSporzadzajacy.StylePriority.UseTextAlignment = false;
			this.lblPodpisSporzadzajacy.Text = "lblPodpisSporzadzajacy";
			this.lblPodpisSporzadzajacy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			// 
			// lblPodpisPracownikOpis
			// 
			this.lblPodpisPracownikOpis.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.lblPodpisPracownikOpis.CanGrow = false;
			this.lblPodpisPracownikOpis.LocationFloat = new DevExpress.Utils.PointFloat(512.5F, 162.5F);
			this.lblPodpisPracownikOpis.Name = "lblPodpisPracownikOpis";
			this.lblPodpisPracownikOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPodpisPracownikOpis.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
			this.lblPodpisPracownikOpis.StylePriority.UseTextAlignment = false;
			this.lblPodpisPracownikOpis.Tag = "RIGHT";
			this.lblPodpisPracownikOpis.Text = "pracownik";
			this.lblPodpisPracownikOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// WierszLinia3
			// 
			this.WierszLinia3.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.WierszLinia3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.WierszLinia3.LocationFloat = new DevExpress.Utils.PointFloat(512.5F, 148.3376F);
			this.WierszLinia3.Name = "WierszLinia3";
			this.WierszLinia3.SizeF = new System.Drawing.SizeF(187.1435F, 14.16236F);
			this.WierszLinia3.StylePriority.UseBorderDashStyle = false;
			this.WierszLinia3.Tag = "RIGHT";
			// 
			// lblPodpisSporzadzajacyOpis
			// 
			this.lblPodpisSporzadzajacyOpis.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.lblPodpisSporzadzajacyOpis.CanGrow = false;
			this.lblPodpisSporzadzajacyOpis.LocationFloat = new DevExpress.Utils.PointFloat(25F, 162.5F);
			this.lblPodpisSporzadzajacyOpis.Name = "lblPodpisSporzadzajacyOpis";
			this.lblPodpisSporzadzajacyOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPodpisSporzadzajacyOpis.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
			this.lblPodpisSporzadzajacyOpis.StylePriority.UseTextAlignment = false;
			this.lblPodpisSporzadzajacyOpis.Text = "lblPodpisSporzadzajacyOpis";
			this.lblPodpisSporzadzajacyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// WierszLinia4
			// 
			this.WierszLinia4.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.WierszLinia4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.WierszLinia4.LocationFloat = new DevExpress.Utils.PointFloat(25F, 148.3376F);
			this.WierszLinia4.Name = "WierszLinia4";
			this.WierszLinia4.SizeF = new System.Drawing.SizeF(187.1435F, 14.16236F);
			this.WierszLinia4.StylePriority.UseBorderDashStyle = false;
			// 
			// WierszLinia1
			// 
			this.WierszLinia1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
			this.WierszLinia1.LocationFloat = new DevExpress.Utils.PointFloat(100F, 86.99995F);
			this.WierszLinia1.Name = "WierszLinia1";
			this.WierszLinia1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.WierszLinia1.SizeF = new System.Drawing.SizeF(627F, 23F);
			this.WierszLinia1.StylePriority.UseFont = false;
			this.WierszLinia1.Tag = "RESIZE";
			this.WierszLinia1.Text = "CZTERY MILIARDY SIEDEMSET CZTERDIEŚCI TYSIĘCY! ZŁOTYCH 50 1/100";
			// 
			// lblKwotaSl
			// 
			this.lblKwotaSl.LocationFloat = new DevExpress.Utils.PointFloat(0F, 86.99995F);
			this.lblKwotaSl.Name = "lblKwotaSl";
			this.lblKwotaSl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblKwotaSl.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.lblKwotaSl.Text = "słownie:";
			// 
			// lblKwotaCyfrowoOpis
			// 
			this.lblKwotaCyfrowoOpis.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
			this.lblKwotaCyfrowoOpis.LocationFloat = new DevExpress.Utils.PointFloat(99.99996F, 57.99998F);
			this.lblKwotaCyfrowoOpis.Name = "lblKwotaCyfrowoOpis";
			this.lblKwotaCyfrowoOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblKwotaCyfrowoOpis.SizeF = new System.Drawing.SizeF(251.0417F, 23F);
			this.lblKwotaCyfrowoOpis.StylePriority.UseFont = false;
			this.lblKwotaCyfrowoOpis.Text = "lblKwotaCyfrowoOpis";
			// 
			// lblKwotaCyfrowo
			// 
			this.lblKwotaCyfrowo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57.99997F);
			this.lblKwotaCyfrowo.Name = "lblKwotaCyfrowo";
			this.lblKwotaCyfrowo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblKwotaCyfrowo.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.lblKwotaCyfrowo.Text = "cyfrowo:";
			// 
			// lblSlownie
			// 
			this.lblSlownie.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
			this.lblSlownie.LocationFloat = new DevExpress.Utils.PointFloat(100F, 28.99999F);
			this.lblSlownie.Name = "lblSlownie";
			this.lblSlownie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblSlownie.SizeF = new System.Drawing.SizeF(626.9999F, 23F);
			this.lblSlownie.StylePriority.UseFont = false;
			this.lblSlownie.Tag = "RESIZE";
			this.lblSlownie.Text = "lblSlownie";
			// 
			// lblData
			// 
			this.lblData.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
			this.lblData.LocationFloat = new DevExpress.Utils.PointFloat(99.99996F, 0F);
			this.lblData.Name = "lblData";
			this.lblData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblData.SizeF = new System.Drawing.SizeF(251.0417F, 23F);
			this.lblData.StylePriority.UseFont = false;
			this.lblData.Text = "lblPlatnikNIP";
			// 
			// lblOpis
			// 
			this.lblOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 28.99999F);
			this.lblOpis.Name = "lblOpis";
			this.lblOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblOpis.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.lblOpis.Text = "tytułem:";
			// 
			// lblDataOpis
			// 
			this.lblDataOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.lblDataOpis.Name = "lblDataOpis";
			this.lblDataOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblDataOpis.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.lblDataOpis.Text = "data:";
			// 
			// ReceiptReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMarginBand,
            this.BottomMarginBand,
            this.ReportHeader,
            this.PageFooter,
            this.Detail});
			this.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
			this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.Version = "11.1";
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

    }
}
