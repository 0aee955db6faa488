/*
 * Builds a printable purchase-invoice summary from a CZestawienieFaktur. The constructor first
 * applies the document's margins and printer, then writes a line describing the active filters. It
 * collects one row object per invoice and binds it to the detail table, then groups the amounts by
 * currency into totals bound to a second detail report. Later margin or page-setting changes
 * raised by the printing system go through AdjustControlsPosition, which shifts, centers or widens
 * controls according to their Tag and then regenerates the document.
 */
using BaseClasses.Enums;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Wydruki.Dokumenty;

namespace Wydruki.RaportyPDF
{
	public class XrZestawienieFakturZakupu : XtraReport
	{
		public XrZestawienieFakturZakupu()
		{
			InitializeComponent();
			// Both printing-system events lead to the same relayout. The handlers are attached
			// after InitializeComponent, so the bands and controls they touch already exist.
			PrintingSystem.AfterMarginsChange += Wydruk_AfterMarginsChange;
			PrintingSystem.PageSettingsChanged += Wydruk_PageSettingsChanged;
			BeforePrint += Wydruk_BeforePrint;
		}

		/// <summary>
		/// Chaining to this() builds the layout and attaches the handlers before
		/// SetPageSizeAndMargins reads Bands and Margins.
		/// </summary>
		public XrZestawienieFakturZakupu(CZestawienieFaktur zestawienie) : this()
		{
			// This runs while Margins still hold the designer values of 50 on each side, which
			// serve as the baseline for the width difference.
			SetPageSizeAndMargins(zestawienie);


			#region Sprawdzenie filtrów i ew. podstawienia ich wartości w polach.

			// Each filter whose status is Firma appends its own segment ending in four spaces,
			// which act as the separator. When no filter is active the label stays empty.
			string strFiltry = string.Empty;
			if (zestawienie.FiltrFaktur.StatusPodmiot == Filtr.Status.Firma)
			{//firma
				strFiltry += $"Podmiot: {PodmiotyHelper.DajPodmiot(zestawienie.FiltrFaktur.IdPodmiotu).NazwaFirmy}    ";
			}
			if (zestawienie.FiltrFaktur.StatusDatyOdDo == Filtr.Status.Firma)
			{//daty
				strFiltry += "Data wystawienia";
				strFiltry += $" od {zestawienie.FiltrFaktur.DataOd.ToShortDateString()} do {zestawienie.FiltrFaktur.DataDo.ToShortDateString()}    ";
			}
			if (zestawienie.FiltrFaktur.StatusRozliczenie == Filtr.Status.Firma)
			{//rozliczenie
				strFiltry += "Płatność ";
				// Any Rozliczenie value other than Zaplacone is printed as "Do zapłaty". The
				// Terminowosc and Blokada branches below follow the same two-way pattern.
				if (zestawienie.FiltrFaktur.Rozliczenie == Filtr.Rozliczenie.Zaplacone)
				{
					strFiltry += "Zapłacone    ";
				}
				else
				{
					strFiltry += "Do zapłaty    ";
				}
			}
			if (zestawienie.FiltrFaktur.StatusTerminowosc == Filtr.Status.Firma)
			{//terminarz
				strFiltry += "Termin bieżący    ";
				if (zestawienie.FiltrFaktur.Terminowosc == Filtr.Terminowosc.Terminowe)
				{
					strFiltry += "Terminowe    ";
				}
				else
				{
					strFiltry += "Do przeterminowania    ";
				}
			}
			if (zestawienie.FiltrFaktur.StatusBlokada == Filtr.Status.Firma)
			{//blokada
				strFiltry += "Blokada    ";
				if (zestawienie.FiltrFaktur.Blokada == Filtr.Blokada.Zablokowane)
				{
					strFiltry += "Zablokowane    ";
				}
				else
				{
					strFiltry += "Nie zablokowane    ";
				}
			}
			if (zestawienie.FiltrFaktur.StatusKontrahent == Filtr.Status.Firma)
			{//kontrahent
				strFiltry += "Kontrahent: ";

				strFiltry += KontrahenciHelper.Kontrahent(zestawienie.FiltrFaktur.IdKontrahenta, false).NazwaFirmy;
			}
			lblFiltr.Text = strFiltry;

			#endregion

			// The rows are gathered into one list that serves as both the detail DataSource and
			// the binding source, so every cell resolves its property on the current row.
			List<CWierszOpisuZestawieniaFaktur> file_wiersze = new List<CWierszOpisuZestawieniaFaktur>();
			for (int i = 0; i < zestawienie.LiczbaFaktur; i++)
			{
				CWierszOpisuZestawieniaFaktur wiersz = zestawienie.DajWierszOpisuFaktury(i);
				file_wiersze.Add(wiersz);
				// The summary's row counter advances once per fetched row, so after the loop it
				// has grown by LiczbaFaktur.
				zestawienie.NumerWiersza++;
			}

			// SumPodsumowaniaDcr is at Level 0, so the per-invoice rows print before the currency
			// totals at Level 1.
			this.SumPodsumowaniaDcr.DataSource = file_wiersze;
			this.xrtLp.DataBindings.Add("Text", file_wiersze, "Lp");
			this.xrtDataWystawienia.DataBindings.Add("Text", file_wiersze, "DataWystawienia");
			this.xrtKontrahent.DataBindings.Add("Text", file_wiersze, "NazwaFirmy");
			this.xrtNettoZakupu.DataBindings.Add("Text", file_wiersze, "NumerDokumentu", "{0:d}");
			this.xrtBruttoZakupu.DataBindings.Add("Text", file_wiersze, "WartoscBrutto");
			this.xrtKoszt.DataBindings.Add("Text", file_wiersze, "Koszt");
			// DajFormatLiczby(2) returns "#,##0.00", which makes the format "{0:#,##0.00}". A
			// value of 1234.5 prints with a group separator and two decimals, and both separators
			// come from the current culture.
			this.xrtDoZaplaty.DataBindings.Add("Text", file_wiersze, "DoZaplaty", "{0:" + DajFormatLiczby(2) + "}");
			this.xrtDataPlatnosci.DataBindings.Add("Text", file_wiersze, "DataPlatnosci", "{0:" + DajFormatLiczby(2) + "}");
			this.xrtTerminZaplaty.DataBindings.Add("Text", file_wiersze, "TerminZaplaty", "{0:" + DajFormatLiczby(2) + "}");
			this.xrtWartoscNetto.DataBindings.Add("Text", file_wiersze, "WartoscNetto", "{0:" + DajFormatLiczby(2) + "}");
			this.xrtUwagi.DataBindings.Add("Text", file_wiersze, "Uwagi");



			#region Watosci podsumowania

			// One Podsumowanie is kept per currency. If file_wiersze is empty, the totals list is
			// empty and no footer rows print.
			List<Podsumowanie> podsumowanieList = new List<Podsumowanie>();
			foreach (CWierszOpisuZestawieniaFaktur fzz in file_wiersze)
			{
				// Currencies are matched case-insensitively by upper-casing both sides, so "pln"
				// and "PLN" fall into one group. Waluta must be non-null because ToUpper is called
				// on it.
				Podsumowanie podsumowanie = podsumowanieList.FirstOrDefault(p => p.Waluta.ToUpper() == fzz.Waluta.ToUpper());
				if (podsumowanie == null)
				{
					podsumowanie = new Podsumowanie();
					// The group keeps the upper-cased code, so later lookups compare against that
					// normalized form.
					podsumowanie.Waluta = fzz.Waluta.ToUpper();
					podsumowanie.SumaNetto = 0;
					podsumowanie.SumaBrutto = 0;
					podsumowanie.SumaDoZaplaty = 0;
					podsumowanieList.Add(podsumowanie);
				}

				//Zaokrąglenie do 4 miejsc dla potrzeb kwot z waluty
				podsumowanie.SumaNetto = Math.Round(podsumowanie.SumaNetto + fzz.WartoscNetto, 4);
				// Each running total is rounded to four places after every addition. For example,
				// 10.12346 plus 5 gives 15.1235, while the footer displays two places.
				podsumowanie.SumaBrutto = Math.Round(podsumowanie.SumaBrutto + fzz.WartoscBrutto, 4);
				podsumowanie.SumaDoZaplaty = Math.Round(podsumowanie.SumaDoZaplaty + fzz.DoZaplaty, 4);
			}

			// WalutyDcs prints one footer row per currency, in the order each currency first
			// appears among the rows.
			this.WalutyDcs.DataSource = podsumowanieList;
			this.xrTNettoZakupuSum.DataBindings.Add("Text", podsumowanieList, "SumaNetto", "{0:" + DajFormatLiczby(2) + "}");
			this.xrTBruttoZakupuSum.DataBindings.Add("Text", podsumowanieList, "SumaBrutto", "{0:" + DajFormatLiczby(2) + "}");
			this.xrTDoZaplatySum.DataBindings.Add("Text", podsumowanieList, "SumaDoZaplaty", "{0:" + DajFormatLiczby(2) + "}");
			this.xrTKosztSum.DataBindings.Add("Text", podsumowanieList, "SumaKoszt", "{0:" + DajFormatLiczby(2) + "}");
			this.xrTKosztSumPLN.DataBindings.Add("Text", podsumowanieList, "Uwagi");

			#endregion
		}

		#region Metody protected

		/// <summary>
		/// Ustawia obrzeże dla szyny dolnego Page- kontrolki ("linia przecinająca").
		/// </summary>
		protected XRControl BaseControlBottomMarginLine { get { return xrTopBottomMarginLine; } }

		/// <summary>
		/// Ustawia obrzeże dla szyny dolnego Page- kontrolki ("Strona".)
		/// </summary>
		protected XRControl BaseControlLabelPageNumber { get { return xrTxtLabelPageNumber; } }

		/// <summary>
		/// Ustawia obrzeże dla szyny dolnego Page- kontrolki (numer strony).
		/// </summary>
		protected XRControl BaseControlPageNumber { get { return xrPageNumber; } }

		/// <summary>
		/// Ustawienia strony dla szyny dolnego Page- kontrolki (data wydruku).
		/// </summary>
		protected XRControl BaseControlPrintDateTimeLabel { get { return xrTxtPrintDateTimeLabel; } }

		/// <summary>
		/// Pobiera lub ustawia wartość określającą, czy kontrolka Label data i czas wydruku jest widoczna.
		/// </summary>
		public bool PrintDateTime { get; set; }

		#endregion

		#region Prywatne metody e1 wydruku

		/// <summary>
		/// Obsługuje zmianę marginesów wydruku.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Wydruk_AfterMarginsChange(object sender, MarginsChangeEventArgs e)
		{
			// The sender is the printing system whose margins changed. Its new values become the
			// layout target.
			AdjustControlsPosition(sender);
		}

		/// <summary>
		/// Obsługuje zmianę ustawień strony wydruku.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Wydruk_PageSettingsChanged(object sender, EventArgs e)
		{
			AdjustControlsPosition(sender);
		}

		/// <summary>
		/// Przed wydrukiem chowa lub pokazuje datę i czas wydruku.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Wydruk_BeforePrint(object sender, PrintEventArgs e)
		{
			// Visibility is read at print time, so a PrintDateTime value set after construction
			// still takes effect.
			xrTxtPrintDateTimeLabel.Visible = PrintDateTime;
		}

		#endregion

		#region Metody wirtualne
		/// <summary>
		/// Pobiera obiekt na podstawie którego będą wydrukowane dane podmiotu.
		/// Metoda wirtualna która w przypadku aplikacji np. serwerowych może bezpiecznie pobrać
		/// dane podmiotu bez korzystania z singletonów które rozwiązują problem w 99% przypadków.
		/// </summary>
		/// <returns>Obiekt podmiotu.</returns>
		public virtual BaseClasses.Interfaces.Entities.IPodmiot GetCompany()
		{
			// The method is virtual, so a subclass can supply the company object from another
			// source than CDatabaseObjectProvider.
			return CDatabaseObjectProvider.PodmiotGlowny;
		}

		#endregion

		#region Metody protected - statyczne

		/// <summary>
		/// Ustawia wymiary strony w nowo powstałym dokumencie - Landscape/Portrait
		/// i ew. marginesy. Robi to na podstawie obiektu z klientów i dokumentów wspierających ten atrybut.
		/// </summary>
		/// <param name="dokument">Dokument na podstawie którego zostaną ustawione parametry strony.</param>
		protected void SetPageSizeAndMargins(CDokument dokument)
		{
			PrintDateTime = dokument.DatujWydruk;
			PrinterName = dokument.PrinterName;

			// For example, PageWidth is 1169 and the designer margins are 50 and 50, so currWidth
			// is 1069, matching the 1069-wide tables and lines. Document margins of 30 and 30 give
			// newWidth 1109 and diffWidth 40: RESIZE controls grow to 1109 and RIGHT controls move
			// 40 to the right.
			int newWidth = PageWidth - dokument.Margins.Left - dokument.Margins.Right;
			int currWidth = PageWidth - Margins.Left - Margins.Right;
			int diffWidth = newWidth - currWidth;

			//Przechodzimy przez wszystkie Szyny i modyfikujemy je i ich kontrolki.
			foreach (Band band in Bands)
			{
				AdjustControlsPositionBand(band, newWidth, diffWidth);
			}

			//Jeszcze kontrolki obejmujące kilka szyn
			foreach (XRControl bottomCt in CrossBandControls)
			{
				AdjustControlsPosition(bottomCt, newWidth, diffWidth);
			}

			xrTopMarginBand1.CanGrow = true;
			xrTopMarginBand1.CanShrink = true;
			xrBottomMarginBand1.CanGrow = true;
			xrBottomMarginBand1.CanShrink = true;

			// The margin bands take the document's top and bottom margins as their height.
			xrTopMarginBand1.Height = dokument.Margins.Top;
			xrBottomMarginBand1.Height = dokument.Margins.Bottom;

			// The margins are stored last, so the next relayout measures its difference from these
			// values rather than from the designer's.
			Margins.Top = dokument.Margins.Top;
			Margins.Bottom = dokument.Margins.Bottom;
			Margins.Left = dokument.Margins.Left;
			Margins.Right = dokument.Margins.Right;
		}

		/// <summary>
		/// Przelicza skalę by otrzymać obrazek z zachowaniem proporcji tak by obrazek swobodnie wpasował 
		/// się w obszar kontrolki.
		/// </summary>
		/// <param name="destWidth">Szerokość kontrolki.</param>
		/// <param name="destHeight">Wysokość kontrolki.</param>
		/// <param name="imageWidth">Szerokość obrazka.</param>
		/// <param name="imageHeight">Wysokość obrazka.</param>
		/// <param name="center">Czy obrazek ma być wycentrowany. TRUE tak FALSE nie.</param>
		/// <returns>Nowe wymiary dla obrazka.</returns>
		protected internal static Rectangle DopasujObrazek
			(int destWidth, int destHeight, int imageWidth, int imageHeight, bool center)
		{
			// For example, dest 200x100 and image 400x100 give heightScale 1 and newWidth 400,
			// which is wider than 200. The width-fit branch then yields 200x50, and with center
			// the result is Rectangle(0, 25, 200, 50). The image dimensions should be positive for
			// the scales to be meaningful.
			double widthScale = (double)destWidth / imageWidth;
			double heightScale = (double)destHeight / imageHeight;

			int newWidth = (int)(imageWidth * heightScale);
			int newHeight;
			if (newWidth <= destWidth)
			{
				newHeight = destHeight;    //Height Fit
			}
			else
			{
				newWidth = destWidth;    //Width Fit
				newHeight = (int)(imageHeight * widthScale);
			}

			// Without centering, the image sits in the top-left corner and the leftover space
			// stays on the right or bottom.
			int x = center ? (destWidth - newWidth) / 2 : 0;
			int y = center ? (destHeight - newHeight) / 2 : 0;
			return new Rectangle(x, y, newWidth, newHeight);
		}

		/// <summary>
		/// Zwraca format liczby w postaci tekstowej z określoną liczbą miejsc po
		/// przecinku.
		/// </summary>
		/// <param name="miejscPP">Liczba miejsc po przecinku.</param>
		/// <returns>Format z określoną liczbą miejsc po przecinku.</returns>
		protected internal string DajFormatLiczby(int miejscPP)
		{
			// For example, miejscPP 2 produces "#,##0.00" and 4 produces "#,##0.0000". The zeros
			// after the point force that many decimals.
			StringBuilder format = new StringBuilder("#,##0.");
			for (int i = 0; i < miejscPP; i++)
			{
				format.Append('0');
			}

			return format.ToString();
		}

		#endregion

		#region Metody prywatne

		/// <summary>
		/// Ustawia wielkość i pozycję kontrolek w szynie na podstawie ustawień
		/// w tagu każdej z tych kontrolek tak by było spójne z marginesami strony.
		/// </summary>
		/// <param name="sender"></param>
		private void AdjustControlsPosition(object sender)
		{
			// Senders that are not a PrintingSystemBase leave the layout untouched.
			PrintingSystemBase wydruk = sender as PrintingSystemBase;
			if (wydruk == null)
			{
				return;
			}

			//Ustalenie długości boku szyny i obliczenie przesunięcia względem szyny wzorca
			int adjustWidth;
			int adjustDiffWidth;
			Rectangle wydrukRect = wydruk.PageBounds;
			// The target width comes from the printing system's page bounds minus its margins. The
			// baseline is the report's own printable width, computed the same way
			// SetPageSizeAndMargins computes it.
			adjustWidth = wydrukRect.Width - wydruk.PageMargins.Left - wydruk.PageMargins.Right;
			int currWidth = PageWidth - Margins.Left - Margins.Right;
			adjustDiffWidth = adjustWidth - currWidth;

			//Przechodzimy przez wszystkie Szyny i modyfikujemy je i ich kontrolki.
			foreach (Band tb in Bands)
			{
				AdjustControlsPositionBand(tb, adjustWidth, adjustDiffWidth);
			}
			
			//Jeszcze kontrolki obejmujące kilka szyn
			foreach (XRControl cb in CrossBandControls)
			{
				AdjustControlsPosition(cb, adjustWidth, adjustDiffWidth);
			}

			xrTopMarginBand1.CanGrow = true;
			xrTopMarginBand1.CanShrink = true;
			xrBottomMarginBand1.CanGrow = true;
			xrBottomMarginBand1.CanShrink = true;

			xrTopMarginBand1.Height = wydruk.PageMargins.Top;
			xrBottomMarginBand1.Height = wydruk.PageMargins.Bottom;

			//Ustawiamy marginesy i rozmiar strony
			Margins.Top = wydruk.PageMargins.Top;
			Margins.Bottom = wydruk.PageMargins.Bottom;
			Margins.Left = wydruk.PageMargins.Left;
			Margins.Right = wydruk.PageMargins.Right;
			// Paper kind, name and orientation are copied too, so the report matches the page the
			// user selected before the document is rebuilt below.
			PaperKind = wydruk.PageSettings.PaperKind;
			PaperName = wydruk.PageSettings.PaperName;
			Landscape = wydruk.PageSettings.Landscape;

			//Po czym generujemy nowy wydruk
			CreateDocument();
		}

		private void AdjustControlsPosition(XRControl ct, int adjustWidth, int adjustDiffWidth)
		{
			// Tags are compared case-insensitively. An empty tag, SCALE, NOCHANGE or any
			// unrecognized value leaves the control as it is.
			string tag = ct.Tag.ToString().ToUpperInvariant();
			if (string.IsNullOrEmpty(tag) || tag == "SCALE" || tag == "NOCHANGE")
			{
				return;
			}

			if (tag == "RIGHT" || tag == "MOVE")
			{
				// The control keeps its distance from the right edge: it moves by exactly the
				// change in printable width, and moves left when the width shrinks.
				ct.Location = new System.Drawing.Point(ct.Location.X + adjustDiffWidth, ct.Location.Y);
			}
			else if(tag == "CENTER" || tag == "CENTRUM")
			{
				// The control is centered within the full printable width. For example, a width of
				// 1109 and a 341-wide control give x = 384.
				int x = (adjustWidth - ct.Width) / 2;
				ct.Location = new System.Drawing.Point(x, ct.Location.Y);
			}
			else if(tag == "RESIZE" || tag == "STRETCH")
			{
				// A negative difference narrows the control by the same amount the page lost.
				ct.Width += adjustDiffWidth;
			}
		}

		private void AdjustControlsPositionBand(Band b, int adjustWidth, int adjustDiffWidth)
		{
			// Nested bands are walked recursively, and every other child is adjusted by its own
			// Tag. Children of a control, such as the cells inside a table, are not visited, so a
			// table changes only as a whole.
			foreach (XRControl ctz in b.Controls)
			{
				if (ctz is Band)
				{
					AdjustControlsPositionBand((Band)ctz, adjustWidth, adjustDiffWidth);
				}
				else
				{
					AdjustControlsPosition(ctz, adjustWidth, adjustDiffWidth);
				}
			}
		}
		#endregion

		#region Kod wygenerowany przez projektanta

		/// <summary> 
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		/// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose, and only if the
			// designer created it.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta składników

		/// <summary> 
		/// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.xrTopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
			this.xrBottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.xrReportHeaderBand1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.lblFiltr = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTopBottomMarginLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.lblNagCenter2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTopMarginLine = new DevExpress.XtraReports.UI.XRLine();
			this.xrPageFooterBand1 = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrTopBottomMarginLine = new DevExpress.XtraReports.UI.XRLine();
			this.xrTxtLabelPageNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrTxtPrintDateTimeLabel = new DevExpress.XtraReports.UI.XRPageInfo();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtLp = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtDataWystawienia = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtKontrahent = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtNettoZakupu = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtBruttoZakupu = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtKoszt = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtDoZaplaty = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtDataPlatnosci = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtTerminZaplaty = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtWartoscNetto = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtUwagi = new DevExpress.XtraReports.UI.XRTableCell();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtLpHeader = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtDataWystawieniaHeader = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtWaluta = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtNetto = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtBrutto = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtKursWaluty = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTCena = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTKoszt = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTKosztPLN = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTNumerKF = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTUwagi = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableFooter = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xtrtLpFooter = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTNettoZakupuSum = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTBruttoZakupuSum = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTDoZaplatySum = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTKosztSum = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTKosztSumPLN = new DevExpress.XtraReports.UI.XRTableCell();
			this.WalutyDcs = new DevExpress.XtraReports.UI.DetailReportBand();
			this.DetailXrlaWaluta = new DevExpress.XtraReports.UI.DetailBand();
			this.SumPodsumowaniaDcr = new DevExpress.XtraReports.UI.DetailReportBand();
			this.DetailXrlaPodsumowanie = new DevExpress.XtraReports.UI.DetailBand();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableFooter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// xrTopMarginBand1
			// 
			this.xrTopMarginBand1.HeightF = 50F;
			this.xrTopMarginBand1.Name = "TopMargin";
			this.xrTopMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTopMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrBottomMarginBand1
			// 
			this.xrBottomMarginBand1.HeightF = 50F;
			this.xrBottomMarginBand1.Name = "BottomMargin";
			this.xrBottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrBottomMarginBand1.StylePriority.UseTextAlignment = false;
			// 
			// xrReportHeaderBand1
			// 
			this.xrReportHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblFiltr,
            this.xrTopBottomMarginLine1,
            this.lblNagCenter2,
            this.xrTopMarginLine});
			this.xrReportHeaderBand1.HeightF = 76.10899F;
			this.xrReportHeaderBand1.Name = "ReportHeader";
			// 
			// lblFiltr
			// 
			this.lblFiltr.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.lblFiltr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 48.80683F);
			this.lblFiltr.Multiline = true;
			this.lblFiltr.Name = "lblFiltr";
			this.lblFiltr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblFiltr.SizeF = new System.Drawing.SizeF(1069F, 23F);
			this.lblFiltr.StylePriority.UseFont = false;
			this.lblFiltr.StylePriority.UseTextAlignment = false;
			this.lblFiltr.Tag = "RESIZE";
			this.lblFiltr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTopBottomMarginLine1
			// 
			this.xrTopBottomMarginLine1.ForeColor = System.Drawing.Color.DimGray;
			this.xrTopBottomMarginLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			this.xrTopBottomMarginLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38.00002F);
			this.xrTopBottomMarginLine1.Name = "xrTopBottomMarginLine1";
			this.xrTopBottomMarginLine1.SizeF = new System.Drawing.SizeF(1069F, 6F);
			this.xrTopBottomMarginLine1.StylePriority.UseForeColor = false;
			this.xrTopBottomMarginLine1.Tag = "RESIZE";
			// 
			// lblNagCenter2
			// 
			this.lblNagCenter2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.lblNagCenter2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8.999996F);
			this.lblNagCenter2.Name = "lblNagCenter2";
			this.lblNagCenter2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblNagCenter2.SizeF = new System.Drawing.SizeF(341.2997F, 25F);
			this.lblNagCenter2.StylePriority.UseFont = false;
			this.lblNagCenter2.StylePriority.UseTextAlignment = false;
			this.lblNagCenter2.Text = "Zestawienie faktur zakupu";
			this.lblNagCenter2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTopMarginLine
			// 
			this.xrTopMarginLine.ForeColor = System.Drawing.Color.DimGray;
			this.xrTopMarginLine.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			this.xrTopMarginLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTopMarginLine.Name = "xrTopMarginLine";
			this.xrTopMarginLine.SizeF = new System.Drawing.SizeF(1069F, 6F);
			this.xrTopMarginLine.StylePriority.UseForeColor = false;
			this.xrTopMarginLine.Tag = "RESIZE";
			// 
			// xrPageFooterBand1
			// 
			this.xrPageFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTopBottomMarginLine,
            this.xrTxtLabelPageNumber,
            this.xrPageNumber,
            this.xrTxtPrintDateTimeLabel});
			this.xrPageFooterBand1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrPageFooterBand1.HeightF = 30F;
			this.xrPageFooterBand1.Name = "PageFooter";
			this.xrPageFooterBand1.StylePriority.UseFont = false;
			// 
			// xrTopBottomMarginLine
			// 
			this.xrTopBottomMarginLine.ForeColor = System.Drawing.Color.DimGray;
			this.xrTopBottomMarginLine.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			this.xrTopBottomMarginLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.999939F);
			this.xrTopBottomMarginLine.Name = "xrTopBottomMarginLine";
			this.xrTopBottomMarginLine.SizeF = new System.Drawing.SizeF(1069F, 6.00001F);
			this.xrTopBottomMarginLine.StylePriority.UseForeColor = false;
			this.xrTopBottomMarginLine.Tag = "RESIZE";
			// 
			// xrTxtLabelPageNumber
			// 
			this.xrTxtLabelPageNumber.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.xrTxtLabelPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(0F, 6.999969F);
			this.xrTxtLabelPageNumber.Name = "xrTxtLabelPageNumber";
			this.xrTxtLabelPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTxtLabelPageNumber.SizeF = new System.Drawing.SizeF(50F, 23F);
			this.xrTxtLabelPageNumber.StylePriority.UseFont = false;
			this.xrTxtLabelPageNumber.StylePriority.UseTextAlignment = false;
			this.xrTxtLabelPageNumber.Text = "Strona";
			this.xrTxtLabelPageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrPageNumber
			// 
			this.xrPageNumber.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.xrPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(50F, 6.999969F);
			this.xrPageNumber.Name = "xrPageNumber";
			this.xrPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageNumber.SizeF = new System.Drawing.SizeF(50F, 23F);
			this.xrPageNumber.StylePriority.UseFont = false;
			this.xrPageNumber.StylePriority.UseTextAlignment = false;
			this.xrPageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTxtPrintDateTimeLabel
			// 
			this.xrTxtPrintDateTimeLabel.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.xrTxtPrintDateTimeLabel.Format = "{0:yyyy-MM-dd HH:mm:ss}";
			this.xrTxtPrintDateTimeLabel.LocationFloat = new DevExpress.Utils.PointFloat(878.375F, 6.999985F);
			this.xrTxtPrintDateTimeLabel.Name = "xrTxtPrintDateTimeLabel";
			this.xrTxtPrintDateTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTxtPrintDateTimeLabel.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.xrTxtPrintDateTimeLabel.SizeF = new System.Drawing.SizeF(190.625F, 23F);
			this.xrTxtPrintDateTimeLabel.StylePriority.UseFont = false;
			this.xrTxtPrintDateTimeLabel.StylePriority.UseTextAlignment = false;
			this.xrTxtPrintDateTimeLabel.Tag = "RIGHT";
			this.xrTxtPrintDateTimeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// Detail
			// 
			this.Detail.HeightF = 20F;
			this.Detail.Name = "Detail";
			// 
			// xrTable2
			// 
			this.xrTable2.Font = new System.Drawing.Font("Times New Roman", 7F);
			this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable2.Name = "xrTable2";
			this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
			this.xrTable2.SizeF = new System.Drawing.SizeF(1069F, 16F);
			this.xrTable2.StylePriority.UseBackColor = false;
			this.xrTable2.StylePriority.UseFont = false;
			this.xrTable2.StylePriority.UseTextAlignment = false;
			this.xrTable2.Tag = "RESIZE";
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtLp,
            this.xrtDataWystawienia,
            this.xrtKontrahent,
            this.xrtNettoZakupu,
            this.xrtBruttoZakupu,
            this.xrtKoszt,
            this.xrtDoZaplaty,
            this.xrtDataPlatnosci,
            this.xrtTerminZaplaty,
            this.xrtWartoscNetto,
            this.xrtUwagi});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1D;
			// 
			// xrtLp
			// 
			this.xrtLp.BorderColor = System.Drawing.Color.LightGray;
			this.xrtLp.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtLp.ForeColor = System.Drawing.Color.Red;
			this.xrtLp.Name = "xrtLp";
			this.xrtLp.StylePriority.UseBorderColor = false;
			this.xrtLp.StylePriority.UseBorders = false;
			this.xrtLp.StylePriority.UseForeColor = false;
			this.xrtLp.StylePriority.UseTextAlignment = false;
			this.xrtLp.Text = "xrtLp1";
			this.xrtLp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrtLp.Weight = 0.09067662443395891D;
			// 
			// xrtDataWystawienia
			// 
			this.xrtDataWystawienia.BorderColor = System.Drawing.Color.LightGray;
			this.xrtDataWystawienia.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtDataWystawienia.Name = "xrtDataWystawienia";
			this.xrtDataWystawienia.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrtDataWystawienia.StylePriority.UseBorderColor = false;
			this.xrtDataWystawienia.StylePriority.UseBorders = false;
			this.xrtDataWystawienia.StylePriority.UsePadding = false;
			this.xrtDataWystawienia.StylePriority.UseTextAlignment = false;
			this.xrtDataWystawienia.Text = "xrtDataWystawienia";
			this.xrtDataWystawienia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrtDataWystawienia.Weight = 0.24316566252521332D;
			// 
			// xrtKontrahent
			// 
			this.xrtKontrahent.BorderColor = System.Drawing.Color.LightGray;
			this.xrtKontrahent.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtKontrahent.Name = "xrtKontrahent";
			this.xrtKontrahent.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrtKontrahent.StylePriority.UseBorderColor = false;
			this.xrtKontrahent.StylePriority.UseBorders = false;
			this.xrtKontrahent.StylePriority.UsePadding = false;
			this.xrtKontrahent.StylePriority.UseTextAlignment = false;
			this.xrtKontrahent.Text = "xrtKontrahent";
			this.xrtKontrahent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrtKontrahent.Weight = 0.4376267816453724D;
			// 
			// xrtNettoZakupu
			// 
			this.xrtNettoZakupu.BorderColor = System.Drawing.Color.LightGray;
			this.xrtNettoZakupu.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtNettoZakupu.Name = "xrtNettoZakupu";
			this.xrtNettoZakupu.StylePriority.UseBorderColor = false;
			this.xrtNettoZakupu.StylePriority.UseBorders = false;
			this.xrtNettoZakupu.StylePriority.UseTextAlignment = false;
			this.xrtNettoZakupu.Text = "xrtNettoZakupu";
			this.xrtNettoZakupu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrtNettoZakupu.Weight = 0.2685561011638751D;
			// 
			// xrtBruttoZakupu
			// 
			this.xrtBruttoZakupu.BorderColor = System.Drawing.Color.LightGray;
			this.xrtBruttoZakupu.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtBruttoZakupu.Name = "xrtBruttoZakupu";
			this.xrtBruttoZakupu.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.xrtBruttoZakupu.StylePriority.UseBorderColor = false;
			this.xrtBruttoZakupu.StylePriority.UseBorders = false;
			this.xrtBruttoZakupu.StylePriority.UsePadding = false;
			this.xrtBruttoZakupu.StylePriority.UseTextAlignment = false;
			this.xrtBruttoZakupu.Text = "xrtBruttoZakupu";
			this.xrtBruttoZakupu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrtBruttoZakupu.Weight = 1.0835178746033312D;
			// 
			// xrtKoszt
			// 
			this.xrtKoszt.BorderColor = System.Drawing.Color.LightGray;
			this.xrtKoszt.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtKoszt.Name = "xrtKoszt";
			this.xrtKoszt.StylePriority.UseBorderColor = false;
			this.xrtKoszt.StylePriority.UseBorders = false;
			this.xrtKoszt.StylePriority.UseTextAlignment = false;
			this.xrtKoszt.Text = "xrtKoszt";
			this.xrtKoszt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrtKoszt.Weight = 0.3685798968759294D;
			// 
			// xrtDoZaplaty
			// 
			this.xrtDoZaplaty.BorderColor = System.Drawing.Color.LightGray;
			this.xrtDoZaplaty.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtDoZaplaty.Name = "xrtDoZaplaty";
			this.xrtDoZaplaty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrtDoZaplaty.StylePriority.UseBorderColor = false;
			this.xrtDoZaplaty.StylePriority.UseBorders = false;
			this.xrtDoZaplaty.StylePriority.UsePadding = false;
			this.xrtDoZaplaty.StylePriority.UseTextAlignment = false;
			this.xrtDoZaplaty.Text = "xrtDoZaplaty";
			this.xrtDoZaplaty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrtDoZaplaty.Weight = 0.30888875038342295D;
			// 
			// xrtDataPlatnosci
			// 
			this.xrtDataPlatnosci.BorderColor = System.Drawing.Color.LightGray;
			this.xrtDataPlatnosci.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtDataPlatnosci.Multiline = true;
			this.xrtDataPlatnosci.Name = "xrtDataPlatnosci";
			this.xrtDataPlatnosci.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrtDataPlatnosci.StylePriority.UseBorderColor = false;
			this.xrtDataPlatnosci.StylePriority.UseBorders = false;
			this.xrtDataPlatnosci.StylePriority.UsePadding = false;
			this.xrtDataPlatnosci.StylePriority.UseTextAlignment = false;
			this.xrtDataPlatnosci.Text = "xrtDataPlatnosci";
			this.xrtDataPlatnosci.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrtDataPlatnosci.Weight = 0.30888880624360343D;
			// 
			// xrtTerminZaplaty
			// 
			this.xrtTerminZaplaty.BorderColor = System.Drawing.Color.LightGray;
			this.xrtTerminZaplaty.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtTerminZaplaty.Multiline = true;
			this.xrtTerminZaplaty.Name = "xrtTerminZaplaty";
			this.xrtTerminZaplaty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrtTerminZaplaty.StylePriority.UseBorderColor = false;
			this.xrtTerminZaplaty.StylePriority.UseBorders = false;
			this.xrtTerminZaplaty.StylePriority.UsePadding = false;
			this.xrtTerminZaplaty.StylePriority.UseTextAlignment = false;
			this.xrtTerminZaplaty.Text = "xrtTerminZaplaty";
			this.xrtTerminZaplaty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrtTerminZaplaty.Weight = 0.3088892300531994D;
			// 
			// xrtWartoscNetto
			// 
			this.xrtWartoscNetto.BorderColor = System.Drawing.Color.LightGray;
			this.xrtWartoscNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtWartoscNetto.Multiline = true;
			this.xrtWartoscNetto.Name = "xrtWartoscNetto";
			this.xrtWartoscNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrtWartoscNetto.StylePriority.UseBorderColor = false;
			this.xrtWartoscNetto.StylePriority.UseBorders = false;
			this.xrtWartoscNetto.StylePriority.UsePadding = false;
			this.xrtWartoscNetto.StylePriority.UseTextAlignment = false;
			this.xrtWartoscNetto.Text = "xrtWartoscNetto";
			this.xrtWartoscNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrtWartoscNetto.Weight = 0.30495427892353183D;
			// 
			// xrtUwagi
			// 
			this.xrtUwagi.BorderColor = System.Drawing.Color.LightGray;
			this.xrtUwagi.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtUwagi.Name = "xrtUwagi";
			this.xrtUwagi.StylePriority.UseBorderColor = false;
			this.xrtUwagi.StylePriority.UseBorders = false;
			this.xrtUwagi.StylePriority.UseTextAlignment = false;
			this.xrtUwagi.Text = "xrtUwagi";
			this.xrtUwagi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrtUwagi.Weight = 0.16098962132304184D;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
			this.PageHeader.HeightF = 30F;
			this.PageHeader.Name = "PageHeader";
			// 
			// xrTable3
			// 
			this.xrTable3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.xrTable3.Font = new System.Drawing.Font("Times New Roman", 7F, System.Drawing.FontStyle.Bold);
			this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable3.Name = "xrTable3";
			this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
			this.xrTable3.SizeF = new System.Drawing.SizeF(1069F, 30F);
			this.xrTable3.StylePriority.UseBackColor = false;
			this.xrTable3.StylePriority.UseFont = false;
			this.xrTable3.StylePriority.UseTextAlignment = false;
			this.xrTable3.Tag = "RESIZE";
			// 
			// xrTableRow3
			// 
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtLpHeader,
            this.xrtDataWystawieniaHeader,
            this.xrtWaluta,
            this.xrtNetto,
            this.xrtBrutto,
            this.xrtKursWaluty,
            this.xrTCena,
            this.xrTKoszt,
            this.xrTKosztPLN,
            this.xrTNumerKF,
            this.xrTUwagi});
			this.xrTableRow3.Name = "xrTableRow3";
			this.xrTableRow3.Weight = 1D;
			// 
			// xrtLpHeader
			// 
			this.xrtLpHeader.BorderColor = System.Drawing.Color.LightGray;
			this.xrtLpHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtLpHeader.Name = "xrtLpHeader";
			this.xrtLpHeader.StylePriority.UseBorderColor = false;
			this.xrtLpHeader.StylePriority.UseBorders = false;
			this.xrtLpHeader.StylePriority.UseTextAlignment = false;
			this.xrtLpHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrtLpHeader.Weight = 0.09067663136524176D;
			// 
			// xrtDataWystawieniaHeader
			// 
			this.xrtDataWystawieniaHeader.BorderColor = System.Drawing.Color.LightGray;
			this.xrtDataWystawieniaHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtDataWystawieniaHeader.Multiline = true;
			this.xrtDataWystawieniaHeader.Name = "xrtDataWystawieniaHeader";
			this.xrtDataWystawieniaHeader.StylePriority.UseBorderColor = false;
			this.xrtDataWystawieniaHeader.StylePriority.UseBorders = false;
			this.xrtDataWystawieniaHeader.StylePriority.UseTextAlignment = false;
			this.xrtDataWystawieniaHeader.Text = "Data wyst.";
			this.xrtDataWystawieniaHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrtDataWystawieniaHeader.Weight = 0.24316565559393047D;
			// 
			// xrtWaluta
			// 
			this.xrtWaluta.BorderColor = System.Drawing.Color.LightGray;
			this.xrtWaluta.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtWaluta.Multiline = true;
			this.xrtWaluta.Name = "xrtWaluta";
			this.xrtWaluta.StylePriority.UseBorderColor = false;
			this.xrtWaluta.StylePriority.UseBorders = false;
			this.xrtWaluta.StylePriority.UseTextAlignment = false;
			this.xrtWaluta.Text = "Kontrahent";
			this.xrtWaluta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrtWaluta.Weight = 0.437626753920241D;
			// 
			// xrtNetto
			// 
			this.xrtNetto.BorderColor = System.Drawing.Color.LightGray;
			this.xrtNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtNetto.Multiline = true;
			this.xrtNetto.Name = "xrtNetto";
			this.xrtNetto.StylePriority.UseBorderColor = false;
			this.xrtNetto.StylePriority.UseBorders = false;
			this.xrtNetto.StylePriority.UseTextAlignment = false;
			this.xrtNetto.Text = "Netto";
			this.xrtNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrtNetto.Weight = 0.268556156614138D;
			// 
			// xrtBrutto
			// 
			this.xrtBrutto.BorderColor = System.Drawing.Color.LightGray;
			this.xrtBrutto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtBrutto.Multiline = true;
			this.xrtBrutto.Name = "xrtBrutto";
			this.xrtBrutto.StylePriority.UseBorderColor = false;
			this.xrtBrutto.StylePriority.UseBorders = false;
			this.xrtBrutto.StylePriority.UseTextAlignment = false;
			this.xrtBrutto.Text = "Brutto";
			this.xrtBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrtBrutto.Weight = 1.0835177710440544D;
			// 
			// xrtKursWaluty
			// 
			this.xrtKursWaluty.BorderColor = System.Drawing.Color.LightGray;
			this.xrtKursWaluty.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtKursWaluty.Multiline = true;
			this.xrtKursWaluty.Name = "xrtKursWaluty";
			this.xrtKursWaluty.StylePriority.UseBorderColor = false;
			this.xrtKursWaluty.StylePriority.UseBorders = false;
			this.xrtKursWaluty.StylePriority.UseTextAlignment = false;
			this.xrtKursWaluty.Text = "Kurs waluty";
			this.xrtKursWaluty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrtKursWaluty.Weight = 0.3685798928144074D;
			// 
			// xrTCena
			// 
			this.xrTCena.BorderColor = System.Drawing.Color.LightGray;
			this.xrTCena.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTCena.Multiline = true;
			this.xrTCena.Name = "xrTCena";
			this.xrTCena.StylePriority.UseBorderColor = false;
			this.xrTCena.StylePriority.UseBorders = false;
			this.xrTCena.StylePriority.UseTextAlignment = false;
			this.xrTCena.Text = "Cena w walucie";
			this.xrTCena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTCena.Weight = 0.30888902435501053D;
			// 
			// xrTKoszt
			// 
			this.xrTKoszt.BorderColor = System.Drawing.Color.LightGray;
			this.xrTKoszt.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTKoszt.Multiline = true;
			this.xrTKoszt.Name = "xrTKoszt";
			this.xrTKoszt.StylePriority.UseBorderColor = false;
			this.xrTKoszt.StylePriority.UseBorders = false;
			this.xrTKoszt.StylePriority.UseTextAlignment = false;
			this.xrTKoszt.Text = "Koszt";
			this.xrTKoszt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTKoszt.Weight = 0.3088890280446549D;
			// 
			// xrTKosztPLN
			// 
			this.xrTKosztPLN.BorderColor = System.Drawing.Color.LightGray;
			this.xrTKosztPLN.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTKosztPLN.Multiline = true;
			this.xrTKosztPLN.Name = "xrTKosztPLN";
			this.xrTKosztPLN.StylePriority.UseBorderColor = false;
			this.xrTKosztPLN.StylePriority.UseBorders = false;
			this.xrTKosztPLN.StylePriority.UseTextAlignment = false;
			this.xrTKosztPLN.Text = "Koszt PLN";
			this.xrTKosztPLN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTKosztPLN.Weight = 0.30888900497242117D;
			// 
			// xrTNumerKF
			// 
			this.xrTNumerKF.BorderColor = System.Drawing.Color.LightGray;
			this.xrTNumerKF.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTNumerKF.Multiline = true;
			this.xrTNumerKF.Name = "xrTNumerKF";
			this.xrTNumerKF.StylePriority.UseBorderColor = false;
			this.xrTNumerKF.StylePriority.UseBorders = false;
			this.xrTNumerKF.StylePriority.UseTextAlignment = false;
			this.xrTNumerKF.Text = "Termin zapłaty";
			this.xrTNumerKF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTNumerKF.Weight = 0.3049542511984004D;
			// 
			// xrTUwagi
			// 
			this.xrTUwagi.BorderColor = System.Drawing.Color.LightGray;
			this.xrTUwagi.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTUwagi.Name = "xrTUwagi";
			this.xrTUwagi.StylePriority.UseBorderColor = false;
			this.xrTUwagi.StylePriority.UseBorders = false;
			this.xrTUwagi.StylePriority.UseTextAlignment = false;
			this.xrTUwagi.Text = "Uwagi";
			this.xrTUwagi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTUwagi.Weight = 0.1609894582519799D;
			// 
			// xrTableFooter
			// 
			this.xrTableFooter.Font = new System.Drawing.Font("Times New Roman", 7F, System.Drawing.FontStyle.Bold);
			this.xrTableFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTableFooter.Name = "xrTableFooter";
			this.xrTableFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
			this.xrTableFooter.SizeF = new System.Drawing.SizeF(1069F, 16F);
			this.xrTableFooter.StylePriority.UseBackColor = false;
			this.xrTableFooter.StylePriority.UseFont = false;
			this.xrTableFooter.StylePriority.UseTextAlignment = false;
			this.xrTableFooter.Tag = "RESIZE";
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xtrtLpFooter,
            this.xrTNettoZakupuSum,
            this.xrTBruttoZakupuSum,
            this.xrTDoZaplatySum,
            this.xrTKosztSum,
            this.xrTKosztSumPLN});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1D;
			// 
			// xtrtLpFooter
			// 
			this.xtrtLpFooter.BorderColor = System.Drawing.Color.LightGray;
			this.xtrtLpFooter.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xtrtLpFooter.Name = "xtrtLpFooter";
			this.xtrtLpFooter.StylePriority.UseBorderColor = false;
			this.xtrtLpFooter.StylePriority.UseBorders = false;
			this.xtrtLpFooter.StylePriority.UseTextAlignment = false;
			this.xtrtLpFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xtrtLpFooter.Weight = 2.4921229412476804D;
			// 
			// xrTNettoZakupuSum
			// 
			this.xrTNettoZakupuSum.BorderColor = System.Drawing.Color.LightGray;
			this.xrTNettoZakupuSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTNettoZakupuSum.Name = "xrTNettoZakupuSum";
			this.xrTNettoZakupuSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTNettoZakupuSum.StylePriority.UseBorderColor = false;
			this.xrTNettoZakupuSum.StylePriority.UseBorders = false;
			this.xrTNettoZakupuSum.StylePriority.UsePadding = false;
			this.xrTNettoZakupuSum.StylePriority.UseTextAlignment = false;
			this.xrTNettoZakupuSum.Text = "xrTNettoZakupuSum";
			this.xrTNettoZakupuSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTNettoZakupuSum.Weight = 0.3088888058336858D;
			// 
			// xrTBruttoZakupuSum
			// 
			this.xrTBruttoZakupuSum.BorderColor = System.Drawing.Color.LightGray;
			this.xrTBruttoZakupuSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTBruttoZakupuSum.Multiline = true;
			this.xrTBruttoZakupuSum.Name = "xrTBruttoZakupuSum";
			this.xrTBruttoZakupuSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTBruttoZakupuSum.StylePriority.UseBorderColor = false;
			this.xrTBruttoZakupuSum.StylePriority.UseBorders = false;
			this.xrTBruttoZakupuSum.StylePriority.UsePadding = false;
			this.xrTBruttoZakupuSum.StylePriority.UseTextAlignment = false;
			this.xrTBruttoZakupuSum.Text = "xrTBruttoZakupuSum";
			this.xrTBruttoZakupuSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTBruttoZakupuSum.Weight = 0.3088888062436034D;
			// 
			// xrTDoZaplatySum
			// 
			this.xrTDoZaplatySum.BorderColor = System.Drawing.Color.LightGray;
			this.xrTDoZaplatySum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTDoZaplatySum.Multiline = true;
			this.xrTDoZaplatySum.Name = "xrTDoZaplatySum";
			this.xrTDoZaplatySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTDoZaplatySum.StylePriority.UseBorderColor = false;
			this.xrTDoZaplatySum.StylePriority.UseBorders = false;
			this.xrTDoZaplatySum.StylePriority.UsePadding = false;
			this.xrTDoZaplatySum.StylePriority.UseTextAlignment = false;
			this.xrTDoZaplatySum.Text = "xrTDoZaplatySum";
			this.xrTDoZaplatySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTDoZaplatySum.Weight = 0.3088892300531994D;
			// 
			// xrTKosztSum
			// 
			this.xrTKosztSum.BorderColor = System.Drawing.Color.LightGray;
			this.xrTKosztSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTKosztSum.Multiline = true;
			this.xrTKosztSum.Name = "xrTKosztSum";
			this.xrTKosztSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTKosztSum.StylePriority.UseBorderColor = false;
			this.xrTKosztSum.StylePriority.UseBorders = false;
			this.xrTKosztSum.StylePriority.UsePadding = false;
			this.xrTKosztSum.StylePriority.UseTextAlignment = false;
			this.xrTKosztSum.Text = "xrTKosztSum";
			this.xrTKosztSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTKosztSum.Weight = 0.3049546670753719D;
			// 
			// xrTKosztSumPLN
			// 
			this.xrTKosztSumPLN.BorderColor = System.Drawing.Color.LightGray;
			this.xrTKosztSumPLN.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTKosztSumPLN.Name = "xrTKosztSumPLN";
			this.xrTKosztSumPLN.StylePriority.UseBorderColor = false;
			this.xrTKosztSumPLN.StylePriority.UseBorders = false;
			this.xrTKosztSumPLN.StylePriority.UseTextAlignment = false;
			this.xrTKosztSumPLN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTKosztSumPLN.Weight = 0.16098917772093896D;
			// 
			// WalutyDcs
			// 
			this.WalutyDcs.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailXrlaWaluta});
			this.WalutyDcs.Level = 1;
			this.WalutyDcs.Name = "WalutyDcs";
			// 
			// DetailXrlaWaluta
			// 
			this.DetailXrlaWaluta.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableFooter});
			this.DetailXrlaWaluta.HeightF = 16F;
			this.DetailXrlaWaluta.Name = "DetailXrlaWaluta";
			// 
			// SumPodsumowaniaDcr
			// 
			this.SumPodsumowaniaDcr.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailXrlaPodsumowanie});
			this.SumPodsumowaniaDcr.Level = 0;
			this.SumPodsumowaniaDcr.Name = "SumPodsumowaniaDcr";
			// 
			// DetailXrlaPodsumowanie
			// 
			this.DetailXrlaPodsumowanie.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
			this.DetailXrlaPodsumowanie.HeightF = 16F;
			this.DetailXrlaPodsumowanie.Name = "DetailXrlaPodsumowanie";
			// 
			// XrZestawienieFakturZakupu
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.xrTopMarginBand1,
            this.xrBottomMarginBand1,
            this.xrReportHeaderBand1,
            this.xrPageFooterBand1,
            this.Detail,
            this.PageHeader,
            this.WalutyDcs,
            this.SumPodsumowaniaDcr});
			this.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Landscape = true;
			this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.PageHeight = 827;
			this.PageWidth = 1169;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.Version = "19.1";
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableFooter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		/// <summary>
		/// The fields below are created and arranged in InitializeComponent. The constructor binds
		/// the data cells and summary cells among them.
		/// </summary>
		private TopMarginBand xrTopMarginBand1;
		private BottomMarginBand xrBottomMarginBand1;
		private ReportHeaderBand xrReportHeaderBand1;
		/// <summary>
		/// lblFiltr receives the filter description built in the constructor. Its RESIZE tag keeps
		/// it spanning the printable width.
		/// </summary>
		private XRLabel lblFiltr;
		private XRLine xrTopBottomMarginLine1;
		private XRLabel lblNagCenter2;
		private XRLine xrTopMarginLine;
		private PageFooterBand xrPageFooterBand1;
		private XRLabel xrTxtLabelPageNumber;
		private XRPageInfo xrPageNumber;
		/// <summary>
		/// xrTxtPrintDateTimeLabel shows the print date and time in the page footer. Its visibility
		/// is set from PrintDateTime before printing, and its RIGHT tag keeps it aligned to the
		/// right margin.
		/// </summary>
		private XRPageInfo xrTxtPrintDateTimeLabel;
		private XRLine xrTopBottomMarginLine;
		private PageHeaderBand PageHeader;
		private DetailBand Detail;
		private XRTable xrTable2;
		private XRTableRow xrTableRow2;
		private XRTableCell xrtLp;
		private XRTableCell xrtDataWystawienia;
		private XRTableCell xrtKontrahent;
		private XRTableCell xrtNettoZakupu;
		private XRTableCell xrtBruttoZakupu;
		private XRTableCell xrtKoszt;
		private XRTableCell xrtDoZaplaty;
		private XRTableCell xrtDataPlatnosci;
		private XRTableCell xrtTerminZaplaty;
		private XRTableCell xrtWartoscNetto;
		private XRTableCell xrtUwagi;
		private XRTable xrTable3;
		private XRTableRow xrTableRow3;
		private XRTableCell xrtLpHeader;
		private XRTableCell xrtDataWystawieniaHeader;
		private XRTableCell xrtWaluta;
		private XRTableCell xrtNetto;
		private XRTableCell xrtBrutto;
		private XRTableCell xrtKursWaluty;
		private XRTableCell xrTCena;
		private XRTableCell xrTKoszt;
		private XRTableCell xrTKosztPLN;
		private XRTableCell xrTNumerKF;
		private XRTableCell xrTUwagi;
		private XRTable xrTableFooter;
		private XRTableRow xrTableRow1;
		private XRTableCell xtrtLpFooter;
		private XRTableCell xrTNettoZakupuSum;
		private XRTableCell xrTBruttoZakupuSum;
		private XRTableCell xrTDoZaplatySum;
		private XRTableCell xrTKosztSum;
		private XRTableCell xrTKosztSumPLN;
		/// <summary>
		/// WalutyDcs holds the per-currency totals footer at Level 1.
		/// </summary>
		private DetailReportBand WalutyDcs;
		private DetailBand DetailXrlaWaluta;
		/// <summary>
		/// SumPodsumowaniaDcr holds the per-invoice rows at Level 0.
		/// </summary>
		private DetailReportBand SumPodsumowaniaDcr;
		private DetailBand DetailXrlaPodsumowanie;

		#endregion
	}
}
