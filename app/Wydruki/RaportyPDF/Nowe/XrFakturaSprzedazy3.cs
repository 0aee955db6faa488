/*
 * Builds a DevExpress sales-invoice report from a CFaktura. The parameterised constructor fills
 * the header, line-item table, totals, VAT-rate summary and footer in that order. It then decides
 * on the discount and payment-link band, footer visibility, the original/copy/duplicate marking
 * and an optional QR payment code. Line items and VAT rates come from data sources bound to two
 * detail bands. All other values are read from the OpisFaktury row or the LicznikFaktury totals
 * and written straight into control text. The three title flags share state with Initialized:
 * their setters recompute the marking label only once Initialized is true, so the order of steps
 * in the constructor matters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DevExpress.XtraReports.UI;
using Wydruki.Dokumenty;
using Wydruki.Helpers;

namespace Wydruki.RaportyPDF.Nowe
{
    /// <summary>
    /// The original/copy/duplicate interfaces are served by the three TitlePrint properties, which
    /// feed the lbl_Duplikat text through Initialized_CheckDuplicate.
    /// </summary>
    public class XrFakturaSprzedazy3 : XtraBaseReport, IDrukPrzelewu, IOriginalCopy, IOriginalCopyDuplicate
    {
        #region Private fields
        /// <summary>
        /// These backing fields for the title flags are read only through the public properties,
        /// and Initialized_CheckDuplicate turns them into label text.
        /// </summary>
        private bool _titlePrintCopy;
        private bool _titlePrintDuplicate;

        private bool _titlePrintOriginal;

        /// <summary>Zmienna okreslajaca czy raport zostal zainicjowany.</summary>
        private bool _initialized;

        /// <summary>
        /// Entity id taken from ID_Podmiotu. It keys the DEFIS_ and KALKULACJAFAKTURYREPORT_
        /// settings and the company lookup in GetCompany.
        /// </summary>
        private int _idPodmiotu;
        /// <summary>
        /// Seller NIP reduced to digits. It is the first field of the QR text and one of the two
        /// keys for GetCompany.
        /// </summary>
        private string _nipFirmy;
        #endregion

        #region Designer fields
        /// <summary>
        /// InitializeComponent never assigns this container, which is why Dispose checks it for
        /// null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private XRLabel xrLabel1;
        private XRLabel lbl_Hr;
        /// <summary>
        /// Shows ORYGINAŁ&amp;KOPIA, ORYGINAŁ, KOPIA, DUPLIKAT or nothing, as decided by
        /// Initialized_CheckDuplicate.
        /// </summary>
        private XRLabel lbl_Duplikat;
        private XRLine line1;
        private XRTable xrTable10;
        private XRTableRow xrTableRow10;
        private XRTableCell Opis;
        private XRTableCell xrTabelCell4;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTabelCell6;
        private XRTable xrTable12;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTable xrTable6;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell13;
        private XRTableCell tab_SprzedawcaKontrahent;
        private XRTableCell xtb_LewyPanelDwa;
        private XRTableCell xtb_PrawySrodkowyPanel;
        private XRLabel xl_Opis9;
        private XRLabel xl_Opis7;
        private XRLabel xl_Data7;
        private XRLabel xl_Data8;
        private XRLabel xl_Data9;
        private XRLabel xl_Data10;
        private XRLabel xl_Data11;
        private XRLabel xl_Data12;
        /// <summary>
        /// Level 1 band for the invoice lines. FillTable gives it a CFakturaDataSource and binds
        /// the cells of xrTable7 to its fields.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand detailBand2;
        private GroupHeaderBand groupHeaderBand1;
        private GroupFooterBand groupFooter1;
        private XRLabel xrLabel17;
        private XRLine xrLine1;
        private ReportFooterBand ReportFooter;
        private XRLine xrLine4;
        private XRLabel xrLabel15;
        private XRTable xrTable11;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTable xrTable7;
        private XRTableRow xrTableRow13;
        private XRTableCell Lp;
        private XRTableCell xrTableCell5;
        private XRTableCell xt_Nazwa_Produktu;
        private XRTableCell xtb_IndexOrSymbol;
        private XRTableCell xtb_EAN_GTIN_UPC;
        private XRTableCell xtb_PKWiU_CN;
        private XRTableCell xtb_DodatkoweInfo;
        private XRTableCell whiteSpaceCell1;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell11;
        private XRLine xrLine5;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell lblTypWaluty1;
        private XRTableCell suma_netto;
        private XRTableCell suma_brutto;
        private XRLabel zl_Slownie;
        private XRLabel sumaOdliczonegoZalicznika_desc1;
        private XRLabel lbl_DoZaplatyOpis;
        private XRLabel lbl_ZaplaconoOpis;
        private XRLabel lbl_Zaplacono;
        /// <summary>
        /// Level 2 band listing the VAT rates. FillStawki sets its DataSource and the bindings of
        /// xrTable3.
        /// </summary>
        private DetailReportBand detailReport1;
        private DetailBand detailBand1;
        private GroupHeaderBand groupHeaderStawki;
        private GroupFooterBand groupFooterStawki;
        private XRTable xrTable5;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRLabel lbl_StawkiVat;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xtNettoVAT;
        private XRTableCell xtStawka;
        private XRTableCell xtVAT;
        private XRTableCell xtBruttoVAT;
        private XRTable xrTable9;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell34;
        private XRTableCell cellSumaNettoVAT;
        private XRTableCell cellKwotaPodatkuVAT;
        private XRTableCell xrTableCell36;
        private XRTableCell cellWartoscBruttoVAT;
        private XRControlStyle autoFillStyle1;
        private XRControlStyle autoFillStyle2;
        /// <summary>
        /// Holds the QR code and both rich-text blocks. FillFooter sets its visibility, and the
        /// constructor may force it back on for the QR code.
        /// </summary>
        private GroupFooterBand GroupFooter1;
        private XRRichText xrsrt_PaymentTitle;
        /// <summary>
        /// Level 0 band carrying the seller and buyer tables. Its group header and footer are the
        /// start and end bands of xrCrossBandBox1.
        /// </summary>
        private DetailReportBand autoFillDetail2;
        private DetailBand detailBand3;
        private GroupHeaderBand groupHeaderBand2;
        private GroupFooterBand groupFooterWriteOff;
        private XRCrossBandBox xrCrossBandBox1;
        private XRLabel lbl_NumerZamowienia;
        private XRLabel lbl_OpisZaplaty;
        private XRRichText xrsrt_Defined;
        private XRLabel labelDataDrukowania;
        private XRLabel ldataWydruku;
        private XRLabel lbl_Pozycje;
        private XRLabel xl_opisDataWystawienia;
        private XRLabel xl_opisDataSprzedazy;
        private XRTableCell xrTableCell43;
        private XRLabel xrPozOpis;
        /// <summary>
        /// QR symbology in byte mode, version 5. Its designer text is replaced in the constructor
        /// when a payment title matches.
        /// </summary>
        private XRBarCode xrBarCode1;
        /// <summary>
        /// Hidden by the designer. It becomes visible only through a positive discount or the
        /// payment-link branch.
        /// </summary>
        private GroupFooterBand groupFooterPlatnosci;
        private XRLabel xrLabel18;
        private XRLabel xrLabel21;
        #endregion


        #region cConstructors
        /// <summary>NIE UZYWAC TEGO KONSTRUKTORA!</summary>
        public XrFakturaSprzedazy3()
        {
            // ustawienie pdomyślnych wartości drukowania tytułów raportu
            TitlePrintOriginal = true;
            // Initialized is still false here, so these setters store values only and do not touch
            // designer controls, which do not exist until InitializeComponent runs.
            TitlePrintCopy = true;
            TitlePrintDuplicate = false;

            // Controls exist only after this call. Any code that touches labels must therefore
            // come after it, and the parameterised constructor gets this ordering through ":
            // this()".
            InitializeComponent();
        }

        /// <summary>Konstruktor klasy XRDrukFaktuty</summary>
        public XrFakturaSprzedazy3(CFaktura faktura)
            : this()
        {
            // Falls back to 1 when ID_Podmiotu cannot be read. This value keys the settings that
            // FillFooter loads and the company that GetCompany looks up.
            IdPodmiotu = DataGettingHelper.ToInt(faktura.OpisFaktury["ID_Podmiotu"], 1);

            // wyciągnij cyfry z NIP firmy
            NIPFirmy = ValidationHelper.ExtractDigits(faktura.OpisFaktury["NIP_Firmy"].ToString());

            // ustawienie marginesów wydruku
            SetPageSizeAndMargins(faktura);
            
            //naglowek faktury
            FillHeader(faktura);

            // wypelnij tabele grupa - pobiera dane z DataSource.
            FillTable(faktura);

            // wypelnij podsumowanie
            FillSummary(faktura);

            // wypelnij stawki vat
            FillStawki(faktura);

            // wypelnij dodatkowe informacje i stopke
            FillFooter(faktura);

            // The same OpisZaplaty value also appears in xl_Data9 through FillHeader. Here it
            // fills the left footer label.
            string opisZaplaty = faktura.OpisFaktury["OpisZaplaty"].ToString();
            string nrZamowienia = faktura.OpisFaktury["KontrahentNrZamowienia"].ToString();

            // Both assignments overwrite the designer caption "Załączam następujące załączniki:"
            // with the raw row values.
            lbl_OpisZaplaty.Text = opisZaplaty;
            lbl_NumerZamowienia.Text = nrZamowienia;
            // Each non-empty line is tested separately, and one line classified as an amount is
            // enough to replace the signature caption.
            if (!string.IsNullOrEmpty(opisZaplaty) && opisZaplaty.Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries).Any(o => GlobalHelper.RozpoznajImie(o) == GlobalHelper.TypImienia.Kwota))
            {
                // Replaces the designer text "Podpis odbiorcy" under the left dashed line.
                xrLabel17.Text = "Załączam następujące załączniki:";
            }

            if (!string.IsNullOrEmpty(nrZamowienia) && nrZamowienia.Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries).Any(o => GlobalHelper.RozpoznajImie(o) == GlobalHelper.TypImienia.Kwota))
            {
                // The same per-line test on the order number replaces "Podpis sprzedawcy" under
                // the right dashed line.
                xrLabel15.Text = "Załączam następujące załączniki:";
            }

            // komórki rabat
            decimal rabat = faktura.ObliczWartoscRabatuNetto();
            // A zero or negative discount hides only the label, not the band. The band may still
            // be shown by the payment-link branch below.
            if (rabat > 0)
            {
                groupFooterPlatnosci.Visible = true;
                // Example: a discount of 1234.5 with symbol PLN prints "Udzielony rabat: 1,234.50
                // PLN". The separators follow the current culture.
                xrLabel18.Text = String.Format("Udzielony rabat: {0} {1}", rabat.ToString("###,##0.00"),
                                               faktura.OpisFaktury["SymbolWaluty"]);
                xrLabel18.Visible = true;
            }
            else
            {
                xrLabel18.Visible = false;
            }

            // ukrycie dodatkowych pozosotałych informacji o fakturze jeżeli faktura jest do paragonu
            bool fakturaDoParagonu = DataGettingHelper.ToBool(faktura.OpisFaktury["FakturaDoParagonu"], false);
            // Invoices issued for a receipt hide the whole footer, including order number, payment
            // description and both signature fields.
            if (fakturaDoParagonu)
            {
                // Hiding this band also hides lbl_OpisZaplaty and lbl_NumerZamowienia, which were
                // filled above, so their text does not print.
                ReportFooter.Visible = false;
            }

            //Ustawianie widoczności linku do Integracji Płatności
            var ustawieniePlatnosci = Payments.DajIntegracjePlatnosci();
            // The payment link is offered only for home-currency invoices whose amount due,
            // rounded to 2 places, is above zero. The same rounded value is passed to the link.
            if (ustawieniePlatnosci.UzyjIntegracji && ustawieniePlatnosci.UzyjWFakturach && !faktura.FakturaWWalucieObcej && DataGettingHelper.ToDecimalRounded(faktura.LicznikFaktury.DoZaplaty,2) > 0)
            {
                // This assignment is independent of the discount branch, so the band shows when
                // either condition holds.
                groupFooterPlatnosci.Visible = true;
                xrLabel21.Visible = true;
                // The link receives the rounded amount due, a title built from NrFaktury, a
                // description with NumerFaktury, and the buyer's name and first email. In the
                // title, NrFaktury formatted as "00/00" turns 1203 into "12/03" and 5 into
                // "00/05".
                xrLabel21.NavigateUrl = Payments.GetLinkForPayment(DataGettingHelper.ToDecimalRounded(faktura.LicznikFaktury.DoZaplaty,2), string.Format("faktura nr {0}", DataGettingHelper.ToInt(faktura.OpisFaktury["NrFaktury"]).ToString("00/00")), string.Format("Faktura: {0}", faktura.OpisFaktury["NumerFaktury"]),faktura.DaneKontrahenta.NazwaFirmy,faktura.DaneKontrahenta.Email1);
            }

            // Initialized is set before the three title flags so that each assignment re-runs
            // Initialized_CheckDuplicate. The last one, TitlePrintDuplicate, overrides the value
            // FillHeader took from faktura.Duplikat.
            Initialized = true;
            // Every setter recomputes the label from all three flags, so the label ends up
            // reflecting all three final values whatever order they are set in.
            TitlePrintOriginal = faktura.DrukujOryginal;
            TitlePrintCopy = faktura.DrukujKopia;
            TitlePrintDuplicate = faktura.DrukujDuplikat;

            // The QR block is on unless DrukujQrCode is explicitly false. It also makes
            // GroupFooter1 visible, overriding FillFooter, which hid that band when the payment
            // title and defined text were both empty.
            if (DataGettingHelper.ToBool(faktura.OpisFaktury["DrukujQrCode"], true))
            {
                GroupFooter1.Visible = true;

                // The match needs a semicolon before the digit run, so a value without one leaves
                // the code hidden. Line breaks are stripped first, so a number split across lines
                // still matches as one run.
                var paymentTitleRegex = Regex.Match(DataGettingHelper.ToString(faktura.OpisFaktury["DPTopis"]).Replace(Environment.NewLine, string.Empty).Replace("\n", string.Empty), @"(?<=;)[|;]*?([\d]+)(?=;|;\s|$)");
                if (paymentTitleRegex.Success)
                {
                    // Fields are joined in this fixed order: NIP, payment-title digits, amount,
                    // first line of the company name, "PL" plus the invoice number, and the
                    // description. A semicolon and the currency symbol close the text.
                    var qrCodeText = new StringBuilder();
                    qrCodeText.Append(this.NIPFirmy);
                    qrCodeText.Append("|");
                    // Value is the whole match, not group 1. Any "|" or ";" characters that the
                    // lazy prefix consumes right after the semicolon are therefore kept. For
                    // "X;12345" the value is "12345".
                    qrCodeText.Append(paymentTitleRegex.Value);
                    qrCodeText.Append('|');
                    // Gross after discount, rounded to 2 places and expressed in hundredths,
                    // left-padded to six digits: 123.45 gives "012345". A 64-bit integer holds
                    // large totals.
                    string kwotaBez = Convert.ToInt64((Zaokraglanie.DecimalRound(faktura.LicznikFaktury.SumaBruttoPoRabacie, 2) * 100)).ToString("000000");
                    qrCodeText.Append(kwotaBez);
                    qrCodeText.Append('|');

                    // Read from the row with ToString rather than through DataGettingHelper, and
                    // then cut to its first line below.
                    var nazwaFirmy = faktura.OpisFaktury["NazwaFirmy"].ToString();
                    // Only the first line of a multi-line company name goes into the code, because
                    // a line break would split the field. A break at index 0 is not trimmed, since
                    // the check is greater than zero.
                    var hold = nazwaFirmy.IndexOf(Environment.NewLine);
                    if (hold > 0)
                        nazwaFirmy = nazwaFirmy.Substring(0, hold);
                    qrCodeText.Append(nazwaFirmy);
                    qrCodeText.Append('|');
                    // The invoice number is prefixed with "PL" in this field, while the next field
                    // uses the numeric invoice number formatted as "00/00".
                    qrCodeText.AppendFormat("PL{0}", faktura.OpisFaktury["NumerFaktury"]);
                    qrCodeText.Append('|');
                    // Uses the same "00/00" numeric formatting as the payment-link title, so 7
                    // becomes "wg faktury nr 00/07".
                    qrCodeText.AppendFormat("wg faktury nr {0}", DataGettingHelper.ToInt(faktura.OpisFaktury["NrFaktury"]).ToString("00/00"));
                    // The currency symbol follows a semicolon, not a pipe, so it is appended to
                    // the last field rather than forming a separate one.
                    qrCodeText.Append(";");
                    qrCodeText.Append(faktura.SymbolWaluty);

                    // Replaces the designer placeholder text, so the code printed always reflects
                    // this invoice.
                    xrBarCode1.Text = qrCodeText.ToString();
                    xrBarCode1.Visible = true;
                }
                else
                {
                    // GroupFooter1 stays visible here, so the rich-text blocks can still print
                    // without a code.
                    xrBarCode1.Visible = false;
                }
            }
            else
            {
                // With DrukujQrCode false, GroupFooter1 keeps whatever visibility FillFooter gave
                // it.
                xrBarCode1.Visible = false;
            }
        }
        #endregion


        #region pPrivate methods

        /// <summary>
        /// Disposes the designer container only on explicit disposal, and always calls the base
        /// implementation afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer methods
        /// <summary>Metoda generowana przez Designer</summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XrFakturaSprzedazy3));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPozOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_Hr = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_Duplikat = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.line1 = new DevExpress.XtraReports.UI.XRLine();
            this.xl_Data12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xl_Data11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xl_Data10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xl_Data9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xl_Opis9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xl_Data8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xl_Data7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xl_Opis7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTabelCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTabelCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tab_SprzedawcaKontrahent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtb_LewyPanelDwa = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtb_PrawySrodkowyPanel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detailBand2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Lp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xt_Nazwa_Produktu = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtb_IndexOrSymbol = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtb_EAN_GTIN_UPC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtb_PKWiU_CN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtb_DodatkoweInfo = new DevExpress.XtraReports.UI.XRTableCell();
            this.whiteSpaceCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.sumaOdliczonegoZalicznika_desc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_DoZaplatyOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_ZaplaconoOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_Zaplacono = new DevExpress.XtraReports.UI.XRLabel();
            this.zl_Slownie = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTypWaluty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.suma_netto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.suma_brutto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lbl_NumerZamowienia = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_OpisZaplaty = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xtNettoVAT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtStawka = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtVAT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtBruttoVAT = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderStawki = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lbl_Pozycje = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_StawkiVat = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterStawki = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSumaNettoVAT = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellKwotaPodatkuVAT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellWartoscBruttoVAT = new DevExpress.XtraReports.UI.XRTableCell();
            this.autoFillStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.autoFillStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrsrt_Defined = new DevExpress.XtraReports.UI.XRRichText();
            this.xrsrt_PaymentTitle = new DevExpress.XtraReports.UI.XRRichText();
            this.autoFillDetail2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detailBand3 = new DevExpress.XtraReports.UI.DetailBand();
            this.groupHeaderBand2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupFooterWriteOff = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xl_opisDataWystawienia = new DevExpress.XtraReports.UI.XRLabel();
            this.xl_opisDataSprzedazy = new DevExpress.XtraReports.UI.XRLabel();
            this.labelDataDrukowania = new DevExpress.XtraReports.UI.XRLabel();
            this.ldataWydruku = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.groupFooterPlatnosci = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrsrt_Defined)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrsrt_PaymentTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPozOpis,
            this.lbl_Hr,
            this.lbl_Duplikat,
            this.xrLabel1,
            this.xrLine5,
            this.line1});
            this.Detail.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Detail.HeightF = 53.99999F;
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UseFont = false;
            // 
            // xrPozOpis
            // 
            this.xrPozOpis.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.xrPozOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.xrPozOpis.Multiline = true;
            this.xrPozOpis.Name = "xrPozOpis";
            this.xrPozOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPozOpis.SizeF = new System.Drawing.SizeF(726.5828F, 4.999989F);
            this.xrPozOpis.StylePriority.UseFont = false;
            this.xrPozOpis.StylePriority.UseTextAlignment = false;
            this.xrPozOpis.Tag = "Visible";
            this.xrPozOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl_Hr
            // 
            this.lbl_Hr.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lbl_Hr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
            this.lbl_Hr.Name = "lbl_Hr";
            this.lbl_Hr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_Hr.SizeF = new System.Drawing.SizeF(150.4167F, 25F);
            this.lbl_Hr.StylePriority.UseFont = false;
            this.lbl_Hr.StylePriority.UseTextAlignment = false;
            this.lbl_Hr.Text = "Termin do zapłaty:";
            this.lbl_Hr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDuplikat
            // 
            this.lbl_Duplikat.Font = new Font("Tahoma", 12F);
            this.lbl_Duplikat.LocationFloat = new DevExpress.Utils.PointFloat(275F, 12.5F);
            this.lbl_Duplikat.Name = "xrDuplikat";
            this.lbl_Duplikat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_Duplikat.SizeF = new System.Drawing.SizeF(175.4167F, 25F);
            this.lbl_Duplikat.StylePriority.UseFont = false;
            this.lbl_Duplikat.StylePriority.UseTextAlignment = false;
            this.lbl_Duplikat.Tag = "Duplikat";
            this.lbl_Duplikat.Text = "ORYGINAŁ&KOPIA";
            this.lbl_Duplikat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(487F, 13.00001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(240F, 25F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Tag = "Labels";
            this.xrLabel1.Text = "Faktura VAT";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine5
            // 
            this.xrLine5.ForeColor = System.Drawing.Color.DimGray;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.xrLine5.StylePriority.UseForeColor = false;
            this.xrLine5.Tag = "Visible";
            // 
            // line1
            // 
            this.line1.ForeColor = System.Drawing.Color.DimGray;
            this.line1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43F);
            this.line1.Name = "line1";
            this.line1.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.line1.StylePriority.UseForeColor = false;
            this.line1.Tag = "Visible";
            // 
            // xl_Data12
            // 
            this.xl_Data12.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xl_Data12.LocationFloat = new DevExpress.Utils.PointFloat(624.5828F, 9.999974F);
            this.xl_Data12.Name = "xl_Data12";
            this.xl_Data12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xl_Data12.SizeF = new System.Drawing.SizeF(102F, 25F);
            this.xl_Data12.StylePriority.UseFont = false;
            this.xl_Data12.StylePriority.UseTextAlignment = false;
            this.xl_Data12.Tag = "Labels";
            this.xl_Data12.Text = "xl_Data12";
            this.xl_Data12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDataSprzedazy
            // 
            this.xl_Data11.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xl_Data11.LocationFloat = new DevExpress.Utils.PointFloat(120F, 9.999974F);
            this.xl_Data11.Name = "xrDataSprzedazy";
            this.xl_Data11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xl_Data11.SizeF = new System.Drawing.SizeF(239.6851F, 25.00001F);
            this.xl_Data11.StylePriority.UseFont = false;
            this.xl_Data11.StylePriority.UseTextAlignment = false;
            this.xl_Data11.Text = "xrDataSprzedazy";
            this.xl_Data11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTermDoZaplaty
            // 
            this.xl_Data10.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xl_Data10.LocationFloat = new DevExpress.Utils.PointFloat(120F, 34.99997F);
            this.xl_Data10.Name = "xrTermDoZaplaty";
            this.xl_Data10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xl_Data10.SizeF = new System.Drawing.SizeF(138.5417F, 25F);
            this.xl_Data10.StylePriority.UseFont = false;
            this.xl_Data10.StylePriority.UseTextAlignment = false;
            this.xl_Data10.Text = "xrTermDoZaplaty";
            this.xl_Data10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDataWystawienia
            // 
            this.xl_Data9.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xl_Data9.LocationFloat = new DevExpress.Utils.PointFloat(120F, 59.99997F);
            this.xl_Data9.Name = "xrDataWystawienia";
            this.xl_Data9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xl_Data9.SizeF = new System.Drawing.SizeF(138.5417F, 25F);
            this.xl_Data9.StylePriority.UseFont = false;
            this.xl_Data9.StylePriority.UseTextAlignment = false;
            this.xl_Data9.Text = "xrDataWystawienia";
            this.xl_Data9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xl_Opis9
            // 
            this.xl_Opis9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.xl_Opis9.Name = "xl_Opis9";
            this.xl_Opis9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xl_Opis9.SizeF = new System.Drawing.SizeF(120F, 25.00001F);
            this.xl_Opis9.StylePriority.UseTextAlignment = false;
            this.xl_Opis9.Text = "Data sprzedaży:";
            this.xl_Opis9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xl_Data8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.99997F);
            this.xl_Data8.Name = "xrLabel2";
            this.xl_Data8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xl_Data8.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.xl_Data8.StylePriority.UseTextAlignment = false;
            this.xl_Data8.Text = "Termin do zapłaty:";
            this.xl_Data8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrForma
            // 
            this.xl_Data7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.99997F);
            this.xl_Data7.Name = "xrForma";
            this.xl_Data7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xl_Data7.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.xl_Data7.StylePriority.UseTextAlignment = false;
            this.xl_Data7.Text = "Forma zapłaty:";
            this.xl_Data7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDataWystawienia2
            // 
            this.xl_Opis7.LocationFloat = new DevExpress.Utils.PointFloat(360.102F, 9.999974F);
            this.xl_Opis7.Name = "xrDataWystawienia2";
            this.xl_Opis7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xl_Opis7.SizeF = new System.Drawing.SizeF(264.481F, 25F);
            this.xl_Opis7.StylePriority.UseTextAlignment = false;
            this.xl_Opis7.Tag = "Labels";
            this.xl_Opis7.Text = "Data wystawienia:";
            this.xl_Opis7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTable10
            // 
            this.xrTable10.BorderWidth = 0F;
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.9166718F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow10});
            this.xrTable10.SizeF = new System.Drawing.SizeF(707F, 25F);
            this.xrTable10.StylePriority.UseBorders = false;
            this.xrTable10.StylePriority.UseBorderWidth = false;
            this.xrTable10.StylePriority.UsePadding = false;
            this.xrTable10.StylePriority.UseTextAlignment = false;
            this.xrTable10.Tag = "Visible";
            this.xrTable10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Opis,
            this.xrTabelCell4,
            this.xrTableCell1,
            this.xrTabelCell6});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1;
            // 
            // Opis
            // 
            this.Opis.CanGrow = false;
            this.Opis.Name = "Opis";
            this.Opis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.Opis.StylePriority.UsePadding = false;
            this.Opis.StylePriority.UseTextAlignment = false;
            this.Opis.Text = "Faktura z dnia";
            this.Opis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Opis.Weight = 0.8082529393225361;
            // 
            // xrTabelCell4
            // 
            this.xrTabelCell4.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.xrTabelCell4.Multiline = true;
            this.xrTabelCell4.Name = "xrTabelCell4";
            this.xrTabelCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrTabelCell4.StylePriority.UseFont = false;
            this.xrTabelCell4.StylePriority.UsePadding = false;
            this.xrTabelCell4.StylePriority.UseTextAlignment = false;
            this.xrTabelCell4.Text = "xrTabelCell4";
            this.xrTabelCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTabelCell4.Weight = 2.400000242291828;
            // 
            // whiteSpaceCell3
            // 
            this.xrTableCell1.CanGrow = false;
            this.xrTableCell1.Name = "whiteSpaceCell3";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "oraz z uwzględnieniem danych zawartych";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell1.Weight = 0.8291664242609665;
            // 
            // xrTabelCell6
            // 
            this.xrTabelCell6.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.xrTabelCell6.Multiline = true;
            this.xrTabelCell6.Name = "xrTabelCell6";
            this.xrTabelCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTabelCell6.StylePriority.UseFont = false;
            this.xrTabelCell6.StylePriority.UsePadding = false;
            this.xrTabelCell6.StylePriority.UseTextAlignment = false;
            this.xrTabelCell6.Text = "xrTabelCell6";
            this.xrTabelCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTabelCell6.Weight = 2.4490869425925608;
            // 
            // xrTable6
            // 
            this.xrTable6.BorderWidth = 0F;
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 26.91669F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.xrTable6.SizeF = new System.Drawing.SizeF(707F, 25F);
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseBorderWidth = false;
            this.xrTable6.StylePriority.UsePadding = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.Tag = "Visible";
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.tab_SprzedawcaKontrahent,
            this.xtb_LewyPanelDwa,
            this.xtb_PrawySrodkowyPanel});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.CanGrow = false;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Oryginał liczony od dnia";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell13.Weight = 0.8082529542147086;
            // 
            // tab_SprzedawcaKontrahent
            // 
            this.tab_SprzedawcaKontrahent.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.tab_SprzedawcaKontrahent.Multiline = true;
            this.tab_SprzedawcaKontrahent.Name = "tab_SprzedawcaKontrahent";
            this.tab_SprzedawcaKontrahent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.tab_SprzedawcaKontrahent.StylePriority.UseFont = false;
            this.tab_SprzedawcaKontrahent.StylePriority.UsePadding = false;
            this.tab_SprzedawcaKontrahent.StylePriority.UseTextAlignment = false;
            this.tab_SprzedawcaKontrahent.Text = "tab_SprzedawcaKontrahent";
            this.tab_SprzedawcaKontrahent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tab_SprzedawcaKontrahent.Weight = 2.400000242291817;
            // 
            // xtb_LewyPanelDwa
            // 
            this.xtb_LewyPanelDwa.CanGrow = false;
            this.xtb_LewyPanelDwa.Name = "xtb_LewyPanelDwa";
            this.xtb_LewyPanelDwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xtb_LewyPanelDwa.StylePriority.UsePadding = false;
            this.xtb_LewyPanelDwa.StylePriority.UseTextAlignment = false;
            this.xtb_LewyPanelDwa.Text = "Oryginał liczony od dnia";
            this.xtb_LewyPanelDwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xtb_LewyPanelDwa.Weight = 0.8291664242609781;
            // 
            // xtb_PrawySrodkowyPanel
            // 
            this.xtb_PrawySrodkowyPanel.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.xtb_PrawySrodkowyPanel.Multiline = true;
            this.xtb_PrawySrodkowyPanel.Name = "xtb_PrawySrodkowyPanel";
            this.xtb_PrawySrodkowyPanel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xtb_PrawySrodkowyPanel.StylePriority.UseFont = false;
            this.xtb_PrawySrodkowyPanel.StylePriority.UsePadding = false;
            this.xtb_PrawySrodkowyPanel.StylePriority.UseTextAlignment = false;
            this.xtb_PrawySrodkowyPanel.Text = "xtb_PrawySrodkowyPanel";
            this.xtb_PrawySrodkowyPanel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xtb_PrawySrodkowyPanel.Weight = 2.44908629285525;
            // 
            // xrTable12
            // 
            this.xrTable12.BorderWidth = 0F;
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 52.91678F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow14});
            this.xrTable12.SizeF = new System.Drawing.SizeF(707.0001F, 25.00001F);
            this.xrTable12.StylePriority.UseBorders = false;
            this.xrTable12.StylePriority.UseBorderWidth = false;
            this.xrTable12.StylePriority.UsePadding = false;
            this.xrTable12.StylePriority.UseTextAlignment = false;
            this.xrTable12.Tag = "Visible";
            this.xrTable12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell39,
            this.xrTableCell40,
            this.xrTableCell41,
            this.xrTableCell42});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.CanGrow = false;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell39.StylePriority.UsePadding = false;
            this.xrTableCell39.StylePriority.UseTextAlignment = false;
            this.xrTableCell39.Text = "NIP:";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell39.Weight = 0.8120757952714796;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.xrTableCell40.Multiline = true;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrTableCell40.StylePriority.UseFont = false;
            this.xrTableCell40.StylePriority.UsePadding = false;
            this.xrTableCell40.StylePriority.UseTextAlignment = false;
            this.xrTableCell40.Text = "xrTableCell40";
            this.xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell40.Weight = 2.4000001476964785;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.CanGrow = false;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell41.StylePriority.UsePadding = false;
            this.xrTableCell41.StylePriority.UseTextAlignment = false;
            this.xrTableCell41.Text = "NIP:";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell41.Weight = 0.8291668957506935;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.xrTableCell42.Multiline = true;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell42.StylePriority.UseFont = false;
            this.xrTableCell42.StylePriority.UsePadding = false;
            this.xrTableCell42.StylePriority.UseTextAlignment = false;
            this.xrTableCell42.Text = "xrTableCell42";
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell42.Weight = 2.445262996914784;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand2,
            this.groupHeaderBand1,
            this.groupFooter1});
            this.DetailReport.Level = 1;
            this.DetailReport.Name = "DetailReport";
            // 
            // detailBand2
            // 
            this.detailBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7});
            this.detailBand2.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.detailBand2.HeightF = 25F;
            this.detailBand2.Name = "detailBand2";
            this.detailBand2.StylePriority.UseFont = false;
            // 
            // xrTable7
            // 
            this.xrTable7.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable7.EvenStyleName = "autoFillDetail";
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.OddStyleName = "autoFillDetail2";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13});
            this.xrTable7.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.xrTable7.Tag = "Visible";
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Lp,
            this.xrTableCell5,
            this.xt_Nazwa_Produktu,
            this.xtb_IndexOrSymbol,
            this.xtb_EAN_GTIN_UPC,
            this.xtb_PKWiU_CN,
            this.xtb_DodatkoweInfo,
            this.whiteSpaceCell1,
            this.xrTableCell18,
            this.xrTableCell11});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1;
            // 
            // Lp
            // 
            this.Lp.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Lp.Multiline = true;
            this.Lp.Name = "Lp";
            this.Lp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Lp.Weight = 0.11244395410637992;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell5.Weight = 0.807494455709041;
            // 
            // xt_Nazwa_Produktu
            // 
            this.xt_Nazwa_Produktu.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xt_Nazwa_Produktu.Multiline = true;
            this.xt_Nazwa_Produktu.Name = "xt_Nazwa_Produktu";
            this.xt_Nazwa_Produktu.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xt_Nazwa_Produktu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xt_Nazwa_Produktu.Weight = 0.2548676308571569;
            // 
            // xtb_IndexOrSymbol
            // 
            this.xtb_IndexOrSymbol.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xtb_IndexOrSymbol.Multiline = true;
            this.xtb_IndexOrSymbol.Name = "xtb_IndexOrSymbol";
            this.xtb_IndexOrSymbol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xtb_IndexOrSymbol.Weight = 0.25786201070093706;
            // 
            // xtb_EAN_GTIN_UPC
            // 
            this.xtb_EAN_GTIN_UPC.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xtb_EAN_GTIN_UPC.Multiline = true;
            this.xtb_EAN_GTIN_UPC.Name = "xtb_EAN_GTIN_UPC";
            this.xtb_EAN_GTIN_UPC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xtb_EAN_GTIN_UPC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xtb_EAN_GTIN_UPC.Weight = 0.2661458209581384;
            // 
            // xtb_PKWiU_CN
            // 
            this.xtb_PKWiU_CN.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xtb_PKWiU_CN.Multiline = true;
            this.xtb_PKWiU_CN.Name = "xtb_PKWiU_CN";
            this.xtb_PKWiU_CN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xtb_PKWiU_CN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xtb_PKWiU_CN.Weight = 0.2468509634252251;
            // 
            // xt_DodatkoweInfo
            // 
            this.xtb_DodatkoweInfo.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xtb_DodatkoweInfo.Multiline = true;
            this.xtb_DodatkoweInfo.Name = "xt_DodatkoweInfo";
            this.xtb_DodatkoweInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xtb_DodatkoweInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xtb_DodatkoweInfo.Weight = 0.1851382566470744;
            // 
            // whiteSpaceCell1
            // 
            this.whiteSpaceCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.whiteSpaceCell1.Multiline = true;
            this.whiteSpaceCell1.Name = "whiteSpaceCell1";
            this.whiteSpaceCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.whiteSpaceCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.whiteSpaceCell1.Weight = 0.28799238912791386;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell18.Weight = 0.2674219824816291;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell11.Weight = 0.30479177597363233;
            // 
            // groupHeaderBand1
            // 
            this.groupHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable11});
            this.groupHeaderBand1.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.groupHeaderBand1.HeightF = 30F;
            this.groupHeaderBand1.Name = "groupHeaderBand1";
            this.groupHeaderBand1.RepeatEveryPage = true;
            this.groupHeaderBand1.StylePriority.UseFont = false;
            // 
            // xrTable11
            // 
            this.xrTable11.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTable11.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12});
            this.xrTable11.SizeF = new System.Drawing.SizeF(727F, 29.99999F);
            this.xrTable11.Tag = "Visible";
            this.xrTable11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell24,
            this.xrTableCell26,
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell10,
            this.xrTableCell12,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell17,
            this.xrTableCell16});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Text = "Lp";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell24.Weight = 0.11244395410637992;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell26.Multiline = true;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.Text = "Nazwa produktu i usługi";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell26.Weight = 0.8074944557090409;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.Text = "Nr katalogowy";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell27.Weight = 0.25486766224586327;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.Text = "Indeks_Symbol";
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell28.Weight = 0.2578618537574052;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "PKWiU/CN";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 0.26614594651296386;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "Dodatkowe info.";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.2468508378703996;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "PKWiU";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell14.Weight = 0.18513813109224886;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "Dodatkowe informacje";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 0.28799264023756493;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "Dodatkowe informacje";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 0.26742173137197806;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "Dodatkowe informacje";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell16.Weight = 0.3047920270832833;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.sumaOdliczonegoZalicznika_desc1,
            this.lbl_DoZaplatyOpis,
            this.lbl_ZaplaconoOpis,
            this.lbl_Zaplacono,
            this.zl_Slownie,
            this.xrTable2});
            this.groupFooter1.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.groupFooter1.HeightF = 108.3333F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.StylePriority.UseFont = false;
            // 
            // sumaOdliczonegoZalicznika_desc1
            // 
            this.sumaOdliczonegoZalicznika_desc1.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.sumaOdliczonegoZalicznika_desc1.LocationFloat = new DevExpress.Utils.PointFloat(625.7501F, 80F);
            this.sumaOdliczonegoZalicznika_desc1.Name = "sumaOdliczonegoZalicznika_desc1";
            this.sumaOdliczonegoZalicznika_desc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumaOdliczonegoZalicznika_desc1.SizeF = new System.Drawing.SizeF(101.2499F, 19.99995F);
            this.sumaOdliczonegoZalicznika_desc1.StylePriority.UseFont = false;
            this.sumaOdliczonegoZalicznika_desc1.StylePriority.UseTextAlignment = false;
            this.sumaOdliczonegoZalicznika_desc1.Tag = "Labels";
            this.sumaOdliczonegoZalicznika_desc1.Text = "sumaOdliczonegoZalicznika_desc1";
            this.sumaOdliczonegoZalicznika_desc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbl_DoZaplatyOpis
            // 
            this.lbl_DoZaplatyOpis.LocationFloat = new DevExpress.Utils.PointFloat(506.3384F, 79.99994F);
            this.lbl_DoZaplatyOpis.Name = "lbl_DoZaplatyOpis";
            this.lbl_DoZaplatyOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_DoZaplatyOpis.SizeF = new System.Drawing.SizeF(119.4117F, 20.00002F);
            this.lbl_DoZaplatyOpis.StylePriority.UseTextAlignment = false;
            this.lbl_DoZaplatyOpis.Tag = "Labels";
            this.lbl_DoZaplatyOpis.Text = "Do zapłaty:";
            this.lbl_DoZaplatyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbl_ZaplaconoOpis
            // 
            this.lbl_ZaplaconoOpis.LocationFloat = new DevExpress.Utils.PointFloat(506.3384F, 59.99999F);
            this.lbl_ZaplaconoOpis.Name = "lbl_ZaplaconoOpis";
            this.lbl_ZaplaconoOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_ZaplaconoOpis.SizeF = new System.Drawing.SizeF(119.4116F, 20.00002F);
            this.lbl_ZaplaconoOpis.StylePriority.UseTextAlignment = false;
            this.lbl_ZaplaconoOpis.Tag = "Labels";
            this.lbl_ZaplaconoOpis.Text = "Zapłacono:";
            this.lbl_ZaplaconoOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbl_Zaplacono
            // 
            this.lbl_Zaplacono.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Zaplacono.LocationFloat = new DevExpress.Utils.PointFloat(625.7501F, 59.99999F);
            this.lbl_Zaplacono.Name = "lbl_Zaplacono";
            this.lbl_Zaplacono.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_Zaplacono.SizeF = new System.Drawing.SizeF(101.2499F, 20.00002F);
            this.lbl_Zaplacono.StylePriority.UseFont = false;
            this.lbl_Zaplacono.StylePriority.UseTextAlignment = false;
            this.lbl_Zaplacono.Tag = "Labels";
            this.lbl_Zaplacono.Text = "lbl_Zaplacono";
            this.lbl_Zaplacono.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // zl_Slownie
            // 
            this.zl_Slownie.BorderColor = System.Drawing.Color.DarkGray;
            this.zl_Slownie.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.zl_Slownie.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.99999F);
            this.zl_Slownie.Name = "zl_Slownie";
            this.zl_Slownie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.zl_Slownie.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.zl_Slownie.StylePriority.UseBorderColor = false;
            this.zl_Slownie.StylePriority.UseBorders = false;
            this.zl_Slownie.StylePriority.UsePadding = false;
            this.zl_Slownie.StylePriority.UseTextAlignment = false;
            this.zl_Slownie.Tag = "Visible";
            this.zl_Slownie.Text = "Słownie:";
            this.zl_Slownie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable2.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.Tag = "Visible";
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTypWaluty1,
            this.suma_netto,
            this.xrTableCell43,
            this.suma_brutto});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // lblTypWaluty1
            // 
            this.lblTypWaluty1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTypWaluty1.Multiline = true;
            this.lblTypWaluty1.Name = "lblTypWaluty1";
            this.lblTypWaluty1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTypWaluty1.StylePriority.UseBorders = false;
            this.lblTypWaluty1.StylePriority.UseTextAlignment = false;
            this.lblTypWaluty1.Text = "Razem:";
            this.lblTypWaluty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTypWaluty1.Weight = 2.13080295875492;
            // 
            // suma_netto
            // 
            this.suma_netto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.suma_netto.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.suma_netto.Multiline = true;
            this.suma_netto.Name = "suma_netto";
            this.suma_netto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.suma_netto.StylePriority.UseBorders = false;
            this.suma_netto.StylePriority.UseFont = false;
            this.suma_netto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.suma_netto.Weight = 0.2879923946200095;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseBorders = false;
            this.xrTableCell43.Weight = 0.2674222508365126;
            // 
            // suma_brutto
            // 
            this.suma_brutto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.suma_brutto.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.suma_brutto.Multiline = true;
            this.suma_brutto.Name = "suma_brutto";
            this.suma_brutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.suma_brutto.StylePriority.UseBorders = false;
            this.suma_brutto.StylePriority.UseFont = false;
            this.suma_brutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.suma_brutto.Weight = 0.304791635775686;
            // 
            // LeftPanel
            // 
            this.xrLabel17.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLabel17.CanGrow = false;
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38.12072F);
            this.xrLabel17.Name = "LeftPanel";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(280F, 23.00003F);
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "Podpis odbiorcy";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23.95833F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(280F, 14.16236F);
            this.xrLine1.StylePriority.UseBorderDashStyle = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbl_NumerZamowienia,
            this.lbl_OpisZaplaty,
            this.xrLine4,
            this.xrLabel15,
            this.xrLine1,
            this.xrLabel17});
            this.ReportFooter.HeightF = 70.00003F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            // 
            // lbl_NumerZamowienia
            // 
            this.lbl_NumerZamowienia.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lbl_NumerZamowienia.CanGrow = false;
            this.lbl_NumerZamowienia.LocationFloat = new DevExpress.Utils.PointFloat(446.5827F, 7.629395E-06F);
            this.lbl_NumerZamowienia.Name = "lbl_NumerZamowienia";
            this.lbl_NumerZamowienia.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_NumerZamowienia.SizeF = new System.Drawing.SizeF(280F, 23F);
            this.lbl_NumerZamowienia.StylePriority.UseTextAlignment = false;
            this.lbl_NumerZamowienia.Tag = "Labels";
            this.lbl_NumerZamowienia.Text = "Załączam następujące załączniki:";
            this.lbl_NumerZamowienia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // lbl_OpisZaplaty
            // 
            this.lbl_OpisZaplaty.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lbl_OpisZaplaty.CanGrow = false;
            this.lbl_OpisZaplaty.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.629395E-06F);
            this.lbl_OpisZaplaty.Name = "lbl_OpisZaplaty";
            this.lbl_OpisZaplaty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_OpisZaplaty.SizeF = new System.Drawing.SizeF(280F, 23F);
            this.lbl_OpisZaplaty.StylePriority.UseTextAlignment = false;
            this.lbl_OpisZaplaty.Text = "Załączam następujące załączniki:";
            this.lbl_OpisZaplaty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(446.5827F, 23.95833F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(279.9998F, 14.16236F);
            this.xrLine4.StylePriority.UseBorderDashStyle = false;
            this.xrLine4.Tag = "Labels";
            // 
            // xrLabel15
            // 
            this.xrLabel15.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(446.5827F, 38.12072F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(279.9998F, 23.00003F);
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Tag = "Labels";
            this.xrLabel15.Text = "Podpis sprzedawcy";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // detailReport1
            // 
            this.detailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand1,
            this.groupHeaderStawki,
            this.groupFooterStawki});
            this.detailReport1.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.detailReport1.Level = 2;
            this.detailReport1.Name = "detailReport1";
            // 
            // detailBand1
            // 
            this.detailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.detailBand1.HeightF = 20.00001F;
            this.detailBand1.Name = "detailBand1";
            // 
            // xrTable3
            // 
            this.xrTable3.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(391.9998F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable3.SizeF = new System.Drawing.SizeF(335F, 20.00001F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.Tag = "Labels";
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xtNettoVAT,
            this.xtStawka,
            this.xtVAT,
            this.xtBruttoVAT});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1;
            // 
            // xtNettoVAT
            // 
            this.xtNettoVAT.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xtNettoVAT.Multiline = true;
            this.xtNettoVAT.Name = "xtNettoVAT";
            this.xtNettoVAT.StylePriority.UseBorders = false;
            this.xtNettoVAT.StylePriority.UseTextAlignment = false;
            this.xtNettoVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xtNettoVAT.Weight = 0.39048427872190133;
            // 
            // xtStawka
            // 
            this.xtStawka.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xtStawka.Multiline = true;
            this.xtStawka.Name = "xtStawka";
            this.xtStawka.StylePriority.UseBorders = false;
            this.xtStawka.StylePriority.UseTextAlignment = false;
            this.xtStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xtStawka.Weight = 0.278917342143852;
            // 
            // xtVAT
            // 
            this.xtVAT.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xtVAT.Multiline = true;
            this.xtVAT.Name = "xtVAT";
            this.xtVAT.StylePriority.UseBorders = false;
            this.xtVAT.StylePriority.UseTextAlignment = false;
            this.xtVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xtVAT.Weight = 0.390484267608453;
            // 
            // xtBruttoVAT
            // 
            this.xtBruttoVAT.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xtBruttoVAT.Multiline = true;
            this.xtBruttoVAT.Name = "xtBruttoVAT";
            this.xtBruttoVAT.StylePriority.UseBorders = false;
            this.xtBruttoVAT.StylePriority.UseTextAlignment = false;
            this.xtBruttoVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xtBruttoVAT.Weight = 0.3904842658826945;
            // 
            // groupHeaderStawki
            // 
            this.groupHeaderStawki.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbl_Pozycje,
            this.lbl_StawkiVat,
            this.xrTable5});
            this.groupHeaderStawki.HeightF = 40.00003F;
            this.groupHeaderStawki.Name = "groupHeaderStawki";
            // 
            // lbl_Pozycje
            // 
            this.lbl_Pozycje.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbl_Pozycje.Multiline = true;
            this.lbl_Pozycje.Name = "lbl_Pozycje";
            this.lbl_Pozycje.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_Pozycje.SizeF = new System.Drawing.SizeF(347F, 40F);
            this.lbl_Pozycje.StylePriority.UseFont = false;
            this.lbl_Pozycje.Text = "lp KOD_EAN ILOSC JEDN CENA_NETTO CENA_BRUTTO WARTOSC_NETTO WARTOSC_BRUTTO";
            // 
            // lbl_StawkiVat
            // 
            this.lbl_StawkiVat.LocationFloat = new DevExpress.Utils.PointFloat(391.9999F, 0F);
            this.lbl_StawkiVat.Name = "lbl_StawkiVat";
            this.lbl_StawkiVat.SizeF = new System.Drawing.SizeF(334.5829F, 20F);
            this.lbl_StawkiVat.StylePriority.UsePadding = false;
            this.lbl_StawkiVat.StylePriority.UseTextAlignment = false;
            this.lbl_StawkiVat.Tag = "Labels";
            this.lbl_StawkiVat.Text = "Podsumowanie VAT:";
            this.lbl_StawkiVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTable5.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(391.9998F, 20.00001F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable5.SizeF = new System.Drawing.SizeF(335F, 20.00001F);
            this.xrTable5.Tag = "Labels";
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "NR";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 0.39048427872190133;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "PKWiU";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Weight = 0.278917342143852;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "OKRES";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell21.Weight = 0.390484267608453;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell22.Multiline = true;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "TERMIN";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell22.Weight = 0.3904842658826945;
            // 
            // groupFooterStawki
            // 
            this.groupFooterStawki.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable9});
            this.groupFooterStawki.HeightF = 20.00001F;
            this.groupFooterStawki.Name = "groupFooterStawki";
            // 
            // xrTable9
            // 
            this.xrTable9.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(290.92F, 0F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTable9.SizeF = new System.Drawing.SizeF(436.0797F, 20.00001F);
            this.xrTable9.StylePriority.UseBackColor = false;
            this.xrTable9.Tag = "Labels";
            this.xrTable9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34,
            this.cellSumaNettoVAT,
            this.cellKwotaPodatkuVAT,
            this.xrTableCell36,
            this.cellWartoscBruttoVAT});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell34.StylePriority.UsePadding = false;
            this.xrTableCell34.StylePriority.UseTextAlignment = false;
            this.xrTableCell34.Text = "VAT";
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell34.Weight = 0.4668955449223703;
            // 
            // cellSumaNettoVAT
            // 
            this.cellSumaNettoVAT.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellSumaNettoVAT.Multiline = true;
            this.cellSumaNettoVAT.Name = "cellSumaNettoVAT";
            this.cellSumaNettoVAT.StylePriority.UseBorders = false;
            this.cellSumaNettoVAT.StylePriority.UseTextAlignment = false;
            this.cellSumaNettoVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSumaNettoVAT.Weight = 0.41659383146507123;
            // 
            // cellKwotaPodatkuVAT
            // 
            this.cellKwotaPodatkuVAT.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellKwotaPodatkuVAT.Name = "cellKwotaPodatkuVAT";
            this.cellKwotaPodatkuVAT.StylePriority.UseBorders = false;
            this.cellKwotaPodatkuVAT.StylePriority.UseTextAlignment = false;
            this.cellKwotaPodatkuVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellKwotaPodatkuVAT.Weight = 0.2975670746759457;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell36.Multiline = true;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StylePriority.UseBorders = false;
            this.xrTableCell36.StylePriority.UseTextAlignment = false;
            this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell36.Weight = 0.41659328925501804;
            // 
            // cellWartoscBruttoVAT
            // 
            this.cellWartoscBruttoVAT.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellWartoscBruttoVAT.Multiline = true;
            this.cellWartoscBruttoVAT.Name = "cellWartoscBruttoVAT";
            this.cellWartoscBruttoVAT.StylePriority.UseBorders = false;
            this.cellWartoscBruttoVAT.StylePriority.UseTextAlignment = false;
            this.cellWartoscBruttoVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellWartoscBruttoVAT.Weight = 0.41658084841063003;
            // 
            // autoFillStyle1
            // 
            this.autoFillStyle1.BackColor = System.Drawing.Color.White;
            this.autoFillStyle1.Name = "autoFillDetail";
            this.autoFillStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // autoFillStyle2
            // 
            this.autoFillStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.autoFillStyle2.Name = "autoFillDetail2";
            this.autoFillStyle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBarCode1,
            this.xrsrt_Defined,
            this.xrsrt_PaymentTitle});
            this.GroupFooter1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.GroupFooter1.HeightF = 110F;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.StylePriority.UseFont = false;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.Alignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(616.5825F, 0F);
            this.xrBarCode1.Module = 3F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.ShowText = false;
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(110F, 110F);
            this.xrBarCode1.StylePriority.UseForeColor = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version5;
            this.xrBarCode1.Symbology = qrCodeGenerator1;
            this.xrBarCode1.Tag = "Labels";
            this.xrBarCode1.Text = "123412345678901112345678901231234567890111234567890123;PLN";
            // 
            // xrRealZaplaty
            // 
            this.xrsrt_Defined.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrsrt_Defined.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.1666F);
            this.xrsrt_Defined.Name = "xrRealZaplaty";
            this.xrsrt_Defined.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrsrt_Defined.SerializableRtfString = resources.GetString("xrRealZaplaty.SerializableRtfString");
            this.xrsrt_Defined.SizeF = new System.Drawing.SizeF(606.5828F, 28.125F);
            this.xrsrt_Defined.StylePriority.UseBorderColor = false;
            this.xrsrt_Defined.StylePriority.UseBorders = false;
            this.xrsrt_Defined.StylePriority.UseFont = false;
            this.xrsrt_Defined.StylePriority.UsePadding = false;
            this.xrsrt_Defined.Tag = "Visible";
            // 
            // xrsrt_Defined
            // 
            this.xrsrt_PaymentTitle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrsrt_PaymentTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrsrt_PaymentTitle.Name = "xrsrt_Defined";
            this.xrsrt_PaymentTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrsrt_PaymentTitle.SerializableRtfString = resources.GetString("xrsrt_Defined.SerializableRtfString");
            this.xrsrt_PaymentTitle.SizeF = new System.Drawing.SizeF(606.5828F, 29.16666F);
            this.xrsrt_PaymentTitle.StylePriority.UseBorderColor = false;
            this.xrsrt_PaymentTitle.StylePriority.UseBorders = false;
            this.xrsrt_PaymentTitle.StylePriority.UseFont = false;
            this.xrsrt_PaymentTitle.StylePriority.UsePadding = false;
            this.xrsrt_PaymentTitle.Tag = "Visible";
            // 
            // autoFillDetail2
            // 
            this.autoFillDetail2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand3,
            this.groupHeaderBand2,
            this.groupFooterWriteOff});
            this.autoFillDetail2.Level = 0;
            this.autoFillDetail2.Name = "autoFillDetail2";
            // 
            // detailBand3
            // 
            this.detailBand3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6,
            this.xrTable12,
            this.xrTable10});
            this.detailBand3.HeightF = 78F;
            this.detailBand3.Name = "detailBand3";
            // 
            // groupHeaderBand2
            // 
            this.groupHeaderBand2.Expanded = false;
            this.groupHeaderBand2.HeightF = 15F;
            this.groupHeaderBand2.Name = "groupHeaderBand2";
            // 
            // groupFooterWriteOff
            // 
            this.groupFooterWriteOff.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xl_opisDataWystawienia,
            this.xl_opisDataSprzedazy,
            this.labelDataDrukowania,
            this.ldataWydruku,
            this.xl_Opis9,
            this.xl_Data7,
            this.xl_Data8,
            this.xl_Opis7,
            this.xl_Data9,
            this.xl_Data10,
            this.xl_Data11,
            this.xl_Data12});
            this.groupFooterWriteOff.HeightF = 110F;
            this.groupFooterWriteOff.Name = "groupFooterWriteOff";
            // 
            // xl_opisDataWystawienia
            // 
            this.xl_opisDataWystawienia.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xl_opisDataWystawienia.LocationFloat = new DevExpress.Utils.PointFloat(119.9999F, 84.99998F);
            this.xl_opisDataWystawienia.Multiline = true;
            this.xl_opisDataWystawienia.Name = "xl_opisDataWystawienia";
            this.xl_opisDataWystawienia.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xl_opisDataWystawienia.SizeF = new System.Drawing.SizeF(606.9999F, 25.00001F);
            this.xl_opisDataWystawienia.StylePriority.UseFont = false;
            this.xl_opisDataWystawienia.StylePriority.UseTextAlignment = false;
            this.xl_opisDataWystawienia.Tag = "Visible";
            this.xl_opisDataWystawienia.Text = "xl_opisDataWystawienia";
            this.xl_opisDataWystawienia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl_Header
            // 
            this.xl_opisDataSprzedazy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.99998F);
            this.xl_opisDataSprzedazy.Name = "lbl_Header";
            this.xl_opisDataSprzedazy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xl_opisDataSprzedazy.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.xl_opisDataSprzedazy.StylePriority.UseTextAlignment = false;
            this.xl_opisDataSprzedazy.Text = "Data sprzedaży:";
            this.xl_opisDataSprzedazy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelDataDrukowania
            // 
            this.labelDataDrukowania.LocationFloat = new DevExpress.Utils.PointFloat(434.8857F, 59.99997F);
            this.labelDataDrukowania.Name = "labelDataDrukowania";
            this.labelDataDrukowania.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDataDrukowania.SizeF = new System.Drawing.SizeF(189.6971F, 25F);
            this.labelDataDrukowania.StylePriority.UseTextAlignment = false;
            this.labelDataDrukowania.Tag = "Labels";
            this.labelDataDrukowania.Text = "Termin do zapłaty:";
            this.labelDataDrukowania.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ldataWydruku
            // 
            this.ldataWydruku.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.ldataWydruku.LocationFloat = new DevExpress.Utils.PointFloat(624.5828F, 59.99997F);
            this.ldataWydruku.Name = "ldataWydruku";
            this.ldataWydruku.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ldataWydruku.SizeF = new System.Drawing.SizeF(102.417F, 25F);
            this.ldataWydruku.StylePriority.UseFont = false;
            this.ldataWydruku.StylePriority.UseTextAlignment = false;
            this.ldataWydruku.Tag = "Labels";
            this.ldataWydruku.Text = "ldataWydruku";
            this.ldataWydruku.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.None;
            this.xrCrossBandBox1.BorderColor = System.Drawing.Color.DimGray;
            this.xrCrossBandBox1.BorderWidth = 1F;
            this.xrCrossBandBox1.EndBand = this.groupFooterWriteOff;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.groupHeaderBand2;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrCrossBandBox1.Tag = "Visible";
            this.xrCrossBandBox1.WidthF = 727F;
            // 
            // groupFooterPlatnosci
            // 
            this.groupFooterPlatnosci.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel18,
            this.xrLabel21});
            this.groupFooterPlatnosci.HeightF = 46F;
            this.groupFooterPlatnosci.Name = "groupFooterPlatnosci";
            this.groupFooterPlatnosci.Visible = false;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new Font("Tahoma", 8F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.999982F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(347F, 25F);
            this.xrLabel18.StylePriority.UseBorderColor = false;
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UsePadding = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Tag = "Detale";
            this.xrLabel18.Text = "Udzielony rabat: {0} {1}";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel21
            // 
            this.xrLabel21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel21.BorderColor = System.Drawing.Color.RoyalBlue;
            this.xrLabel21.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel21.BorderWidth = 1F;
            this.xrLabel21.Font = new Font("Arial Narrow", 9F, FontStyle.Bold);
            this.xrLabel21.ForeColor = System.Drawing.Color.RoyalBlue;
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(391.9998F, 1.999982F);
            this.xrLabel21.Multiline = true;
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.SizeF = new System.Drawing.SizeF(334.8002F, 42F);
            this.xrLabel21.StylePriority.UseBackColor = false;
            this.xrLabel21.StylePriority.UseBorderColor = false;
            this.xrLabel21.StylePriority.UseBorderDashStyle = false;
            this.xrLabel21.StylePriority.UseBorders = false;
            this.xrLabel21.StylePriority.UseBorderWidth = false;
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseForeColor = false;
            this.xrLabel21.StylePriority.UsePadding = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Tag = "Labels";
            this.xrLabel21.Text = "ORYGINAŁ";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel21.Visible = false;
            // 
            // XrFakturaSprzedazy3
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailReport,
            this.ReportFooter,
            this.Detail,
            this.detailReport1,
            this.GroupFooter1,
            this.autoFillDetail2,
            this.groupFooterPlatnosci});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.autoFillStyle1,
            this.autoFillStyle2});
            this.Version = "18.1";
            this.Controls.SetChildIndex(this.groupFooterPlatnosci, 0);
            this.Controls.SetChildIndex(this.autoFillDetail2, 0);
            this.Controls.SetChildIndex(this.GroupFooter1, 0);
            this.Controls.SetChildIndex(this.detailReport1, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            this.Controls.SetChildIndex(this.DetailReport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrsrt_Defined)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrsrt_PaymentTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        
        /// <summary>
        /// Copies header, seller, buyer and date data from OpisFaktury into labels, and hides the
        /// caption/value pairs whose "Byl..." flags are set. It runs after InitializeComponent and
        /// before Initialized is set.
        /// </summary>
        private void FillHeader(CFaktura faktura)
        {
            var rowFaktura = faktura.OpisFaktury;

            // Overwrites the designer title "Faktura VAT" with the invoice number.
            xrLabel1.Text = string.Format("Faktura nr {0}", rowFaktura["NumerFaktury"]);

            // A blank or whitespace-only preferential mode hides the line under the header.
            // Otherwise the raw value is shown.
            if (String.IsNullOrEmpty(rowFaktura["TrybPreferencyjny"].ToString().Trim()))
            {
                xrPozOpis.Visible = false;
            }
            else
            {
                xrPozOpis.Visible = true;
                xrPozOpis.Text = DataGettingHelper.ToString(rowFaktura["TrybPreferencyjny"]);
            }

            // There is no space after the colon, so the value follows it directly. The same date
            // also goes into xl_Data12 in short form below.
            xl_Opis7.Text = string.Format("Data wystawienia:{0}",
                                                      DataGettingHelper.ToString(rowFaktura["DataNaDokumencie"]));

            // Wypełnij Pasek danych

            // Sprzedawca
            xrTabelCell4.Text = rowFaktura["NazwaFirmy"].ToString();
            
            // Kontrahent
            tab_SprzedawcaKontrahent.Text = rowFaktura["NazwaKontrahenta"].ToString();
            
            // The seller NIP goes to xrTableCell40 in xrTable12, and the buyer NIP goes to
            // xrTabelCell6 in xrTable10.
            xrTableCell40.Text = rowFaktura["NIP_Firmy"].ToString();
            xrTabelCell6.Text = rowFaktura["NIP_Kontrahenta"].ToString();
            
            // The column names must match the row exactly as written here, including "AdresFiry".
            xtb_PrawySrodkowyPanel.Text = rowFaktura["AdresFiry"].ToString();
            xrTableCell42.Text = rowFaktura["AdresKontrahenta"].ToString();

            // Holds the short due date, to which the payment form may be appended below.
            xl_Data10.Text = DataGettingHelper.ToDateTimeShortString(rowFaktura["TerminDoZaplaty"]);
            string forma = rowFaktura["FormaZaplaty"].ToString();
            // The payment form is appended to the due-date text, so xl_Data10 shows both when a
            // form exists.
            if (forma.Length > 0)
            {
                // Example: with form "przelew", the label reads the due date, ten spaces, then
                // "Forma zapłaty: przelew".
                xl_Data10.Text += string.Format("          Forma zapłaty: {0}", forma);
            }
            xl_Data11.Text = DataGettingHelper.ToDateTimeShortString(rowFaktura["DataSprzedazy"]);
            xl_Data12.Text = DataGettingHelper.ToDateTimeShortString(rowFaktura["DataNaDokumencie"]);
            // xl_Data9 sits beside the "Forma zapłaty:" caption, but it shows the payment
            // description.
            xl_Data9.Text = DataGettingHelper.ToString(rowFaktura["OpisZaplaty"]);
            string skrot_statusu = DataGettingHelper.ToString(rowFaktura["DPTopis"]);
            // An empty DPTopis hides both its caption and its value. The same field later feeds
            // the QR payment-title match in the constructor.
            if (String.IsNullOrEmpty(skrot_statusu))
            {
                xl_opisDataWystawienia.Visible = false;
                xl_opisDataSprzedazy.Visible = false;
            }
            else
            {
                // Only the value label is filled here. Its caption keeps the designer text "Data
                // sprzedaży:".
                xl_opisDataWystawienia.Text = skrot_statusu;
            }

            // The caption falls back to "Termin do zapłaty:" when UWYT is missing.
            lbl_Hr.Text = DataGettingHelper.ToString(rowFaktura["UWYT"], "Termin do zapłaty:");
            // Each "Byl..." flag defaults to false and hides one caption/value pair.
            // BylDataZaplaty hides the due-date text, including any payment form appended to it.
            if (DataGettingHelper.ToBool(rowFaktura["BylDataZaplaty"], false))
            {
                xl_Data10.Visible = false;
                xl_Data8.Visible = false;
            }
            // Hides the payment description together with its "Forma zapłaty:" caption.
            if (DataGettingHelper.ToBool(rowFaktura["BylaFormaZaplaty"], false))
            {
                xl_Data9.Visible = false;
                xl_Data7.Visible = false;
            }
            // Hides both the short date at the right and the "Data wystawienia:" line.
            if (DataGettingHelper.ToBool(rowFaktura["BylaDataWystawienia"], false))
            {
                xl_Data12.Visible = false;
                xl_Opis7.Visible = false;
            }

            // The duplicate flag is set here before Initialized is true, so
            // Initialized_CheckDuplicate is called explicitly afterwards.
            TitlePrintDuplicate = faktura.Duplikat;

            // ustawienie widocznosci duplikatu
            Initialized_CheckDuplicate();
        }

        /// <summary>
        /// Fills the totals row, the amount in words, and the paid and due amounts from
        /// LicznikFaktury. Every amount uses the "###,##0.00" mask.
        /// </summary>
        private void FillSummary(CFaktura faktura)
        {
            decimal netto = faktura.LicznikFaktury.SumaNettoPoRabacie;
            decimal brutto = faktura.LicznikFaktury.SumaBruttoPoRabacie;
            decimal zaplacono = faktura.LicznikFaktury.Zaplacono;
            decimal doZaplaty = faktura.LicznikFaktury.DoZaplaty;
            var symbolWaluty = faktura.OpisFaktury["SymbolWaluty"].ToString();

            // Example: with symbol "EUR" the caption reads "Razem w EUR:".
            lblTypWaluty1.Text = string.Format("Razem w {0}:", symbolWaluty);
            suma_netto.Text = netto.ToString("###,##0.00");
            suma_brutto.Text = brutto.ToString("###,##0.00");

            // The amount in words is based on the gross total after discount, followed by the
            // invoice currency symbol in parentheses.
            zl_Slownie.Text = string.Format("Słownie: {0} ({1})", Liczby.Slownie(brutto), symbolWaluty);

            lbl_Zaplacono.Text = zaplacono.ToString("###,##0.00");
            // This label, placed next to "Do zapłaty:", shows the amount still due.
            sumaOdliczonegoZalicznika_desc1.Text = doZaplaty.ToString("###,##0.00");
        }

        /// <summary>
        /// Binds the VAT-rate rows to a CFakturaStawkiDataSource and fills the footer totals. The
        /// columns depend on the currency settings. Bindings are only added here, never cleared.
        /// </summary>
        private void FillStawki(CFaktura faktura)
        {
            // ustawienie DataSource dla zestawienia stawek VAT
            detailReport1.DataSource = new CFakturaStawkiDataSource(faktura);
            // Every binding below shares this single instance, the same object that drives
            // detailReport1.
            object stawkiDataSource = detailReport1.DataSource;

            // Home-currency columns apply only to foreign-currency invoices without
            // BezPrzeliczeniaNaPLN. Each of the two PLN options defaults to true when not set.
            if (faktura.FakturaWWalucieObcej && !DataGettingHelper.ToBool(faktura.OpisFaktury["BezPrzeliczeniaNaPLN"], false))
            {
                // Each option defaults to true, so a foreign-currency invoice shows PLN values
                // unless a flag is explicitly false.
                bool nettoWPLN = DataGettingHelper.ToBool(faktura.OpisFaktury["DrukujNettoWPLN"], true);
                bool vatWPLN = DataGettingHelper.ToBool(faktura.OpisFaktury["DrukujVatWPLN"], true);
                if (nettoWPLN)
                {
                    // The PLN-converted fields are bound without a format string, so their text
                    // appears exactly as the data source supplies it.
                    xtNettoVAT.DataBindings.Add("Text", stawkiDataSource, "WartoscNettoZPLN");
                    xtBruttoVAT.DataBindings.Add("Text", stawkiDataSource, "WartoscBruttoZPLN");
                    // Totals are printed on two lines, in the invoice currency and then in PLN,
                    // for example "1,000.00 EUR" then "4,300.00 PLN".
                    cellSumaNettoVAT.Text = string.Format("{0} {1}{2}{3} PLN", faktura.LicznikFaktury.SumaNettoPoRabacie.ToString("###,##0.00"), faktura.SymbolWaluty, Environment.NewLine, faktura.LicznikFaktury.SumaNettoPoRabacieWPLN.ToString("###,##0.00"));
                    cellWartoscBruttoVAT.Text = string.Format("{0} {1}{2}{3} PLN", faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString("###,##0.00"), faktura.SymbolWaluty, Environment.NewLine, faktura.LicznikFaktury.SumaBruttoPoRabacieWPLN.ToString("###,##0.00"));
                }
                else
                {
                    // Without PLN, the rows use the invoice-currency fields with grouping and two
                    // decimals.
                    xtNettoVAT.DataBindings.Add("Text", stawkiDataSource, "WartoscNetto", "{0:###,###,##0.00}");
                    xtBruttoVAT.DataBindings.Add("Text", stawkiDataSource, "WartoscBrutto", "{0:###,###,##0.00}");
                    cellSumaNettoVAT.Text = faktura.LicznikFaktury.SumaNettoPoRabacie.ToString("###,##0.00");
                    cellWartoscBruttoVAT.Text = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString("###,##0.00");
                }

                if (vatWPLN)
                {
                    xtVAT.DataBindings.Add("Text", stawkiDataSource, "KwotaVatZPLN");
                    // The tax total uses the same two-line layout as the netto and brutto totals:
                    // the invoice currency first, then PLN.
                    xrTableCell36.Text = string.Format("{0} {1}{2}{3} PLN", faktura.LicznikFaktury.SumaPodatek.ToString("###,##0.00"), faktura.SymbolWaluty, Environment.NewLine, faktura.LicznikFaktury.SumaPodatekWPLN.ToString("###,##0.00"));
                }
                else
                {
                    xtVAT.DataBindings.Add("Text", stawkiDataSource, "KwotaVat", "{0:###,###,##0.00}");
                    xrTableCell36.Text = faktura.LicznikFaktury.SumaPodatek.ToString("###,##0.00");
                }

                // The rate is bound without a format in both branches, so it prints as the data
                // source supplies it.
                xtStawka.DataBindings.Add("Text", stawkiDataSource, "StawkaVat");
                lbl_Pozycje.Visible = true;
                // In this case the exchange-rate description fills the label to the left of the
                // VAT table.
                lbl_Pozycje.Text = faktura.OpisFaktury["OpisKursuWaluty"].ToString();
                // Returns early so the plain bindings below are not added a second time to the
                // same cells.
                return;
            }

            // On the home-currency path the exchange-rate label is hidden and emptied, and all
            // columns use plain formatted fields.
            lbl_Pozycje.Visible = false;
            lbl_Pozycje.Text = string.Empty;
            xtNettoVAT.DataBindings.Add("Text", stawkiDataSource, "WartoscNetto", "{0:###,###,##0.00}");
            xtStawka.DataBindings.Add("Text", stawkiDataSource, "StawkaVat");
            xtVAT.DataBindings.Add("Text", stawkiDataSource, "KwotaVat", "{0:###,###,##0.00}");
            xtBruttoVAT.DataBindings.Add("Text", stawkiDataSource, "WartoscBrutto", "{0:###,###,##0.00}");
            cellSumaNettoVAT.Text = faktura.LicznikFaktury.SumaNettoPoRabacie.ToString("###,##0.00");
            xrTableCell36.Text = faktura.LicznikFaktury.SumaPodatek.ToString("###,##0.00");
            cellWartoscBruttoVAT.Text = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString("###,##0.00");
        }

        /// <summary>
        /// Binds the ten line-item cells to fields of a CFakturaDataSource. The header captions are
        /// designer text and are not changed here.
        /// </summary>
        private void FillTable(CFaktura faktura)
        {
            // ustawienie DataSource dla raportu
            DetailReport.DataSource = new CFakturaDataSource(faktura);

            var amountFormat = "{0:###,###,##0.00}";
            // The number of decimal places for prices and quantities comes from the invoice
            // settings and is expanded into the format mask by DajFormatLiczby.
            var priceFormat = "{0:###,###,##0." + DajFormatLiczby(faktura.LiczbaMiejscPPCena) + "}";
            // Both masks get their decimal part from DajFormatLiczby, using the invoice's
            // decimal-place settings for price and quantity.
            var qauntityFormat = "{0:###,###,##0." + DajFormatLiczby(faktura.LiczbaMiejscPPIlosc) + "}";

            // These five cells are bound without a format, so their values print as supplied.
            Lp.DataBindings.Add("Text", DetailReport.DataSource, "Lp");
            xrTableCell5.DataBindings.Add("Text", DetailReport.DataSource, "KodKreskowy");
            xt_Nazwa_Produktu.DataBindings.Add("Text", DetailReport.DataSource, "NazwaProduktu");
            xtb_IndexOrSymbol.DataBindings.Add("Text", DetailReport.DataSource, "Indeks_Symbol");
            xtb_DodatkoweInfo.DataBindings.Add("Text", DetailReport.DataSource, "PKWiU_SWW");
            // Each column is bound to the field named in its call, whatever the cell's own name
            // suggests. Formats apply only where the bound value is numeric.
            xtb_EAN_GTIN_UPC.DataBindings.Add("Text", DetailReport.DataSource, "EAN_GTIN_UPC", qauntityFormat);
            // priceFormat and qauntityFormat apply to the fields named in these two calls. The
            // remaining three use the two-decimal amount mask.
            xtb_PKWiU_CN.DataBindings.Add("Text", DetailReport.DataSource, "DodatkoweInformacjeDlaPozycji", priceFormat);
            whiteSpaceCell1.DataBindings.Add("Text", DetailReport.DataSource, "InformacjeWiersza", amountFormat);
            xrTableCell18.DataBindings.Add("Text", DetailReport.DataSource, "Ilosc", amountFormat);
            xrTableCell11.DataBindings.Add("Text", DetailReport.DataSource, "JednostkaMiary", amountFormat);
        }

        /// <summary>
        /// Fills the two rich-text blocks of GroupFooter1, sets that band's visibility, and passes
        /// a per-entity setting to SetBottomMarginLineRtf. It reads IdPodmiotu, so it must run
        /// after that value is set.
        /// </summary>
        private void FillFooter(CFaktura faktura)
        {
            // The key contains a space and a Polish letter, and it must match the row column
            // exactly.
            var paymentTitle = DataGettingHelper.ToString(faktura.OpisFaktury["Tytuł zapłaty"]);

            if (!string.IsNullOrEmpty(paymentTitle))
            {
                // This assignment is plain text, whereas the defined block below receives RTF.
                xrsrt_PaymentTitle.Text = paymentTitle;
                xrsrt_PaymentTitle.Visible = true;
            }
            else
            {
                xrsrt_PaymentTitle.Visible = false;
            }

            // Rich text is read from settings stored per entity under the key "DEFIS_" followed by
            // IdPodmiotu.
            var defIest = DatabaseLibraries.UstawieniaHelper.GetLargeStringValue("DEFIS_" + IdPodmiotu);

            if (!string.IsNullOrEmpty(defIest))
            {
                // The stored value is assigned as RTF, so it must be valid RTF markup.
                xrsrt_Defined.Rtf = defIest;
                xrsrt_Defined.Visible = true;
            }
            else
            {
                xrsrt_Defined.Visible = false;
            }

            // The band is shown when at least one of the two texts exists. The constructor may
            // override this later when the QR code is enabled.
            if (string.IsNullOrEmpty(paymentTitle) && string.IsNullOrEmpty(defIest))
                GroupFooter1.Visible = false;
            else
                GroupFooter1.Visible = true;

            // The key is "KALKULACJAFAKTURYREPORT_" plus IdPodmiotu, for example
            // "KALKULACJAFAKTURYREPORT_1" for the fallback id.
            SetBottomMarginLineRtf(DatabaseLibraries.UstawieniaHelper.GetLargeStringValue(string.Format("KALKULACJAFAKTURYREPORT_{0}",IdPodmiotu)));

        }

        /// <summary>
        /// Maps the three title flags to the lbl_Duplikat text and the print-date visibility. It is
        /// called from FillHeader and from each flag setter once Initialized is true.
        /// </summary>
        private void Initialized_CheckDuplicate()
        {

            // The duplicate flag takes precedence over the original and copy flags. In that case
            // the label reads "DUPLIKAT" and today's print date is shown.
            if (TitlePrintDuplicate)
            {
                lbl_Duplikat.Text = "DUPLIKAT";
                ldataWydruku.Visible = true;
                
                // Only the date part of the current time is kept. It is the day the report is
                // built, not any invoice date.
                ldataWydruku.Text = DataGettingHelper.ToDateTimeShortString(DateTime.Now.Date);

                labelDataDrukowania.Visible = true;

                return;
            }

            // Both print-date controls are hidden in every non-duplicate outcome, so turning the
            // duplicate flag off removes the date again.
            ldataWydruku.Visible = false;
            labelDataDrukowania.Visible = false;

            // Example: Original true and Copy false gives "ORYGINAŁ". Original false and Copy true
            // gives "KOPIA".
            if (TitlePrintOriginal && TitlePrintCopy)
            {
                lbl_Duplikat.Text = "ORYGINAŁ&KOPIA";
                return;
            }

            if (TitlePrintOriginal)
            {
                lbl_Duplikat.Text = "ORYGINAŁ";
                return;
            }

            if (TitlePrintCopy)
            {
                lbl_Duplikat.Text = "KOPIA";
                return;
            }

            // With no flags set, the marking label is left blank.
            lbl_Duplikat.Text = string.Empty;
        }
        #endregion

        #region pProtected methods
        /// <summary>
        /// A plain flag. Setting it does not recompute the label, which is why the constructor
        /// reassigns the title flags after setting it.
        /// </summary>
        protected bool Initialized
        {
            get { return _initialized; }
            set { _initialized = value; }
        }

        /// <summary>
        /// Set once in the constructor, and read by FillFooter and GetCompany.
        /// </summary>
        protected int IdPodmiotu
        {
            get { return _idPodmiotu; }
            set { _idPodmiotu = value; }
        }

        /// <summary>
        /// Holds digits only, as extracted in the constructor. It feeds both the QR text and
        /// GetCompany.
        /// </summary>
        protected string NIPFirmy
        {
            get { return _nipFirmy; }
            set { _nipFirmy = value; }
        }
        #endregion


        #region Public methods

        /// <summary>Zwraca obiekt z danymi o firmie</summary>
        public override IPodmiot GetCompany()
        {
            // The company is looked up by the digits-only NIP together with IdPodmiotu, both of
            // which are set in the constructor.
            return PodmiotyHelper.DajPodmiot(NIPFirmy, IdPodmiotu);
        }
        #endregion

        #region Properties
        /// <summary>Wyswietlanie Kopii</summary>
        public bool TitlePrintCopy
        {
            get { return _titlePrintCopy; }
            set
            {
                _titlePrintCopy = value;
                // Before Initialized is true, only the field changes. In the parameterless
                // constructor the controls do not exist yet.
                if (Initialized)
                    Initialized_CheckDuplicate();
            }
        }

        /// <summary>Wyswietlanie Duplikatu</summary>
        public bool TitlePrintDuplicate
        {
            get { return _titlePrintDuplicate; }
            set
            {
                _titlePrintDuplicate = value;
                // Every assignment re-runs the full mapping, even when the value is unchanged, so
                // the label always matches all three flags.
                if (Initialized)
                    Initialized_CheckDuplicate();
            }
        }

        /// <summary>Wyswietlanie Originalu</summary>
        public bool TitlePrintOriginal
        {
            get { return _titlePrintOriginal; }
            set
            {
                _titlePrintOriginal = value;
                // Same guard as the other two setters, so the assignment order in the constructor
                // does not change the final label.
                if (Initialized)
                    Initialized_CheckDuplicate();
            }
        }


        #endregion
    }
}
