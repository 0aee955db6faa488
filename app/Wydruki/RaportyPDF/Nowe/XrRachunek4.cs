/*
 * Builds a printable bill from a CRachunek as a DevExpress report with a seller and buyer block,
 * an item table, totals, a footer with payment texts, and optional discount, payment-link and
 * QR-code sections. The constructor first runs InitializeComponent to create every band and
 * control. It then fills the header, binds the item rows, writes the totals and loads the
 * per-entity descriptions. Band visibility is decided next, from which of those parts ended up
 * with content. Three title flags choose the original, copy or duplicate marking; their setters
 * redraw the title only once the constructor has set Initialized. GetCompany resolves the issuing
 * company from the digit-only tax number and the entity id read during construction.
 */
using BaseClasses.Interfaces.Entities;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using Wydruki.Dokumenty;
using Wydruki.Helpers;
using DALO = DatabaseLibraries.DatabaseObjectProvider;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.PriceComputator;

namespace Wydruki.RaportyPDF.Nowe
{
    /// <summary>
    /// raport "Rachunek bez podpisów osób"
    /// </summary>
    public class XrRachunek4 : XtraBaseReport, IDrukPrzelewu, IOriginalCopy, IOriginalCopyDuplicate
    {
        /// <summary>
        /// Backing field for TitlePrintCopy; the property setter writes it and then may call
        /// SetTitle.
        /// </summary>
        private bool titlePrintCopy;
        private bool titlePrintDuplicate;
        private bool titlePrintOriginal;
        /// <summary>
        /// Container disposed in Dispose; InitializeComponent never assigns it, so it remains null
        /// unless set elsewhere.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel lbl_Title;
        private DevExpress.XtraReports.UI.XRLabel staticText_ZWCaption;
        private DevExpress.XtraReports.UI.XRLabel lbl_Copy;
        private DevExpress.XtraReports.UI.XRLine lineHeaderBottom;
        private DevExpress.XtraReports.UI.XRLabel labelDateOfIssueCaption;
        private DevExpress.XtraReports.UI.XRLabel labelNoteDateCaption;
        private DevExpress.XtraReports.UI.XRLabel labelHostingNameCaption;
        private DevExpress.XtraReports.UI.XRLabel labelDateSoldCaption;
        private DevExpress.XtraReports.UI.XRLabel staticText_HostingName;
        private DevExpress.XtraReports.UI.XRLabel staticText_DateSold;
        private DevExpress.XtraReports.UI.XRLabel staticText_DateOfIssue;
        private DevExpress.XtraReports.UI.XRLabel staticText_NoteDate;
        /// <summary>
        /// Detail report band holding one row per bill item; SetBody assigns its data source before
        /// the cells are bound to it.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand report;
        private DevExpress.XtraReports.UI.DetailBand detailItems;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderItems;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterItems;
        /// <summary>
        /// Caption under the left footer line; the constructor replaces its designer text only when
        /// the payment method text contains a name in the genitive case.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel ReportFooter_TresnNaKonie;
        private DevExpress.XtraReports.UI.XRLine lineFooterLeft;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine lineFooterRight;
        private DevExpress.XtraReports.UI.XRLabel ReportFooter_Caption;
        private DevExpress.XtraReports.UI.XRTable tableItemsHeader;
        private DevExpress.XtraReports.UI.XRTableRow tableItemsHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell headerCellLp;
        private DevExpress.XtraReports.UI.XRTableCell headerCellQuantity;
        private DevExpress.XtraReports.UI.XRTableCell headerCellName;
        private DevExpress.XtraReports.UI.XRTableCell headerCellUnit;
        private DevExpress.XtraReports.UI.XRTableCell headerCellPrice;
        private DevExpress.XtraReports.UI.XRTableCell headerCellValue;
        private DevExpress.XtraReports.UI.XRTable tableItems;
        private DevExpress.XtraReports.UI.XRTableRow tableItemsRow;
        private DevExpress.XtraReports.UI.XRTableCell xri_lp;
        private DevExpress.XtraReports.UI.XRTableCell xtc_nazwa;
        private DevExpress.XtraReports.UI.XRTableCell xtc_jednostkaMiary;
        private DevExpress.XtraReports.UI.XRTableCell xri_amountddisc;
        private DevExpress.XtraReports.UI.XRTableCell xtc_cena;
        private DevExpress.XtraReports.UI.XRTableCell xri_wartosczrabatem;
        private DevExpress.XtraReports.UI.XRLine lineHeaderTop;
        private DevExpress.XtraReports.UI.XRTable tableSummary;
        private DevExpress.XtraReports.UI.XRTableRow tableSummaryRow;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Currency;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_PaymentSum;
        private DevExpress.XtraReports.UI.XRLabel staticText_Sum;
        private DevExpress.XtraReports.UI.XRLabel labelToPayCaption;
        private DevExpress.XtraReports.UI.XRLabel labelPaidCaption;
        private DevExpress.XtraReports.UI.XRLabel xText_PaidLabel;
        private DevExpress.XtraReports.UI.DetailReportBand detailReportPayment;
        private DevExpress.XtraReports.UI.DetailBand detailPayment;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderPayment;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterPayment;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle2;
        /// <summary>
        /// Footer band holding the QR code, the hosting description and the footer comment; its
        /// visibility is worked out in the constructor.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand3;
        private DevExpress.XtraReports.UI.XRRichText footerComment;
        private DevExpress.XtraReports.UI.DetailReportBand detailReportParties;
        private DevExpress.XtraReports.UI.DetailBand detailParties;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderParties;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterParties;
        private DevExpress.XtraReports.UI.XRCrossBandBox crossBandBoxSeller;
        private DevExpress.XtraReports.UI.XRLabel ReportFooter_PaymentDetails;
        private DevExpress.XtraReports.UI.XRLabel ReportFooter_PaymentMethod;
        private DevExpress.XtraReports.UI.XRRichText DocHostingDesc;
        private DevExpress.XtraReports.UI.XRLabel staticText_producedLabel;
        /// <summary>
        /// Shows the current date when the bill is printed as a duplicate; SetTitle switches it on
        /// and off.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel longTitlePrintDuplicate;
        private DevExpress.XtraReports.UI.XRLabel labelPaymentInfo;
        private DevExpress.XtraReports.UI.XRLabel labelCity1;
        /// <summary>
        /// Hidden together with labelCity1 when the "qrcodepl" text is empty; otherwise it keeps
        /// its designer text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelCity2;
        private DevExpress.XtraReports.UI.XRLabel labelHeaderNote;
        private DevExpress.XtraReports.UI.XRLabel staticText_Currency1;
        private DevExpress.XtraReports.UI.XRLabel xrTableCell_BayerNIP;
        private DevExpress.XtraReports.UI.XRLabel xrTableCell_SellerNIP;
        private DevExpress.XtraReports.UI.XRLabel staticText_BayerCity;
        private DevExpress.XtraReports.UI.XRLabel staticText_description;
        private DevExpress.XtraReports.UI.XRLabel staticText_SellerCity;
        /// <summary>
        /// Receives the company name text in SetHeader and sits in the first row of the parties
        /// block.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelWatermark;
        private DevExpress.XtraReports.UI.XRLabel labelBuyerCaption;
        private DevExpress.XtraReports.UI.XRLabel labelSellerCaption;
        private DevExpress.XtraReports.UI.XRCrossBandBox crossBandBoxBuyer;
        /// <summary>
        /// Summary cell that receives the gross total in words, built in SetFooter.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell odmiananumber;
        private DevExpress.XtraReports.UI.XRLabel labelCurrencyCaption;
        /// <summary>
        /// QR code whose payload is assembled at the end of the constructor; it stays hidden when
        /// the flag is off or no account pattern matches.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode barQrCode2;
        /// <summary>
        /// Band hidden in the designer; it is shown only when a discount line or a payment link is
        /// printed.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// Clickable payment link label; its NavigateUrl is set only when online payment applies to
        /// this bill.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel linkPlatnosci;
        private DevExpress.XtraReports.UI.XRLabel DiscountFooter_Discount;

        /// <summary>
        /// Publiczny bezparametryczny konstruktor raportu
        /// </summary>
        public XrRachunek4()
        {
            // These defaults hold only for the parameterless constructor; the CRachunek
            // constructor overwrites all three in SetHeader. When the parameterless constructor is
            // used alone, SetTitle never runs and lbl_Copy keeps its designer text.
            TitlePrintOriginal = true;
            TitlePrintCopy = true;
            TitlePrintDuplicate = false;
            InitializeComponent();


        }

        /// <summary>
        /// konstuktor raportu
        /// </summary>
        /// <param name="rachunek">wewnętrzna struktura z danymi dokumentu</param>
        public XrRachunek4(CRachunek rachunek)
            : this()
        {
            // Missing or unconvertible ids fall back to 1, which then selects the settings keys
            // Doc_hostingdescription1 and Doc_FooterImage1.
            IdPodmiotu = BaseClasses.Helpers.DataGettingHelper.ToInt(rachunek.OpisRachunku["idpodmiotu"], 1);
            // Only the digits of the tax number are kept, so "123-456-78-90" becomes "1234567890";
            // this form is used for the company lookup and as the first field of the QR code.
            NIPFirmy = BaseClasses.Helpers.ValidationHelper.ExtractDigits(rachunek.OpisRachunku["nip_firmy"].ToString());
            // Page size and margins are set before any section is filled, so all later layout work
            // uses the bill's paper settings.
            SetPageSizeAndMargins(rachunek);

            // Order matters: SetDescription sets the visibility of footerComment and
            // DocHostingDesc, which the band visibility check further down reads.
            SetHeader(rachunek);
            // Binds the item cells to a CRachunekDataSource; the bindings resolve only when the
            // report is rendered, not here.
            SetBody(rachunek);
            SetFooter(rachunek);
            SetDescription(rachunek);
            // DataRow values are turned into text with ToString, so a DBNull column gives an empty
            // string and leaves the matching caption unchanged below.
            string tresc1 = rachunek.OpisRachunku["tresc1"].ToString();
            string tresc2 = rachunek.OpisRachunku["tresc2"].ToString();
            ReportFooter_PaymentMethod.Text = tresc1;
            ReportFooter_PaymentDetails.Text = tresc2;
            if (!String.IsNullOrEmpty(tresc1))
            {
                // Splitting on single spaces with RemoveEmptyEntries means runs of spaces produce
                // no empty words for the name check.
                String[] tresc1Parts = tresc1.Split(new String[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                // The default caption is replaced only when some word of the text is recognised as
                // a name in the genitive case; an empty text keeps the caption set in the
                // designer.
                if (tresc1Parts.Any(c => GlobalHelper.RozpoznajImie(c) == GlobalHelper.TypImienia.wGenitiwie))
                {
                    ReportFooter_TresnNaKonie.Text = Resources.Header_CaptionPaymentMethod;
                }
            }

            if (!String.IsNullOrEmpty(tresc2))
            {
                String[] tresc2Parts = tresc2.Split(new String[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                // Same rule as for the payment method text, applied to the right-hand caption.
                if (tresc2Parts.Any(c => GlobalHelper.RozpoznajImie(c) == GlobalHelper.TypImienia.wGenitiwie))
                {
                    ReportFooter_Caption.Text = Resources.Header_CaptionPaymentDetails;
                }
            }

            // The gross discount is calculated by CRachunek itself, not from the totals shown in
            // SetFooter.
            Decimal valueDiscount = rachunek.ObliczWartoscRabatuBrutto();
            // A zero or negative gross discount hides the line, so no discount of "0.00" is
            // printed.
            if (valueDiscount > 0)
            {
                // The amount is printed with two decimals in the current culture, so 12.5 becomes
                // "12.50", followed by the currency symbol from the document description.
                DiscountFooter_Discount.Text = String.Format(Resources.Header_LabelSummaryDiscount, valueDiscount.ToString("F2"), rachunek.OpisRachunku["symbolwaluty"]);
                DiscountFooter_Discount.Visible = true;
                // The discount line lives in GroupFooter1, which is hidden in the designer, so the
                // band has to be switched on as well.
                GroupFooter1.Visible = true;
            }
            else
            {
                DiscountFooter_Discount.Visible = false;
            }

            // groupFooterBand3 is hidden when none of the comment, hosting description and
            // discount is visible. The QR branch below may switch it back on, so this check must
            // stay before that branch.
            if (!footerComment.Visible && !DocHostingDesc.Visible && !DiscountFooter_Discount.Visible)
                groupFooterBand3.Visible = false;
            else
                groupFooterBand3.Visible = true;
            // When this flag is set the footer with the payment texts and signature lines is not
            // printed at all.
            if (BaseClasses.Helpers.DataGettingHelper.ToBool(rachunek.OpisRachunku["opisrac_getispaiedlabel"], false))
                ReportFooter.Visible = false;

            // Online payment settings are read once per report; both the general switch and the
            // bill-specific switch must be on.
            BaseClasses.Models.IntegracjaPlatnosci integracjaPlatnosci = BaseClasses.Helpers.Payments.DajIntegracjePlatnosci();
            // The online payment link is added only when the integration is enabled for bills, the
            // bill is not in a foreign currency, and the amount due, rounded to 2 places, is above
            // zero. A fully paid or overpaid bill therefore gets no link.
            if (integracjaPlatnosci.UzyjIntegracji && integracjaPlatnosci.UzyjWRachunkach && !rachunek.RachunekWWalucieObcej && BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(rachunek.LicznikRachunku.DoZaplaty, 2) > 0)
            {
                GroupFooter1.Visible = true;
                linkPlatnosci.Visible = true;
                // The arguments are the amount due rounded to two places, a description holding
                // the document number padded to six digits, a title holding the document symbol,
                // and the buyer's company name and first e-mail.
                linkPlatnosci.NavigateUrl = BaseClasses.Helpers.Payments.GetLinkForPayment(BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(rachunek.LicznikRachunku.DoZaplaty, 2), String.Format(Resources.Header_PrintVoucher_Platnosci, BaseClasses.Helpers.DataGettingHelper.ToInt(rachunek.OpisRachunku["numerdokumentu"]).ToString("000000")), String.Format(Wydruki.Helpers.Resources.Header_PrintPaymentTitle, rachunek.OpisRachunku["symbol_dokumentu"]), rachunek.DaneKontrahenta.NazwaFirmy, rachunek.DaneKontrahenta.Email1);
            }

            // Initialized is set only here, so the TitlePrint* setters re-render the title only
            // after construction. The three assignments in the parameterless constructor run
            // before InitializeComponent has created lbl_Copy and must not call SetTitle.
            Initialized = true;
            // A missing or unreadable "qrcodeflag" counts as true, so the QR branch runs by
            // default.
            if (BaseClasses.Helpers.DataGettingHelper.ToBool(rachunek.OpisRachunku["qrcodeflag"], true))
            {
                groupFooterBand3.Visible = true;
                // The QR payload is built only when the cleaned "qrcodepl" text contains either a
                // digits-dash-digits, slash, ten-digit pattern or a run of 26 digits; spaces and
                // backslashes are stripped first so that grouped numbers such as "12 3456 ..."
                // still match as one run. With no match the code is hidden rather than printed
                // with partial data.
                Match m = Regex.Match(BaseClasses.Helpers.DataGettingHelper.ToString(rachunek.OpisRachunku["qrcodepl"]).Replace(" ", "").Replace("\\", ""), @"\d*-\d*[\\/]+\d\d\d\d\d\d\d\d\d\d|\d{26}");
                if (m.Success)
                {
                    // Payload fields are separated by '|': tax number digits with the "/.pl"
                    // suffix, the matched account text, the amount, the company name, the document
                    // symbol, and the number block. For example, tax number 1234567890 and a
                    // 26-digit account give "1234567890/.pl|<26 digits>|...".
                    System.Text.StringBuilder builder = new System.Text.StringBuilder();
                    builder.Append(NIPFirmy);
                    builder.Append("/.pl|");
                    builder.Append(m.Value);
                    builder.Append('|');

                    // The amount goes into the code in minor units as a whole number: 123.456
                    // rounds to 123.46, times 100 gives 12346. Convert.ToInt32 throws for totals
                    // above Int32.MaxValue / 100.
                    string tmpkwota = Convert.ToInt32(Zaokraglanie.DecimalRound(rachunek.LicznikRachunku.SumaBruttoPoRabacie, 2) * 100).ToString("0");
                    // The amount is always written without a decimal separator, using the "0"
                    // format on the integer.
                    builder.Append(tmpkwota);

                    builder.Append('|');
                    string tmpnazwafirmy = rachunek.OpisRachunku["nazwisko_firmy"].ToString();
                    // Only the first line of a multi-line company name goes into the code, because
                    // the fields are separated by '|' on a single line. An index of 0 (name
                    // starting with a newline) leaves the text unchanged.
                    int tmpinddesc = tmpnazwafirmy.IndexOf(Environment.NewLine);
                    if (tmpinddesc > 0)
                        tmpnazwafirmy = tmpnazwafirmy.Substring(0, tmpinddesc);

                    builder.Append(tmpnazwafirmy);
                    builder.Append('|');

                    // The document symbol is inserted as stored, with no trimming or escaping of
                    // '|'.
                    builder.AppendFormat("{0}", rachunek.OpisRachunku["symbol_dokumentu"]);
                    builder.Append('|');

                    // The document number is zero-padded to six digits, the same as in the payment
                    // link title, so both refer to it identically; 42 becomes "000042".
                    builder.AppendFormat("/.{0}", BaseClasses.Helpers.DataGettingHelper.ToInt(rachunek.OpisRachunku["numerdokumentu"]).ToString("000000"));

                    // The currency symbol is appended directly after this marker, with no
                    // separator between them.
                    builder.Append("/SQAN");
                    builder.Append(rachunek.OpisRachunku["symbolwaluty"]);

                    // Setting Text replaces the designer placeholder; the generator was fixed in
                    // InitializeComponent to byte compaction at version 5.
                    barQrCode2.Text = builder.ToString();
                    barQrCode2.Visible = true;
                }
                else
                    barQrCode2.Visible = false;
            }
            else
                barQrCode2.Visible = false;
        }

        /// <summary>
        /// Identyfikator podmiotu
        /// </summary>
        protected Int32 IdPodmiotu { get; set; }
        /// <summary>
        /// Flaga informująca czy raport skosczył się konstuować
        /// </summary>
        protected Boolean Initialized { get; set; }
        /// <summary>
        /// Numer NIP firmy
        /// </summary>
        protected String NIPFirmy { get; set; }

        /// <summary>
        /// Looks up the issuing company by the digit-only tax number and the entity id from the
        /// document description.
        /// </summary>
        public override IPodmiot GetCompany()
        {
            return DALO.Helpers.PodmiotyHelper.DajPodmiot(this.NIPFirmy, this.IdPodmiotu);
        }

        /// <summary>
        /// Metoda ustawiająca sekcję body
        /// </summary>
        /// <param name="rachunek">wewnętrzna struktura z danymi dokumentu</param>
        private void SetBody(CRachunek rachunek)
        {
            // The detail band binds its item cells to this source; the formats for price and
            // quantity come from the decimal places configured on the bill, so they can differ
            // from the two used for totals.
            report.DataSource = new CRachunekDataSource(rachunek);
            // The format for line values comes from a resource string, unlike the price and
            // quantity formats, which are built from the bill's settings.
            string valueFormat = ResourceStrings.a(1740382992);
            // The pattern wraps the result of DajFormatLiczby for the configured number of price
            // decimals between "#" characters inside a "{0:...}" format.
            string pricesFormat = "{0:#" + DajFormatLiczby(rachunek.LiczbaMiejscPPCena) + "#}";
            string unitsFormat = "{0:#" + DajFormatLiczby(rachunek.LiczbaMiejscPPIlosc) + "#}";
            // Each binding maps a cell's Text to a data member path of the source; a path that
            // does not exist in the source prints nothing at render time.
            xri_lp.DataBindings.Add("Text", report.DataSource, "dokument.lp");
            xtc_nazwa.DataBindings.Add("Text", report.DataSource, "konfekcjatowaruusl.fullname");
            xtc_jednostkaMiary.DataBindings.Add("Text", report.DataSource, "konfekcjatowaruusl.jednostkamiary");
            // The quantity shown is the quantity after discount, formatted with the configured
            // number of quantity decimals.
            xri_amountddisc.DataBindings.Add("Text", report.DataSource, "dokument.iloscpoprabacie", unitsFormat);
            xtc_cena.DataBindings.Add("Text", report.DataSource, "dokument.cena", pricesFormat);
            // The line value is the gross value after discount, so the per-line amounts agree with
            // the discounted total in SetFooter.
            xri_wartosczrabatem.DataBindings.Add("Text", report.DataSource, "dokument.ww_brutto_poRabacie", valueFormat);
        }

        /// <summary>
        /// Metoda ustawiająca sekcję description
        /// </summary>
        /// <param name="rachunek">wewnętrzna struktura z danymi dokumentu</param>
        private void SetDescription(CRachunek rachunek)
        {
            // The comment text comes from the document description; when it is empty the rich-text
            // control is hidden, not left with its designer RTF.
            string tekst = BaseClasses.Helpers.DataGettingHelper.ToString(rachunek.OpisRachunku["sqlfootercomment"]);
            if (!String.IsNullOrEmpty(tekst))
            {
                footerComment.Text = tekst;
                footerComment.Visible = true;
            }
            else
            {
                footerComment.Visible = false;
            }

            // The settings key is made per entity by appending the id, e.g.
            // "Doc_hostingdescription3"; the value is loaded as RTF.
            string hostingDesc = DatabaseLibraries.UstawieniaHelper.GetLargeStringValue("Doc_hostingdescription" + IdPodmiotu);
            if (!String.IsNullOrEmpty(hostingDesc))
            {
                DocHostingDesc.Rtf = hostingDesc;
                DocHostingDesc.Visible = true;
            }
            else
            {
                DocHostingDesc.Visible = false;
            }

            // The per-entity footer image setting is passed to the base class unchecked, even when
            // it is empty; an IdPodmiotu of 1 reads "Doc_FooterImage1".
            this.SetBottomMarginLineRtf(DatabaseLibraries.UstawieniaHelper.GetLargeStringValue(String.Format("Doc_FooterImage{0}", IdPodmiotu)));
        }

        /// <summary>
        /// Metoda ustawiająca sekcję header
        /// </summary>
        /// <param name="rachunek">wewnętrzna struktura z danymi dokumentu</param>
        private void SetHeader(CRachunek rachunek)
        {
            DataRow opisRachunku = rachunek.OpisRachunku;
            // The title combines a resource format with the document symbol.
            lbl_Title.Text = string.Format(Wydruki.Helpers.Resources.Header_PrintVoucher, opisRachunku["symbol_dokumentu"]);
            labelWatermark.Text = BaseClasses.Helpers.DataGettingHelper.ToString(opisRachunku[("nazwisko_firmy")]);
            staticText_description.Text = BaseClasses.Helpers.DataGettingHelper.ToString(opisRachunku[("opisrac_description")]);
            staticText_SellerCity.Text = BaseClasses.Helpers.DataGettingHelper.ToString(opisRachunku["opisrac_sellercity"]);
            // The seller and buyer tax numbers are shown as stored, with separators kept, unlike
            // NIPFirmy, which holds digits only.
            xrTableCell_SellerNIP.Text = string.Format(Wydruki.Helpers.Resources.Header_SellerNIP, BaseClasses.Helpers.DataGettingHelper.ToString(opisRachunku["nip_firmy"]));

            staticText_BayerCity.Text = BaseClasses.Helpers.DataGettingHelper.ToString(opisRachunku["opisrac_buyercity"]);

            xrTableCell_BayerNIP.Text = string.Format(Wydruki.Helpers.Resources.Header_SellerNIP, BaseClasses.Helpers.DataGettingHelper.ToString(opisRachunku["nip_kontrahenta"]));

            // The production comment from "opisrac_produkcjacomment" may be appended to this date
            // below.
            staticText_DateOfIssue.Text = BaseClasses.Helpers.DataGettingHelper.ToDateTimeShortString(opisRachunku["opisrac_produkcjadate"]);
            string produkcjacomment = opisRachunku["opisrac_produkcjacomment"].ToString();
            // The comment is appended after the formatted issue date only when it is non-empty.
            if (produkcjacomment.Length > 0)
                staticText_DateOfIssue.Text += string.Format(Wydruki.Helpers.Resources.Header_spclabel_label59Text, produkcjacomment);

            staticText_DateSold.Text = BaseClasses.Helpers.DataGettingHelper.ToDateTimeShortString(opisRachunku["opisrac_sprzedazdate"]);
            staticText_NoteDate.Text = BaseClasses.Helpers.DataGettingHelper.ToDateTimeShortString(opisRachunku["opisrac_termin_zaplaty"]);

            staticText_HostingName.Text = BaseClasses.Helpers.DataGettingHelper.ToString(opisRachunku["opisrac_HostingName"]);

            // The same "qrcodepl" text that is searched for an account number at the end of the
            // constructor is shown here as plain text.
            string location = BaseClasses.Helpers.DataGettingHelper.ToString(opisRachunku["qrcodepl"]);
            // Without "qrcodepl" text both boxes beside the totals are hidden; otherwise only the
            // first one gets the text.
            if (string.IsNullOrEmpty(location))
            {
                labelCity1.Visible = false;
                labelCity2.Visible = false;
            }
            else
                labelCity1.Text = location;
            // When "opisrac_additionalcomments" is missing, the caption falls back to
            // Header_NoteLabel.
            staticText_ZWCaption.Text = BaseClasses.Helpers.DataGettingHelper.ToString(opisRachunku["opisrac_additionalcomments"], Wydruki.Helpers.Resources.Header_NoteLabel);

            // This overrides the defaults from the parameterless constructor: a bill is either a
            // duplicate or carries no original/copy marking, until a caller changes the flags
            // later.
            TitlePrintDuplicate = rachunek.Duplikat;
            // Initialized is still false here, so these setters only store values; SetTitle is
            // therefore called explicitly on the next lines.
            TitlePrintCopy = false;
            TitlePrintOriginal = false;
            SetTitle();
        }

        /// <summary>
        /// Metoda do obliczenia wartości poszczególnych sekcji dokumentu w zależności od waluty i miejsc po przecinku
        /// </summary>
        /// <param name="rachunek">wewnętrzna struktura dokumentu</param>
        private void SetFooter(CRachunek rachunek)
        {
            // All three amounts come from the bill's counters; they are only displayed here, never
            // recalculated.
            decimal suma = rachunek.LicznikRachunku.SumaBruttoPoRabacie;
            decimal zaplacono = rachunek.LicznikRachunku.Zaplacono;
            decimal doZaplaty = rachunek.LicznikRachunku.DoZaplaty;

            string waluta = rachunek.OpisRachunku["symbolwaluty"].ToString();
            staticText_Currency1.Text = waluta;
            xrTableCell_Currency.Text = string.Format(Wydruki.Helpers.Resources.Header_Payment, waluta);
            // Totals always use two decimals via "F2", regardless of the bill's price decimal
            // setting.
            xrTableCell_PaymentSum.Text = suma.ToString("F2");
            // The total in words is built from the gross sum after discount and the currency
            // symbol, e.g. 100 with PLN fills the Header_SumInWords format with the word form of
            // 100 and "PLN".
            string kwota = string.Format(Wydruki.Helpers.Resources.Header_SumInWords, Wydruki.Helpers.Liczby.Slownie(suma), waluta);
            odmiananumber.Text = kwota;

            xText_PaidLabel.Text = zaplacono.ToString("F2");

            staticText_Sum.Text = doZaplaty.ToString("F2");
        }

        /// <summary>
        /// Metoda ustawiająca ORYGINAŁ i KOPIA lub INFORMACJA o duplikacie i datę
        /// </summary>
        private void SetTitle()
        {
            // Duplicate marking takes priority: the original and copy flags are ignored while
            // TitlePrintDuplicate is true. The date shown is today's date, not the issue date.
            if (TitlePrintDuplicate)
            {
                lbl_Copy.Text = Wydruki.Helpers.Resources.Header_TitlePrintDuplicate;
                longTitlePrintDuplicate.Visible = true;
                longTitlePrintDuplicate.Text = DataGettingHelper.ToDateTimeShortString(DateTime.Now.Date);
                staticText_producedLabel.Visible = true;
            }
            else
            {
                longTitlePrintDuplicate.Visible = false;
                staticText_producedLabel.Visible = false;
                // Both flags give the combined text, only original gives
                // Header_TitlePrintVoucherCopy1_Rachunku, only copy gives
                // Header_TitlePrintVoucherCopy2, and neither leaves the label empty.
                if (TitlePrintOriginal && TitlePrintCopy)
                    this.lbl_Copy.Text = Wydruki.Helpers.Resources.Header_TitlePrintOriginalAndCopy;
                else if (TitlePrintOriginal)
                    this.lbl_Copy.Text = Wydruki.Helpers.Resources.Header_TitlePrintVoucherCopy1_Rachunku;
                else if (TitlePrintCopy)
                    this.lbl_Copy.Text = Wydruki.Helpers.Resources.Header_TitlePrintVoucherCopy2;
                else
                    this.lbl_Copy.Text = string.Empty;
            }
        }
        /// <summary>
        /// Flaga określająca czy wydruk jest oryginałem czy kopią
        /// </summary>
        public bool TitlePrintCopy { get => titlePrintCopy; set { titlePrintCopy = value; if (Initialized) this.SetTitle(); } }
        /// <summary>
        /// Flaga określająca czy wydruk jest duplikatem czy nie
        /// </summary>
        public bool TitlePrintDuplicate { get => titlePrintDuplicate; set { titlePrintDuplicate = value; if (Initialized) this.SetTitle(); } }
        /// <summary>
        /// Flaga określająca czy wydruk jest oryginałem czy nie
        /// </summary>
        public bool TitlePrintOriginal { get => titlePrintOriginal; set { titlePrintOriginal = value; if (Initialized) this.SetTitle(); } }

        /// <summary>
        /// The components container is released only on an explicit dispose; the base class then
        /// handles the report's own resources.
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
        /// Creates every band and control, sets their layout and styles, and registers them with
        /// the report. It must run before any code reads or writes a control field, because those
        /// fields are null until this method assigns them. The detail report bands are printed in
        /// Level order: parties at 0, items at 1, then payment at 2.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XrRachunek4));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.labelHeaderNote = new DevExpress.XtraReports.UI.XRLabel();
            this.staticText_ZWCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_Copy = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_Title = new DevExpress.XtraReports.UI.XRLabel();
            this.lineHeaderTop = new DevExpress.XtraReports.UI.XRLine();
            this.lineHeaderBottom = new DevExpress.XtraReports.UI.XRLine();
            this.staticText_NoteDate = new DevExpress.XtraReports.UI.XRLabel();
            this.staticText_DateOfIssue = new DevExpress.XtraReports.UI.XRLabel();
            this.staticText_DateSold = new DevExpress.XtraReports.UI.XRLabel();
            this.staticText_HostingName = new DevExpress.XtraReports.UI.XRLabel();
            this.labelDateOfIssueCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelDateSoldCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHostingNameCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelNoteDateCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.report = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detailItems = new DevExpress.XtraReports.UI.DetailBand();
            this.tableItems = new DevExpress.XtraReports.UI.XRTable();
            this.tableItemsRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xri_lp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtc_nazwa = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtc_jednostkaMiary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xri_amountddisc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtc_cena = new DevExpress.XtraReports.UI.XRTableCell();
            this.xri_wartosczrabatem = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderItems = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableItemsHeader = new DevExpress.XtraReports.UI.XRTable();
            this.tableItemsHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.headerCellLp = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCellName = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCellUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCellQuantity = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCellPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCellValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterItems = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tableSummary = new DevExpress.XtraReports.UI.XRTable();
            this.tableSummaryRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.odmiananumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_Currency = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_PaymentSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.staticText_Currency1 = new DevExpress.XtraReports.UI.XRLabel();
            this.staticText_Sum = new DevExpress.XtraReports.UI.XRLabel();
            this.labelToPayCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelPaidCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xText_PaidLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter_TresnNaKonie = new DevExpress.XtraReports.UI.XRLabel();
            this.lineFooterLeft = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.ReportFooter_PaymentDetails = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter_PaymentMethod = new DevExpress.XtraReports.UI.XRLabel();
            this.lineFooterRight = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter_Caption = new DevExpress.XtraReports.UI.XRLabel();
            this.detailReportPayment = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detailPayment = new DevExpress.XtraReports.UI.DetailBand();
            this.groupHeaderPayment = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.labelPaymentInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterPayment = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.labelCurrencyCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCity1 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCity2 = new DevExpress.XtraReports.UI.XRLabel();
            this.controlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.groupFooterBand3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.barQrCode2 = new DevExpress.XtraReports.UI.XRBarCode();
            this.DocHostingDesc = new DevExpress.XtraReports.UI.XRRichText();
            this.footerComment = new DevExpress.XtraReports.UI.XRRichText();
            this.detailReportParties = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detailParties = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableCell_BayerNIP = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell_SellerNIP = new DevExpress.XtraReports.UI.XRLabel();
            this.staticText_BayerCity = new DevExpress.XtraReports.UI.XRLabel();
            this.staticText_description = new DevExpress.XtraReports.UI.XRLabel();
            this.staticText_SellerCity = new DevExpress.XtraReports.UI.XRLabel();
            this.labelWatermark = new DevExpress.XtraReports.UI.XRLabel();
            this.groupHeaderParties = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.labelBuyerCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelSellerCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterParties = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.staticText_producedLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.longTitlePrintDuplicate = new DevExpress.XtraReports.UI.XRLabel();
            this.crossBandBoxSeller = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.crossBandBoxBuyer = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.linkPlatnosci = new DevExpress.XtraReports.UI.XRLabel();
            this.DiscountFooter_Discount = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tableItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableItemsHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocHostingDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelHeaderNote,
            this.staticText_ZWCaption,
            this.lbl_Copy,
            this.lbl_Title,
            this.lineHeaderTop,
            this.lineHeaderBottom});
            this.Detail.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Detail.HeightF = 60F;
            this.Detail.Name = ResourceStrings.a(1740382642);
            this.Detail.StylePriority.UseFont = false;
            // 
            // labelHeaderNote
            // 
            this.labelHeaderNote.Font = new System.Drawing.Font(ResourceStrings.a(1740429891), 9F, System.Drawing.FontStyle.Bold);
            this.labelHeaderNote.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.labelHeaderNote.Multiline = true;
            this.labelHeaderNote.Name = ResourceStrings.a(1740382659);
            this.labelHeaderNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeaderNote.SizeF = new System.Drawing.SizeF(726.5828F, 4.999989F);
            this.labelHeaderNote.StylePriority.UseFont = false;
            this.labelHeaderNote.StylePriority.UseTextAlignment = false;
            this.labelHeaderNote.Tag = ResourceStrings.a(1740382678);
            this.labelHeaderNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // staticText_ZWCaption
            // 
            this.staticText_ZWCaption.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.staticText_ZWCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
            this.staticText_ZWCaption.Name = ResourceStrings.a(1740398447);
            this.staticText_ZWCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.staticText_ZWCaption.SizeF = new System.Drawing.SizeF(258.5417F, 25F);
            this.staticText_ZWCaption.StylePriority.UseFont = false;
            this.staticText_ZWCaption.StylePriority.UseTextAlignment = false;
            this.staticText_ZWCaption.Text = ResourceStrings.a(1740376647);
            this.staticText_ZWCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl_Copy
            // 
            this.lbl_Copy.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F);
            this.lbl_Copy.LocationFloat = new DevExpress.Utils.PointFloat(275F, 12.5F);
            this.lbl_Copy.Name = ResourceStrings.a(1740382478);
            this.lbl_Copy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_Copy.SizeF = new System.Drawing.SizeF(175.4167F, 25F);
            this.lbl_Copy.StylePriority.UseFont = false;
            this.lbl_Copy.StylePriority.UseTextAlignment = false;
            this.lbl_Copy.Tag = ResourceStrings.a(1740382495);
            this.lbl_Copy.Text = ResourceStrings.a(1740382324);
            this.lbl_Copy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbl_Title
            // 
            this.lbl_Title.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold);
            this.lbl_Title.LocationFloat = new DevExpress.Utils.PointFloat(487F, 13.00001F);
            this.lbl_Title.Name = ResourceStrings.a(1740382487);
            this.lbl_Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_Title.SizeF = new System.Drawing.SizeF(240F, 25F);
            this.lbl_Title.StylePriority.UseFont = false;
            this.lbl_Title.StylePriority.UseTextAlignment = false;
            this.lbl_Title.Tag = ResourceStrings.a(1740408860);
            this.lbl_Title.Text = ResourceStrings.a(1740382501);
            this.lbl_Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lineHeaderTop
            // 
            this.lineHeaderTop.ForeColor = System.Drawing.Color.DimGray;
            this.lineHeaderTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.lineHeaderTop.Name = ResourceStrings.a(1740382518);
            this.lineHeaderTop.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.lineHeaderTop.StylePriority.UseForeColor = false;
            this.lineHeaderTop.Tag = ResourceStrings.a(1740382678);
            // 
            // lineHeaderBottom
            // 
            this.lineHeaderBottom.ForeColor = System.Drawing.Color.DimGray;
            this.lineHeaderBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43F);
            this.lineHeaderBottom.Name = ResourceStrings.a(1740382557);
            this.lineHeaderBottom.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.lineHeaderBottom.StylePriority.UseForeColor = false;
            this.lineHeaderBottom.Tag = ResourceStrings.a(1740382678);
            // 
            // staticText_NoteDate
            // 
            this.staticText_NoteDate.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.staticText_NoteDate.LocationFloat = new DevExpress.Utils.PointFloat(641.5828F, 9.999974F);
            this.staticText_NoteDate.Name = ResourceStrings.a(1740382567);
            this.staticText_NoteDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.staticText_NoteDate.SizeF = new System.Drawing.SizeF(85F, 25F);
            this.staticText_NoteDate.StylePriority.UseFont = false;
            this.staticText_NoteDate.StylePriority.UseTextAlignment = false;
            this.staticText_NoteDate.Tag = ResourceStrings.a(1740408860);
            this.staticText_NoteDate.Text = ResourceStrings.a(1740382567);
            this.staticText_NoteDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // staticText_DateOfIssue
            // 
            this.staticText_DateOfIssue.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.staticText_DateOfIssue.LocationFloat = new DevExpress.Utils.PointFloat(120F, 9.999974F);
            this.staticText_DateOfIssue.Name = ResourceStrings.a(1740383885);
            this.staticText_DateOfIssue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.staticText_DateOfIssue.SizeF = new System.Drawing.SizeF(224.9999F, 25.00001F);
            this.staticText_DateOfIssue.StylePriority.UseFont = false;
            this.staticText_DateOfIssue.StylePriority.UseTextAlignment = false;
            this.staticText_DateOfIssue.Text = ResourceStrings.a(1740383885);
            this.staticText_DateOfIssue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // staticText_DateSold
            // 
            this.staticText_DateSold.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.staticText_DateSold.LocationFloat = new DevExpress.Utils.PointFloat(120F, 34.99997F);
            this.staticText_DateSold.Name = ResourceStrings.a(1740383893);
            this.staticText_DateSold.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.staticText_DateSold.SizeF = new System.Drawing.SizeF(224.9999F, 25F);
            this.staticText_DateSold.StylePriority.UseFont = false;
            this.staticText_DateSold.StylePriority.UseTextAlignment = false;
            this.staticText_DateSold.Text = ResourceStrings.a(1740383893);
            this.staticText_DateSold.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // staticText_HostingName
            // 
            this.staticText_HostingName.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.staticText_HostingName.LocationFloat = new DevExpress.Utils.PointFloat(120F, 59.99997F);
            this.staticText_HostingName.Name = ResourceStrings.a(1740383931);
            this.staticText_HostingName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.staticText_HostingName.SizeF = new System.Drawing.SizeF(224.9999F, 25F);
            this.staticText_HostingName.StylePriority.UseFont = false;
            this.staticText_HostingName.StylePriority.UseTextAlignment = false;
            this.staticText_HostingName.Text = ResourceStrings.a(1740383931);
            this.staticText_HostingName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelDateOfIssueCaption
            // 
            this.labelDateOfIssueCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.labelDateOfIssueCaption.Name = ResourceStrings.a(1740383938);
            this.labelDateOfIssueCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDateOfIssueCaption.SizeF = new System.Drawing.SizeF(120F, 25.00001F);
            this.labelDateOfIssueCaption.StylePriority.UseTextAlignment = false;
            this.labelDateOfIssueCaption.Text = ResourceStrings.a(1740383978);
            this.labelDateOfIssueCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelDateSoldCaption
            // 
            this.labelDateSoldCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.99997F);
            this.labelDateSoldCaption.Name = ResourceStrings.a(1740383986);
            this.labelDateSoldCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDateSoldCaption.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.labelDateSoldCaption.StylePriority.UseTextAlignment = false;
            this.labelDateSoldCaption.Text = ResourceStrings.a(1740383773);
            this.labelDateSoldCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelHostingNameCaption
            // 
            this.labelHostingNameCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.99997F);
            this.labelHostingNameCaption.Name = ResourceStrings.a(1740383798);
            this.labelHostingNameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHostingNameCaption.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.labelHostingNameCaption.StylePriority.UseTextAlignment = false;
            this.labelHostingNameCaption.Text = ResourceStrings.a(1740383826);
            this.labelHostingNameCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelNoteDateCaption
            // 
            this.labelNoteDateCaption.LocationFloat = new DevExpress.Utils.PointFloat(380F, 9.999974F);
            this.labelNoteDateCaption.Name = ResourceStrings.a(1740384137);
            this.labelNoteDateCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelNoteDateCaption.SizeF = new System.Drawing.SizeF(261.5827F, 25F);
            this.labelNoteDateCaption.StylePriority.UseTextAlignment = false;
            this.labelNoteDateCaption.Tag = ResourceStrings.a(1740408860);
            this.labelNoteDateCaption.Text = ResourceStrings.a(1740391227);
            this.labelNoteDateCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // report
            // 
            this.report.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailItems,
            this.groupHeaderItems,
            this.groupFooterItems});
            this.report.Level = 1;
            this.report.Name = ResourceStrings.a(1740384253);
            // 
            // detailItems
            // 
            this.detailItems.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableItems});
            this.detailItems.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.detailItems.HeightF = 25F;
            this.detailItems.Name = ResourceStrings.a(1740384006);
            this.detailItems.StylePriority.UseFont = false;
            // 
            // tableItems
            // 
            this.tableItems.BorderColor = System.Drawing.Color.DarkGray;
            this.tableItems.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.tableItems.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tableItems.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableItems.Name = ResourceStrings.a(1740384037);
            this.tableItems.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableItemsRow});
            this.tableItems.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.tableItems.StylePriority.UseBorderDashStyle = false;
            this.tableItems.Tag = ResourceStrings.a(1740382678);
            this.tableItems.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableItemsRow
            // 
            this.tableItemsRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xri_lp,
            this.xtc_nazwa,
            this.xtc_jednostkaMiary,
            this.xri_amountddisc,
            this.xtc_cena,
            this.xri_wartosczrabatem});
            this.tableItemsRow.Name = ResourceStrings.a(1740384055);
            this.tableItemsRow.Weight = 1D;
            // 
            // xri_lp
            // 
            this.xri_lp.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xri_lp.Multiline = true;
            this.xri_lp.Name = ResourceStrings.a(1740384089);
            this.xri_lp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xri_lp.Weight = 0.11244395410637992D;
            // 
            // xtc_nazwa
            // 
            this.xtc_nazwa.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xtc_nazwa.Multiline = true;
            this.xtc_nazwa.Name = ResourceStrings.a(1740384084);
            this.xtc_nazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xtc_nazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xtc_nazwa.Weight = 1.5633885253102764D;
            // 
            // xtc_jednostkaMiary
            // 
            this.xtc_jednostkaMiary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xtc_jednostkaMiary.Multiline = true;
            this.xtc_jednostkaMiary.Name = ResourceStrings.a(1740384098);
            this.xtc_jednostkaMiary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xtc_jednostkaMiary.Weight = 0.2674216121990468D;
            // 
            // xri_amountddisc
            // 
            this.xri_amountddisc.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xri_amountddisc.Multiline = true;
            this.xri_amountddisc.Name = ResourceStrings.a(1740384116);
            this.xri_amountddisc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xri_amountddisc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xri_amountddisc.Weight = 0.32913482498844215D;
            // 
            // xtc_cena
            // 
            this.xtc_cena.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xtc_cena.Multiline = true;
            this.xtc_cena.Name = ResourceStrings.a(1740383417);
            this.xtc_cena.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xtc_cena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xtc_cena.Weight = 0.3291339416321193D;
            // 
            // xri_wartosczrabatem
            // 
            this.xri_wartosczrabatem.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xri_wartosczrabatem.Multiline = true;
            this.xri_wartosczrabatem.Name = ResourceStrings.a(1740398453);
            this.xri_wartosczrabatem.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xri_wartosczrabatem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xri_wartosczrabatem.Weight = 0.38948638175086353D;
            // 
            // groupHeaderItems
            // 
            this.groupHeaderItems.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableItemsHeader});
            this.groupHeaderItems.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupHeaderItems.HeightF = 30F;
            this.groupHeaderItems.Name = ResourceStrings.a(1740383445);
            this.groupHeaderItems.RepeatEveryPage = true;
            this.groupHeaderItems.StylePriority.UseFont = false;
            // 
            // tableItemsHeader
            // 
            this.tableItemsHeader.BackColor = System.Drawing.Color.LightGray;
            this.tableItemsHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.tableItemsHeader.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.tableItemsHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableItemsHeader.Name = ResourceStrings.a(1740383241);
            this.tableItemsHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableItemsHeaderRow});
            this.tableItemsHeader.SizeF = new System.Drawing.SizeF(727F, 29.99999F);
            this.tableItemsHeader.StylePriority.UseBackColor = false;
            this.tableItemsHeader.StylePriority.UseBorderDashStyle = false;
            this.tableItemsHeader.Tag = ResourceStrings.a(1740382678);
            this.tableItemsHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableItemsHeaderRow
            // 
            this.tableItemsHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.headerCellLp,
            this.headerCellName,
            this.headerCellUnit,
            this.headerCellQuantity,
            this.headerCellPrice,
            this.headerCellValue});
            this.tableItemsHeaderRow.Name = ResourceStrings.a(1740383261);
            this.tableItemsHeaderRow.Weight = 1D;
            // 
            // headerCellLp
            // 
            this.headerCellLp.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCellLp.Name = ResourceStrings.a(1740383279);
            this.headerCellLp.StylePriority.UseBorders = false;
            this.headerCellLp.StylePriority.UseTextAlignment = false;
            this.headerCellLp.Text = ResourceStrings.a(1740383280);
            this.headerCellLp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCellLp.Weight = 0.11244395410637992D;
            // 
            // headerCellName
            // 
            this.headerCellName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCellName.Multiline = true;
            this.headerCellName.Name = ResourceStrings.a(1740383306);
            this.headerCellName.StylePriority.UseBorders = false;
            this.headerCellName.StylePriority.UseTextAlignment = false;
            this.headerCellName.Text = ResourceStrings.a(1740383326);
            this.headerCellName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCellName.Weight = 1.5633886508651018D;
            // 
            // headerCellUnit
            // 
            this.headerCellUnit.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCellUnit.Name = ResourceStrings.a(1740383345);
            this.headerCellUnit.StylePriority.UseBorders = false;
            this.headerCellUnit.StylePriority.UseTextAlignment = false;
            this.headerCellUnit.Text = ResourceStrings.a(1740409782);
            this.headerCellUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCellUnit.Weight = 0.26742173775387235D;
            // 
            // headerCellQuantity
            // 
            this.headerCellQuantity.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCellQuantity.Name = ResourceStrings.a(1740383641);
            this.headerCellQuantity.StylePriority.UseBorders = false;
            this.headerCellQuantity.StylePriority.UseTextAlignment = false;
            this.headerCellQuantity.Text = ResourceStrings.a(1740383661);
            this.headerCellQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCellQuantity.Weight = 0.32913444832396543D;
            // 
            // headerCellPrice
            // 
            this.headerCellPrice.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCellPrice.Multiline = true;
            this.headerCellPrice.Name = ResourceStrings.a(1740386492);
            this.headerCellPrice.StylePriority.UseBorders = false;
            this.headerCellPrice.StylePriority.UseTextAlignment = false;
            this.headerCellPrice.Text = ResourceStrings.a(1740409798);
            this.headerCellPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCellPrice.Weight = 0.32913442815706817D;
            // 
            // headerCellValue
            // 
            this.headerCellValue.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCellValue.Multiline = true;
            this.headerCellValue.Name = ResourceStrings.a(1740383502);
            this.headerCellValue.StylePriority.UseBorders = false;
            this.headerCellValue.StylePriority.UseTextAlignment = false;
            this.headerCellValue.Text = ResourceStrings.a(1740383580);
            this.headerCellValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCellValue.Weight = 0.38948602078074024D;
            // 
            // groupFooterItems
            // 
            this.groupFooterItems.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableSummary});
            this.groupFooterItems.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupFooterItems.HeightF = 36.14585F;
            this.groupFooterItems.Name = ResourceStrings.a(1740383585);
            this.groupFooterItems.StylePriority.UseFont = false;
            // 
            // tableSummary
            // 
            this.tableSummary.BorderColor = System.Drawing.Color.DarkGray;
            this.tableSummary.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.tableSummary.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tableSummary.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableSummary.Name = ResourceStrings.a(1740388997);
            this.tableSummary.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableSummaryRow});
            this.tableSummary.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.tableSummary.StylePriority.UseBorderDashStyle = false;
            this.tableSummary.StylePriority.UseFont = false;
            this.tableSummary.Tag = ResourceStrings.a(1740382678);
            this.tableSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableSummaryRow
            // 
            this.tableSummaryRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.odmiananumber,
            this.xrTableCell_Currency,
            this.xrTableCell_PaymentSum});
            this.tableSummaryRow.Name = ResourceStrings.a(1740389012);
            this.tableSummaryRow.Weight = 1D;
            // 
            // odmiananumber
            // 
            this.odmiananumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.odmiananumber.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.odmiananumber.Multiline = true;
            this.odmiananumber.Name = ResourceStrings.a(1740389030);
            this.odmiananumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.odmiananumber.StylePriority.UseBorders = false;
            this.odmiananumber.StylePriority.UseFont = false;
            this.odmiananumber.StylePriority.UsePadding = false;
            this.odmiananumber.Text = ResourceStrings.a(1740389030);
            this.odmiananumber.Weight = 2.1681836628426003D;
            // 
            // xrTableCell_Currency
            // 
            this.xrTableCell_Currency.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell_Currency.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell_Currency.Multiline = true;
            this.xrTableCell_Currency.Name = ResourceStrings.a(1740389067);
            this.xrTableCell_Currency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell_Currency.StylePriority.UseBorders = false;
            this.xrTableCell_Currency.StylePriority.UseFont = false;
            this.xrTableCell_Currency.StylePriority.UseTextAlignment = false;
            this.xrTableCell_Currency.Text = ResourceStrings.a(1740436873);
            this.xrTableCell_Currency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell_Currency.Weight = 0.43333915226066677D;
            // 
            // xrTableCell_PaymentSum
            // 
            this.xrTableCell_PaymentSum.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell_PaymentSum.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell_PaymentSum.Multiline = true;
            this.xrTableCell_PaymentSum.Name = ResourceStrings.a(1740389081);
            this.xrTableCell_PaymentSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell_PaymentSum.StylePriority.UseBorders = false;
            this.xrTableCell_PaymentSum.StylePriority.UseFont = false;
            this.xrTableCell_PaymentSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell_PaymentSum.Weight = 0.38948642488386087D;
            // 
            // staticText_Currency1
            // 
            this.staticText_Currency1.BorderColor = System.Drawing.Color.DarkGray;
            this.staticText_Currency1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.staticText_Currency1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.staticText_Currency1.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold);
            this.staticText_Currency1.LocationFloat = new DevExpress.Utils.PointFloat(662.0026F, 62.00002F);
            this.staticText_Currency1.Name = ResourceStrings.a(1740388946);
            this.staticText_Currency1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.staticText_Currency1.SizeF = new System.Drawing.SizeF(64.58014F, 30F);
            this.staticText_Currency1.StylePriority.UseBorderColor = false;
            this.staticText_Currency1.StylePriority.UseBorderDashStyle = false;
            this.staticText_Currency1.StylePriority.UseBorders = false;
            this.staticText_Currency1.StylePriority.UseFont = false;
            this.staticText_Currency1.StylePriority.UseForeColor = false;
            this.staticText_Currency1.StylePriority.UseTextAlignment = false;
            this.staticText_Currency1.Tag = ResourceStrings.a(1740408860);
            this.staticText_Currency1.Text = ResourceStrings.a(1740409561);
            this.staticText_Currency1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // staticText_Sum
            // 
            this.staticText_Sum.BorderColor = System.Drawing.Color.DarkGray;
            this.staticText_Sum.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.staticText_Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.staticText_Sum.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold);
            this.staticText_Sum.LocationFloat = new DevExpress.Utils.PointFloat(527.0026F, 62.00006F);
            this.staticText_Sum.Name = ResourceStrings.a(1740388962);
            this.staticText_Sum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.staticText_Sum.SizeF = new System.Drawing.SizeF(135F, 30F);
            this.staticText_Sum.StylePriority.UseBackColor = false;
            this.staticText_Sum.StylePriority.UseBorderColor = false;
            this.staticText_Sum.StylePriority.UseBorderDashStyle = false;
            this.staticText_Sum.StylePriority.UseBorders = false;
            this.staticText_Sum.StylePriority.UseFont = false;
            this.staticText_Sum.StylePriority.UseForeColor = false;
            this.staticText_Sum.StylePriority.UseTextAlignment = false;
            this.staticText_Sum.Tag = ResourceStrings.a(1740408860);
            this.staticText_Sum.Text = ResourceStrings.a(1740388962);
            this.staticText_Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelToPayCaption
            // 
            this.labelToPayCaption.BackColor = System.Drawing.Color.LightGray;
            this.labelToPayCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.labelToPayCaption.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.labelToPayCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.labelToPayCaption.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.labelToPayCaption.LocationFloat = new DevExpress.Utils.PointFloat(527.0026F, 32.00005F);
            this.labelToPayCaption.Name = ResourceStrings.a(1740388873);
            this.labelToPayCaption.SizeF = new System.Drawing.SizeF(135F, 30F);
            this.labelToPayCaption.StylePriority.UseBackColor = false;
            this.labelToPayCaption.StylePriority.UseBorderColor = false;
            this.labelToPayCaption.StylePriority.UseBorderDashStyle = false;
            this.labelToPayCaption.StylePriority.UseBorders = false;
            this.labelToPayCaption.StylePriority.UseFont = false;
            this.labelToPayCaption.StylePriority.UsePadding = false;
            this.labelToPayCaption.StylePriority.UseTextAlignment = false;
            this.labelToPayCaption.Tag = ResourceStrings.a(1740408860);
            this.labelToPayCaption.Text = ResourceStrings.a(1740380848);
            this.labelToPayCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelPaidCaption
            // 
            this.labelPaidCaption.BackColor = System.Drawing.Color.LightGray;
            this.labelPaidCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.labelPaidCaption.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.labelPaidCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.labelPaidCaption.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.labelPaidCaption.LocationFloat = new DevExpress.Utils.PointFloat(392.0026F, 32.00005F);
            this.labelPaidCaption.Name = ResourceStrings.a(1740388880);
            this.labelPaidCaption.SizeF = new System.Drawing.SizeF(135F, 30F);
            this.labelPaidCaption.StylePriority.UseBackColor = false;
            this.labelPaidCaption.StylePriority.UseBorderColor = false;
            this.labelPaidCaption.StylePriority.UseBorderDashStyle = false;
            this.labelPaidCaption.StylePriority.UseBorders = false;
            this.labelPaidCaption.StylePriority.UseFont = false;
            this.labelPaidCaption.StylePriority.UseForeColor = false;
            this.labelPaidCaption.StylePriority.UsePadding = false;
            this.labelPaidCaption.StylePriority.UseTextAlignment = false;
            this.labelPaidCaption.Tag = ResourceStrings.a(1740408860);
            this.labelPaidCaption.Text = ResourceStrings.a(1740388903);
            this.labelPaidCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xText_PaidLabel
            // 
            this.xText_PaidLabel.BorderColor = System.Drawing.Color.DarkGray;
            this.xText_PaidLabel.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.xText_PaidLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xText_PaidLabel.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold);
            this.xText_PaidLabel.ForeColor = System.Drawing.Color.DimGray;
            this.xText_PaidLabel.LocationFloat = new DevExpress.Utils.PointFloat(392.0026F, 62.00002F);
            this.xText_PaidLabel.Name = ResourceStrings.a(1740388928);
            this.xText_PaidLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xText_PaidLabel.SizeF = new System.Drawing.SizeF(134.9999F, 30F);
            this.xText_PaidLabel.StylePriority.UseBorderColor = false;
            this.xText_PaidLabel.StylePriority.UseBorderDashStyle = false;
            this.xText_PaidLabel.StylePriority.UseBorders = false;
            this.xText_PaidLabel.StylePriority.UseFont = false;
            this.xText_PaidLabel.StylePriority.UseForeColor = false;
            this.xText_PaidLabel.StylePriority.UseTextAlignment = false;
            this.xText_PaidLabel.Tag = ResourceStrings.a(1740408860);
            this.xText_PaidLabel.Text = ResourceStrings.a(1740388928);
            this.xText_PaidLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter_TresnNaKonie
            // 
            this.ReportFooter_TresnNaKonie.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.ReportFooter_TresnNaKonie.CanGrow = false;
            this.ReportFooter_TresnNaKonie.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.1624F);
            this.ReportFooter_TresnNaKonie.Name = ResourceStrings.a(1740389159);
            this.ReportFooter_TresnNaKonie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ReportFooter_TresnNaKonie.SizeF = new System.Drawing.SizeF(280F, 23.00003F);
            this.ReportFooter_TresnNaKonie.StylePriority.UseTextAlignment = false;
            this.ReportFooter_TresnNaKonie.Text = ResourceStrings.a(1740397701);
            this.ReportFooter_TresnNaKonie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lineFooterLeft
            // 
            this.lineFooterLeft.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lineFooterLeft.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.lineFooterLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23.00008F);
            this.lineFooterLeft.Name = ResourceStrings.a(1740389222);
            this.lineFooterLeft.SizeF = new System.Drawing.SizeF(280F, 14.16236F);
            this.lineFooterLeft.StylePriority.UseBorderDashStyle = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ReportFooter_PaymentDetails,
            this.ReportFooter_PaymentMethod,
            this.lineFooterRight,
            this.ReportFooter_Caption,
            this.lineFooterLeft,
            this.ReportFooter_TresnNaKonie});
            this.ReportFooter.HeightF = 70.00002F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = ResourceStrings.a(1740388491);
            this.ReportFooter.PrintAtBottom = true;
            // 
            // ReportFooter_PaymentDetails
            // 
            this.ReportFooter_PaymentDetails.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.ReportFooter_PaymentDetails.CanGrow = false;
            this.ReportFooter_PaymentDetails.LocationFloat = new DevExpress.Utils.PointFloat(447F, 0F);
            this.ReportFooter_PaymentDetails.Name = ResourceStrings.a(1740388510);
            this.ReportFooter_PaymentDetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ReportFooter_PaymentDetails.SizeF = new System.Drawing.SizeF(280F, 23F);
            this.ReportFooter_PaymentDetails.StylePriority.UseTextAlignment = false;
            this.ReportFooter_PaymentDetails.Tag = ResourceStrings.a(1740408860);
            this.ReportFooter_PaymentDetails.Text = ResourceStrings.a(1740388518);
            this.ReportFooter_PaymentDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // ReportFooter_PaymentMethod
            // 
            this.ReportFooter_PaymentMethod.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.ReportFooter_PaymentMethod.CanGrow = false;
            this.ReportFooter_PaymentMethod.LocationFloat = new DevExpress.Utils.PointFloat(0F, 6.357829E-05F);
            this.ReportFooter_PaymentMethod.Name = ResourceStrings.a(1740388535);
            this.ReportFooter_PaymentMethod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ReportFooter_PaymentMethod.SizeF = new System.Drawing.SizeF(280F, 23F);
            this.ReportFooter_PaymentMethod.StylePriority.UseTextAlignment = false;
            this.ReportFooter_PaymentMethod.Text = ResourceStrings.a(1740388518);
            this.ReportFooter_PaymentMethod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // lineFooterRight
            // 
            this.lineFooterRight.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lineFooterRight.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.lineFooterRight.LocationFloat = new DevExpress.Utils.PointFloat(447F, 23.00008F);
            this.lineFooterRight.Name = ResourceStrings.a(1740388560);
            this.lineFooterRight.SizeF = new System.Drawing.SizeF(280F, 14.16236F);
            this.lineFooterRight.StylePriority.UseBorderDashStyle = false;
            this.lineFooterRight.Tag = ResourceStrings.a(1740408860);
            // 
            // ReportFooter_Caption
            // 
            this.ReportFooter_Caption.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.ReportFooter_Caption.CanGrow = false;
            this.ReportFooter_Caption.LocationFloat = new DevExpress.Utils.PointFloat(447.0001F, 37.1624F);
            this.ReportFooter_Caption.Name = ResourceStrings.a(1740388580);
            this.ReportFooter_Caption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ReportFooter_Caption.SizeF = new System.Drawing.SizeF(279.5828F, 23.00003F);
            this.ReportFooter_Caption.StylePriority.UseTextAlignment = false;
            this.ReportFooter_Caption.Tag = ResourceStrings.a(1740408860);
            this.ReportFooter_Caption.Text = ResourceStrings.a(1740397758);
            this.ReportFooter_Caption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // detailReportPayment
            // 
            this.detailReportPayment.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailPayment,
            this.groupHeaderPayment,
            this.groupFooterPayment});
            this.detailReportPayment.Level = 2;
            this.detailReportPayment.Name = ResourceStrings.a(1740386760);
            // 
            // detailPayment
            // 
            this.detailPayment.HeightF = 20.00001F;
            this.detailPayment.Name = ResourceStrings.a(1740386769);
            // 
            // groupHeaderPayment
            // 
            this.groupHeaderPayment.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelPaymentInfo});
            this.groupHeaderPayment.HeightF = 40.00003F;
            this.groupHeaderPayment.Name = ResourceStrings.a(1740386672);
            // 
            // labelPaymentInfo
            // 
            this.labelPaymentInfo.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F);
            this.labelPaymentInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelPaymentInfo.Multiline = true;
            this.labelPaymentInfo.Name = ResourceStrings.a(1740388825);
            this.labelPaymentInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPaymentInfo.SizeF = new System.Drawing.SizeF(348.2268F, 40.00002F);
            this.labelPaymentInfo.StylePriority.UseFont = false;
            this.labelPaymentInfo.Text = ResourceStrings.a(1740388844);
            this.labelPaymentInfo.Visible = false;
            // 
            // groupFooterPayment
            // 
            this.groupFooterPayment.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelCurrencyCaption,
            this.staticText_Currency1,
            this.xText_PaidLabel,
            this.labelPaidCaption,
            this.labelToPayCaption,
            this.staticText_Sum,
            this.labelCity1,
            this.labelCity2});
            this.groupFooterPayment.HeightF = 92.00008F;
            this.groupFooterPayment.Name = ResourceStrings.a(1740388233);
            // 
            // labelCurrencyCaption
            // 
            this.labelCurrencyCaption.BackColor = System.Drawing.Color.LightGray;
            this.labelCurrencyCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.labelCurrencyCaption.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.labelCurrencyCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.labelCurrencyCaption.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.labelCurrencyCaption.LocationFloat = new DevExpress.Utils.PointFloat(662.0026F, 32.00005F);
            this.labelCurrencyCaption.Name = ResourceStrings.a(1740389101);
            this.labelCurrencyCaption.SizeF = new System.Drawing.SizeF(64.5802F, 30F);
            this.labelCurrencyCaption.StylePriority.UseBackColor = false;
            this.labelCurrencyCaption.StylePriority.UseBorderColor = false;
            this.labelCurrencyCaption.StylePriority.UseBorderDashStyle = false;
            this.labelCurrencyCaption.StylePriority.UseBorders = false;
            this.labelCurrencyCaption.StylePriority.UseFont = false;
            this.labelCurrencyCaption.StylePriority.UsePadding = false;
            this.labelCurrencyCaption.StylePriority.UseTextAlignment = false;
            this.labelCurrencyCaption.Tag = ResourceStrings.a(1740408860);
            this.labelCurrencyCaption.Text = ResourceStrings.a(1740389116);
            this.labelCurrencyCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelCity1
            // 
            this.labelCity1.BorderColor = System.Drawing.Color.DarkGray;
            this.labelCity1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.labelCity1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labelCity1.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.labelCity1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.00003F);
            this.labelCity1.Multiline = true;
            this.labelCity1.Name = ResourceStrings.a(1740388655);
            this.labelCity1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.labelCity1.SizeF = new System.Drawing.SizeF(326.7248F, 72.00003F);
            this.labelCity1.StylePriority.UseBorderColor = false;
            this.labelCity1.StylePriority.UseBorderDashStyle = false;
            this.labelCity1.StylePriority.UseBorders = false;
            this.labelCity1.StylePriority.UseFont = false;
            this.labelCity1.StylePriority.UsePadding = false;
            this.labelCity1.StylePriority.UseTextAlignment = false;
            this.labelCity1.Tag = ResourceStrings.a(1740382678);
            this.labelCity1.Text = ResourceStrings.a(1740388655);
            // 
            // labelCity2
            // 
            this.labelCity2.BorderColor = System.Drawing.Color.DarkGray;
            this.labelCity2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.labelCity2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.labelCity2.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F);
            this.labelCity2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelCity2.Name = ResourceStrings.a(1740388764);
            this.labelCity2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCity2.SizeF = new System.Drawing.SizeF(326.7248F, 20.00001F);
            this.labelCity2.StylePriority.UseBorderColor = false;
            this.labelCity2.StylePriority.UseBorderDashStyle = false;
            this.labelCity2.StylePriority.UseBorders = false;
            this.labelCity2.StylePriority.UseFont = false;
            this.labelCity2.StylePriority.UseTextAlignment = false;
            this.labelCity2.Tag = ResourceStrings.a(1740382678);
            this.labelCity2.Text = ResourceStrings.a(1740388772);
            this.labelCity2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // controlStyle1
            // 
            this.controlStyle1.Name = ResourceStrings.a(1740388658);
            this.controlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // controlStyle2
            // 
            this.controlStyle2.Name = ResourceStrings.a(1740388696);
            this.controlStyle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // groupFooterBand3
            // 
            this.groupFooterBand3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.barQrCode2,
            this.DocHostingDesc,
            this.footerComment});
            this.groupFooterBand3.HeightF = 110F;
            this.groupFooterBand3.Level = 1;
            this.groupFooterBand3.Name = ResourceStrings.a(1740388718);
            this.groupFooterBand3.StylePriority.UseFont = false;
            // 
            // barQrCode2
            // 
            this.barQrCode2.Alignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.barQrCode2.AutoModule = true;
            this.barQrCode2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.barQrCode2.LocationFloat = new DevExpress.Utils.PointFloat(614.9999F, 0F);
            this.barQrCode2.Module = 3F;
            this.barQrCode2.Name = ResourceStrings.a(1740388724);
            this.barQrCode2.ShowText = false;
            this.barQrCode2.SizeF = new System.Drawing.SizeF(110F, 110F);
            this.barQrCode2.StylePriority.UseForeColor = false;
            this.barQrCode2.StylePriority.UsePadding = false;
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version5;
            this.barQrCode2.Symbology = qrCodeGenerator1;
            this.barQrCode2.Tag = ResourceStrings.a(1740408860);
            this.barQrCode2.Text = ResourceStrings.a(1740390019);
            // 
            // DocHostingDesc
            // 
            this.DocHostingDesc.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.16667F);
            this.DocHostingDesc.Name = ResourceStrings.a(1740390068);
            this.DocHostingDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.DocHostingDesc.SerializableRtfString = resources.GetString(ResourceStrings.a(1740390106));
            this.DocHostingDesc.SizeF = new System.Drawing.SizeF(607F, 28.125F);
            this.DocHostingDesc.StylePriority.UseBorderColor = false;
            this.DocHostingDesc.StylePriority.UseBorders = false;
            this.DocHostingDesc.StylePriority.UseFont = false;
            this.DocHostingDesc.StylePriority.UsePadding = false;
            this.DocHostingDesc.Tag = ResourceStrings.a(1740382678);
            // 
            // footerComment
            // 
            this.footerComment.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F);
            this.footerComment.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.footerComment.Name = ResourceStrings.a(1740390134);
            this.footerComment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.footerComment.SerializableRtfString = resources.GetString(ResourceStrings.a(1740389916));
            this.footerComment.SizeF = new System.Drawing.SizeF(607F, 29.16666F);
            this.footerComment.StylePriority.UseBorderColor = false;
            this.footerComment.StylePriority.UseBorders = false;
            this.footerComment.StylePriority.UseFont = false;
            this.footerComment.StylePriority.UsePadding = false;
            this.footerComment.Tag = ResourceStrings.a(1740382678);
            // 
            // detailReportParties
            // 
            this.detailReportParties.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailParties,
            this.groupHeaderParties,
            this.groupFooterParties});
            this.detailReportParties.Level = 0;
            this.detailReportParties.Name = ResourceStrings.a(1740389960);
            // 
            // detailParties
            // 
            this.detailParties.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableCell_BayerNIP,
            this.xrTableCell_SellerNIP,
            this.staticText_BayerCity,
            this.staticText_description,
            this.staticText_SellerCity,
            this.labelWatermark});
            this.detailParties.HeightF = 61.75024F;
            this.detailParties.Name = ResourceStrings.a(1740389969);
            // 
            // xrTableCell_BayerNIP
            // 
            this.xrTableCell_BayerNIP.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell_BayerNIP.LocationFloat = new DevExpress.Utils.PointFloat(382F, 40F);
            this.xrTableCell_BayerNIP.Multiline = true;
            this.xrTableCell_BayerNIP.Name = ResourceStrings.a(1740390011);
            this.xrTableCell_BayerNIP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell_BayerNIP.SizeF = new System.Drawing.SizeF(343F, 20F);
            this.xrTableCell_BayerNIP.StylePriority.UseFont = false;
            this.xrTableCell_BayerNIP.Text = ResourceStrings.a(1740390011);
            // 
            // xrTableCell_SellerNIP
            // 
            this.xrTableCell_SellerNIP.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell_SellerNIP.LocationFloat = new DevExpress.Utils.PointFloat(2.000013F, 40F);
            this.xrTableCell_SellerNIP.Multiline = true;
            this.xrTableCell_SellerNIP.Name = ResourceStrings.a(1740390286);
            this.xrTableCell_SellerNIP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell_SellerNIP.SizeF = new System.Drawing.SizeF(343F, 20F);
            this.xrTableCell_SellerNIP.StylePriority.UseFont = false;
            this.xrTableCell_SellerNIP.Text = ResourceStrings.a(1740390286);
            // 
            // staticText_BayerCity
            // 
            this.staticText_BayerCity.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.staticText_BayerCity.LocationFloat = new DevExpress.Utils.PointFloat(382F, 20F);
            this.staticText_BayerCity.Multiline = true;
            this.staticText_BayerCity.Name = ResourceStrings.a(1740390292);
            this.staticText_BayerCity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.staticText_BayerCity.SizeF = new System.Drawing.SizeF(343F, 20F);
            this.staticText_BayerCity.StylePriority.UseFont = false;
            this.staticText_BayerCity.Text = ResourceStrings.a(1740390292);
            // 
            // staticText_description
            // 
            this.staticText_description.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.staticText_description.LocationFloat = new DevExpress.Utils.PointFloat(2.000013F, 20F);
            this.staticText_description.Multiline = true;
            this.staticText_description.Name = ResourceStrings.a(1740390329);
            this.staticText_description.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.staticText_description.SizeF = new System.Drawing.SizeF(343F, 20F);
            this.staticText_description.StylePriority.UseFont = false;
            this.staticText_description.Text = ResourceStrings.a(1740390329);
            // 
            // staticText_SellerCity
            // 
            this.staticText_SellerCity.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.staticText_SellerCity.LocationFloat = new DevExpress.Utils.PointFloat(382F, 0F);
            this.staticText_SellerCity.Multiline = true;
            this.staticText_SellerCity.Name = ResourceStrings.a(1740390337);
            this.staticText_SellerCity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.staticText_SellerCity.SizeF = new System.Drawing.SizeF(343F, 20F);
            this.staticText_SellerCity.StylePriority.UseFont = false;
            this.staticText_SellerCity.Text = ResourceStrings.a(1740390337);
            // 
            // labelWatermark
            // 
            this.labelWatermark.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.labelWatermark.LocationFloat = new DevExpress.Utils.PointFloat(2.000013F, 0F);
            this.labelWatermark.Multiline = true;
            this.labelWatermark.Name = ResourceStrings.a(1740390358);
            this.labelWatermark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelWatermark.SizeF = new System.Drawing.SizeF(343F, 20F);
            this.labelWatermark.StylePriority.UseFont = false;
            this.labelWatermark.Text = ResourceStrings.a(1740390358);
            // 
            // groupHeaderParties
            // 
            this.groupHeaderParties.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelBuyerCaption,
            this.labelSellerCaption});
            this.groupHeaderParties.HeightF = 26.80554F;
            this.groupHeaderParties.Name = ResourceStrings.a(1740390398);
            // 
            // labelBuyerCaption
            // 
            this.labelBuyerCaption.BackColor = System.Drawing.Color.LightGray;
            this.labelBuyerCaption.BorderColor = System.Drawing.Color.DimGray;
            this.labelBuyerCaption.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.labelBuyerCaption.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.labelBuyerCaption.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.labelBuyerCaption.ForeColor = System.Drawing.Color.Black;
            this.labelBuyerCaption.LocationFloat = new DevExpress.Utils.PointFloat(380F, 0F);
            this.labelBuyerCaption.Name = ResourceStrings.a(1740390150);
            this.labelBuyerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelBuyerCaption.SizeF = new System.Drawing.SizeF(347F, 23F);
            this.labelBuyerCaption.StylePriority.UseBackColor = false;
            this.labelBuyerCaption.StylePriority.UseBorderColor = false;
            this.labelBuyerCaption.StylePriority.UseBorderDashStyle = false;
            this.labelBuyerCaption.StylePriority.UseBorders = false;
            this.labelBuyerCaption.StylePriority.UseFont = false;
            this.labelBuyerCaption.StylePriority.UseForeColor = false;
            this.labelBuyerCaption.StylePriority.UseTextAlignment = false;
            this.labelBuyerCaption.Tag = ResourceStrings.a(1740382678);
            this.labelBuyerCaption.Text = ResourceStrings.a(1740390165);
            this.labelBuyerCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelSellerCaption
            // 
            this.labelSellerCaption.BackColor = System.Drawing.Color.LightGray;
            this.labelSellerCaption.BorderColor = System.Drawing.Color.DimGray;
            this.labelSellerCaption.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.labelSellerCaption.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.labelSellerCaption.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.labelSellerCaption.ForeColor = System.Drawing.Color.Black;
            this.labelSellerCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelSellerCaption.Name = ResourceStrings.a(1740390179);
            this.labelSellerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelSellerCaption.SizeF = new System.Drawing.SizeF(347F, 23F);
            this.labelSellerCaption.StylePriority.UseBackColor = false;
            this.labelSellerCaption.StylePriority.UseBorderColor = false;
            this.labelSellerCaption.StylePriority.UseBorderDashStyle = false;
            this.labelSellerCaption.StylePriority.UseBorders = false;
            this.labelSellerCaption.StylePriority.UseFont = false;
            this.labelSellerCaption.StylePriority.UseForeColor = false;
            this.labelSellerCaption.StylePriority.UseTextAlignment = false;
            this.labelSellerCaption.Tag = ResourceStrings.a(1740382678);
            this.labelSellerCaption.Text = ResourceStrings.a(1740390194);
            this.labelSellerCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // groupFooterParties
            // 
            this.groupFooterParties.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.staticText_producedLabel,
            this.longTitlePrintDuplicate,
            this.labelDateOfIssueCaption,
            this.labelHostingNameCaption,
            this.labelDateSoldCaption,
            this.labelNoteDateCaption,
            this.staticText_HostingName,
            this.staticText_DateSold,
            this.staticText_DateOfIssue,
            this.staticText_NoteDate});
            this.groupFooterParties.HeightF = 84.99997F;
            this.groupFooterParties.Name = ResourceStrings.a(1740390211);
            // 
            // staticText_producedLabel
            // 
            this.staticText_producedLabel.LocationFloat = new DevExpress.Utils.PointFloat(380F, 59.99997F);
            this.staticText_producedLabel.Name = ResourceStrings.a(1740390251);
            this.staticText_producedLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.staticText_producedLabel.SizeF = new System.Drawing.SizeF(261.5828F, 25F);
            this.staticText_producedLabel.StylePriority.UseTextAlignment = false;
            this.staticText_producedLabel.Tag = ResourceStrings.a(1740408860);
            this.staticText_producedLabel.Text = ResourceStrings.a(1740390262);
            this.staticText_producedLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // longTitlePrintDuplicate
            // 
            this.longTitlePrintDuplicate.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.longTitlePrintDuplicate.LocationFloat = new DevExpress.Utils.PointFloat(641.5828F, 59.99997F);
            this.longTitlePrintDuplicate.Name = ResourceStrings.a(1740389544);
            this.longTitlePrintDuplicate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.longTitlePrintDuplicate.SizeF = new System.Drawing.SizeF(85.41693F, 25F);
            this.longTitlePrintDuplicate.StylePriority.UseFont = false;
            this.longTitlePrintDuplicate.StylePriority.UseTextAlignment = false;
            this.longTitlePrintDuplicate.Tag = ResourceStrings.a(1740408860);
            this.longTitlePrintDuplicate.Text = ResourceStrings.a(1740389544);
            this.longTitlePrintDuplicate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // crossBandBoxSeller
            // 
            this.crossBandBoxSeller.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.None;
            this.crossBandBoxSeller.BorderColor = System.Drawing.Color.DimGray;
            this.crossBandBoxSeller.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.crossBandBoxSeller.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.crossBandBoxSeller.BorderWidth = 1F;
            this.crossBandBoxSeller.EndBand = this.groupFooterParties;
            this.crossBandBoxSeller.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.crossBandBoxSeller.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
            this.crossBandBoxSeller.Name = ResourceStrings.a(1740389566);
            this.crossBandBoxSeller.StartBand = this.groupHeaderParties;
            this.crossBandBoxSeller.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 23F);
            this.crossBandBoxSeller.Tag = ResourceStrings.a(1740382678);
            this.crossBandBoxSeller.WidthF = 347F;
            // 
            // crossBandBoxBuyer
            // 
            this.crossBandBoxBuyer.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.None;
            this.crossBandBoxBuyer.BorderColor = System.Drawing.Color.DimGray;
            this.crossBandBoxBuyer.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.crossBandBoxBuyer.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.crossBandBoxBuyer.BorderWidth = 1F;
            this.crossBandBoxBuyer.EndBand = this.groupFooterParties;
            this.crossBandBoxBuyer.EndPointFloat = new DevExpress.Utils.PointFloat(380F, 2F);
            this.crossBandBoxBuyer.LocationFloat = new DevExpress.Utils.PointFloat(380F, 23F);
            this.crossBandBoxBuyer.Name = ResourceStrings.a(1740389574);
            this.crossBandBoxBuyer.StartBand = this.groupHeaderParties;
            this.crossBandBoxBuyer.StartPointFloat = new DevExpress.Utils.PointFloat(380F, 23F);
            this.crossBandBoxBuyer.Tag = ResourceStrings.a(1740382678);
            this.crossBandBoxBuyer.WidthF = 347F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.linkPlatnosci,
            this.DiscountFooter_Discount});
            this.GroupFooter1.HeightF = 46F;
            this.GroupFooter1.Name = ResourceStrings.a(1740388980);
            this.GroupFooter1.Visible = false;
            // 
            // linkPlatnosci
            // 
            this.linkPlatnosci.BackColor = System.Drawing.Color.WhiteSmoke;
            this.linkPlatnosci.BorderColor = System.Drawing.Color.RoyalBlue;
            this.linkPlatnosci.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.linkPlatnosci.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.linkPlatnosci.BorderWidth = 1F;
            this.linkPlatnosci.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.linkPlatnosci.ForeColor = System.Drawing.Color.RoyalBlue;
            this.linkPlatnosci.LocationFloat = new DevExpress.Utils.PointFloat(392F, 2F);
            this.linkPlatnosci.Multiline = true;
            this.linkPlatnosci.Name = ResourceStrings.a(1740389277);
            this.linkPlatnosci.SizeF = new System.Drawing.SizeF(334.8002F, 42F);
            this.linkPlatnosci.StylePriority.UseBackColor = false;
            this.linkPlatnosci.StylePriority.UseBorderColor = false;
            this.linkPlatnosci.StylePriority.UseBorderDashStyle = false;
            this.linkPlatnosci.StylePriority.UseBorders = false;
            this.linkPlatnosci.StylePriority.UseBorderWidth = false;
            this.linkPlatnosci.StylePriority.UseFont = false;
            this.linkPlatnosci.StylePriority.UseForeColor = false;
            this.linkPlatnosci.StylePriority.UsePadding = false;
            this.linkPlatnosci.StylePriority.UseTextAlignment = false;
            this.linkPlatnosci.Tag = ResourceStrings.a(1740408860);
            this.linkPlatnosci.Text = ResourceStrings.a(1740389292);
            this.linkPlatnosci.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.linkPlatnosci.Visible = false;
            // 
            // DiscountFooter_Discount
            // 
            this.DiscountFooter_Discount.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F);
            this.DiscountFooter_Discount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.DiscountFooter_Discount.Name = ResourceStrings.a(1740389371);
            this.DiscountFooter_Discount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.DiscountFooter_Discount.SizeF = new System.Drawing.SizeF(326.7248F, 25F);
            this.DiscountFooter_Discount.StylePriority.UseBorderColor = false;
            this.DiscountFooter_Discount.StylePriority.UseBorders = false;
            this.DiscountFooter_Discount.StylePriority.UseFont = false;
            this.DiscountFooter_Discount.StylePriority.UsePadding = false;
            this.DiscountFooter_Discount.StylePriority.UseTextAlignment = false;
            this.DiscountFooter_Discount.Tag = ResourceStrings.a(1740389134);
            this.DiscountFooter_Discount.Text = ResourceStrings.a(1740389126);
            this.DiscountFooter_Discount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XrRachunek4
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.report,
            this.ReportFooter,
            this.Detail,
            this.detailReportPayment,
            this.groupFooterBand3,
            this.detailReportParties,
            this.GroupFooter1});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.crossBandBoxBuyer,
            this.crossBandBoxSeller});
            this.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.controlStyle1,
            this.controlStyle2});
            this.Version = ResourceStrings.a(1740389612);
            this.Controls.SetChildIndex(this.GroupFooter1, 0);
            this.Controls.SetChildIndex(this.detailReportParties, 0);
            this.Controls.SetChildIndex(this.groupFooterBand3, 0);
            this.Controls.SetChildIndex(this.detailReportPayment, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            this.Controls.SetChildIndex(this.report, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tableItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableItemsHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocHostingDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
