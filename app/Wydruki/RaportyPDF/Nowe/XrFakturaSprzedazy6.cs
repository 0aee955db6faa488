/*
 * Builds a printable sales invoice on DevExpress XtraReports from one CFaktura. The constructor
 * reads the invoice's description dictionary (OpisFaktury) and its totals (LicznikFaktury), and
 * fills the header, party and date labels. It binds the item and VAT-rate detail bands to their
 * own data source objects and fills the payment summary and notes. Finally it decides on the
 * discount line, the online payment link, the original/copy/duplicate marking and the QR payload.
 * IdPodmiotu and NIPFirmy are set first because the notes lookup, GetCompany and the QR text all
 * read them. The title flags only redraw the marking label once Initialized is true, so the order
 * of steps in the constructor matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;

using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

using Wydruki.Dokumenty;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI.Native;

namespace Wydruki.RaportyPDF.Nowe
{
	/// <summary>
	/// Report for a single invoice. The CFaktura constructor gives filled output, while the
	/// parameterless constructor yields only the designer layout with the default "Oryginał /
	/// Kopia" marking.
	/// </summary>
	public class XrFakturaSprzedazy6 : XtraBaseReport, IDrukPrzelewu, IOriginalCopy, IOriginalCopyDuplicate
	{
		#region Pola i właściwości prywatne

		/// <summary>
		/// Backing field for TitlePrintCopy; UpdateOriginalOrCopyOrDuplicate reads it through the
		/// property.
		/// </summary>
		bool _titlePrintCopy;
		/// <summary>
		/// Backing field for TitlePrintDuplicate; when true it outranks both other flags in
		/// UpdateOriginalOrCopyOrDuplicate.
		/// </summary>
		bool _titlePrintDuplicate;
		/// <summary>
		/// Backing field for TitlePrintOriginal; it is combined with the copy flag to pick
		/// "Oryginał / Kopia", "Oryginał" or "Kopia".
		/// </summary>
		bool _titlePrintOriginal;
		/// <summary>
		/// Stays false until the CFaktura constructor has filled the report, and the title setters
		/// check it before touching controls.
		/// </summary>
		bool _initialized;
		/// <summary>
		/// Entity id from the invoice description. It also forms part of the settings keys for the
		/// remarks and the bottom-margin RTF.
		/// </summary>
		int _idPodmiotu;
		/// <summary>
		/// Seller NIP reduced to digits, shared by GetCompany and the first field of the QR
		/// payload.
		/// </summary>
		string _firmaNip;
		#endregion

		#region Kontrolki
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel YlNaglowekFakturyVATSymbol;
		private DevExpress.XtraReports.UI.XRLabel YlBuyCount;
		private DevExpress.XtraReports.UI.XRLabel YlInvoiceCopy;
		private DevExpress.XtraReports.UI.XRLine LineNaglowekDol;
		private DevExpress.XtraReports.UI.XRLabel YlLabelIssueDateCaption;
		private DevExpress.XtraReports.UI.XRLabel YlLabelPaymentDate;
		private DevExpress.XtraReports.UI.XRLabel YlLabelSaleTypeCaption;
		private DevExpress.XtraReports.UI.XRLabel YlLabelSellDateCaption;
		private DevExpress.XtraReports.UI.XRLabel YlLabelSaleType;
		private DevExpress.XtraReports.UI.XRLabel YlLabelSellDate;
		private DevExpress.XtraReports.UI.XRLabel YlLabelIssueDate;
		private DevExpress.XtraReports.UI.XRLabel YlLabelPaywith;
		/// <summary>
		/// Level 1 detail report holding the invoice items, bound to CFakturaDataSource in
		/// StworzDataSourceDlaPozycjiNaFakturze.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DetailsGroup;
		private DevExpress.XtraReports.UI.DetailBand DetailPozycje;
		private DevExpress.XtraReports.UI.GroupHeaderBand GhPozycje;
		private DevExpress.XtraReports.UI.GroupFooterBand GfPozycje;
		private DevExpress.XtraReports.UI.XRLabel YlKtoWystawilImie;
		private DevExpress.XtraReports.UI.XRLine LineKtoWystawil;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		private DevExpress.XtraReports.UI.XRLine LineKtoPrzyjal;
		private DevExpress.XtraReports.UI.XRLabel YlKtoPrzyjalImie;
		private DevExpress.XtraReports.UI.XRTable TableNaglowekPozycji;
		private DevExpress.XtraReports.UI.XRTableRow RowNaglowekPozycji;
		private DevExpress.XtraReports.UI.XRTableCell ThLp;
		private DevExpress.XtraReports.UI.XRTableCell ThIlosc;
		private DevExpress.XtraReports.UI.XRTableCell ThNazwa;
		private DevExpress.XtraReports.UI.XRTableCell ThGTU;
		private DevExpress.XtraReports.UI.XRTableCell ThCena;
		private DevExpress.XtraReports.UI.XRTableCell ThVAT;
		private DevExpress.XtraReports.UI.XRTableCell ThPodatek;
		private DevExpress.XtraReports.UI.XRTableCell ThBrutto;
		private DevExpress.XtraReports.UI.XRTableCell ThNetto;
		private DevExpress.XtraReports.UI.XRTable TablePozycje;
		private DevExpress.XtraReports.UI.XRTableRow RowPozycje;
		private DevExpress.XtraReports.UI.XRTableCell TcIndeks;
		private DevExpress.XtraReports.UI.XRTableCell TcNazwa;
		private DevExpress.XtraReports.UI.XRTableCell TcGTU;
		private DevExpress.XtraReports.UI.XRTableCell TcIlosc;
		private DevExpress.XtraReports.UI.XRTableCell TcCena;
		private DevExpress.XtraReports.UI.XRTableCell TcVAT;
		private DevExpress.XtraReports.UI.XRTableCell TcPodatek;
		private DevExpress.XtraReports.UI.XRTableCell TcNettoPoRabacie;
		private DevExpress.XtraReports.UI.XRTableCell TcBruttoPoRabacie;
		private DevExpress.XtraReports.UI.XRLine LineNaglowekGora;
		private DevExpress.XtraReports.UI.XRTable TablePodsumowaniePozycji;
		private DevExpress.XtraReports.UI.XRTableRow RowPodsumowaniePozycji;
		/// <summary>
		/// Cell showing "Kwota w [symbol]:" in the items footer, filled by
		/// WypelnijPodsumowaniePlatnosci.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell YlParamOutsideTable;
		private DevExpress.XtraReports.UI.XRTableCell YlParamNetto;
		private DevExpress.XtraReports.UI.XRTableCell YlParamBrutto;
		private DevExpress.XtraReports.UI.XRLabel YlPriceToPayment;
		private DevExpress.XtraReports.UI.XRLabel YlPriceToPaymentCaption;
		private DevExpress.XtraReports.UI.XRLabel YlPayedMoneyCaption;
		private DevExpress.XtraReports.UI.XRLabel YlPayedMoney;
		/// <summary>
		/// Level 2 detail report with the VAT-rate breakdown, bound to CFakturaStawkiDataSource.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DSInformationGroup;
		private DevExpress.XtraReports.UI.DetailBand DetailStawki;
		private DevExpress.XtraReports.UI.GroupHeaderBand GhStawki;
		private DevExpress.XtraReports.UI.GroupFooterBand GfStawki;
		private DevExpress.XtraReports.UI.XRTable TableNaglowekStawek;
		private DevExpress.XtraReports.UI.XRTableRow RowNaglowekStawek;
		private DevExpress.XtraReports.UI.XRTableCell ThStawkaNetto;
		private DevExpress.XtraReports.UI.XRTableCell ThStawkaVAT;
		private DevExpress.XtraReports.UI.XRTableCell ThStawkaPodatek;
		private DevExpress.XtraReports.UI.XRTableCell ThStawkaBrutto;
		private DevExpress.XtraReports.UI.XRLabel YlStawkiCaption;
		private DevExpress.XtraReports.UI.XRTable TableStawki;
		private DevExpress.XtraReports.UI.XRTableRow RowStawki;
		private DevExpress.XtraReports.UI.XRTableCell TlWalutaNetto;
		private DevExpress.XtraReports.UI.XRTableCell TlWaluta;
		private DevExpress.XtraReports.UI.XRTableCell TlWalutaPodatek;
		private DevExpress.XtraReports.UI.XRTableCell TlWalutaBrutto;
		private DevExpress.XtraReports.UI.XRTable TableSumaStawek;
		private DevExpress.XtraReports.UI.XRTableRow RowSumaStawek;
		private DevExpress.XtraReports.UI.XRTableCell TlSumaCaption;
		private DevExpress.XtraReports.UI.XRTableCell TlSumaNetto;
		private DevExpress.XtraReports.UI.XRTableCell TlSumaWaluta;
		private DevExpress.XtraReports.UI.XRTableCell TlSumaPodatek;
		private DevExpress.XtraReports.UI.XRTableCell TlSumaBrutto;
		private DevExpress.XtraReports.UI.XRControlStyle ControlStyle1;
		private DevExpress.XtraReports.UI.XRControlStyle ControlStyle2;
		/// <summary>
		/// Notes band; its visibility is set first from the notes content and may later be forced
		/// on by the QR block.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupFooterBand HNotes;
		private DevExpress.XtraReports.UI.XRRichText YlInformacjeOOsobieKontaktowej;
		/// <summary>
		/// Level 0 detail report holding the seller and buyer boxes, so it prints before the items.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DaneStronGroup;
		private DevExpress.XtraReports.UI.DetailBand DetailStrony;
		private DevExpress.XtraReports.UI.GroupHeaderBand GhStrony;
		private DevExpress.XtraReports.UI.GroupFooterBand GfStrony;
		private DevExpress.XtraReports.UI.XRCrossBandBox CrossBandBoxSprzedawca;
		private DevExpress.XtraReports.UI.XRLabel YlSlownieLicz;
		private DevExpress.XtraReports.UI.XRLabel YlSlownie;
		private DevExpress.XtraReports.UI.XRRichText YlUwagi;
		private DevExpress.XtraReports.UI.XRLabel YlDateText;
		private DevExpress.XtraReports.UI.XRLabel YlLeftDate;
		/// <summary>
		/// Conversion note above the rate table, shown only on the foreign-currency path of the VAT
		/// summary.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel TlKursEuro;
		private DevExpress.XtraReports.UI.XRLabel YlSalerAccount;
		private DevExpress.XtraReports.UI.XRLabel YlSalerBank;
		private DevExpress.XtraReports.UI.XRLabel YlBuyCountry;
		private DevExpress.XtraReports.UI.XRLabel YlParam;
		private DevExpress.XtraReports.UI.XRLabel YlBuyNIP;
		private DevExpress.XtraReports.UI.XRLabel YlSalerNIP;
		private DevExpress.XtraReports.UI.XRLabel YlBuyAddress;
		private DevExpress.XtraReports.UI.XRLabel YlSalerAddress;
		private DevExpress.XtraReports.UI.XRLabel YlBuyCompany;
		private DevExpress.XtraReports.UI.XRLabel YlSalerCompany;
		private DevExpress.XtraReports.UI.XRLabel YlNabywcaCaption;
		private DevExpress.XtraReports.UI.XRLabel YlSprzedawcaCaption;
		private DevExpress.XtraReports.UI.XRCrossBandBox CrossBandBoxNabywca;
		/// <summary>
		/// Cell that gets the gross amount in words.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell YlWordsPrice;
		private DevExpress.XtraReports.UI.XRLabel YlParamCaption;
		/// <summary>
		/// QR code in the notes band, hidden unless a 26-digit account run is found.
		/// </summary>
		private DevExpress.XtraReports.UI.XRBarCode qrBarCodePRv6;
		/// <summary>
		/// Footer with the discount line and payment link; the designer leaves it hidden and only
		/// the constructor shows it.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupFooterBand GfRabatIPlatnosc;
		private DevExpress.XtraReports.UI.XRLabel YlRabat;
		private DevExpress.XtraReports.UI.XRLabel YlLinkDoZaplaty;
		#endregion

		#region Właściwości publiczne
		/// <summary>
		/// Changing any title flag after construction immediately re-renders the marking label;
		/// before initialization the value is only stored.
		/// </summary>
		public bool TitlePrintCopy
		{
			get
			{
				return _titlePrintCopy;
			}
			set
			{
				_titlePrintCopy = value;
				// This check is what keeps the default constructor safe: it assigns the flags
				// before InitializeComponent, when YlInvoiceCopy does not exist yet, and
				// Initialized is still false then.
				if (Initialized)
					UpdateOriginalOrCopyOrDuplicate();
			}
		}
		public bool TitlePrintDuplicate
		{
			get
			{
				return _titlePrintDuplicate;
			}
			set
			{
				_titlePrintDuplicate = value;
				if (Initialized)
					UpdateOriginalOrCopyOrDuplicate();
			}
		}
		public bool TitlePrintOriginal
		{
			get
			{
				return _titlePrintOriginal;
			}
			set
			{
				_titlePrintOriginal = value;
				if (Initialized)
					UpdateOriginalOrCopyOrDuplicate();
			}
		}
		#endregion

		#region Właściwości chronione
		/// <summary>
		/// Gate read by all three title setters; the constructor writes the backing field directly.
		/// </summary>
		protected bool Initialized { get { return _initialized; } set { _initialized = value; } }
		/// <summary>
		/// Defaults to 0 on the parameterless path, since only the CFaktura constructor assigns it.
		/// </summary>
		protected int IdPodmiotu { get { return _idPodmiotu; } set { _idPodmiotu = value; } }
		/// <summary>
		/// Null on the parameterless path; the CFaktura constructor stores the digits-only form.
		/// </summary>
		protected string NIPFirmy { get { return _firmaNip; } set { _firmaNip = value; } }
		#endregion

		#region Konstruktory
		/// <summary>
		/// Defaults mark a fresh report as "Oryginał / Kopia"; the designer text matches this.
		/// </summary>
		public XrFakturaSprzedazy6()
		{
			// These run before InitializeComponent and only store values, because Initialized is
			// false at this point.
			TitlePrintOriginal = true;
			TitlePrintCopy = true;
			TitlePrintDuplicate = false;
			// Creates every band and control; all later content code depends on these instances
			// existing.
			InitializeComponent();
		}
		/// <summary>
		/// Chaining to this() builds the designer layout and default flags before any invoice data
		/// is applied.
		/// </summary>
		public XrFakturaSprzedazy6(CFaktura faktura) : this()
		{
			// The entity id falls back to 1 when the description has no usable idPodmiotu; it also
			// keys the remarks settings read later.
			IdPodmiotu = DataGettingHelper.ToInt(faktura.OpisFaktury["idPodmiotu"], 1);
			// Only the digits of the seller NIP are kept, so "123-456-78-90" becomes "1234567890";
			// this form is used for the company lookup and the QR payload.
			NIPFirmy = ValidationHelper.ExtractDigits(faktura.OpisFaktury["firmaNip"].ToString());
			// Page setup from the base class runs before any band content is filled.
			SetPageSizeAndMargins(faktura);

			// Order matters: WypelnijTelefonyOsobyKontaktowej sets HNotes visibility from the
			// notes, and the QR block later forces HNotes visible whenever QR data is enabled,
			// even with no notes.
			ZdjDanePodmiotu(faktura);
			// Item rows come first, then the payment summary, the VAT-rate table and the notes.
			// Each fills separate controls, so only the notes step interacts with the later QR
			// block.
			StworzDataSourceDlaPozycjiNaFakturze(faktura);
			WypelnijPodsumowaniePlatnosci(faktura);
			StworzPodsumowanieDlaStawekVATWFakturze(faktura);
			WypelnijTelefonyOsobyKontaktowej(faktura);

			// The left text goes under the issuer line and the right text under the receiver line;
			// both sit in the report footer.
			var slownieCzteryCyferkiLewa = faktura.OpisFaktury["slownieLewa"].ToString();
			var slownieCzteryCyferkiPrawa = faktura.OpisFaktury["slownie"].ToString();

			this.YlSlownie.Text = slownieCzteryCyferkiLewa;
			this.YlSlownieLicz.Text = slownieCzteryCyferkiPrawa;

			if (!string.IsNullOrEmpty(slownieCzteryCyferkiLewa))
			{
				// If any word of the left text is recognised as a first name, the issuer caption
				// is replaced with a generic signature caption.
				if (slownieCzteryCyferkiLewa.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries).Any(a => BaseClasses.Helpers.GlobalHelper.RozpoznajImie(a) == BaseClasses.Helpers.GlobalHelper.TypImienia.Imie)) //Czyżby to jakieś imię?
				{
					this.YlKtoWystawilImie.Text = "podpis pracownika";
				}
			}

			if (!string.IsNullOrEmpty(slownieCzteryCyferkiPrawa))
			{
				// The right side uses a looser test than the left: any word not classified as Inne
				// triggers the replacement, not only an exact first-name match.
				if (slownieCzteryCyferkiPrawa.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries).Any(a => BaseClasses.Helpers.GlobalHelper.RozpoznajImie(a) != BaseClasses.Helpers.GlobalHelper.TypImienia.Inne)) //Czyżby to jakieś imię?
				{
					this.YlKtoPrzyjalImie.Text = "podpis kontrahenta";
				}
			}

			// The net discount value decides whether the discount line appears.
			decimal wartRab = faktura.ObliczWartoscRabatuNetto();

			// A zero or negative discount leaves the discount line hidden; the band itself keeps
			// its designer default unless the payment link shows it.
			if (wartRab > 0)
			{
				this.GfRabatIPlatnosc.Visible = true;
				// With a discount of 12.5 and symbol EUR, the label reads "Wartość rabatu: " plus
				// 12.5 in the current culture's currency format, followed by " (EUR)".
				this.YlRabat.Text = string.Format("Wartość rabatu: {0} ({1})", wartRab.ToString("c"), faktura.OpisFaktury["symbolWaluty"]);
				this.YlRabat.Visible = true;
			}
			else
				this.YlRabat.Visible = false;

			// When remarks are copied, the signature footer is hidden entirely, including both
			// signature lines.
			if (DataGettingHelper.ToBool(faktura.OpisFaktury["wFFMSkopiujUwagi"], false))
			{
				this.ReportFooter.Visible = false;
			}

			// Payment integration settings; both of its switches are checked below.
			var integracjaPlatnosci = Payments.DajIntegracjePlatnosci();
			// The payment link is offered only for invoices in the home currency with more than
			// 0.00 still due after rounding to 2 places; both the integration and its invoice
			// option must be on.
			if (integracjaPlatnosci.UzyjIntegracji && integracjaPlatnosci.UzyjWFakturach && !faktura.FakturaWWalucieObcej
					&& DataGettingHelper.ToDecimalRounded(faktura.LicznikFaktury.DoZaplaty, 2) > 0)
			{
				// The band is also made visible by the discount branch above, so either feature
				// alone shows it; this branch never hides it.
				this.GfRabatIPlatnosc.Visible = true;
				this.YlLinkDoZaplaty.Visible = true;

				// The amount is the due value rounded to 2 places, so 123.456 becomes 123.46. The
				// title uses the invoice id formatted with a resource format, the description uses
				// the document number, and the buyer's company name and first email are passed
				// along.
				this.YlLinkDoZaplaty.NavigateUrl = Payments.GetLinkForPayment(
					DataGettingHelper.ToDecimalRounded(faktura.LicznikFaktury.DoZaplaty, 2),
					$"Faktura: {DataGettingHelper.ToInt(faktura.OpisFaktury["idFaktury"]).ToString(ResourceStrings.a(1740382044))}",
					$"Faktura: {faktura.OpisFaktury["numerDokumentu"]}",
					faktura.DaneKontrahenta.NazwaFirmy,
					faktura.DaneKontrahenta.Email1);
			}

			// Initialized is set before the title flags are reassigned so that each setter below
			// refreshes the original/copy/duplicate label; setters called earlier only store the
			// value.
			_initialized = true;

			// These three assignments override the Duplikat flag applied in ZdjDanePodmiotu, so
			// the invoice's print flags decide the final marking.
			TitlePrintOriginal = faktura.DrukujOryginal;
			TitlePrintCopy = faktura.DrukujKopia;
			TitlePrintDuplicate = faktura.DrukujDuplikat;

			// A missing or false-like entry defaults to printing the QR data.
			var czyDrukowacDane = DataGettingHelper.ToBool(faktura.OpisFaktury["czyDrukowacDaneDoQRv6"], true);

			if (czyDrukowacDane)
			{
				// This forces the notes band on even when WypelnijTelefonyOsobyKontaktowej hid it
				// for having no notes, because the QR code lives in that band.
				this.HNotes.Visible = true;

				// The QR payload is built only when the account number, with dashes and spaces
				// removed, contains a run of 26 digits; only that first 26-digit run is encoded,
				// and otherwise the QR code is hidden.
				var match = Regex.Match(DataGettingHelper.ToString(faktura.OpisFaktury["firmaNrRachunku"]).Replace("-", string.Empty).Replace(" ", string.Empty), "[\\d]{26}");

				if (match.Success)
				{
					var builder = new StringBuilder();

					// Payload field order is NIP|account|amount|name|PT+document number|NP+invoice
					// id|currency; readers of the code depend on this position order, so fields
					// must not be reordered.
					builder.Append(NIPFirmy);
					builder.Append("|");
					builder.Append(match.Value);
					builder.Append("|");

					// The gross total after discount is rounded to 2 places and written in minor
					// units with no separator, e.g. 1234.565 rounds to 1234.57 and becomes
					// "123457", held in a 64-bit integer.
					var wyraz = Convert.ToInt64(Zaokraglanie.DecimalRound(faktura.LicznikFaktury.SumaBruttoPoRabacie, 2) * 100).ToString("0");
					builder.Append(wyraz);
					builder.Append("|");

					// Only the first line of a multi-line seller name goes into the QR payload; a
					// name that starts with a line break is left whole because IndexOf returns 0
					// there.
					var odbiorca = faktura.OpisFaktury["nazwaFirmy"].ToString();
					var doc = odbiorca.IndexOf(Environment.NewLine);

					if (doc > 0)
					{
						odbiorca = odbiorca.Substring(0, doc);
					}

					builder.Append(odbiorca);
					builder.Append("|");

					builder.AppendFormat("PT{0}", faktura.OpisFaktury["numerDokumentu"]);
					builder.Append("|");

					// The invoice id is formatted with the same resource format string as in the
					// payment link title.
					builder.AppendFormat("NP{0}", DataGettingHelper.ToInt(faktura.OpisFaktury["idFaktury"]).ToString(ResourceStrings.a(1740382044)));

					builder.Append("|");

					// The currency here comes from faktura.SymbolWaluty, while the summary labels
					// use the symbolWaluty entry of the description.
					builder.Append(faktura.SymbolWaluty);

					this.qrBarCodePRv6.Text = builder.ToString();
					this.qrBarCodePRv6.Visible = true;
				}
				else
					this.qrBarCodePRv6.Visible = false;
			}
			else
				this.qrBarCodePRv6.Visible = false;
		}
		#endregion

		#region Metody publiczne
		/// <summary>
		/// Resolves the issuing entity from the digits-only NIP and the entity id. It relies on the
		/// CFaktura constructor having set both, because the parameterless path leaves them null
		/// and 0.
		/// </summary>
		public override IPodmiot GetCompany()
		{
			return PodmiotyHelper.DajPodmiot(NIPFirmy, IdPodmiotu);
		}
		#endregion

		#region Metody prywatne
		/// <summary>
		/// Binds the VAT rate summary. Foreign-currency invoices without automatic amounts show
		/// currency values with PLN equivalents per the two settings flags; every other invoice
		/// uses the plain bindings and hides the rate note.
		/// </summary>
		private void StworzPodsumowanieDlaStawekVATWFakturze(CFaktura faktura)
		{
			// A new rate data source is built from the invoice each time, and every cell binding
			// below points at it.
			this.DSInformationGroup.DataSource = new CFakturaStawkiDataSource(faktura);
			var dsInformationGroup = this.DSInformationGroup.DataSource;

			// With automatic amounts on, a foreign-currency invoice takes the home-currency path
			// and shows no conversion note.
			if (faktura.FakturaWWalucieObcej && !DataGettingHelper.ToBool(faktura.OpisFaktury["autoWyliczenieKwot"], false))
			{
				// Both settings default to true, so without them the currency values with PLN
				// equivalents are shown.
				bool wartoscNaFakturze = DataGettingHelper.ToBool(faktura.OpisFaktury["czyWyliczacWaluteNetto"], true);
				bool podatekNaFakturze = DataGettingHelper.ToBool(faktura.OpisFaktury["czyWyliczacWalutePodatek"], true);

				if (wartoscNaFakturze)
				{
					// These two cells bind to the currency-valued members; the else branch binds
					// to the plain members with a resource format.
					this.TlWalutaNetto.DataBindings.Add("Text", dsInformationGroup, "wypelnijNettoPoZnizkachWwalucie");
					this.TlWalutaBrutto.DataBindings.Add("Text", dsInformationGroup, "wypelnijBruttoPoZnizkachWwalucie");

					// Totals are shown as two lines: the currency amount with its symbol, then the
					// PLN amount in brackets.
					this.TlSumaNetto.Text = string.Format("{0} {1}{2}({3} PLN)", faktura.LicznikFaktury.SumaNettoPoRabacie.ToString("c"),
						faktura.SymbolWaluty, Environment.NewLine,
						faktura.LicznikFaktury.SumaNettoPoRabacieWPLN.ToString("c"));

					this.TlSumaBrutto.Text = string.Format("{0} {1}{2}({3} PLN)", faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString("c"),
						faktura.SymbolWaluty, Environment.NewLine,
						faktura.LicznikFaktury.SumaBruttoPoRabacieWPLN.ToString("c"));
				}
				else
				{
					// This resource format string is the same one used for the after-discount item
					// amounts, so the columns print alike.
					this.TlWalutaNetto.DataBindings.Add("Text", dsInformationGroup, "WypelnijNettoPoZnizkach", ResourceStrings.a(1740382992));
					this.TlWalutaBrutto.DataBindings.Add("Text", dsInformationGroup, "WypelnijBruttoPoZnizkach", ResourceStrings.a(1740382992));

					this.TlSumaNetto.Text = faktura.LicznikFaktury.SumaNettoPoRabacie.ToString("c");
					this.TlSumaBrutto.Text = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString("c");
				}

				// Tax follows its own flag, so net/gross and tax can differ in whether a PLN line
				// is shown.
				if (podatekNaFakturze)
				{
					this.TlWalutaPodatek.DataBindings.Add("Text", dsInformationGroup, "WypelnijWVATWwalucie");
					this.TlSumaPodatek.Text = string.Format("{0} {1}{2}({3} PLN)", faktura.LicznikFaktury.SumaPodatek.ToString("c"),
						faktura.SymbolWaluty, Environment.NewLine,
						faktura.LicznikFaktury.SumaPodatekWPLN.ToString("c"));
				}
				else
				{
					this.TlWalutaPodatek.DataBindings.Add("Text", dsInformationGroup, "WypelnijWVAT", ResourceStrings.a(1740382992));
					this.TlSumaPodatek.Text = faktura.LicznikFaktury.SumaPodatek.ToString("c");
				}

				// The currency symbol column is bound on both paths.
				this.TlWaluta.DataBindings.Add("Text", dsInformationGroup, "WypelnijSymbolWaluty");

				this.TlKursEuro.Visible = true;
				// The conversion note text comes straight from the description; it is only set on
				// this path.
				this.TlKursEuro.Text = faktura.OpisFaktury["informacjaOPrzeliczeniu"].ToString();
			}
			else
			{
				// Clearing the text as well as hiding the note keeps nothing from the designer
				// text in the output.
				this.TlKursEuro.Visible = false;
				this.TlKursEuro.Text = string.Empty;

				this.TlWalutaNetto.DataBindings.Add("Text", dsInformationGroup, "WypelnijNettoPoZnizkach", ResourceStrings.a(1740382992));
				this.TlWaluta.DataBindings.Add("Text", dsInformationGroup, "WypelnijSymbolWaluty");
				this.TlWalutaPodatek.DataBindings.Add("Text", dsInformationGroup, "WypelnijWVAT", ResourceStrings.a(1740382992));
				this.TlWalutaBrutto.DataBindings.Add("Text", dsInformationGroup, "WypelnijBruttoPoZnizkach", ResourceStrings.a(1740382992));

				this.TlSumaNetto.Text = faktura.LicznikFaktury.SumaNettoPoRabacie.ToString("c");
				this.TlSumaPodatek.Text = faktura.LicznikFaktury.SumaPodatek.ToString("c");
				this.TlSumaBrutto.Text = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString("c");
			}
		}
		/// <summary>
		/// Binds item cells; price and tax use the configured price precision, quantity its own
		/// precision, while the after-discount amounts use a fixed format.
		/// </summary>
		private void StworzDataSourceDlaPozycjiNaFakturze(CFaktura faktura)
		{
			this.DetailsGroup.DataSource = new CFakturaDataSource(faktura);

			var priceNet = ResourceStrings.a(1740382992);
			// Whatever DajFormatLiczby returns becomes the n-format precision; for example, a
			// result of 3 gives "{0:n3}", so 1.5 prints with three decimals in current-culture
			// separators.
			var priceNetFormat = "{0:n" + DajFormatLiczby(faktura.LiczbaMiejscPPCena) + "}";
			var qntFormat = "{0:n" + DajFormatLiczby(faktura.LiczbaMiejscPPIlosc) + "}";

			// Bindings name data source members by string, so renaming a member of
			// CFakturaDataSource leaves the cell empty instead of failing at compile time.
			this.TcIndeks.DataBindings.Add("Text", this.DetailsGroup.DataSource, "Indeks");
			this.TcNazwa.DataBindings.Add("Text", this.DetailsGroup.DataSource, "Nazwa");
			this.TcGTU.DataBindings.Add("Text", this.DetailsGroup.DataSource, "GTU");
			this.TcVAT.DataBindings.Add("Text", this.DetailsGroup.DataSource, "VAT");
			this.TcIlosc.DataBindings.Add("Text", this.DetailsGroup.DataSource, "Ilosc", qntFormat);
			this.TcCena.DataBindings.Add("Text", this.DetailsGroup.DataSource, "Cena", priceNetFormat);
			this.TcPodatek.DataBindings.Add("Text", this.DetailsGroup.DataSource, "Podatek", priceNetFormat);
			this.TcNettoPoRabacie.DataBindings.Add("Text", this.DetailsGroup.DataSource, "NettoPoZnizkach", priceNet);
			this.TcBruttoPoRabacie.DataBindings.Add("Text", this.DetailsGroup.DataSource, "BruttoPoZnizkach", priceNet);
		}
		/// <summary>
		/// Fills the notes band, which holds the contact information text and the per-entity
		/// remarks RTF, decides the band's visibility, and sets the bottom-margin RTF.
		/// </summary>
		private void WypelnijTelefonyOsobyKontaktowej(CFaktura faktura)
		{
			var informacjeOOsobieKontaktowej = DataGettingHelper.ToString(faktura.OpisFaktury["informacjeOOsobieKontaktowej"]);
			if (!string.IsNullOrEmpty(informacjeOOsobieKontaktowej))
			{
				// Plain text is assigned to a rich-text control here, while the remarks below are
				// assigned as RTF.
				this.YlInformacjeOOsobieKontaktowej.Text = informacjeOOsobieKontaktowej;
				this.YlInformacjeOOsobieKontaktowej.Visible = true;
			}
			else
				this.YlInformacjeOOsobieKontaktowej.Visible = false;

			// Remarks RTF is stored per entity, so each entity prints its own remarks.
			var uwagiRichTextProperty = DatabaseLibraries.UstawieniaHelper.GetLargeStringValue(ResourceStrings.a(1740389757) + IdPodmiotu);
			if (!string.IsNullOrEmpty(uwagiRichTextProperty))
			{
				this.YlUwagi.Rtf = uwagiRichTextProperty;
				this.YlUwagi.Visible = true;
			}
			else
				this.YlUwagi.Visible = false;

			// The notes band is hidden only when both the contact info and the remarks are empty.
			if (string.IsNullOrEmpty(informacjeOOsobieKontaktowej) && string.IsNullOrEmpty(uwagiRichTextProperty))
			{
				this.HNotes.Visible = false;
			}
			else
				this.HNotes.Visible = true;

			// The bottom-margin RTF is also read per entity, using a key format with IdPodmiotu
			// inserted, and is handed to the base class.
			SetBottomMarginLineRtf(DatabaseLibraries.UstawieniaHelper.GetLargeStringValue(string.Format(ResourceStrings.a(1740375386), IdPodmiotu)));
		}
		/// <summary>
		/// Fills header, party and date fields. Hide flags only ever hide controls here; nothing
		/// re-shows them.
		/// </summary>
		private void ZdjDanePodmiotu(CFaktura faktura)
		{
			// Every read below goes through this description dictionary of the invoice.
			var daneFaktury = faktura.OpisFaktury;

			// The leading space separates the number from the designer text around it.
			this.YlNaglowekFakturyVATSymbol.Text = string.Format(" {0}", daneFaktury["numerDokumentu"]);

			// Throws if the kraj entry is null, since ToString is called before the empty check.
			if (string.IsNullOrEmpty(daneFaktury["kraj"].ToString().Trim()))
			{
				this.YlBuyCountry.Visible = false;
			}
			else
			{
				this.YlBuyCountry.Visible = true;
				this.YlBuyCountry.Text = DataGettingHelper.ToString(daneFaktury["kraj"]);
			}

			// The payment due date is prefixed with its caption inside the same label.
			this.YlLabelPaymentDate.Text = string.Format("Termin płatności: {0}", DataGettingHelper.ToString(daneFaktury["dataPlatnosci"]));
			this.YlSalerCompany.Text = DataGettingHelper.ToString(daneFaktury["nazwaFirmy"]);
			this.YlSalerAddress.Text = DataGettingHelper.ToString(daneFaktury["firmaAdres"]);
			// The seller NIP prints as stored, with separators, unlike the digits-only NIPFirmy
			// used for the QR code.
			this.YlSalerNIP.Text = string.Format("NIP: {0}", DataGettingHelper.ToString(daneFaktury["firmaNip"]));
			// The buyer-name key comes from a resource string rather than a literal.
			this.YlBuyCompany.Text = DataGettingHelper.ToString(daneFaktury[ResourceStrings.a(1740410777)]);
			this.YlBuyAddress.Text = DataGettingHelper.ToString(daneFaktury["adres"]);
			this.YlBuyNIP.Text = string.Format("NIP: {0}", DataGettingHelper.ToString(daneFaktury["nip"]));

			// Issue, sale and paid dates are printed in short date form.
			this.YlLabelIssueDate.Text = DataGettingHelper.ToDateTimeShortString(daneFaktury["dataWystawienia"]);

			// For example, a time of "10:15" gives the issue date text followed by " 10:15".
			var godzinaWystawienia = daneFaktury["godzinaWystawienia"].ToString();
			// The issue time is appended after the date only when it is non-empty.
			if (godzinaWystawienia.Length > 0)
			{
				this.YlLabelIssueDate.Text += string.Format(" {0}", godzinaWystawienia);
			}

			this.YlLabelSellDate.Text = DataGettingHelper.ToDateTimeShortString(daneFaktury["dataSprzedazy"]);
			this.YlLabelPaywith.Text = DataGettingHelper.ToDateTimeShortString(daneFaktury["dataZaplaty"]);
			this.YlLabelSaleType.Text = DataGettingHelper.ToString(daneFaktury["rodzajTransakcji"]);

			var nrRachunku = DataGettingHelper.ToString(daneFaktury["firmaNrRachunku"]);
			// Without an account number both the account and bank labels are hidden; otherwise
			// only the account text is set and the bank label keeps its designer text.
			if (string.IsNullOrEmpty(nrRachunku))
			{
				this.YlSalerAccount.Visible = false;
				this.YlSalerBank.Visible = false;
			}
			else
				this.YlSalerAccount.Text = nrRachunku;

			// When no payment method is stored, the label falls back to the text "Sposób zapłaty".
			this.YlBuyCount.Text = DataGettingHelper.ToString(daneFaktury["fakturaVATSposobZaplaty"], "Sposób zapłaty");

			// Hides the sale date and its caption.
			if (DataGettingHelper.ToBool(daneFaktury["czyUkrywacDatePWW"], false))
			{
				this.YlLabelSellDate.Visible = false;
				this.YlLabelSellDateCaption.Visible = false;
			}

			// Hides the sale type value and its caption.
			if (DataGettingHelper.ToBool(daneFaktury["czyUkrywacInfoOwystawil"], false))
			{
				this.YlLabelSaleType.Visible = false;
				this.YlLabelSaleTypeCaption.Visible = false;
			}

			// Hides both the paid-date value and the payment due label.
			if (DataGettingHelper.ToBool(daneFaktury["czyUkrywacSposobZaplaty"], false))
			{
				this.YlLabelPaywith.Visible = false;
				this.YlLabelPaymentDate.Visible = false;
			}

			// Marks the report as a duplicate before initialization; the setter does not refresh
			// here, hence the explicit update call.
			this.TitlePrintDuplicate = faktura.Duplikat;
			UpdateOriginalOrCopyOrDuplicate();
		}
		/// <summary>
		/// Fills the totals row under the items and the paid / to-pay boxes from the invoice
		/// counters. Every amount uses the current culture's "c" format, while the invoice currency
		/// symbol goes into its own label.
		/// </summary>
		private void WypelnijPodsumowaniePlatnosci(CFaktura faktura)
		{
			var sumaPoRabacie = faktura.LicznikFaktury.SumaNettoPoRabacie;
			var sumaPoRabacieBrutto = faktura.LicznikFaktury.SumaBruttoPoRabacie;
			var zaplacono = faktura.LicznikFaktury.Zaplacono;
			var doZaplaty = faktura.LicznikFaktury.DoZaplaty;
			var param = faktura.OpisFaktury["symbolWaluty"].ToString();

			this.YlParam.Text = param;
			// A symbol of "EUR" gives "Kwota w [EUR]:".
			this.YlParamOutsideTable.Text = string.Format("Kwota w [{0}]:", param);

			this.YlParamNetto.Text = sumaPoRabacie.ToString("c");
			this.YlParamBrutto.Text = sumaPoRabacieBrutto.ToString("c");

			// The amount in words always uses the gross total after discount, whatever has already
			// been paid.
			var wordsText = string.Format("Wartość słownie w {1}: {0} ", Wydruki.Helpers.Liczby.Slownie(sumaPoRabacieBrutto), param);

			this.YlWordsPrice.Text = wordsText;
			// Paid and due amounts are printed as the counters hold them, with no rounding here.
			this.YlPayedMoney.Text = zaplacono.ToString("c");
			this.YlPriceToPayment.Text = doZaplaty.ToString("c");
		}
		/// <summary>
		/// Duplicate takes priority over the original/copy flags and prints today's date as the
		/// duplicate date; with no flag set the label is cleared.
		/// </summary>
		private void UpdateOriginalOrCopyOrDuplicate()
		{
			if (TitlePrintDuplicate)
			{
				this.YlInvoiceCopy.Text = "Duplikat";
				this.YlLeftDate.Visible = true;
				// The duplicate date is today's date at the time the marking is set, not any date
				// from the invoice.
				this.YlLeftDate.Text = BaseClasses.Helpers.DataGettingHelper.ToDateTimeShortString(DateTime.Now.Date);
				this.YlDateText.Visible = true;
			}
			else
			{
				this.YlLeftDate.Visible = false;
				this.YlDateText.Visible = false;

				// The combined case is checked first; otherwise "Oryginał" would win whenever both
				// flags are set.
				if (TitlePrintOriginal && TitlePrintCopy)
				{
					this.YlInvoiceCopy.Text = "Oryginał / Kopia";
					return;
				}
				if (TitlePrintOriginal)
				{
					this.YlInvoiceCopy.Text = "Oryginał";
					return;
				}
				if (TitlePrintCopy)
				{
					this.YlInvoiceCopy.Text = "Kopia";
					return;
				}
				// With no flag set, the header shows no marking at all.
				this.YlInvoiceCopy.Text = string.Empty;
			}
		}
		#endregion

		#region Kod projektanta
		/// <summary>
		/// Disposes the designer container when it exists, then lets the base report release its
		/// bands and controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Band levels set the print order of the detail reports: parties at level
		/// 0, items at 1 and rates at 2, and the notes footer is also at level 1. The
		/// discount/payment footer and the payment link start hidden. The QR symbology is fixed to
		/// byte compaction and version 5, so the constructor's payload has to fit that version's
		/// capacity.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XrFakturaSprzedazy6));
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.YlBuyCountry = new DevExpress.XtraReports.UI.XRLabel();
			this.YlBuyCount = new DevExpress.XtraReports.UI.XRLabel();
			this.YlInvoiceCopy = new DevExpress.XtraReports.UI.XRLabel();
			this.YlNaglowekFakturyVATSymbol = new DevExpress.XtraReports.UI.XRLabel();
			this.LineNaglowekGora = new DevExpress.XtraReports.UI.XRLine();
			this.LineNaglowekDol = new DevExpress.XtraReports.UI.XRLine();
			this.YlLabelPaywith = new DevExpress.XtraReports.UI.XRLabel();
			this.YlLabelIssueDate = new DevExpress.XtraReports.UI.XRLabel();
			this.YlLabelSellDate = new DevExpress.XtraReports.UI.XRLabel();
			this.YlLabelSaleType = new DevExpress.XtraReports.UI.XRLabel();
			this.YlLabelIssueDateCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.YlLabelSellDateCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.YlLabelSaleTypeCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.YlLabelPaymentDate = new DevExpress.XtraReports.UI.XRLabel();
			this.DetailsGroup = new DevExpress.XtraReports.UI.DetailReportBand();
			this.DetailPozycje = new DevExpress.XtraReports.UI.DetailBand();
			this.TablePozycje = new DevExpress.XtraReports.UI.XRTable();
			this.RowPozycje = new DevExpress.XtraReports.UI.XRTableRow();
			this.TcIndeks = new DevExpress.XtraReports.UI.XRTableCell();
			this.TcNazwa = new DevExpress.XtraReports.UI.XRTableCell();
			this.TcGTU = new DevExpress.XtraReports.UI.XRTableCell();
			this.TcIlosc = new DevExpress.XtraReports.UI.XRTableCell();
			this.TcCena = new DevExpress.XtraReports.UI.XRTableCell();
			this.TcVAT = new DevExpress.XtraReports.UI.XRTableCell();
			this.TcPodatek = new DevExpress.XtraReports.UI.XRTableCell();
			this.TcNettoPoRabacie = new DevExpress.XtraReports.UI.XRTableCell();
			this.TcBruttoPoRabacie = new DevExpress.XtraReports.UI.XRTableCell();
			this.GhPozycje = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.TableNaglowekPozycji = new DevExpress.XtraReports.UI.XRTable();
			this.RowNaglowekPozycji = new DevExpress.XtraReports.UI.XRTableRow();
			this.ThLp = new DevExpress.XtraReports.UI.XRTableCell();
			this.ThNazwa = new DevExpress.XtraReports.UI.XRTableCell();
			this.ThGTU = new DevExpress.XtraReports.UI.XRTableCell();
			this.ThIlosc = new DevExpress.XtraReports.UI.XRTableCell();
			this.ThCena = new DevExpress.XtraReports.UI.XRTableCell();
			this.ThVAT = new DevExpress.XtraReports.UI.XRTableCell();
			this.ThPodatek = new DevExpress.XtraReports.UI.XRTableCell();
			this.ThNetto = new DevExpress.XtraReports.UI.XRTableCell();
			this.ThBrutto = new DevExpress.XtraReports.UI.XRTableCell();
			this.GfPozycje = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.TablePodsumowaniePozycji = new DevExpress.XtraReports.UI.XRTable();
			this.RowPodsumowaniePozycji = new DevExpress.XtraReports.UI.XRTableRow();
			this.YlWordsPrice = new DevExpress.XtraReports.UI.XRTableCell();
			this.YlParamOutsideTable = new DevExpress.XtraReports.UI.XRTableCell();
			this.YlParamNetto = new DevExpress.XtraReports.UI.XRTableCell();
			this.YlParamBrutto = new DevExpress.XtraReports.UI.XRTableCell();
			this.YlParam = new DevExpress.XtraReports.UI.XRLabel();
			this.YlPriceToPayment = new DevExpress.XtraReports.UI.XRLabel();
			this.YlPriceToPaymentCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.YlPayedMoneyCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.YlPayedMoney = new DevExpress.XtraReports.UI.XRLabel();
			this.YlKtoWystawilImie = new DevExpress.XtraReports.UI.XRLabel();
			this.LineKtoWystawil = new DevExpress.XtraReports.UI.XRLine();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.YlSlownieLicz = new DevExpress.XtraReports.UI.XRLabel();
			this.YlSlownie = new DevExpress.XtraReports.UI.XRLabel();
			this.LineKtoPrzyjal = new DevExpress.XtraReports.UI.XRLine();
			this.YlKtoPrzyjalImie = new DevExpress.XtraReports.UI.XRLabel();
			this.DSInformationGroup = new DevExpress.XtraReports.UI.DetailReportBand();
			this.DetailStawki = new DevExpress.XtraReports.UI.DetailBand();
			this.TableStawki = new DevExpress.XtraReports.UI.XRTable();
			this.RowStawki = new DevExpress.XtraReports.UI.XRTableRow();
			this.TlWalutaNetto = new DevExpress.XtraReports.UI.XRTableCell();
			this.TlWaluta = new DevExpress.XtraReports.UI.XRTableCell();
			this.TlWalutaPodatek = new DevExpress.XtraReports.UI.XRTableCell();
			this.TlWalutaBrutto = new DevExpress.XtraReports.UI.XRTableCell();
			this.GhStawki = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.TlKursEuro = new DevExpress.XtraReports.UI.XRLabel();
			this.YlStawkiCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.TableNaglowekStawek = new DevExpress.XtraReports.UI.XRTable();
			this.RowNaglowekStawek = new DevExpress.XtraReports.UI.XRTableRow();
			this.ThStawkaNetto = new DevExpress.XtraReports.UI.XRTableCell();
			this.ThStawkaVAT = new DevExpress.XtraReports.UI.XRTableCell();
			this.ThStawkaPodatek = new DevExpress.XtraReports.UI.XRTableCell();
			this.ThStawkaBrutto = new DevExpress.XtraReports.UI.XRTableCell();
			this.GfStawki = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.YlParamCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.TableSumaStawek = new DevExpress.XtraReports.UI.XRTable();
			this.RowSumaStawek = new DevExpress.XtraReports.UI.XRTableRow();
			this.TlSumaCaption = new DevExpress.XtraReports.UI.XRTableCell();
			this.TlSumaNetto = new DevExpress.XtraReports.UI.XRTableCell();
			this.TlSumaWaluta = new DevExpress.XtraReports.UI.XRTableCell();
			this.TlSumaPodatek = new DevExpress.XtraReports.UI.XRTableCell();
			this.TlSumaBrutto = new DevExpress.XtraReports.UI.XRTableCell();
			this.YlSalerAccount = new DevExpress.XtraReports.UI.XRLabel();
			this.YlSalerBank = new DevExpress.XtraReports.UI.XRLabel();
			this.ControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.ControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.HNotes = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.qrBarCodePRv6 = new DevExpress.XtraReports.UI.XRBarCode();
			this.YlUwagi = new DevExpress.XtraReports.UI.XRRichText();
			this.YlInformacjeOOsobieKontaktowej = new DevExpress.XtraReports.UI.XRRichText();
			this.DaneStronGroup = new DevExpress.XtraReports.UI.DetailReportBand();
			this.DetailStrony = new DevExpress.XtraReports.UI.DetailBand();
			this.YlBuyNIP = new DevExpress.XtraReports.UI.XRLabel();
			this.YlSalerNIP = new DevExpress.XtraReports.UI.XRLabel();
			this.YlBuyAddress = new DevExpress.XtraReports.UI.XRLabel();
			this.YlSalerAddress = new DevExpress.XtraReports.UI.XRLabel();
			this.YlBuyCompany = new DevExpress.XtraReports.UI.XRLabel();
			this.YlSalerCompany = new DevExpress.XtraReports.UI.XRLabel();
			this.GhStrony = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.YlNabywcaCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.YlSprzedawcaCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.GfStrony = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.YlDateText = new DevExpress.XtraReports.UI.XRLabel();
			this.YlLeftDate = new DevExpress.XtraReports.UI.XRLabel();
			this.CrossBandBoxSprzedawca = new DevExpress.XtraReports.UI.XRCrossBandBox();
			this.CrossBandBoxNabywca = new DevExpress.XtraReports.UI.XRCrossBandBox();
			this.GfRabatIPlatnosc = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.YlRabat = new DevExpress.XtraReports.UI.XRLabel();
			this.YlLinkDoZaplaty = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this.TablePozycje)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableNaglowekPozycji)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TablePodsumowaniePozycji)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableStawki)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableNaglowekStawek)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableSumaStawek)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.YlUwagi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.YlInformacjeOOsobieKontaktowej)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.YlBuyCountry,
			this.YlBuyCount,
			this.YlInvoiceCopy,
			this.YlNaglowekFakturyVATSymbol,
			this.LineNaglowekGora,
			this.LineNaglowekDol});
			this.Detail.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Detail.HeightF = 60F;
			this.Detail.Name = ResourceStrings.a(1740382642);
			this.Detail.StylePriority.UseFont = false;
			// 
			// YlBuyCountry
			// 
			this.YlBuyCountry.Font = new System.Drawing.Font(ResourceStrings.a(1740429891), 9F, System.Drawing.FontStyle.Bold);
			this.YlBuyCountry.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
			this.YlBuyCountry.Multiline = true;
			this.YlBuyCountry.Name = ResourceStrings.a(1740382659);
			this.YlBuyCountry.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlBuyCountry.SizeF = new System.Drawing.SizeF(726.5828F, 4.999989F);
			this.YlBuyCountry.StylePriority.UseFont = false;
			this.YlBuyCountry.StylePriority.UseTextAlignment = false;
			this.YlBuyCountry.Tag = ResourceStrings.a(1740382678);
			this.YlBuyCountry.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// YlBuyCount
			// 
			this.YlBuyCount.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.YlBuyCount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
			this.YlBuyCount.Name = ResourceStrings.a(1740382715);
			this.YlBuyCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlBuyCount.SizeF = new System.Drawing.SizeF(258.5417F, 25F);
			this.YlBuyCount.StylePriority.UseFont = false;
			this.YlBuyCount.StylePriority.UseTextAlignment = false;
			this.YlBuyCount.Text = ResourceStrings.a(1740376734);
			this.YlBuyCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// YlInvoiceCopy
			// 
			this.YlInvoiceCopy.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F);
			this.YlInvoiceCopy.LocationFloat = new DevExpress.Utils.PointFloat(275F, 12.5F);
			this.YlInvoiceCopy.Name = ResourceStrings.a(1740382478);
			this.YlInvoiceCopy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlInvoiceCopy.SizeF = new System.Drawing.SizeF(175.4167F, 25F);
			this.YlInvoiceCopy.StylePriority.UseFont = false;
			this.YlInvoiceCopy.StylePriority.UseTextAlignment = false;
			this.YlInvoiceCopy.Tag = ResourceStrings.a(1740382495);
			this.YlInvoiceCopy.Text = "Oryginał / Kopia";
			this.YlInvoiceCopy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// YlNaglowekFakturyVATSymbol
			// 
			this.YlNaglowekFakturyVATSymbol.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold);
			this.YlNaglowekFakturyVATSymbol.LocationFloat = new DevExpress.Utils.PointFloat(487F, 13.00001F);
			this.YlNaglowekFakturyVATSymbol.Name = ResourceStrings.a(1740382487);
			this.YlNaglowekFakturyVATSymbol.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlNaglowekFakturyVATSymbol.SizeF = new System.Drawing.SizeF(240F, 25F);
			this.YlNaglowekFakturyVATSymbol.StylePriority.UseFont = false;
			this.YlNaglowekFakturyVATSymbol.StylePriority.UseTextAlignment = false;
			this.YlNaglowekFakturyVATSymbol.Tag = ResourceStrings.a(1740408860);
			this.YlNaglowekFakturyVATSymbol.Text = ResourceStrings.a(1740382501);
			this.YlNaglowekFakturyVATSymbol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// LineNaglowekGora
			// 
			this.LineNaglowekGora.ForeColor = System.Drawing.Color.DimGray;
			this.LineNaglowekGora.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
			this.LineNaglowekGora.Name = ResourceStrings.a(1740382518);
			this.LineNaglowekGora.SizeF = new System.Drawing.SizeF(727F, 6F);
			this.LineNaglowekGora.StylePriority.UseForeColor = false;
			this.LineNaglowekGora.Tag = ResourceStrings.a(1740382678);
			// 
			// LineNaglowekDol
			// 
			this.LineNaglowekDol.ForeColor = System.Drawing.Color.DimGray;
			this.LineNaglowekDol.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43F);
			this.LineNaglowekDol.Name = ResourceStrings.a(1740382557);
			this.LineNaglowekDol.SizeF = new System.Drawing.SizeF(727F, 6F);
			this.LineNaglowekDol.StylePriority.UseForeColor = false;
			this.LineNaglowekDol.Tag = ResourceStrings.a(1740382678);
			// 
			// YlLabelPaywith
			// 
			this.YlLabelPaywith.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.YlLabelPaywith.LocationFloat = new DevExpress.Utils.PointFloat(641.5828F, 9.999974F);
			this.YlLabelPaywith.Name = ResourceStrings.a(1740382567);
			this.YlLabelPaywith.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlLabelPaywith.SizeF = new System.Drawing.SizeF(85F, 25F);
			this.YlLabelPaywith.StylePriority.UseFont = false;
			this.YlLabelPaywith.StylePriority.UseTextAlignment = false;
			this.YlLabelPaywith.Tag = ResourceStrings.a(1740408860);
			this.YlLabelPaywith.Text = ResourceStrings.a(1740382567);
			this.YlLabelPaywith.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// YlLabelIssueDate
			// 
			this.YlLabelIssueDate.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.YlLabelIssueDate.LocationFloat = new DevExpress.Utils.PointFloat(120F, 9.999974F);
			this.YlLabelIssueDate.Name = ResourceStrings.a(1740383885);
			this.YlLabelIssueDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlLabelIssueDate.SizeF = new System.Drawing.SizeF(224.9999F, 25.00001F);
			this.YlLabelIssueDate.StylePriority.UseFont = false;
			this.YlLabelIssueDate.StylePriority.UseTextAlignment = false;
			this.YlLabelIssueDate.Text = ResourceStrings.a(1740383885);
			this.YlLabelIssueDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// YlLabelSellDate
			// 
			this.YlLabelSellDate.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.YlLabelSellDate.LocationFloat = new DevExpress.Utils.PointFloat(120F, 34.99997F);
			this.YlLabelSellDate.Name = ResourceStrings.a(1740383893);
			this.YlLabelSellDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlLabelSellDate.SizeF = new System.Drawing.SizeF(224.9999F, 25F);
			this.YlLabelSellDate.StylePriority.UseFont = false;
			this.YlLabelSellDate.StylePriority.UseTextAlignment = false;
			this.YlLabelSellDate.Text = ResourceStrings.a(1740383893);
			this.YlLabelSellDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// YlLabelSaleType
			// 
			this.YlLabelSaleType.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.YlLabelSaleType.LocationFloat = new DevExpress.Utils.PointFloat(120F, 59.99997F);
			this.YlLabelSaleType.Name = ResourceStrings.a(1740383931);
			this.YlLabelSaleType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlLabelSaleType.SizeF = new System.Drawing.SizeF(224.9999F, 25F);
			this.YlLabelSaleType.StylePriority.UseFont = false;
			this.YlLabelSaleType.StylePriority.UseTextAlignment = false;
			this.YlLabelSaleType.Text = ResourceStrings.a(1740383931);
			this.YlLabelSaleType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// YlLabelIssueDateCaption
			// 
			this.YlLabelIssueDateCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
			this.YlLabelIssueDateCaption.Name = ResourceStrings.a(1740383938);
			this.YlLabelIssueDateCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlLabelIssueDateCaption.SizeF = new System.Drawing.SizeF(120F, 25.00001F);
			this.YlLabelIssueDateCaption.StylePriority.UseTextAlignment = false;
			this.YlLabelIssueDateCaption.Text = ResourceStrings.a(1740383978);
			this.YlLabelIssueDateCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// YlLabelSellDateCaption
			// 
			this.YlLabelSellDateCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.99997F);
			this.YlLabelSellDateCaption.Name = ResourceStrings.a(1740383986);
			this.YlLabelSellDateCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlLabelSellDateCaption.SizeF = new System.Drawing.SizeF(120F, 25F);
			this.YlLabelSellDateCaption.StylePriority.UseTextAlignment = false;
			this.YlLabelSellDateCaption.Text = ResourceStrings.a(1740383773);
			this.YlLabelSellDateCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// YlLabelSaleTypeCaption
			// 
			this.YlLabelSaleTypeCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.99997F);
			this.YlLabelSaleTypeCaption.Name = ResourceStrings.a(1740383798);
			this.YlLabelSaleTypeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlLabelSaleTypeCaption.SizeF = new System.Drawing.SizeF(120F, 25F);
			this.YlLabelSaleTypeCaption.StylePriority.UseTextAlignment = false;
			this.YlLabelSaleTypeCaption.Text = ResourceStrings.a(1740383826);
			this.YlLabelSaleTypeCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// YlLabelPaymentDate
			// 
			this.YlLabelPaymentDate.LocationFloat = new DevExpress.Utils.PointFloat(380F, 9.999974F);
			this.YlLabelPaymentDate.Name = ResourceStrings.a(1740384137);
			this.YlLabelPaymentDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlLabelPaymentDate.SizeF = new System.Drawing.SizeF(261.5827F, 25F);
			this.YlLabelPaymentDate.StylePriority.UseTextAlignment = false;
			this.YlLabelPaymentDate.Tag = ResourceStrings.a(1740408860);
			this.YlLabelPaymentDate.Text = ResourceStrings.a(1740384148);
			this.YlLabelPaymentDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// DetailsGroup
			// 
			this.DetailsGroup.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.DetailPozycje,
			this.GhPozycje,
			this.GfPozycje});
			this.DetailsGroup.Level = 1;
			this.DetailsGroup.Name = ResourceStrings.a(1740384253);
			// 
			// DetailPozycje
			// 
			this.DetailPozycje.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.TablePozycje});
			this.DetailPozycje.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.DetailPozycje.HeightF = 25F;
			this.DetailPozycje.Name = ResourceStrings.a(1740384006);
			this.DetailPozycje.StylePriority.UseFont = false;
			// 
			// TablePozycje
			// 
			this.TablePozycje.BorderColor = System.Drawing.Color.DarkGray;
			this.TablePozycje.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.TablePozycje.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.TablePozycje.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.TablePozycje.Name = ResourceStrings.a(1740384037);
			this.TablePozycje.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.RowPozycje});
			this.TablePozycje.SizeF = new System.Drawing.SizeF(727F, 25F);
			this.TablePozycje.StylePriority.UseBorderDashStyle = false;
			this.TablePozycje.Tag = ResourceStrings.a(1740382678);
			this.TablePozycje.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// RowPozycje
			// 
			this.RowPozycje.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.TcIndeks,
			this.TcNazwa,
			this.TcGTU,
			this.TcIlosc,
			this.TcCena,
			this.TcVAT,
			this.TcPodatek,
			this.TcNettoPoRabacie,
			this.TcBruttoPoRabacie});
			this.RowPozycje.Name = ResourceStrings.a(1740384055);
			this.RowPozycje.Weight = 1D;
			// 
			// TcIndeks
			// 
			this.TcIndeks.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TcIndeks.Multiline = true;
			this.TcIndeks.Name = ResourceStrings.a(1740384089);
			this.TcIndeks.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.TcIndeks.Weight = 0.11244395410637992D;
			// 
			// TcNazwa
			// 
			this.TcNazwa.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TcNazwa.Multiline = true;
			this.TcNazwa.Name = ResourceStrings.a(1740384084);
			this.TcNazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TcNazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.TcNazwa.Weight = 1.0623619940679736D;
			// 
			// TcGTU
			// 
			this.TcGTU.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TcGTU.Multiline = true;
			this.TcGTU.Name = ResourceStrings.a(1740384098);
			this.TcGTU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.TcGTU.Weight = 0.25786210319916136D;
			// 
			// TcIlosc
			// 
			this.TcIlosc.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TcIlosc.Multiline = true;
			this.TcIlosc.Name = ResourceStrings.a(1740384116);
			this.TcIlosc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TcIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.TcIlosc.Weight = 0.2661458209581384D;
			// 
			// TcCena
			// 
			this.TcCena.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TcCena.Multiline = true;
			this.TcCena.Name = ResourceStrings.a(1740387124);
			this.TcCena.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TcCena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.TcCena.Weight = 0.2468509634252251D;
			// 
			// TcVAT
			// 
			this.TcVAT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TcVAT.Multiline = true;
			this.TcVAT.Name = ResourceStrings.a(1740387142);
			this.TcVAT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TcVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.TcVAT.Weight = 0.1851382566470744D;
			// 
			// TcPodatek
			// 
			this.TcPodatek.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TcPodatek.Multiline = true;
			this.TcPodatek.Name = ResourceStrings.a(1740387154);
			this.TcPodatek.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TcPodatek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.TcPodatek.Weight = 0.24685081931642866D;
			// 
			// TcNettoPoRabacie
			// 
			this.TcNettoPoRabacie.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TcNettoPoRabacie.Multiline = true;
			this.TcNettoPoRabacie.Name = ResourceStrings.a(1740387173);
			this.TcNettoPoRabacie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TcNettoPoRabacie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.TcNettoPoRabacie.Weight = 0.3085635522931143D;
			// 
			// TcBruttoPoRabacie
			// 
			this.TcBruttoPoRabacie.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TcBruttoPoRabacie.Multiline = true;
			this.TcBruttoPoRabacie.Name = ResourceStrings.a(1740383439);
			this.TcBruttoPoRabacie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TcBruttoPoRabacie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.TcBruttoPoRabacie.Weight = 0.30479177597363233D;
			// 
			// GhPozycje
			// 
			this.GhPozycje.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.TableNaglowekPozycji});
			this.GhPozycje.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.GhPozycje.HeightF = 30F;
			this.GhPozycje.Name = ResourceStrings.a(1740383445);
			this.GhPozycje.RepeatEveryPage = true;
			this.GhPozycje.StylePriority.UseFont = false;
			// 
			// TableNaglowekPozycji
			// 
			this.TableNaglowekPozycji.BackColor = System.Drawing.Color.LightGray;
			this.TableNaglowekPozycji.BorderColor = System.Drawing.Color.DarkGray;
			this.TableNaglowekPozycji.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.TableNaglowekPozycji.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.TableNaglowekPozycji.Name = ResourceStrings.a(1740383241);
			this.TableNaglowekPozycji.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.RowNaglowekPozycji});
			this.TableNaglowekPozycji.SizeF = new System.Drawing.SizeF(727F, 29.99999F);
			this.TableNaglowekPozycji.StylePriority.UseBackColor = false;
			this.TableNaglowekPozycji.StylePriority.UseBorderDashStyle = false;
			this.TableNaglowekPozycji.Tag = ResourceStrings.a(1740382678);
			this.TableNaglowekPozycji.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// RowNaglowekPozycji
			// 
			this.RowNaglowekPozycji.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.ThLp,
			this.ThNazwa,
			this.ThGTU,
			this.ThIlosc,
			this.ThCena,
			this.ThVAT,
			this.ThPodatek,
			this.ThNetto,
			this.ThBrutto});
			this.RowNaglowekPozycji.Name = ResourceStrings.a(1740383261);
			this.RowNaglowekPozycji.Weight = 1D;
			// 
			// ThLp
			// 
			this.ThLp.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.ThLp.Name = ResourceStrings.a(1740383279);
			this.ThLp.StylePriority.UseBorders = false;
			this.ThLp.StylePriority.UseTextAlignment = false;
			this.ThLp.Text = ResourceStrings.a(1740383280);
			this.ThLp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.ThLp.Weight = 0.11244395410637992D;
			// 
			// ThNazwa
			// 
			this.ThNazwa.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.ThNazwa.Multiline = true;
			this.ThNazwa.Name = ResourceStrings.a(1740383306);
			this.ThNazwa.StylePriority.UseBorders = false;
			this.ThNazwa.StylePriority.UseTextAlignment = false;
			this.ThNazwa.Text = ResourceStrings.a(1740383326);
			this.ThNazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.ThNazwa.Weight = 1.0623619940679734D;
			// 
			// ThGTU
			// 
			this.ThGTU.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.ThGTU.Name = ResourceStrings.a(1740383345);
			this.ThGTU.StylePriority.UseBorders = false;
			this.ThGTU.StylePriority.UseTextAlignment = false;
			this.ThGTU.Text = ResourceStrings.a(1740409782);
			this.ThGTU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.ThGTU.Weight = 0.25786197764433594D;
			// 
			// ThIlosc
			// 
			this.ThIlosc.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.ThIlosc.Name = ResourceStrings.a(1740383641);
			this.ThIlosc.StylePriority.UseBorders = false;
			this.ThIlosc.StylePriority.UseTextAlignment = false;
			this.ThIlosc.Text = ResourceStrings.a(1740383661);
			this.ThIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.ThIlosc.Weight = 0.26614594651296386D;
			// 
			// ThCena
			// 
			this.ThCena.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.ThCena.Multiline = true;
			this.ThCena.Name = ResourceStrings.a(1740383678);
			this.ThCena.StylePriority.UseBorders = false;
			this.ThCena.StylePriority.UseTextAlignment = false;
			this.ThCena.Text = ResourceStrings.a(1740386474);
			this.ThCena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.ThCena.Weight = 0.2468508378703996D;
			// 
			// ThVAT
			// 
			this.ThVAT.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.ThVAT.Name = ResourceStrings.a(1740383712);
			this.ThVAT.StylePriority.UseBorders = false;
			this.ThVAT.StylePriority.UseTextAlignment = false;
			this.ThVAT.Text = ResourceStrings.a(1740409444);
			this.ThVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.ThVAT.Weight = 0.18513813109224886D;
			// 
			// ThPodatek
			// 
			this.ThPodatek.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.ThPodatek.Multiline = true;
			this.ThPodatek.Name = ResourceStrings.a(1740386492);
			this.ThPodatek.StylePriority.UseBorders = false;
			this.ThPodatek.StylePriority.UseTextAlignment = false;
			this.ThPodatek.Text = ResourceStrings.a(1740386501);
			this.ThPodatek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.ThPodatek.Weight = 0.24685083501078187D;
			// 
			// ThNetto
			// 
			this.ThNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.ThNetto.Multiline = true;
			this.ThNetto.Name = ResourceStrings.a(1740383502);
			this.ThNetto.StylePriority.UseBorders = false;
			this.ThNetto.StylePriority.UseTextAlignment = false;
			this.ThNetto.Text = ResourceStrings.a(1740386536);
			this.ThNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.ThNetto.Weight = 0.3085635365987611D;
			// 
			// ThBrutto
			// 
			this.ThBrutto.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.ThBrutto.Multiline = true;
			this.ThBrutto.Name = ResourceStrings.a(1740383536);
			this.ThBrutto.StylePriority.UseBorders = false;
			this.ThBrutto.StylePriority.UseTextAlignment = false;
			this.ThBrutto.Text = ResourceStrings.a(1740386315);
			this.ThBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.ThBrutto.Weight = 0.3047920270832833D;
			// 
			// GfPozycje
			// 
			this.GfPozycje.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.TablePodsumowaniePozycji});
			this.GfPozycje.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.GfPozycje.HeightF = 36.14585F;
			this.GfPozycje.Name = ResourceStrings.a(1740383585);
			this.GfPozycje.StylePriority.UseFont = false;
			// 
			// TablePodsumowaniePozycji
			// 
			this.TablePodsumowaniePozycji.BorderColor = System.Drawing.Color.DarkGray;
			this.TablePodsumowaniePozycji.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.TablePodsumowaniePozycji.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.TablePodsumowaniePozycji.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.TablePodsumowaniePozycji.Name = ResourceStrings.a(1740388997);
			this.TablePodsumowaniePozycji.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.RowPodsumowaniePozycji});
			this.TablePodsumowaniePozycji.SizeF = new System.Drawing.SizeF(727F, 25F);
			this.TablePodsumowaniePozycji.StylePriority.UseBorderDashStyle = false;
			this.TablePodsumowaniePozycji.StylePriority.UseFont = false;
			this.TablePodsumowaniePozycji.Tag = ResourceStrings.a(1740382678);
			this.TablePodsumowaniePozycji.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// RowPodsumowaniePozycji
			// 
			this.RowPodsumowaniePozycji.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.YlWordsPrice,
			this.YlParamOutsideTable,
			this.YlParamNetto,
			this.YlParamBrutto});
			this.RowPodsumowaniePozycji.Name = ResourceStrings.a(1740389012);
			this.RowPodsumowaniePozycji.Weight = 1D;
			// 
			// YlWordsPrice
			// 
			this.YlWordsPrice.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.YlWordsPrice.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
			this.YlWordsPrice.Multiline = true;
			this.YlWordsPrice.Name = ResourceStrings.a(1740389030);
			this.YlWordsPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlWordsPrice.StylePriority.UseBorders = false;
			this.YlWordsPrice.StylePriority.UseFont = false;
			this.YlWordsPrice.StylePriority.UsePadding = false;
			this.YlWordsPrice.Text = ResourceStrings.a(1740389030);
			this.YlWordsPrice.Weight = 1.9456644777841299D;
			// 
			// YlParamOutsideTable
			// 
			this.YlParamOutsideTable.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.YlParamOutsideTable.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
			this.YlParamOutsideTable.Multiline = true;
			this.YlParamOutsideTable.Name = ResourceStrings.a(1740389067);
			this.YlParamOutsideTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlParamOutsideTable.StylePriority.UseBorders = false;
			this.YlParamOutsideTable.StylePriority.UseFont = false;
			this.YlParamOutsideTable.StylePriority.UseTextAlignment = false;
			this.YlParamOutsideTable.Text = ResourceStrings.a(1740436873);
			this.YlParamOutsideTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.YlParamOutsideTable.Weight = 0.4319893123314883D;
			// 
			// YlParamNetto
			// 
			this.YlParamNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.YlParamNetto.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
			this.YlParamNetto.Multiline = true;
			this.YlParamNetto.Name = ResourceStrings.a(1740386725);
			this.YlParamNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlParamNetto.StylePriority.UseBorders = false;
			this.YlParamNetto.StylePriority.UseFont = false;
			this.YlParamNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.YlParamNetto.Weight = 0.30856354834305205D;
			// 
			// YlParamBrutto
			// 
			this.YlParamBrutto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.YlParamBrutto.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
			this.YlParamBrutto.Multiline = true;
			this.YlParamBrutto.Name = ResourceStrings.a(1740389081);
			this.YlParamBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlParamBrutto.StylePriority.UseBorders = false;
			this.YlParamBrutto.StylePriority.UseFont = false;
			this.YlParamBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.YlParamBrutto.Weight = 0.30479190152845775D;
			// 
			// YlParam
			// 
			this.YlParam.BorderColor = System.Drawing.Color.DarkGray;
			this.YlParam.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.YlParam.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.YlParam.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold);
			this.YlParam.LocationFloat = new DevExpress.Utils.PointFloat(662.0026F, 62.00002F);
			this.YlParam.Name = ResourceStrings.a(1740388946);
			this.YlParam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlParam.SizeF = new System.Drawing.SizeF(64.58014F, 30F);
			this.YlParam.StylePriority.UseBorderColor = false;
			this.YlParam.StylePriority.UseBorderDashStyle = false;
			this.YlParam.StylePriority.UseBorders = false;
			this.YlParam.StylePriority.UseFont = false;
			this.YlParam.StylePriority.UseForeColor = false;
			this.YlParam.StylePriority.UseTextAlignment = false;
			this.YlParam.Tag = ResourceStrings.a(1740408860);
			this.YlParam.Text = ResourceStrings.a(1740409561);
			this.YlParam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// YlPriceToPayment
			// 
			this.YlPriceToPayment.BorderColor = System.Drawing.Color.DarkGray;
			this.YlPriceToPayment.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.YlPriceToPayment.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.YlPriceToPayment.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold);
			this.YlPriceToPayment.LocationFloat = new DevExpress.Utils.PointFloat(527.0026F, 62.00006F);
			this.YlPriceToPayment.Name = ResourceStrings.a(1740388962);
			this.YlPriceToPayment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlPriceToPayment.SizeF = new System.Drawing.SizeF(135F, 30F);
			this.YlPriceToPayment.StylePriority.UseBackColor = false;
			this.YlPriceToPayment.StylePriority.UseBorderColor = false;
			this.YlPriceToPayment.StylePriority.UseBorderDashStyle = false;
			this.YlPriceToPayment.StylePriority.UseBorders = false;
			this.YlPriceToPayment.StylePriority.UseFont = false;
			this.YlPriceToPayment.StylePriority.UseForeColor = false;
			this.YlPriceToPayment.StylePriority.UseTextAlignment = false;
			this.YlPriceToPayment.Tag = ResourceStrings.a(1740408860);
			this.YlPriceToPayment.Text = ResourceStrings.a(1740388962);
			this.YlPriceToPayment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// YlPriceToPaymentCaption
			// 
			this.YlPriceToPaymentCaption.BackColor = System.Drawing.Color.LightGray;
			this.YlPriceToPaymentCaption.BorderColor = System.Drawing.Color.DarkGray;
			this.YlPriceToPaymentCaption.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.YlPriceToPaymentCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
			this.YlPriceToPaymentCaption.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
			this.YlPriceToPaymentCaption.LocationFloat = new DevExpress.Utils.PointFloat(527.0026F, 32.00005F);
			this.YlPriceToPaymentCaption.Name = ResourceStrings.a(1740388873);
			this.YlPriceToPaymentCaption.SizeF = new System.Drawing.SizeF(135F, 30F);
			this.YlPriceToPaymentCaption.StylePriority.UseBackColor = false;
			this.YlPriceToPaymentCaption.StylePriority.UseBorderColor = false;
			this.YlPriceToPaymentCaption.StylePriority.UseBorderDashStyle = false;
			this.YlPriceToPaymentCaption.StylePriority.UseBorders = false;
			this.YlPriceToPaymentCaption.StylePriority.UseFont = false;
			this.YlPriceToPaymentCaption.StylePriority.UsePadding = false;
			this.YlPriceToPaymentCaption.StylePriority.UseTextAlignment = false;
			this.YlPriceToPaymentCaption.Tag = ResourceStrings.a(1740408860);
			this.YlPriceToPaymentCaption.Text = ResourceStrings.a(1740380848);
			this.YlPriceToPaymentCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// YlPayedMoneyCaption
			// 
			this.YlPayedMoneyCaption.BackColor = System.Drawing.Color.LightGray;
			this.YlPayedMoneyCaption.BorderColor = System.Drawing.Color.DarkGray;
			this.YlPayedMoneyCaption.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.YlPayedMoneyCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
			this.YlPayedMoneyCaption.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
			this.YlPayedMoneyCaption.LocationFloat = new DevExpress.Utils.PointFloat(392.0026F, 32.00005F);
			this.YlPayedMoneyCaption.Name = ResourceStrings.a(1740388880);
			this.YlPayedMoneyCaption.SizeF = new System.Drawing.SizeF(135F, 30F);
			this.YlPayedMoneyCaption.StylePriority.UseBackColor = false;
			this.YlPayedMoneyCaption.StylePriority.UseBorderColor = false;
			this.YlPayedMoneyCaption.StylePriority.UseBorderDashStyle = false;
			this.YlPayedMoneyCaption.StylePriority.UseBorders = false;
			this.YlPayedMoneyCaption.StylePriority.UseFont = false;
			this.YlPayedMoneyCaption.StylePriority.UseForeColor = false;
			this.YlPayedMoneyCaption.StylePriority.UsePadding = false;
			this.YlPayedMoneyCaption.StylePriority.UseTextAlignment = false;
			this.YlPayedMoneyCaption.Tag = ResourceStrings.a(1740408860);
			this.YlPayedMoneyCaption.Text = ResourceStrings.a(1740388903);
			this.YlPayedMoneyCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// YlPayedMoney
			// 
			this.YlPayedMoney.BorderColor = System.Drawing.Color.DarkGray;
			this.YlPayedMoney.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.YlPayedMoney.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.YlPayedMoney.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold);
			this.YlPayedMoney.ForeColor = System.Drawing.Color.DimGray;
			this.YlPayedMoney.LocationFloat = new DevExpress.Utils.PointFloat(392.0026F, 62.00002F);
			this.YlPayedMoney.Name = ResourceStrings.a(1740388928);
			this.YlPayedMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlPayedMoney.SizeF = new System.Drawing.SizeF(134.9999F, 30F);
			this.YlPayedMoney.StylePriority.UseBorderColor = false;
			this.YlPayedMoney.StylePriority.UseBorderDashStyle = false;
			this.YlPayedMoney.StylePriority.UseBorders = false;
			this.YlPayedMoney.StylePriority.UseFont = false;
			this.YlPayedMoney.StylePriority.UseForeColor = false;
			this.YlPayedMoney.StylePriority.UseTextAlignment = false;
			this.YlPayedMoney.Tag = ResourceStrings.a(1740408860);
			this.YlPayedMoney.Text = ResourceStrings.a(1740388928);
			this.YlPayedMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// YlKtoWystawilImie
			// 
			this.YlKtoWystawilImie.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.YlKtoWystawilImie.CanGrow = false;
			this.YlKtoWystawilImie.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.1624F);
			this.YlKtoWystawilImie.Name = ResourceStrings.a(1740389159);
			this.YlKtoWystawilImie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlKtoWystawilImie.SizeF = new System.Drawing.SizeF(280F, 23.00003F);
			this.YlKtoWystawilImie.StylePriority.UseTextAlignment = false;
			this.YlKtoWystawilImie.Text = ResourceStrings.a(1740389199);
			this.YlKtoWystawilImie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// LineKtoWystawil
			// 
			this.LineKtoWystawil.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.LineKtoWystawil.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.LineKtoWystawil.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23.00008F);
			this.LineKtoWystawil.Name = ResourceStrings.a(1740389222);
			this.LineKtoWystawil.SizeF = new System.Drawing.SizeF(280F, 14.16236F);
			this.LineKtoWystawil.StylePriority.UseBorderDashStyle = false;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.YlSlownieLicz,
			this.YlSlownie,
			this.LineKtoPrzyjal,
			this.YlKtoPrzyjalImie,
			this.LineKtoWystawil,
			this.YlKtoWystawilImie});
			this.ReportFooter.HeightF = 70.00002F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = ResourceStrings.a(1740388491);
			this.ReportFooter.PrintAtBottom = true;
			// 
			// YlSlownieLicz
			// 
			this.YlSlownieLicz.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.YlSlownieLicz.CanGrow = false;
			this.YlSlownieLicz.LocationFloat = new DevExpress.Utils.PointFloat(447F, 0F);
			this.YlSlownieLicz.Name = ResourceStrings.a(1740388510);
			this.YlSlownieLicz.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlSlownieLicz.SizeF = new System.Drawing.SizeF(280F, 23F);
			this.YlSlownieLicz.StylePriority.UseTextAlignment = false;
			this.YlSlownieLicz.Tag = ResourceStrings.a(1740408860);
			this.YlSlownieLicz.Text = ResourceStrings.a(1740388518);
			this.YlSlownieLicz.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			// 
			// YlSlownie
			// 
			this.YlSlownie.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.YlSlownie.CanGrow = false;
			this.YlSlownie.LocationFloat = new DevExpress.Utils.PointFloat(0F, 6.357829E-05F);
			this.YlSlownie.Name = ResourceStrings.a(1740388535);
			this.YlSlownie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlSlownie.SizeF = new System.Drawing.SizeF(280F, 23F);
			this.YlSlownie.StylePriority.UseTextAlignment = false;
			this.YlSlownie.Text = ResourceStrings.a(1740388518);
			this.YlSlownie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			// 
			// LineKtoPrzyjal
			// 
			this.LineKtoPrzyjal.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.LineKtoPrzyjal.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.LineKtoPrzyjal.LocationFloat = new DevExpress.Utils.PointFloat(447F, 23.00008F);
			this.LineKtoPrzyjal.Name = ResourceStrings.a(1740388560);
			this.LineKtoPrzyjal.SizeF = new System.Drawing.SizeF(280F, 14.16236F);
			this.LineKtoPrzyjal.StylePriority.UseBorderDashStyle = false;
			this.LineKtoPrzyjal.Tag = ResourceStrings.a(1740408860);
			// 
			// YlKtoPrzyjalImie
			// 
			this.YlKtoPrzyjalImie.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.YlKtoPrzyjalImie.CanGrow = false;
			this.YlKtoPrzyjalImie.LocationFloat = new DevExpress.Utils.PointFloat(447.0001F, 37.1624F);
			this.YlKtoPrzyjalImie.Name = ResourceStrings.a(1740388580);
			this.YlKtoPrzyjalImie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlKtoPrzyjalImie.SizeF = new System.Drawing.SizeF(279.5828F, 23.00003F);
			this.YlKtoPrzyjalImie.StylePriority.UseTextAlignment = false;
			this.YlKtoPrzyjalImie.Tag = ResourceStrings.a(1740408860);
			this.YlKtoPrzyjalImie.Text = ResourceStrings.a(1740388363);
			this.YlKtoPrzyjalImie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// DSInformationGroup
			// 
			this.DSInformationGroup.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.DetailStawki,
			this.GhStawki,
			this.GfStawki});
			this.DSInformationGroup.Level = 2;
			this.DSInformationGroup.Name = ResourceStrings.a(1740386760);
			// 
			// DetailStawki
			// 
			this.DetailStawki.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.TableStawki});
			this.DetailStawki.HeightF = 20.00001F;
			this.DetailStawki.Name = ResourceStrings.a(1740386769);
			// 
			// TableStawki
			// 
			this.TableStawki.BorderColor = System.Drawing.Color.DarkGray;
			this.TableStawki.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.TableStawki.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F);
			this.TableStawki.LocationFloat = new DevExpress.Utils.PointFloat(391.9998F, 0F);
			this.TableStawki.Name = ResourceStrings.a(1740386800);
			this.TableStawki.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.RowStawki});
			this.TableStawki.SizeF = new System.Drawing.SizeF(334.5829F, 20.00001F);
			this.TableStawki.StylePriority.UseBackColor = false;
			this.TableStawki.StylePriority.UseBorderDashStyle = false;
			this.TableStawki.StylePriority.UseFont = false;
			this.TableStawki.Tag = ResourceStrings.a(1740408860);
			this.TableStawki.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// RowStawki
			// 
			this.RowStawki.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.TlWalutaNetto,
			this.TlWaluta,
			this.TlWalutaPodatek,
			this.TlWalutaBrutto});
			this.RowStawki.Name = ResourceStrings.a(1740386575);
			this.RowStawki.Weight = 1D;
			// 
			// TlWalutaNetto
			// 
			this.TlWalutaNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TlWalutaNetto.Multiline = true;
			this.TlWalutaNetto.Name = ResourceStrings.a(1740386577);
			this.TlWalutaNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TlWalutaNetto.StylePriority.UseBorders = false;
			this.TlWalutaNetto.StylePriority.UsePadding = false;
			this.TlWalutaNetto.StylePriority.UseTextAlignment = false;
			this.TlWalutaNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.TlWalutaNetto.Weight = 0.39048427872190133D;
			// 
			// TlWaluta
			// 
			this.TlWaluta.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TlWaluta.Multiline = true;
			this.TlWaluta.Name = ResourceStrings.a(1740386617);
			this.TlWaluta.StylePriority.UseBorders = false;
			this.TlWaluta.StylePriority.UseTextAlignment = false;
			this.TlWaluta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.TlWaluta.Weight = 0.278917342143852D;
			// 
			// TlWalutaPodatek
			// 
			this.TlWalutaPodatek.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TlWalutaPodatek.Multiline = true;
			this.TlWalutaPodatek.Name = ResourceStrings.a(1740386639);
			this.TlWalutaPodatek.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TlWalutaPodatek.StylePriority.UseBorders = false;
			this.TlWalutaPodatek.StylePriority.UsePadding = false;
			this.TlWalutaPodatek.StylePriority.UseTextAlignment = false;
			this.TlWalutaPodatek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.TlWalutaPodatek.Weight = 0.390484267608453D;
			// 
			// TlWalutaBrutto
			// 
			this.TlWalutaBrutto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TlWalutaBrutto.Multiline = true;
			this.TlWalutaBrutto.Name = ResourceStrings.a(1740386647);
			this.TlWalutaBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TlWalutaBrutto.StylePriority.UseBorders = false;
			this.TlWalutaBrutto.StylePriority.UsePadding = false;
			this.TlWalutaBrutto.StylePriority.UseTextAlignment = false;
			this.TlWalutaBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.TlWalutaBrutto.Weight = 0.3886787153870923D;
			// 
			// GhStawki
			// 
			this.GhStawki.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.TlKursEuro,
			this.YlStawkiCaption,
			this.TableNaglowekStawek});
			this.GhStawki.HeightF = 40.00003F;
			this.GhStawki.Name = ResourceStrings.a(1740386672);
			// 
			// TlKursEuro
			// 
			this.TlKursEuro.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F);
			this.TlKursEuro.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.TlKursEuro.Multiline = true;
			this.TlKursEuro.Name = ResourceStrings.a(1740388825);
			this.TlKursEuro.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TlKursEuro.SizeF = new System.Drawing.SizeF(348.2268F, 40.00002F);
			this.TlKursEuro.StylePriority.UseFont = false;
			this.TlKursEuro.Text = ResourceStrings.a(1740388844);
			// 
			// YlStawkiCaption
			// 
			this.YlStawkiCaption.BackColor = System.Drawing.Color.Transparent;
			this.YlStawkiCaption.BorderColor = System.Drawing.Color.DarkGray;
			this.YlStawkiCaption.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.YlStawkiCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
			this.YlStawkiCaption.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.YlStawkiCaption.LocationFloat = new DevExpress.Utils.PointFloat(391.9999F, 0F);
			this.YlStawkiCaption.Name = ResourceStrings.a(1740387988);
			this.YlStawkiCaption.SizeF = new System.Drawing.SizeF(334.5828F, 20F);
			this.YlStawkiCaption.StylePriority.UseBackColor = false;
			this.YlStawkiCaption.StylePriority.UseBorderColor = false;
			this.YlStawkiCaption.StylePriority.UseBorderDashStyle = false;
			this.YlStawkiCaption.StylePriority.UseBorders = false;
			this.YlStawkiCaption.StylePriority.UseFont = false;
			this.YlStawkiCaption.StylePriority.UsePadding = false;
			this.YlStawkiCaption.StylePriority.UseTextAlignment = false;
			this.YlStawkiCaption.Tag = ResourceStrings.a(1740408860);
			this.YlStawkiCaption.Text = ResourceStrings.a(1740387336);
			this.YlStawkiCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// TableNaglowekStawek
			// 
			this.TableNaglowekStawek.BackColor = System.Drawing.Color.LightGray;
			this.TableNaglowekStawek.BorderColor = System.Drawing.Color.DarkGray;
			this.TableNaglowekStawek.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.TableNaglowekStawek.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F);
			this.TableNaglowekStawek.LocationFloat = new DevExpress.Utils.PointFloat(391.9998F, 20.00001F);
			this.TableNaglowekStawek.Name = ResourceStrings.a(1740388065);
			this.TableNaglowekStawek.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.RowNaglowekStawek});
			this.TableNaglowekStawek.SizeF = new System.Drawing.SizeF(334.5829F, 20.00001F);
			this.TableNaglowekStawek.StylePriority.UseBackColor = false;
			this.TableNaglowekStawek.StylePriority.UseBorderDashStyle = false;
			this.TableNaglowekStawek.StylePriority.UseFont = false;
			this.TableNaglowekStawek.Tag = ResourceStrings.a(1740408860);
			this.TableNaglowekStawek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// RowNaglowekStawek
			// 
			this.RowNaglowekStawek.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.ThStawkaNetto,
			this.ThStawkaVAT,
			this.ThStawkaPodatek,
			this.ThStawkaBrutto});
			this.RowNaglowekStawek.Name = ResourceStrings.a(1740388080);
			this.RowNaglowekStawek.Weight = 1D;
			// 
			// ThStawkaNetto
			// 
			this.ThStawkaNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.ThStawkaNetto.Name = ResourceStrings.a(1740387842);
			this.ThStawkaNetto.StylePriority.UseBorders = false;
			this.ThStawkaNetto.StylePriority.UseTextAlignment = false;
			this.ThStawkaNetto.Text = ResourceStrings.a(1740382090);
			this.ThStawkaNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.ThStawkaNetto.Weight = 0.39048427872190133D;
			// 
			// ThStawkaVAT
			// 
			this.ThStawkaVAT.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.ThStawkaVAT.Name = ResourceStrings.a(1740387884);
			this.ThStawkaVAT.StylePriority.UseBorders = false;
			this.ThStawkaVAT.StylePriority.UseTextAlignment = false;
			this.ThStawkaVAT.Text = ResourceStrings.a(1740409444);
			this.ThStawkaVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.ThStawkaVAT.Weight = 0.278917342143852D;
			// 
			// ThStawkaPodatek
			// 
			this.ThStawkaPodatek.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.ThStawkaPodatek.Multiline = true;
			this.ThStawkaPodatek.Name = ResourceStrings.a(1740387892);
			this.ThStawkaPodatek.StylePriority.UseBorders = false;
			this.ThStawkaPodatek.StylePriority.UseTextAlignment = false;
			this.ThStawkaPodatek.Text = ResourceStrings.a(1740387934);
			this.ThStawkaPodatek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.ThStawkaPodatek.Weight = 0.390484267608453D;
			// 
			// ThStawkaBrutto
			// 
			this.ThStawkaBrutto.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.ThStawkaBrutto.Multiline = true;
			this.ThStawkaBrutto.Name = ResourceStrings.a(1740387950);
			this.ThStawkaBrutto.StylePriority.UseBorders = false;
			this.ThStawkaBrutto.StylePriority.UseTextAlignment = false;
			this.ThStawkaBrutto.Text = ResourceStrings.a(1740382086);
			this.ThStawkaBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.ThStawkaBrutto.Weight = 0.3886787153870923D;
			// 
			// GfStawki
			// 
			this.GfStawki.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.YlParamCaption,
			this.TableSumaStawek,
			this.YlParam,
			this.YlPayedMoney,
			this.YlPayedMoneyCaption,
			this.YlPriceToPaymentCaption,
			this.YlPriceToPayment,
			this.YlSalerAccount,
			this.YlSalerBank});
			this.GfStawki.HeightF = 92.00008F;
			this.GfStawki.Name = ResourceStrings.a(1740388233);
			// 
			// YlParamCaption
			// 
			this.YlParamCaption.BackColor = System.Drawing.Color.LightGray;
			this.YlParamCaption.BorderColor = System.Drawing.Color.DarkGray;
			this.YlParamCaption.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.YlParamCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
			this.YlParamCaption.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
			this.YlParamCaption.LocationFloat = new DevExpress.Utils.PointFloat(662.0026F, 32.00005F);
			this.YlParamCaption.Name = ResourceStrings.a(1740389101);
			this.YlParamCaption.SizeF = new System.Drawing.SizeF(64.5802F, 30F);
			this.YlParamCaption.StylePriority.UseBackColor = false;
			this.YlParamCaption.StylePriority.UseBorderColor = false;
			this.YlParamCaption.StylePriority.UseBorderDashStyle = false;
			this.YlParamCaption.StylePriority.UseBorders = false;
			this.YlParamCaption.StylePriority.UseFont = false;
			this.YlParamCaption.StylePriority.UsePadding = false;
			this.YlParamCaption.StylePriority.UseTextAlignment = false;
			this.YlParamCaption.Tag = ResourceStrings.a(1740408860);
			this.YlParamCaption.Text = ResourceStrings.a(1740389116);
			this.YlParamCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// TableSumaStawek
			// 
			this.TableSumaStawek.BorderColor = System.Drawing.Color.DarkGray;
			this.TableSumaStawek.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.TableSumaStawek.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TableSumaStawek.LocationFloat = new DevExpress.Utils.PointFloat(336F, 0F);
			this.TableSumaStawek.Name = ResourceStrings.a(1740388269);
			this.TableSumaStawek.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.RowSumaStawek});
			this.TableSumaStawek.SizeF = new System.Drawing.SizeF(390.5829F, 20F);
			this.TableSumaStawek.StylePriority.UseBackColor = false;
			this.TableSumaStawek.StylePriority.UseBorderDashStyle = false;
			this.TableSumaStawek.StylePriority.UseFont = false;
			this.TableSumaStawek.Tag = ResourceStrings.a(1740408860);
			this.TableSumaStawek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// RowSumaStawek
			// 
			this.RowSumaStawek.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.TlSumaCaption,
			this.TlSumaNetto,
			this.TlSumaWaluta,
			this.TlSumaPodatek,
			this.TlSumaBrutto});
			this.RowSumaStawek.Name = ResourceStrings.a(1740388284);
			this.RowSumaStawek.Weight = 1D;
			// 
			// TlSumaCaption
			// 
			this.TlSumaCaption.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
			this.TlSumaCaption.Name = ResourceStrings.a(1740388302);
			this.TlSumaCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.TlSumaCaption.StylePriority.UseFont = false;
			this.TlSumaCaption.StylePriority.UsePadding = false;
			this.TlSumaCaption.StylePriority.UseTextAlignment = false;
			this.TlSumaCaption.Text = ResourceStrings.a(1740388310);
			this.TlSumaCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.TlSumaCaption.Weight = 0.2588235710766257D;
			// 
			// TlSumaNetto
			// 
			this.TlSumaNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TlSumaNetto.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
			this.TlSumaNetto.Multiline = true;
			this.TlSumaNetto.Name = ResourceStrings.a(1740388323);
			this.TlSumaNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TlSumaNetto.StylePriority.UseBorders = false;
			this.TlSumaNetto.StylePriority.UseFont = false;
			this.TlSumaNetto.StylePriority.UsePadding = false;
			this.TlSumaNetto.StylePriority.UseTextAlignment = false;
			this.TlSumaNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.TlSumaNetto.Weight = 0.41685734774926864D;
			// 
			// TlSumaWaluta
			// 
			this.TlSumaWaluta.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.TlSumaWaluta.Name = ResourceStrings.a(1740388096);
			this.TlSumaWaluta.StylePriority.UseBorders = false;
			this.TlSumaWaluta.StylePriority.UseTextAlignment = false;
			this.TlSumaWaluta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.TlSumaWaluta.Weight = 0.2977554095450719D;
			// 
			// TlSumaPodatek
			// 
			this.TlSumaPodatek.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TlSumaPodatek.Multiline = true;
			this.TlSumaPodatek.Name = ResourceStrings.a(1740388139);
			this.TlSumaPodatek.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TlSumaPodatek.StylePriority.UseBorders = false;
			this.TlSumaPodatek.StylePriority.UsePadding = false;
			this.TlSumaPodatek.StylePriority.UseTextAlignment = false;
			this.TlSumaPodatek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.TlSumaPodatek.Weight = 0.41685733101188877D;
			// 
			// TlSumaBrutto
			// 
			this.TlSumaBrutto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.TlSumaBrutto.Multiline = true;
			this.TlSumaBrutto.Name = ResourceStrings.a(1740388171);
			this.TlSumaBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TlSumaBrutto.StylePriority.UseBorders = false;
			this.TlSumaBrutto.StylePriority.UsePadding = false;
			this.TlSumaBrutto.StylePriority.UseTextAlignment = false;
			this.TlSumaBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.TlSumaBrutto.Weight = 0.4149302924964646D;
			// 
			// YlSalerAccount
			// 
			this.YlSalerAccount.BorderColor = System.Drawing.Color.DarkGray;
			this.YlSalerAccount.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.YlSalerAccount.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.YlSalerAccount.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.YlSalerAccount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.00003F);
			this.YlSalerAccount.Multiline = true;
			this.YlSalerAccount.Name = ResourceStrings.a(1740388655);
			this.YlSalerAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			this.YlSalerAccount.SizeF = new System.Drawing.SizeF(326.7248F, 72.00003F);
			this.YlSalerAccount.StylePriority.UseBorderColor = false;
			this.YlSalerAccount.StylePriority.UseBorderDashStyle = false;
			this.YlSalerAccount.StylePriority.UseBorders = false;
			this.YlSalerAccount.StylePriority.UseFont = false;
			this.YlSalerAccount.StylePriority.UsePadding = false;
			this.YlSalerAccount.StylePriority.UseTextAlignment = false;
			this.YlSalerAccount.Tag = ResourceStrings.a(1740382678);
			this.YlSalerAccount.Text = ResourceStrings.a(1740388655);
			// 
			// YlSalerBank
			// 
			this.YlSalerBank.BorderColor = System.Drawing.Color.DarkGray;
			this.YlSalerBank.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.YlSalerBank.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.YlSalerBank.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F);
			this.YlSalerBank.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.YlSalerBank.Name = ResourceStrings.a(1740388764);
			this.YlSalerBank.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlSalerBank.SizeF = new System.Drawing.SizeF(326.7248F, 20.00001F);
			this.YlSalerBank.StylePriority.UseBorderColor = false;
			this.YlSalerBank.StylePriority.UseBorderDashStyle = false;
			this.YlSalerBank.StylePriority.UseBorders = false;
			this.YlSalerBank.StylePriority.UseFont = false;
			this.YlSalerBank.StylePriority.UseTextAlignment = false;
			this.YlSalerBank.Tag = ResourceStrings.a(1740382678);
			this.YlSalerBank.Text = ResourceStrings.a(1740388772);
			this.YlSalerBank.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// ControlStyle1
			// 
			this.ControlStyle1.Name = ResourceStrings.a(1740388658);
			this.ControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// ControlStyle2
			// 
			this.ControlStyle2.Name = ResourceStrings.a(1740388696);
			this.ControlStyle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// HNotes
			// 
			this.HNotes.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.qrBarCodePRv6,
			this.YlUwagi,
			this.YlInformacjeOOsobieKontaktowej});
			this.HNotes.HeightF = 110F;
			this.HNotes.Level = 1;
			this.HNotes.Name = ResourceStrings.a(1740388718);
			this.HNotes.StylePriority.UseFont = false;
			// 
			// qrBarCodePRv6
			// 
			this.qrBarCodePRv6.Alignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.qrBarCodePRv6.AutoModule = true;
			this.qrBarCodePRv6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
			this.qrBarCodePRv6.LocationFloat = new DevExpress.Utils.PointFloat(617.0004F, 0F);
			this.qrBarCodePRv6.Module = 3F;
			this.qrBarCodePRv6.Name = ResourceStrings.a(1740388724);
			this.qrBarCodePRv6.ShowText = false;
			this.qrBarCodePRv6.SizeF = new System.Drawing.SizeF(110F, 110F);
			this.qrBarCodePRv6.StylePriority.UseForeColor = false;
			this.qrBarCodePRv6.StylePriority.UsePadding = false;
			qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
			qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version5;
			this.qrBarCodePRv6.Symbology = qrCodeGenerator1;
			this.qrBarCodePRv6.Tag = ResourceStrings.a(1740408860);
			this.qrBarCodePRv6.Text = ResourceStrings.a(1740390019);
			// 
			// YlUwagi
			// 
			this.YlUwagi.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 29.16667F);
			this.YlUwagi.Name = ResourceStrings.a(1740390068);
			this.YlUwagi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			this.YlUwagi.SerializableRtfString = resources.GetString(ResourceStrings.a(1740390106));
			this.YlUwagi.SizeF = new System.Drawing.SizeF(606.5828F, 28.125F);
			this.YlUwagi.StylePriority.UseBorderColor = false;
			this.YlUwagi.StylePriority.UseBorders = false;
			this.YlUwagi.StylePriority.UseFont = false;
			this.YlUwagi.StylePriority.UsePadding = false;
			this.YlUwagi.Tag = ResourceStrings.a(1740382678);
			// 
			// YlInformacjeOOsobieKontaktowej
			// 
			this.YlInformacjeOOsobieKontaktowej.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F);
			this.YlInformacjeOOsobieKontaktowej.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
			this.YlInformacjeOOsobieKontaktowej.Name = ResourceStrings.a(1740390134);
			this.YlInformacjeOOsobieKontaktowej.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			this.YlInformacjeOOsobieKontaktowej.SerializableRtfString = resources.GetString(ResourceStrings.a(1740389916));
			this.YlInformacjeOOsobieKontaktowej.SizeF = new System.Drawing.SizeF(606.5828F, 29.16666F);
			this.YlInformacjeOOsobieKontaktowej.StylePriority.UseBorderColor = false;
			this.YlInformacjeOOsobieKontaktowej.StylePriority.UseBorders = false;
			this.YlInformacjeOOsobieKontaktowej.StylePriority.UseFont = false;
			this.YlInformacjeOOsobieKontaktowej.StylePriority.UsePadding = false;
			this.YlInformacjeOOsobieKontaktowej.Tag = ResourceStrings.a(1740382678);
			// 
			// DaneStronGroup
			// 
			this.DaneStronGroup.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.DetailStrony,
			this.GhStrony,
			this.GfStrony});
			this.DaneStronGroup.Level = 0;
			this.DaneStronGroup.Name = ResourceStrings.a(1740389960);
			// 
			// DetailStrony
			// 
			this.DetailStrony.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.YlBuyNIP,
			this.YlSalerNIP,
			this.YlBuyAddress,
			this.YlSalerAddress,
			this.YlBuyCompany,
			this.YlSalerCompany});
			this.DetailStrony.HeightF = 61.75024F;
			this.DetailStrony.Name = ResourceStrings.a(1740389969);
			// 
			// YlBuyNIP
			// 
			this.YlBuyNIP.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.YlBuyNIP.LocationFloat = new DevExpress.Utils.PointFloat(382F, 40F);
			this.YlBuyNIP.Multiline = true;
			this.YlBuyNIP.Name = ResourceStrings.a(1740390011);
			this.YlBuyNIP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlBuyNIP.SizeF = new System.Drawing.SizeF(343F, 20F);
			this.YlBuyNIP.StylePriority.UseFont = false;
			this.YlBuyNIP.Text = ResourceStrings.a(1740390011);
			// 
			// YlSalerNIP
			// 
			this.YlSalerNIP.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.YlSalerNIP.LocationFloat = new DevExpress.Utils.PointFloat(2.000013F, 40F);
			this.YlSalerNIP.Multiline = true;
			this.YlSalerNIP.Name = ResourceStrings.a(1740390286);
			this.YlSalerNIP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlSalerNIP.SizeF = new System.Drawing.SizeF(343F, 20F);
			this.YlSalerNIP.StylePriority.UseFont = false;
			this.YlSalerNIP.Text = ResourceStrings.a(1740390286);
			// 
			// YlBuyAddress
			// 
			this.YlBuyAddress.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.YlBuyAddress.LocationFloat = new DevExpress.Utils.PointFloat(382F, 20F);
			this.YlBuyAddress.Multiline = true;
			this.YlBuyAddress.Name = ResourceStrings.a(1740390292);
			this.YlBuyAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlBuyAddress.SizeF = new System.Drawing.SizeF(343F, 20F);
			this.YlBuyAddress.StylePriority.UseFont = false;
			this.YlBuyAddress.Text = ResourceStrings.a(1740390292);
			// 
			// YlSalerAddress
			// 
			this.YlSalerAddress.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.YlSalerAddress.LocationFloat = new DevExpress.Utils.PointFloat(2.000013F, 20F);
			this.YlSalerAddress.Multiline = true;
			this.YlSalerAddress.Name = ResourceStrings.a(1740390329);
			this.YlSalerAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlSalerAddress.SizeF = new System.Drawing.SizeF(343F, 20F);
			this.YlSalerAddress.StylePriority.UseFont = false;
			this.YlSalerAddress.Text = ResourceStrings.a(1740390329);
			// 
			// YlBuyCompany
			// 
			this.YlBuyCompany.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.YlBuyCompany.LocationFloat = new DevExpress.Utils.PointFloat(382F, 0F);
			this.YlBuyCompany.Multiline = true;
			this.YlBuyCompany.Name = ResourceStrings.a(1740390337);
			this.YlBuyCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlBuyCompany.SizeF = new System.Drawing.SizeF(343F, 20F);
			this.YlBuyCompany.StylePriority.UseFont = false;
			this.YlBuyCompany.Text = ResourceStrings.a(1740390337);
			// 
			// YlSalerCompany
			// 
			this.YlSalerCompany.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.YlSalerCompany.LocationFloat = new DevExpress.Utils.PointFloat(2.000013F, 0F);
			this.YlSalerCompany.Multiline = true;
			this.YlSalerCompany.Name = ResourceStrings.a(1740390358);
			this.YlSalerCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlSalerCompany.SizeF = new System.Drawing.SizeF(343F, 20F);
			this.YlSalerCompany.StylePriority.UseFont = false;
			this.YlSalerCompany.Text = ResourceStrings.a(1740390358);
			// 
			// GhStrony
			// 
			this.GhStrony.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.YlNabywcaCaption,
			this.YlSprzedawcaCaption});
			this.GhStrony.HeightF = 26.80554F;
			this.GhStrony.Name = ResourceStrings.a(1740390398);
			// 
			// YlNabywcaCaption
			// 
			this.YlNabywcaCaption.BackColor = System.Drawing.Color.LightGray;
			this.YlNabywcaCaption.BorderColor = System.Drawing.Color.DimGray;
			this.YlNabywcaCaption.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.YlNabywcaCaption.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.YlNabywcaCaption.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
			this.YlNabywcaCaption.ForeColor = System.Drawing.Color.Black;
			this.YlNabywcaCaption.LocationFloat = new DevExpress.Utils.PointFloat(380F, 0F);
			this.YlNabywcaCaption.Name = ResourceStrings.a(1740390150);
			this.YlNabywcaCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlNabywcaCaption.SizeF = new System.Drawing.SizeF(347F, 23F);
			this.YlNabywcaCaption.StylePriority.UseBackColor = false;
			this.YlNabywcaCaption.StylePriority.UseBorderColor = false;
			this.YlNabywcaCaption.StylePriority.UseBorderDashStyle = false;
			this.YlNabywcaCaption.StylePriority.UseBorders = false;
			this.YlNabywcaCaption.StylePriority.UseFont = false;
			this.YlNabywcaCaption.StylePriority.UseForeColor = false;
			this.YlNabywcaCaption.StylePriority.UseTextAlignment = false;
			this.YlNabywcaCaption.Tag = ResourceStrings.a(1740382678);
			this.YlNabywcaCaption.Text = ResourceStrings.a(1740390165);
			this.YlNabywcaCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// YlSprzedawcaCaption
			// 
			this.YlSprzedawcaCaption.BackColor = System.Drawing.Color.LightGray;
			this.YlSprzedawcaCaption.BorderColor = System.Drawing.Color.DimGray;
			this.YlSprzedawcaCaption.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.YlSprzedawcaCaption.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.YlSprzedawcaCaption.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
			this.YlSprzedawcaCaption.ForeColor = System.Drawing.Color.Black;
			this.YlSprzedawcaCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.YlSprzedawcaCaption.Name = ResourceStrings.a(1740390179);
			this.YlSprzedawcaCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlSprzedawcaCaption.SizeF = new System.Drawing.SizeF(347F, 23F);
			this.YlSprzedawcaCaption.StylePriority.UseBackColor = false;
			this.YlSprzedawcaCaption.StylePriority.UseBorderColor = false;
			this.YlSprzedawcaCaption.StylePriority.UseBorderDashStyle = false;
			this.YlSprzedawcaCaption.StylePriority.UseBorders = false;
			this.YlSprzedawcaCaption.StylePriority.UseFont = false;
			this.YlSprzedawcaCaption.StylePriority.UseForeColor = false;
			this.YlSprzedawcaCaption.StylePriority.UseTextAlignment = false;
			this.YlSprzedawcaCaption.Tag = ResourceStrings.a(1740382678);
			this.YlSprzedawcaCaption.Text = ResourceStrings.a(1740390194);
			this.YlSprzedawcaCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// GfStrony
			// 
			this.GfStrony.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.YlDateText,
			this.YlLeftDate,
			this.YlLabelIssueDateCaption,
			this.YlLabelSaleTypeCaption,
			this.YlLabelSellDateCaption,
			this.YlLabelPaymentDate,
			this.YlLabelSaleType,
			this.YlLabelSellDate,
			this.YlLabelIssueDate,
			this.YlLabelPaywith});
			this.GfStrony.HeightF = 84.99997F;
			this.GfStrony.Name = ResourceStrings.a(1740390211);
			// 
			// YlDateText
			// 
			this.YlDateText.LocationFloat = new DevExpress.Utils.PointFloat(380F, 59.99997F);
			this.YlDateText.Name = ResourceStrings.a(1740390251);
			this.YlDateText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlDateText.SizeF = new System.Drawing.SizeF(261.5828F, 25F);
			this.YlDateText.StylePriority.UseTextAlignment = false;
			this.YlDateText.Tag = ResourceStrings.a(1740408860);
			this.YlDateText.Text = ResourceStrings.a(1740390262);
			this.YlDateText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// YlLeftDate
			// 
			this.YlLeftDate.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.YlLeftDate.LocationFloat = new DevExpress.Utils.PointFloat(641.5828F, 59.99997F);
			this.YlLeftDate.Name = ResourceStrings.a(1740389544);
			this.YlLeftDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.YlLeftDate.SizeF = new System.Drawing.SizeF(85.41693F, 25F);
			this.YlLeftDate.StylePriority.UseFont = false;
			this.YlLeftDate.StylePriority.UseTextAlignment = false;
			this.YlLeftDate.Tag = ResourceStrings.a(1740408860);
			this.YlLeftDate.Text = ResourceStrings.a(1740389544);
			this.YlLeftDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// CrossBandBoxSprzedawca
			// 
			this.CrossBandBoxSprzedawca.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.None;
			this.CrossBandBoxSprzedawca.BorderColor = System.Drawing.Color.DimGray;
			this.CrossBandBoxSprzedawca.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.CrossBandBoxSprzedawca.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.CrossBandBoxSprzedawca.BorderWidth = 1F;
			this.CrossBandBoxSprzedawca.EndBand = this.GfStrony;
			this.CrossBandBoxSprzedawca.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 2F);
			this.CrossBandBoxSprzedawca.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
			this.CrossBandBoxSprzedawca.Name = ResourceStrings.a(1740389566);
			this.CrossBandBoxSprzedawca.StartBand = this.GhStrony;
			this.CrossBandBoxSprzedawca.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 23F);
			this.CrossBandBoxSprzedawca.Tag = ResourceStrings.a(1740382678);
			this.CrossBandBoxSprzedawca.WidthF = 347F;
			// 
			// CrossBandBoxNabywca
			// 
			this.CrossBandBoxNabywca.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.None;
			this.CrossBandBoxNabywca.BorderColor = System.Drawing.Color.DimGray;
			this.CrossBandBoxNabywca.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.CrossBandBoxNabywca.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.CrossBandBoxNabywca.BorderWidth = 1F;
			this.CrossBandBoxNabywca.EndBand = this.GfStrony;
			this.CrossBandBoxNabywca.EndPointFloat = new DevExpress.Utils.PointFloat(380F, 2F);
			this.CrossBandBoxNabywca.LocationFloat = new DevExpress.Utils.PointFloat(380F, 23F);
			this.CrossBandBoxNabywca.Name = ResourceStrings.a(1740389574);
			this.CrossBandBoxNabywca.StartBand = this.GhStrony;
			this.CrossBandBoxNabywca.StartPointFloat = new DevExpress.Utils.PointFloat(380F, 23F);
			this.CrossBandBoxNabywca.Tag = ResourceStrings.a(1740382678);
			this.CrossBandBoxNabywca.WidthF = 347F;
			// 
			// GfRabatIPlatnosc
			// 
			this.GfRabatIPlatnosc.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.YlRabat,
			this.YlLinkDoZaplaty});
			this.GfRabatIPlatnosc.HeightF = 46F;
			this.GfRabatIPlatnosc.Name = ResourceStrings.a(1740388980);
			this.GfRabatIPlatnosc.Visible = false;
			// 
			// YlRabat
			// 
			this.YlRabat.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F);
			this.YlRabat.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.999982F);
			this.YlRabat.Name = ResourceStrings.a(1740389371);
			this.YlRabat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			this.YlRabat.SizeF = new System.Drawing.SizeF(326.7248F, 25F);
			this.YlRabat.StylePriority.UseBorderColor = false;
			this.YlRabat.StylePriority.UseBorders = false;
			this.YlRabat.StylePriority.UseFont = false;
			this.YlRabat.StylePriority.UsePadding = false;
			this.YlRabat.StylePriority.UseTextAlignment = false;
			this.YlRabat.Tag = ResourceStrings.a(1740389134);
			this.YlRabat.Text = ResourceStrings.a(1740389126);
			this.YlRabat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// YlLinkDoZaplaty
			// 
			this.YlLinkDoZaplaty.BackColor = System.Drawing.Color.WhiteSmoke;
			this.YlLinkDoZaplaty.BorderColor = System.Drawing.Color.RoyalBlue;
			this.YlLinkDoZaplaty.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
			this.YlLinkDoZaplaty.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.YlLinkDoZaplaty.BorderWidth = 1F;
			this.YlLinkDoZaplaty.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.YlLinkDoZaplaty.ForeColor = System.Drawing.Color.RoyalBlue;
			this.YlLinkDoZaplaty.LocationFloat = new DevExpress.Utils.PointFloat(392F, 2F);
			this.YlLinkDoZaplaty.Multiline = true;
			this.YlLinkDoZaplaty.Name = ResourceStrings.a(1740389277);
			this.YlLinkDoZaplaty.SizeF = new System.Drawing.SizeF(335.0004F, 42F);
			this.YlLinkDoZaplaty.StylePriority.UseBackColor = false;
			this.YlLinkDoZaplaty.StylePriority.UseBorderColor = false;
			this.YlLinkDoZaplaty.StylePriority.UseBorderDashStyle = false;
			this.YlLinkDoZaplaty.StylePriority.UseBorders = false;
			this.YlLinkDoZaplaty.StylePriority.UseBorderWidth = false;
			this.YlLinkDoZaplaty.StylePriority.UseFont = false;
			this.YlLinkDoZaplaty.StylePriority.UseForeColor = false;
			this.YlLinkDoZaplaty.StylePriority.UsePadding = false;
			this.YlLinkDoZaplaty.StylePriority.UseTextAlignment = false;
			this.YlLinkDoZaplaty.Tag = ResourceStrings.a(1740408860);
			this.YlLinkDoZaplaty.Text = ResourceStrings.a(1740389292);
			this.YlLinkDoZaplaty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.YlLinkDoZaplaty.Visible = false;
			// 
			// XrFakturaSprzedazy6
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.DetailsGroup,
			this.ReportFooter,
			this.Detail,
			this.DSInformationGroup,
			this.HNotes,
			this.DaneStronGroup,
			this.GfRabatIPlatnosc});
			this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
			this.CrossBandBoxNabywca,
			this.CrossBandBoxSprzedawca});
			this.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
			this.ControlStyle1,
			this.ControlStyle2});
			this.Version = ResourceStrings.a(1740389612);
			this.Controls.SetChildIndex(this.GfRabatIPlatnosc, 0);
			this.Controls.SetChildIndex(this.DaneStronGroup, 0);
			this.Controls.SetChildIndex(this.HNotes, 0);
			this.Controls.SetChildIndex(this.DSInformationGroup, 0);
			this.Controls.SetChildIndex(this.Detail, 0);
			this.Controls.SetChildIndex(this.ReportFooter, 0);
			this.Controls.SetChildIndex(this.DetailsGroup, 0);
			((System.ComponentModel.ISupportInitialize)(this.TablePozycje)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableNaglowekPozycji)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TablePodsumowaniePozycji)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableStawki)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableNaglowekStawek)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableSumaStawek)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.YlUwagi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.YlInformacjeOOsobieKontaktowej)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
