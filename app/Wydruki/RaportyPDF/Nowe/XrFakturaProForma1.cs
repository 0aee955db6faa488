/*
 * Builds a printable proforma invoice report from one CFaktura. The invoice constructor reads the
 * company id and a digits-only tax number, then fills the page setup, header, item rows, summary,
 * VAT breakdown and notes in a fixed order, and afterwards switches optional bands and labels on
 * or off from flags in the invoice's description dictionary. Most texts are looked up in
 * faktura.OpisFaktury by resource-string keys, and the totals come from LicznikFaktury. The two
 * Title flags, SetPrintLabel and the duplicate marker all write the same lCelEnter caption, and
 * the Initialized flag decides when a flag change rewrites it. When a flag is on and the bank text
 * matches a pattern, a '|'-separated string is assembled for the QR code.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Wydruki.Dokumenty;
using Wydruki.Helpers;
using data = BaseClasses.Helpers.DataGettingHelper;

namespace Wydruki.RaportyPDF.Nowe
{
	/// <summary>
	/// With the parameterless constructor the report keeps only the designed layout and its
	/// placeholder texts; the CFaktura constructor fills and configures it. TitlePrintCopy and
	/// TitlePrintOriginal drive the caption next to the title.
	/// </summary>
	public class XrFakturaProForma1 : XtraBaseReport, IOriginalCopy
	{
		/// <summary>
		/// Backing flag for TitlePrintCopy; it is false until the invoice constructor sets it near
		/// its end.
		/// </summary>
		private bool _PrintCopy;

		/// <summary>
		/// Backing flag for TitlePrintOriginal; like the copy flag, it starts false.
		/// </summary>
		private bool _PrintOriginal;

		/// <summary>
		/// Designer container that is released in Dispose only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel lTytul;
		private DevExpress.XtraReports.UI.XRLabel lTyt;
		/// <summary>
		/// Caption shared by SetPrintLabel and the duplicate marker, so the last of them to run
		/// decides the text.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel lCelEnter;
		private DevExpress.XtraReports.UI.XRLine xrLineBottom;
		private DevExpress.XtraReports.UI.XRTable xrTableSeller;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRowSeller;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellSellerCaption;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellSellItem;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellBuyerCaption;
		private DevExpress.XtraReports.UI.XRTableCell labelBuyerData;
		private DevExpress.XtraReports.UI.XRTable xrTableNip;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRowNip;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellPlaceItemCaption;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellPlaceItem;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellBuyerPlaceItemCaption;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellBuyerPlaceItem;
		private DevExpress.XtraReports.UI.XRTable xrTableAddress;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRowAddress;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellSellerAddressCaption;
		private DevExpress.XtraReports.UI.XRTableCell labelDaneNrNip;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellBuyerAddressCaption;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellBuyItem;
		private DevExpress.XtraReports.UI.XRLabel labelDataCaption;
		private DevExpress.XtraReports.UI.XRLabel xrProformaBilling;
		private DevExpress.XtraReports.UI.XRLabel labelDaneRodzajINr;
		private DevExpress.XtraReports.UI.XRLabel labelNrRachunku;
		private DevExpress.XtraReports.UI.XRLabel xrTableCellRodzajPlatnosci;
		private DevExpress.XtraReports.UI.XRLabel xrTableCellDEdit;
		private DevExpress.XtraReports.UI.XRLabel xrTableCellBuyerItemDescription;
		private DevExpress.XtraReports.UI.XRLabel xrTableCellTermin;
		/// <summary>
		/// Item band, which gets its data source and bindings in SetMiddleSection.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DetailSprzedaz;
		private DevExpress.XtraReports.UI.DetailBand DetailSprzedazDetail;
		private DevExpress.XtraReports.UI.GroupHeaderBand DetailSprzedazHeader;
		private DevExpress.XtraReports.UI.GroupFooterBand DetailSprzedazFooter;
		private DevExpress.XtraReports.UI.XRLabel xrLabelSprzedawca;
		private DevExpress.XtraReports.UI.XRLine xrLineSprzedawca;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		private DevExpress.XtraReports.UI.XRLine xrLineNabywca;
		private DevExpress.XtraReports.UI.XRLabel xrLabelNabywca;
		private DevExpress.XtraReports.UI.XRTable xrTableNaglowek;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRowNaglowek;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderLp;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderSym;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderCenaJ;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderNazwa;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderVat;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderIlosc;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderRabat;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderWartoscNetto;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderWartoscRabat;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderWartoscBrutto;
		private DevExpress.XtraReports.UI.XRTable xrTablePozycje;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRowPozycje;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellLp;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellNazwa;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellSym;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellVat;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellCenaJ;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellIlosc;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellRabat;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellWartoscNetto;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellWartoscBrutto;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellWartoscRabat;
		private DevExpress.XtraReports.UI.XRLine xrLineTop;
		private DevExpress.XtraReports.UI.XRTable xrTablePodsumowanie;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRowPodsumowanie;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellSuma;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellPodsNetto;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellPodsBrutto;
		private DevExpress.XtraReports.UI.XRLabel labelSlowne;
		private DevExpress.XtraReports.UI.XRLabel labelDoZaplaty;
		private DevExpress.XtraReports.UI.XRLabel labelPodsumowanieWartosci;
		private DevExpress.XtraReports.UI.XRLabel labelSPodsumowaniWPLN;
		private DevExpress.XtraReports.UI.XRLabel labelZaplacono;
		/// <summary>
		/// VAT breakdown band, bound in PrzypiszDaneOdbiorcy and possibly hidden as a whole by a
		/// flag in the constructor.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DetailStawkiVAT;
		private DevExpress.XtraReports.UI.DetailBand DetailStawkiVATDetail;
		private DevExpress.XtraReports.UI.GroupHeaderBand DetailStawkiVATHeader;
		private DevExpress.XtraReports.UI.GroupFooterBand DetailStawkiVATFooter;
		private DevExpress.XtraReports.UI.XRTable xrTableStawkiNaglowek;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRowStawkiNaglowek;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellStawkiHeaderNetto;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellStawkiHeaderStawka;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellStawkiHeaderVAT;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellStawkiHeaderBrutto;
		private DevExpress.XtraReports.UI.XRLabel xrLabelStawkiTytul;
		private DevExpress.XtraReports.UI.XRTable xrTableStawki;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRowStawki;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellNetto;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellVATStawka;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellVAT;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellBrutto;
		private DevExpress.XtraReports.UI.XRTable xrTableStawkiSuma;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRowStawkiSuma;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellStawkiSumaCaption;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellZWWaluta;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellStawkiSumaStawka;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellVATSWWaluta;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellBVWWaluta;
		private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
		private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
		/// <summary>
		/// Notes band that holds both rich-text notes and the QR code, so its visibility is decided
		/// by notes and QR logic together.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupFooterBand xrGroupFooterUwagi;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextBoxUwagi;
		private DevExpress.XtraReports.UI.DetailReportBand DetailStrony;
		private DevExpress.XtraReports.UI.DetailBand DetailStronyDetail;
		private DevExpress.XtraReports.UI.GroupHeaderBand DetailStronyHeader;
		private DevExpress.XtraReports.UI.GroupFooterBand DetailStronyFooter;
		private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
		private DevExpress.XtraReports.UI.XRLabel xrSellerDetails;
		private DevExpress.XtraReports.UI.XRLabel xrBuyerDetails;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextBoxUwagiFramework;
		private DevExpress.XtraReports.UI.XRLabel xrLabelUpust;
		private DevExpress.XtraReports.UI.XRLabel labelVatStawka;
		private DevExpress.XtraReports.UI.XRLabel labelBeforeWWW;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel xrLabelDuplikat;
		/// <summary>
		/// QR control; its text is built only in the constructor's QR block.
		/// </summary>
		private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
		private DevExpress.XtraReports.UI.XRLabel xrLabelZaplac;
		/// <summary>
		/// Footer that holds the discount note and the payment link; it is hidden in the designer
		/// and shown when either of them applies.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupFooterBand xrGroupFooter;

		/// <summary>
		/// Company id read from the invoice, with 1 as the fallback. It keys the per-company
		/// settings and the company lookup, and it stays 0 on an instance built without an invoice.
		/// </summary>
		protected int IdPodmiotu { get; set; }

		/// <summary>
		/// False throughout construction; the invoice constructor sets it just before the Title
		/// flags, so only from then on do the setters reach SetPrintLabel.
		/// </summary>
		protected bool Initialized { get; set; }

		/// <summary>
		/// Setting this after construction rewrites lCelEnter at once, which also replaces a
		/// duplicate marker placed there earlier.
		/// </summary>
		public bool TitlePrintCopy
		{
			get => _PrintCopy;
			set
			{
				_PrintCopy = value;
				// Before the constructor finishes, the setters only store the flag; SetPrintLabel
				// is called explicitly from SetTopSection instead.
				if (Initialized)
				{
					SetPrintLabel();
				}
			}
		}

		/// <summary>
		/// Follows the same rule as TitlePrintCopy; the two flags together choose one of four
		/// caption texts in SetPrintLabel.
		/// </summary>
		public bool TitlePrintOriginal
		{
			get => _PrintOriginal;
			set
			{
				_PrintOriginal = value;
				if (Initialized)
				{
					SetPrintLabel();
				}
			}
		}

		/// <summary>
		/// Digits-only tax number, used for the company lookup and as the first field of the QR
		/// string.
		/// </summary>
		protected string NIPFirmy { get; set; }

		/// <summary>
		/// Builds only the layout; IdPodmiotu stays 0, NIPFirmy stays null and Initialized stays
		/// false.
		/// </summary>
		public XrFakturaProForma1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Section setup order matters: SetMiddleSection and PrzypiszDaneOdbiorcy attach data
		/// sources, and the flags after them override visibility those sections set.
		/// </summary>
		public XrFakturaProForma1(CFaktura faktura)
			: this()
		{
			// 1 is the fallback when the value cannot be read as an int; the result keys the
			// per-company settings read in SetBottomSection.
			this.IdPodmiotu = data.ToInt(faktura.OpisFaktury[ResourceStrings.a(1740410587)], 1);
			// Only the digits are kept, so separators in the stored number do not reach the QR
			// payload or the company lookup.
			this.NIPFirmy = ValidationHelper.ExtractDigits(faktura.OpisFaktury[ResourceStrings.a(1740410676)].ToString());
			// Page setup runs before any band content is filled.
			SetPageSizeAndMargins(faktura);
			SetTopSection(faktura);
			SetMiddleSection(faktura);
			// The summary labels are filled here, before the breakdown flag further down may hide
			// the paid and due labels.
			SetStawkiVATSection(faktura);
			PrzypiszDaneOdbiorcy(faktura);
			// SetBottomSection may hide the notes band when both notes are empty, but the QR flag
			// block at the end can make it visible again.
			SetBottomSection(faktura);
			// The first text goes under the left signature line and the second under the right
			// one; each is also checked below for a person's name.
			string firstLine = faktura.OpisFaktury[ResourceStrings.a(1740385653)].ToString();
			string secondLine = faktura.OpisFaktury[ResourceStrings.a(1740407510)].ToString();
			xrSellerDetails.Text = firstLine;
			xrBuyerDetails.Text = secondLine;
			// Split drops empty lines, so the caption changes only if some non-empty line is
			// recognised as a natural person's name.
			if (!string.IsNullOrEmpty(firstLine) && firstLine.Split(new string[]
			{
				Environment.NewLine
			}, StringSplitOptions.RemoveEmptyEntries).Any((string line) => GlobalHelper.RozpoznajImie(line) == GlobalHelper.TypImienia.OsobaFizyczna))
			{
				// Swaps the left signature caption for a person-specific text when some line of
				// the left text is recognised as a natural person's name.
				xrLabelSprzedawca.Text = ResourceStrings.a(1740382878);
			}
			if (!string.IsNullOrEmpty(secondLine) && secondLine.Split(new string[]
			{
				Environment.NewLine
			}, StringSplitOptions.RemoveEmptyEntries).Any((string line) => GlobalHelper.RozpoznajImie(line) == GlobalHelper.TypImienia.OsobaFizyczna))
			{
				// Makes the same swap for the right signature caption, based on the second text.
				xrLabelNabywca.Text = ResourceStrings.a(1740382903);
			}
			// A zero or negative discount hides the note, and the band stays as it was.
			decimal upustNetto = faktura.ObliczWartoscRabatuNetto();
			if (upustNetto > 0M)
			{
				// The shared footer band holds both the discount note and the payment link, so
				// either one turns the band on; it starts hidden.
				xrGroupFooter.Visible = true;
				// The note combines the net discount, formatted like the totals, with the currency
				// symbol from the description dictionary rather than faktura.SymbolWaluty.
				xrLabelUpust.Text = string.Format(ResourceStrings.a(1740389607), upustNetto.ToString(ResourceStrings.a(1740408992)), faktura.OpisFaktury[ResourceStrings.a(1740409358)]);
				xrLabelUpust.Visible = true;
			}
			else
			{
				xrLabelUpust.Visible = false;
			}
			// This flag hides the whole signature footer, including the detail texts and the
			// captions set above.
			if (data.ToBool(faktura.OpisFaktury[ResourceStrings.a(1740382824)], false))
			{
				ReportFooter.Visible = false;
			}
			if (data.ToBool(faktura.OpisFaktury[ResourceStrings.a(1740389397)], false))
			{
				// Hiding the VAT breakdown also hides the paid and due summary labels; the footer
				// is shrunk to 60 to close the gap they leave.
				DetailStawkiVATDetail.Visible = false;
				DetailStawkiVATHeader.Visible = false;
				DetailStawkiVATFooter.Visible = false;
				labelSPodsumowaniWPLN.Visible = false;
				labelPodsumowanieWartosci.Visible = false;
				labelZaplacono.Visible = false;
				labelDoZaplaty.Visible = false;
				DetailSprzedazFooter.Height = 60;
			}
			// Hides the caption and value of the cell filled from the same entry as NIPFirmy; the
			// buyer cells in that row stay visible.
			if (data.ToBool(faktura.OpisFaktury[ResourceStrings.a(1740389435)], false))
			{
				this.xrTableCellPlaceItemCaption.Visible = false;
				this.xrTableCellPlaceItem.Visible = false;
			}
			// Payment integration settings are read once, and all three of their conditions must
			// hold before the link is shown.
			IntegracjaPlatnosci platnosci = Payments.DajIntegracjePlatnosci();
			// The payment link appears only for home-currency invoices with a positive amount due
			// after rounding to 2 places; foreign-currency proformas never get it.
			if (platnosci.UzyjIntegracji && platnosci.UzyjWProformach && !faktura.FakturaWWalucieObcej && data.ToDecimalRounded(faktura.LicznikFaktury.DoZaplaty, 2) > 0M)
			{
				this.xrGroupFooter.Visible = true;
				xrLabelZaplac.Visible = true;
				// The link gets the same rounded due amount that was tested, a description built
				// from an int field of the invoice, a title with the invoice number, and the
				// contractor's name and first e-mail.
				xrLabelZaplac.NavigateUrl = Payments.GetLinkForPayment(data.ToDecimalRounded(faktura.LicznikFaktury.DoZaplaty, 2), String.Format(ResourceStrings.a(1740389454), data.ToInt(faktura.OpisFaktury[ResourceStrings.a(1740410570)]).ToString(ResourceStrings.a(1740382044))), $"Płatność za fakturę proforma nr: { faktura.OpisFaktury[ResourceStrings.a(1740410605)]}", faktura.DaneKontrahenta.NazwaFirmy, faktura.DaneKontrahenta.Email1);
			}
			// Initialized must be set before the two Title setters below, so each setter calls
			// SetPrintLabel; the label then shows the state with both flags set.
			Initialized = true;
			this.TitlePrintCopy = true;
			this.TitlePrintOriginal = true;
			// The duplicate marker replaces the title text set by the flags above.
			if (faktura.Duplikat)
				this.lCelEnter.Text = ResourceStrings.a(1740385740);
			// The QR flag defaults to true when the entry cannot be read as a bool, and when it is
			// on it makes the notes band visible even if SetBottomSection hid it because both
			// notes were empty.
			if (data.ToBool(faktura.OpisFaktury[ResourceStrings.a(1740383116)], true))
			{
				xrGroupFooterUwagi.Visible = true;
				// Line breaks and tabs are stripped from the text before matching, so a value
				// wrapped over several lines still matches as one string.
				Match m = Regex.Match(data.ToString(faktura.OpisFaktury[ResourceStrings.a(1740383125)]).Replace(Environment.NewLine, string.Empty).Replace("\t", string.Empty), ResourceStrings.a(1740381967));
				// Only the first match is used; when nothing matches, the QR stays hidden.
				if (m.Success)
				{
					// The fields go in a fixed order: the tax number, a resource separator and the
					// matched text, the amount, the seller's first line, the invoice number, the
					// formatted int field, and a resource text followed by the currency symbol.
					StringBuilder upsTagValue = new StringBuilder();
					upsTagValue.Append(this.NIPFirmy);
					upsTagValue.Append(ResourceStrings.a(1740381980));
					upsTagValue.Append(m.Value);
					upsTagValue.Append('|');
					// The QR amount is the gross after discount, rounded to 2 places and taken in
					// minor units, e.g. 1234.565 rounds to 1234.57 and becomes 123457,
					// held in a 64-bit integer.
					string gross = Convert.ToInt64(Zaokraglanie.DecimalRound(faktura.LicznikFaktury.SumaBruttoPoRabacie, 2) * 100).ToString(ResourceStrings.a(1740381975));
					upsTagValue.Append(gross);
					upsTagValue.Append('|');
					string reference = (faktura.OpisFaktury[ResourceStrings.a(1740410669)].ToString());
					// Only the first line of the multi-line seller text goes into the QR payload;
					// index 0 or -1 leaves the text whole.
					int index = reference.IndexOf(Environment.NewLine);
					if (index > 0)
					{
						reference = reference.Substring(0, index);
					}
					upsTagValue.Append(reference);
					upsTagValue.Append('|');
					// The invoice number is the same entry used in the title and in the
					// payment-link text.
					upsTagValue.AppendFormat(ResourceStrings.a(1740389468), faktura.OpisFaktury[ResourceStrings.a(1740410605)]);
					upsTagValue.Append('|');
					// This is the same int field as in the payment description, formatted the same
					// way.
					upsTagValue.AppendFormat(ResourceStrings.a(1740382016), data.ToInt(faktura.OpisFaktury[ResourceStrings.a(1740410570)]).ToString(ResourceStrings.a(1740382044)));
					upsTagValue.Append(ResourceStrings.a(1740382037));
					upsTagValue.Append(faktura.SymbolWaluty);
					xrBarCode1.Text = upsTagValue.ToString();
					xrBarCode1.Visible = true;
					// The early return skips the hide below; the QR code is shown only when the
					// flag is on and the pattern matched.
					return;
				}
				// With the flag on but no match, the notes band stays visible while the QR code is
				// hidden.
				xrBarCode1.Visible = false;
			}
			else
			{
				xrBarCode1.Visible = false;
			}
		}

		/// <summary>
		/// Resolves the company from the digits-only number and the stored id, both filled by the
		/// invoice constructor; the parameterless constructor leaves them unset.
		/// </summary>
		public override IPodmiot GetCompany() => PodmiotyHelper.DajPodmiot(NIPFirmy, IdPodmiotu);

		/// <summary>
		/// Binds the VAT-rate breakdown rows and fills the total row; every binding here is added
		/// once, so this must run once per instance.
		/// </summary>
		private void PrzypiszDaneOdbiorcy(CFaktura faktura)
		{
			// A new source is made on each call; the breakdown rows are produced from it.
			DetailStawkiVAT.DataSource = new CFakturaStawkiDataSource(faktura);
			// x is the source just assigned, and every binding below reuses it.
			var x = DetailStawkiVAT.DataSource;
			// amountFormat formats the fixed totals texts, while decimalFormat is passed to
			// bindings as their format string.
			string amountFormat = ResourceStrings.a(1740408992);
			string textBinding = ResourceStrings.a(1740383039);
			string decimalFormat = ResourceStrings.a(1740382992);
			// The currency-specific layout applies only to foreign-currency invoices whose
			// breakdown is not hidden; otherwise plain amounts in the invoice currency are shown.
			if (faktura.FakturaWWalucieObcej && !data.ToBool(faktura.OpisFaktury[ResourceStrings.a(1740389397)], false))
			{
				// Both currency options default to true when their entries cannot be read.
				var jestWalutaSlowenie = data.ToBool(faktura.OpisFaktury[ResourceStrings.a(1740389493)], true);
				var detailWalutaPodsumowanie = data.ToBool(faktura.OpisFaktury[ResourceStrings.a(1740389776)], true);
				// When set, each rate row and the totals show both the invoice currency and the
				// converted amount on two lines, built from the same format string.
				if (jestWalutaSlowenie)
				{
					// The dual-currency bindings use other members and pass no format string,
					// unlike the single-currency ones.
					xrTableCellNetto.DataBindings.Add(textBinding, x, ResourceStrings.a(1740389820));
					xrTableCellBrutto.DataBindings.Add(textBinding, x, ResourceStrings.a(1740389848));
					// The format gets four arguments in this order: amount, symbol, line break and
					// converted amount, so the total cell shows two lines.
					xrTableCellZWWaluta.Text = string.Format(ResourceStrings.a(1740381240), faktura.LicznikFaktury.SumaNettoPoRabacie.ToString(amountFormat), faktura.SymbolWaluty, Environment.NewLine, faktura.LicznikFaktury.SumaNettoPoRabacieWPLN.ToString(amountFormat));
					xrTableCellBVWWaluta.Text = string.Format(ResourceStrings.a(1740381240), faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString(amountFormat), faktura.SymbolWaluty, Environment.NewLine, faktura.LicznikFaktury.SumaBruttoPoRabacieWPLN.ToString(amountFormat));
				}
				else
				{
					xrTableCellNetto.DataBindings.Add(textBinding, x, ResourceStrings.a(1740410450), decimalFormat);
					xrTableCellBrutto.DataBindings.Add(textBinding, x, ResourceStrings.a(1740410469), decimalFormat);
					xrTableCellZWWaluta.Text = faktura.LicznikFaktury.SumaNettoPoRabacie.ToString(amountFormat);
					xrTableCellBVWWaluta.Text = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString(amountFormat);
				}
				// VAT amounts follow a separate flag from net and gross, so the tax column can be
				// dual-currency while the other columns are not, and the reverse.
				if (detailWalutaPodsumowanie)
				{
					xrTableCellVAT.DataBindings.Add(textBinding, x, ResourceStrings.a(1740389861));
					// The VAT total uses the same two-line format as net and gross, with
					// SumaPodatekWPLN on the second line.
					xrTableCellVATSWWaluta.Text = string.Format(ResourceStrings.a(1740381240), faktura.LicznikFaktury.SumaPodatek.ToString(amountFormat), faktura.SymbolWaluty, Environment.NewLine, faktura.LicznikFaktury.SumaPodatekWPLN.ToString(amountFormat));
				}
				else
				{
					xrTableCellVAT.DataBindings.Add(textBinding, x, ResourceStrings.a(1740389645), decimalFormat);
					xrTableCellVATSWWaluta.Text = faktura.LicznikFaktury.SumaPodatek.ToString(amountFormat);
				}
				// The rate column is bound to the same member in every branch.
				xrTableCellVATStawka.DataBindings.Add(textBinding, x, ResourceStrings.a(1740389660));
				labelVatStawka.Visible = true;
				// The text next to the breakdown header comes from the description dictionary and
				// appears only in this branch.
				labelVatStawka.Text = faktura.OpisFaktury[ResourceStrings.a(1740382991)].ToString();
			}
			else
			{
				// For home-currency invoices, or when the breakdown is hidden, the label is
				// blanked and every cell uses single-currency members with decimalFormat.
				labelVatStawka.Visible = false;
				labelVatStawka.Text = string.Empty;
				xrTableCellNetto.DataBindings.Add(textBinding, x, ResourceStrings.a(1740410450), decimalFormat);
				xrTableCellVATStawka.DataBindings.Add(textBinding, x, ResourceStrings.a(1740389660));
				xrTableCellVAT.DataBindings.Add(textBinding, x, ResourceStrings.a(1740389645), decimalFormat);
				xrTableCellBrutto.DataBindings.Add(textBinding, x, ResourceStrings.a(1740410469), decimalFormat);
				xrTableCellZWWaluta.Text = faktura.LicznikFaktury.SumaNettoPoRabacie.ToString(amountFormat);
				xrTableCellVATSWWaluta.Text = faktura.LicznikFaktury.SumaPodatek.ToString(amountFormat);
				xrTableCellBVWWaluta.Text = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString(amountFormat);
			}
		}

		/// <summary>
		/// Binds the item rows; price and quantity formats are built from the invoice's
		/// decimal-place settings.
		/// </summary>
		private void SetMiddleSection(CFaktura faktura)
		{
			// Item rows come from a new CFakturaDataSource, and the bindings below reach it
			// through DetailSprzedaz.DataSource.
			DetailSprzedaz.DataSource = new CFakturaDataSource(faktura);
			// bindings
			string decimalFormat = ResourceStrings.a(1740382992);

			// Each format has three parts: a resource prefix, the pattern DajFormatLiczby returns
			// for the configured number of decimal places, and a resource suffix.
			string priceDecimalFormat = ResourceStrings.a(1740383021) + DajFormatLiczby(faktura.LiczbaMiejscPPCena) + ResourceStrings.a(1740383015);

			string quantityDecimalFormat = ResourceStrings.a(1740383021) + DajFormatLiczby(faktura.LiczbaMiejscPPIlosc) + ResourceStrings.a(1740383015);

			string textBinding = ResourceStrings.a(1740383039);
			xrTableCellLp.DataBindings.Add(textBinding, this.DetailSprzedaz.DataSource, ResourceStrings.a(1740383050));
			xrTableCellNazwa.DataBindings.Add(textBinding, this.DetailSprzedaz.DataSource, ResourceStrings.a(1740409733));
			xrTableCellSym.DataBindings.Add(textBinding, this.DetailSprzedaz.DataSource, ResourceStrings.a(1740409767));
			// The VAT column binds to the member whose name is also the VAT header caption.
			xrTableCellVat.DataBindings.Add(textBinding, this.DetailSprzedaz.DataSource, ResourceStrings.a(1740409782));
			xrTableCellRabat.DataBindings.Add(textBinding, this.DetailSprzedaz.DataSource, ResourceStrings.a(1740389688));
			// The unit price cell receives the quantity-based format and the quantity cell the
			// price-based one.
			xrTableCellCenaJ.DataBindings.Add(textBinding, this.DetailSprzedaz.DataSource, ResourceStrings.a(1740409398), quantityDecimalFormat);
			xrTableCellIlosc.DataBindings.Add(textBinding, this.DetailSprzedaz.DataSource, ResourceStrings.a(1740389710), priceDecimalFormat);
			// Net value uses the price-based format, while gross and discount values use the fixed
			// decimalFormat.
			xrTableCellWartoscNetto.DataBindings.Add(textBinding, this.DetailSprzedaz.DataSource, ResourceStrings.a(1740383094), priceDecimalFormat);
			xrTableCellWartoscBrutto.DataBindings.Add(textBinding, this.DetailSprzedaz.DataSource, ResourceStrings.a(1740389719), decimalFormat);
			xrTableCellWartoscRabat.DataBindings.Add(textBinding, this.DetailSprzedaz.DataSource, ResourceStrings.a(1740382352), decimalFormat);
		}

		/// <summary>
		/// The notes band is shown when either the invoice note or the per-company note text is
		/// non-empty, and hidden only when both are empty.
		/// </summary>
		private void SetBottomSection(CFaktura faktura)
		{
			// The invoice note is set as plain Text, while the per-company note below is set as
			// Rtf.
			var notatka = data.ToString(faktura.OpisFaktury[ResourceStrings.a(1740382375)]);
			if (!string.IsNullOrEmpty(notatka))
			{
				xrRichTextBoxUwagi.Text = notatka;
				xrRichTextBoxUwagi.Visible = true;
			}
			else
			{
				xrRichTextBoxUwagi.Visible = false;
			}

			// The per-company note is read as RTF under a key suffixed with the company id, so
			// each company keeps its own text.
			var uwagiFramework = UstawieniaHelper.GetLargeStringValue(ResourceStrings.a(1740389757) + IdPodmiotu);
			if (!string.IsNullOrEmpty(uwagiFramework))
			{
				xrRichTextBoxUwagiFramework.Rtf = uwagiFramework;
				xrRichTextBoxUwagiFramework.Visible = true;
			}
			else
			{
				xrRichTextBoxUwagiFramework.Visible = false;
			}
			if (string.IsNullOrEmpty(notatka) && string.IsNullOrEmpty(uwagiFramework))
			{
				this.xrGroupFooterUwagi.Visible = false;
			}
			else
			{
				this.xrGroupFooterUwagi.Visible = true;
			}
			// A second per-company setting, keyed through a format string with IdPodmiotu, is
			// passed on for the bottom margin line.
			SetBottomMarginLineRtf(UstawieniaHelper.GetLargeStringValue(String.Format(ResourceStrings.a(1740375386), IdPodmiotu)));
		}

		/// <summary>
		/// Fills title, seller, buyer, dates and payment terms; flags at the end can hide
		/// individual fields after they are filled.
		/// </summary>
		private void SetTopSection(CFaktura faktura)
		{
			var opisFaktury = faktura.OpisFaktury;
			// The invoice number enters the title through a format string; the same entry is
			// reused for the QR string and the payment link.
			this.lTytul.Text = string.Format(ResourceStrings.a(1740382419), opisFaktury[ResourceStrings.a(1740410605)]);

			// Trim means a value made only of whitespace also hides the label.
			if (string.IsNullOrEmpty(opisFaktury[ResourceStrings.a(1740408710)].ToString().Trim()))
			{
				xrLabelDuplikat.Visible = false;
			}
			else
			{
				xrLabelDuplikat.Visible = true;
				xrLabelDuplikat.Text = data.ToString(opisFaktury[ResourceStrings.a(1740408710)]);
			}

			// Billing text from its own entry; a flag below hides it together with
			// xrTableCellTermin on the same row.
			this.xrProformaBilling.Text = string.Format(ResourceStrings.a(1740380332), data.ToString(opisFaktury[ResourceStrings.a(1740382433)]));
			// Multi-line seller text; its first line is reused in the QR string.
			this.xrTableCellSellItem.Text = (opisFaktury[ResourceStrings.a(1740410669)].ToString());
			this.labelDaneNrNip.Text = opisFaktury[ResourceStrings.a(1740381825)].ToString();
			// Same entry as NIPFirmy, but shown as stored, separators included.
			this.xrTableCellPlaceItem.Text = opisFaktury[ResourceStrings.a(1740410676)].ToString();
			this.labelBuyerData.Text = opisFaktury[ResourceStrings.a(1740410777)].ToString();
			this.xrTableCellBuyItem.Text = (opisFaktury[ResourceStrings.a(1740410797)].ToString());
			this.xrTableCellBuyerPlaceItem.Text = opisFaktury[ResourceStrings.a(1740410801)].ToString();

			// The date cell starts with the short date string and may then get the payment-days
			// text appended.
			this.xrTableCellBuyerItemDescription.Text = data.ToDateTimeShortString(opisFaktury[ResourceStrings.a(1740410368)]);
			var daysToPaid = opisFaktury[ResourceStrings.a(1740382235)].ToString();
			// The payment-days text is appended after the date, separated by one space, only when
			// non-empty.
			if (daysToPaid.Length > 0)
			{
				this.xrTableCellBuyerItemDescription.Text += string.Format(" {0}", daysToPaid);
			}
			// All three date cells are rendered with data.ToDateTimeShortString.
			this.xrTableCellDEdit.Text = data.ToDateTimeShortString(opisFaktury[ResourceStrings.a(1740410426)]);
			this.xrTableCellTermin.Text = data.ToDateTimeShortString(opisFaktury[ResourceStrings.a(1740410390)]);
			this.xrTableCellRodzajPlatnosci.Text = data.ToString(opisFaktury[ResourceStrings.a(1740410446)]);
			string labelTextbeforeWWW = data.ToString(opisFaktury[ResourceStrings.a(1740383125)]);
			// An empty value hides both the text and its caption; the same value is later searched
			// for the QR account pattern.
			if (string.IsNullOrEmpty(labelTextbeforeWWW))
			{
				this.labelBeforeWWW.Visible = false;
				this.xrLabel6.Visible = false;
			}
			else
			{
				this.labelBeforeWWW.Text = labelTextbeforeWWW;
			}
			// SetPrintLabel at the end of this method overwrites this text; the constructor sets it
			// again after the flags.
			if (faktura.Duplikat)
			{
				this.lCelEnter.Text = ResourceStrings.a(1740385740);
			}
			// Title prefix, with an empty string as the fallback.
			this.lTyt.Text = data.ToString(opisFaktury[ResourceStrings.a(1740382256)], string.Empty);
			// Each hide flag defaults to false and hides a value cell together with the caption
			// label on the same row.
			if (data.ToBool(opisFaktury[ResourceStrings.a(1740382726)], false))
			{
				this.xrTableCellDEdit.Visible = false;
				this.labelNrRachunku.Visible = false;
			}
			if (data.ToBool(opisFaktury[ResourceStrings.a(1740382753)], false))
			{
				this.xrTableCellRodzajPlatnosci.Visible = false;
				this.labelDaneRodzajINr.Visible = false;
			}
			if (data.ToBool(opisFaktury[ResourceStrings.a(1740382797)], false))
			{
				this.xrTableCellTermin.Visible = false;
				this.xrProformaBilling.Visible = false;
			}
			// Both flags are still false here on a new instance, so this call empties lCelEnter
			// until the constructor sets the flags.
			SetPrintLabel();
		}

		/// <summary>
		/// Fills the summary row, amount in words and paid and due labels with amounts in the
		/// invoice currency.
		/// </summary>
		private void SetStawkiVATSection(CFaktura faktura)
		{
			// All four amounts are in the invoice currency; no converted amount is used here, even
			// for foreign-currency invoices.
			decimal oNetto = faktura.LicznikFaktury.SumaNettoPoRabacie;
			decimal oBrutto = faktura.LicznikFaktury.SumaBruttoPoRabacie;
			decimal oZaplacono = faktura.LicznikFaktury.Zaplacono;
			decimal oDoZaplaty = faktura.LicznikFaktury.DoZaplaty;
			// The symbol comes from the description dictionary, the same entry the discount note
			// uses.
			string symbolWaluty = faktura.OpisFaktury[ResourceStrings.a(1740409358)].ToString();

			this.xrTableCellSuma.Text = string.Format(ResourceStrings.a(1740380327), symbolWaluty);
			this.xrTableCellPodsNetto.Text = oNetto.ToString(ResourceStrings.a(1740408992));
			this.xrTableCellPodsBrutto.Text = oBrutto.ToString(ResourceStrings.a(1740408992));
			// The amount in words is produced by Liczby.Slownie from the gross total, and the
			// symbol is added through a format string.
			string vToWords = string.Format(ResourceStrings.a(1740382273), Liczby.Slownie(oBrutto), symbolWaluty);
			this.labelSlowne.Text = vToWords;
			// These two labels can later be hidden by the breakdown flag in the constructor.
			this.labelZaplacono.Text = oZaplacono.ToString(ResourceStrings.a(1740408992));
			this.labelDoZaplaty.Text = oDoZaplaty.ToString(ResourceStrings.a(1740408992));
		}

		/// <summary>
		/// Both flags set gives the combined text, one flag its own text, neither an empty label.
		/// </summary>
		private void SetPrintLabel()
		{
			if (TitlePrintOriginal && TitlePrintCopy)
			{
				// The combined text is also the caption lCelEnter gets in the designer.
				lCelEnter.Text = ResourceStrings.a(1740382324);
			}
			else if (TitlePrintOriginal)
			{
				lCelEnter.Text = ResourceStrings.a(1740385778);
			}
			else if (TitlePrintCopy)
			{
				lCelEnter.Text = ResourceStrings.a(1740385561);
			}
			else
			{
				// With neither flag set, the caption is blank.
				lCelEnter.Text = string.Empty;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only explicit disposal releases the container; finalizer-driven calls go straight to
			// the base.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: creates every band and control, positions them, and orders the detail
		/// reports by Level (DetailStrony 0, DetailSprzedaz 1, DetailStawkiVAT 2). Nothing here
		/// reads the invoice, so Text, Visible and bindings set later by the constructor override
		/// these defaults. xrGroupFooter and xrLabelZaplac start hidden, the item header repeats on
		/// every page, the signature footer prints at the page bottom as one block, and the
		/// cross-band box frames the parties section from DetailStronyHeader to DetailStronyFooter.
		/// The QR symbology is fixed at version 5 with byte compaction, which caps how long the
		/// built string can be.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XrFakturaProForma1));
			string fontName = ResourceStrings.a(1740429891);
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLabelDuplikat = new DevExpress.XtraReports.UI.XRLabel();
			this.lTyt = new DevExpress.XtraReports.UI.XRLabel();
			this.lCelEnter = new DevExpress.XtraReports.UI.XRLabel();
			this.lTytul = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLineTop = new DevExpress.XtraReports.UI.XRLine();
			this.xrLineBottom = new DevExpress.XtraReports.UI.XRLine();
			this.xrTableCellTermin = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTableCellBuyerItemDescription = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTableCellDEdit = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTableCellRodzajPlatnosci = new DevExpress.XtraReports.UI.XRLabel();
			this.labelDataCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.labelNrRachunku = new DevExpress.XtraReports.UI.XRLabel();
			this.labelDaneRodzajINr = new DevExpress.XtraReports.UI.XRLabel();
			this.xrProformaBilling = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTableSeller = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRowSeller = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCellSellerCaption = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellSellItem = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellBuyerCaption = new DevExpress.XtraReports.UI.XRTableCell();
			this.labelBuyerData = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableAddress = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRowAddress = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCellSellerAddressCaption = new DevExpress.XtraReports.UI.XRTableCell();
			this.labelDaneNrNip = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellBuyerAddressCaption = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellBuyItem = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableNip = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRowNip = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCellPlaceItemCaption = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellPlaceItem = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellBuyerPlaceItemCaption = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellBuyerPlaceItem = new DevExpress.XtraReports.UI.XRTableCell();
			this.DetailSprzedaz = new DevExpress.XtraReports.UI.DetailReportBand();
			this.DetailSprzedazDetail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrTablePozycje = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRowPozycje = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCellLp = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellNazwa = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellSym = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellVat = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellCenaJ = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellIlosc = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellRabat = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellWartoscNetto = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellWartoscBrutto = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellWartoscRabat = new DevExpress.XtraReports.UI.XRTableCell();
			this.DetailSprzedazHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTableNaglowek = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRowNaglowek = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCellHeaderLp = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellHeaderNazwa = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellHeaderSym = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellHeaderVat = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellHeaderCenaJ = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellHeaderIlosc = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellHeaderRabat = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellHeaderWartoscNetto = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellHeaderWartoscBrutto = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellHeaderWartoscRabat = new DevExpress.XtraReports.UI.XRTableCell();
			this.DetailSprzedazFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.labelDoZaplaty = new DevExpress.XtraReports.UI.XRLabel();
			this.labelPodsumowanieWartosci = new DevExpress.XtraReports.UI.XRLabel();
			this.labelSPodsumowaniWPLN = new DevExpress.XtraReports.UI.XRLabel();
			this.labelZaplacono = new DevExpress.XtraReports.UI.XRLabel();
			this.labelSlowne = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTablePodsumowanie = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRowPodsumowanie = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCellSuma = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellPodsNetto = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellPodsBrutto = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrLabelSprzedawca = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLineSprzedawca = new DevExpress.XtraReports.UI.XRLine();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.xrSellerDetails = new DevExpress.XtraReports.UI.XRLabel();
			this.xrBuyerDetails = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLineNabywca = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabelNabywca = new DevExpress.XtraReports.UI.XRLabel();
			this.DetailStawkiVAT = new DevExpress.XtraReports.UI.DetailReportBand();
			this.DetailStawkiVATDetail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrTableStawki = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRowStawki = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCellNetto = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellVATStawka = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellVAT = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellBrutto = new DevExpress.XtraReports.UI.XRTableCell();
			this.DetailStawkiVATHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabelStawkiTytul = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTableStawkiNaglowek = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRowStawkiNaglowek = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCellStawkiHeaderNetto = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellStawkiHeaderStawka = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellStawkiHeaderVAT = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellStawkiHeaderBrutto = new DevExpress.XtraReports.UI.XRTableCell();
			this.labelVatStawka = new DevExpress.XtraReports.UI.XRLabel();
			this.DetailStawkiVATFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.xrTableStawkiSuma = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRowStawkiSuma = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCellStawkiSumaCaption = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellZWWaluta = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellStawkiSumaStawka = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellVATSWWaluta = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellBVWWaluta = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrLabelUpust = new DevExpress.XtraReports.UI.XRLabel();
			this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrGroupFooterUwagi = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
			this.xrRichTextBoxUwagiFramework = new DevExpress.XtraReports.UI.XRRichText();
			this.xrRichTextBoxUwagi = new DevExpress.XtraReports.UI.XRRichText();
			this.DetailStrony = new DevExpress.XtraReports.UI.DetailReportBand();
			this.DetailStronyDetail = new DevExpress.XtraReports.UI.DetailBand();
			this.DetailStronyHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.DetailStronyFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.labelBeforeWWW = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
			this.xrLabelZaplac = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
			((System.ComponentModel.ISupportInitialize)(this.xrTableSeller)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableNip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTablePozycje)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowek)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTablePodsumowanie)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableStawki)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableStawkiNaglowek)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableStawkiSuma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichTextBoxUwagiFramework)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichTextBoxUwagi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			//
			// Detail
			//
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabelDuplikat,
				this.lTyt,
				this.lCelEnter,
				this.lTytul,
				this.xrLineTop,
				this.xrLineBottom});
			this.Detail.Font = new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Detail.HeightF = 53.99999F;
			this.Detail.Name = ResourceStrings.a(1740382642);
			this.Detail.StylePriority.UseFont = false;
			//
			// xrLabelDuplikat
			//
			this.xrLabelDuplikat.Font = new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Bold);
			this.xrLabelDuplikat.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
			this.xrLabelDuplikat.Multiline = true;
			this.xrLabelDuplikat.Name = ResourceStrings.a(1740382659);
			this.xrLabelDuplikat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabelDuplikat.SizeF = new System.Drawing.SizeF(726.5828F, 4.999989F);
			this.xrLabelDuplikat.StylePriority.UseFont = false;
			this.xrLabelDuplikat.StylePriority.UseTextAlignment = false;
			this.xrLabelDuplikat.Tag = ResourceStrings.a(1740382678);
			this.xrLabelDuplikat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// lTyt
			//
			this.lTyt.Font = new System.Drawing.Font(fontName, 12F, System.Drawing.FontStyle.Bold);
			this.lTyt.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
			this.lTyt.Name = ResourceStrings.a(1740386947);
			this.lTyt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lTyt.SizeF = new System.Drawing.SizeF(275F, 25F);
			this.lTyt.StylePriority.UseFont = false;
			this.lTyt.StylePriority.UseTextAlignment = false;
			this.lTyt.Text = ResourceStrings.a(1740386963);
			this.lTyt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// lCelEnter
			//
			this.lCelEnter.Font = new System.Drawing.Font(fontName, 12F);
			this.lCelEnter.LocationFloat = new DevExpress.Utils.PointFloat(275F, 13F);
			this.lCelEnter.Name = ResourceStrings.a(1740382478);
			this.lCelEnter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lCelEnter.SizeF = new System.Drawing.SizeF(175.4167F, 25F);
			this.lCelEnter.StylePriority.UseFont = false;
			this.lCelEnter.StylePriority.UseTextAlignment = false;
			this.lCelEnter.Tag = ResourceStrings.a(1740382495);
			this.lCelEnter.Text = ResourceStrings.a(1740382324);
			this.lCelEnter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// lTytul
			//
			this.lTytul.Font = new System.Drawing.Font(fontName, 12F, System.Drawing.FontStyle.Bold);
			this.lTytul.LocationFloat = new DevExpress.Utils.PointFloat(487F, 13.00001F);
			this.lTytul.Name = ResourceStrings.a(1740382487);
			this.lTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lTytul.SizeF = new System.Drawing.SizeF(240F, 25F);
			this.lTytul.StylePriority.UseFont = false;
			this.lTytul.StylePriority.UseTextAlignment = false;
			this.lTytul.Tag = ResourceStrings.a(1740408860);
			this.lTytul.Text = ResourceStrings.a(1740382501);
			this.lTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrLineTop
			//
			this.xrLineTop.ForeColor = System.Drawing.Color.DimGray;
			this.xrLineTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
			this.xrLineTop.Name = ResourceStrings.a(1740382518);
			this.xrLineTop.SizeF = new System.Drawing.SizeF(727F, 6F);
			this.xrLineTop.StylePriority.UseForeColor = false;
			this.xrLineTop.Tag = ResourceStrings.a(1740382678);
			//
			// xrLineBottom
			//
			this.xrLineBottom.ForeColor = System.Drawing.Color.DimGray;
			this.xrLineBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43F);
			this.xrLineBottom.Name = ResourceStrings.a(1740382557);
			this.xrLineBottom.SizeF = new System.Drawing.SizeF(727F, 6F);
			this.xrLineBottom.StylePriority.UseForeColor = false;
			this.xrLineBottom.Tag = ResourceStrings.a(1740382678);
			//
			// xrTableCellTermin
			//
			this.xrTableCellTermin.Font = new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCellTermin.LocationFloat = new DevExpress.Utils.PointFloat(607F, 9.999974F);
			this.xrTableCellTermin.Name = ResourceStrings.a(1740382567);
			this.xrTableCellTermin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellTermin.SizeF = new System.Drawing.SizeF(120F, 25F);
			this.xrTableCellTermin.StylePriority.UseFont = false;
			this.xrTableCellTermin.StylePriority.UseTextAlignment = false;
			this.xrTableCellTermin.Tag = ResourceStrings.a(1740408860);
			this.xrTableCellTermin.Text = ResourceStrings.a(1740382567);
			this.xrTableCellTermin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCellBuyerItemDescription
			//
			this.xrTableCellBuyerItemDescription.Font = new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCellBuyerItemDescription.LocationFloat = new DevExpress.Utils.PointFloat(120F, 9.999974F);
			this.xrTableCellBuyerItemDescription.Name = ResourceStrings.a(1740383885);
			this.xrTableCellBuyerItemDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellBuyerItemDescription.SizeF = new System.Drawing.SizeF(240.1019F, 25.00001F);
			this.xrTableCellBuyerItemDescription.StylePriority.UseFont = false;
			this.xrTableCellBuyerItemDescription.StylePriority.UseTextAlignment = false;
			this.xrTableCellBuyerItemDescription.Text = ResourceStrings.a(1740383885);
			this.xrTableCellBuyerItemDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableCellDEdit
			//
			this.xrTableCellDEdit.Font = new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCellDEdit.LocationFloat = new DevExpress.Utils.PointFloat(120F, 34.99997F);
			this.xrTableCellDEdit.Name = ResourceStrings.a(1740383893);
			this.xrTableCellDEdit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellDEdit.SizeF = new System.Drawing.SizeF(138.5417F, 25F);
			this.xrTableCellDEdit.StylePriority.UseFont = false;
			this.xrTableCellDEdit.StylePriority.UseTextAlignment = false;
			this.xrTableCellDEdit.Text = ResourceStrings.a(1740383893);
			this.xrTableCellDEdit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableCellRodzajPlatnosci
			//
			this.xrTableCellRodzajPlatnosci.Font = new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCellRodzajPlatnosci.LocationFloat = new DevExpress.Utils.PointFloat(120F, 59.99997F);
			this.xrTableCellRodzajPlatnosci.Name = ResourceStrings.a(1740383931);
			this.xrTableCellRodzajPlatnosci.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellRodzajPlatnosci.SizeF = new System.Drawing.SizeF(138.5417F, 25F);
			this.xrTableCellRodzajPlatnosci.StylePriority.UseFont = false;
			this.xrTableCellRodzajPlatnosci.StylePriority.UseTextAlignment = false;
			this.xrTableCellRodzajPlatnosci.Text = ResourceStrings.a(1740383931);
			this.xrTableCellRodzajPlatnosci.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// labelDataCaption
			//
			this.labelDataCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
			this.labelDataCaption.Name = ResourceStrings.a(1740383938);
			this.labelDataCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelDataCaption.SizeF = new System.Drawing.SizeF(120F, 25.00001F);
			this.labelDataCaption.StylePriority.UseTextAlignment = false;
			this.labelDataCaption.Text = ResourceStrings.a(1740383978);
			this.labelDataCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// labelNrRachunku
			//
			this.labelNrRachunku.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.99997F);
			this.labelNrRachunku.Name = ResourceStrings.a(1740383986);
			this.labelNrRachunku.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelNrRachunku.SizeF = new System.Drawing.SizeF(120F, 25F);
			this.labelNrRachunku.StylePriority.UseTextAlignment = false;
			this.labelNrRachunku.Text = ResourceStrings.a(1740383773);
			this.labelNrRachunku.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// labelDaneRodzajINr
			//
			this.labelDaneRodzajINr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.99997F);
			this.labelDaneRodzajINr.Name = ResourceStrings.a(1740383798);
			this.labelDaneRodzajINr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelDaneRodzajINr.SizeF = new System.Drawing.SizeF(120F, 25F);
			this.labelDaneRodzajINr.StylePriority.UseTextAlignment = false;
			this.labelDaneRodzajINr.Text = ResourceStrings.a(1740383826);
			this.labelDaneRodzajINr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrProformaBilling
			//
			this.xrProformaBilling.LocationFloat = new DevExpress.Utils.PointFloat(360.102F, 9.999974F);
			this.xrProformaBilling.Name = ResourceStrings.a(1740384137);
			this.xrProformaBilling.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrProformaBilling.SizeF = new System.Drawing.SizeF(246.898F, 25F);
			this.xrProformaBilling.StylePriority.UseTextAlignment = false;
			this.xrProformaBilling.Tag = ResourceStrings.a(1740408860);
			this.xrProformaBilling.Text = ResourceStrings.a(1740387002);
			this.xrProformaBilling.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableSeller
			//
			this.xrTableSeller.BorderWidth = 0F;
			this.xrTableSeller.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.9166718F);
			this.xrTableSeller.Name = ResourceStrings.a(1740387071);
			this.xrTableSeller.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTableSeller.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.xrTableRowSeller});
			this.xrTableSeller.SizeF = new System.Drawing.SizeF(707F, 25F);
			this.xrTableSeller.StylePriority.UseBorders = false;
			this.xrTableSeller.StylePriority.UseBorderWidth = false;
			this.xrTableSeller.StylePriority.UsePadding = false;
			this.xrTableSeller.StylePriority.UseTextAlignment = false;
			this.xrTableSeller.Tag = ResourceStrings.a(1740382678);
			this.xrTableSeller.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableRowSeller
			//
			this.xrTableRowSeller.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.xrTableCellSellerCaption,
				this.xrTableCellSellItem,
				this.xrTableCellBuyerCaption,
				this.labelBuyerData});
			this.xrTableRowSeller.Name = ResourceStrings.a(1740386830);
			this.xrTableRowSeller.Weight = 1D;
			//
			// xrTableCellSellerCaption
			//
			this.xrTableCellSellerCaption.CanGrow = false;
			this.xrTableCellSellerCaption.Name = ResourceStrings.a(1740386832);
			this.xrTableCellSellerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.xrTableCellSellerCaption.StylePriority.UsePadding = false;
			this.xrTableCellSellerCaption.StylePriority.UseTextAlignment = false;
			this.xrTableCellSellerCaption.Text = ResourceStrings.a(1740386876);
			this.xrTableCellSellerCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCellSellerCaption.Weight = 0.8082529393225361D;
			//
			// xrTableCellSellItem
			//
			this.xrTableCellSellItem.Font = new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCellSellItem.Multiline = true;
			this.xrTableCellSellItem.Name = ResourceStrings.a(1740390358);
			this.xrTableCellSellItem.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
			this.xrTableCellSellItem.StylePriority.UseFont = false;
			this.xrTableCellSellItem.StylePriority.UsePadding = false;
			this.xrTableCellSellItem.StylePriority.UseTextAlignment = false;
			this.xrTableCellSellItem.Text = ResourceStrings.a(1740390358);
			this.xrTableCellSellItem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCellSellItem.Weight = 2.400000242291828D;
			//
			// xrTableCellBuyerCaption
			//
			this.xrTableCellBuyerCaption.CanGrow = false;
			this.xrTableCellBuyerCaption.Name = ResourceStrings.a(1740386894);
			this.xrTableCellBuyerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.xrTableCellBuyerCaption.StylePriority.UsePadding = false;
			this.xrTableCellBuyerCaption.StylePriority.UseTextAlignment = false;
			this.xrTableCellBuyerCaption.Text = ResourceStrings.a(1740386903);
			this.xrTableCellBuyerCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCellBuyerCaption.Weight = 0.8291664242609665D;
			//
			// labelBuyerData
			//
			this.labelBuyerData.Font = new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Bold);
			this.labelBuyerData.Multiline = true;
			this.labelBuyerData.Name = ResourceStrings.a(1740390337);
			this.labelBuyerData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.labelBuyerData.StylePriority.UseFont = false;
			this.labelBuyerData.StylePriority.UsePadding = false;
			this.labelBuyerData.StylePriority.UseTextAlignment = false;
			this.labelBuyerData.Text = ResourceStrings.a(1740390337);
			this.labelBuyerData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.labelBuyerData.Weight = 2.4490869425925608D;
			//
			// xrTableAddress
			//
			this.xrTableAddress.BorderWidth = 0F;
			this.xrTableAddress.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 26.91669F);
			this.xrTableAddress.Name = ResourceStrings.a(1740386918);
			this.xrTableAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTableAddress.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.xrTableRowAddress});
			this.xrTableAddress.SizeF = new System.Drawing.SizeF(707F, 25F);
			this.xrTableAddress.StylePriority.UseBorders = false;
			this.xrTableAddress.StylePriority.UseBorderWidth = false;
			this.xrTableAddress.StylePriority.UsePadding = false;
			this.xrTableAddress.StylePriority.UseTextAlignment = false;
			this.xrTableAddress.Tag = ResourceStrings.a(1740382678);
			this.xrTableAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableRowAddress
			//
			this.xrTableRowAddress.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.xrTableCellSellerAddressCaption,
				this.labelDaneNrNip,
				this.xrTableCellBuyerAddressCaption,
				this.xrTableCellBuyItem});
			this.xrTableRowAddress.Name = ResourceStrings.a(1740386933);
			this.xrTableRowAddress.Weight = 1D;
			//
			// xrTableCellSellerAddressCaption
			//
			this.xrTableCellSellerAddressCaption.CanGrow = false;
			this.xrTableCellSellerAddressCaption.Name = ResourceStrings.a(1740387207);
			this.xrTableCellSellerAddressCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.xrTableCellSellerAddressCaption.StylePriority.UsePadding = false;
			this.xrTableCellSellerAddressCaption.StylePriority.UseTextAlignment = false;
			this.xrTableCellSellerAddressCaption.Text = ResourceStrings.a(1740387234);
			this.xrTableCellSellerAddressCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCellSellerAddressCaption.Weight = 0.8082529542147086D;
			//
			// labelDaneNrNip
			//
			this.labelDaneNrNip.Font = new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Bold);
			this.labelDaneNrNip.Multiline = true;
			this.labelDaneNrNip.Name = ResourceStrings.a(1740390329);
			this.labelDaneNrNip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
			this.labelDaneNrNip.StylePriority.UseFont = false;
			this.labelDaneNrNip.StylePriority.UsePadding = false;
			this.labelDaneNrNip.StylePriority.UseTextAlignment = false;
			this.labelDaneNrNip.Text = ResourceStrings.a(1740390329);
			this.labelDaneNrNip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.labelDaneNrNip.Weight = 2.400000242291817D;
			//
			// xrTableCellBuyerAddressCaption
			//
			this.xrTableCellBuyerAddressCaption.CanGrow = false;
			this.xrTableCellBuyerAddressCaption.Name = ResourceStrings.a(1740387263);
			this.xrTableCellBuyerAddressCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.xrTableCellBuyerAddressCaption.StylePriority.UsePadding = false;
			this.xrTableCellBuyerAddressCaption.StylePriority.UseTextAlignment = false;
			this.xrTableCellBuyerAddressCaption.Text = ResourceStrings.a(1740387234);
			this.xrTableCellBuyerAddressCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCellBuyerAddressCaption.Weight = 0.8291664242609781D;
			//
			// xrTableCellBuyItem
			//
			this.xrTableCellBuyItem.Font = new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCellBuyItem.Multiline = true;
			this.xrTableCellBuyItem.Name = ResourceStrings.a(1740390292);
			this.xrTableCellBuyItem.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.xrTableCellBuyItem.StylePriority.UseFont = false;
			this.xrTableCellBuyItem.StylePriority.UsePadding = false;
			this.xrTableCellBuyItem.StylePriority.UseTextAlignment = false;
			this.xrTableCellBuyItem.Text = ResourceStrings.a(1740390292);
			this.xrTableCellBuyItem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCellBuyItem.Weight = 2.44908629285525D;
			//
			// xrTableNip
			//
			this.xrTableNip.BorderWidth = 0F;
			this.xrTableNip.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 52.91678F);
			this.xrTableNip.Name = ResourceStrings.a(1740387289);
			this.xrTableNip.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTableNip.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.xrTableRowNip});
			this.xrTableNip.SizeF = new System.Drawing.SizeF(707.0001F, 25.00001F);
			this.xrTableNip.StylePriority.UseBorders = false;
			this.xrTableNip.StylePriority.UseBorderWidth = false;
			this.xrTableNip.StylePriority.UsePadding = false;
			this.xrTableNip.StylePriority.UseTextAlignment = false;
			this.xrTableNip.Tag = ResourceStrings.a(1740382678);
			this.xrTableNip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableRowNip
			//
			this.xrTableRowNip.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.xrTableCellPlaceItemCaption,
				this.xrTableCellPlaceItem,
				this.xrTableCellBuyerPlaceItemCaption,
				this.xrTableCellBuyerPlaceItem});
			this.xrTableRowNip.Name = ResourceStrings.a(1740387304);
			this.xrTableRowNip.Weight = 1D;
			//
			// xrTableCellPlaceItemCaption
			//
			this.xrTableCellPlaceItemCaption.CanGrow = false;
			this.xrTableCellPlaceItemCaption.Name = ResourceStrings.a(1740387322);
			this.xrTableCellPlaceItemCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.xrTableCellPlaceItemCaption.StylePriority.UsePadding = false;
			this.xrTableCellPlaceItemCaption.StylePriority.UseTextAlignment = false;
			this.xrTableCellPlaceItemCaption.Text = ResourceStrings.a(1740387075);
			this.xrTableCellPlaceItemCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCellPlaceItemCaption.Weight = 0.8120757952714796D;
			//
			// xrTableCellPlaceItem
			//
			this.xrTableCellPlaceItem.Font = new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCellPlaceItem.Multiline = true;
			this.xrTableCellPlaceItem.Name = ResourceStrings.a(1740390286);
			this.xrTableCellPlaceItem.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
			this.xrTableCellPlaceItem.StylePriority.UseFont = false;
			this.xrTableCellPlaceItem.StylePriority.UsePadding = false;
			this.xrTableCellPlaceItem.StylePriority.UseTextAlignment = false;
			this.xrTableCellPlaceItem.Text = ResourceStrings.a(1740390286);
			this.xrTableCellPlaceItem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCellPlaceItem.Weight = 2.4000001476964785D;
			//
			// xrTableCellBuyerPlaceItemCaption
			//
			this.xrTableCellBuyerPlaceItemCaption.CanGrow = false;
			this.xrTableCellBuyerPlaceItemCaption.Name = ResourceStrings.a(1740387102);
			this.xrTableCellBuyerPlaceItemCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.xrTableCellBuyerPlaceItemCaption.StylePriority.UsePadding = false;
			this.xrTableCellBuyerPlaceItemCaption.StylePriority.UseTextAlignment = false;
			this.xrTableCellBuyerPlaceItemCaption.Text = ResourceStrings.a(1740387075);
			this.xrTableCellBuyerPlaceItemCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCellBuyerPlaceItemCaption.Weight = 0.8291668957506935D;
			//
			// xrTableCellBuyerPlaceItem
			//
			this.xrTableCellBuyerPlaceItem.Font = new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCellBuyerPlaceItem.Multiline = true;
			this.xrTableCellBuyerPlaceItem.Name = ResourceStrings.a(1740390011);
			this.xrTableCellBuyerPlaceItem.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.xrTableCellBuyerPlaceItem.StylePriority.UseFont = false;
			this.xrTableCellBuyerPlaceItem.StylePriority.UsePadding = false;
			this.xrTableCellBuyerPlaceItem.StylePriority.UseTextAlignment = false;
			this.xrTableCellBuyerPlaceItem.Text = ResourceStrings.a(1740390011);
			this.xrTableCellBuyerPlaceItem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCellBuyerPlaceItem.Weight = 2.445262996914784D;
			//
			// DetailSprzedaz
			//
			this.DetailSprzedaz.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.DetailSprzedazDetail,
				this.DetailSprzedazHeader,
				this.DetailSprzedazFooter});
			this.DetailSprzedaz.Level = 1;
			this.DetailSprzedaz.Name = ResourceStrings.a(1740384253);
			//
			// DetailSprzedazDetail
			//
			this.DetailSprzedazDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrTablePozycje});
			this.DetailSprzedazDetail.Font = new System.Drawing.Font(fontName, 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.DetailSprzedazDetail.HeightF = 25F;
			this.DetailSprzedazDetail.Name = ResourceStrings.a(1740384006);
			this.DetailSprzedazDetail.StylePriority.UseFont = false;
			//
			// xrTablePozycje
			//
			this.xrTablePozycje.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTablePozycje.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTablePozycje.EvenStyleName = ResourceStrings.a(1740388658);
			this.xrTablePozycje.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTablePozycje.Name = ResourceStrings.a(1740384037);
			this.xrTablePozycje.OddStyleName = ResourceStrings.a(1740388696);
			this.xrTablePozycje.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.xrTableRowPozycje});
			this.xrTablePozycje.SizeF = new System.Drawing.SizeF(727F, 25F);
			this.xrTablePozycje.Tag = ResourceStrings.a(1740382678);
			this.xrTablePozycje.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableRowPozycje
			//
			this.xrTableRowPozycje.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.xrTableCellLp,
				this.xrTableCellNazwa,
				this.xrTableCellSym,
				this.xrTableCellVat,
				this.xrTableCellCenaJ,
				this.xrTableCellIlosc,
				this.xrTableCellRabat,
				this.xrTableCellWartoscNetto,
				this.xrTableCellWartoscBrutto,
				this.xrTableCellWartoscRabat});
			this.xrTableRowPozycje.Name = ResourceStrings.a(1740384055);
			this.xrTableRowPozycje.Weight = 1D;
			//
			// xrTableCellLp
			//
			this.xrTableCellLp.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellLp.Multiline = true;
			this.xrTableCellLp.Name = ResourceStrings.a(1740384089);
			this.xrTableCellLp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellLp.Weight = 0.11244395410637992D;
			//
			// xrTableCellNazwa
			//
			this.xrTableCellNazwa.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellNazwa.Multiline = true;
			this.xrTableCellNazwa.Name = ResourceStrings.a(1740384084);
			this.xrTableCellNazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellNazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCellNazwa.Weight = 0.7196412959727677D;
			//
			// xrTableCellSym
			//
			this.xrTableCellSym.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellSym.Multiline = true;
			this.xrTableCellSym.Name = ResourceStrings.a(1740387110);
			this.xrTableCellSym.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellSym.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellSym.Weight = 0.26986550004143306D;
			//
			// xrTableCellVat
			//
			this.xrTableCellVat.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellVat.Multiline = true;
			this.xrTableCellVat.Name = ResourceStrings.a(1740384098);
			this.xrTableCellVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellVat.Weight = 0.26986549146265204D;
			//
			// xrTableCellCenaJ
			//
			this.xrTableCellCenaJ.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellCenaJ.Multiline = true;
			this.xrTableCellCenaJ.Name = ResourceStrings.a(1740384116);
			this.xrTableCellCenaJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellCenaJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellCenaJ.Weight = 0.2248879089064546D;
			//
			// xrTableCellIlosc
			//
			this.xrTableCellIlosc.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellIlosc.Multiline = true;
			this.xrTableCellIlosc.Name = ResourceStrings.a(1740387124);
			this.xrTableCellIlosc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellIlosc.Weight = 0.23200258399636012D;
			//
			// xrTableCellRabat
			//
			this.xrTableCellRabat.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellRabat.Multiline = true;
			this.xrTableCellRabat.Name = ResourceStrings.a(1740387142);
			this.xrTableCellRabat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellRabat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellRabat.Weight = 0.17279565126035168D;
			//
			// xrTableCellWartoscNetto
			//
			this.xrTableCellWartoscNetto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellWartoscNetto.Multiline = true;
			this.xrTableCellWartoscNetto.Name = ResourceStrings.a(1740387154);
			this.xrTableCellWartoscNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellWartoscNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellWartoscNetto.Weight = 0.2320026548884019D;
			//
			// xrTableCellWartoscBrutto
			//
			this.xrTableCellWartoscBrutto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellWartoscBrutto.Multiline = true;
			this.xrTableCellWartoscBrutto.Name = ResourceStrings.a(1740387173);
			this.xrTableCellWartoscBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellWartoscBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellWartoscBrutto.Weight = 0.28523954597187606D;
			//
			// xrTableCellWartoscRabat
			//
			this.xrTableCellWartoscRabat.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellWartoscRabat.Multiline = true;
			this.xrTableCellWartoscRabat.Name = ResourceStrings.a(1740383439);
			this.xrTableCellWartoscRabat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellWartoscRabat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellWartoscRabat.Weight = 0.29235431495750336D;
			//
			// DetailSprzedazHeader
			//
			this.DetailSprzedazHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrTableNaglowek});
			this.DetailSprzedazHeader.Font = new System.Drawing.Font(fontName, 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.DetailSprzedazHeader.HeightF = 30F;
			this.DetailSprzedazHeader.Name = ResourceStrings.a(1740383445);
			this.DetailSprzedazHeader.RepeatEveryPage = true;
			this.DetailSprzedazHeader.StylePriority.UseFont = false;
			//
			// xrTableNaglowek
			//
			this.xrTableNaglowek.BackColor = System.Drawing.Color.Gainsboro;
			this.xrTableNaglowek.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTableNaglowek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTableNaglowek.Name = ResourceStrings.a(1740383241);
			this.xrTableNaglowek.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.xrTableRowNaglowek});
			this.xrTableNaglowek.SizeF = new System.Drawing.SizeF(727F, 29.99999F);
			this.xrTableNaglowek.Tag = ResourceStrings.a(1740382678);
			this.xrTableNaglowek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableRowNaglowek
			//
			this.xrTableRowNaglowek.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.xrTableCellHeaderLp,
				this.xrTableCellHeaderNazwa,
				this.xrTableCellHeaderSym,
				this.xrTableCellHeaderVat,
				this.xrTableCellHeaderCenaJ,
				this.xrTableCellHeaderIlosc,
				this.xrTableCellHeaderRabat,
				this.xrTableCellHeaderWartoscNetto,
				this.xrTableCellHeaderWartoscBrutto,
				this.xrTableCellHeaderWartoscRabat});
			this.xrTableRowNaglowek.Name = ResourceStrings.a(1740383261);
			this.xrTableRowNaglowek.Weight = 1D;
			//
			// xrTableCellHeaderLp
			//
			this.xrTableCellHeaderLp.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellHeaderLp.Name = ResourceStrings.a(1740383279);
			this.xrTableCellHeaderLp.StylePriority.UseBorders = false;
			this.xrTableCellHeaderLp.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderLp.Text = ResourceStrings.a(1740383280);
			this.xrTableCellHeaderLp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderLp.Weight = 0.11244395410637992D;
			//
			// xrTableCellHeaderNazwa
			//
			this.xrTableCellHeaderNazwa.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellHeaderNazwa.Multiline = true;
			this.xrTableCellHeaderNazwa.Name = ResourceStrings.a(1740383306);
			this.xrTableCellHeaderNazwa.StylePriority.UseBorders = false;
			this.xrTableCellHeaderNazwa.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderNazwa.Text = ResourceStrings.a(1740383326);
			this.xrTableCellHeaderNazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderNazwa.Weight = 0.7196412959727677D;
			//
			// xrTableCellHeaderSym
			//
			this.xrTableCellHeaderSym.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellHeaderSym.Name = ResourceStrings.a(1740386442);
			this.xrTableCellHeaderSym.StylePriority.UseBorders = false;
			this.xrTableCellHeaderSym.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderSym.Text = ResourceStrings.a(1740386462);
			this.xrTableCellHeaderSym.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderSym.Weight = 0.26986550004143306D;
			//
			// xrTableCellHeaderVat
			//
			this.xrTableCellHeaderVat.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellHeaderVat.Name = ResourceStrings.a(1740383345);
			this.xrTableCellHeaderVat.StylePriority.UseBorders = false;
			this.xrTableCellHeaderVat.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderVat.Text = ResourceStrings.a(1740409782);
			this.xrTableCellHeaderVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderVat.Weight = 0.26986549146265204D;
			//
			// xrTableCellHeaderCenaJ
			//
			this.xrTableCellHeaderCenaJ.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellHeaderCenaJ.Name = ResourceStrings.a(1740383641);
			this.xrTableCellHeaderCenaJ.StylePriority.UseBorders = false;
			this.xrTableCellHeaderCenaJ.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderCenaJ.Text = ResourceStrings.a(1740383661);
			this.xrTableCellHeaderCenaJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderCenaJ.Weight = 0.2248879089064546D;
			//
			// xrTableCellHeaderIlosc
			//
			this.xrTableCellHeaderIlosc.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellHeaderIlosc.Multiline = true;
			this.xrTableCellHeaderIlosc.Name = ResourceStrings.a(1740383678);
			this.xrTableCellHeaderIlosc.StylePriority.UseBorders = false;
			this.xrTableCellHeaderIlosc.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderIlosc.Text = ResourceStrings.a(1740386474);
			this.xrTableCellHeaderIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderIlosc.Weight = 0.23200265774801965D;
			//
			// xrTableCellHeaderRabat
			//
			this.xrTableCellHeaderRabat.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellHeaderRabat.Name = ResourceStrings.a(1740383712);
			this.xrTableCellHeaderRabat.StylePriority.UseBorders = false;
			this.xrTableCellHeaderRabat.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderRabat.Text = ResourceStrings.a(1740409444);
			this.xrTableCellHeaderRabat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderRabat.Weight = 0.17279557750869215D;
			//
			// xrTableCellHeaderWartoscNetto
			//
			this.xrTableCellHeaderWartoscNetto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellHeaderWartoscNetto.Multiline = true;
			this.xrTableCellHeaderWartoscNetto.Name = ResourceStrings.a(1740386492);
			this.xrTableCellHeaderWartoscNetto.StylePriority.UseBorders = false;
			this.xrTableCellHeaderWartoscNetto.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderWartoscNetto.Text = ResourceStrings.a(1740386501);
			this.xrTableCellHeaderWartoscNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderWartoscNetto.Weight = 0.2320026548884019D;
			//
			// xrTableCellHeaderWartoscBrutto
			//
			this.xrTableCellHeaderWartoscBrutto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellHeaderWartoscBrutto.Multiline = true;
			this.xrTableCellHeaderWartoscBrutto.Name = ResourceStrings.a(1740383502);
			this.xrTableCellHeaderWartoscBrutto.StylePriority.UseBorders = false;
			this.xrTableCellHeaderWartoscBrutto.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderWartoscBrutto.Text = ResourceStrings.a(1740386536);
			this.xrTableCellHeaderWartoscBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderWartoscBrutto.Weight = 0.28523954597187606D;
			//
			// xrTableCellHeaderWartoscRabat
			//
			this.xrTableCellHeaderWartoscRabat.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCellHeaderWartoscRabat.Multiline = true;
			this.xrTableCellHeaderWartoscRabat.Name = ResourceStrings.a(1740383536);
			this.xrTableCellHeaderWartoscRabat.StylePriority.UseBorders = false;
			this.xrTableCellHeaderWartoscRabat.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderWartoscRabat.Text = ResourceStrings.a(1740386315);
			this.xrTableCellHeaderWartoscRabat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderWartoscRabat.Weight = 0.29235431495750336D;
			//
			// DetailSprzedazFooter
			//
			this.DetailSprzedazFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.labelDoZaplaty,
				this.labelPodsumowanieWartosci,
				this.labelSPodsumowaniWPLN,
				this.labelZaplacono,
				this.labelSlowne,
				this.xrTablePodsumowanie});
			this.DetailSprzedazFooter.Font = new System.Drawing.Font(fontName, 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.DetailSprzedazFooter.HeightF = 102.7083F;
			this.DetailSprzedazFooter.Name = ResourceStrings.a(1740383585);
			this.DetailSprzedazFooter.StylePriority.UseFont = false;
			//
			// labelDoZaplaty
			//
			this.labelDoZaplaty.Font = new System.Drawing.Font(fontName, 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelDoZaplaty.LocationFloat = new DevExpress.Utils.PointFloat(625.7501F, 80F);
			this.labelDoZaplaty.Name = ResourceStrings.a(1740388962);
			this.labelDoZaplaty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelDoZaplaty.SizeF = new System.Drawing.SizeF(101.2499F, 19.99995F);
			this.labelDoZaplaty.StylePriority.UseFont = false;
			this.labelDoZaplaty.StylePriority.UseTextAlignment = false;
			this.labelDoZaplaty.Tag = ResourceStrings.a(1740408860);
			this.labelDoZaplaty.Text = ResourceStrings.a(1740388962);
			this.labelDoZaplaty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// labelPodsumowanieWartosci
			//
			this.labelPodsumowanieWartosci.LocationFloat = new DevExpress.Utils.PointFloat(506.3384F, 79.99994F);
			this.labelPodsumowanieWartosci.Name = ResourceStrings.a(1740388873);
			this.labelPodsumowanieWartosci.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelPodsumowanieWartosci.SizeF = new System.Drawing.SizeF(119.4117F, 20.00002F);
			this.labelPodsumowanieWartosci.StylePriority.UseTextAlignment = false;
			this.labelPodsumowanieWartosci.Tag = ResourceStrings.a(1740408860);
			this.labelPodsumowanieWartosci.Text = ResourceStrings.a(1740386336);
			this.labelPodsumowanieWartosci.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// labelSPodsumowaniWPLN
			//
			this.labelSPodsumowaniWPLN.LocationFloat = new DevExpress.Utils.PointFloat(506.3384F, 59.99999F);
			this.labelSPodsumowaniWPLN.Name = ResourceStrings.a(1740388880);
			this.labelSPodsumowaniWPLN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelSPodsumowaniWPLN.SizeF = new System.Drawing.SizeF(119.4116F, 20.00002F);
			this.labelSPodsumowaniWPLN.StylePriority.UseTextAlignment = false;
			this.labelSPodsumowaniWPLN.Tag = ResourceStrings.a(1740408860);
			this.labelSPodsumowaniWPLN.Text = ResourceStrings.a(1740386385);
			this.labelSPodsumowaniWPLN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// labelZaplacono
			//
			this.labelZaplacono.Font = new System.Drawing.Font(fontName, 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelZaplacono.LocationFloat = new DevExpress.Utils.PointFloat(625.7501F, 59.99999F);
			this.labelZaplacono.Name = ResourceStrings.a(1740388928);
			this.labelZaplacono.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelZaplacono.SizeF = new System.Drawing.SizeF(101.2499F, 20.00002F);
			this.labelZaplacono.StylePriority.UseFont = false;
			this.labelZaplacono.StylePriority.UseTextAlignment = false;
			this.labelZaplacono.Tag = ResourceStrings.a(1740408860);
			this.labelZaplacono.Text = ResourceStrings.a(1740388928);
			this.labelZaplacono.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// labelSlowne
			//
			this.labelSlowne.BorderColor = System.Drawing.Color.DarkGray;
			this.labelSlowne.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.labelSlowne.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.99999F);
			this.labelSlowne.Name = ResourceStrings.a(1740389030);
			this.labelSlowne.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			this.labelSlowne.SizeF = new System.Drawing.SizeF(727F, 25F);
			this.labelSlowne.StylePriority.UseBorderColor = false;
			this.labelSlowne.StylePriority.UseBorders = false;
			this.labelSlowne.StylePriority.UsePadding = false;
			this.labelSlowne.StylePriority.UseTextAlignment = false;
			this.labelSlowne.Tag = ResourceStrings.a(1740382678);
			this.labelSlowne.Text = ResourceStrings.a(1740386428);
			this.labelSlowne.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTablePodsumowanie
			//
			this.xrTablePodsumowanie.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTablePodsumowanie.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTablePodsumowanie.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTablePodsumowanie.Name = ResourceStrings.a(1740388997);
			this.xrTablePodsumowanie.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.xrTableRowPodsumowanie});
			this.xrTablePodsumowanie.SizeF = new System.Drawing.SizeF(727F, 25F);
			this.xrTablePodsumowanie.StylePriority.UseFont = false;
			this.xrTablePodsumowanie.Tag = ResourceStrings.a(1740382678);
			this.xrTablePodsumowanie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableRowPodsumowanie
			//
			this.xrTableRowPodsumowanie.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.xrTableCellSuma,
				this.xrTableCellPodsNetto,
				this.xrTableCellPodsBrutto});
			this.xrTableRowPodsumowanie.Name = ResourceStrings.a(1740389012);
			this.xrTableRowPodsumowanie.Weight = 1D;
			//
			// xrTableCellSuma
			//
			this.xrTableCellSuma.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCellSuma.Multiline = true;
			this.xrTableCellSuma.Name = ResourceStrings.a(1740389067);
			this.xrTableCellSuma.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellSuma.StylePriority.UseBorders = false;
			this.xrTableCellSuma.StylePriority.UseTextAlignment = false;
			this.xrTableCellSuma.Text = ResourceStrings.a(1740436873);
			this.xrTableCellSuma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellSuma.Weight = 2.376449468229219D;
			//
			// xrTableCellPodsNetto
			//
			this.xrTableCellPodsNetto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellPodsNetto.Font = new System.Drawing.Font(fontName, 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCellPodsNetto.Multiline = true;
			this.xrTableCellPodsNetto.Name = ResourceStrings.a(1740386725);
			this.xrTableCellPodsNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellPodsNetto.StylePriority.UseBorders = false;
			this.xrTableCellPodsNetto.StylePriority.UseFont = false;
			this.xrTableCellPodsNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellPodsNetto.Weight = 0.3034946489271106D;
			//
			// xrTableCellPodsBrutto
			//
			this.xrTableCellPodsBrutto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellPodsBrutto.Font = new System.Drawing.Font(fontName, 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCellPodsBrutto.Multiline = true;
			this.xrTableCellPodsBrutto.Name = ResourceStrings.a(1740389081);
			this.xrTableCellPodsBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCellPodsBrutto.StylePriority.UseBorders = false;
			this.xrTableCellPodsBrutto.StylePriority.UseFont = false;
			this.xrTableCellPodsBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellPodsBrutto.Weight = 0.31106512283079846D;
			//
			// xrLabelSprzedawca
			//
			this.xrLabelSprzedawca.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrLabelSprzedawca.CanGrow = false;
			this.xrLabelSprzedawca.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.16227F);
			this.xrLabelSprzedawca.Name = ResourceStrings.a(1740389159);
			this.xrLabelSprzedawca.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabelSprzedawca.SizeF = new System.Drawing.SizeF(280F, 23.00003F);
			this.xrLabelSprzedawca.StylePriority.UseTextAlignment = false;
			this.xrLabelSprzedawca.Text = ResourceStrings.a(1740389199);
			this.xrLabelSprzedawca.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			//
			// xrLineSprzedawca
			//
			this.xrLineSprzedawca.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrLineSprzedawca.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.xrLineSprzedawca.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23.00008F);
			this.xrLineSprzedawca.Name = ResourceStrings.a(1740389222);
			this.xrLineSprzedawca.SizeF = new System.Drawing.SizeF(280F, 14.16236F);
			this.xrLineSprzedawca.StylePriority.UseBorderDashStyle = false;
			//
			// ReportFooter
			//
			this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrSellerDetails,
				this.xrBuyerDetails,
				this.xrLineNabywca,
				this.xrLabelNabywca,
				this.xrLineSprzedawca,
				this.xrLabelSprzedawca});
			this.ReportFooter.HeightF = 70F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = ResourceStrings.a(1740388491);
			this.ReportFooter.PrintAtBottom = true;
			//
			// xrSellerDetails
			//
			this.xrSellerDetails.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrSellerDetails.CanGrow = false;
			this.xrSellerDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrSellerDetails.Name = ResourceStrings.a(1740388535);
			this.xrSellerDetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrSellerDetails.SizeF = new System.Drawing.SizeF(280F, 23F);
			this.xrSellerDetails.StylePriority.UseTextAlignment = false;
			this.xrSellerDetails.Text = ResourceStrings.a(1740388518);
			this.xrSellerDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			//
			// xrBuyerDetails
			//
			this.xrBuyerDetails.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrBuyerDetails.CanGrow = false;
			this.xrBuyerDetails.LocationFloat = new DevExpress.Utils.PointFloat(446.5828F, 0F);
			this.xrBuyerDetails.Name = ResourceStrings.a(1740388510);
			this.xrBuyerDetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrBuyerDetails.SizeF = new System.Drawing.SizeF(280F, 23F);
			this.xrBuyerDetails.StylePriority.UseTextAlignment = false;
			this.xrBuyerDetails.Tag = ResourceStrings.a(1740408860);
			this.xrBuyerDetails.Text = ResourceStrings.a(1740388518);
			this.xrBuyerDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			//
			// xrLineNabywca
			//
			this.xrLineNabywca.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrLineNabywca.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.xrLineNabywca.LocationFloat = new DevExpress.Utils.PointFloat(446.5827F, 23.00008F);
			this.xrLineNabywca.Name = ResourceStrings.a(1740388560);
			this.xrLineNabywca.SizeF = new System.Drawing.SizeF(280F, 14.16236F);
			this.xrLineNabywca.StylePriority.UseBorderDashStyle = false;
			this.xrLineNabywca.Tag = ResourceStrings.a(1740408860);
			//
			// xrLabelNabywca
			//
			this.xrLabelNabywca.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrLabelNabywca.CanGrow = false;
			this.xrLabelNabywca.LocationFloat = new DevExpress.Utils.PointFloat(446.5828F, 37.1624F);
			this.xrLabelNabywca.Name = ResourceStrings.a(1740388580);
			this.xrLabelNabywca.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabelNabywca.SizeF = new System.Drawing.SizeF(280F, 23.00003F);
			this.xrLabelNabywca.StylePriority.UseTextAlignment = false;
			this.xrLabelNabywca.Tag = ResourceStrings.a(1740408860);
			this.xrLabelNabywca.Text = ResourceStrings.a(1740388363);
			this.xrLabelNabywca.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			//
			// DetailStawkiVAT
			//
			this.DetailStawkiVAT.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.DetailStawkiVATDetail,
				this.DetailStawkiVATHeader,
				this.DetailStawkiVATFooter});
			this.DetailStawkiVAT.Font = new System.Drawing.Font(fontName, 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.DetailStawkiVAT.Level = 2;
			this.DetailStawkiVAT.Name = ResourceStrings.a(1740386760);
			//
			// DetailStawkiVATDetail
			//
			this.DetailStawkiVATDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrTableStawki});
			this.DetailStawkiVATDetail.HeightF = 20.00001F;
			this.DetailStawkiVATDetail.Name = ResourceStrings.a(1740386769);
			//
			// xrTableStawki
			//
			this.xrTableStawki.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTableStawki.LocationFloat = new DevExpress.Utils.PointFloat(412.936F, 0F);
			this.xrTableStawki.Name = ResourceStrings.a(1740386800);
			this.xrTableStawki.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.xrTableRowStawki});
			this.xrTableStawki.SizeF = new System.Drawing.SizeF(314.0639F, 20.00001F);
			this.xrTableStawki.StylePriority.UseBackColor = false;
			this.xrTableStawki.Tag = ResourceStrings.a(1740408860);
			this.xrTableStawki.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableRowStawki
			//
			this.xrTableRowStawki.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.xrTableCellNetto,
				this.xrTableCellVATStawka,
				this.xrTableCellVAT,
				this.xrTableCellBrutto});
			this.xrTableRowStawki.Name = ResourceStrings.a(1740386575);
			this.xrTableRowStawki.Weight = 1D;
			//
			// xrTableCellNetto
			//
			this.xrTableCellNetto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellNetto.Multiline = true;
			this.xrTableCellNetto.Name = ResourceStrings.a(1740386577);
			this.xrTableCellNetto.StylePriority.UseBorders = false;
			this.xrTableCellNetto.StylePriority.UseTextAlignment = false;
			this.xrTableCellNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellNetto.Weight = 0.39048427872190133D;
			//
			// xrTableCellVATStawka
			//
			this.xrTableCellVATStawka.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellVATStawka.Multiline = true;
			this.xrTableCellVATStawka.Name = ResourceStrings.a(1740386617);
			this.xrTableCellVATStawka.StylePriority.UseBorders = false;
			this.xrTableCellVATStawka.StylePriority.UseTextAlignment = false;
			this.xrTableCellVATStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellVATStawka.Weight = 0.278917342143852D;
			//
			// xrTableCellVAT
			//
			this.xrTableCellVAT.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellVAT.Multiline = true;
			this.xrTableCellVAT.Name = ResourceStrings.a(1740386639);
			this.xrTableCellVAT.StylePriority.UseBorders = false;
			this.xrTableCellVAT.StylePriority.UseTextAlignment = false;
			this.xrTableCellVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellVAT.Weight = 0.390484267608453D;
			//
			// xrTableCellBrutto
			//
			this.xrTableCellBrutto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellBrutto.Multiline = true;
			this.xrTableCellBrutto.Name = ResourceStrings.a(1740386647);
			this.xrTableCellBrutto.StylePriority.UseBorders = false;
			this.xrTableCellBrutto.StylePriority.UseTextAlignment = false;
			this.xrTableCellBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellBrutto.Weight = 0.3904842658826945D;
			//
			// DetailStawkiVATHeader
			//
			this.DetailStawkiVATHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabelStawkiTytul,
				this.xrTableStawkiNaglowek,
				this.labelVatStawka});
			this.DetailStawkiVATHeader.HeightF = 40.00003F;
			this.DetailStawkiVATHeader.Name = ResourceStrings.a(1740386672);
			//
			// xrLabelStawkiTytul
			//
			this.xrLabelStawkiTytul.LocationFloat = new DevExpress.Utils.PointFloat(412.936F, 0F);
			this.xrLabelStawkiTytul.Name = ResourceStrings.a(1740387988);
			this.xrLabelStawkiTytul.SizeF = new System.Drawing.SizeF(313.6467F, 20F);
			this.xrLabelStawkiTytul.StylePriority.UsePadding = false;
			this.xrLabelStawkiTytul.StylePriority.UseTextAlignment = false;
			this.xrLabelStawkiTytul.Tag = ResourceStrings.a(1740408860);
			this.xrLabelStawkiTytul.Text = ResourceStrings.a(1740388030);
			this.xrLabelStawkiTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableStawkiNaglowek
			//
			this.xrTableStawkiNaglowek.BackColor = System.Drawing.Color.Gainsboro;
			this.xrTableStawkiNaglowek.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTableStawkiNaglowek.LocationFloat = new DevExpress.Utils.PointFloat(412.936F, 20.00001F);
			this.xrTableStawkiNaglowek.Name = ResourceStrings.a(1740388065);
			this.xrTableStawkiNaglowek.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.xrTableRowStawkiNaglowek});
			this.xrTableStawkiNaglowek.SizeF = new System.Drawing.SizeF(314.0639F, 20.00001F);
			this.xrTableStawkiNaglowek.Tag = ResourceStrings.a(1740408860);
			this.xrTableStawkiNaglowek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableRowStawkiNaglowek
			//
			this.xrTableRowStawkiNaglowek.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.xrTableCellStawkiHeaderNetto,
				this.xrTableCellStawkiHeaderStawka,
				this.xrTableCellStawkiHeaderVAT,
				this.xrTableCellStawkiHeaderBrutto});
			this.xrTableRowStawkiNaglowek.Name = ResourceStrings.a(1740388080);
			this.xrTableRowStawkiNaglowek.Weight = 1D;
			//
			// xrTableCellStawkiHeaderNetto
			//
			this.xrTableCellStawkiHeaderNetto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellStawkiHeaderNetto.Name = ResourceStrings.a(1740387842);
			this.xrTableCellStawkiHeaderNetto.StylePriority.UseBorders = false;
			this.xrTableCellStawkiHeaderNetto.StylePriority.UseTextAlignment = false;
			this.xrTableCellStawkiHeaderNetto.Text = ResourceStrings.a(1740382090);
			this.xrTableCellStawkiHeaderNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellStawkiHeaderNetto.Weight = 0.39048427872190133D;
			//
			// xrTableCellStawkiHeaderStawka
			//
			this.xrTableCellStawkiHeaderStawka.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellStawkiHeaderStawka.Name = ResourceStrings.a(1740387884);
			this.xrTableCellStawkiHeaderStawka.StylePriority.UseBorders = false;
			this.xrTableCellStawkiHeaderStawka.StylePriority.UseTextAlignment = false;
			this.xrTableCellStawkiHeaderStawka.Text = ResourceStrings.a(1740409444);
			this.xrTableCellStawkiHeaderStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellStawkiHeaderStawka.Weight = 0.278917342143852D;
			//
			// xrTableCellStawkiHeaderVAT
			//
			this.xrTableCellStawkiHeaderVAT.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellStawkiHeaderVAT.Multiline = true;
			this.xrTableCellStawkiHeaderVAT.Name = ResourceStrings.a(1740387892);
			this.xrTableCellStawkiHeaderVAT.StylePriority.UseBorders = false;
			this.xrTableCellStawkiHeaderVAT.StylePriority.UseTextAlignment = false;
			this.xrTableCellStawkiHeaderVAT.Text = ResourceStrings.a(1740387934);
			this.xrTableCellStawkiHeaderVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellStawkiHeaderVAT.Weight = 0.390484267608453D;
			//
			// xrTableCellStawkiHeaderBrutto
			//
			this.xrTableCellStawkiHeaderBrutto.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCellStawkiHeaderBrutto.Multiline = true;
			this.xrTableCellStawkiHeaderBrutto.Name = ResourceStrings.a(1740387950);
			this.xrTableCellStawkiHeaderBrutto.StylePriority.UseBorders = false;
			this.xrTableCellStawkiHeaderBrutto.StylePriority.UseTextAlignment = false;
			this.xrTableCellStawkiHeaderBrutto.Text = ResourceStrings.a(1740382086);
			this.xrTableCellStawkiHeaderBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellStawkiHeaderBrutto.Weight = 0.3904842658826945D;
			//
			// labelVatStawka
			//
			this.labelVatStawka.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.178914E-05F);
			this.labelVatStawka.Multiline = true;
			this.labelVatStawka.Name = ResourceStrings.a(1740388825);
			this.labelVatStawka.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelVatStawka.SizeF = new System.Drawing.SizeF(347F, 40F);
			this.labelVatStawka.StylePriority.UseFont = false;
			this.labelVatStawka.Text = ResourceStrings.a(1740388844);
			//
			// DetailStawkiVATFooter
			//
			this.DetailStawkiVATFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrTableStawkiSuma});
			this.DetailStawkiVATFooter.HeightF = 20.00001F;
			this.DetailStawkiVATFooter.Name = ResourceStrings.a(1740388233);
			//
			// xrTableStawkiSuma
			//
			this.xrTableStawkiSuma.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTableStawkiSuma.LocationFloat = new DevExpress.Utils.PointFloat(311.85F, 0F);
			this.xrTableStawkiSuma.Name = ResourceStrings.a(1740388269);
			this.xrTableStawkiSuma.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.xrTableRowStawkiSuma});
			this.xrTableStawkiSuma.SizeF = new System.Drawing.SizeF(415.1465F, 20.00001F);
			this.xrTableStawkiSuma.StylePriority.UseBackColor = false;
			this.xrTableStawkiSuma.Tag = ResourceStrings.a(1740408860);
			this.xrTableStawkiSuma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableRowStawkiSuma
			//
			this.xrTableRowStawkiSuma.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.xrTableCellStawkiSumaCaption,
				this.xrTableCellZWWaluta,
				this.xrTableCellStawkiSumaStawka,
				this.xrTableCellVATSWWaluta,
				this.xrTableCellBVWWaluta});
			this.xrTableRowStawkiSuma.Name = ResourceStrings.a(1740388284);
			this.xrTableRowStawkiSuma.Weight = 1D;
			//
			// xrTableCellStawkiSumaCaption
			//
			this.xrTableCellStawkiSumaCaption.Name = ResourceStrings.a(1740388302);
			this.xrTableCellStawkiSumaCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCellStawkiSumaCaption.StylePriority.UsePadding = false;
			this.xrTableCellStawkiSumaCaption.StylePriority.UseTextAlignment = false;
			this.xrTableCellStawkiSumaCaption.Text = ResourceStrings.a(1740388310);
			this.xrTableCellStawkiSumaCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellStawkiSumaCaption.Weight = 0.49044178455967824D;
			//
			// xrTableCellZWWaluta
			//
			this.xrTableCellZWWaluta.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellZWWaluta.Multiline = true;
			this.xrTableCellZWWaluta.Name = ResourceStrings.a(1740388323);
			this.xrTableCellZWWaluta.StylePriority.UseBorders = false;
			this.xrTableCellZWWaluta.StylePriority.UseTextAlignment = false;
			this.xrTableCellZWWaluta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellZWWaluta.Weight = 0.4102541870443519D;
			//
			// xrTableCellStawkiSumaStawka
			//
			this.xrTableCellStawkiSumaStawka.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCellStawkiSumaStawka.Multiline = true;
			this.xrTableCellStawkiSumaStawka.Name = ResourceStrings.a(1740388096);
			this.xrTableCellStawkiSumaStawka.StylePriority.UseBorders = false;
			this.xrTableCellStawkiSumaStawka.StylePriority.UseTextAlignment = false;
			this.xrTableCellStawkiSumaStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellStawkiSumaStawka.Weight = 0.29303895509806105D;
			//
			// xrTableCellVATSWWaluta
			//
			this.xrTableCellVATSWWaluta.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellVATSWWaluta.Multiline = true;
			this.xrTableCellVATSWWaluta.Name = ResourceStrings.a(1740388139);
			this.xrTableCellVATSWWaluta.StylePriority.UseBorders = false;
			this.xrTableCellVATSWWaluta.StylePriority.UseTextAlignment = false;
			this.xrTableCellVATSWWaluta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellVATSWWaluta.Weight = 0.4102541718057537D;
			//
			// xrTableCellBVWWaluta
			//
			this.xrTableCellBVWWaluta.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCellBVWWaluta.Multiline = true;
			this.xrTableCellBVWWaluta.Name = ResourceStrings.a(1740388171);
			this.xrTableCellBVWWaluta.StylePriority.UseBorders = false;
			this.xrTableCellBVWWaluta.StylePriority.UseTextAlignment = false;
			this.xrTableCellBVWWaluta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellBVWWaluta.Weight = 0.4102547403833442D;
			//
			// xrLabelUpust
			//
			this.xrLabelUpust.Font = new System.Drawing.Font(fontName, 8F);
			this.xrLabelUpust.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.999982F);
			this.xrLabelUpust.Name = ResourceStrings.a(1740389371);
			this.xrLabelUpust.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			this.xrLabelUpust.SizeF = new System.Drawing.SizeF(347F, 25F);
			this.xrLabelUpust.StylePriority.UseBorderColor = false;
			this.xrLabelUpust.StylePriority.UseBorders = false;
			this.xrLabelUpust.StylePriority.UseFont = false;
			this.xrLabelUpust.StylePriority.UsePadding = false;
			this.xrLabelUpust.StylePriority.UseTextAlignment = false;
			this.xrLabelUpust.Tag = ResourceStrings.a(1740382678);
			this.xrLabelUpust.Text = ResourceStrings.a(1740389126);
			this.xrLabelUpust.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// EvenStyle
			//
			this.EvenStyle.BackColor = System.Drawing.Color.White;
			this.EvenStyle.Name = ResourceStrings.a(1740388658);
			this.EvenStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			//
			// OddStyle
			//
			this.OddStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.OddStyle.Name = ResourceStrings.a(1740388696);
			this.OddStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			//
			// xrGroupFooterUwagi
			//
			this.xrGroupFooterUwagi.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrBarCode1,
				this.xrRichTextBoxUwagiFramework,
				this.xrRichTextBoxUwagi});
			this.xrGroupFooterUwagi.Font = new System.Drawing.Font(fontName, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrGroupFooterUwagi.HeightF = 110F;
			this.xrGroupFooterUwagi.Level = 1;
			this.xrGroupFooterUwagi.Name = ResourceStrings.a(1740388718);
			this.xrGroupFooterUwagi.StylePriority.UseFont = false;
			//
			// xrBarCode1
			//
			this.xrBarCode1.Alignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrBarCode1.AutoModule = true;
			this.xrBarCode1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
			this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(616.5827F, 0F);
			this.xrBarCode1.Module = 3F;
			this.xrBarCode1.Name = ResourceStrings.a(1740388724);
			this.xrBarCode1.ShowText = false;
			this.xrBarCode1.SizeF = new System.Drawing.SizeF(110F, 110F);
			this.xrBarCode1.StylePriority.UseForeColor = false;
			this.xrBarCode1.StylePriority.UsePadding = false;
			qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
			qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version5;
			this.xrBarCode1.Symbology = qrCodeGenerator1;
			this.xrBarCode1.Tag = ResourceStrings.a(1740408860);
			this.xrBarCode1.Text = ResourceStrings.a(1740390019);
			//
			// xrRichTextBoxUwagiFramework
			//
			this.xrRichTextBoxUwagiFramework.Font = new System.Drawing.Font(fontName, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrRichTextBoxUwagiFramework.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.16667F);
			this.xrRichTextBoxUwagiFramework.Name = ResourceStrings.a(1740390068);
			this.xrRichTextBoxUwagiFramework.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			this.xrRichTextBoxUwagiFramework.SerializableRtfString = resources.GetString(ResourceStrings.a(1740390106));
			this.xrRichTextBoxUwagiFramework.SizeF = new System.Drawing.SizeF(607.0001F, 28.125F);
			this.xrRichTextBoxUwagiFramework.StylePriority.UseBorderColor = false;
			this.xrRichTextBoxUwagiFramework.StylePriority.UseBorders = false;
			this.xrRichTextBoxUwagiFramework.StylePriority.UseFont = false;
			this.xrRichTextBoxUwagiFramework.StylePriority.UsePadding = false;
			this.xrRichTextBoxUwagiFramework.Tag = ResourceStrings.a(1740382678);
			//
			// xrRichTextBoxUwagi
			//
			this.xrRichTextBoxUwagi.Font = new System.Drawing.Font(fontName, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrRichTextBoxUwagi.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrRichTextBoxUwagi.Name = ResourceStrings.a(1740388201);
			this.xrRichTextBoxUwagi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			this.xrRichTextBoxUwagi.SerializableRtfString = resources.GetString(ResourceStrings.a(1740388222));
			this.xrRichTextBoxUwagi.SizeF = new System.Drawing.SizeF(607.0001F, 29.16666F);
			this.xrRichTextBoxUwagi.StylePriority.UseBorderColor = false;
			this.xrRichTextBoxUwagi.StylePriority.UseBorders = false;
			this.xrRichTextBoxUwagi.StylePriority.UseFont = false;
			this.xrRichTextBoxUwagi.StylePriority.UsePadding = false;
			this.xrRichTextBoxUwagi.Tag = ResourceStrings.a(1740382678);
			//
			// DetailStrony
			//
			this.DetailStrony.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.DetailStronyDetail,
				this.DetailStronyHeader,
				this.DetailStronyFooter});
			this.DetailStrony.Level = 0;
			this.DetailStrony.Name = ResourceStrings.a(1740389960);
			//
			// DetailStronyDetail
			//
			this.DetailStronyDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrTableAddress,
				this.xrTableNip,
				this.xrTableSeller});
			this.DetailStronyDetail.HeightF = 78F;
			this.DetailStronyDetail.Name = ResourceStrings.a(1740389969);
			//
			// DetailStronyHeader
			//
			this.DetailStronyHeader.HeightF = 15F;
			this.DetailStronyHeader.Name = ResourceStrings.a(1740390398);
			//
			// DetailStronyFooter
			//
			this.DetailStronyFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.labelBeforeWWW,
				this.xrLabel6,
				this.labelDataCaption,
				this.labelDaneRodzajINr,
				this.labelNrRachunku,
				this.xrProformaBilling,
				this.xrTableCellRodzajPlatnosci,
				this.xrTableCellDEdit,
				this.xrTableCellBuyerItemDescription,
				this.xrTableCellTermin});
			this.DetailStronyFooter.HeightF = 110F;
			this.DetailStronyFooter.Name = ResourceStrings.a(1740390211);
			//
			// labelBeforeWWW
			//
			this.labelBeforeWWW.Font = new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelBeforeWWW.LocationFloat = new DevExpress.Utils.PointFloat(120F, 84.99998F);
			this.labelBeforeWWW.Multiline = true;
			this.labelBeforeWWW.Name = ResourceStrings.a(1740388655);
			this.labelBeforeWWW.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelBeforeWWW.SizeF = new System.Drawing.SizeF(606.9999F, 25.00001F);
			this.labelBeforeWWW.StylePriority.UseFont = false;
			this.labelBeforeWWW.StylePriority.UseTextAlignment = false;
			this.labelBeforeWWW.Tag = ResourceStrings.a(1740382678);
			this.labelBeforeWWW.Text = ResourceStrings.a(1740388655);
			this.labelBeforeWWW.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrLabel6
			//
			this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.99998F);
			this.xrLabel6.Name = ResourceStrings.a(1740388764);
			this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel6.SizeF = new System.Drawing.SizeF(120F, 25F);
			this.xrLabel6.StylePriority.UseTextAlignment = false;
			this.xrLabel6.Text = ResourceStrings.a(1740387497);
			this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrCrossBandBox1
			//
			this.xrCrossBandBox1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.None;
			this.xrCrossBandBox1.BorderColor = System.Drawing.Color.DimGray;
			this.xrCrossBandBox1.BorderWidth = 1F;
			this.xrCrossBandBox1.EndBand = this.DetailStronyFooter;
			this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 3.666623F);
			this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
			this.xrCrossBandBox1.Name = ResourceStrings.a(1740389566);
			this.xrCrossBandBox1.StartBand = this.DetailStronyHeader;
			this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
			this.xrCrossBandBox1.Tag = ResourceStrings.a(1740382678);
			this.xrCrossBandBox1.WidthF = 726.9999F;
			//
			// xrLabelZaplac
			//
			this.xrLabelZaplac.BackColor = System.Drawing.Color.WhiteSmoke;
			this.xrLabelZaplac.BorderColor = System.Drawing.Color.RoyalBlue;
			this.xrLabelZaplac.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
			this.xrLabelZaplac.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabelZaplac.BorderWidth = 1F;
			this.xrLabelZaplac.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.xrLabelZaplac.ForeColor = System.Drawing.Color.RoyalBlue;
			this.xrLabelZaplac.LocationFloat = new DevExpress.Utils.PointFloat(412.52F, 2F);
			this.xrLabelZaplac.Multiline = true;
			this.xrLabelZaplac.Name = ResourceStrings.a(1740389277);
			this.xrLabelZaplac.SizeF = new System.Drawing.SizeF(314.07F, 42F);
			this.xrLabelZaplac.StylePriority.UseBackColor = false;
			this.xrLabelZaplac.StylePriority.UseBorderColor = false;
			this.xrLabelZaplac.StylePriority.UseBorderDashStyle = false;
			this.xrLabelZaplac.StylePriority.UseBorders = false;
			this.xrLabelZaplac.StylePriority.UseBorderWidth = false;
			this.xrLabelZaplac.StylePriority.UseFont = false;
			this.xrLabelZaplac.StylePriority.UseForeColor = false;
			this.xrLabelZaplac.StylePriority.UsePadding = false;
			this.xrLabelZaplac.StylePriority.UseTextAlignment = false;
			this.xrLabelZaplac.Tag = ResourceStrings.a(1740408860);
			this.xrLabelZaplac.Text = ResourceStrings.a(1740389292);
			this.xrLabelZaplac.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrLabelZaplac.Visible = false;
			//
			// xrGroupFooter
			//
			this.xrGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabelZaplac,
				this.xrLabelUpust});
			this.xrGroupFooter.HeightF = 46F;
			this.xrGroupFooter.Name = ResourceStrings.a(1740388980);
			this.xrGroupFooter.Visible = false;
			//
			// XrFakturaProForma1
			//
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.DetailSprzedaz,
				this.ReportFooter,
				this.Detail,
				this.DetailStawkiVAT,
				this.xrGroupFooterUwagi,
				this.DetailStrony,
				this.xrGroupFooter});
			this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
				this.xrCrossBandBox1});
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
				this.EvenStyle,
				this.OddStyle});
			this.Version = ResourceStrings.a(1740389612);
			this.Controls.SetChildIndex(this.xrGroupFooter, 0);
			this.Controls.SetChildIndex(this.DetailStrony, 0);
			this.Controls.SetChildIndex(this.xrGroupFooterUwagi, 0);
			this.Controls.SetChildIndex(this.DetailStawkiVAT, 0);
			this.Controls.SetChildIndex(this.Detail, 0);
			this.Controls.SetChildIndex(this.ReportFooter, 0);
			this.Controls.SetChildIndex(this.DetailSprzedaz, 0);
			((System.ComponentModel.ISupportInitialize)(this.xrTableSeller)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableNip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTablePozycje)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowek)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTablePodsumowanie)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableStawki)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableStawkiNaglowek)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableStawkiSuma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichTextBoxUwagiFramework)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichTextBoxUwagi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
