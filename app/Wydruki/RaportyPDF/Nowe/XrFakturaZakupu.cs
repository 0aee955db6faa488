/*
 * Turns a CFaktura into a printable purchase-invoice report. The constructor first builds the band
 * layout through InitializeComponent, then fills it in a fixed order: page setup, header fields,
 * item rows, totals, VAT-rate rows and notes. Header and footer controls get plain text from the
 * OpisFaktury values and the LicznikFaktury totals. The item and rate bands bind their cells to
 * data source objects built from the same invoice, so their rows appear only when the report
 * renders. The company id and digit-only NIP are stored last and feed GetCompany. A cancelled flag
 * hides the signature footer, and empty notes or delivery text hide their controls.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Wydruki.Dokumenty;
using Wydruki.Helpers;

namespace Wydruki.RaportyPDF.Nowe
{
    /// <summary>
    /// Purchase invoice report. The layout comes from InitializeComponent; the CFaktura constructor
    /// fills it with data and binds the item and VAT-rate bands.
    /// </summary>
    public class XrFakturaZakupu : XtraBaseReport
    {
		/// <summary>
		/// Stays 0 when the report is built with the parameterless constructor.
		/// </summary>
		protected int IdPodmiotu { get; set; }

		/// <summary>
		/// Stays null when the report is built with the parameterless constructor.
		/// </summary>
		protected string NIPFirmy { get; set; }

		/// <summary>
		/// Looks up the company by the digit-only NIP together with IdPodmiotu, both taken from
		/// OpisFaktury.
		/// </summary>
		public override IPodmiot GetCompany()
		{
			return PodmiotyHelper.DajPodmiot(NIPFirmy, IdPodmiotu);
		}

		public XrFakturaZakupu()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Use this constructor for printing. The parameterless one gives only the empty layout,
		/// and GetCompany then has no NIP or company id to work with.
		/// </summary>
		public XrFakturaZakupu(CFaktura faktura)
			: this()
		{
			// Every step writes into controls that InitializeComponent creates, and the : this()
			// chain runs it first, so the layout exists before any data is applied.
			SetPageSizeAndMargins(faktura);
			NaglowekFaktury(faktura);
			DodajPozycjeFaktury(faktura);
			StopkaFaktury(faktura);
			DodajStawkiPodatku(faktura);
			DodajUwagi(faktura);
			// IdPodmiotu and NIPFirmy are read only here, so GetCompany gives a usable company
			// only after this constructor has run. A missing or unparsable id falls back to 1.
			IdPodmiotu = DataGettingHelper.ToInt(faktura.OpisFaktury["IdPodmiotu"], 1);
			// Only the digits of the NIP are kept, so "123-456-78-90" is stored as "1234567890".
			NIPFirmy = ValidationHelper.ExtractDigits(faktura.OpisFaktury["NIP"].ToString());
			// A cancelled invoice hides the whole report footer band, which holds the document
			// name, the status and both signature fields.
			if(DataGettingHelper.ToBool(faktura.OpisFaktury["Anulowana"], false))
				mniCentralnyGlowny.Visible = false;

			// These two labels are filled even for a cancelled invoice. Their text then sits in
			// the hidden footer band and does not print.
			mniNazwaDokumentu.Text = faktura.OpisFaktury["NazwaDokumentu"].ToString();
			mniStatus.Text = faktura.OpisFaktury["Status"].ToString();
		}

		/// <summary>
		/// Per-rate rows come from the data source, while the summary row beneath them is set once
		/// from the invoice totals.
		/// </summary>
		private void DodajStawkiPodatku(CFaktura faktura)
		{
			// xrTable4Stawki is a DetailReportBand at Level 2, so these rate rows print after the
			// item band at Level 1.
			xrTable4Stawki.DataSource = new CFakturaStawkiDataSource(faktura);
			// Every VAT-rate cell binds to this one instance, so all cells in a row read from the
			// same rate record.
			object ds = xrTable4Stawki.DataSource;
			xrTable4StawkaSprzedaz.DataBindings.Add("Text", ds, "NazwaStawki", "");
			xrTable4Netto.DataBindings.Add("Text", ds, "Netto");
			xrTable4Podatek.DataBindings.Add("Text", ds, "Podatek", "");
			xrTable4Brutto.DataBindings.Add("Text", ds, "Brutto", "");

			// "c2" formats the totals as currency for the current culture, with 2 decimals.
			xrTableCell4SumaNetto.Text = faktura.LicznikFaktury.SumaNettoPoRabacie.ToString("c2");
			xrTableCell4Podatek.Text = faktura.LicznikFaktury.SumaPodatek.ToString("c2");
			xrTableCell4Brutto.Text = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString("c2");
		}

		private void DodajPozycjeFaktury(CFaktura faktura)
		{
			// The item band repeats detailPozycje once for each record this source yields, and
			// groupHeaderPozycje repeats its column header on every page.
			detailReportPozycje.DataSource = new CFakturaDataSource(faktura);

			// The price precision comes from the invoice. If DajFormatLiczby returns "3", the
			// format is "{0:f3}" and 12.5 prints as 12.500.
			var nettoFormat = "{0:f" + DajFormatLiczby(faktura.LiczbaMiejscPPCena) + @"}";
			var iloscFormat = "{0:f" + DajFormatLiczby(faktura.LiczbaMiejscPPIlosc) + @"}";
			// Line values always print with 2 decimals, whatever precision the invoice uses for
			// prices.
			const string bruttoFormat = "{0:f2}";
			
			// Every cell in this row binds to the same data source object, so a printed row shows
			// the fields of one item record.
			xrTableCell4Lp.DataBindings.Add("Text", detailReportPozycje.DataSource, "RowNumber");
			xrTableCell4Nazwa.DataBindings.Add("Text", detailReportPozycje.DataSource, "NazwaPodmiotu");
			xrTableCell4Jm.DataBindings.Add("Text", detailReportPozycje.DataSource, "NazwaJednostkiMiary");
			// Ilosc is bound with no format string and prints as the source gives it. The
			// precision-based iloscFormat applies only to the IloscFormat cell next to it.
			xrTableCell4Ilosc.DataBindings.Add("Text", detailReportPozycje.DataSource, "Ilosc");
			xrTableCell4IloscFormat.DataBindings.Add("Text", detailReportPozycje.DataSource, "IloscFormat", iloscFormat);
			xrTableCell6CenaNetto.DataBindings.Add("Text", detailReportPozycje.DataSource, "CenaNettoPoRabacieFormat", nettoFormat);
			// The gross unit price uses the same precision as the net price, not the fixed 2
			// decimals used for values.
			xrTableCell5CenaBrutto.DataBindings.Add("Text", detailReportPozycje.DataSource, "CenaBruttoPoRabacieFormat", nettoFormat);
			// The Kwota cell shows the net line value and the KwotaDoZaplaty cell shows the gross
			// line value, both at 2 decimals.
			xrTableCell6Kwota.DataBindings.Add("Text", detailReportPozycje.DataSource, "WartoscNettoPoRabacieFormat", bruttoFormat);
			xrTableCell4StawkaSprzedazy.DataBindings.Add("Text", detailReportPozycje.DataSource, "NazwaStawkiPodatku");
			xrTableCell6KwotaDoZaplaty.DataBindings.Add("Text", detailReportPozycje.DataSource, "WartoscBruttoPoRabacieFormat", bruttoFormat);
		}

		private void DodajUwagi(CFaktura faktura)
		{
			var uwagi = DataGettingHelper.ToString(faktura.OpisFaktury[""]);
			// Null and empty text both count as no notes.
			if(!string.IsNullOrEmpty(uwagi))
			{
				xrRichTextUwagi.Text = uwagi;
				// The band's visibility is set in both branches, so the result depends only on
				// this invoice's notes.
				groupFooterUwagi.Visible = true;
			}
			else
			{
				// With no notes, the header label is hidden as well, so no empty notes title is
				// printed.
				groupFooterUwagi.Visible = false;
				xrLabel11.Visible = false;
			}
		}

		private void NaglowekFaktury(CFaktura faktura)
		{
			// Values read with DataGettingHelper below take a fallback. The direct ToString()
			// calls need a non-null value under each key they read.
			var faka = faktura.OpisFaktury;
			lblNazwaFirmy.Text = DataGettingHelper.ToString(faka["NazwaFirmy"], "");
			// string.Format writes a null argument as empty, so a null IdDokumentu prints as just
			// "Id:".
			mniCentralnyS2.Text = string.Format("Id:{0}", faka["IdDokumentu"]);
			mniCentralnyS3.Text = faka["NazwaPlacowki"].ToString();

			mniSrc1.Text = faka["NazwaFirmySrc"].ToString();
			mniSrc2.Text = faka["AdresFirmySrc"].ToString();
			mniSrc3.Text = faka["NIPFirmySrc"].ToString();
			mniWystawca.Text = faka["Wystawil"].ToString();
			// The same NIP value that the constructor reduces to digits is printed here as stored,
			// separators included.
			mniSrc6.Text = faka["NIP"].ToString();
			mniCentralnyN01.Text = DataGettingHelper.ToDateTimeShortString(faka["DataWystawienia"]);
			var godz = faka["Godzina"].ToString();
			// The time is appended only when the invoice has one. Otherwise the date stands alone.
			if(godz.Length > 0)
				mniCentralnyN01.Text += string.Format(@" {0}", godz);
			mniCentralnyN03.Text = DataGettingHelper.ToDateTimeShortString(faka["TerminPlatnosci"]);
			mniCentralnyN04.Text = DataGettingHelper.ToDateTimeShortString(faka["TerminDostawy"]);
			mniCentralnyN05.Text = DataGettingHelper.ToString(faka["FormaPlatnosci"]);
		    var opiszczasdostawy = DataGettingHelper.ToString(faka["OpisCzasuDostawy"]);
		    // An empty delivery description hides the label completely instead of printing an
		    // empty "Czas dostawy:".
		    if(opiszczasdostawy.Length > 0)
		    {
		        var opis = string.Format(@"Czas dostawy: {0}", opiszczasdostawy);
		        mniZwolnienie.Text = opis;
		    }
		    else
		    {
		        mniZwolnienie.Visible = false;
		    }
		}

		private void StopkaFaktury(CFaktura faktura)
		{
			// All totals come from LicznikFaktury and none are recomputed here, so the footer
			// matches whatever that counter holds.
			var wartoscNetto = faktura.LicznikFaktury.SumaNettoPoRabacie;
			var wartoscBrutto = faktura.LicznikFaktury.SumaBruttoPoRabacie;
			var kwotaZaplacona = faktura.LicznikFaktury.Zaplacono;
			var doZaplaty = faktura.LicznikFaktury.DoZaplaty;
			var waluta = faktura.OpisFaktury["Waluta"].ToString();

			// The currency is printed as given in OpisFaktury and is also appended to the amount
			// in words.
			mniCentralnyN12.Text = string.Format(@"Reprezentacja wizualna waluty: {0}", waluta);

			// In xrTableRow6, mniRazem shows the net sum and the cell named mniNetto, to its
			// right, shows the gross sum.
			mniRazem.Text = wartoscNetto.ToString("c2");
			mniNetto.Text = wartoscBrutto.ToString("c2");
			// The amount in words is the remaining amount shown in mniDoZaplaty, not the gross
			// total. The two differ after a partial payment. For example, gross 100.00 with
			// 40.00 paid gives 60.00 due, and the words give 60.
			var slownie = string.Format(
				@"Do zapłaty {0}{1}",
				Liczby.Slownie(doZaplaty),
				waluta);
			mniSlownie.Text = slownie;
			// Paid and remaining amounts use the same "c2" currency format as the sums above.
			mniCentralnyN27.Text = kwotaZaplacona.ToString("c2");
			mniDoZaplaty.Text = doZaplaty.ToString("c2");

		}

		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here. Bands and controls are released by the
			// base report.
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the band tree. detailReportNaglowek (Level 0) holds the seller and buyer tables,
		/// and its group footer holds the dates and payment form. detailReportPozycje (Level 1)
		/// holds the item rows plus a totals footer, and xrTable4Stawki (Level 2) holds the
		/// VAT-rate rows. The Level values set the print order of these detail report bands.
		/// groupFooterUwagi holds the notes, and mniCentralnyGlowny is a report footer printed at
		/// the page bottom and kept together. xrCrossBandBox1 draws one frame from
		/// groupHeaderNaglowek to groupFooterNaglowek.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(XrFakturaZakupu));
			Detail = new DetailBand();
			xrLine1 = new XRLine();
			mniZwolnienie = new XRLabel();
			lblNazwaFirmy = new XRLabel();
			xrLabel1 = new XRLabel();
			mniCentralnyS2 = new XRLabel();
			xrLine2 = new XRLine();
			xrLine3 = new XRLine();
			mniCentralnyN04 = new XRLabel();
			mniCentralnyN01 = new XRLabel();
			mniCentralnyN03 = new XRLabel();
			mniCentralnyN05 = new XRLabel();
			xrLabel2 = new XRLabel();
			xrLabel5 = new XRLabel();
			xrLabel4 = new XRLabel();
			xrLabel3 = new XRLabel();
			xrTable1 = new XRTable();
			xrTableRow1 = new XRTableRow();
			xrTableCell1 = new XRTableCell();
			mniCentralnyS3 = new XRTableCell();
			xrTableCell2 = new XRTableCell();
			mniSrc3 = new XRTableCell();
			xrTable2 = new XRTable();
			xrTableRow2 = new XRTableRow();
			xrTableCell3 = new XRTableCell();
			mniSrc1 = new XRTableCell();
			xrTableCell4 = new XRTableCell();
			mniWystawca = new XRTableCell();
			xrTable3 = new XRTable();
			xrTableRow3 = new XRTableRow();
			xrTableCell5 = new XRTableCell();
			mniSrc2 = new XRTableCell();
			xrTableCell6 = new XRTableCell();
			mniSrc6 = new XRTableCell();
			detailReportPozycje = new DetailReportBand();
			detailPozycje = new DetailBand();
			xrTable4Pozycje = new XRTable();
			xrTableRow4 = new XRTableRow();
			xrTableCell4Lp = new XRTableCell();
			xrTableCell4Nazwa = new XRTableCell();
			xrTableCell4Jm = new XRTableCell();
			xrTableCell4Ilosc = new XRTableCell();
			xrTableCell4IloscFormat = new XRTableCell();
			xrTableCell6CenaNetto = new XRTableCell();
			xrTableCell4StawkaSprzedazy = new XRTableCell();
			xrTableCell5CenaBrutto = new XRTableCell();
			xrTableCell6Kwota = new XRTableCell();
			xrTableCell6KwotaDoZaplaty = new XRTableCell();
			groupHeaderPozycje = new GroupHeaderBand();
			xrTable5 = new XRTable();
			xrTableRow5 = new XRTableRow();
			xrTableCell7 = new XRTableCell();
			xrTableCell8 = new XRTableCell();
			xrTableCell9 = new XRTableCell();
			xrTableCell10 = new XRTableCell();
			xrTableCell11 = new XRTableCell();
			xrTableCell12 = new XRTableCell();
			xrTableCell13 = new XRTableCell();
			xrTableCell14 = new XRTableCell();
			xrTableCell15 = new XRTableCell();
			xrTableCell16 = new XRTableCell();
			groupFooterPozycje = new GroupFooterBand();
			mniDoZaplaty = new XRLabel();
			xrLabel6 = new XRLabel();
			xrLabel7 = new XRLabel();
			mniCentralnyN27 = new XRLabel();
			mniSlownie = new XRLabel();
			xrTable6 = new XRTable();
			xrTableRow6 = new XRTableRow();
			mniCentralnyN12 = new XRTableCell();
			mniRazem = new XRTableCell();
			mniNetto = new XRTableCell();
			xrLabel8 = new XRLabel();
			xrLine4 = new XRLine();
			mniCentralnyGlowny = new ReportFooterBand();
			mniStatus = new XRLabel();
			mniNazwaDokumentu = new XRLabel();
			xrLine5 = new XRLine();
			xrLabel9 = new XRLabel();
			xrTable4Stawki = new DetailReportBand();
			detailStawki = new DetailBand();
			xrTable7 = new XRTable();
			xrTableRow7 = new XRTableRow();
			xrTable4StawkaSprzedaz = new XRTableCell();
			xrTable4Netto = new XRTableCell();
			xrTable4Podatek = new XRTableCell();
			xrTable4Brutto = new XRTableCell();
			groupHeaderStawki = new GroupHeaderBand();
			xrLabel10 = new XRLabel();
			xrTable8 = new XRTable();
			xrTableRow8 = new XRTableRow();
			xrTableCell17 = new XRTableCell();
			xrTableCell18 = new XRTableCell();
			xrTableCell19 = new XRTableCell();
			xrTableCell20 = new XRTableCell();
			groupFooterStawki = new GroupFooterBand();
			xrTable9 = new XRTable();
			xrTableRow9 = new XRTableRow();
			xrTableCell21 = new XRTableCell();
			xrTableCell4SumaNetto = new XRTableCell();
			xrTableCell22 = new XRTableCell();
			xrTableCell4Podatek = new XRTableCell();
			xrTableCell4Brutto = new XRTableCell();
			xrControlStyleEven = new XRControlStyle();
			xrControlStyleOdd = new XRControlStyle();
			groupFooterUwagi = new GroupFooterBand();
			xrLabel11 = new XRLabel();
			xrRichTextUwagi = new XRRichText();
			detailReportNaglowek = new DetailReportBand();
			detailNaglowek = new DetailBand();
			groupHeaderNaglowek = new GroupHeaderBand();
			groupFooterNaglowek = new GroupFooterBand();
			xrCrossBandBox1 = new XRCrossBandBox();
			((ISupportInitialize)(xrTable1)).BeginInit();
			((ISupportInitialize)(xrTable2)).BeginInit();
			((ISupportInitialize)(xrTable3)).BeginInit();
			((ISupportInitialize)(xrTable4Pozycje)).BeginInit();
			((ISupportInitialize)(xrTable5)).BeginInit();
			((ISupportInitialize)(xrTable6)).BeginInit();
			((ISupportInitialize)(xrTable7)).BeginInit();
			((ISupportInitialize)(xrTable8)).BeginInit();
			((ISupportInitialize)(xrTable9)).BeginInit();
			((ISupportInitialize)(xrRichTextUwagi)).BeginInit();
			((ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			Detail.Controls.AddRange(new XRControl[] {
				xrLine1,
				mniZwolnienie,
				lblNazwaFirmy,
				xrLabel1,
				mniCentralnyS2,
				xrLine2,
				xrLine3});
			Detail.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			Detail.HeightF = 85F;
			Detail.Name = "Detail";
			Detail.StylePriority.UseFont = false;
			// 
			// xrLine1
			// 
			xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(212.5F, 40.66668F);
			xrLine1.Name = "xrLine1";
			xrLine1.SizeF = new SizeF(301.9791F, 8.333336F);
			xrLine1.Tag = "";
			// 
			// mniZwolnienie
			// 
			mniZwolnienie.LocationFloat = new DevExpress.Utils.PointFloat(212.5F, 49.00001F);
			mniZwolnienie.Name = "mniZwolnienie";
			mniZwolnienie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			mniZwolnienie.SizeF = new SizeF(301.9791F, 23.00002F);
			mniZwolnienie.StylePriority.UseTextAlignment = false;
			mniZwolnienie.Tag = "";
			mniZwolnienie.Text = "";
			mniZwolnienie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// lblNazwaFirmy
			// 
			lblNazwaFirmy.Font = new Font("", 12F, FontStyle.Bold);
			lblNazwaFirmy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
			lblNazwaFirmy.Name = "lblNazwaFirmy";
			lblNazwaFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			lblNazwaFirmy.SizeF = new SizeF(224.375F, 25F);
			lblNazwaFirmy.StylePriority.UseFont = false;
			lblNazwaFirmy.StylePriority.UseTextAlignment = false;
			lblNazwaFirmy.Text = "";
			lblNazwaFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1
			// 
			xrLabel1.Font = new Font("", 12F);
			xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(275F, 12.5F);
			xrLabel1.Name = "xrLabel1";
			xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel1.SizeF = new SizeF(175.4167F, 25F);
			xrLabel1.StylePriority.UseFont = false;
			xrLabel1.StylePriority.UseTextAlignment = false;
			xrLabel1.Tag = "";
			xrLabel1.Text = "";
			xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// mniCentralnyS2
			// 
			mniCentralnyS2.Font = new Font("", 12F, FontStyle.Bold);
			mniCentralnyS2.LocationFloat = new DevExpress.Utils.PointFloat(487F, 13.00001F);
			mniCentralnyS2.Name = "mniCentralnyS2";
			mniCentralnyS2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			mniCentralnyS2.SizeF = new SizeF(240F, 25F);
			mniCentralnyS2.StylePriority.UseFont = false;
			mniCentralnyS2.StylePriority.UseTextAlignment = false;
			mniCentralnyS2.Tag = "";
			mniCentralnyS2.Text = "";
			mniCentralnyS2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLine2
			// 
			xrLine2.ForeColor = Color.DimGray;
			xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
			xrLine2.Name = "xrLine2";
			xrLine2.SizeF = new SizeF(727F, 6F);
			xrLine2.StylePriority.UseForeColor = false;
			xrLine2.Tag = "";
			// 
			// xrLine3
			// 
			xrLine3.ForeColor = Color.DimGray;
			xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
			xrLine3.Name = "xrLine3";
			xrLine3.SizeF = new SizeF(727F, 6F);
			xrLine3.StylePriority.UseForeColor = false;
			xrLine3.Tag = "";
			// 
			// mniCentralnyN04
			// 
			mniCentralnyN04.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			mniCentralnyN04.LocationFloat = new DevExpress.Utils.PointFloat(607F, 9.999974F);
			mniCentralnyN04.Name = "mniCentralnyN04";
			mniCentralnyN04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			mniCentralnyN04.SizeF = new SizeF(120F, 25F);
			mniCentralnyN04.StylePriority.UseFont = false;
			mniCentralnyN04.StylePriority.UseTextAlignment = false;
			mniCentralnyN04.Tag = "";
			mniCentralnyN04.Text = "mniCentralnyN04";
			mniCentralnyN04.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// mniCentralnyN01
			// 
			mniCentralnyN01.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			mniCentralnyN01.LocationFloat = new DevExpress.Utils.PointFloat(120F, 9.999974F);
			mniCentralnyN01.Name = "mniCentralnyN01";
			mniCentralnyN01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			mniCentralnyN01.SizeF = new SizeF(292.9167F, 25.00001F);
			mniCentralnyN01.StylePriority.UseFont = false;
			mniCentralnyN01.StylePriority.UseTextAlignment = false;
			mniCentralnyN01.Text = "mniCentralnyN01";
			mniCentralnyN01.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// mniCentralnyN03
			// 
			mniCentralnyN03.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			mniCentralnyN03.LocationFloat = new DevExpress.Utils.PointFloat(120F, 34.99997F);
			mniCentralnyN03.Name = "mniCentralnyN03";
			mniCentralnyN03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			mniCentralnyN03.SizeF = new SizeF(138.5417F, 25F);
			mniCentralnyN03.StylePriority.UseFont = false;
			mniCentralnyN03.StylePriority.UseTextAlignment = false;
			mniCentralnyN03.Text = "mniCentralnyN03";
			mniCentralnyN03.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// mniCentralnyN05
			// 
			mniCentralnyN05.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			mniCentralnyN05.LocationFloat = new DevExpress.Utils.PointFloat(120F, 59.99997F);
			mniCentralnyN05.Name = "mniCentralnyN05";
			mniCentralnyN05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			mniCentralnyN05.SizeF = new SizeF(138.5417F, 25F);
			mniCentralnyN05.StylePriority.UseFont = false;
			mniCentralnyN05.StylePriority.UseTextAlignment = false;
			mniCentralnyN05.Text = "mniCentralnyN05";
			mniCentralnyN05.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel2
			// 
			xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
			xrLabel2.Name = "xrLabel2";
			xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel2.SizeF = new SizeF(120F, 25.00001F);
			xrLabel2.StylePriority.UseTextAlignment = false;
			xrLabel2.Text = "";
			xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel5
			// 
			xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.99997F);
			xrLabel5.Name = "xrLabel5";
			xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel5.SizeF = new SizeF(120F, 25F);
			xrLabel5.StylePriority.UseTextAlignment = false;
			xrLabel5.Text = "";
			xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel4
			// 
			xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.99997F);
			xrLabel4.Name = "xrLabel4";
			xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel4.SizeF = new SizeF(120F, 25F);
			xrLabel4.StylePriority.UseTextAlignment = false;
			xrLabel4.Text = "";
			xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel3
			// 
			xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(487F, 9.999974F);
			xrLabel3.Name = "xrLabel3";
			xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel3.SizeF = new SizeF(120F, 25F);
			xrLabel3.StylePriority.UseTextAlignment = false;
			xrLabel3.Tag = "";
			xrLabel3.Text = "";
			xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrTable1
			// 
			xrTable1.BorderWidth = 0F;
			xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.9166718F);
			xrTable1.Name = "xrTable1";
			xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			xrTable1.Rows.AddRange(new XRTableRow[] {
				xrTableRow1});
			xrTable1.SizeF = new SizeF(707F, 25F);
			xrTable1.StylePriority.UseBorders = false;
			xrTable1.StylePriority.UseBorderWidth = false;
			xrTable1.StylePriority.UsePadding = false;
			xrTable1.StylePriority.UseTextAlignment = false;
			xrTable1.Tag = "";
			xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow1
			// 
			xrTableRow1.Cells.AddRange(new XRTableCell[] {
				xrTableCell1,
				mniCentralnyS3,
				xrTableCell2,
				mniSrc3});
			xrTableRow1.Name = "xrTableRow1";
			xrTableRow1.Weight = 1D;
			// 
			// xrTableCell1
			// 
			xrTableCell1.CanGrow = false;
			xrTableCell1.Name = "xrTableCell1";
			xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			xrTableCell1.StylePriority.UsePadding = false;
			xrTableCell1.StylePriority.UseTextAlignment = false;
			xrTableCell1.Text = "";
			xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			xrTableCell1.Weight = 0.8082529393225361D;
			// 
			// mniCentralnyS3
			// 
			mniCentralnyS3.Font = new Font("", 9F, FontStyle.Bold);
			mniCentralnyS3.Multiline = true;
			mniCentralnyS3.Name = "mniCentralnyS3";
			mniCentralnyS3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
			mniCentralnyS3.StylePriority.UseFont = false;
			mniCentralnyS3.StylePriority.UsePadding = false;
			mniCentralnyS3.StylePriority.UseTextAlignment = false;
			mniCentralnyS3.Text = "mniCentralnyS3";
			mniCentralnyS3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			mniCentralnyS3.Weight = 2.400000242291828D;
			// 
			// xrTableCell2
			// 
			xrTableCell2.CanGrow = false;
			xrTableCell2.Name = "xrTableCell2";
			xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			xrTableCell2.StylePriority.UsePadding = false;
			xrTableCell2.StylePriority.UseTextAlignment = false;
			xrTableCell2.Text = "";
			xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			xrTableCell2.Weight = 0.8291664242609665D;
			// 
			// mniSrc3
			// 
			mniSrc3.Font = new Font("", 9F, FontStyle.Bold);
			mniSrc3.Multiline = true;
			mniSrc3.Name = "mniSrc3";
			mniSrc3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			mniSrc3.StylePriority.UseFont = false;
			mniSrc3.StylePriority.UsePadding = false;
			mniSrc3.StylePriority.UseTextAlignment = false;
			mniSrc3.Text = "mniSrc3";
			mniSrc3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			mniSrc3.Weight = 2.4490869425925608D;
			// 
			// xrTable2
			// 
			xrTable2.BorderWidth = 0F;
			xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 26.91669F);
			xrTable2.Name = "xrTable2";
			xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			xrTable2.Rows.AddRange(new XRTableRow[] {
				xrTableRow2});
			xrTable2.SizeF = new SizeF(707F, 25F);
			xrTable2.StylePriority.UseBorders = false;
			xrTable2.StylePriority.UseBorderWidth = false;
			xrTable2.StylePriority.UsePadding = false;
			xrTable2.StylePriority.UseTextAlignment = false;
			xrTable2.Tag = "";
			xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow2
			// 
			xrTableRow2.Cells.AddRange(new XRTableCell[] {
				xrTableCell3,
				mniSrc1,
				xrTableCell4,
				mniWystawca});
			xrTableRow2.Name = "xrTableRow2";
			xrTableRow2.Weight = 1D;
			// 
			// xrTableCell3
			// 
			xrTableCell3.CanGrow = false;
			xrTableCell3.Name = "xrTableCell3";
			xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			xrTableCell3.StylePriority.UsePadding = false;
			xrTableCell3.StylePriority.UseTextAlignment = false;
			xrTableCell3.Text = "";
			xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			xrTableCell3.Weight = 0.8082529542147086D;
			// 
			// mniSrc1
			// 
			mniSrc1.Font = new Font("", 9F, FontStyle.Bold);
			mniSrc1.Multiline = true;
			mniSrc1.Name = "mniSrc1";
			mniSrc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
			mniSrc1.StylePriority.UseFont = false;
			mniSrc1.StylePriority.UsePadding = false;
			mniSrc1.StylePriority.UseTextAlignment = false;
			mniSrc1.Text = "mniSrc1";
			mniSrc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			mniSrc1.Weight = 2.400000242291817D;
			// 
			// xrTableCell4
			// 
			xrTableCell4.CanGrow = false;
			xrTableCell4.Name = "xrTableCell4";
			xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			xrTableCell4.StylePriority.UsePadding = false;
			xrTableCell4.StylePriority.UseTextAlignment = false;
			xrTableCell4.Text = "";
			xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			xrTableCell4.Weight = 0.8291664242609781D;
			// 
			// mniWystawca
			// 
			mniWystawca.Font = new Font("", 9F, FontStyle.Bold);
			mniWystawca.Multiline = true;
			mniWystawca.Name = "mniWystawca";
			mniWystawca.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			mniWystawca.StylePriority.UseFont = false;
			mniWystawca.StylePriority.UsePadding = false;
			mniWystawca.StylePriority.UseTextAlignment = false;
			mniWystawca.Text = "mniWystawca";
			mniWystawca.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			mniWystawca.Weight = 2.44908629285525D;
			// 
			// xrTable3
			// 
			xrTable3.BorderWidth = 0F;
			xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 52.91678F);
			xrTable3.Name = "xrTable3";
			xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			xrTable3.Rows.AddRange(new XRTableRow[] {
				xrTableRow3});
			xrTable3.SizeF = new SizeF(707.0001F, 25.00001F);
			xrTable3.StylePriority.UseBorders = false;
			xrTable3.StylePriority.UseBorderWidth = false;
			xrTable3.StylePriority.UsePadding = false;
			xrTable3.StylePriority.UseTextAlignment = false;
			xrTable3.Tag = "";
			xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow3
			// 
			xrTableRow3.Cells.AddRange(new XRTableCell[] {
				xrTableCell5,
				mniSrc2,
				xrTableCell6,
				mniSrc6});
			xrTableRow3.Name = "xrTableRow3";
			xrTableRow3.Weight = 1D;
			// 
			// xrTableCell5
			// 
			xrTableCell5.CanGrow = false;
			xrTableCell5.Name = "xrTableCell5";
			xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			xrTableCell5.StylePriority.UsePadding = false;
			xrTableCell5.StylePriority.UseTextAlignment = false;
			xrTableCell5.Text = "";
			xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			xrTableCell5.Weight = 0.8120757952714796D;
			// 
			// mniSrc2
			// 
			mniSrc2.Font = new Font("", 9F, FontStyle.Bold);
			mniSrc2.Multiline = true;
			mniSrc2.Name = "mniSrc2";
			mniSrc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
			mniSrc2.StylePriority.UseFont = false;
			mniSrc2.StylePriority.UsePadding = false;
			mniSrc2.StylePriority.UseTextAlignment = false;
			mniSrc2.Text = "mniSrc2";
			mniSrc2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			mniSrc2.Weight = 2.4000001476964785D;
			// 
			// xrTableCell6
			// 
			xrTableCell6.CanGrow = false;
			xrTableCell6.Name = "xrTableCell6";
			xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			xrTableCell6.StylePriority.UsePadding = false;
			xrTableCell6.StylePriority.UseTextAlignment = false;
			xrTableCell6.Text = "";
			xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			xrTableCell6.Weight = 0.8291668957506935D;
			// 
			// mniSrc6
			// 
			mniSrc6.Font = new Font("", 9F, FontStyle.Bold);
			mniSrc6.Multiline = true;
			mniSrc6.Name = "mniSrc6";
			mniSrc6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			mniSrc6.StylePriority.UseFont = false;
			mniSrc6.StylePriority.UsePadding = false;
			mniSrc6.StylePriority.UseTextAlignment = false;
			mniSrc6.Text = "mniSrc6";
			mniSrc6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			mniSrc6.Weight = 2.445262996914784D;
			// 
			// detailReportPozycje
			// 
			detailReportPozycje.Bands.AddRange(new Band[] {
				detailPozycje,
				groupHeaderPozycje,
				groupFooterPozycje});
			detailReportPozycje.Level = 1;
			detailReportPozycje.Name = "detailReportPozycje";
			// 
			// detailPozycje
			// 
			detailPozycje.Controls.AddRange(new XRControl[] {
				xrTable4Pozycje});
			detailPozycje.Font = new Font("", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			detailPozycje.HeightF = 25F;
			detailPozycje.Name = "detailPozycje";
			detailPozycje.StylePriority.UseFont = false;
			// 
			// xrTable4Pozycje
			// 
			xrTable4Pozycje.BorderColor = Color.DarkGray;
			xrTable4Pozycje.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrTable4Pozycje.EvenStyleName = "xrControlStyleEven";
			xrTable4Pozycje.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			xrTable4Pozycje.Name = "xrTable4Pozycje";
			xrTable4Pozycje.OddStyleName = "xrControlStyleOdd";
			xrTable4Pozycje.Rows.AddRange(new XRTableRow[] {
				xrTableRow4});
			xrTable4Pozycje.SizeF = new SizeF(727F, 25F);
			xrTable4Pozycje.Tag = "";
			xrTable4Pozycje.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow4
			// 
			xrTableRow4.Cells.AddRange(new XRTableCell[] {
				xrTableCell4Lp,
				xrTableCell4Nazwa,
				xrTableCell4Jm,
				xrTableCell4Ilosc,
				xrTableCell4IloscFormat,
				xrTableCell6CenaNetto,
				xrTableCell4StawkaSprzedazy,
				xrTableCell5CenaBrutto,
				xrTableCell6Kwota,
				xrTableCell6KwotaDoZaplaty});
			xrTableRow4.Name = "xrTableRow4";
			xrTableRow4.Weight = 1D;
			// 
			// xrTableCell4Lp
			// 
			xrTableCell4Lp.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell4Lp.Multiline = true;
			xrTableCell4Lp.Name = "xrTableCell4Lp";
			xrTableCell4Lp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell4Lp.Weight = 0.11244395410637992D;
			// 
			// xrTableCell4Nazwa
			// 
			xrTableCell4Nazwa.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell4Nazwa.Multiline = true;
			xrTableCell4Nazwa.Name = "xrTableCell4Nazwa";
			xrTableCell4Nazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrTableCell4Nazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			xrTableCell4Nazwa.Weight = 0.7196412959727677D;
			// 
			// xrTableCell4Jm
			// 
			xrTableCell4Jm.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell4Jm.Multiline = true;
			xrTableCell4Jm.Name = "xrTableCell4Jm";
			xrTableCell4Jm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrTableCell4Jm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell4Jm.Weight = 0.26986550004143306D;
			// 
			// xrTableCell4Ilosc
			// 
			xrTableCell4Ilosc.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell4Ilosc.Multiline = true;
			xrTableCell4Ilosc.Name = "xrTableCell4Ilosc";
			xrTableCell4Ilosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell4Ilosc.Weight = 0.26986549146265204D;
			// 
			// xrTableCell4IloscFormat
			// 
			xrTableCell4IloscFormat.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell4IloscFormat.Multiline = true;
			xrTableCell4IloscFormat.Name = "xrTableCell4IloscFormat";
			xrTableCell4IloscFormat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrTableCell4IloscFormat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrTableCell4IloscFormat.Weight = 0.28060085385427364D;
			// 
			// xrTableCell6CenaNetto
			// 
			xrTableCell6CenaNetto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell6CenaNetto.Multiline = true;
			xrTableCell6CenaNetto.Name = "xrTableCell6CenaNetto";
			xrTableCell6CenaNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrTableCell6CenaNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrTableCell6CenaNetto.Weight = 0.26890517074732395D;
			// 
			// xrTableCell4StawkaSprzedazy
			// 
			xrTableCell4StawkaSprzedazy.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell4StawkaSprzedazy.Multiline = true;
			xrTableCell4StawkaSprzedazy.Name = "xrTableCell4StawkaSprzedazy";
			xrTableCell4StawkaSprzedazy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrTableCell4StawkaSprzedazy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell4StawkaSprzedazy.Weight = 0.19533770289828808D;
			// 
			// xrTableCell5CenaBrutto
			// 
			xrTableCell5CenaBrutto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell5CenaBrutto.Multiline = true;
			xrTableCell5CenaBrutto.Name = "xrTableCell5CenaBrutto";
			xrTableCell5CenaBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrTableCell5CenaBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrTableCell5CenaBrutto.Weight = 0.28964078273782845D;
			// 
			// xrTableCell6Kwota
			// 
			xrTableCell6Kwota.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell6Kwota.Multiline = true;
			xrTableCell6Kwota.Name = "xrTableCell6Kwota";
			xrTableCell6Kwota.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrTableCell6Kwota.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrTableCell6Kwota.Weight = 0.2923541732086778D;
			// 
			// xrTableCell6KwotaDoZaplaty
			// 
			xrTableCell6KwotaDoZaplaty.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell6KwotaDoZaplaty.Multiline = true;
			xrTableCell6KwotaDoZaplaty.Name = "xrTableCell6KwotaDoZaplaty";
			xrTableCell6KwotaDoZaplaty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrTableCell6KwotaDoZaplaty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrTableCell6KwotaDoZaplaty.Weight = 0.29235431495750336D;
			// 
			// groupHeaderPozycje
			// 
			groupHeaderPozycje.Controls.AddRange(new XRControl[] {
				xrTable5});
			groupHeaderPozycje.Font = new Font("", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			groupHeaderPozycje.HeightF = 30F;
			groupHeaderPozycje.Name = "groupHeaderPozycje";
			groupHeaderPozycje.RepeatEveryPage = true;
			groupHeaderPozycje.StylePriority.UseFont = false;
			// 
			// xrTable5
			// 
			xrTable5.BackColor = Color.Gainsboro;
			xrTable5.BorderColor = Color.DarkGray;
			xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			xrTable5.Name = "xrTable5";
			xrTable5.Rows.AddRange(new XRTableRow[] {
				xrTableRow5});
			xrTable5.SizeF = new SizeF(727F, 29.99999F);
			xrTable5.Tag = "";
			xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow5
			// 
			xrTableRow5.Cells.AddRange(new XRTableCell[] {
				xrTableCell7,
				xrTableCell8,
				xrTableCell9,
				xrTableCell10,
				xrTableCell11,
				xrTableCell12,
				xrTableCell13,
				xrTableCell14,
				xrTableCell15,
				xrTableCell16});
			xrTableRow5.Name = "xrTableRow5";
			xrTableRow5.Weight = 1D;
			// 
			// xrTableCell7
			// 
			xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell7.Name = "xrTableCell7";
			xrTableCell7.StylePriority.UseBorders = false;
			xrTableCell7.StylePriority.UseTextAlignment = false;
			xrTableCell7.Text = "";
			xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell7.Weight = 0.11244395410637992D;
			// 
			// xrTableCell8
			// 
			xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell8.Multiline = true;
			xrTableCell8.Name = "xrTableCell8";
			xrTableCell8.StylePriority.UseBorders = false;
			xrTableCell8.StylePriority.UseTextAlignment = false;
			xrTableCell8.Text = "";
			xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell8.Weight = 0.7196412959727677D;
			// 
			// xrTableCell9
			// 
			xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell9.Name = "xrTableCell9";
			xrTableCell9.StylePriority.UseBorders = false;
			xrTableCell9.StylePriority.UseTextAlignment = false;
			xrTableCell9.Text = "";
			xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell9.Weight = 0.26986550004143306D;
			// 
			// xrTableCell10
			// 
			xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell10.Name = "xrTableCell10";
			xrTableCell10.StylePriority.UseBorders = false;
			xrTableCell10.StylePriority.UseTextAlignment = false;
			xrTableCell10.Text = "Ilosc";
			xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell10.Weight = 0.26986549146265204D;
			// 
			// xrTableCell11
			// 
			xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell11.Name = "xrTableCell11";
			xrTableCell11.StylePriority.UseBorders = false;
			xrTableCell11.StylePriority.UseTextAlignment = false;
			xrTableCell11.Text = "";
			xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell11.Weight = 0.28060072829944815D;
			// 
			// xrTableCell12
			// 
			xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell12.Multiline = true;
			xrTableCell12.Name = "xrTableCell12";
			xrTableCell12.StylePriority.UseBorders = false;
			xrTableCell12.StylePriority.UseTextAlignment = false;
			xrTableCell12.Text = "";
			xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell12.Weight = 0.2689052963021495D;
			// 
			// xrTableCell13
			// 
			xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell13.Name = "xrTableCell13";
			xrTableCell13.StylePriority.UseBorders = false;
			xrTableCell13.StylePriority.UseTextAlignment = false;
			xrTableCell13.Text = "";
			xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell13.Weight = 0.1953377028982881D;
			// 
			// xrTableCell14
			// 
			xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell14.Multiline = true;
			xrTableCell14.Name = "xrTableCell14";
			xrTableCell14.StylePriority.UseBorders = false;
			xrTableCell14.StylePriority.UseTextAlignment = false;
			xrTableCell14.Text = "";
			xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell14.Weight = 0.28964084551524116D;
			// 
			// xrTableCell15
			// 
			xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell15.Multiline = true;
			xrTableCell15.Name = "xrTableCell15";
			xrTableCell15.StylePriority.UseBorders = false;
			xrTableCell15.StylePriority.UseTextAlignment = false;
			xrTableCell15.Text = "";
			xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell15.Weight = 0.292354110431265D;
			// 
			// xrTableCell16
			// 
			xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.All;
			xrTableCell16.Multiline = true;
			xrTableCell16.Name = "xrTableCell16";
			xrTableCell16.StylePriority.UseBorders = false;
			xrTableCell16.StylePriority.UseTextAlignment = false;
			xrTableCell16.Text = "";
			xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell16.Weight = 0.29235431495750336D;
			// 
			// groupFooterPozycje
			// 
			groupFooterPozycje.Controls.AddRange(new XRControl[] {
				mniDoZaplaty,
				xrLabel6,
				xrLabel7,
				mniCentralnyN27,
				mniSlownie,
				xrTable6});
			groupFooterPozycje.Font = new Font("", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			groupFooterPozycje.HeightF = 110F;
			groupFooterPozycje.Name = "groupFooterPozycje";
			groupFooterPozycje.StylePriority.UseFont = false;
			// 
			// mniDoZaplaty
			// 
			mniDoZaplaty.Font = new Font("", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			mniDoZaplaty.LocationFloat = new DevExpress.Utils.PointFloat(625.7501F, 80F);
			mniDoZaplaty.Name = "mniDoZaplaty";
			mniDoZaplaty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			mniDoZaplaty.SizeF = new SizeF(101.2499F, 19.99995F);
			mniDoZaplaty.StylePriority.UseFont = false;
			mniDoZaplaty.StylePriority.UseTextAlignment = false;
			mniDoZaplaty.Tag = "";
			mniDoZaplaty.Text = "mniDoZaplaty";
			mniDoZaplaty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel6
			// 
			xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(506.3384F, 79.99994F);
			xrLabel6.Name = "xrLabel6";
			xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel6.SizeF = new SizeF(119.4117F, 20.00002F);
			xrLabel6.StylePriority.UseTextAlignment = false;
			xrLabel6.Tag = "";
			xrLabel6.Text = "";
			xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel7
			// 
			xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(506.3384F, 59.99999F);
			xrLabel7.Name = "xrLabel7";
			xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel7.SizeF = new SizeF(119.4116F, 20.00002F);
			xrLabel7.StylePriority.UseTextAlignment = false;
			xrLabel7.Tag = "";
			xrLabel7.Text = "";
			xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// mniCentralnyN27
			// 
			mniCentralnyN27.Font = new Font("", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			mniCentralnyN27.LocationFloat = new DevExpress.Utils.PointFloat(625.7501F, 59.99999F);
			mniCentralnyN27.Name = "mniCentralnyN27";
			mniCentralnyN27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			mniCentralnyN27.SizeF = new SizeF(101.2499F, 20.00002F);
			mniCentralnyN27.StylePriority.UseFont = false;
			mniCentralnyN27.StylePriority.UseTextAlignment = false;
			mniCentralnyN27.Tag = "";
			mniCentralnyN27.Text = "mniCentralnyN27";
			mniCentralnyN27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// mniSlownie
			// 
			mniSlownie.BorderColor = Color.DarkGray;
			mniSlownie.Borders = DevExpress.XtraPrinting.BorderSide.All;
			mniSlownie.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.99999F);
			mniSlownie.Name = "mniSlownie";
			mniSlownie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			mniSlownie.SizeF = new SizeF(727F, 25F);
			mniSlownie.StylePriority.UseBorderColor = false;
			mniSlownie.StylePriority.UseBorders = false;
			mniSlownie.StylePriority.UsePadding = false;
			mniSlownie.StylePriority.UseTextAlignment = false;
			mniSlownie.Tag = "";
			mniSlownie.Text = "";
			mniSlownie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTable6
			// 
			xrTable6.BorderColor = Color.DarkGray;
			xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			xrTable6.Name = "xrTable6";
			xrTable6.Rows.AddRange(new XRTableRow[] {
				xrTableRow6});
			xrTable6.SizeF = new SizeF(727F, 25F);
			xrTable6.StylePriority.UseFont = false;
			xrTable6.Tag = "";
			xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow6
			// 
			xrTableRow6.Cells.AddRange(new XRTableCell[] {
				mniCentralnyN12,
				mniRazem,
				mniNetto});
			xrTableRow6.Name = "xrTableRow6";
			xrTableRow6.Weight = 1D;
			// 
			// mniCentralnyN12
			// 
			mniCentralnyN12.Borders = DevExpress.XtraPrinting.BorderSide.None;
			mniCentralnyN12.Multiline = true;
			mniCentralnyN12.Name = "mniCentralnyN12";
			mniCentralnyN12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			mniCentralnyN12.StylePriority.UseBorders = false;
			mniCentralnyN12.StylePriority.UseTextAlignment = false;
			mniCentralnyN12.Text = "";
			mniCentralnyN12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			mniCentralnyN12.Weight = 2.4063006302161836D;
			// 
			// mniRazem
			// 
			mniRazem.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			mniRazem.Font = new Font("", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			mniRazem.Multiline = true;
			mniRazem.Name = "mniRazem";
			mniRazem.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			mniRazem.StylePriority.UseBorders = false;
			mniRazem.StylePriority.UseFont = false;
			mniRazem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			mniRazem.Weight = 0.29235429481344105D;
			// 
			// mniNetto
			// 
			mniNetto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			mniNetto.Font = new Font("", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			mniNetto.Multiline = true;
			mniNetto.Name = "mniNetto";
			mniNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			mniNetto.StylePriority.UseBorders = false;
			mniNetto.StylePriority.UseFont = false;
			mniNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			mniNetto.Weight = 0.29235431495750336D;
			// 
			// xrLabel8
			// 
			xrLabel8.AnchorVertical = VerticalAnchorStyles.Bottom;
			xrLabel8.CanGrow = false;
			xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(25F, 37.1624F);
			xrLabel8.Name = "xrLabel8";
			xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel8.SizeF = new SizeF(187.1435F, 23.00003F);
			xrLabel8.StylePriority.UseTextAlignment = false;
			xrLabel8.Text = "";
			xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLine4
			// 
			xrLine4.AnchorVertical = VerticalAnchorStyles.Bottom;
			xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(25F, 23.00002F);
			xrLine4.Name = "xrLine4";
			xrLine4.SizeF = new SizeF(187.1435F, 14.16236F);
			xrLine4.StylePriority.UseBorderDashStyle = false;
			// 
			// mniCentralnyGlowny
			// 
			mniCentralnyGlowny.Controls.AddRange(new XRControl[] {
				mniStatus,
				mniNazwaDokumentu,
				xrLine5,
				xrLabel9,
				xrLine4,
				xrLabel8});
			mniCentralnyGlowny.HeightF = 70F;
			mniCentralnyGlowny.KeepTogether = true;
			mniCentralnyGlowny.Name = "mniCentralnyGlowny";
			mniCentralnyGlowny.PrintAtBottom = true;
			// 
			// mniStatus
			// 
			mniStatus.AnchorVertical = VerticalAnchorStyles.Bottom;
			mniStatus.CanGrow = false;
			mniStatus.LocationFloat = new DevExpress.Utils.PointFloat(515F, 0F);
			mniStatus.Name = "mniStatus";
			mniStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			mniStatus.SizeF = new SizeF(187.1435F, 23.00003F);
			mniStatus.StylePriority.UseTextAlignment = false;
			mniStatus.Tag = "";
			mniStatus.Text = "";
			mniStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			// 
			// mniNazwaDokumentu
			// 
			mniNazwaDokumentu.AnchorVertical = VerticalAnchorStyles.Bottom;
			mniNazwaDokumentu.CanGrow = false;
			mniNazwaDokumentu.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
			mniNazwaDokumentu.Name = "mniNazwaDokumentu";
			mniNazwaDokumentu.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			mniNazwaDokumentu.SizeF = new SizeF(187.1435F, 23.00003F);
			mniNazwaDokumentu.StylePriority.UseTextAlignment = false;
			mniNazwaDokumentu.Text = "";
			mniNazwaDokumentu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			// 
			// xrLine5
			// 
			xrLine5.AnchorVertical = VerticalAnchorStyles.Bottom;
			xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(515F, 23.00002F);
			xrLine5.Name = "xrLine5";
			xrLine5.SizeF = new SizeF(187.1435F, 14.16236F);
			xrLine5.StylePriority.UseBorderDashStyle = false;
			xrLine5.Tag = "";
			// 
			// xrLabel9
			// 
			xrLabel9.AnchorVertical = VerticalAnchorStyles.Bottom;
			xrLabel9.CanGrow = false;
			xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(514.9999F, 37.1624F);
			xrLabel9.Name = "xrLabel9";
			xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel9.SizeF = new SizeF(187.1435F, 23.00003F);
			xrLabel9.StylePriority.UseTextAlignment = false;
			xrLabel9.Tag = "";
			xrLabel9.Text = "";
			xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrTable4Stawki
			// 
			xrTable4Stawki.Bands.AddRange(new Band[] {
				detailStawki,
				groupHeaderStawki,
				groupFooterStawki});
			xrTable4Stawki.Font = new Font("", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			xrTable4Stawki.Level = 2;
			xrTable4Stawki.Name = "xrTable4Stawki";
			// 
			// detailStawki
			// 
			detailStawki.Controls.AddRange(new XRControl[] {
				xrTable7});
			detailStawki.HeightF = 20.00001F;
			detailStawki.Name = "detailStawki";
			// 
			// xrTable7
			// 
			xrTable7.BorderColor = Color.DarkGray;
			xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(466.9999F, 0F);
			xrTable7.Name = "xrTable7";
			xrTable7.Rows.AddRange(new XRTableRow[] {
				xrTableRow7});
			xrTable7.SizeF = new SizeF(260F, 20.00001F);
			xrTable7.StylePriority.UseBackColor = false;
			xrTable7.Tag = "";
			xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow7
			// 
			xrTableRow7.Cells.AddRange(new XRTableCell[] {
				xrTable4StawkaSprzedaz,
				xrTable4Netto,
				xrTable4Podatek,
				xrTable4Brutto});
			xrTableRow7.Name = "xrTableRow7";
			xrTableRow7.Weight = 1D;
			// 
			// xrTable4StawkaSprzedaz
			// 
			xrTable4StawkaSprzedaz.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTable4StawkaSprzedaz.Name = "xrTable4StawkaSprzedaz";
			xrTable4StawkaSprzedaz.StylePriority.UseBorders = false;
			xrTable4StawkaSprzedaz.StylePriority.UseTextAlignment = false;
			xrTable4StawkaSprzedaz.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrTable4StawkaSprzedaz.Weight = 0.39048427872190133D;
			// 
			// xrTable4Netto
			// 
			xrTable4Netto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTable4Netto.Name = "xrTable4Netto";
			xrTable4Netto.StylePriority.UseBorders = false;
			xrTable4Netto.StylePriority.UseTextAlignment = false;
			xrTable4Netto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTable4Netto.Weight = 0.278917342143852D;
			// 
			// xrTable4Podatek
			// 
			xrTable4Podatek.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTable4Podatek.Multiline = true;
			xrTable4Podatek.Name = "xrTable4Podatek";
			xrTable4Podatek.StylePriority.UseBorders = false;
			xrTable4Podatek.StylePriority.UseTextAlignment = false;
			xrTable4Podatek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrTable4Podatek.Weight = 0.390484267608453D;
			// 
			// xrTable4Brutto
			// 
			xrTable4Brutto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTable4Brutto.Multiline = true;
			xrTable4Brutto.Name = "xrTable4Brutto";
			xrTable4Brutto.StylePriority.UseBorders = false;
			xrTable4Brutto.StylePriority.UseTextAlignment = false;
			xrTable4Brutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrTable4Brutto.Weight = 0.3904842658826945D;
			// 
			// groupHeaderStawki
			// 
			groupHeaderStawki.Controls.AddRange(new XRControl[] {
				xrLabel10,
				xrTable8});
			groupHeaderStawki.HeightF = 40.00003F;
			groupHeaderStawki.Name = "groupHeaderStawki";
			// 
			// xrLabel10
			// 
			xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(466.9999F, 0F);
			xrLabel10.Name = "xrLabel10";
			xrLabel10.SizeF = new SizeF(158.75F, 20F);
			xrLabel10.StylePriority.UsePadding = false;
			xrLabel10.StylePriority.UseTextAlignment = false;
			xrLabel10.Tag = "";
			xrLabel10.Text = "";
			xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTable8
			// 
			xrTable8.BackColor = Color.Gainsboro;
			xrTable8.BorderColor = Color.DarkGray;
			xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(466.9999F, 20.00001F);
			xrTable8.Name = "xrTable8";
			xrTable8.Rows.AddRange(new XRTableRow[] {
				xrTableRow8});
			xrTable8.SizeF = new SizeF(260F, 20.00001F);
			xrTable8.Tag = "";
			xrTable8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow8
			// 
			xrTableRow8.Cells.AddRange(new XRTableCell[] {
				xrTableCell17,
				xrTableCell18,
				xrTableCell19,
				xrTableCell20});
			xrTableRow8.Name = "xrTableRow8";
			xrTableRow8.Weight = 1D;
			// 
			// xrTableCell17
			// 
			xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell17.Name = "xrTableCell17";
			xrTableCell17.StylePriority.UseBorders = false;
			xrTableCell17.StylePriority.UseTextAlignment = false;
			xrTableCell17.Text = "";
			xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell17.Weight = 0.39048427872190133D;
			// 
			// xrTableCell18
			// 
			xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell18.Name = "xrTableCell18";
			xrTableCell18.StylePriority.UseBorders = false;
			xrTableCell18.StylePriority.UseTextAlignment = false;
			xrTableCell18.Text = "";
			xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell18.Weight = 0.278917342143852D;
			// 
			// xrTableCell19
			// 
			xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell19.Multiline = true;
			xrTableCell19.Name = "xrTableCell19";
			xrTableCell19.StylePriority.UseBorders = false;
			xrTableCell19.StylePriority.UseTextAlignment = false;
			xrTableCell19.Text = "";
			xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell19.Weight = 0.390484267608453D;
			// 
			// xrTableCell20
			// 
			xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.All;
			xrTableCell20.Multiline = true;
			xrTableCell20.Name = "xrTableCell20";
			xrTableCell20.StylePriority.UseBorders = false;
			xrTableCell20.StylePriority.UseTextAlignment = false;
			xrTableCell20.Text = "";
			xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell20.Weight = 0.3904842658826945D;
			// 
			// groupFooterStawki
			// 
			groupFooterStawki.Controls.AddRange(new XRControl[] {
				xrTable9});
			groupFooterStawki.HeightF = 30F;
			groupFooterStawki.Name = "groupFooterStawki";
			// 
			// xrTable9
			// 
			xrTable9.BorderColor = Color.DarkGray;
			xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(365.92F, 0F);
			xrTable9.Name = "xrTable9";
			xrTable9.Rows.AddRange(new XRTableRow[] {
				xrTableRow9});
			xrTable9.SizeF = new SizeF(361.0826F, 20.00001F);
			xrTable9.StylePriority.UseBackColor = false;
			xrTable9.Tag = "";
			xrTable9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow9
			// 
			xrTableRow9.Cells.AddRange(new XRTableCell[] {
				xrTableCell21,
				xrTableCell4SumaNetto,
				xrTableCell22,
				xrTableCell4Podatek,
				xrTableCell4Brutto});
			xrTableRow9.Name = "xrTableRow9";
			xrTableRow9.Weight = 1D;
			// 
			// xrTableCell21
			// 
			xrTableCell21.Name = "xrTableCell21";
			xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			xrTableCell21.StylePriority.UsePadding = false;
			xrTableCell21.StylePriority.UseTextAlignment = false;
			xrTableCell21.Text = "";
			xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrTableCell21.Weight = 0.563874538919887D;
			// 
			// xrTableCell4SumaNetto
			// 
			xrTableCell4SumaNetto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell4SumaNetto.Name = "xrTableCell4SumaNetto";
			xrTableCell4SumaNetto.StylePriority.UseBorders = false;
			xrTableCell4SumaNetto.StylePriority.UseTextAlignment = false;
			xrTableCell4SumaNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrTableCell4SumaNetto.Weight = 0.3904846159996449D;
			// 
			// xrTableCell22
			// 
			xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			xrTableCell22.Name = "xrTableCell22";
			xrTableCell22.StylePriority.UseBorders = false;
			xrTableCell22.StylePriority.UseTextAlignment = false;
			xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell22.Weight = 0.27891717190621934D;
			// 
			// xrTableCell4Podatek
			// 
			xrTableCell4Podatek.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell4Podatek.Multiline = true;
			xrTableCell4Podatek.Name = "xrTableCell4Podatek";
			xrTableCell4Podatek.StylePriority.UseBorders = false;
			xrTableCell4Podatek.StylePriority.UseTextAlignment = false;
			xrTableCell4Podatek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrTableCell4Podatek.Weight = 0.390484267608453D;
			// 
			// xrTableCell4Brutto
			// 
			xrTableCell4Brutto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableCell4Brutto.Multiline = true;
			xrTableCell4Brutto.Name = "xrTableCell4Brutto";
			xrTableCell4Brutto.StylePriority.UseBorders = false;
			xrTableCell4Brutto.StylePriority.UseTextAlignment = false;
			xrTableCell4Brutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrTableCell4Brutto.Weight = 0.3904832444569848D;
			// 
			// xrControlStyleEven
			// 
			xrControlStyleEven.BackColor = Color.White;
			xrControlStyleEven.Name = "xrControlStyleEven";
			xrControlStyleEven.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// xrControlStyleOdd
			// 
			xrControlStyleOdd.BackColor = Color.WhiteSmoke;
			xrControlStyleOdd.Name = "xrControlStyleOdd";
			xrControlStyleOdd.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// groupFooterUwagi
			// 
			groupFooterUwagi.Controls.AddRange(new XRControl[] {
				xrLabel11,
				xrRichTextUwagi});
			groupFooterUwagi.Expanded = false;
			groupFooterUwagi.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			groupFooterUwagi.HeightF = 70F;
			groupFooterUwagi.Name = "groupFooterUwagi";
			groupFooterUwagi.StylePriority.UseFont = false;
			// 
			// xrLabel11
			// 
			xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			xrLabel11.Name = "xrLabel11";
			xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel11.SizeF = new SizeF(100F, 20F);
			xrLabel11.StylePriority.UseTextAlignment = false;
			xrLabel11.Text = "";
			xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrRichTextUwagi
			// 
			xrRichTextUwagi.BorderColor = Color.DarkGray;
			xrRichTextUwagi.Borders = DevExpress.XtraPrinting.BorderSide.All;
			xrRichTextUwagi.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			xrRichTextUwagi.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
			xrRichTextUwagi.Name = "xrRichTextUwagi";
			xrRichTextUwagi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			xrRichTextUwagi.SerializableRtfString = resources.GetString("xrRichTextUwagi.SerializableRtfString");
			xrRichTextUwagi.SizeF = new SizeF(727F, 50F);
			xrRichTextUwagi.StylePriority.UseBorderColor = false;
			xrRichTextUwagi.StylePriority.UseBorders = false;
			xrRichTextUwagi.StylePriority.UseFont = false;
			xrRichTextUwagi.StylePriority.UsePadding = false;
			// 
			// detailReportNaglowek
			// 
			detailReportNaglowek.Bands.AddRange(new Band[] {
				detailNaglowek,
				groupHeaderNaglowek,
				groupFooterNaglowek});
			detailReportNaglowek.Level = 0;
			detailReportNaglowek.Name = "detailReportNaglowek";
			// 
			// detailNaglowek
			// 
			detailNaglowek.Controls.AddRange(new XRControl[] {
				xrTable2,
				xrTable3,
				xrTable1});
			detailNaglowek.HeightF = 78F;
			detailNaglowek.Name = "detailNaglowek";
			// 
			// groupHeaderNaglowek
			// 
			groupHeaderNaglowek.HeightF = 15F;
			groupHeaderNaglowek.Name = "groupHeaderNaglowek";
			// 
			// groupFooterNaglowek
			// 
			groupFooterNaglowek.Controls.AddRange(new XRControl[] {
				xrLabel2,
				xrLabel4,
				xrLabel5,
				xrLabel3,
				mniCentralnyN05,
				mniCentralnyN03,
				mniCentralnyN01,
				mniCentralnyN04});
			groupFooterNaglowek.HeightF = 98.95834F;
			groupFooterNaglowek.Name = "groupFooterNaglowek";
			// 
			// xrCrossBandBox1
			// 
			xrCrossBandBox1.BorderColor = Color.DimGray;
			xrCrossBandBox1.BorderWidth = 1F;
			xrCrossBandBox1.EndBand = groupFooterNaglowek;
			xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 2F);
			xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
			xrCrossBandBox1.Name = "xrCrossBandBox1";
			xrCrossBandBox1.StartBand = groupHeaderNaglowek;
			xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 10F);
			xrCrossBandBox1.Tag = "";
			xrCrossBandBox1.WidthF = 727F;
			// 
			// XrFakturaZakupu
			// 
			Bands.AddRange(new Band[] {
				detailReportPozycje,
				mniCentralnyGlowny,
				Detail,
				xrTable4Stawki,
				groupFooterUwagi,
				detailReportNaglowek});
			CrossBandControls.AddRange(new XRCrossBandControl[] {
				xrCrossBandBox1});
			StyleSheet.AddRange(new XRControlStyle[] {
				xrControlStyleEven,
				xrControlStyleOdd});
			Version = "";
			Controls.SetChildIndex(detailReportNaglowek, 0);
			Controls.SetChildIndex(groupFooterUwagi, 0);
			Controls.SetChildIndex(xrTable4Stawki, 0);
			Controls.SetChildIndex(Detail, 0);
			Controls.SetChildIndex(mniCentralnyGlowny, 0);
			Controls.SetChildIndex(detailReportPozycje, 0);
			((ISupportInitialize)(xrTable1)).EndInit();
			((ISupportInitialize)(xrTable2)).EndInit();
			((ISupportInitialize)(xrTable3)).EndInit();
			((ISupportInitialize)(xrTable4Pozycje)).EndInit();
			((ISupportInitialize)(xrTable5)).EndInit();
			((ISupportInitialize)(xrTable6)).EndInit();
			((ISupportInitialize)(xrTable7)).EndInit();
			((ISupportInitialize)(xrTable8)).EndInit();
			((ISupportInitialize)(xrTable9)).EndInit();
			((ISupportInitialize)(xrRichTextUwagi)).EndInit();
			((ISupportInitialize)(this)).EndInit();
		}

		/// <summary>
		/// Dispose disposes this container only when it is not null.
		/// </summary>
		private IContainer components = null;
		private DetailBand Detail;
		private XRLabel mniCentralnyS2;
		private XRLabel lblNazwaFirmy;
		private XRLabel xrLabel1;
		private XRLine xrLine3;
		private XRTable xrTable1;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell1;
		private XRTableCell mniCentralnyS3;
		private XRTableCell xrTableCell2;
		private XRTableCell mniSrc3;
		private XRTable xrTable3;
		private XRTableRow xrTableRow3;
		private XRTableCell xrTableCell5;
		private XRTableCell mniSrc2;
		private XRTableCell xrTableCell6;
		private XRTableCell mniSrc6;
		private XRTable xrTable2;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell3;
		private XRTableCell mniSrc1;
		private XRTableCell xrTableCell4;
		private XRTableCell mniWystawca;
		private XRLabel xrLabel2;
		private XRLabel xrLabel3;
		private XRLabel xrLabel4;
		private XRLabel xrLabel5;
		private XRLabel mniCentralnyN05;
		private XRLabel mniCentralnyN03;
		private XRLabel mniCentralnyN01;
		private XRLabel mniCentralnyN04;
		private DetailReportBand detailReportPozycje;
		private DetailBand detailPozycje;
		private GroupHeaderBand groupHeaderPozycje;
		private GroupFooterBand groupFooterPozycje;
		private XRLabel xrLabel8;
		private XRLine xrLine4;
		/// <summary>
		/// This is the ReportFooterBand with the document name, the status and two dashed signature
		/// lines. Setting it invisible removes all of them at once.
		/// </summary>
		private ReportFooterBand mniCentralnyGlowny;
		private XRLine xrLine5;
		private XRLabel xrLabel9;
		private XRTable xrTable5;
		private XRTableRow xrTableRow5;
		private XRTableCell xrTableCell7;
		private XRTableCell xrTableCell9;
		private XRTableCell xrTableCell11;
		private XRTableCell xrTableCell8;
		private XRTableCell xrTableCell10;
		private XRTableCell xrTableCell12;
		private XRTableCell xrTableCell13;
		private XRTableCell xrTableCell14;
		private XRTableCell xrTableCell16;
		private XRTableCell xrTableCell15;
		private XRTable xrTable4Pozycje;
		private XRTableRow xrTableRow4;
		private XRTableCell xrTableCell4Lp;
		private XRTableCell xrTableCell4Nazwa;
		private XRTableCell xrTableCell4Jm;
		private XRTableCell xrTableCell4Ilosc;
		private XRTableCell xrTableCell4IloscFormat;
		private XRTableCell xrTableCell6CenaNetto;
		private XRTableCell xrTableCell4StawkaSprzedazy;
		private XRTableCell xrTableCell5CenaBrutto;
		private XRTableCell xrTableCell6Kwota;
		private XRTableCell xrTableCell6KwotaDoZaplaty;
		private XRLine xrLine2;
		private XRTable xrTable6;
		private XRTableRow xrTableRow6;
		private XRTableCell mniCentralnyN12;
		private XRTableCell mniRazem;
		private XRTableCell mniNetto;
		private XRLabel mniSlownie;
		private XRLabel mniDoZaplaty;
		private XRLabel xrLabel6;
		private XRLabel xrLabel7;
		private XRLabel mniCentralnyN27;
		/// <summary>
		/// This is a DetailReportBand, not a table. DodajStawkiPodatku gives it a data source, and
		/// its rows come from xrTable7 inside detailStawki.
		/// </summary>
		private DetailReportBand xrTable4Stawki;
		private DetailBand detailStawki;
		private GroupHeaderBand groupHeaderStawki;
		private GroupFooterBand groupFooterStawki;
		private XRTable xrTable8;
		private XRTableRow xrTableRow8;
		private XRTableCell xrTableCell17;
		private XRTableCell xrTableCell18;
		private XRTableCell xrTableCell19;
		private XRTableCell xrTableCell20;
		private XRLabel xrLabel10;
		private XRTable xrTable7;
		private XRTableRow xrTableRow7;
		private XRTableCell xrTable4StawkaSprzedaz;
		private XRTableCell xrTable4Netto;
		private XRTableCell xrTable4Podatek;
		private XRTableCell xrTable4Brutto;
		private XRTable xrTable9;
		private XRTableRow xrTableRow9;
		private XRTableCell xrTableCell21;
		private XRTableCell xrTableCell4SumaNetto;
		private XRTableCell xrTableCell22;
		private XRTableCell xrTableCell4Podatek;
		private XRTableCell xrTableCell4Brutto;
		private XRControlStyle xrControlStyleEven;
		private XRControlStyle xrControlStyleOdd;
		/// <summary>
		/// Shown or hidden only by DodajUwagi, which also hides xrLabel11 inside it when there are
		/// no notes.
		/// </summary>
		private GroupFooterBand groupFooterUwagi;
		private XRRichText xrRichTextUwagi;
		private XRLabel xrLabel11;
		private DetailReportBand detailReportNaglowek;
		private DetailBand detailNaglowek;
		private GroupHeaderBand groupHeaderNaglowek;
		private GroupFooterBand groupFooterNaglowek;
		/// <summary>
		/// Draws one frame from groupHeaderNaglowek to groupFooterNaglowek, so the header tables
		/// and date fields print boxed together.
		/// </summary>
		private XRCrossBandBox xrCrossBandBox1;
		private XRLine xrLine1;
		/// <summary>
		/// Holds the delivery-time text set in NaglowekFaktury and is hidden when that text is
		/// empty.
		/// </summary>
		private XRLabel mniZwolnienie;
		private XRLabel mniNazwaDokumentu;
		private XRLabel mniStatus;
	}
}
