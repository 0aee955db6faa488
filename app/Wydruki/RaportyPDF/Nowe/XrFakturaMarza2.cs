/*
 * Turns one CFakturaMarza invoice into a DevExpress report. The default constructor builds every
 * band and control through InitializeComponent. The invoice constructor then reads the OpisFaktury
 * data row and the LicznikFaktury totals into labels, binds the item rows to a
 * CFakturaMarzaDataSource, and decides which optional bands and labels show. IdPodmiotu and
 * NIPFirmy are set first because later steps read them: the per-entity settings in FillNotes, the
 * company lookup and the QR payload. The Initialized flag separates the setup phase, where title
 * flags are only stored, from later changes, which redraw the title immediately.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Wydruki.Dokumenty;
using Wydruki.Helpers;

namespace Wydruki.RaportyPDF.Nowe
{
	/// <summary>
	/// Margin-scheme invoice printout. The constructor fills every band from the invoice's
	/// OpisFaktury row and totals, then decides which optional bands show. The title (original,
	/// copy or duplicate) is recomputed whenever one of the three title flags changes after
	/// initialisation.
	/// </summary>
	public class XrFakturaMarza2 : XtraBaseReport, IOriginalCopy, IOriginalCopyDuplicate
	{
		/// <summary>
		/// Backing fields for the three title flags. UpdateTitle reads them through the public
		/// properties, so the duplicate flag takes precedence however they are combined.
		/// </summary>
		private bool titlePrintCopy;

		private bool titlePrintDuplicate;

		private bool titlePrintOriginal;

		/// <summary>
		/// Stays false during both constructors until just before the final title flags are
		/// applied, and nothing in this class sets it back to false.
		/// </summary>
		private bool initialized;

		/// <summary>
		/// Stays 0 if only the default constructor runs. Otherwise it is read from the invoice row
		/// with a fallback of 1.
		/// </summary>
		private int idPodmiotu;

		/// <summary>
		/// Holds only the digits of the seller tax id, while sellerNipLabel shows the stored text
		/// unchanged.
		/// </summary>
		private string nipFirmy;

		private IContainer components;

		private DetailBand detailBand;

		private XRLabel invoiceNumberLabel;

		private XRLabel headerLeftLabel;

		private XRLabel titleLabel;

		private XRLine headerBottomLine;

		private XRLabel issueDateCaptionLabel;

		private XRLabel dueDateCaptionLabel;

		private XRLabel paymentMethodCaptionLabel;

		private XRLabel saleDateCaptionLabel;

		private XRLabel paymentMethodValueLabel;

		private XRLabel saleDateValueLabel;

		private XRLabel issueDateValueLabel;

		private XRLabel dueDateValueLabel;

		private DetailReportBand itemsReport;

		private DetailBand itemsDetailBand;

		private GroupHeaderBand itemsHeaderBand;

		private GroupFooterBand itemsFooterBand;

		private XRLabel leftSignatureCaptionLabel;

		private XRLine leftSignatureLine;

		private ReportFooterBand reportFooterBand;

		private XRLine rightSignatureLine;

		private XRLabel rightSignatureCaptionLabel;

		private XRTable itemsHeaderTable;

		private XRTableRow itemsHeaderRow;

		private XRTableCell headerNumberCell;

		private XRTableCell headerQuantityCell;

		private XRTableCell headerNameCell;

		private XRTableCell headerUnitCell;

		private XRTableCell headerValueCell;

		private XRTableCell headerPriceCell;

		private XRTable itemsTable;

		private XRTableRow itemsRow;

		private XRTableCell numberCell;

		private XRTableCell nameCell;

		private XRTableCell valueCell;

		private XRLine headerTopLine;

		private XRTable totalsTable;

		private XRTableRow totalsRow;

		private XRTableCell totalCaptionCell;

		private XRTableCell totalValueCell;

		private XRLabel dueValueLabel;

		private XRLabel dueCaptionLabel;

		private XRLabel paidCaptionLabel;

		private XRLabel paidValueLabel;

		/// <summary>
		/// A detail report with its data source set to null. It holds the exchange block and the
		/// bank-account block side by side.
		/// </summary>
		private DetailReportBand currencyReport;

		private DetailBand currencyDetailBand;

		private XRControlStyle controlStyle1;

		private XRControlStyle controlStyle2;

		/// <summary>
		/// Holds the QR code, the footer RTF and the notes. The constructor decides its visibility
		/// in two places, and the QR step can override the first decision.
		/// </summary>
		private GroupFooterBand notesFooterBand;

		private XRRichText notesRichText;

		private DetailReportBand partiesReport;

		private DetailBand partiesDetailBand;

		private GroupHeaderBand partiesHeaderBand;

		private GroupFooterBand partiesFooterBand;

		/// <summary>
		/// Both boxes are cross-band controls that start in partiesHeaderBand and end in
		/// partiesFooterBand, so they frame the seller and buyer columns whatever height the detail
		/// grows to.
		/// </summary>
		private XRCrossBandBox sellerBox;

		private XRLabel rightSignatureNameLabel;

		private XRLabel leftSignatureNameLabel;

		private XRRichText footerRichText;

		private XRLabel duplicateDateCaptionLabel;

		private XRLabel duplicateDateValueLabel;

		private XRLabel exchangeValueLabel;

		private XRLabel bankAccountValueLabel;

		private XRLabel bankAccountCaptionLabel;

		private XRLabel headerNoteLabel;

		private XRLabel currencyLabel;

		private XRLabel buyerNipLabel;

		private XRLabel sellerNipLabel;

		private XRLabel buyerAddressLabel;

		private XRLabel sellerAddressLabel;

		private XRLabel buyerNameLabel;

		private XRLabel sellerNameLabel;

		private XRLabel buyerCaptionLabel;

		private XRLabel sellerCaptionLabel;

		private XRCrossBandBox buyerBox;

		private XRTableCell amountInWordsCell;

		private XRLabel currencyCaptionLabel;

		private XRLabel exchangeCaptionLabel;

		private XRTableCell unitCell;

		private XRTableCell quantityCell;

		private XRTableCell priceCell;

		private XRBarCode qrCodeBarCode;

		/// <summary>
		/// Hidden by the designer. The constructor shows it only for a positive discount or an
		/// online payment link.
		/// </summary>
		private GroupFooterBand paymentFooterBand;

		private XRLabel payOnlineLabel;

		private XRLabel discountLabel;

		protected bool Initialized
		{
			get
			{
				return initialized;
			}
			set
			{
				initialized = value;
			}
		}

		/// <summary>
		/// The entity id selects the footer settings and the company. The setter does not refresh
		/// anything that was already filled from it.
		/// </summary>
		protected int IdPodmiotu
		{
			get
			{
				return idPodmiotu;
			}
			set
			{
				idPodmiotu = value;
			}
		}

		protected string NIPFirmy
		{
			get
			{
				return nipFirmy;
			}
			set
			{
				nipFirmy = value;
			}
		}

		public bool TitlePrintCopy
		{
			get
			{
				return titlePrintCopy;
			}
			set
			{
				titlePrintCopy = value;
				// Before Initialized is true the setter only stores the flag. The default
				// constructor sets these flags before InitializeComponent has created titleLabel,
				// so calling UpdateTitle then would touch labels that do not exist yet.
				if (Initialized)
				{
					UpdateTitle();
				}
			}
		}

		public bool TitlePrintDuplicate
		{
			get
			{
				return titlePrintDuplicate;
			}
			set
			{
				titlePrintDuplicate = value;
				// Like TitlePrintCopy, a change after initialisation calls UpdateTitle, which also
				// shows or hides the duplicate-date labels.
				if (Initialized)
				{
					UpdateTitle();
				}
			}
		}

		public bool TitlePrintOriginal
		{
			get
			{
				return titlePrintOriginal;
			}
			set
			{
				titlePrintOriginal = value;
				if (Initialized)
				{
					UpdateTitle();
				}
			}
		}

		/// <summary>
		/// The defaults print "original and copy" until the invoice constructor overrides them.
		/// </summary>
		public XrFakturaMarza2()
		{
			// Initialized is still false here, so these only store values, and titleLabel keeps
			// its designer text until UpdateTitle runs.
			TitlePrintOriginal = true;
			TitlePrintCopy = true;
			TitlePrintDuplicate = false;
			// Every method below writes to fields created here, so no filling may happen before
			// this call.
			InitializeComponent();
		}

		/// <summary>
		/// Runs the default constructor first, so all controls exist and the title flags hold their
		/// defaults before any invoice data is read.
		/// </summary>
		public XrFakturaMarza2(CFakturaMarza faktura)
			: this()
		{
			// Falls back to entity 1 when the value cannot be converted. The same id selects the
			// footer and bottom-margin settings in FillNotes and the company in GetCompany.
			IdPodmiotu = DataGettingHelper.ToInt(faktura.OpisFaktury[FakturaMarzaStale.hollbXE9hFDmk], 1);
			// Keeps digits only, so separators in the stored tax id do not reach the QR payload or
			// the company lookup.
			NIPFirmy = ValidationHelper.ExtractDigits(faktura.OpisFaktury[FakturaMarzaStale.jd4lbUTwwRrG4].ToString());
			// Runs before the filling steps, with the same invoice object.
			SetPageSizeAndMargins(faktura);
			// FillHeader sets TitlePrintDuplicate from faktura.Duplikat and draws the title once.
			// The assignments near the end of this constructor replace both.
			FillHeader(faktura);
			BindItems(faktura);
			FillTotals(faktura);
			FillCurrencyExchange(faktura);
			// Must stay after IdPodmiotu is set. It also decides the visibility of the two
			// rich-text controls that the notes-band decision below reads.
			FillNotes(faktura);
			// ToString on a DBNull field gives an empty string, which keeps the designer caption
			// in the check below.
			string leftSignatureName = faktura.OpisFaktury[FakturaMarzaStale.dStubenpjJBl9].ToString();
			string rightSignatureName = faktura.OpisFaktury[FakturaMarzaStale.gkoFgYcv5KdFx].ToString();
			leftSignatureNameLabel.Text = leftSignatureName;
			rightSignatureNameLabel.Text = rightSignatureName;
			// The caption is replaced only if at least one space-separated word of the name is
			// recognised as a person's name. An empty name keeps the designer caption.
			if (!string.IsNullOrEmpty(leftSignatureName) && leftSignatureName.Split(new string[1] { FakturaMarzaStale.wrPBdiexN77Xa }, StringSplitOptions.RemoveEmptyEntries).Any((string word) => GlobalHelper.RozpoznajImie(word) == GlobalHelper.TypImienia.Osoba))
			{
				leftSignatureCaptionLabel.Text = FakturaMarzaStale.ihoSoCHxYuqKh;
			}
			if (!string.IsNullOrEmpty(rightSignatureName) && rightSignatureName.Split(new string[1] { FakturaMarzaStale.wrPBdiexN77Xa }, StringSplitOptions.RemoveEmptyEntries).Any((string word) => GlobalHelper.RozpoznajImie(word) == GlobalHelper.TypImienia.Osoba))
			{
				rightSignatureCaptionLabel.Text = FakturaMarzaStale.gIlo05C4LPCr2;
			}
			// The discount is recomputed by the invoice object, not read from LicznikFaktury.
			decimal discount = faktura.ObliczWartoscRabatuBrutto();
			// A positive discount makes the payment footer band visible even when online payment
			// is off. A zero or negative discount hides the label.
			if (discount > decimal.Zero)
			{
				paymentFooterBand.Visible = true;
				// The amount uses the same format string as the totals, followed by the same
				// currency field that FillTotals shows.
				discountLabel.Text = string.Format(FakturaMarzaStale.UmFlqbOWpCE0Mm, discount.ToString(FakturaMarzaStale.dgXlbteqNh0Va), faktura.OpisFaktury[FakturaMarzaStale.MFAXbzSWylbUE]);
				discountLabel.Visible = true;
			}
			else
			{
				discountLabel.Visible = false;
			}
			// The notes band hides only when notes, footer RTF and discount are all hidden. The QR
			// step below can still force it visible again.
			if (!notesRichText.Visible && !footerRichText.Visible && !discountLabel.Visible)
			{
				notesFooterBand.Visible = false;
			}
			else
			{
				notesFooterBand.Visible = true;
			}
			// These read the same fields FillHeader already checked. A true value hides the pair
			// again, and a false value never shows a pair that is already hidden.
			if (DataGettingHelper.ToBool(faktura.OpisFaktury[FakturaMarzaStale.qQtg1KbJRgbht], false))
			{
				saleDateValueLabel.Visible = false;
				saleDateCaptionLabel.Visible = false;
			}
			if (DataGettingHelper.ToBool(faktura.OpisFaktury[FakturaMarzaStale.SEiEM5bXRJARc], false))
			{
				paymentMethodValueLabel.Visible = false;
				paymentMethodCaptionLabel.Visible = false;
			}
			if (DataGettingHelper.ToBool(faktura.OpisFaktury[FakturaMarzaStale.s9VrxKblYgZHw], false))
			{
				dueDateValueLabel.Visible = false;
				dueDateCaptionLabel.Visible = false;
			}
			// A true value hides the whole signature band, including both names and captions.
			if (DataGettingHelper.ToBool(faktura.OpisFaktury[FakturaMarzaStale.W6mYubidxOZdV], false))
			{
				reportFooterBand.Visible = false;
			}
			// The payment settings are read once per report. Both switches must be on for the
			// link.
			IntegracjaPlatnosci integration = Payments.DajIntegracjePlatnosci();
			// The link is offered only for domestic-currency invoices with an amount still due.
			// The due amount is rounded to two places first, so a remainder of 0.004 counts as
			// nothing due.
			if (integration.UzyjIntegracji && integration.UzyjWFakturach && !faktura.FakturaWWalucieObcej && DataGettingHelper.ToDecimalRounded(faktura.LicznikFaktury.DoZaplaty, 2) > decimal.Zero)
			{
				paymentFooterBand.Visible = true;
				payOnlineLabel.Visible = true;
				// The link receives the rounded amount due, a formatted id field, the invoice
				// number field, and the buyer's company name and first e-mail. The same id format
				// and number field appear again in the QR payload.
				payOnlineLabel.NavigateUrl = Payments.GetLinkForPayment(DataGettingHelper.ToDecimalRounded(faktura.LicznikFaktury.DoZaplaty, 2), string.Format(FakturaMarzaStale.BJ04bHaqpYqWm3oH44I, DataGettingHelper.ToInt(faktura.OpisFaktury[FakturaMarzaStale.MbtEcqbKWW3T8]).ToString(FakturaMarzaStale.S9mwbMxoJb746)), string.Format(FakturaMarzaStale.vnA3p10osOcLk, faktura.OpisFaktury[FakturaMarzaStale.GswPpVslvBTqV]), faktura.DaneKontrahenta.NazwaFirmy, faktura.DaneKontrahenta.Email1);
			}
			// This must be set before the three title assignments below, otherwise they would not
			// refresh the label. These assignments also override the TitlePrintDuplicate value
			// that FillHeader set from faktura.Duplikat.
			Initialized = true;
			TitlePrintOriginal = faktura.DrukujOryginal;
			TitlePrintCopy = faktura.DrukujKopia;
			TitlePrintDuplicate = faktura.DrukujDuplikat;
			// A missing or unconvertible setting counts as true, so the QR code is attempted by
			// default.
			if (DataGettingHelper.ToBool(faktura.OpisFaktury[FakturaMarzaStale.LTVGbwkFpB6ah], true))
			{
				// Shown as soon as the setting is on, even if the match below fails and the code
				// is hidden.
				notesFooterBand.Visible = true;
				// The account text has the two separators removed before matching. Only the
				// matched part goes into the payload, and no match hides the code.
				Match match = Regex.Match(DataGettingHelper.ToString(faktura.OpisFaktury[FakturaMarzaStale.XxXEbD0Xhj1wU]).Replace(FakturaMarzaStale.wrPBdiexN77Xa, string.Empty).Replace(FakturaMarzaStale.hnKtbR43LT1tK, string.Empty), FakturaMarzaStale.Z4vUajo4YWSiA);
				if (match.Success)
				{
					// The fields are joined in this order with '|': tax id digits, a constant and
					// the matched account, then the amount, the seller name, the formatted invoice
					// number, and the formatted id followed by a constant and the currency symbol.
					StringBuilder stringBuilder = new StringBuilder();
					stringBuilder.Append(NIPFirmy);
					stringBuilder.Append(FakturaMarzaStale.mIHh7en756l2A);
					stringBuilder.Append(match.Value);
					stringBuilder.Append('|');
					// The amount is written in minor units: 1234.567 rounds to 1234.57, then times
					// 100 gives 123457. Amounts above int.MaxValue / 100 (about 21.47 million)
					// make Convert.ToInt32 throw.
					stringBuilder.Append(Convert.ToInt32(BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(faktura.LicznikFaktury.SumaBruttoPoRabacie, 2) * 100m).ToString(FakturaMarzaStale.rYKgbSmBkrW5h));
					stringBuilder.Append('|');
					string sellerName = faktura.OpisFaktury[FakturaMarzaStale.xKkXpg7DYO2bv].ToString();
					// Only the first line of the seller name is used. A name that starts with a
					// line break (index 0) is kept whole, because the check requires index > 0.
					int lineBreakIndex = sellerName.IndexOf(Environment.NewLine);
					if (lineBreakIndex > 0)
					{
						sellerName = sellerName.Substring(0, lineBreakIndex);
					}
					stringBuilder.Append(sellerName);
					stringBuilder.Append('|');
					stringBuilder.AppendFormat(FakturaMarzaStale.Ls2xsENLCc1Jn, faktura.OpisFaktury[FakturaMarzaStale.GswPpVslvBTqV]);
					stringBuilder.Append('|');
					stringBuilder.AppendFormat(FakturaMarzaStale.FEMMnnv8nUXEg, DataGettingHelper.ToInt(faktura.OpisFaktury[FakturaMarzaStale.MbtEcqbKWW3T8]).ToString(FakturaMarzaStale.S9mwbMxoJb746));
					stringBuilder.Append(FakturaMarzaStale.hctlLBoPwbjuR);
					stringBuilder.Append(faktura.SymbolWaluty);
					// Replaces the designer placeholder text. The visible symbol is generated from
					// this string with the QR settings in InitializeComponent.
					qrCodeBarCode.Text = stringBuilder.ToString();
					qrCodeBarCode.Visible = true;
				}
				else
				{
					qrCodeBarCode.Visible = false;
				}
			}
			else
			{
				qrCodeBarCode.Visible = false;
			}
		}

		/// <summary>
		/// The company is resolved from the digits-only tax id together with the entity id read in
		/// the constructor.
		/// </summary>
		public override IPodmiot GetCompany()
		{
			return PodmiotyHelper.DajPodmiot(NIPFirmy, IdPodmiotu);
		}

		/// <summary>
		/// Fills only the exchange half of currencyReport. The bank-account half is filled in
		/// FillHeader.
		/// </summary>
		private void FillCurrencyExchange(CFakturaMarza faktura)
		{
			// The band has no data source, so it prints its detail once; visibility of the
			// exchange block is decided per invoice below.
			currencyReport.DataSource = null;
			if (faktura.FakturaWWalucieObcej)
			{
				// Gross after discount times the rate, rounded to two places. For example, 100.00
				// × 4.3215 gives 432.15.
				decimal d = Convert.ToDecimal(faktura.LicznikFaktury.SumaBruttoPoRabacie);
				// The rate comes from the invoice object, not from the data row.
				decimal d2 = Convert.ToDecimal(faktura.KursWaluty);
				exchangeCaptionLabel.Visible = true;
				exchangeValueLabel.Visible = true;
				// Math.Round on a decimal rounds halves to even, so 10.125 becomes 10.12 while
				// 10.135 becomes 10.14. The text combines a row field, a line break and this
				// converted amount.
				exchangeValueLabel.Text = string.Format(FakturaMarzaStale.LIcObcG0eLz6e, faktura.OpisFaktury[FakturaMarzaStale.rKFkbj7KNG7cz], Environment.NewLine, Math.Round(d * d2, 2).ToString(FakturaMarzaStale.dgXlbteqNh0Va));
			}
			else
			{
				exchangeCaptionLabel.Visible = false;
				exchangeValueLabel.Visible = false;
				// Clearing the text removes the designer placeholder, so nothing stale remains
				// even if the label is shown later.
				exchangeValueLabel.Text = string.Empty;
			}
		}

		/// <summary>
		/// Must run once per report instance, since each call adds bindings without removing old
		/// ones.
		/// </summary>
		private void BindItems(CFakturaMarza faktura)
		{
			// Every cell binds to this same source object. Rebinding after this call would add a
			// second binding to each cell.
			itemsReport.DataSource = new CFakturaMarzaDataSource(faktura);
			// Price and value cells share this format, so both always show the same number of
			// decimals.
			string priceFormat = FakturaMarzaStale.akYgbEOSpxrXo;
			// The quantity format is built from the invoice's configured number of decimal places
			// for quantity, so quantities are not cut to the price format.
			string format = FakturaMarzaStale.UhqIbGEBA8uZY + DajFormatLiczby(faktura.LiczbaMiejscPPIlosc) + FakturaMarzaStale.UEmrbfKRbalrN;
			// All six bindings target the same cell property, and each reads a different member of
			// the item source.
			numberCell.DataBindings.Add(FakturaMarzaStale.SCEr4bc9E4mqd, itemsReport.DataSource, FakturaMarzaStale.CEDefacfyaLJ);
			nameCell.DataBindings.Add(FakturaMarzaStale.SCEr4bc9E4mqd, itemsReport.DataSource, FakturaMarzaStale.YeubambK6uynu);
			unitCell.DataBindings.Add(FakturaMarzaStale.SCEr4bc9E4mqd, itemsReport.DataSource, FakturaMarzaStale.m5nLbBfJk3fTU);
			quantityCell.DataBindings.Add(FakturaMarzaStale.SCEr4bc9E4mqd, itemsReport.DataSource, FakturaMarzaStale.eEvYbgXySPKgv, format);
			priceCell.DataBindings.Add(FakturaMarzaStale.SCEr4bc9E4mqd, itemsReport.DataSource, FakturaMarzaStale.ltO0b5R6QNwUb, priceFormat);
			valueCell.DataBindings.Add(FakturaMarzaStale.SCEr4bc9E4mqd, itemsReport.DataSource, FakturaMarzaStale.kbgiVDFDeEJpn, priceFormat);
		}

		private void FillNotes(CFakturaMarza faktura)
		{
			string notes = DataGettingHelper.ToString(faktura.OpisFaktury[FakturaMarzaStale.VaOZbI1N4j6nD]);
			if (!string.IsNullOrEmpty(notes))
			{
				// Assigned through Text, so the notes are shown as plain text, unlike the footer
				// below, which is loaded as RTF.
				notesRichText.Text = notes;
				notesRichText.Visible = true;
			}
			else
			{
				// Hidden notes count toward hiding the whole notes band in the constructor.
				notesRichText.Visible = false;
			}
			// The setting key is suffixed with the entity id, so each company keeps its own footer
			// RTF. An empty value hides the control.
			string largeStringValue = UstawieniaHelper.GetLargeStringValue(FakturaMarzaStale.ICINb6O3LXT9c + IdPodmiotu);
			if (!string.IsNullOrEmpty(largeStringValue))
			{
				footerRichText.Rtf = largeStringValue;
				footerRichText.Visible = true;
			}
			else
			{
				footerRichText.Visible = false;
			}
			// The bottom-margin RTF is also read per entity. It is passed on even when empty.
			SetBottomMarginLineRtf(UstawieniaHelper.GetLargeStringValue(string.Format(FakturaMarzaStale.om7XbcN8d72wh, IdPodmiotu)));
		}

		private void FillHeader(CFakturaMarza faktura)
		{
			DataRow opisFaktury = faktura.OpisFaktury;
			// The same invoice-number field also feeds the payment link and the QR payload.
			invoiceNumberLabel.Text = string.Format(FakturaMarzaStale.Vj71biNIpXhdO, opisFaktury[FakturaMarzaStale.GswPpVslvBTqV]);
			// A note made only of whitespace counts as empty and hides the label.
			if (string.IsNullOrEmpty(opisFaktury[FakturaMarzaStale.RItllFdhk5Xu4].ToString().Trim()))
			{
				headerNoteLabel.Visible = false;
			}
			else
			{
				headerNoteLabel.Visible = true;
				headerNoteLabel.Text = DataGettingHelper.ToString(opisFaktury[FakturaMarzaStale.RItllFdhk5Xu4]);
			}
			// The due-date caption comes from the row rather than a fixed text, so it can differ
			// between invoices.
			dueDateCaptionLabel.Text = DataGettingHelper.ToString(opisFaktury[FakturaMarzaStale.ISDXbojxBxSns]);
			sellerNameLabel.Text = DataGettingHelper.ToString(opisFaktury[FakturaMarzaStale.xKkXpg7DYO2bv]);
			sellerAddressLabel.Text = DataGettingHelper.ToString(opisFaktury[FakturaMarzaStale.L89pEDq8wfFYJ]);
			// Seller and buyer tax ids use one shared format and keep any separators stored in the
			// row.
			sellerNipLabel.Text = string.Format(FakturaMarzaStale.fCD81pIHJTSiN, DataGettingHelper.ToString(opisFaktury[FakturaMarzaStale.jd4lbUTwwRrG4]));
			buyerNameLabel.Text = DataGettingHelper.ToString(opisFaktury[FakturaMarzaStale.NM5Z39D6wQEuM]);
			buyerAddressLabel.Text = DataGettingHelper.ToString(opisFaktury[FakturaMarzaStale.mDc0NSMBBhkHi]);
			buyerNipLabel.Text = string.Format(FakturaMarzaStale.fCD81pIHJTSiN, DataGettingHelper.ToString(opisFaktury[FakturaMarzaStale.o3roZqEBBW9NI]));
			// Written before the issue-place suffix below, which is appended to this text.
			issueDateValueLabel.Text = DataGettingHelper.ToDateTimeShortString(opisFaktury[FakturaMarzaStale.VttLC1rKVijli]);
			string issuePlace = opisFaktury[FakturaMarzaStale.uFIECWoJ5t8ha].ToString();
			// The issue-place suffix is appended only when the field is non-empty, so the label
			// holds just the date otherwise.
			if (issuePlace.Length > 0)
			{
				issueDateValueLabel.Text += string.Format(FakturaMarzaStale.ndiOkdRgGM4rA, issuePlace);
			}
			saleDateValueLabel.Text = DataGettingHelper.ToDateTimeShortString(opisFaktury[FakturaMarzaStale.e2P319bmRENp9]);
			dueDateValueLabel.Text = DataGettingHelper.ToDateTimeShortString(opisFaktury[FakturaMarzaStale.ZkXte3ZOhg2WT]);
			paymentMethodValueLabel.Text = DataGettingHelper.ToString(opisFaktury[FakturaMarzaStale.S2aYHf4hC2ybD]);
			// Read raw here. The QR step reads the same field again and strips separators itself.
			string bankAccount = DataGettingHelper.ToString(opisFaktury[FakturaMarzaStale.XxXEbD0Xhj1wU]);
			// Without an account, both the caption and the value hide. The QR step later finds no
			// account to match in this case.
			if (string.IsNullOrEmpty(bankAccount))
			{
				bankAccountValueLabel.Visible = false;
				bankAccountCaptionLabel.Visible = false;
			}
			else
			{
				// Only the text changes, so the caption and value keep the visibility set in the
				// designer.
				bankAccountValueLabel.Text = bankAccount;
			}
			// The second argument is the fallback text used when the field is null, so the label
			// never shows empty.
			headerLeftLabel.Text = DataGettingHelper.ToString(opisFaktury[FakturaMarzaStale.HvOkdCDFrk6Km], FakturaMarzaStale.SPJobTrNkDrOa);
			// A true value hides both caption and value. False or an unconvertible value leaves
			// them as designed.
			if (DataGettingHelper.ToBool(opisFaktury[FakturaMarzaStale.qQtg1KbJRgbht], false))
			{
				saleDateValueLabel.Visible = false;
				saleDateCaptionLabel.Visible = false;
			}
			if (DataGettingHelper.ToBool(opisFaktury[FakturaMarzaStale.SEiEM5bXRJARc], false))
			{
				paymentMethodValueLabel.Visible = false;
				paymentMethodCaptionLabel.Visible = false;
			}
			if (DataGettingHelper.ToBool(opisFaktury[FakturaMarzaStale.s9VrxKblYgZHw], false))
			{
				dueDateValueLabel.Visible = false;
				dueDateCaptionLabel.Visible = false;
			}
			// This is set before Initialized is true, so UpdateTitle is called explicitly here.
			TitlePrintDuplicate = faktura.Duplikat;
			UpdateTitle();
		}

		private void FillTotals(CFakturaMarza faktura)
		{
			// All three amounts are taken unrounded, and the format string decides how they print.
			decimal brutto = faktura.LicznikFaktury.SumaBruttoPoRabacie;
			decimal paid = faktura.LicznikFaktury.Zaplacono;
			decimal toPay = faktura.LicznikFaktury.DoZaplaty;
			string currency = faktura.OpisFaktury[FakturaMarzaStale.MFAXbzSWylbUE].ToString();
			currencyLabel.Text = currency;
			// The currency is formatted into the caption, so the total caption names the currency
			// of the amount next to it.
			totalCaptionCell.Text = string.Format(FakturaMarzaStale.bhSIB48OEoX0h, currency);
			totalValueCell.Text = brutto.ToString(FakturaMarzaStale.dgXlbteqNh0Va);
			// The amount in words is built from the same gross after discount as the total cell,
			// so the two always agree.
			amountInWordsCell.Text = string.Format(FakturaMarzaStale.zdwOV788Gq9vN, Liczby.Slownie(brutto), currency);
			paidValueLabel.Text = paid.ToString(FakturaMarzaStale.dgXlbteqNh0Va);
			// Shows the amount due as stored, while the online-payment check rounds the same value
			// to two places first.
			dueValueLabel.Text = toPay.ToString(FakturaMarzaStale.dgXlbteqNh0Va);
		}

		/// <summary>
		/// Duplicate wins over original/copy and shows today's date as the duplicate date. With no
		/// flag set the title is empty.
		/// </summary>
		private void UpdateTitle()
		{
			if (TitlePrintDuplicate)
			{
				titleLabel.Text = FakturaMarzaStale.XzsLbhldnqTLj;
				duplicateDateValueLabel.Visible = true;
				// The date is the day this method last ran, not a value stored with the invoice,
				// so reprinting on another day shows another date.
				duplicateDateValueLabel.Text = DataGettingHelper.ToDateTimeShortString(DateTime.Now.Date);
				duplicateDateCaptionLabel.Visible = true;
				return;
			}
			// Reached whenever the duplicate flag is off, so clearing the flag later also hides
			// both duplicate-date labels.
			duplicateDateValueLabel.Visible = false;
			duplicateDateCaptionLabel.Visible = false;
			// Both flags on picks the combined text, exactly one picks its own text, and neither
			// falls through to an empty title.
			if (TitlePrintOriginal && TitlePrintCopy)
			{
				titleLabel.Text = FakturaMarzaStale.oAnxbB3wzQztc;
			}
			else if (TitlePrintOriginal)
			{
				titleLabel.Text = FakturaMarzaStale.OLQ5b3fnJaVpG;
			}
			else if (TitlePrintCopy)
			{
				titleLabel.Text = FakturaMarzaStale.GiCwbxrhXYvE1;
			}
			else
			{
				titleLabel.Text = string.Empty;
			}
		}

		/// <summary>
		/// The container is disposed only on an explicit Dispose, and the base report is disposed
		/// in every case.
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
		/// Creates every control, then places each one in its band. partiesReport, itemsReport and
		/// currencyReport have levels 0, 1 and 2, so parties print before items and items before
		/// the currency block. BeginInit and EndInit wrap the whole setup so the tables, rich-text
		/// controls and the report apply their properties together. The designer texts set here are
		/// placeholders that the invoice constructor replaces or hides.
		/// </summary>
		private void InitializeComponent()
		{
			QRCodeGenerator qrCodeGenerator = new QRCodeGenerator();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(XrFakturaMarza2));
			detailBand = new DetailBand();
			headerNoteLabel = new XRLabel();
			headerLeftLabel = new XRLabel();
			titleLabel = new XRLabel();
			invoiceNumberLabel = new XRLabel();
			headerTopLine = new XRLine();
			headerBottomLine = new XRLine();
			dueDateValueLabel = new XRLabel();
			issueDateValueLabel = new XRLabel();
			saleDateValueLabel = new XRLabel();
			paymentMethodValueLabel = new XRLabel();
			issueDateCaptionLabel = new XRLabel();
			saleDateCaptionLabel = new XRLabel();
			paymentMethodCaptionLabel = new XRLabel();
			dueDateCaptionLabel = new XRLabel();
			itemsReport = new DetailReportBand();
			itemsDetailBand = new DetailBand();
			itemsTable = new XRTable();
			itemsRow = new XRTableRow();
			numberCell = new XRTableCell();
			nameCell = new XRTableCell();
			unitCell = new XRTableCell();
			quantityCell = new XRTableCell();
			priceCell = new XRTableCell();
			valueCell = new XRTableCell();
			itemsHeaderBand = new GroupHeaderBand();
			itemsHeaderTable = new XRTable();
			itemsHeaderRow = new XRTableRow();
			headerNumberCell = new XRTableCell();
			headerNameCell = new XRTableCell();
			headerUnitCell = new XRTableCell();
			headerQuantityCell = new XRTableCell();
			headerPriceCell = new XRTableCell();
			headerValueCell = new XRTableCell();
			itemsFooterBand = new GroupFooterBand();
			totalsTable = new XRTable();
			totalsRow = new XRTableRow();
			amountInWordsCell = new XRTableCell();
			totalCaptionCell = new XRTableCell();
			totalValueCell = new XRTableCell();
			currencyCaptionLabel = new XRLabel();
			dueCaptionLabel = new XRLabel();
			paidCaptionLabel = new XRLabel();
			paidValueLabel = new XRLabel();
			currencyLabel = new XRLabel();
			dueValueLabel = new XRLabel();
			paymentFooterBand = new GroupFooterBand();
			payOnlineLabel = new XRLabel();
			discountLabel = new XRLabel();
			leftSignatureCaptionLabel = new XRLabel();
			leftSignatureLine = new XRLine();
			reportFooterBand = new ReportFooterBand();
			rightSignatureNameLabel = new XRLabel();
			leftSignatureNameLabel = new XRLabel();
			rightSignatureLine = new XRLine();
			rightSignatureCaptionLabel = new XRLabel();
			currencyReport = new DetailReportBand();
			currencyDetailBand = new DetailBand();
			exchangeCaptionLabel = new XRLabel();
			bankAccountCaptionLabel = new XRLabel();
			exchangeValueLabel = new XRLabel();
			bankAccountValueLabel = new XRLabel();
			controlStyle1 = new XRControlStyle();
			controlStyle2 = new XRControlStyle();
			notesFooterBand = new GroupFooterBand();
			qrCodeBarCode = new XRBarCode();
			footerRichText = new XRRichText();
			notesRichText = new XRRichText();
			partiesReport = new DetailReportBand();
			partiesDetailBand = new DetailBand();
			buyerNipLabel = new XRLabel();
			sellerNipLabel = new XRLabel();
			buyerAddressLabel = new XRLabel();
			sellerAddressLabel = new XRLabel();
			buyerNameLabel = new XRLabel();
			sellerNameLabel = new XRLabel();
			partiesHeaderBand = new GroupHeaderBand();
			buyerCaptionLabel = new XRLabel();
			sellerCaptionLabel = new XRLabel();
			partiesFooterBand = new GroupFooterBand();
			duplicateDateCaptionLabel = new XRLabel();
			duplicateDateValueLabel = new XRLabel();
			sellerBox = new XRCrossBandBox();
			buyerBox = new XRCrossBandBox();
			((ISupportInitialize)itemsTable).BeginInit();
			((ISupportInitialize)itemsHeaderTable).BeginInit();
			((ISupportInitialize)totalsTable).BeginInit();
			((ISupportInitialize)footerRichText).BeginInit();
			((ISupportInitialize)notesRichText).BeginInit();
			((ISupportInitialize)this).BeginInit();
			detailBand.Controls.AddRange(new XRControl[6] { headerNoteLabel, headerLeftLabel, titleLabel, invoiceNumberLabel, headerTopLine, headerBottomLine });
			detailBand.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			detailBand.HeightF = 60f;
			detailBand.Name = FakturaMarzaStale.wXTdbgt8HklrY;
			detailBand.StylePriority.UseFont = false;
			headerNoteLabel.Font = new Font(FakturaMarzaStale.ImIhWt1UPZtLjuRj5V, 9f, FontStyle.Bold);
			headerNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(0f, 49f);
			headerNoteLabel.Multiline = true;
			headerNoteLabel.Name = FakturaMarzaStale.YMR4bFZ40Nt3N;
			headerNoteLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			headerNoteLabel.SizeF = new SizeF(726.5828f, 4.999989f);
			headerNoteLabel.StylePriority.UseFont = false;
			headerNoteLabel.StylePriority.UseTextAlignment = false;
			headerNoteLabel.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			headerNoteLabel.TextAlignment = TextAlignment.MiddleLeft;
			headerLeftLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
			headerLeftLabel.LocationFloat = new DevExpress.Utils.PointFloat(0f, 13.00001f);
			headerLeftLabel.Name = FakturaMarzaStale.itHjbAdrWDOQv;
			headerLeftLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			headerLeftLabel.SizeF = new SizeF(258.5417f, 25f);
			headerLeftLabel.StylePriority.UseFont = false;
			headerLeftLabel.StylePriority.UseTextAlignment = false;
			headerLeftLabel.Text = FakturaMarzaStale.SPJobTrNkDrOa;
			headerLeftLabel.TextAlignment = TextAlignment.MiddleLeft;
			titleLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 12f);
			titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(275f, 12.5f);
			titleLabel.Name = FakturaMarzaStale.Zg3Db9pEgReiy;
			titleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			titleLabel.SizeF = new SizeF(175.4167f, 25f);
			titleLabel.StylePriority.UseFont = false;
			titleLabel.StylePriority.UseTextAlignment = false;
			titleLabel.Tag = FakturaMarzaStale.XzsLbhldnqTLj;
			titleLabel.Text = FakturaMarzaStale.oAnxbB3wzQztc;
			titleLabel.TextAlignment = TextAlignment.MiddleCenter;
			invoiceNumberLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 12f, FontStyle.Bold);
			invoiceNumberLabel.LocationFloat = new DevExpress.Utils.PointFloat(487f, 13.00001f);
			invoiceNumberLabel.Name = FakturaMarzaStale.qQcDbN65nnBk5;
			invoiceNumberLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			invoiceNumberLabel.SizeF = new SizeF(240f, 25f);
			invoiceNumberLabel.StylePriority.UseFont = false;
			invoiceNumberLabel.StylePriority.UseTextAlignment = false;
			invoiceNumberLabel.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			invoiceNumberLabel.Text = FakturaMarzaStale.J5HkjZY5S2alq;
			invoiceNumberLabel.TextAlignment = TextAlignment.MiddleRight;
			headerTopLine.ForeColor = Color.DimGray;
			headerTopLine.LocationFloat = new DevExpress.Utils.PointFloat(0f, 2f);
			headerTopLine.Name = FakturaMarzaStale.UY6Tb4LhcQoPo;
			headerTopLine.SizeF = new SizeF(727f, 6f);
			headerTopLine.StylePriority.UseForeColor = false;
			headerTopLine.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			headerBottomLine.ForeColor = Color.DimGray;
			headerBottomLine.LocationFloat = new DevExpress.Utils.PointFloat(0f, 43f);
			headerBottomLine.Name = FakturaMarzaStale.SyLmbO024fYhU;
			headerBottomLine.SizeF = new SizeF(727f, 6f);
			headerBottomLine.StylePriority.UseForeColor = false;
			headerBottomLine.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			dueDateValueLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Bold);
			dueDateValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(641.5828f, 9.999974f);
			dueDateValueLabel.Name = FakturaMarzaStale.d9TObVxcvPi8m;
			dueDateValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			dueDateValueLabel.SizeF = new SizeF(85f, 25f);
			dueDateValueLabel.StylePriority.UseFont = false;
			dueDateValueLabel.StylePriority.UseTextAlignment = false;
			dueDateValueLabel.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			dueDateValueLabel.Text = FakturaMarzaStale.d9TObVxcvPi8m;
			dueDateValueLabel.TextAlignment = TextAlignment.MiddleRight;
			issueDateValueLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Bold);
			issueDateValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(120f, 9.999974f);
			issueDateValueLabel.Name = FakturaMarzaStale.CBpxgJqXJgjJQ;
			issueDateValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			issueDateValueLabel.SizeF = new SizeF(224.9999f, 25.00001f);
			issueDateValueLabel.StylePriority.UseFont = false;
			issueDateValueLabel.StylePriority.UseTextAlignment = false;
			issueDateValueLabel.Text = FakturaMarzaStale.CBpxgJqXJgjJQ;
			issueDateValueLabel.TextAlignment = TextAlignment.MiddleLeft;
			saleDateValueLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Bold);
			saleDateValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(120f, 34.99997f);
			saleDateValueLabel.Name = FakturaMarzaStale.Oh8tbh9QgZhFd;
			saleDateValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			saleDateValueLabel.SizeF = new SizeF(224.9999f, 25f);
			saleDateValueLabel.StylePriority.UseFont = false;
			saleDateValueLabel.StylePriority.UseTextAlignment = false;
			saleDateValueLabel.Text = FakturaMarzaStale.Oh8tbh9QgZhFd;
			saleDateValueLabel.TextAlignment = TextAlignment.MiddleLeft;
			paymentMethodValueLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Bold);
			paymentMethodValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(120f, 59.99997f);
			paymentMethodValueLabel.Name = FakturaMarzaStale.caEZbBLbcThA5;
			paymentMethodValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			paymentMethodValueLabel.SizeF = new SizeF(224.9999f, 25f);
			paymentMethodValueLabel.StylePriority.UseFont = false;
			paymentMethodValueLabel.StylePriority.UseTextAlignment = false;
			paymentMethodValueLabel.Text = FakturaMarzaStale.caEZbBLbcThA5;
			paymentMethodValueLabel.TextAlignment = TextAlignment.MiddleLeft;
			issueDateCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(0f, 9.999974f);
			issueDateCaptionLabel.Name = FakturaMarzaStale.ETQfbPQTaEIHv;
			issueDateCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			issueDateCaptionLabel.SizeF = new SizeF(120f, 25.00001f);
			issueDateCaptionLabel.StylePriority.UseTextAlignment = false;
			issueDateCaptionLabel.Text = FakturaMarzaStale.NNHsbDOk3uhaE;
			issueDateCaptionLabel.TextAlignment = TextAlignment.MiddleLeft;
			saleDateCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(0f, 34.99997f);
			saleDateCaptionLabel.Name = FakturaMarzaStale.E0KHb7OSFYw6F;
			saleDateCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			saleDateCaptionLabel.SizeF = new SizeF(120f, 25f);
			saleDateCaptionLabel.StylePriority.UseTextAlignment = false;
			saleDateCaptionLabel.Text = FakturaMarzaStale.sDKAbVsJwsAfp;
			saleDateCaptionLabel.TextAlignment = TextAlignment.MiddleLeft;
			paymentMethodCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(0f, 59.99997f);
			paymentMethodCaptionLabel.Name = FakturaMarzaStale.RoibbR1sUdQw7;
			paymentMethodCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			paymentMethodCaptionLabel.SizeF = new SizeF(120f, 25f);
			paymentMethodCaptionLabel.StylePriority.UseTextAlignment = false;
			paymentMethodCaptionLabel.Text = FakturaMarzaStale.ecMHtJilsQA2S;
			paymentMethodCaptionLabel.TextAlignment = TextAlignment.MiddleLeft;
			dueDateCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(361.25f, 9.999974f);
			dueDateCaptionLabel.Name = FakturaMarzaStale.B7GMU8zBn85au;
			dueDateCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			dueDateCaptionLabel.SizeF = new SizeF(280.3327f, 25f);
			dueDateCaptionLabel.StylePriority.UseTextAlignment = false;
			dueDateCaptionLabel.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			dueDateCaptionLabel.Text = FakturaMarzaStale.mvwHNc39woQsv;
			dueDateCaptionLabel.TextAlignment = TextAlignment.MiddleRight;
			itemsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[4] { itemsDetailBand, itemsHeaderBand, itemsFooterBand, paymentFooterBand });
			itemsReport.Level = 1;
			itemsReport.Name = FakturaMarzaStale.PSJ9UaXolclZE;
			itemsDetailBand.Controls.AddRange(new XRControl[1] { itemsTable });
			itemsDetailBand.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 8f, FontStyle.Regular, GraphicsUnit.Point, 238);
			itemsDetailBand.HeightF = 25f;
			itemsDetailBand.Name = FakturaMarzaStale.cYziC394CL8uD;
			itemsDetailBand.StylePriority.UseFont = false;
			itemsTable.BorderColor = Color.DarkGray;
			itemsTable.BorderDashStyle = BorderDashStyle.Dot;
			itemsTable.Borders = BorderSide.None;
			itemsTable.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			itemsTable.Name = FakturaMarzaStale.pCV2Uqf4QXCCl;
			itemsTable.Rows.AddRange(new XRTableRow[1] { itemsRow });
			itemsTable.SizeF = new SizeF(727f, 25f);
			itemsTable.StylePriority.UseBorderDashStyle = false;
			itemsTable.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			itemsTable.TextAlignment = TextAlignment.MiddleLeft;
			itemsRow.Cells.AddRange(new XRTableCell[6] { numberCell, nameCell, unitCell, quantityCell, priceCell, valueCell });
			itemsRow.Name = FakturaMarzaStale.Nf7lbtsGoDBRk;
			itemsRow.Weight = 1.0;
			numberCell.Borders = BorderSide.Left | BorderSide.Bottom;
			numberCell.Multiline = true;
			numberCell.Name = FakturaMarzaStale.HwDSMEXBfeE91;
			numberCell.TextAlignment = TextAlignment.MiddleCenter;
			numberCell.Weight = 0.11244395410637992;
			nameCell.Borders = BorderSide.Left | BorderSide.Bottom;
			nameCell.Multiline = true;
			nameCell.Name = FakturaMarzaStale.lzqTY40QZV4Pn;
			nameCell.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			nameCell.TextAlignment = TextAlignment.MiddleLeft;
			nameCell.Weight = 1.7265948260748782;
			unitCell.Borders = BorderSide.Left | BorderSide.Bottom;
			unitCell.Multiline = true;
			unitCell.Name = FakturaMarzaStale.gXharRNBsWVHj;
			unitCell.TextAlignment = TextAlignment.MiddleCenter;
			unitCell.Weight = 0.27153590258219734;
			quantityCell.Borders = BorderSide.Left | BorderSide.Bottom;
			quantityCell.Multiline = true;
			quantityCell.Name = FakturaMarzaStale.XCe9bBC2jl42S;
			quantityCell.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			quantityCell.TextAlignment = TextAlignment.MiddleRight;
			quantityCell.Weight = 0.26279328739577795;
			priceCell.Borders = BorderSide.Left | BorderSide.Bottom;
			priceCell.Multiline = true;
			priceCell.Name = FakturaMarzaStale.v3TAbcrPqJGOh;
			priceCell.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			priceCell.TextAlignment = TextAlignment.MiddleRight;
			priceCell.Weight = 0.3085638054399222;
			valueCell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			valueCell.Multiline = true;
			valueCell.Name = FakturaMarzaStale.vYfmskdQe93Mh;
			valueCell.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			valueCell.TextAlignment = TextAlignment.MiddleRight;
			valueCell.Weight = 0.30907746438797257;
			itemsHeaderBand.Controls.AddRange(new XRControl[1] { itemsHeaderTable });
			itemsHeaderBand.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 8f, FontStyle.Regular, GraphicsUnit.Point, 238);
			itemsHeaderBand.HeightF = 30f;
			itemsHeaderBand.Name = FakturaMarzaStale.GaVerjYONrrQ2;
			itemsHeaderBand.RepeatEveryPage = true;
			itemsHeaderBand.StylePriority.UseFont = false;
			itemsHeaderTable.BackColor = Color.LightGray;
			itemsHeaderTable.BorderColor = Color.DarkGray;
			itemsHeaderTable.BorderDashStyle = BorderDashStyle.Dot;
			itemsHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			itemsHeaderTable.Name = FakturaMarzaStale.FQn2e2YoZNeA0;
			itemsHeaderTable.Rows.AddRange(new XRTableRow[1] { itemsHeaderRow });
			itemsHeaderTable.SizeF = new SizeF(727f, 29.99999f);
			itemsHeaderTable.StylePriority.UseBackColor = false;
			itemsHeaderTable.StylePriority.UseBorderDashStyle = false;
			itemsHeaderTable.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			itemsHeaderTable.TextAlignment = TextAlignment.MiddleLeft;
			itemsHeaderRow.Cells.AddRange(new XRTableCell[6] { headerNumberCell, headerNameCell, headerUnitCell, headerQuantityCell, headerPriceCell, headerValueCell });
			itemsHeaderRow.Name = FakturaMarzaStale.DjDRb1W4NiKJq;
			itemsHeaderRow.Weight = 1.0;
			headerNumberCell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
			headerNumberCell.Name = FakturaMarzaStale.aUrUMZqks0lWn;
			headerNumberCell.StylePriority.UseBorders = false;
			headerNumberCell.StylePriority.UseTextAlignment = false;
			headerNumberCell.Text = FakturaMarzaStale.HEnJbC1ddrEsE;
			headerNumberCell.TextAlignment = TextAlignment.MiddleCenter;
			headerNumberCell.Weight = 0.11244395410637992;
			headerNameCell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
			headerNameCell.Multiline = true;
			headerNameCell.Name = FakturaMarzaStale.pamAEb5SEU7tR;
			headerNameCell.StylePriority.UseBorders = false;
			headerNameCell.StylePriority.UseTextAlignment = false;
			headerNameCell.Text = FakturaMarzaStale.Y0e4K2bufSAj1;
			headerNameCell.TextAlignment = TextAlignment.MiddleCenter;
			headerNameCell.Weight = 1.7265952969054734;
			headerUnitCell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
			headerUnitCell.Name = FakturaMarzaStale.QEebzUhaJwBXU;
			headerUnitCell.StylePriority.UseBorders = false;
			headerUnitCell.StylePriority.UseTextAlignment = false;
			headerUnitCell.Text = FakturaMarzaStale.m5nLbBfJk3fTU;
			headerUnitCell.TextAlignment = TextAlignment.MiddleCenter;
			headerUnitCell.Weight = 0.2715359025821975;
			headerQuantityCell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
			headerQuantityCell.Name = FakturaMarzaStale.NxSQbMvl13RGa;
			headerQuantityCell.StylePriority.UseBorders = false;
			headerQuantityCell.StylePriority.UseTextAlignment = false;
			headerQuantityCell.Text = FakturaMarzaStale.SmjRbzND35tKw;
			headerQuantityCell.TextAlignment = TextAlignment.MiddleCenter;
			headerQuantityCell.Weight = 0.2627931932296589;
			headerPriceCell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
			headerPriceCell.Multiline = true;
			headerPriceCell.Name = FakturaMarzaStale.MvkERbXlkfXxW;
			headerPriceCell.StylePriority.UseBorders = false;
			headerPriceCell.StylePriority.UseTextAlignment = false;
			headerPriceCell.Text = FakturaMarzaStale.yNM0bZT2tnlgB;
			headerPriceCell.TextAlignment = TextAlignment.MiddleCenter;
			headerPriceCell.Weight = 0.30856355433027105;
			headerValueCell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
			headerValueCell.Multiline = true;
			headerValueCell.Name = FakturaMarzaStale.VAUuiqbjkkfvC;
			headerValueCell.StylePriority.UseBorders = false;
			headerValueCell.StylePriority.UseTextAlignment = false;
			headerValueCell.Text = FakturaMarzaStale.d93Lh3XaihmCn;
			headerValueCell.TextAlignment = TextAlignment.MiddleCenter;
			headerValueCell.Weight = 0.309077338833147;
			itemsFooterBand.Controls.AddRange(new XRControl[7] { totalsTable, currencyCaptionLabel, dueCaptionLabel, paidCaptionLabel, paidValueLabel, currencyLabel, dueValueLabel });
			itemsFooterBand.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 8f, FontStyle.Regular, GraphicsUnit.Point, 238);
			itemsFooterBand.HeightF = 104.8959f;
			itemsFooterBand.Name = FakturaMarzaStale.u6RZbHiusDG9v;
			itemsFooterBand.StylePriority.UseFont = false;
			totalsTable.BorderColor = Color.DarkGray;
			totalsTable.BorderDashStyle = BorderDashStyle.Dot;
			totalsTable.Borders = BorderSide.None;
			totalsTable.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			totalsTable.Name = FakturaMarzaStale.anxmbqVV8IMZQ;
			totalsTable.Rows.AddRange(new XRTableRow[1] { totalsRow });
			totalsTable.SizeF = new SizeF(727f, 25f);
			totalsTable.StylePriority.UseBorderDashStyle = false;
			totalsTable.StylePriority.UseFont = false;
			totalsTable.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			totalsTable.TextAlignment = TextAlignment.MiddleLeft;
			totalsRow.Cells.AddRange(new XRTableCell[3] { amountInWordsCell, totalCaptionCell, totalValueCell });
			totalsRow.Name = FakturaMarzaStale.mafm7YFE7GI5S;
			totalsRow.Weight = 1.0;
			amountInWordsCell.Borders = BorderSide.Left | BorderSide.Bottom;
			amountInWordsCell.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 8f, FontStyle.Bold);
			amountInWordsCell.Multiline = true;
			amountInWordsCell.Name = FakturaMarzaStale.g7sLbVgL3krgf;
			amountInWordsCell.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			amountInWordsCell.StylePriority.UseBorders = false;
			amountInWordsCell.StylePriority.UseFont = false;
			amountInWordsCell.StylePriority.UsePadding = false;
			amountInWordsCell.Text = FakturaMarzaStale.g7sLbVgL3krgf;
			amountInWordsCell.Weight = 2.110575091139063;
			totalCaptionCell.Borders = BorderSide.Left;
			totalCaptionCell.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 8f, FontStyle.Bold);
			totalCaptionCell.Multiline = true;
			totalCaptionCell.Name = FakturaMarzaStale.IDnwbgTSC8YM4;
			totalCaptionCell.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			totalCaptionCell.StylePriority.UseBorders = false;
			totalCaptionCell.StylePriority.UseFont = false;
			totalCaptionCell.StylePriority.UseTextAlignment = false;
			totalCaptionCell.Text = FakturaMarzaStale.bhSIB48OEoX0h;
			totalCaptionCell.TextAlignment = TextAlignment.MiddleRight;
			totalCaptionCell.Weight = 0.5713568008727392;
			totalValueCell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			totalValueCell.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 8f, FontStyle.Bold);
			totalValueCell.Multiline = true;
			totalValueCell.Name = FakturaMarzaStale.cmkAnn3TTcVeY;
			totalValueCell.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			totalValueCell.StylePriority.UseBorders = false;
			totalValueCell.StylePriority.UseFont = false;
			totalValueCell.TextAlignment = TextAlignment.MiddleRight;
			totalValueCell.Weight = 0.30907734797532604;
			currencyCaptionLabel.BackColor = Color.LightGray;
			currencyCaptionLabel.BorderColor = Color.DarkGray;
			currencyCaptionLabel.BorderDashStyle = BorderDashStyle.Dot;
			currencyCaptionLabel.Borders = BorderSide.Top | BorderSide.Right;
			currencyCaptionLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 8f, FontStyle.Bold);
			currencyCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(661.0001f, 39.99998f);
			currencyCaptionLabel.Name = FakturaMarzaStale.yMA9bXvNFcsyZ;
			currencyCaptionLabel.SizeF = new SizeF(65.99988f, 30f);
			currencyCaptionLabel.StylePriority.UseBackColor = false;
			currencyCaptionLabel.StylePriority.UseBorderColor = false;
			currencyCaptionLabel.StylePriority.UseBorderDashStyle = false;
			currencyCaptionLabel.StylePriority.UseBorders = false;
			currencyCaptionLabel.StylePriority.UseFont = false;
			currencyCaptionLabel.StylePriority.UsePadding = false;
			currencyCaptionLabel.StylePriority.UseTextAlignment = false;
			currencyCaptionLabel.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			currencyCaptionLabel.Text = FakturaMarzaStale.LsZ8bvQPPnUIh;
			currencyCaptionLabel.TextAlignment = TextAlignment.MiddleCenter;
			dueCaptionLabel.BackColor = Color.LightGray;
			dueCaptionLabel.BorderColor = Color.DarkGray;
			dueCaptionLabel.BorderDashStyle = BorderDashStyle.Dot;
			dueCaptionLabel.Borders = BorderSide.Top | BorderSide.Right;
			dueCaptionLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 8f, FontStyle.Bold);
			dueCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(526f, 40f);
			dueCaptionLabel.Name = FakturaMarzaStale.JZklbQH0KnZWI;
			dueCaptionLabel.SizeF = new SizeF(135f, 30f);
			dueCaptionLabel.StylePriority.UseBackColor = false;
			dueCaptionLabel.StylePriority.UseBorderColor = false;
			dueCaptionLabel.StylePriority.UseBorderDashStyle = false;
			dueCaptionLabel.StylePriority.UseBorders = false;
			dueCaptionLabel.StylePriority.UseFont = false;
			dueCaptionLabel.StylePriority.UsePadding = false;
			dueCaptionLabel.StylePriority.UseTextAlignment = false;
			dueCaptionLabel.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			dueCaptionLabel.Text = FakturaMarzaStale.Q6Mxbbrgbyt1J;
			dueCaptionLabel.TextAlignment = TextAlignment.MiddleCenter;
			paidCaptionLabel.BackColor = Color.LightGray;
			paidCaptionLabel.BorderColor = Color.DarkGray;
			paidCaptionLabel.BorderDashStyle = BorderDashStyle.Dot;
			paidCaptionLabel.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
			paidCaptionLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 8f, FontStyle.Bold);
			paidCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(379f, 40f);
			paidCaptionLabel.Name = FakturaMarzaStale.ulGIbHK2LcpRF;
			paidCaptionLabel.SizeF = new SizeF(147f, 30f);
			paidCaptionLabel.StylePriority.UseBackColor = false;
			paidCaptionLabel.StylePriority.UseBorderColor = false;
			paidCaptionLabel.StylePriority.UseBorderDashStyle = false;
			paidCaptionLabel.StylePriority.UseBorders = false;
			paidCaptionLabel.StylePriority.UseFont = false;
			paidCaptionLabel.StylePriority.UseForeColor = false;
			paidCaptionLabel.StylePriority.UsePadding = false;
			paidCaptionLabel.StylePriority.UseTextAlignment = false;
			paidCaptionLabel.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			paidCaptionLabel.Text = FakturaMarzaStale.b2yXbPFQBW8zB;
			paidCaptionLabel.TextAlignment = TextAlignment.MiddleCenter;
			paidValueLabel.BorderColor = Color.DarkGray;
			paidValueLabel.BorderDashStyle = BorderDashStyle.Dot;
			paidValueLabel.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
			paidValueLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 12f, FontStyle.Bold);
			paidValueLabel.ForeColor = Color.DimGray;
			paidValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(379f, 70f);
			paidValueLabel.Name = FakturaMarzaStale.UIGibrXrS9kCC;
			paidValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			paidValueLabel.SizeF = new SizeF(147f, 30f);
			paidValueLabel.StylePriority.UseBorderColor = false;
			paidValueLabel.StylePriority.UseBorderDashStyle = false;
			paidValueLabel.StylePriority.UseBorders = false;
			paidValueLabel.StylePriority.UseFont = false;
			paidValueLabel.StylePriority.UseForeColor = false;
			paidValueLabel.StylePriority.UseTextAlignment = false;
			paidValueLabel.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			paidValueLabel.Text = FakturaMarzaStale.UIGibrXrS9kCC;
			paidValueLabel.TextAlignment = TextAlignment.MiddleCenter;
			currencyLabel.BorderColor = Color.DarkGray;
			currencyLabel.BorderDashStyle = BorderDashStyle.Dot;
			currencyLabel.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
			currencyLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 12f, FontStyle.Bold);
			currencyLabel.LocationFloat = new DevExpress.Utils.PointFloat(661f, 70f);
			currencyLabel.Name = FakturaMarzaStale.klvQbkxjTcWmp;
			currencyLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			currencyLabel.SizeF = new SizeF(66f, 30f);
			currencyLabel.StylePriority.UseBorderColor = false;
			currencyLabel.StylePriority.UseBorderDashStyle = false;
			currencyLabel.StylePriority.UseBorders = false;
			currencyLabel.StylePriority.UseFont = false;
			currencyLabel.StylePriority.UseForeColor = false;
			currencyLabel.StylePriority.UseTextAlignment = false;
			currencyLabel.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			currencyLabel.Text = FakturaMarzaStale.MuFQP826817zn;
			currencyLabel.TextAlignment = TextAlignment.MiddleCenter;
			dueValueLabel.BorderColor = Color.DarkGray;
			dueValueLabel.BorderDashStyle = BorderDashStyle.Dot;
			dueValueLabel.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
			dueValueLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 12f, FontStyle.Bold);
			dueValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(526f, 70f);
			dueValueLabel.Name = FakturaMarzaStale.gRr98YoNJ4WRT;
			dueValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			dueValueLabel.SizeF = new SizeF(135f, 30f);
			dueValueLabel.StylePriority.UseBackColor = false;
			dueValueLabel.StylePriority.UseBorderColor = false;
			dueValueLabel.StylePriority.UseBorderDashStyle = false;
			dueValueLabel.StylePriority.UseBorders = false;
			dueValueLabel.StylePriority.UseFont = false;
			dueValueLabel.StylePriority.UseForeColor = false;
			dueValueLabel.StylePriority.UseTextAlignment = false;
			dueValueLabel.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			dueValueLabel.Text = FakturaMarzaStale.gRr98YoNJ4WRT;
			dueValueLabel.TextAlignment = TextAlignment.MiddleCenter;
			paymentFooterBand.Controls.AddRange(new XRControl[2] { payOnlineLabel, discountLabel });
			paymentFooterBand.HeightF = 46f;
			paymentFooterBand.Level = 1;
			paymentFooterBand.Name = FakturaMarzaStale.th6nbk7CNQCsV;
			paymentFooterBand.Visible = false;
			payOnlineLabel.BackColor = Color.WhiteSmoke;
			payOnlineLabel.BorderColor = Color.RoyalBlue;
			payOnlineLabel.BorderDashStyle = BorderDashStyle.Solid;
			payOnlineLabel.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
			payOnlineLabel.BorderWidth = 1f;
			payOnlineLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Bold);
			payOnlineLabel.ForeColor = Color.RoyalBlue;
			payOnlineLabel.LocationFloat = new DevExpress.Utils.PointFloat(379f, 1.999982f);
			payOnlineLabel.Multiline = true;
			payOnlineLabel.Name = FakturaMarzaStale.Z1cibtOfbmNvG;
			payOnlineLabel.SizeF = new SizeF(348.0001f, 42f);
			payOnlineLabel.StylePriority.UseBackColor = false;
			payOnlineLabel.StylePriority.UseBorderColor = false;
			payOnlineLabel.StylePriority.UseBorderDashStyle = false;
			payOnlineLabel.StylePriority.UseBorders = false;
			payOnlineLabel.StylePriority.UseBorderWidth = false;
			payOnlineLabel.StylePriority.UseFont = false;
			payOnlineLabel.StylePriority.UseForeColor = false;
			payOnlineLabel.StylePriority.UsePadding = false;
			payOnlineLabel.StylePriority.UseTextAlignment = false;
			payOnlineLabel.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			payOnlineLabel.Text = FakturaMarzaStale.yS969j3pw7f40;
			payOnlineLabel.TextAlignment = TextAlignment.MiddleCenter;
			payOnlineLabel.Visible = false;
			discountLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 8f);
			discountLabel.LocationFloat = new DevExpress.Utils.PointFloat(0f, 2f);
			discountLabel.Name = FakturaMarzaStale.dZT0MIlw8Tzsw;
			discountLabel.Padding = new PaddingInfo(2, 2, 2, 2, 100f);
			discountLabel.SizeF = new SizeF(326.7248f, 25f);
			discountLabel.StylePriority.UseBorderColor = false;
			discountLabel.StylePriority.UseBorders = false;
			discountLabel.StylePriority.UseFont = false;
			discountLabel.StylePriority.UsePadding = false;
			discountLabel.StylePriority.UseTextAlignment = false;
			discountLabel.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			discountLabel.Text = FakturaMarzaStale.Pqv3bLTIgE1fg;
			discountLabel.TextAlignment = TextAlignment.MiddleLeft;
			leftSignatureCaptionLabel.AnchorVertical = VerticalAnchorStyles.Bottom;
			leftSignatureCaptionLabel.CanGrow = false;
			leftSignatureCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(0f, 37.1624f);
			leftSignatureCaptionLabel.Name = FakturaMarzaStale.yTS84Cg0Hqk1M;
			leftSignatureCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			leftSignatureCaptionLabel.SizeF = new SizeF(280f, 23.00003f);
			leftSignatureCaptionLabel.StylePriority.UseTextAlignment = false;
			leftSignatureCaptionLabel.Text = FakturaMarzaStale.cQR6ntWXThyyj;
			leftSignatureCaptionLabel.TextAlignment = TextAlignment.TopCenter;
			leftSignatureLine.AnchorVertical = VerticalAnchorStyles.Bottom;
			leftSignatureLine.LineStyle = DashStyle.Dash;
			leftSignatureLine.LocationFloat = new DevExpress.Utils.PointFloat(0f, 23.00008f);
			leftSignatureLine.Name = FakturaMarzaStale.P4OXbStuJrCTp;
			leftSignatureLine.SizeF = new SizeF(280f, 14.16236f);
			leftSignatureLine.StylePriority.UseBorderDashStyle = false;
			reportFooterBand.Controls.AddRange(new XRControl[6] { rightSignatureNameLabel, leftSignatureNameLabel, rightSignatureLine, rightSignatureCaptionLabel, leftSignatureLine, leftSignatureCaptionLabel });
			reportFooterBand.HeightF = 70.00002f;
			reportFooterBand.KeepTogether = true;
			reportFooterBand.Name = FakturaMarzaStale.RpBjZD89X4xgM;
			reportFooterBand.PrintAtBottom = true;
			rightSignatureNameLabel.AnchorVertical = VerticalAnchorStyles.Bottom;
			rightSignatureNameLabel.CanGrow = false;
			rightSignatureNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(447f, 0f);
			rightSignatureNameLabel.Name = FakturaMarzaStale.khFxbcPxcCf1H;
			rightSignatureNameLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			rightSignatureNameLabel.SizeF = new SizeF(280f, 23f);
			rightSignatureNameLabel.StylePriority.UseTextAlignment = false;
			rightSignatureNameLabel.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			rightSignatureNameLabel.Text = FakturaMarzaStale.H44IbLnynKFiE;
			rightSignatureNameLabel.TextAlignment = TextAlignment.BottomCenter;
			leftSignatureNameLabel.AnchorVertical = VerticalAnchorStyles.Bottom;
			leftSignatureNameLabel.CanGrow = false;
			leftSignatureNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(0f, 6.357829E-05f);
			leftSignatureNameLabel.Name = FakturaMarzaStale.HiTUbRiop9bbe;
			leftSignatureNameLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			leftSignatureNameLabel.SizeF = new SizeF(280f, 23f);
			leftSignatureNameLabel.StylePriority.UseTextAlignment = false;
			leftSignatureNameLabel.Text = FakturaMarzaStale.H44IbLnynKFiE;
			leftSignatureNameLabel.TextAlignment = TextAlignment.BottomCenter;
			rightSignatureLine.AnchorVertical = VerticalAnchorStyles.Bottom;
			rightSignatureLine.LineStyle = DashStyle.Dash;
			rightSignatureLine.LocationFloat = new DevExpress.Utils.PointFloat(447f, 23.00008f);
			rightSignatureLine.Name = FakturaMarzaStale.OgvsbM8FgEhj2;
			rightSignatureLine.SizeF = new SizeF(280f, 14.16236f);
			rightSignatureLine.StylePriority.UseBorderDashStyle = false;
			rightSignatureLine.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			rightSignatureCaptionLabel.AnchorVertical = VerticalAnchorStyles.Bottom;
			rightSignatureCaptionLabel.CanGrow = false;
			rightSignatureCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(447.0001f, 37.1624f);
			rightSignatureCaptionLabel.Name = FakturaMarzaStale.OENnbABmoRSvF;
			rightSignatureCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			rightSignatureCaptionLabel.SizeF = new SizeF(279.5828f, 23.00003f);
			rightSignatureCaptionLabel.StylePriority.UseTextAlignment = false;
			rightSignatureCaptionLabel.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			rightSignatureCaptionLabel.Text = FakturaMarzaStale.fooaldOap84h;
			rightSignatureCaptionLabel.TextAlignment = TextAlignment.TopCenter;
			currencyReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[1] { currencyDetailBand });
			currencyReport.Level = 2;
			currencyReport.Name = FakturaMarzaStale.CMHU9oYRN8VCc;
			currencyDetailBand.Controls.AddRange(new XRControl[4] { exchangeCaptionLabel, bankAccountCaptionLabel, exchangeValueLabel, bankAccountValueLabel });
			currencyDetailBand.HeightF = 92.00008f;
			currencyDetailBand.Name = FakturaMarzaStale.hKPpgj8ekBmB3;
			exchangeCaptionLabel.BorderColor = Color.DarkGray;
			exchangeCaptionLabel.BorderDashStyle = BorderDashStyle.Dot;
			exchangeCaptionLabel.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
			exchangeCaptionLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 8f);
			exchangeCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			exchangeCaptionLabel.Name = FakturaMarzaStale.SP2kgI0fDECXP;
			exchangeCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			exchangeCaptionLabel.SizeF = new SizeF(347f, 20.00001f);
			exchangeCaptionLabel.StylePriority.UseBorderColor = false;
			exchangeCaptionLabel.StylePriority.UseBorderDashStyle = false;
			exchangeCaptionLabel.StylePriority.UseBorders = false;
			exchangeCaptionLabel.StylePriority.UseFont = false;
			exchangeCaptionLabel.StylePriority.UseTextAlignment = false;
			exchangeCaptionLabel.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			exchangeCaptionLabel.Text = FakturaMarzaStale.f5FWbaSLeXZIY;
			exchangeCaptionLabel.TextAlignment = TextAlignment.MiddleCenter;
			bankAccountCaptionLabel.BorderColor = Color.DarkGray;
			bankAccountCaptionLabel.BorderDashStyle = BorderDashStyle.Dot;
			bankAccountCaptionLabel.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
			bankAccountCaptionLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 8f);
			bankAccountCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(379.5829f, 0f);
			bankAccountCaptionLabel.Name = FakturaMarzaStale.AZcpbCkcfOHHs;
			bankAccountCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			bankAccountCaptionLabel.SizeF = new SizeF(347f, 20.00001f);
			bankAccountCaptionLabel.StylePriority.UseBorderColor = false;
			bankAccountCaptionLabel.StylePriority.UseBorderDashStyle = false;
			bankAccountCaptionLabel.StylePriority.UseBorders = false;
			bankAccountCaptionLabel.StylePriority.UseFont = false;
			bankAccountCaptionLabel.StylePriority.UseTextAlignment = false;
			bankAccountCaptionLabel.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			bankAccountCaptionLabel.Text = FakturaMarzaStale.f5FWbaSLeXZIY;
			bankAccountCaptionLabel.TextAlignment = TextAlignment.MiddleCenter;
			exchangeValueLabel.BorderColor = Color.DarkGray;
			exchangeValueLabel.BorderDashStyle = BorderDashStyle.Dot;
			exchangeValueLabel.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			exchangeValueLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f);
			exchangeValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(0f, 19.99995f);
			exchangeValueLabel.Multiline = true;
			exchangeValueLabel.Name = FakturaMarzaStale.tEH7bapbmyKT7;
			exchangeValueLabel.Padding = new PaddingInfo(2, 2, 2, 2, 100f);
			exchangeValueLabel.SizeF = new SizeF(347f, 72.00014f);
			exchangeValueLabel.StylePriority.UseBorderColor = false;
			exchangeValueLabel.StylePriority.UseBorderDashStyle = false;
			exchangeValueLabel.StylePriority.UseBorders = false;
			exchangeValueLabel.StylePriority.UseFont = false;
			exchangeValueLabel.StylePriority.UsePadding = false;
			exchangeValueLabel.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			exchangeValueLabel.Text = FakturaMarzaStale.OpkvbEwrZwiM9;
			bankAccountValueLabel.BorderColor = Color.DarkGray;
			bankAccountValueLabel.BorderDashStyle = BorderDashStyle.Dot;
			bankAccountValueLabel.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			bankAccountValueLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Bold);
			bankAccountValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(379.5829f, 19.99995f);
			bankAccountValueLabel.Multiline = true;
			bankAccountValueLabel.Name = FakturaMarzaStale.nFBKbRn36eLYZ;
			bankAccountValueLabel.Padding = new PaddingInfo(2, 2, 2, 2, 100f);
			bankAccountValueLabel.SizeF = new SizeF(347f, 72.00003f);
			bankAccountValueLabel.StylePriority.UseBorderColor = false;
			bankAccountValueLabel.StylePriority.UseBorderDashStyle = false;
			bankAccountValueLabel.StylePriority.UseBorders = false;
			bankAccountValueLabel.StylePriority.UseFont = false;
			bankAccountValueLabel.StylePriority.UsePadding = false;
			bankAccountValueLabel.StylePriority.UseTextAlignment = false;
			bankAccountValueLabel.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			bankAccountValueLabel.Text = FakturaMarzaStale.nFBKbRn36eLYZ;
			controlStyle1.Name = FakturaMarzaStale.OnMrxDZfPBeYS;
			controlStyle1.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
			controlStyle2.Name = FakturaMarzaStale.xswgjA1WUBDqI;
			controlStyle2.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
			notesFooterBand.Controls.AddRange(new XRControl[3] { qrCodeBarCode, footerRichText, notesRichText });
			notesFooterBand.HeightF = 110f;
			notesFooterBand.Name = FakturaMarzaStale.QQCTbvxiNWPI2;
			notesFooterBand.StylePriority.UseFont = false;
			qrCodeBarCode.Alignment = TextAlignment.TopRight;
			qrCodeBarCode.AutoModule = true;
			qrCodeBarCode.ForeColor = Color.FromArgb(40, 40, 40);
			qrCodeBarCode.LocationFloat = new DevExpress.Utils.PointFloat(616.9999f, 0f);
			qrCodeBarCode.Module = 3f;
			qrCodeBarCode.Name = FakturaMarzaStale.d5M4bY51NvZcu;
			qrCodeBarCode.ShowText = false;
			qrCodeBarCode.SizeF = new SizeF(110f, 110f);
			qrCodeBarCode.StylePriority.UseForeColor = false;
			qrCodeBarCode.StylePriority.UsePadding = false;
			qrCodeGenerator.CompactionMode = QRCodeCompactionMode.Byte;
			qrCodeGenerator.Version = QRCodeVersion.Version5;
			qrCodeBarCode.Symbology = qrCodeGenerator;
			qrCodeBarCode.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			qrCodeBarCode.Text = FakturaMarzaStale.AF3dbLJspmYqz;
			footerRichText.LocationFloat = new DevExpress.Utils.PointFloat(0f, 29.16667f);
			footerRichText.Name = FakturaMarzaStale.Iui6bbBGJHfXx;
			footerRichText.Padding = new PaddingInfo(2, 2, 2, 2, 100f);
			footerRichText.SerializableRtfString = resources.GetString(FakturaMarzaStale.xSi2bLDLzL91K);
			footerRichText.SizeF = new SizeF(607f, 28.125f);
			footerRichText.StylePriority.UseBorderColor = false;
			footerRichText.StylePriority.UseBorders = false;
			footerRichText.StylePriority.UseFont = false;
			footerRichText.StylePriority.UsePadding = false;
			footerRichText.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			notesRichText.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f);
			notesRichText.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			notesRichText.Name = FakturaMarzaStale.WCapbs6r9gbfr;
			notesRichText.Padding = new PaddingInfo(2, 2, 2, 2, 100f);
			notesRichText.SerializableRtfString = resources.GetString(FakturaMarzaStale.HojSbi3u95CzC);
			notesRichText.SizeF = new SizeF(607f, 29.16666f);
			notesRichText.StylePriority.UseBorderColor = false;
			notesRichText.StylePriority.UseBorders = false;
			notesRichText.StylePriority.UseFont = false;
			notesRichText.StylePriority.UsePadding = false;
			notesRichText.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			partiesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[3] { partiesDetailBand, partiesHeaderBand, partiesFooterBand });
			partiesReport.Level = 0;
			partiesReport.Name = FakturaMarzaStale.IGsfbJNVXYvp2;
			partiesDetailBand.Controls.AddRange(new XRControl[6] { buyerNipLabel, sellerNipLabel, buyerAddressLabel, sellerAddressLabel, buyerNameLabel, sellerNameLabel });
			partiesDetailBand.HeightF = 61.75024f;
			partiesDetailBand.Name = FakturaMarzaStale.jKE3bLZwGgAU7;
			buyerNipLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Bold);
			buyerNipLabel.LocationFloat = new DevExpress.Utils.PointFloat(382f, 40f);
			buyerNipLabel.Multiline = true;
			buyerNipLabel.Name = FakturaMarzaStale.Dv1Abv3piWr1c;
			buyerNipLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			buyerNipLabel.SizeF = new SizeF(343f, 20f);
			buyerNipLabel.StylePriority.UseFont = false;
			buyerNipLabel.Text = FakturaMarzaStale.Dv1Abv3piWr1c;
			sellerNipLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Bold);
			sellerNipLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.000013f, 40f);
			sellerNipLabel.Multiline = true;
			sellerNipLabel.Name = FakturaMarzaStale.tcp9QG9HrbwfF;
			sellerNipLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			sellerNipLabel.SizeF = new SizeF(343f, 20f);
			sellerNipLabel.StylePriority.UseFont = false;
			sellerNipLabel.Text = FakturaMarzaStale.tcp9QG9HrbwfF;
			buyerAddressLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Bold);
			buyerAddressLabel.LocationFloat = new DevExpress.Utils.PointFloat(382f, 20f);
			buyerAddressLabel.Multiline = true;
			buyerAddressLabel.Name = FakturaMarzaStale.QQKTQtKmlKWFQ;
			buyerAddressLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			buyerAddressLabel.SizeF = new SizeF(343f, 20f);
			buyerAddressLabel.StylePriority.UseFont = false;
			buyerAddressLabel.Text = FakturaMarzaStale.QQKTQtKmlKWFQ;
			sellerAddressLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Bold);
			sellerAddressLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.000013f, 20f);
			sellerAddressLabel.Multiline = true;
			sellerAddressLabel.Name = FakturaMarzaStale.qocrbY3VVX4vw;
			sellerAddressLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			sellerAddressLabel.SizeF = new SizeF(343f, 20f);
			sellerAddressLabel.StylePriority.UseFont = false;
			sellerAddressLabel.Text = FakturaMarzaStale.qocrbY3VVX4vw;
			buyerNameLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Bold);
			buyerNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(382f, 0f);
			buyerNameLabel.Multiline = true;
			buyerNameLabel.Name = FakturaMarzaStale.YTS8bsqLalWar;
			buyerNameLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			buyerNameLabel.SizeF = new SizeF(343f, 20f);
			buyerNameLabel.StylePriority.UseFont = false;
			buyerNameLabel.Text = FakturaMarzaStale.YTS8bsqLalWar;
			sellerNameLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Bold);
			sellerNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.000013f, 0f);
			sellerNameLabel.Multiline = true;
			sellerNameLabel.Name = FakturaMarzaStale.hkt5bzXgN7xZT;
			sellerNameLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			sellerNameLabel.SizeF = new SizeF(343f, 20f);
			sellerNameLabel.StylePriority.UseFont = false;
			sellerNameLabel.Text = FakturaMarzaStale.hkt5bzXgN7xZT;
			partiesHeaderBand.Controls.AddRange(new XRControl[2] { buyerCaptionLabel, sellerCaptionLabel });
			partiesHeaderBand.HeightF = 26.80554f;
			partiesHeaderBand.Name = FakturaMarzaStale.iCWZ4b3sVSoi2;
			buyerCaptionLabel.BackColor = Color.LightGray;
			buyerCaptionLabel.BorderColor = Color.DimGray;
			buyerCaptionLabel.BorderDashStyle = BorderDashStyle.Dot;
			buyerCaptionLabel.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
			buyerCaptionLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 8f, FontStyle.Bold);
			buyerCaptionLabel.ForeColor = Color.Black;
			buyerCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(380f, 0f);
			buyerCaptionLabel.Name = FakturaMarzaStale.x7oPbJJDPVZuN;
			buyerCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			buyerCaptionLabel.SizeF = new SizeF(347f, 23f);
			buyerCaptionLabel.StylePriority.UseBackColor = false;
			buyerCaptionLabel.StylePriority.UseBorderColor = false;
			buyerCaptionLabel.StylePriority.UseBorderDashStyle = false;
			buyerCaptionLabel.StylePriority.UseBorders = false;
			buyerCaptionLabel.StylePriority.UseFont = false;
			buyerCaptionLabel.StylePriority.UseForeColor = false;
			buyerCaptionLabel.StylePriority.UseTextAlignment = false;
			buyerCaptionLabel.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			buyerCaptionLabel.Text = FakturaMarzaStale.ZeqibJmxIKxIo;
			buyerCaptionLabel.TextAlignment = TextAlignment.MiddleCenter;
			sellerCaptionLabel.BackColor = Color.LightGray;
			sellerCaptionLabel.BorderColor = Color.DimGray;
			sellerCaptionLabel.BorderDashStyle = BorderDashStyle.Dot;
			sellerCaptionLabel.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
			sellerCaptionLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 8f, FontStyle.Bold);
			sellerCaptionLabel.ForeColor = Color.Black;
			sellerCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			sellerCaptionLabel.Name = FakturaMarzaStale.SHyCbWpuGJGwv;
			sellerCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			sellerCaptionLabel.SizeF = new SizeF(347f, 23f);
			sellerCaptionLabel.StylePriority.UseBackColor = false;
			sellerCaptionLabel.StylePriority.UseBorderColor = false;
			sellerCaptionLabel.StylePriority.UseBorderDashStyle = false;
			sellerCaptionLabel.StylePriority.UseBorders = false;
			sellerCaptionLabel.StylePriority.UseFont = false;
			sellerCaptionLabel.StylePriority.UseForeColor = false;
			sellerCaptionLabel.StylePriority.UseTextAlignment = false;
			sellerCaptionLabel.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			sellerCaptionLabel.Text = FakturaMarzaStale.yIunbdtLRX765;
			sellerCaptionLabel.TextAlignment = TextAlignment.MiddleCenter;
			partiesFooterBand.Controls.AddRange(new XRControl[10] { duplicateDateCaptionLabel, duplicateDateValueLabel, issueDateCaptionLabel, paymentMethodCaptionLabel, saleDateCaptionLabel, dueDateCaptionLabel, paymentMethodValueLabel, saleDateValueLabel, issueDateValueLabel, dueDateValueLabel });
			partiesFooterBand.HeightF = 84.99997f;
			partiesFooterBand.Name = FakturaMarzaStale.qCTH6OInCvlCN;
			duplicateDateCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(380f, 59.99997f);
			duplicateDateCaptionLabel.Name = FakturaMarzaStale.YL0sKNPQjtBmD;
			duplicateDateCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			duplicateDateCaptionLabel.SizeF = new SizeF(261.5828f, 25f);
			duplicateDateCaptionLabel.StylePriority.UseTextAlignment = false;
			duplicateDateCaptionLabel.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			duplicateDateCaptionLabel.Text = FakturaMarzaStale.cC98bsG67GqnO;
			duplicateDateCaptionLabel.TextAlignment = TextAlignment.MiddleRight;
			duplicateDateValueLabel.Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Bold);
			duplicateDateValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(641.5828f, 59.99997f);
			duplicateDateValueLabel.Name = FakturaMarzaStale.a7L0bMi5DwOlO;
			duplicateDateValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			duplicateDateValueLabel.SizeF = new SizeF(85.41693f, 25f);
			duplicateDateValueLabel.StylePriority.UseFont = false;
			duplicateDateValueLabel.StylePriority.UseTextAlignment = false;
			duplicateDateValueLabel.Tag = FakturaMarzaStale.FSpDtTZo2it4T;
			duplicateDateValueLabel.Text = FakturaMarzaStale.a7L0bMi5DwOlO;
			duplicateDateValueLabel.TextAlignment = TextAlignment.MiddleRight;
			sellerBox.AnchorVertical = VerticalAnchorStyles.None;
			sellerBox.BorderColor = Color.DimGray;
			sellerBox.BorderDashStyle = BorderDashStyle.Dot;
			sellerBox.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			sellerBox.BorderWidth = 1f;
			sellerBox.EndBand = partiesFooterBand;
			sellerBox.EndPointFloat = new DevExpress.Utils.PointFloat(0f, 2f);
			sellerBox.LocationFloat = new DevExpress.Utils.PointFloat(0f, 23f);
			sellerBox.Name = FakturaMarzaStale.VIpNbDJe49gsw;
			sellerBox.StartBand = partiesHeaderBand;
			sellerBox.StartPointFloat = new DevExpress.Utils.PointFloat(0f, 23f);
			sellerBox.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			sellerBox.WidthF = 347f;
			buyerBox.AnchorVertical = VerticalAnchorStyles.None;
			buyerBox.BorderColor = Color.DimGray;
			buyerBox.BorderDashStyle = BorderDashStyle.Dot;
			buyerBox.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			buyerBox.BorderWidth = 1f;
			buyerBox.EndBand = partiesFooterBand;
			buyerBox.EndPointFloat = new DevExpress.Utils.PointFloat(380f, 2f);
			buyerBox.LocationFloat = new DevExpress.Utils.PointFloat(380f, 23f);
			buyerBox.Name = FakturaMarzaStale.Ik2QbKC6oFDM6;
			buyerBox.StartBand = partiesHeaderBand;
			buyerBox.StartPointFloat = new DevExpress.Utils.PointFloat(380f, 23f);
			buyerBox.Tag = FakturaMarzaStale.qohWMekUQhPcO;
			buyerBox.WidthF = 347f;
			base.Bands.AddRange(new DevExpress.XtraReports.UI.Band[6] { itemsReport, reportFooterBand, detailBand, currencyReport, notesFooterBand, partiesReport });
			base.CrossBandControls.AddRange(new XRCrossBandControl[2] { buyerBox, sellerBox });
			Font = new Font(FakturaMarzaStale.DTKWmjpnBECj2, 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			base.StyleSheet.AddRange(new XRControlStyle[2] { controlStyle1, controlStyle2 });
			base.Version = FakturaMarzaStale.QbW6guTWAQws3;
			Controls.SetChildIndex(partiesReport, 0);
			Controls.SetChildIndex(notesFooterBand, 0);
			Controls.SetChildIndex(currencyReport, 0);
			Controls.SetChildIndex(detailBand, 0);
			Controls.SetChildIndex(reportFooterBand, 0);
			Controls.SetChildIndex(itemsReport, 0);
			((ISupportInitialize)itemsTable).EndInit();
			((ISupportInitialize)itemsHeaderTable).EndInit();
			((ISupportInitialize)totalsTable).EndInit();
			((ISupportInitialize)footerRichText).EndInit();
			((ISupportInitialize)notesRichText).EndInit();
			((ISupportInitialize)this).EndInit();
		}
	}
}
