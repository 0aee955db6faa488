/*
 * Builds a printable sales invoice as a DevExpress XtraReport from one CFaktura. The constructor
 * copies header fields from the invoice's OpisFaktury row into labels, binds the item and VAT-rate
 * bands to data sources built from the invoice, and fills the totals and the amount in words. It
 * then shows or hides optional footers for the discount, the online payment link and the QR
 * payment code. Original, copy and duplicate captions come from three properties whose setters
 * redraw the caption through ShowTitle, but only once Initialized is set. Several steps toggle the
 * same bands, so the order of the constructor's steps decides what is finally visible.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Wydruki.Dokumenty;
using Wydruki.Helpers;

namespace Wydruki.RaportyPDF.Nowe
{
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Entities;
    using BaseClasses.Models;

    using DO = DatabaseLibraries.DatabaseObjectProvider;

    /// <summary>
    /// Report for one sales invoice. Its layout is built by InitializeComponent, and the
    /// constructor that takes a CFaktura fills it. Through its interfaces it exposes the
    /// TitlePrintOriginal, TitlePrintCopy and TitlePrintDuplicate switches, which pick the caption
    /// printed in the header.
    /// </summary>
    public class XrFakturaSprzedazy2 : XtraBaseReport, IDrukPrzelewu, IOriginalCopy, IOriginalCopyDuplicate
    {
        /// <summary>
        /// Backing fields for the three title properties. They are written directly only through
        /// the setters, which also refresh the caption once the report is initialized.
        /// </summary>
        private bool titlePrintCopy;
        private bool titlePrintDuplicate;
        private bool titlePrintOriginal;

        /// <summary>
        /// Designer component container, released in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private XRLabel xrTableCell2;
        private XRLabel xrLabel2;
        private XRLabel xrTableCell5;
        private XRLine xrLine2;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell24;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell38;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRLabel xrLabel14;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel23;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        /// <summary>
        /// Item band at Level 1. DrukujPozycje binds it to a CFakturaDataSource, and its header
        /// repeats on every page.
        /// </summary>
        private DetailReportBand crossBandTable;
        private DetailBand DetailPozycje;
        private GroupHeaderBand GroupHeaderPozycje;
        private GroupFooterBand GroupFooterPozycje;
        private XRLabel xrLabel1;
        private XRLine xrLine3;
        private ReportFooterBand ReportFooter;
        private XRLine xrLine4;
        private XRLabel xrLabel5;
        private XRTable xrTableNaglowek;
        private XRTableRow xrTableRowNaglowek;
        private XRTableCell xrTableCellNaglowek1;
        private XRTableCell xrTableCellNaglowek3;
        private XRTableCell xrTableCellNaglowek5;
        private XRTableCell xrTableCellNaglowek2;
        private XRTableCell xrTableCellNaglowek4;
        private XRTableCell xrTableCellNaglowek9;
        private XRTableCell xrTableCellNaglowek10;
        private XRTableCell xrTableCellNaglowek12;
        private XRTableCell xrTableCellNaglowek11;
        private XRTable xrTablePozycje;
        private XRTableRow xrTableRowPozycje;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell423;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell100;
        private XRTableCell xrTableCell347;
        private XRLine xrLine1;
        private XRTable xrTableSumy;
        private XRTableRow xrTableRowSumy;
        private XRTableCell xrLabel27;
        private XRTableCell crossBandTableNettoTotal;
        private XRTableCell crossBandTableBruttoTotal;
        /// <summary>
        /// Receives the gross total written out in words by DrukujSumy.
        /// </summary>
        private XRLabel liczbyOtekscie;
        private XRLabel lbDoZaplaty;
        private XRLabel xrLabelDoZaplaty;
        private XRLabel xrLabelZaplacono;
        private XRLabel lbZaplata1;
        /// <summary>
        /// VAT-rate summary band at Level 2, bound to a CFakturaStawkiDataSource in
        /// PrintCrossBandTables.
        /// </summary>
        private DetailReportBand crossBandStawki;
        private DetailBand DetailStawki;
        private GroupHeaderBand GroupHeaderStawki;
        private GroupFooterBand GroupFooterStawki;
        private XRTable xrTableStawkiNaglowek;
        private XRTableRow xrTableRowStawkiNaglowek;
        private XRTableCell xrTableCellStawkiNaglowek1;
        private XRTableCell xrTableCellStawkiNaglowek2;
        private XRTableCell xrTableCellStawkiNaglowek3;
        private XRTableCell xrTableCellStawkiNaglowek4;
        private XRLabel xrLabelStawki;
        private XRTable xrTableStawki;
        private XRTableRow xrTableRowStawki;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell26;
        private XRTable xrTableStawkiSumy;
        private XRTableRow xrTableRowStawkiSumy;
        private XRTableCell xrTableCellStawkiRazem;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCellStawkiPusta;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell32;
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;
        private GroupFooterBand grpFooterGora;
        private XRRichText xrRichText2;
        private DetailReportBand detailReportInformacje;
        private DetailBand DetailInformacje;
        private GroupHeaderBand GroupHeaderInformacje;
        private GroupFooterBand GroupFooterInformacje;
        private XRCrossBandBox xrCrossBandBox1;
        private XRLabel lbInformacje1;
        private XRLabel lbInformacje2;
        private XRRichText xrRichText3;
        private XRLabel xrLabel18;
        private XRLabel xrLabel25;
        private XRLabel lblSumyWWalucieObcej;
        private XRLabel xlTerminPlatnosci;
        private XRLabel xrLabel28;
        private XRTableCell xrTableCell184;
        private XRTableCell xrTableCell186;
        private XRTableCell xrTableCellNaglowek6;
        private XRTableCell xrTableCellNaglowek7;
        private XRTableCell xrTableCellSeparator;
        private XRTableCell xrTableCellNaglowek8;
        private XRLabel xrLabel15;
        /// <summary>
        /// QR code shown in grpFooterGora. Its Text is built from the pay id found in
        /// ParametryDodatkoweFaktury, and it is hidden when that id is absent or the QR flag is
        /// off.
        /// </summary>
        private XRBarCode BarcodeQR;
        /// <summary>
        /// Footer hidden by the designer. The constructor turns it on when there is a discount or
        /// when an online payment link applies, and no shown code hides it again afterwards.
        /// </summary>
        private GroupFooterBand grpFooterPlatnosci;
        private XRLabel lbRabat;
        /// <summary>
        /// Label used as a clickable payment link. Its NavigateUrl is set only when payment
        /// integration applies to the invoice.
        /// </summary>
        private XRLabel xlTerminPlatnosciDataSpecjalne;

        /// <summary>
        /// Sets the default captions before InitializeComponent. Initialized is still false at this
        /// point, so the setters do not call ShowTitle on controls that have not yet been created.
        /// </summary>
        public XrFakturaSprzedazy2()
        {
            TitlePrintOriginal = true;
            TitlePrintCopy = true;
            TitlePrintDuplicate = false;

            InitializeComponent();
        }

        /// <summary>
        /// Runs the fill steps in a fixed order: header, items, totals, VAT rates, additional
        /// information, then the signatures, discount, payment link, title flags and QR code. The
        /// later steps override visibility set by the earlier ones.
        /// </summary>
        public XrFakturaSprzedazy2(CFaktura faktura) : this()
        {
            // IdPodmiotu falls back to 1 when ID_Podmiotu cannot be converted. NIPFirmy holds the
            // result of ExtractDigits on the NIP column; it is used for the company lookup in
            // GetCompany and as the first field of the QR payload.
            this.IdPodmiotu = DataGettingHelper.ToInt(faktura.OpisFaktury["ID_Podmiotu"], 1);
            this.NIPFirmy = ValidationHelper.ExtractDigits(faktura.OpisFaktury["NIP_Firmy"].ToString());

            // Ustaw format papieru
            this.SetPageSizeAndMargins(faktura);

            // DrukujInformacje also sets TitlePrintDuplicate and calls ShowTitle itself, because
            // Initialized is still false here.
            this.DrukujInformacje(faktura);

            this.DrukujPozycje(faktura);

            this.DrukujSumy(faktura);

            this.PrintCrossBandTables(faktura);

            this.DrukujInformacjeDodatkowe(faktura);

            DataTable ppTable = new DataTable("dane");
            ppTable.Columns.Add("T", typeof(string));
            ppTable.Rows.Add(Resources.Original);
            ppTable.Rows.Add(Resources.Kopia);

            string opis_1 = faktura.OpisFaktury["FpInformacja1"].ToString();
            string opis_2 = faktura.OpisFaktury["FpInformacja2"].ToString();

            // lbInformacje2 sits on the left above xrLabel1, and lbInformacje1 sits on the right
            // above xrLabel5. So opis_1 is printed on the left, and the left caption below is
            // checked against it.
            this.lbInformacje2.Text = opis_1;
            this.lbInformacje1.Text = opis_2;

            if (!string.IsNullOrEmpty(opis_1))
            {
                // The text is split into non-empty lines. If any line is classified by
                // RozpoznajImie as a company name, the left signature caption changes; otherwise
                // it keeps its designer text.
                if (opis_1.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                    .Any(b => BaseClasses.Helpers.GlobalHelper.RozpoznajImie(b) == BaseClasses.Helpers.GlobalHelper.TypImienia.ImieFirmy))
                {
                    this.xrLabel1.Text = Resources.Sprzedawca;
                }
            }

            if (!string.IsNullOrEmpty(opis_2))
            {
                if (opis_2.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                    .Any(b => BaseClasses.Helpers.GlobalHelper.RozpoznajImie(b) == BaseClasses.Helpers.GlobalHelper.TypImienia.ImieFirmy))
                {
                    this.xrLabel5.Text = Resources.NabywcaUpowaznienieDoOdbioru;
                }
            }

            // A discount greater than zero makes grpFooterPlatnosci visible and prints it with two
            // decimals and the currency code. For example, 12.5 in EUR is passed to the format as
            // "12.50" and "EUR". A zero or negative value only hides lbRabat.
            decimal rabat = faktura.ObliczWartoscRabatuNetto();
            if (rabat > (decimal)0.0)
            {
                this.grpFooterPlatnosci.Visible = true;

                this.lbRabat.Text = string.Format(Resources.RabatXHintGeneric, rabat.ToString("F2"), faktura.OpisFaktury["FlagiLogiczne_Waluta"]);

                this.lbRabat.Visible = true;
            }
            else
            {
                this.lbRabat.Visible = false;
            }

            // When this flag is true, the whole signature footer (ReportFooter) is left off the
            // printout.
            if (DataGettingHelper.ToBool(faktura.OpisFaktury["FlagiLogiczne_DrukujBezFormat-y"], false))
            {
                this.ReportFooter.Visible = false;
            }

            IntegracjaPlatnosci integracjaPlatnosci = Payments.DajIntegracjePlatnosci();

            // The payment link appears only when all four conditions hold: integration is enabled,
            // it is enabled for invoices, the invoice is not in a foreign currency, and the amount
            // due, rounded to two places, is above zero. A zero or overpaid balance gives no link.
            if (integracjaPlatnosci.UzyjIntegracji
                && integracjaPlatnosci.UzyjWFakturach
                && !faktura.FakturaWWalucieObcej
                && DataGettingHelper.ToDecimalRounded(faktura.LicznikFaktury.DoZaplaty, 2) > 0)
            {
                this.grpFooterPlatnosci.Visible = true;
                this.xlTerminPlatnosciDataSpecjalne.Visible = true;
                this.xlTerminPlatnosciDataSpecjalne.NavigateUrl = Payments.GetLinkForPayment(
                    DataGettingHelper.ToDecimalRounded(faktura.LicznikFaktury.DoZaplaty, 2),
                    $"{DataGettingHelper.ToInt(faktura.OpisFaktury["OplataOznaczenie"]).ToString("D"):D10}",
                    $"{faktura.OpisFaktury["NrFaktury"]}",
                    faktura.DaneKontrahenta.NazwaFirmy,
                    faktura.DaneKontrahenta.Email1);
            }

            // Initialized is set before the three flags, so each of the following setters calls
            // ShowTitle. Only the call after the last assignment reflects all three final values.
            this.Initialized = true;
            this.TitlePrintOriginal = faktura.DrukujOryginal;
            this.TitlePrintCopy = faktura.DrukujKopia;
            this.TitlePrintDuplicate = faktura.DrukujDuplikat;

            // The QR flag defaults to true when the column cannot be read. Turning grpFooterGora
            // on here overrides a hide from DrukujInformacjeDodatkowe, even when no pay id is
            // found below.
            if (DataGettingHelper.ToBool(faktura.OpisFaktury["FlagiLogiczne_DrukujQRCode"], true))
            {
                this.grpFooterGora.Visible = true;

                // Line breaks are removed first so that an id split across lines still matches.
                // The pattern takes pay, Pay or PAY, optional whitespace, "id=" and a GUID-shaped
                // 8-4-4-4-12 run of letters and digits.
                Match mat = Regex.Match(
                    DataGettingHelper.ToString(faktura.OpisFaktury["ParametryDodatkoweFaktury"]).Replace(Environment.NewLine, string.Empty).Replace("\n", string.Empty),
                    "(?:PAY|Pay|pay)(?:\\s*?)?id=([A-Za-z0-9]{8}-[A-Za-z0-9]{4}-[A-Za-z0-9]{4}-[A-Za-z0-9]{4}-[A-Za-z0-9]{12})");

                if (mat.Success)
                {
                    var qrSb = new StringBuilder();

                    // 1. [NIP Sprzedawcy] 
                    qrSb.Append(NIPFirmy);

                    // 2. [Guid transakcji]
                    qrSb.Append("IPKO ID Płatności:");
                    // The full matched text, prefix included, is appended, not only the captured
                    // id.
                    qrSb.Append(mat.Value);

                    qrSb.Append('|');


                    // The gross total is rounded to two places and scaled to an integer count of
                    // hundredths. For example, 123.456 becomes 123.46, and then 12346.
                    // Convert.ToInt32 throws OverflowException for totals above int.MaxValue
                    // hundredths.
                    string kwota_brutto_grosze = Convert.ToInt32(BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(faktura.LicznikFaktury.SumaBruttoPoRabacie, 2) * 100m).ToString("D");

                    qrSb.Append(kwota_brutto_grosze);

                    qrSb.Append('|');

                    string pinWyrazony = faktura.OpisFaktury["NazwaFirmy"].ToString();

                    // Only the first line of a multi-line company name goes into the QR text. An
                    // index of 0, meaning a leading newline, or -1, meaning no newline, leaves the
                    // name unchanged.
                    int ind = pinWyrazony.IndexOf(Environment.NewLine);

                    if (ind > 0)
                    {
                        pinWyrazony = pinWyrazony.Substring(0, ind);
                    }

                    qrSb.Append(pinWyrazony);

                    qrSb.Append('|');

                    qrSb.AppendFormat("OZN:{0:D10}", faktura.OpisFaktury["NrFaktury"]);

                    qrSb.Append('|');

                    qrSb.AppendFormat("ZEW:{0:D10}", DataGettingHelper.ToInt(faktura.OpisFaktury["OplataOznaczenie"]).ToString("D"));

                    qrSb.Append("|WAL/");

                    qrSb.Append(faktura.SymbolWaluty);

                    // The payload fields are separated by '|' in this order: NIP and id, amount,
                    // name, OZN number, ZEW marker, then WAL/ followed by the currency symbol.
                    this.BarcodeQR.Text = qrSb.ToString();
                    this.BarcodeQR.Visible = true;
                }
                else
                {
                    this.BarcodeQR.Visible = false;
                }
            }
            else
            {
                this.BarcodeQR.Visible = false;
            }
        }

        /// <summary>
        /// Gate for the title setters. It stays false until the constructor has filled the report,
        /// so that earlier flag changes do not redraw the caption.
        /// </summary>
        protected bool Initialized { get; set; }

        protected int IdPodmiotu { get; set; }

        protected string NIPFirmy { get; set; }

        public bool TitlePrintCopy
        {
            get
            {
                return this.titlePrintCopy;
            }

            set
            {
                this.titlePrintCopy = value;
                if (this.Initialized)
                {
                    this.ShowTitle();
                }
            }
        }

        public bool TitlePrintDuplicate
        {
            get
            {
                return this.titlePrintDuplicate;
            }

            set
            {
                this.titlePrintDuplicate = value;
                if (this.Initialized)
                {
                    this.ShowTitle();
                }
            }
        }

        public bool TitlePrintOriginal
        {
            get
            {
                return this.titlePrintOriginal;
            }

            set
            {
                this.titlePrintOriginal = value;
                if (this.Initialized)
                {
                    this.ShowTitle();
                }
            }
        }

        /// <summary>
        /// Looks up the issuing company by the digits-only NIP and the IdPodmiotu read from the
        /// invoice.
        /// </summary>
        public override IPodmiot GetCompany()
        {
            return DO.Helpers.PodmiotyHelper.DajPodmiot(this.NIPFirmy, this.IdPodmiotu);
        }

        /// <summary>
        /// Binds the four rate cells and fills the three total cells. Foreign-currency invoices get
        /// two-line totals (currency amount, then the PLN amount) unless the flag suppresses them.
        /// </summary>
        private void PrintCrossBandTables(CFaktura faktura)
        {
            this.crossBandStawki.DataSource = new CFakturaStawkiDataSource(faktura);

            object dataSource = this.crossBandStawki.DataSource;

            // Both conditions must hold for the two-currency layout. A PLN invoice, or a foreign
            // one with NieDrukujSumWWalucieObcej set, falls to the else branch with single
            // two-decimal values and a hidden note.
            if (faktura.FakturaWWalucieObcej && !DataGettingHelper.ToBool(faktura.OpisFaktury["FlagiLogiczne_NieDrukujSumWWalucieObcej"], false))
            {
                bool drukujNetto = DataGettingHelper.ToBool(faktura.OpisFaktury["DrukujNettoWWalucieObcej"], true);
                bool drukujVat = DataGettingHelper.ToBool(faktura.OpisFaktury["DrukujVatWWalucieObcej"], true);

                // With drukujNetto, each total cell holds two lines. For example, a net sum of 100
                // in EUR with 430 in PLN prints "100.00 EUR", then "430.00".
                if (drukujNetto)
                {
                    this.xrTableCell15.DataBindings.Add("Text", dataSource, "Netto");
                    this.xrTableCell26.DataBindings.Add("Text", dataSource, "PlnNetto");
                    this.xrTableCell33.Text = $"{faktura.LicznikFaktury.SumaNettoPoRabacie.ToString("F2")} {faktura.SymbolWaluty}{Environment.NewLine}{faktura.LicznikFaktury.SumaNettoPoRabacieWPLN.ToString("F2")}";
                    this.xrTableCell32.Text = $"{faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString("F2")} {faktura.SymbolWaluty}{Environment.NewLine}{faktura.LicznikFaktury.SumaBruttoPoRabacieWPLN.ToString("F2")}";
                }
                else
                {
                    this.xrTableCell15.DataBindings.Add("Text", dataSource, nameof(BaseClasses.COpisStawki.Netto), "F2");
                    this.xrTableCell26.DataBindings.Add("Text", dataSource, nameof(BaseClasses.COpisStawki.PlnNetto), "F2");
                    this.xrTableCell33.Text = faktura.LicznikFaktury.SumaNettoPoRabacie.ToString("F2");
                    this.xrTableCell32.Text = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString("F2");
                }

                if (drukujVat)
                {
                    this.xrTableCell28.DataBindings.Add("Text", dataSource, nameof(BaseClasses.COpisStawki.Pln));
                    this.xrTableCell39.Text = string.Format("{0} {1}{2}{3}", faktura.LicznikFaktury.SumaPodatek.ToString("F2"), faktura.SymbolWaluty, Environment.NewLine, faktura.LicznikFaktury.SumaPodatekWPLN.ToString("F2"));
                }
                else
                {
                    this.xrTableCell28.DataBindings.Add("Text", dataSource, nameof(BaseClasses.COpisStawki.VAT), "F2");
                    this.xrTableCell39.Text = faktura.LicznikFaktury.SumaPodatek.ToString("F2");
                }

                // The PlnBrutto binding in xrTableCell34 is the same in every branch. Only the
                // net, VAT and total cells depend on the two flags.
                this.xrTableCell34.DataBindings.Add("Text", dataSource, nameof(BaseClasses.COpisStawki.PlnBrutto));
                this.lblSumyWWalucieObcej.Visible = true;
                this.lblSumyWWalucieObcej.Text = faktura.OpisFaktury["PonizszeKwotyZostalyPrzeliczone"].ToString();
            }
            else
            {
                this.lblSumyWWalucieObcej.Visible = false;
                this.lblSumyWWalucieObcej.Text = string.Empty;

                this.xrTableCell15.DataBindings.Add("Text", dataSource, nameof(BaseClasses.COpisStawki.Netto), "F2");
                this.xrTableCell34.DataBindings.Add("Text", dataSource, nameof(BaseClasses.COpisStawki.PlnBrutto));
                this.xrTableCell28.DataBindings.Add("Text", dataSource, nameof(BaseClasses.COpisStawki.VAT), "F2");
                this.xrTableCell26.DataBindings.Add("Text", dataSource, nameof(BaseClasses.COpisStawki.PlnNetto), "F2");

                this.xrTableCell33.Text = faktura.LicznikFaktury.SumaNettoPoRabacie.ToString("F2");
                this.xrTableCell39.Text = faktura.LicznikFaktury.SumaPodatek.ToString("F2");
                this.xrTableCell32.Text = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString("F2");
            }
        }

        /// <summary>
        /// Binds each item column of crossBandTable to a field of the invoice's data source. The
        /// cells are listed in the same order as the header cells, whose weights match, so the
        /// columns line up.
        /// </summary>
        private void DrukujPozycje(CFaktura faktura)
        {
            this.crossBandTable.DataSource = new CFakturaDataSource(faktura);

            // The price and quantity formats take their digit count from the invoice settings. For
            // example, if DajFormatLiczby yields 3, the format is "F3" and 2.5 prints as 2.500.
            string formatCena = "F" + DajFormatLiczby(faktura.LiczbaMiejscPPCena);
            string formatIlosc = "F" + DajFormatLiczby(faktura.LiczbaMiejscPPIlosc);
            string formatProcent = "F2";

            this.xrTableCell96.DataBindings.Add("Text", this.crossBandTable.DataSource, "NrKolejny");
            this.xrTableCell98.DataBindings.Add("Text", this.crossBandTable.DataSource, "NazwaTowaru");
            this.xrTableCell35.DataBindings.Add("Text", this.crossBandTable.DataSource, "Symbol");

            this.xrTableCell97.DataBindings.Add("Text", this.crossBandTable.DataSource, "JednostkaMiary");
            this.xrTableCell101.DataBindings.Add("Text", this.crossBandTable.DataSource, "Ilosc", formatIlosc);
            this.xrTableCell184.DataBindings.Add("Text", this.crossBandTable.DataSource, "CenaNettoZRabatem", formatCena);
            this.xrTableCell186.DataBindings.Add("Text", this.crossBandTable.DataSource, "RabatWartosc");
            this.xrTableCell423.DataBindings.Add("Text", this.crossBandTable.DataSource, "WartoscNetto", formatCena);
            this.xrTableCell99.DataBindings.Add("Text", this.crossBandTable.DataSource, "PodatekProcent");
            // Tax value and gross value always print with exactly two decimals, whatever the price
            // setting.
            this.xrTableCell100.DataBindings.Add("Text", this.crossBandTable.DataSource, "WartoscPodatku", formatProcent);
            this.xrTableCell347.DataBindings.Add("Text", this.crossBandTable.DataSource, "WartoscBrutto", formatProcent);
        }

        /// <summary>
        /// Fills the two rich-text blocks in grpFooterGora and hides each one that is empty. The
        /// band stays visible when at least one of them has content.
        /// </summary>
        private void DrukujInformacjeDodatkowe(CFaktura faktura)
        {
            string wstep = DataGettingHelper.ToString(faktura.OpisFaktury["InformacjeWstep"]);

            if (!string.IsNullOrEmpty(wstep))
            {
                this.xrRichText2.Text = wstep;
                this.xrRichText2.Visible = true;
            }
            else
            {
                this.xrRichText2.Visible = false;
            }

            // The settings key is built per company. For example, IdPodmiotu 1 reads
            // "InfoWFakturze21".
            string rtf = DatabaseLibraries.UstawieniaHelper.GetLargeStringValue("InfoWFakturze2" + this.IdPodmiotu);

            if (!string.IsNullOrEmpty(rtf))
            {
                this.xrRichText3.Rtf = rtf;
                this.xrRichText3.Visible = true;
            }
            else
            {
                this.xrRichText3.Visible = false;
            }

            // Hides the upper footer only when both texts are empty. The QR step in the
            // constructor may turn it back on later.
            if (string.IsNullOrEmpty(wstep) && string.IsNullOrEmpty(rtf))
            {
                this.grpFooterGora.Visible = false;
            }
            else
            {
                this.grpFooterGora.Visible = true;
            }

            this.SetBottomMarginLineRtf(DatabaseLibraries.UstawieniaHelper.GetLargeStringValue(string.Format("", this.IdPodmiotu)));
        }

        /// <summary>
        /// Copies header values from OpisFaktury into the header and parties bands. Columns are
        /// read by name, so a missing column throws from DataRow.
        /// </summary>
        private void DrukujInformacje(CFaktura faktura)
        {
            DataRow wiersz = faktura.OpisFaktury;

            this.xrTableCell2.Text = string.Format(Resources.FakturaNrXGeneric, wiersz["NrFaktury"]);

            // The extra number description is shown only when it has non-whitespace text.
            if (string.IsNullOrEmpty(wiersz["OpisNrFaktury"].ToString().Trim()))
            {
                this.xrLabel15.Visible = false;
            }
            else
            {
                this.xrLabel15.Visible = true;
                this.xrLabel15.Text = DataGettingHelper.ToString(wiersz["OpisNrFaktury"]);
            }

            this.xrLabel16.Text = string.Format(Resources.MiejsceWystawieniaXGeneric, DataGettingHelper.ToString(wiersz["MiejsceWystawienia"]));

            this.xrTableCell3.Text = wiersz["NazwaFirmy"].ToString();
            this.xrTableCell12.Text = wiersz["Miejscowosc"].ToString();

            this.xrTableCell14.Text = wiersz["NIP_Firmy"].ToString();
            this.xrTableCell24.Text = wiersz["OkrPod"].ToString();

            this.xrTableCell22.Text = wiersz["OkrPod2"].ToString();
            this.xrTableCell38.Text = wiersz["Kraj2"].ToString();

            this.xrLabel21.Text = DataGettingHelper.ToDateTimeShortString(wiersz["DataSprzedazy"]);

            string addonData = wiersz["DataSprzedazyNazwa"].ToString();

            // Any non-empty DataSprzedazyNazwa is appended after the sales date in parentheses, as
            // in "<date> (<name>)".
            if (addonData.Length > 0)
            {
                this.xrLabel21.Text += string.Format(" ({0})", addonData);
            }

            this.xrLabel20.Text = DataGettingHelper.ToDateTimeShortString(wiersz["DataWystawienia"]);
            this.xrLabel22.Text = DataGettingHelper.ToDateTimeShortString(wiersz["DataOperacji"]);
            this.xrLabel19.Text = DataGettingHelper.ToString(wiersz["TerminPlatnosci"]);

            string platnosc = DataGettingHelper.ToString(wiersz["ParametryDodatkoweFaktury"]);
            // An empty ParametryDodatkoweFaktury hides both the value label and its caption at the
            // bottom row. Otherwise the raw text is printed, and the constructor searches the same
            // text for a pay id.
            if (string.IsNullOrEmpty(platnosc))
            {
                this.xlTerminPlatnosci.Visible = false;
                this.xrLabel28.Visible = false;
            }
            else
            {
                this.xlTerminPlatnosci.Text = platnosc;
            }

            this.xrLabel2.Text = DataGettingHelper.ToString(wiersz["IdentyfikatorKlienta"], Resources.Brak);

            // Each hide flag defaults to false. The first hides xrLabel20 (issue date) with
            // xrLabel23, and the third hides xrLabel22 (operation date) with xrLabel16 (place of
            // issue).
            if (DataGettingHelper.ToBool(wiersz["FlagiLogiczne_UkryjMiejscoSprzedazy"], false))
            {
                this.xrLabel20.Visible = false;
                this.xrLabel23.Visible = false;
            }

            if (DataGettingHelper.ToBool(wiersz["FlagiLogiczne_UkryjTerminPlatnosci"], false))
            {
                this.xrLabel19.Visible = false;
                this.xrLabel17.Visible = false;
            }

            if (DataGettingHelper.ToBool(wiersz["FlagiLogiczne_UkryjSposobPlatnosci"], false))
            {
                this.xrLabel22.Visible = false;
                this.xrLabel16.Visible = false;
            }

            // The duplicate state comes from the invoice here. ShowTitle is called directly
            // because the setter skips it until Initialized is true.
            this.TitlePrintDuplicate = faktura.Duplikat;
            this.ShowTitle();
        }

        /// <summary>
        /// Prints the after-discount net and gross sums, the gross in words with the currency from
        /// FlagiLogiczne_Waluta, and the paid and outstanding amounts, all with two decimals.
        /// </summary>
        private void DrukujSumy(CFaktura faktura)
        {
            decimal netto = faktura.LicznikFaktury.SumaNettoPoRabacie;
            decimal brutto = faktura.LicznikFaktury.SumaBruttoPoRabacie;

            decimal zaplacono = faktura.LicznikFaktury.Zaplacono;
            decimal doZaplaty = faktura.LicznikFaktury.DoZaplaty;
            string waluta = faktura.OpisFaktury["FlagiLogiczne_Waluta"].ToString();

            this.xrLabel27.Text = string.Format(Resources.WartoscFaktury1Generic, waluta);
            this.crossBandTableNettoTotal.Text = netto.ToString("F2");
            this.crossBandTableBruttoTotal.Text = brutto.ToString("F2");

            string informacjaOSumie = string.Format(Resources.SlownieIc, Liczby.Slownie(brutto), waluta);
            this.liczbyOtekscie.Text = informacjaOSumie;

            this.lbZaplata1.Text = zaplacono.ToString("F2");
            this.lbDoZaplaty.Text = doZaplaty.ToString("F2");
        }

        /// <summary>
        /// Duplicate wins over the other flags: it prints the duplicate caption and shows today's
        /// date (xrLabel25) with its caption (xrLabel18). Otherwise, both original and copy give
        /// the combined caption, one of them gives its own caption, and neither gives an empty
        /// caption, with the date labels hidden.
        /// </summary>
        private void ShowTitle()
        {
            if (this.TitlePrintDuplicate)
            {
                this.xrTableCell5.Text = Resources.Duplikat;
                this.xrLabel25.Visible = true;
                this.xrLabel25.Text = DataGettingHelper.ToDateTimeShortString(DateTime.Now.Date);
                this.xrLabel18.Visible = true;
            }
            else
            {
                this.xrLabel25.Visible = false;
                this.xrLabel18.Visible = false;

                if (this.TitlePrintOriginal && this.TitlePrintCopy)
                {
                    this.xrTableCell5.Text = Resources.OryginalKopia;
                }
                else if (this.TitlePrintOriginal)
                {
                    this.xrTableCell5.Text = Resources.Original;
                }
                else if (this.TitlePrintCopy)
                {
                    this.xrTableCell5.Text = Resources.Kopia;
                }
                else
                {
                    this.xrTableCell5.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Detail holds the title row, detailReportInformacje (Level 0) holds
        /// the parties and dates, crossBandTable (Level 1) the items and sums, and crossBandStawki
        /// (Level 2) the VAT rates. grpFooterGora holds the texts and a Version 5 byte-mode QR
        /// code, grpFooterPlatnosci starts hidden, and ReportFooter prints the signature lines at
        /// the page bottom. A cross-band box frames the parties section from its group header to
        /// its group footer.
        /// </summary>
        private void InitializeComponent()
        {
            QRCodeGenerator qrCodeGenerator1 = new QRCodeGenerator();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XrFakturaSprzedazy2));
            this.Detail = new DetailBand();
            this.xrLabel15 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrTableCell5 = new XRLabel();
            this.xrTableCell2 = new XRLabel();
            this.xrLine1 = new XRLine();
            this.xrLine2 = new XRLine();
            this.xrLabel22 = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.xrLabel23 = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell38 = new XRTableCell();
            this.crossBandTable = new DetailReportBand();
            this.DetailPozycje = new DetailBand();
            this.xrTablePozycje = new XRTable();
            this.xrTableRowPozycje = new XRTableRow();
            this.xrTableCell96 = new XRTableCell();
            this.xrTableCell98 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableCell97 = new XRTableCell();
            this.xrTableCell101 = new XRTableCell();
            this.xrTableCell184 = new XRTableCell();
            this.xrTableCell186 = new XRTableCell();
            this.xrTableCellSeparator = new XRTableCell();
            this.xrTableCell423 = new XRTableCell();
            this.xrTableCell99 = new XRTableCell();
            this.xrTableCell100 = new XRTableCell();
            this.xrTableCell347 = new XRTableCell();
            this.GroupHeaderPozycje = new GroupHeaderBand();
            this.xrTableNaglowek = new XRTable();
            this.xrTableRowNaglowek = new XRTableRow();
            this.xrTableCellNaglowek1 = new XRTableCell();
            this.xrTableCellNaglowek2 = new XRTableCell();
            this.xrTableCellNaglowek3 = new XRTableCell();
            this.xrTableCellNaglowek4 = new XRTableCell();
            this.xrTableCellNaglowek5 = new XRTableCell();
            this.xrTableCellNaglowek6 = new XRTableCell();
            this.xrTableCellNaglowek7 = new XRTableCell();
            this.xrTableCellNaglowek8 = new XRTableCell();
            this.xrTableCellNaglowek9 = new XRTableCell();
            this.xrTableCellNaglowek10 = new XRTableCell();
            this.xrTableCellNaglowek11 = new XRTableCell();
            this.xrTableCellNaglowek12 = new XRTableCell();
            this.GroupFooterPozycje = new GroupFooterBand();
            this.lbDoZaplaty = new XRLabel();
            this.xrLabelDoZaplaty = new XRLabel();
            this.xrLabelZaplacono = new XRLabel();
            this.lbZaplata1 = new XRLabel();
            this.liczbyOtekscie = new XRLabel();
            this.xrTableSumy = new XRTable();
            this.xrTableRowSumy = new XRTableRow();
            this.xrLabel27 = new XRTableCell();
            this.crossBandTableNettoTotal = new XRTableCell();
            this.crossBandTableBruttoTotal = new XRTableCell();
            this.xrLabel1 = new XRLabel();
            this.xrLine3 = new XRLine();
            this.ReportFooter = new ReportFooterBand();
            this.lbInformacje1 = new XRLabel();
            this.lbInformacje2 = new XRLabel();
            this.xrLine4 = new XRLine();
            this.xrLabel5 = new XRLabel();
            this.crossBandStawki = new DetailReportBand();
            this.DetailStawki = new DetailBand();
            this.xrTableStawki = new XRTable();
            this.xrTableRowStawki = new XRTableRow();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.GroupHeaderStawki = new GroupHeaderBand();
            this.lblSumyWWalucieObcej = new XRLabel();
            this.xrLabelStawki = new XRLabel();
            this.xrTableStawkiNaglowek = new XRTable();
            this.xrTableRowStawkiNaglowek = new XRTableRow();
            this.xrTableCellStawkiNaglowek1 = new XRTableCell();
            this.xrTableCellStawkiNaglowek2 = new XRTableCell();
            this.xrTableCellStawkiNaglowek3 = new XRTableCell();
            this.xrTableCellStawkiNaglowek4 = new XRTableCell();
            this.GroupFooterStawki = new GroupFooterBand();
            this.xrTableStawkiSumy = new XRTable();
            this.xrTableRowStawkiSumy = new XRTableRow();
            this.xrTableCellStawkiRazem = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableCellStawkiPusta = new XRTableCell();
            this.xrTableCell39 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.EvenStyle = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            this.grpFooterGora = new GroupFooterBand();
            this.BarcodeQR = new XRBarCode();
            this.xrRichText3 = new XRRichText();
            this.xrRichText2 = new XRRichText();
            this.detailReportInformacje = new DetailReportBand();
            this.DetailInformacje = new DetailBand();
            this.GroupHeaderInformacje = new GroupHeaderBand();
            this.GroupFooterInformacje = new GroupFooterBand();
            this.xlTerminPlatnosci = new XRLabel();
            this.xrLabel28 = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.xrLabel25 = new XRLabel();
            this.xrCrossBandBox1 = new XRCrossBandBox();
            this.grpFooterPlatnosci = new GroupFooterBand();
            this.lbRabat = new XRLabel();
            this.xlTerminPlatnosciDataSpecjalne = new XRLabel();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this.xrTable2)).BeginInit();
            ((ISupportInitialize)(this.xrTable3)).BeginInit();
            ((ISupportInitialize)(this.xrTablePozycje)).BeginInit();
            ((ISupportInitialize)(this.xrTableNaglowek)).BeginInit();
            ((ISupportInitialize)(this.xrTableSumy)).BeginInit();
            ((ISupportInitialize)(this.xrTableStawki)).BeginInit();
            ((ISupportInitialize)(this.xrTableStawkiNaglowek)).BeginInit();
            ((ISupportInitialize)(this.xrTableStawkiSumy)).BeginInit();
            ((ISupportInitialize)(this.xrRichText3)).BeginInit();
            ((ISupportInitialize)(this.xrRichText2)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel15, this.xrLabel2, this.xrTableCell5, this.xrTableCell2, this.xrLine1, this.xrLine2 });
            this.Detail.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Detail.HeightF = 53.99999F;
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UseFont = false;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new Font("", 9F, FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new SizeF(726.5828F, 4.999989F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Tag = "";
            this.xrLabel15.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(150.4167F, 25F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = Resources.Brak;
            this.xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new Font("", 12F);
            this.xrTableCell5.LocationFloat = new DevExpress.Utils.PointFloat(275F, 12.5F);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.SizeF = new SizeF(175.4167F, 25F);
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Tag = "";
            this.xrTableCell5.Text = Resources.OryginalKopia;
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new Font("", 12F, FontStyle.Bold);
            this.xrTableCell2.LocationFloat = new DevExpress.Utils.PointFloat(487F, 13.00001F);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.SizeF = new SizeF(240F, 25F);
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Tag = "";
            this.xrTableCell2.Text = "";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = Color.DimGray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(727F, 6F);
            this.xrLine1.StylePriority.UseForeColor = false;
            this.xrLine1.Tag = "";
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = Color.DimGray;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(727F, 6F);
            this.xrLine2.StylePriority.UseForeColor = false;
            this.xrLine2.Tag = "";
            // 
            // xrLabel22
            // 
            this.xrLabel22.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(625.7501F, 9.999974F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new SizeF(101.2499F, 25F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Tag = "";
            this.xrLabel22.Text = "xrLabel22";
            this.xrLabel22.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(120F, 9.999974F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new SizeF(239.6852F, 25.00001F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "xrLabel21";
            this.xrLabel21.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(120F, 34.99997F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new SizeF(138.5417F, 25F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "xrLabel20";
            this.xrLabel20.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(120F, 59.99997F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new SizeF(138.5417F, 25F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "xrLabel19";
            this.xrLabel19.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new SizeF(120F, 25.00001F);
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "";
            this.xrLabel14.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel23
            // 
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.99997F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new SizeF(120F, 25F);
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "";
            this.xrLabel23.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel17
            // 
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.99997F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new SizeF(120F, 25F);
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "";
            this.xrLabel17.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(359.6852F, 9.999974F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new SizeF(266.0649F, 25.00001F);
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Tag = "";
            this.xrLabel16.Text = "";
            this.xrLabel16.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTable1
            // 
            this.xrTable1.BorderWidth = 0F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.9166718F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1 });
            this.xrTable1.SizeF = new SizeF(707F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseBorderWidth = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.Tag = "";
            this.xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.xrTableCell3, this.xrTableCell4, this.xrTableCell24 });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.CanGrow = false;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "";
            this.xrTableCell1.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell1.Weight = 0.8082529393225361D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new Font("", 9F, FontStyle.Bold);
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell3.Weight = 2.400000242291828D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.CanGrow = false;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "";
            this.xrTableCell4.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell4.Weight = 0.8291664242609665D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Font = new Font("", 9F, FontStyle.Bold);
            this.xrTableCell24.Multiline = true;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.StylePriority.UsePadding = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Text = "xrTableCell24";
            this.xrTableCell24.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell24.Weight = 2.4490869425925608D;
            // 
            // xrTable2
            // 
            this.xrTable2.BorderWidth = 0F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 26.91669F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow2 });
            this.xrTable2.SizeF = new SizeF(707F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseBorderWidth = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.Tag = "";
            this.xrTable2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell11, this.xrTableCell12, this.xrTableCell21, this.xrTableCell22 });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.CanGrow = false;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "";
            this.xrTableCell11.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell11.Weight = 0.8082529542147086D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Font = new Font("", 9F, FontStyle.Bold);
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell12.Weight = 2.400000242291817D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.CanGrow = false;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "";
            this.xrTableCell21.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell21.Weight = 0.8291664242609781D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Font = new Font("", 9F, FontStyle.Bold);
            this.xrTableCell22.Multiline = true;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.StylePriority.UsePadding = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "xrTableCell22";
            this.xrTableCell22.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell22.Weight = 2.44908629285525D;
            // 
            // xrTable3
            // 
            this.xrTable3.BorderWidth = 0F;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 52.91678F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new XRTableRow[] { this.xrTableRow3 });
            this.xrTable3.SizeF = new SizeF(707.0001F, 25.00001F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseBorderWidth = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.Tag = "";
            this.xrTable3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell13, this.xrTableCell14, this.xrTableCell16, this.xrTableCell38 });
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.CanGrow = false;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "";
            this.xrTableCell13.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell13.Weight = 0.8120757952714796D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new Font("", 9F, FontStyle.Bold);
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell14.Weight = 2.4000001476964785D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.CanGrow = false;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "";
            this.xrTableCell16.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell16.Weight = 0.8291668957506935D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Font = new Font("", 9F, FontStyle.Bold);
            this.xrTableCell38.Multiline = true;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell38.StylePriority.UseFont = false;
            this.xrTableCell38.StylePriority.UsePadding = false;
            this.xrTableCell38.StylePriority.UseTextAlignment = false;
            this.xrTableCell38.Text = "xrTableCell38";
            this.xrTableCell38.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell38.Weight = 2.445262996914784D;
            // 
            // crossBandTable
            // 
            this.crossBandTable.Bands.AddRange(new Band[] { this.DetailPozycje, this.GroupHeaderPozycje, this.GroupFooterPozycje });
            this.crossBandTable.Level = 1;
            this.crossBandTable.Name = "crossBandTable";
            // 
            // DetailPozycje
            // 
            this.DetailPozycje.Controls.AddRange(new XRControl[] { this.xrTablePozycje });
            this.DetailPozycje.Font = new Font("", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.DetailPozycje.HeightF = 25F;
            this.DetailPozycje.Name = "DetailPozycje";
            this.DetailPozycje.StylePriority.UseFont = false;
            // 
            // xrTablePozycje
            // 
            this.xrTablePozycje.BorderColor = Color.DarkGray;
            this.xrTablePozycje.Borders = BorderSide.None;
            this.xrTablePozycje.EvenStyleName = "EvenStyle";
            this.xrTablePozycje.Font = new Font("", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTablePozycje.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTablePozycje.Name = "xrTablePozycje";
            this.xrTablePozycje.OddStyleName = "OddStyle";
            this.xrTablePozycje.Rows.AddRange(new XRTableRow[] { this.xrTableRowPozycje });
            this.xrTablePozycje.SizeF = new SizeF(727F, 25F);
            this.xrTablePozycje.StylePriority.UseFont = false;
            this.xrTablePozycje.Tag = "";
            this.xrTablePozycje.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowPozycje
            // 
            this.xrTableRowPozycje.Cells.AddRange(new XRTableCell[] { this.xrTableCell96, this.xrTableCell98, this.xrTableCell35, this.xrTableCell97, this.xrTableCell101, this.xrTableCell184, this.xrTableCell186, this.xrTableCellSeparator, this.xrTableCell423, this.xrTableCell99, this.xrTableCell100, this.xrTableCell347 });
            this.xrTableRowPozycje.Name = "xrTableRowPozycje";
            this.xrTableRowPozycje.Weight = 1D;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell96.Multiline = true;
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell96.Weight = 0.11244395410637992D;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell98.Multiline = true;
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell98.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell98.Weight = 0.7147482360899686D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell35.Multiline = true;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell35.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell35.Weight = 0.226279927079412D;
            // 
            // xrTableCell97
            // 
            this.xrTableCell97.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell97.Multiline = true;
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell97.Weight = 0.22627993419498416D;
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell101.Multiline = true;
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell101.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell101.Weight = 0.23039411577968624D;
            // 
            // xrTableCell184
            // 
            this.xrTableCell184.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell184.Multiline = true;
            this.xrTableCell184.Name = "xrTableCell184";
            this.xrTableCell184.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell184.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell184.Weight = 0.2715359020572656D;
            // 
            // xrTableCell186
            // 
            this.xrTableCell186.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell186.Name = "xrTableCell186";
            this.xrTableCell186.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell186.StylePriority.UseBorders = false;
            this.xrTableCell186.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell186.Weight = 0.16456722253455755D;
            // 
            // xrTableCellSeparator
            // 
            this.xrTableCellSeparator.BackColor = Color.DarkGray;
            this.xrTableCellSeparator.Borders = ((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom);
            this.xrTableCellSeparator.Name = "xrTableCellSeparator";
            this.xrTableCellSeparator.StylePriority.UseBackColor = false;
            this.xrTableCellSeparator.StylePriority.UseBorders = false;
            this.xrTableCellSeparator.Weight = 0.008228361859069298D;
            // 
            // xrTableCell423
            // 
            this.xrTableCell423.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell423.Multiline = true;
            this.xrTableCell423.Name = "xrTableCell423";
            this.xrTableCell423.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell423.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell423.Weight = 0.26330755426512426D;
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell99.Multiline = true;
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell99.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell99.Weight = 0.1645672284788573D;
            // 
            // xrTableCell100
            // 
            this.xrTableCell100.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell100.Multiline = true;
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell100.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell100.Weight = 0.300335179203488D;
            // 
            // xrTableCell347
            // 
            this.xrTableCell347.Borders = ((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom);
            this.xrTableCell347.Multiline = true;
            this.xrTableCell347.Name = "xrTableCell347";
            this.xrTableCell347.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell347.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell347.Weight = 0.30832162433833504D;
            // 
            // GroupHeaderPozycje
            // 
            this.GroupHeaderPozycje.Controls.AddRange(new XRControl[] { this.xrTableNaglowek });
            this.GroupHeaderPozycje.Font = new Font("", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.GroupHeaderPozycje.HeightF = 30F;
            this.GroupHeaderPozycje.Name = "GroupHeaderPozycje";
            this.GroupHeaderPozycje.RepeatEveryPage = true;
            this.GroupHeaderPozycje.StylePriority.UseFont = false;
            // 
            // xrTableNaglowek
            // 
            this.xrTableNaglowek.BackColor = Color.Gainsboro;
            this.xrTableNaglowek.BorderColor = Color.DarkGray;
            this.xrTableNaglowek.Font = new Font("", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableNaglowek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableNaglowek.Name = "xrTableNaglowek";
            this.xrTableNaglowek.Rows.AddRange(new XRTableRow[] { this.xrTableRowNaglowek });
            this.xrTableNaglowek.SizeF = new SizeF(727F, 29.99999F);
            this.xrTableNaglowek.StylePriority.UseFont = false;
            this.xrTableNaglowek.Tag = "";
            this.xrTableNaglowek.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowNaglowek
            // 
            this.xrTableRowNaglowek.Cells.AddRange(new XRTableCell[] { this.xrTableCellNaglowek1, this.xrTableCellNaglowek2, this.xrTableCellNaglowek3, this.xrTableCellNaglowek4, this.xrTableCellNaglowek5, this.xrTableCellNaglowek6, this.xrTableCellNaglowek7, this.xrTableCellNaglowek8, this.xrTableCellNaglowek9, this.xrTableCellNaglowek10, this.xrTableCellNaglowek11, this.xrTableCellNaglowek12 });
            this.xrTableRowNaglowek.Name = "xrTableRowNaglowek";
            this.xrTableRowNaglowek.Weight = 1D;
            // 
            // xrTableCellNaglowek1
            // 
            this.xrTableCellNaglowek1.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrTableCellNaglowek1.Font = new Font("", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCellNaglowek1.Name = "xrTableCellNaglowek1";
            this.xrTableCellNaglowek1.StylePriority.UseBorders = false;
            this.xrTableCellNaglowek1.StylePriority.UseFont = false;
            this.xrTableCellNaglowek1.StylePriority.UseTextAlignment = false;
            this.xrTableCellNaglowek1.Text = "";
            this.xrTableCellNaglowek1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellNaglowek1.Weight = 0.11244395410637992D;
            // 
            // xrTableCellNaglowek2
            // 
            this.xrTableCellNaglowek2.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrTableCellNaglowek2.Font = new Font("", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCellNaglowek2.Multiline = true;
            this.xrTableCellNaglowek2.Name = "xrTableCellNaglowek2";
            this.xrTableCellNaglowek2.StylePriority.UseBorders = false;
            this.xrTableCellNaglowek2.StylePriority.UseFont = false;
            this.xrTableCellNaglowek2.StylePriority.UseTextAlignment = false;
            this.xrTableCellNaglowek2.Text = "";
            this.xrTableCellNaglowek2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellNaglowek2.Weight = 0.7147482360899686D;
            // 
            // xrTableCellNaglowek3
            // 
            this.xrTableCellNaglowek3.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrTableCellNaglowek3.Font = new Font("", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCellNaglowek3.Name = "xrTableCellNaglowek3";
            this.xrTableCellNaglowek3.StylePriority.UseBorders = false;
            this.xrTableCellNaglowek3.StylePriority.UseFont = false;
            this.xrTableCellNaglowek3.StylePriority.UseTextAlignment = false;
            this.xrTableCellNaglowek3.Text = "";
            this.xrTableCellNaglowek3.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellNaglowek3.Weight = 0.2262799270794119D;
            // 
            // xrTableCellNaglowek4
            // 
            this.xrTableCellNaglowek4.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrTableCellNaglowek4.Font = new Font("", 7F);
            this.xrTableCellNaglowek4.Name = "xrTableCellNaglowek4";
            this.xrTableCellNaglowek4.StylePriority.UseBorders = false;
            this.xrTableCellNaglowek4.StylePriority.UseFont = false;
            this.xrTableCellNaglowek4.StylePriority.UseTextAlignment = false;
            this.xrTableCellNaglowek4.Text = "";
            this.xrTableCellNaglowek4.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellNaglowek4.Weight = 0.22627993419498413D;
            // 
            // xrTableCellNaglowek5
            // 
            this.xrTableCellNaglowek5.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrTableCellNaglowek5.Font = new Font("", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCellNaglowek5.Name = "xrTableCellNaglowek5";
            this.xrTableCellNaglowek5.StylePriority.UseBorders = false;
            this.xrTableCellNaglowek5.StylePriority.UseFont = false;
            this.xrTableCellNaglowek5.StylePriority.UseTextAlignment = false;
            this.xrTableCellNaglowek5.Text = "";
            this.xrTableCellNaglowek5.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellNaglowek5.Weight = 0.23039411577968624D;
            // 
            // xrTableCellNaglowek6
            // 
            this.xrTableCellNaglowek6.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrTableCellNaglowek6.Font = new Font("", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCellNaglowek6.Name = "xrTableCellNaglowek6";
            this.xrTableCellNaglowek6.StylePriority.UseBorders = false;
            this.xrTableCellNaglowek6.StylePriority.UseFont = false;
            this.xrTableCellNaglowek6.StylePriority.UseTextAlignment = false;
            this.xrTableCellNaglowek6.Text = "";
            this.xrTableCellNaglowek6.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellNaglowek6.Weight = 0.2715359020572655D;
            // 
            // xrTableCellNaglowek7
            // 
            this.xrTableCellNaglowek7.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrTableCellNaglowek7.Font = new Font("", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCellNaglowek7.Name = "xrTableCellNaglowek7";
            this.xrTableCellNaglowek7.StylePriority.UseBorders = false;
            this.xrTableCellNaglowek7.StylePriority.UseFont = false;
            this.xrTableCellNaglowek7.StylePriority.UseTextAlignment = false;
            this.xrTableCellNaglowek7.Text = "";
            this.xrTableCellNaglowek7.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellNaglowek7.Weight = 0.16456722253455752D;
            // 
            // xrTableCellNaglowek8
            // 
            this.xrTableCellNaglowek8.BackColor = Color.DarkGray;
            this.xrTableCellNaglowek8.Borders = BorderSide.All;
            this.xrTableCellNaglowek8.Name = "xrTableCellNaglowek8";
            this.xrTableCellNaglowek8.StylePriority.UseBackColor = false;
            this.xrTableCellNaglowek8.StylePriority.UseBorders = false;
            this.xrTableCellNaglowek8.Weight = 0.008228361045356613D;
            // 
            // xrTableCellNaglowek9
            // 
            this.xrTableCellNaglowek9.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrTableCellNaglowek9.Font = new Font("", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCellNaglowek9.Multiline = true;
            this.xrTableCellNaglowek9.Name = "xrTableCellNaglowek9";
            this.xrTableCellNaglowek9.StylePriority.UseBorders = false;
            this.xrTableCellNaglowek9.StylePriority.UseFont = false;
            this.xrTableCellNaglowek9.StylePriority.UseTextAlignment = false;
            this.xrTableCellNaglowek9.Text = "";
            this.xrTableCellNaglowek9.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellNaglowek9.Weight = 0.26330755507883685D;
            // 
            // xrTableCellNaglowek10
            // 
            this.xrTableCellNaglowek10.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrTableCellNaglowek10.Font = new Font("", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCellNaglowek10.Name = "xrTableCellNaglowek10";
            this.xrTableCellNaglowek10.StylePriority.UseBorders = false;
            this.xrTableCellNaglowek10.StylePriority.UseFont = false;
            this.xrTableCellNaglowek10.StylePriority.UseTextAlignment = false;
            this.xrTableCellNaglowek10.Text = "";
            this.xrTableCellNaglowek10.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellNaglowek10.Weight = 0.16456722847885735D;
            // 
            // xrTableCellNaglowek11
            // 
            this.xrTableCellNaglowek11.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrTableCellNaglowek11.Font = new Font("", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCellNaglowek11.Multiline = true;
            this.xrTableCellNaglowek11.Name = "xrTableCellNaglowek11";
            this.xrTableCellNaglowek11.StylePriority.UseBorders = false;
            this.xrTableCellNaglowek11.StylePriority.UseFont = false;
            this.xrTableCellNaglowek11.StylePriority.UseTextAlignment = false;
            this.xrTableCellNaglowek11.Text = "";
            this.xrTableCellNaglowek11.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellNaglowek11.Weight = 0.30033517920348807D;
            // 
            // xrTableCellNaglowek12
            // 
            this.xrTableCellNaglowek12.Borders = BorderSide.All;
            this.xrTableCellNaglowek12.Font = new Font("", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCellNaglowek12.Multiline = true;
            this.xrTableCellNaglowek12.Name = "xrTableCellNaglowek12";
            this.xrTableCellNaglowek12.StylePriority.UseBorders = false;
            this.xrTableCellNaglowek12.StylePriority.UseFont = false;
            this.xrTableCellNaglowek12.StylePriority.UseTextAlignment = false;
            this.xrTableCellNaglowek12.Text = "";
            this.xrTableCellNaglowek12.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellNaglowek12.Weight = 0.30832162433833493D;
            // 
            // GroupFooterPozycje
            // 
            this.GroupFooterPozycje.Controls.AddRange(new XRControl[] { this.lbDoZaplaty, this.xrLabelDoZaplaty, this.xrLabelZaplacono, this.lbZaplata1, this.liczbyOtekscie, this.xrTableSumy });
            this.GroupFooterPozycje.Font = new Font("", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.GroupFooterPozycje.HeightF = 108.3333F;
            this.GroupFooterPozycje.Name = "GroupFooterPozycje";
            this.GroupFooterPozycje.StylePriority.UseFont = false;
            // 
            // lbDoZaplaty
            // 
            this.lbDoZaplaty.Font = new Font("", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbDoZaplaty.LocationFloat = new DevExpress.Utils.PointFloat(625.7501F, 80F);
            this.lbDoZaplaty.Name = "lbDoZaplaty";
            this.lbDoZaplaty.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDoZaplaty.SizeF = new SizeF(101.2499F, 19.99995F);
            this.lbDoZaplaty.StylePriority.UseFont = false;
            this.lbDoZaplaty.StylePriority.UseTextAlignment = false;
            this.lbDoZaplaty.Tag = "";
            this.lbDoZaplaty.Text = "lbDoZaplaty";
            this.lbDoZaplaty.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabelDoZaplaty
            // 
            this.xrLabelDoZaplaty.LocationFloat = new DevExpress.Utils.PointFloat(506.3384F, 79.99994F);
            this.xrLabelDoZaplaty.Name = "xrLabelDoZaplaty";
            this.xrLabelDoZaplaty.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDoZaplaty.SizeF = new SizeF(119.4117F, 20.00002F);
            this.xrLabelDoZaplaty.StylePriority.UseTextAlignment = false;
            this.xrLabelDoZaplaty.Tag = "";
            this.xrLabelDoZaplaty.Text = "";
            this.xrLabelDoZaplaty.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabelZaplacono
            // 
            this.xrLabelZaplacono.LocationFloat = new DevExpress.Utils.PointFloat(506.3384F, 59.99999F);
            this.xrLabelZaplacono.Name = "xrLabelZaplacono";
            this.xrLabelZaplacono.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelZaplacono.SizeF = new SizeF(119.4116F, 20.00002F);
            this.xrLabelZaplacono.StylePriority.UseTextAlignment = false;
            this.xrLabelZaplacono.Tag = "";
            this.xrLabelZaplacono.Text = "";
            this.xrLabelZaplacono.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lbZaplata1
            // 
            this.lbZaplata1.Font = new Font("", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbZaplata1.LocationFloat = new DevExpress.Utils.PointFloat(625.7501F, 59.99999F);
            this.lbZaplata1.Name = "lbZaplata1";
            this.lbZaplata1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbZaplata1.SizeF = new SizeF(101.2499F, 20.00002F);
            this.lbZaplata1.StylePriority.UseFont = false;
            this.lbZaplata1.StylePriority.UseTextAlignment = false;
            this.lbZaplata1.Tag = "";
            this.lbZaplata1.Text = "lbZaplata1";
            this.lbZaplata1.TextAlignment = TextAlignment.MiddleRight;
            // 
            // liczbyOtekscie
            // 
            this.liczbyOtekscie.BorderColor = Color.DarkGray;
            this.liczbyOtekscie.Borders = BorderSide.All;
            this.liczbyOtekscie.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.99999F);
            this.liczbyOtekscie.Name = "liczbyOtekscie";
            this.liczbyOtekscie.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.liczbyOtekscie.SizeF = new SizeF(727F, 25F);
            this.liczbyOtekscie.StylePriority.UseBorderColor = false;
            this.liczbyOtekscie.StylePriority.UseBorders = false;
            this.liczbyOtekscie.StylePriority.UsePadding = false;
            this.liczbyOtekscie.StylePriority.UseTextAlignment = false;
            this.liczbyOtekscie.Tag = "";
            this.liczbyOtekscie.Text = "";
            this.liczbyOtekscie.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableSumy
            // 
            this.xrTableSumy.BorderColor = Color.DarkGray;
            this.xrTableSumy.Borders = BorderSide.None;
            this.xrTableSumy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableSumy.Name = "xrTableSumy";
            this.xrTableSumy.Rows.AddRange(new XRTableRow[] { this.xrTableRowSumy });
            this.xrTableSumy.SizeF = new SizeF(727F, 25F);
            this.xrTableSumy.StylePriority.UseFont = false;
            this.xrTableSumy.Tag = "";
            this.xrTableSumy.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowSumy
            // 
            this.xrTableRowSumy.Cells.AddRange(new XRTableCell[] { this.xrLabel27, this.crossBandTableNettoTotal, this.crossBandTableBruttoTotal });
            this.xrTableRowSumy.Name = "xrTableRowSumy";
            this.xrTableRowSumy.Weight = 1D;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Borders = BorderSide.None;
            this.xrLabel27.Multiline = true;
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.StylePriority.UseBorders = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.Text = "";
            this.xrLabel27.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel27.Weight = 2.382352302796272D;
            // 
            // crossBandTableNettoTotal
            // 
            this.crossBandTableNettoTotal.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.crossBandTableNettoTotal.Font = new Font("", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.crossBandTableNettoTotal.Multiline = true;
            this.crossBandTableNettoTotal.Name = "crossBandTableNettoTotal";
            this.crossBandTableNettoTotal.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.crossBandTableNettoTotal.StylePriority.UseBorders = false;
            this.crossBandTableNettoTotal.StylePriority.UseFont = false;
            this.crossBandTableNettoTotal.TextAlignment = TextAlignment.MiddleRight;
            this.crossBandTableNettoTotal.Weight = 0.3003351872976954D;
            // 
            // crossBandTableBruttoTotal
            // 
            this.crossBandTableBruttoTotal.Borders = ((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom);
            this.crossBandTableBruttoTotal.Font = new Font("", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.crossBandTableBruttoTotal.Multiline = true;
            this.crossBandTableBruttoTotal.Name = "crossBandTableBruttoTotal";
            this.crossBandTableBruttoTotal.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.crossBandTableBruttoTotal.StylePriority.UseBorders = false;
            this.crossBandTableBruttoTotal.StylePriority.UseFont = false;
            this.crossBandTableBruttoTotal.TextAlignment = TextAlignment.MiddleRight;
            this.crossBandTableBruttoTotal.Weight = 0.30832174989316047D;
            // 
            // xrLabel1
            // 
            this.xrLabel1.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.1624F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(280F, 23.00003F);
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "";
            this.xrLabel1.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLine3
            // 
            this.xrLine3.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23.00002F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new SizeF(280F, 14.16236F);
            this.xrLine3.StylePriority.UseBorderDashStyle = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.lbInformacje1, this.lbInformacje2, this.xrLine4, this.xrLabel5, this.xrLine3, this.xrLabel1 });
            this.ReportFooter.HeightF = 70.00002F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            // 
            // lbInformacje1
            // 
            this.lbInformacje1.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lbInformacje1.CanGrow = false;
            this.lbInformacje1.LocationFloat = new DevExpress.Utils.PointFloat(446.9998F, 6.357829E-05F);
            this.lbInformacje1.Name = "lbInformacje1";
            this.lbInformacje1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbInformacje1.SizeF = new SizeF(280F, 23F);
            this.lbInformacje1.StylePriority.UseTextAlignment = false;
            this.lbInformacje1.Tag = "";
            this.lbInformacje1.Text = "";
            this.lbInformacje1.TextAlignment = TextAlignment.BottomCenter;
            // 
            // lbInformacje2
            // 
            this.lbInformacje2.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lbInformacje2.CanGrow = false;
            this.lbInformacje2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 6.357829E-05F);
            this.lbInformacje2.Name = "lbInformacje2";
            this.lbInformacje2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbInformacje2.SizeF = new SizeF(280F, 23F);
            this.lbInformacje2.StylePriority.UseTextAlignment = false;
            this.lbInformacje2.Text = "";
            this.lbInformacje2.TextAlignment = TextAlignment.BottomCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(447.0002F, 23.00008F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new SizeF(279.9998F, 14.16236F);
            this.xrLine4.StylePriority.UseBorderDashStyle = false;
            this.xrLine4.Tag = "";
            // 
            // xrLabel5
            // 
            this.xrLabel5.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(446.9999F, 37.16233F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new SizeF(279.9998F, 23.00003F);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Tag = "";
            this.xrLabel5.Text = "";
            this.xrLabel5.TextAlignment = TextAlignment.TopCenter;
            // 
            // crossBandStawki
            // 
            this.crossBandStawki.Bands.AddRange(new Band[] { this.DetailStawki, this.GroupHeaderStawki, this.GroupFooterStawki });
            this.crossBandStawki.Font = new Font("", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.crossBandStawki.Level = 2;
            this.crossBandStawki.Name = "crossBandStawki";
            // 
            // DetailStawki
            // 
            this.DetailStawki.Controls.AddRange(new XRControl[] { this.xrTableStawki });
            this.DetailStawki.HeightF = 20.00001F;
            this.DetailStawki.Name = "DetailStawki";
            // 
            // xrTableStawki
            // 
            this.xrTableStawki.BorderColor = Color.DarkGray;
            this.xrTableStawki.LocationFloat = new DevExpress.Utils.PointFloat(391.9998F, 0F);
            this.xrTableStawki.Name = "xrTableStawki";
            this.xrTableStawki.Rows.AddRange(new XRTableRow[] { this.xrTableRowStawki });
            this.xrTableStawki.SizeF = new SizeF(335F, 20.00001F);
            this.xrTableStawki.StylePriority.UseBackColor = false;
            this.xrTableStawki.Tag = "";
            this.xrTableStawki.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowStawki
            // 
            this.xrTableRowStawki.Cells.AddRange(new XRTableCell[] { this.xrTableCell15, this.xrTableCell34, this.xrTableCell28, this.xrTableCell26 });
            this.xrTableRowStawki.Name = "xrTableRowStawki";
            this.xrTableRowStawki.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell15.Weight = 0.39048427872190133D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell34.Multiline = true;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StylePriority.UseBorders = false;
            this.xrTableCell34.StylePriority.UseTextAlignment = false;
            this.xrTableCell34.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell34.Weight = 0.278917342143852D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell28.Multiline = true;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell28.Weight = 0.390484267608453D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = ((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom);
            this.xrTableCell26.Multiline = true;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell26.Weight = 0.3904842658826945D;
            // 
            // GroupHeaderStawki
            // 
            this.GroupHeaderStawki.Controls.AddRange(new XRControl[] { this.lblSumyWWalucieObcej, this.xrLabelStawki, this.xrTableStawkiNaglowek });
            this.GroupHeaderStawki.HeightF = 40.00003F;
            this.GroupHeaderStawki.Name = "GroupHeaderStawki";
            // 
            // lblSumyWWalucieObcej
            // 
            this.lblSumyWWalucieObcej.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblSumyWWalucieObcej.Multiline = true;
            this.lblSumyWWalucieObcej.Name = "lblSumyWWalucieObcej";
            this.lblSumyWWalucieObcej.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSumyWWalucieObcej.SizeF = new SizeF(347F, 40F);
            this.lblSumyWWalucieObcej.StylePriority.UseFont = false;
            this.lblSumyWWalucieObcej.Text = "";
            // 
            // xrLabelStawki
            // 
            this.xrLabelStawki.LocationFloat = new DevExpress.Utils.PointFloat(391.9999F, 0F);
            this.xrLabelStawki.Name = "xrLabelStawki";
            this.xrLabelStawki.SizeF = new SizeF(334.5829F, 20F);
            this.xrLabelStawki.StylePriority.UsePadding = false;
            this.xrLabelStawki.StylePriority.UseTextAlignment = false;
            this.xrLabelStawki.Tag = "";
            this.xrLabelStawki.Text = "";
            this.xrLabelStawki.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableStawkiNaglowek
            // 
            this.xrTableStawkiNaglowek.BackColor = Color.Gainsboro;
            this.xrTableStawkiNaglowek.BorderColor = Color.DarkGray;
            this.xrTableStawkiNaglowek.LocationFloat = new DevExpress.Utils.PointFloat(391.9998F, 20.00001F);
            this.xrTableStawkiNaglowek.Name = "xrTableStawkiNaglowek";
            this.xrTableStawkiNaglowek.Rows.AddRange(new XRTableRow[] { this.xrTableRowStawkiNaglowek });
            this.xrTableStawkiNaglowek.SizeF = new SizeF(335F, 20.00001F);
            this.xrTableStawkiNaglowek.Tag = "";
            this.xrTableStawkiNaglowek.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowStawkiNaglowek
            // 
            this.xrTableRowStawkiNaglowek.Cells.AddRange(new XRTableCell[] { this.xrTableCellStawkiNaglowek1, this.xrTableCellStawkiNaglowek2, this.xrTableCellStawkiNaglowek3, this.xrTableCellStawkiNaglowek4 });
            this.xrTableRowStawkiNaglowek.Name = "xrTableRowStawkiNaglowek";
            this.xrTableRowStawkiNaglowek.Weight = 1D;
            // 
            // xrTableCellStawkiNaglowek1
            // 
            this.xrTableCellStawkiNaglowek1.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrTableCellStawkiNaglowek1.Name = "xrTableCellStawkiNaglowek1";
            this.xrTableCellStawkiNaglowek1.StylePriority.UseBorders = false;
            this.xrTableCellStawkiNaglowek1.StylePriority.UseTextAlignment = false;
            this.xrTableCellStawkiNaglowek1.Text = "";
            this.xrTableCellStawkiNaglowek1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellStawkiNaglowek1.Weight = 0.39048427872190133D;
            // 
            // xrTableCellStawkiNaglowek2
            // 
            this.xrTableCellStawkiNaglowek2.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrTableCellStawkiNaglowek2.Name = "xrTableCellStawkiNaglowek2";
            this.xrTableCellStawkiNaglowek2.StylePriority.UseBorders = false;
            this.xrTableCellStawkiNaglowek2.StylePriority.UseTextAlignment = false;
            this.xrTableCellStawkiNaglowek2.Text = "";
            this.xrTableCellStawkiNaglowek2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellStawkiNaglowek2.Weight = 0.278917342143852D;
            // 
            // xrTableCellStawkiNaglowek3
            // 
            this.xrTableCellStawkiNaglowek3.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrTableCellStawkiNaglowek3.Multiline = true;
            this.xrTableCellStawkiNaglowek3.Name = "xrTableCellStawkiNaglowek3";
            this.xrTableCellStawkiNaglowek3.StylePriority.UseBorders = false;
            this.xrTableCellStawkiNaglowek3.StylePriority.UseTextAlignment = false;
            this.xrTableCellStawkiNaglowek3.Text = "";
            this.xrTableCellStawkiNaglowek3.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellStawkiNaglowek3.Weight = 0.390484267608453D;
            // 
            // xrTableCellStawkiNaglowek4
            // 
            this.xrTableCellStawkiNaglowek4.Borders = BorderSide.All;
            this.xrTableCellStawkiNaglowek4.Multiline = true;
            this.xrTableCellStawkiNaglowek4.Name = "xrTableCellStawkiNaglowek4";
            this.xrTableCellStawkiNaglowek4.StylePriority.UseBorders = false;
            this.xrTableCellStawkiNaglowek4.StylePriority.UseTextAlignment = false;
            this.xrTableCellStawkiNaglowek4.Text = "";
            this.xrTableCellStawkiNaglowek4.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellStawkiNaglowek4.Weight = 0.3904842658826945D;
            // 
            // GroupFooterStawki
            // 
            this.GroupFooterStawki.Controls.AddRange(new XRControl[] { this.xrTableStawkiSumy });
            this.GroupFooterStawki.HeightF = 20.00001F;
            this.GroupFooterStawki.Name = "GroupFooterStawki";
            // 
            // xrTableStawkiSumy
            // 
            this.xrTableStawkiSumy.BorderColor = Color.DarkGray;
            this.xrTableStawkiSumy.LocationFloat = new DevExpress.Utils.PointFloat(290.92F, 0F);
            this.xrTableStawkiSumy.Name = "xrTableStawkiSumy";
            this.xrTableStawkiSumy.Rows.AddRange(new XRTableRow[] { this.xrTableRowStawkiSumy });
            this.xrTableStawkiSumy.SizeF = new SizeF(436.0797F, 20.00001F);
            this.xrTableStawkiSumy.StylePriority.UseBackColor = false;
            this.xrTableStawkiSumy.Tag = "";
            this.xrTableStawkiSumy.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowStawkiSumy
            // 
            this.xrTableRowStawkiSumy.Cells.AddRange(new XRTableCell[] { this.xrTableCellStawkiRazem, this.xrTableCell33, this.xrTableCellStawkiPusta, this.xrTableCell39, this.xrTableCell32 });
            this.xrTableRowStawkiSumy.Name = "xrTableRowStawkiSumy";
            this.xrTableRowStawkiSumy.Weight = 1D;
            // 
            // xrTableCellStawkiRazem
            // 
            this.xrTableCellStawkiRazem.Name = "xrTableCellStawkiRazem";
            this.xrTableCellStawkiRazem.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCellStawkiRazem.StylePriority.UsePadding = false;
            this.xrTableCellStawkiRazem.StylePriority.UseTextAlignment = false;
            this.xrTableCellStawkiRazem.Text = "";
            this.xrTableCellStawkiRazem.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCellStawkiRazem.Weight = 0.4668955449223703D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell33.Multiline = true;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StylePriority.UseBorders = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell33.Weight = 0.41659383146507123D;
            // 
            // xrTableCellStawkiPusta
            // 
            this.xrTableCellStawkiPusta.Borders = BorderSide.Left;
            this.xrTableCellStawkiPusta.Name = "xrTableCellStawkiPusta";
            this.xrTableCellStawkiPusta.StylePriority.UseBorders = false;
            this.xrTableCellStawkiPusta.StylePriority.UseTextAlignment = false;
            this.xrTableCellStawkiPusta.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellStawkiPusta.Weight = 0.2975670746759457D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell39.Multiline = true;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StylePriority.UseBorders = false;
            this.xrTableCell39.StylePriority.UseTextAlignment = false;
            this.xrTableCell39.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell39.Weight = 0.41659328925501804D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Borders = ((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom);
            this.xrTableCell32.Multiline = true;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StylePriority.UseBorders = false;
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell32.Weight = 0.41658084841063003D;
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = Color.White;
            this.EvenStyle.Name = "EvenStyle";
            this.EvenStyle.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = Color.WhiteSmoke;
            this.OddStyle.Name = "OddStyle";
            this.OddStyle.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // grpFooterGora
            // 
            this.grpFooterGora.Controls.AddRange(new XRControl[] { this.BarcodeQR, this.xrRichText3, this.xrRichText2 });
            this.grpFooterGora.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.grpFooterGora.HeightF = 110F;
            this.grpFooterGora.Level = 1;
            this.grpFooterGora.Name = "grpFooterGora";
            this.grpFooterGora.StylePriority.UseFont = false;
            // 
            // BarcodeQR
            // 
            this.BarcodeQR.Alignment = TextAlignment.TopRight;
            this.BarcodeQR.AutoModule = true;
            this.BarcodeQR.ForeColor = Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.BarcodeQR.LocationFloat = new DevExpress.Utils.PointFloat(617F, 0F);
            this.BarcodeQR.Module = 3F;
            this.BarcodeQR.Name = "BarcodeQR";
            this.BarcodeQR.ShowText = false;
            this.BarcodeQR.SizeF = new SizeF(110F, 110F);
            this.BarcodeQR.StylePriority.UseForeColor = false;
            this.BarcodeQR.StylePriority.UsePadding = false;
            qrCodeGenerator1.CompactionMode = QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = QRCodeVersion.Version5;
            this.BarcodeQR.Symbology = qrCodeGenerator1;
            this.BarcodeQR.Tag = "";
            this.BarcodeQR.Text = "";
            // 
            // xrRichText3
            // 
            this.xrRichText3.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrRichText3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.16667F);
            this.xrRichText3.Name = "xrRichText3";
            this.xrRichText3.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
            this.xrRichText3.SizeF = new SizeF(606.5828F, 28.125F);
            this.xrRichText3.StylePriority.UseBorderColor = false;
            this.xrRichText3.StylePriority.UseBorders = false;
            this.xrRichText3.StylePriority.UseFont = false;
            this.xrRichText3.StylePriority.UsePadding = false;
            this.xrRichText3.Tag = "";
            // 
            // xrRichText2
            // 
            this.xrRichText2.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrRichText2.Name = "xrRichText2";
            this.xrRichText2.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
            this.xrRichText2.SizeF = new SizeF(606.5828F, 29.16666F);
            this.xrRichText2.StylePriority.UseBorderColor = false;
            this.xrRichText2.StylePriority.UseBorders = false;
            this.xrRichText2.StylePriority.UseFont = false;
            this.xrRichText2.StylePriority.UsePadding = false;
            this.xrRichText2.Tag = "";
            // 
            // detailReportInformacje
            // 
            this.detailReportInformacje.Bands.AddRange(new Band[] { this.DetailInformacje, this.GroupHeaderInformacje, this.GroupFooterInformacje });
            this.detailReportInformacje.Level = 0;
            this.detailReportInformacje.Name = "detailReportInformacje";
            // 
            // DetailInformacje
            // 
            this.DetailInformacje.Controls.AddRange(new XRControl[] { this.xrTable2, this.xrTable3, this.xrTable1 });
            this.DetailInformacje.HeightF = 78F;
            this.DetailInformacje.Name = "DetailInformacje";
            // 
            // GroupHeaderInformacje
            // 
            this.GroupHeaderInformacje.HeightF = 15F;
            this.GroupHeaderInformacje.Name = "GroupHeaderInformacje";
            // 
            // GroupFooterInformacje
            // 
            this.GroupFooterInformacje.Controls.AddRange(new XRControl[] { this.xlTerminPlatnosci, this.xrLabel28, this.xrLabel18, this.xrLabel25, this.xrLabel14, this.xrLabel17, this.xrLabel23, this.xrLabel16, this.xrLabel19, this.xrLabel20, this.xrLabel21, this.xrLabel22 });
            this.GroupFooterInformacje.HeightF = 110F;
            this.GroupFooterInformacje.Name = "GroupFooterInformacje";
            // 
            // xlTerminPlatnosci
            // 
            this.xlTerminPlatnosci.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xlTerminPlatnosci.LocationFloat = new DevExpress.Utils.PointFloat(119.9999F, 84.99998F);
            this.xlTerminPlatnosci.Multiline = true;
            this.xlTerminPlatnosci.Name = "xlTerminPlatnosci";
            this.xlTerminPlatnosci.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTerminPlatnosci.SizeF = new SizeF(606.9999F, 25.00001F);
            this.xlTerminPlatnosci.StylePriority.UseFont = false;
            this.xlTerminPlatnosci.StylePriority.UseTextAlignment = false;
            this.xlTerminPlatnosci.Tag = "";
            this.xlTerminPlatnosci.Text = "xlTerminPlatnosci";
            this.xlTerminPlatnosci.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel28
            // 
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.99998F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new SizeF(120F, 25F);
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.Text = "";
            this.xrLabel28.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel18
            // 
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(436.053F, 59.99997F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new SizeF(189.6971F, 25F);
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Tag = "";
            this.xrLabel18.Text = "";
            this.xrLabel18.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(625.7501F, 59.99997F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new SizeF(101.2497F, 25F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Tag = "";
            this.xrLabel25.Text = "xrLabel25";
            this.xrLabel25.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.AnchorVertical = VerticalAnchorStyles.None;
            this.xrCrossBandBox1.BorderColor = Color.DimGray;
            this.xrCrossBandBox1.BorderWidth = 1F;
            this.xrCrossBandBox1.EndBand = this.GroupFooterInformacje;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.GroupHeaderInformacje;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrCrossBandBox1.Tag = "";
            this.xrCrossBandBox1.WidthF = 727F;
            // 
            // grpFooterPlatnosci
            // 
            this.grpFooterPlatnosci.Controls.AddRange(new XRControl[] { this.lbRabat, this.xlTerminPlatnosciDataSpecjalne });
            this.grpFooterPlatnosci.HeightF = 46F;
            this.grpFooterPlatnosci.Name = "grpFooterPlatnosci";
            this.grpFooterPlatnosci.Visible = false;
            // 
            // lbRabat
            // 
            this.lbRabat.Font = new Font("", 8F);
            this.lbRabat.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.999982F);
            this.lbRabat.Name = "lbRabat";
            this.lbRabat.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.lbRabat.SizeF = new SizeF(347F, 25F);
            this.lbRabat.StylePriority.UseBorderColor = false;
            this.lbRabat.StylePriority.UseBorders = false;
            this.lbRabat.StylePriority.UseFont = false;
            this.lbRabat.StylePriority.UsePadding = false;
            this.lbRabat.StylePriority.UseTextAlignment = false;
            this.lbRabat.Tag = "";
            this.lbRabat.Text = "";
            this.lbRabat.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xlTerminPlatnosciDataSpecjalne
            // 
            this.xlTerminPlatnosciDataSpecjalne.BackColor = Color.WhiteSmoke;
            this.xlTerminPlatnosciDataSpecjalne.BorderColor = Color.RoyalBlue;
            this.xlTerminPlatnosciDataSpecjalne.BorderDashStyle = BorderDashStyle.Solid;
            this.xlTerminPlatnosciDataSpecjalne.Borders = BorderSide.All;
            this.xlTerminPlatnosciDataSpecjalne.BorderWidth = 1F;
            this.xlTerminPlatnosciDataSpecjalne.Font = new Font("", 9F, FontStyle.Bold);
            this.xlTerminPlatnosciDataSpecjalne.ForeColor = Color.RoyalBlue;
            this.xlTerminPlatnosciDataSpecjalne.LocationFloat = new DevExpress.Utils.PointFloat(392.0026F, 1.999982F);
            this.xlTerminPlatnosciDataSpecjalne.Multiline = true;
            this.xlTerminPlatnosciDataSpecjalne.Name = "xlTerminPlatnosciDataSpecjalne";
            this.xlTerminPlatnosciDataSpecjalne.SizeF = new SizeF(334.7974F, 42F);
            this.xlTerminPlatnosciDataSpecjalne.StylePriority.UseBackColor = false;
            this.xlTerminPlatnosciDataSpecjalne.StylePriority.UseBorderColor = false;
            this.xlTerminPlatnosciDataSpecjalne.StylePriority.UseBorderDashStyle = false;
            this.xlTerminPlatnosciDataSpecjalne.StylePriority.UseBorders = false;
            this.xlTerminPlatnosciDataSpecjalne.StylePriority.UseBorderWidth = false;
            this.xlTerminPlatnosciDataSpecjalne.StylePriority.UseFont = false;
            this.xlTerminPlatnosciDataSpecjalne.StylePriority.UseForeColor = false;
            this.xlTerminPlatnosciDataSpecjalne.StylePriority.UsePadding = false;
            this.xlTerminPlatnosciDataSpecjalne.StylePriority.UseTextAlignment = false;
            this.xlTerminPlatnosciDataSpecjalne.Tag = "";
            this.xlTerminPlatnosciDataSpecjalne.Text = "";
            this.xlTerminPlatnosciDataSpecjalne.TextAlignment = TextAlignment.MiddleCenter;
            this.xlTerminPlatnosciDataSpecjalne.Visible = false;
            // 
            // XrFakturaSprzedazy2
            // 
            this.Bands.AddRange(new Band[] { this.crossBandTable, this.ReportFooter, this.Detail, this.crossBandStawki, this.grpFooterGora, this.detailReportInformacje, this.grpFooterPlatnosci });
            this.CrossBandControls.AddRange(new XRCrossBandControl[] { this.xrCrossBandBox1 });
            this.StyleSheet.AddRange(new XRControlStyle[] { this.EvenStyle, this.OddStyle });
            this.Version = "18.1";
            this.Controls.SetChildIndex(this.grpFooterPlatnosci, 0);
            this.Controls.SetChildIndex(this.detailReportInformacje, 0);
            this.Controls.SetChildIndex(this.grpFooterGora, 0);
            this.Controls.SetChildIndex(this.crossBandStawki, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            this.Controls.SetChildIndex(this.crossBandTable, 0);
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this.xrTable2)).EndInit();
            ((ISupportInitialize)(this.xrTable3)).EndInit();
            ((ISupportInitialize)(this.xrTablePozycje)).EndInit();
            ((ISupportInitialize)(this.xrTableNaglowek)).EndInit();
            ((ISupportInitialize)(this.xrTableSumy)).EndInit();
            ((ISupportInitialize)(this.xrTableStawki)).EndInit();
            ((ISupportInitialize)(this.xrTableStawkiNaglowek)).EndInit();
            ((ISupportInitialize)(this.xrTableStawkiSumy)).EndInit();
            ((ISupportInitialize)(this.xrRichText3)).EndInit();
            ((ISupportInitialize)(this.xrRichText2)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
