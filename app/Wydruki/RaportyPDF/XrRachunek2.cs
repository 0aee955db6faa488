/*
 * Lays out and fills a DevExpress printout of a bill from a CRachunek, taking labels from its
 * OpisRachunku values and amounts from its LicznikRachunku totals. The data constructor first runs
 * the parameterless one, which builds every control in InitializeComponent. It then fills the
 * header, item table, totals and payment block in turn, and finally the optional discount, payment
 * link and QR sections. IdPodmiotu and NIPFirmy are read first because GetCompany, the settings
 * lookups in SetHeaderPlatnosci and the QR payload all depend on them. The Initialized flag turns
 * true near the end, and from then on changing any title flag redraws the caption at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using Wydruki.Helpers;
using DevExpress.XtraPrinting.BarCode;
using System.Resources;

namespace Wydruki.RaportyPDF
{
    public class XrRachunek2 : XtraBaseReport, IDrukPrzelewu, IOriginalCopy, IOriginalCopyDuplicate
    {
        bool _titlePrintCopy;
        /// <summary>
        /// Whether the caption may say "Kopia". The setter redraws the caption only once
        /// Initialized is true, so it can be assigned before the labels exist.
        /// </summary>
        public bool TitlePrintCopy
        {
            get { return _titlePrintCopy; }
            set
            {
                _titlePrintCopy = value;
                if (Initialized)
                    SetTitleText();
            }
        }

        bool _titlePrintDuplicate;
        /// <summary>
        /// Whether the caption says "Duplikat rachunku". SetTitleText checks this flag first, so it
        /// overrides the original and copy flags.
        /// </summary>
        public bool TitlePrintDuplicate
        {
            get { return _titlePrintDuplicate; }
            set
            {
                _titlePrintDuplicate = value;
                if (Initialized)
                    SetTitleText();
            }
        }

        bool _titlePrintOriginal;
        /// <summary>
        /// Whether the caption may say "Oryginał". When the copy flag is also set, the caption
        /// becomes the combined "Oryginał/Kopia".
        /// </summary>
        public bool TitlePrintOriginal
        {
            get { return _titlePrintOriginal; }
            set
            {
                _titlePrintOriginal = value;
                if (Initialized)
                    SetTitleText();
            }
        }

        bool _initialized;
        /// <summary>
        /// Stays false until the data constructor has filled every control. While it is false the
        /// title setters do not touch lblCopy, which is still null before InitializeComponent runs.
        /// </summary>
        protected bool Initialized
        {
            get { return _initialized; }
            set { _initialized = value; }
        }

        /// <summary>
        /// Taken from OpisRachunku["IdPodmiotu"], with 1 passed as the fallback to ToInt. It is
        /// part of the settings keys, so for 1 they become "NrKontaDrukowac1" and
        /// "F1/DrukTytulyTekstu".
        /// </summary>
        protected int IdPodmiotu { get; set; }

        /// <summary>
        /// Holds only the digits extracted from OpisRachunku["NIPFirmy"]. The QR payload begins
        /// with this value, and GetCompany looks up the company with it.
        /// </summary>
        protected string NIPFirmy { get; set; }

        /// <summary>
        /// The flags are set before InitializeComponent while Initialized is still false, so the
        /// setters only store values and never reach the labels, which do not exist yet.
        /// </summary>
        public XrRachunek2()
        {
            TitlePrintOriginal = true;
            TitlePrintCopy = true;
            TitlePrintDuplicate = false;

            InitializeComponent();
        }

        /// <summary>
        /// Works only after the data constructor has set NIPFirmy and IdPodmiotu. After the
        /// parameterless constructor alone, the lookup gets null and 0.
        /// </summary>
        public override BaseClasses.Interfaces.Entities.IPodmiot GetCompany()
        {
            return PodmiotyHelper.DajPodmiot(NIPFirmy, IdPodmiotu);
        }

        /// <summary>
        /// The order matters: SetHeaderData resets the title flags and draws the caption, and
        /// SetHeaderPlatnosci decides whether GroupFooter2 is visible. The PokazUPO block near the
        /// end can show that band again even after SetHeaderPlatnosci hid it.
        /// </summary>
        public XrRachunek2(Wydruki.Dokumenty.CRachunek rachunek) : this()
        {
            IdPodmiotu = DataGettingHelper.ToInt(rachunek.OpisRachunku["IdPodmiotu"], 1);
            NIPFirmy = ValidationHelper.ExtractDigits(rachunek.OpisRachunku["NIPFirmy"].ToString());

            SetPageSizeAndMargins(rachunek);

            SetHeaderData(rachunek);
            SetDetailData(rachunek);
            SetFooterData(rachunek);
            SetHeaderPlatnosci(rachunek);

            // These two texts are placed in the signature labels at the bottom of ReportFooter.
            // Each is split on GlobalHelper.AddNewLine, and if any line is recognised as a first
            // and last name, the caption beside it is replaced.
            string tekstPodPozycjami = rachunek.OpisRachunku["TextPodPozycjami"].ToString();
            string tekstStopki = rachunek.OpisRachunku["TextStopka"].ToString();

            lblInfoZDnia.Text = tekstPodPozycjami;
            label8.Text = tekstStopki;

            if (!string.IsNullOrEmpty(tekstPodPozycjami))
            {
                if (tekstPodPozycjami.Split(new string[] { GlobalHelper.AddNewLine }, StringSplitOptions.RemoveEmptyEntries)
                    .Any(x => GlobalHelper.RozpoznajImie(x) == GlobalHelper.TypImienia.imieNazwisko))
                {
                    label2.Text = "Dziękujemy za Twoje zakupy i zapraszamy ponownie!";
                }
            }

            if (!string.IsNullOrEmpty(tekstStopki))
            {
                if (tekstStopki.Split(new string[] { GlobalHelper.AddNewLine }, StringSplitOptions.RemoveEmptyEntries)
                    .Any(x => GlobalHelper.RozpoznajImie(x) == GlobalHelper.TypImienia.imieNazwisko))
                {
                    lblTextPayment.Text = "Zaświadczam, że otrzymałem odpowiednio powyżej wymienione towary lub usługi";
                }
            }

            // A discount above zero shows GroupFooter4, which is hidden in the designer, and
            // lblRabat. The amount gets the current culture's "C2" currency format and then the
            // Waluta code, so both may appear, for example "Udzielony rabat: 12,50 zł PLN".
            decimal rabat = rachunek.ObliczWartoscRabatuBrutto();
            if (rabat > 0)
            {
                GroupFooter4.Visible = true;
                lblRabat.Text = string.Format("Udzielony rabat: {0} {1}", rabat.ToString("C2"), rachunek.OpisRachunku["Waluta"]);
                lblRabat.Visible = true;
            }
            else
            {
                lblRabat.Visible = false;
            }

            // ZakryjStopkaTransakcji falls back to false, so the signature footer is hidden only
            // when the value converts to true.
            if (DataGettingHelper.ToBool(rachunek.OpisRachunku["ZakryjStopkaTransakcji"], false))
            {
                ReportFooter.Visible = false;
            }

            // The payment link needs both integration flags set and a bill in the home currency.
            // The amount is rounded to 2 places, and the counter is padded to three digits, so 7
            // becomes "007".
            IntegracjaPlatnosci ip = Payments.DajIntegracjePlatnosci();
            if (ip.UzyjIntegracji && ip.UzyjWRachunkach)
            {
                if (!rachunek.RachunekWWalucieObcej)
                {
                    GroupFooter4.Visible = true;
                    lblUPO.Visible = true;
                    lblUPO.NavigateUrl = Payments.GetLinkForPayment(
                        DataGettingHelper.ToDecimalRounded(rachunek.LicznikRachunku.DoZaplaty, 2),
                        string.Format("Faktura {0}", DataGettingHelper.ToInt(rachunek.OpisRachunku["LicznikRachunku"]).ToString("000")),
                        $"Faktura nr { rachunek.OpisRachunku["NumerDokumentu"] }",
                        rachunek.DaneKontrahenta.NazwaFirmy,
                        rachunek.DaneKontrahenta.Email1
                    );
                }
            }

            // From this point the title-flag setters redraw the caption as soon as callers change
            // them.
            Initialized = true;

            // PokazUPO falls back to true. The band is shown here whatever SetHeaderPlatnosci
            // decided, and the QR code appears only when idPlatnosci contains "ID=".
            if (DataGettingHelper.ToBool(rachunek.OpisRachunku["PokazUPO"], true))
            {
                GroupFooter2.Visible = true;
                // The AddNewLine and AddStartAppLink markers are removed first. The lazy group is
                // anchored at $, so it captures from the first "ID=" to the end of the string, and
                // match.Value keeps the "ID=" prefix, for example "Ref ID=AB1" gives "ID=AB1".
                Match match = Regex.Match(DataGettingHelper.ToString(rachunek.OpisRachunku["idPlatnosci"]).Replace(GlobalHelper.AddNewLine, string.Empty).Replace(GlobalHelper.AddStartAppLink, string.Empty), @"ID=(.*?)$");
                if (match.Success)
                {
                    // Payload layout is NIP-ID=…|amount|trade name|Faktura number|counter online
                    // plus currency. For example: "1234567890-ID=AB1|000000004991|Shop|Faktura
                    // R/5|007 onlinePLN". The QR symbol uses byte mode in the designer, and its
                    // version is chosen automatically to fit the whole string.
                    StringBuilder strUPO = new StringBuilder();
                    strUPO.Append(NIPFirmy);
                    strUPO.Append("-");
                    strUPO.Append(match.Value);
                    strUPO.Append('|');
                    // The amount is rounded to grosz and multiplied by 100 to give a whole number,
                    // then padded to 12 digits: 49.91 becomes 4991, which becomes "000000004991".
                    var wartoscDoZaplatyRounded = Convert.ToInt32(Zaokraglanie.DecimalRound(rachunek.LicznikRachunku.DoZaplaty, 2) * 100).ToString("000000000000");
                    strUPO.Append(wartoscDoZaplatyRounded);  // wartość w rylu groszowym jako całkowita, zaokrąglij 
                    strUPO.Append('|');
                    var upoOdbiorcaTradeName = rachunek.OpisRachunku["UPOOdbiorcaTradeName"].ToString();
                    // A name with a line break after its first character is cut to its first line.
                    // A name with no break, or one that starts with a break, is used as it is.
                    var indexPosszukiwanegoCiagu = upoOdbiorcaTradeName.IndexOf(Environment.NewLine);
                    if (indexPosszukiwanegoCiagu > 0)
                    {
                        upoOdbiorcaTradeName = upoOdbiorcaTradeName.Substring(0, indexPosszukiwanegoCiagu);
                    }
                    strUPO.Append(upoOdbiorcaTradeName);
                    strUPO.Append('|');
                    strUPO.AppendFormat("Faktura {0}", rachunek.OpisRachunku["NumerDokumentu"]);
                    strUPO.Append('|');
                    // The counter uses the same three-digit padding as the payment link, so both
                    // identify the bill by the same number.
                    strUPO.AppendFormat("{0}", DataGettingHelper.ToInt(rachunek.OpisRachunku["LicznikRachunku"]).ToString("000"));
                    strUPO.Append(" online");
                    strUPO.Append(rachunek.OpisRachunku["Waluta"]);
                    qrBarCode2.Text = strUPO.ToString();

                    qrBarCode2.Visible = true;
                }
                else
                {
                    qrBarCode2.Visible = false;
                }
            }
            else
            {
                qrBarCode2.Visible = false;
            }
        }

        /// <summary>
        /// Fills the header and the issue-data block. It ends by resetting the title flags so that
        /// only Duplikat decides the caption, and draws it here because Initialized is still false.
        /// </summary>
        void SetHeaderData(Wydruki.Dokumenty.CRachunek rachunek)
        {
            lblInfoDatePrint.Text = string.Format("RACHUNEK NR {0}", rachunek.OpisRachunku["NumerDokumentu"]);

            xrTableCell18.Text = rachunek.OpisRachunku["UPOOdbiorcaTradeName"].ToString();
            cellNumerTransakcji.Text = rachunek.OpisRachunku["NumerTransakcji"].ToString();
            xrTableCell2.Text = rachunek.OpisRachunku["NIPFirmy"].ToString();
            cellPlaceOfIssue.Text = rachunek.OpisRachunku["PlaceOfIssue"].ToString();
            cellNumerWlasny.Text = rachunek.OpisRachunku["NumerWlasny"].ToString();
            xrTableCell4.Text = rachunek.OpisRachunku["MetodaPlatnosci"].ToString();

            lblDataWystawienia.Text = DataGettingHelper.ToDateTimeShortString(rachunek.OpisRachunku["DataSprzedazy"]);
            // An extra sale hour, when present, is appended to the date, for example "2024-01-05 -
            // 14:30" if the helper returns dates in that form.
            string dodGodzinaStr = rachunek.OpisRachunku["DodGodzinaSprzedazy"].ToString();
            if (dodGodzinaStr.Length > 0)
            {
                lblDataWystawienia.Text += string.Format(" - {0}", dodGodzinaStr);
            }

            label7.Text = DataGettingHelper.ToDateTimeShortString(rachunek.OpisRachunku["DataRealizacjiFaktury"]);

            lblDataSprzedaParagonu.Text = DataGettingHelper.ToDateTimeShortString(rachunek.OpisRachunku["DataWystawienia"]);

            label6.Text = DataGettingHelper.ToString(rachunek.OpisRachunku["Wystawil"]);

            // The same idPlatnosci value later feeds the QR regex. When it is empty, both the
            // "Uwagi:" label and its value are hidden.
            string sformatUwag = DataGettingHelper.ToString(rachunek.OpisRachunku["idPlatnosci"]);
            if (string.IsNullOrEmpty(sformatUwag))
            {
                label10.Visible = false;
                label11.Visible = false;
            }
            else
            {
                label10.Text = sformatUwag;
            }

            // TerminPlatnosci overwrites the designer text "FAKTURA". The helper gets "Zapłacono
            // gotówką" as its fallback.
            lblTitleDocument.Text = DataGettingHelper.ToString(rachunek.OpisRachunku["TerminPlatnosci"], "Zapłacono gotówką");

            // When Duplikat is false, both other flags are also false, so SetTitleText leaves
            // lblCopy empty.
            TitlePrintDuplicate = rachunek.Duplikat;
            TitlePrintCopy = false;
            TitlePrintOriginal = false;
            SetTitleText();
        }

        /// <summary>
        /// Fills GroupFooter2 with the payment note and the account-number RTF stored in settings
        /// for IdPodmiotu. The band is hidden only when both are empty.
        /// </summary>
        void SetHeaderPlatnosci(Wydruki.Dokumenty.CRachunek rachunek)
        {
            //Dodatkowe informacje o płatności
            string infoPlatnosci = DataGettingHelper.ToString(rachunek.OpisRachunku["TextPayment"]);
            if (!string.IsNullOrEmpty(infoPlatnosci))
            {
                lblTextPodPozycjami.Text = infoPlatnosci;
                lblTextPodPozycjami.Visible = true;
            }
            else
            {
                lblTextPodPozycjami.Visible = false;
            }

            string nrKontaFirmyXml = UstawieniaHelper.GetLargeStringValue("NrKontaDrukowac" + IdPodmiotu);
            if (!string.IsNullOrEmpty(nrKontaFirmyXml))
            {
                lblTermPlatna.Rtf = nrKontaFirmyXml;
                lblTermPlatna.Visible = true;
            }
            else
            {
                lblTermPlatna.Visible = false;
            }

            if (string.IsNullOrEmpty(infoPlatnosci) && string.IsNullOrEmpty(nrKontaFirmyXml))
            {
                GroupFooter2.Visible = false;
            }
            else
            {
                GroupFooter2.Visible = true;
            }

            // Sets the bottom-margin RTF from the setting keyed by IdPodmiotu, for example
            // "F1/DrukTytulyTekstu".
            SetBottomMarginLineRtf(UstawieniaHelper.GetLargeStringValue(string.Format("F{0}/DrukTytulyTekstu", IdPodmiotu)));
        }

        /// <summary>
        /// Binds the item row to a data source wrapping the bill. The price and quantity formats
        /// place the DajFormatLiczby result for each decimal-place count between "#,0" and "##".
        /// </summary>
        void SetDetailData(Wydruki.Dokumenty.CRachunek rachunek)
        {
            DetailReport.DataSource = new Dokumenty.CRachunekDataSource(rachunek);

            string suffDiscount = "%";
            string priceFormat = "#,0" + DajFormatLiczby(rachunek.LiczbaMiejscPPCena) + "##";
            string quantityFormat = "#,0" + DajFormatLiczby(rachunek.LiczbaMiejscPPIlosc) + "##";

            cellPozycja.DataBindings.Add("Text", DetailReport.DataSource, "Pozycja");
            cellNazwa.DataBindings.Add("Text", DetailReport.DataSource, "Nazwa");
            cellSymbol.DataBindings.Add("Text", DetailReport.DataSource, "NumerKatalogowy");
            cellIlosc.DataBindings.Add("Text", DetailReport.DataSource, "Ilosc", quantityFormat);
            // The cell is named for the net price, but it shows the gross price after discount,
            // which matches the "Cena br." header.
            cellCenaNetto.DataBindings.Add("Text", DetailReport.DataSource, "CenaBruttoPoRabacie", priceFormat);
            cellRabat.DataBindings.Add("Text", DetailReport.DataSource, "Rabat", suffDiscount);
        }

        /// <summary>
        /// Writes the "RAZEM (currency):" caption and the gross total after discount in figures. It
        /// also writes the same total in words via Liczby.Slownie, then the paid and remaining
        /// amounts in "n2", which follows the current culture.
        /// </summary>
        void SetFooterData(Wydruki.Dokumenty.CRachunek rachunek)
        {
            decimal sumaBrutto = rachunek.LicznikRachunku.SumaBruttoPoRabacie;
            decimal zaplacono = rachunek.LicznikRachunku.Zaplacono;
            decimal doZaplaty = rachunek.LicznikRachunku.DoZaplaty;
            string waluta = rachunek.OpisRachunku["Waluta"].ToString();

            cellWordsSumAndText.Text = string.Format("RAZEM ({0}):", waluta);
            cellWordsSum.Text = sumaBrutto.ToString("n2");

            string sumaSlow = string.Format("{0} {1}", Liczby.Slownie(sumaBrutto), waluta);
            lblTotalValue.Text = sumaSlow;
            lblTotal.Text = zaplacono.ToString("n2");
            label5.Text = doZaplaty.ToString("n2");
        }

        /// <summary>
        /// Chooses the caption in order: duplicate, then original and copy together, then original,
        /// then copy, else empty. Only the duplicate case shows today's date and lblWystawil.
        /// </summary>
        void SetTitleText()
        {
            if (TitlePrintDuplicate)
            {
                lblCopy.Text = "Duplikat rachunku";

                lblMiejsceWystawienia.Visible = true;
                lblMiejsceWystawienia.Text = DataGettingHelper.ToDateTimeShortString(DateTime.Now.Date);
                lblWystawil.Visible = true;
                return;
            }

            lblMiejsceWystawienia.Visible = false;
            lblWystawil.Visible = false;

            if (TitlePrintOriginal && TitlePrintCopy)
            {
                lblCopy.Text = "Oryginał/Kopia";
                return;
            }

            if (TitlePrintOriginal)
            {
                lblCopy.Text = "Oryginał";
                return;
            }

            if (TitlePrintCopy)
            {
                lblCopy.Text = "Kopia";
                return;
            }

            lblCopy.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Designer
        /// <summary>
        /// The first band added is ReportFooterCompany (Level 0), which holds the issuer and
        /// recipient tables, then DetailReport (Level 1), which holds the items. The item header
        /// repeats on every page, and item rows alternate between whiteStyle and grayStyle.
        /// ReportFooter prints at the page bottom, GroupFooter4 starts hidden, and a cross-band box
        /// frames the span from GroupHeader2 to GroupFooter3.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XrRachunek2));
            this.TopMarginInfo = new DevExpress.XtraReports.UI.DetailBand();
            this.lblTitleDocument = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCopy = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInfoDatePrint = new DevExpress.XtraReports.UI.XRLabel();
            this.XRLine12 = new DevExpress.XtraReports.UI.XRLine();
            this.XRLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.tableDataInfo2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPlaceOfIssue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableDataInfo3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPracownik = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNumerTransakcji = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMetodaPlatnosci = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNumerWlasny = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDataWystawienia = new DevExpress.XtraReports.UI.XRLabel();
            this.label7 = new DevExpress.XtraReports.UI.XRLabel();
            this.label6 = new DevExpress.XtraReports.UI.XRLabel();
            this.label4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDataSprzedazy = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDataSprzedaParagonu = new DevExpress.XtraReports.UI.XRLabel();
            this.lblWystawil = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMiejsceWystawienia = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTermPlatn = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.table2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPozycja = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNazwa = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSymbol = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellIlosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCenaNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabat = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPozycjaTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableHeaderNaz = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSymbolTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTitleIlosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTitleCenaNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.label5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDoZaplaty = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellWordsSumAndText = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellWordsSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblRabat = new DevExpress.XtraReports.UI.XRLabel();
            this.label2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.label8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInfoZDnia = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTextPayment = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.whiteStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.grayStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.qrBarCode2 = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblTermPlatna = new DevExpress.XtraReports.UI.XRRichText();
            this.lblTextPodPozycjami = new DevExpress.XtraReports.UI.XRRichText();
            this.ReportFooterCompany = new DevExpress.XtraReports.UI.DetailReportBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.label10 = new DevExpress.XtraReports.UI.XRLabel();
            this.label11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.GroupFooter4 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lblUPO = new DevExpress.XtraReports.UI.XRLabel();
            this.panel1 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tableDataInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDataInfo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTermPlatna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTextPodPozycjami)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMarginInfo
            // 
            this.TopMarginInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTitleDocument,
            this.lblCopy,
            this.lblInfoDatePrint,
            this.XRLine12,
            this.XRLine11});
            this.TopMarginInfo.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TopMarginInfo.HeightF = 50F;
            this.TopMarginInfo.Name = "TopMarginInfo";
            this.TopMarginInfo.StylePriority.UseFont = false;
            // 
            // lblTitleDocument
            // 
            this.lblTitleDocument.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitleDocument.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
            this.lblTitleDocument.Name = "lblTitleDocument";
            this.lblTitleDocument.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitleDocument.SizeF = new System.Drawing.SizeF(150.4167F, 25F);
            this.lblTitleDocument.StylePriority.UseFont = false;
            this.lblTitleDocument.StylePriority.UseTextAlignment = false;
            this.lblTitleDocument.Text = "FAKTURA";
            this.lblTitleDocument.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCopy
            // 
            this.lblCopy.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.lblCopy.LocationFloat = new DevExpress.Utils.PointFloat(275F, 12.5F);
            this.lblCopy.Name = "lblCopy";
            this.lblCopy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCopy.SizeF = new System.Drawing.SizeF(175.4167F, 25F);
            this.lblCopy.StylePriority.UseFont = false;
            this.lblCopy.StylePriority.UseTextAlignment = false;
            this.lblCopy.Tag = "copy";
            this.lblCopy.Text = "Oryginał/Kopia";
            this.lblCopy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblInfoDatePrint
            // 
            this.lblInfoDatePrint.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblInfoDatePrint.LocationFloat = new DevExpress.Utils.PointFloat(487F, 13.00001F);
            this.lblInfoDatePrint.Name = "lblInfoDatePrint";
            this.lblInfoDatePrint.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInfoDatePrint.SizeF = new System.Drawing.SizeF(240F, 25F);
            this.lblInfoDatePrint.StylePriority.UseFont = false;
            this.lblInfoDatePrint.StylePriority.UseTextAlignment = false;
            this.lblInfoDatePrint.Tag = "copy";
            this.lblInfoDatePrint.Text = "2010.01.22";
            this.lblInfoDatePrint.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // XRLine12
            // 
            this.XRLine12.ForeColor = System.Drawing.Color.DimGray;
            this.XRLine12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.XRLine12.Name = "XRLine12";
            this.XRLine12.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.XRLine12.StylePriority.UseForeColor = false;
            this.XRLine12.Tag = "sectionInfo";
            // 
            // XRLine11
            // 
            this.XRLine11.ForeColor = System.Drawing.Color.DimGray;
            this.XRLine11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43F);
            this.XRLine11.Name = "XRLine11";
            this.XRLine11.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.XRLine11.StylePriority.UseForeColor = false;
            this.XRLine11.Tag = "sectionInfo";
            // 
            // tableDataInfo2
            // 
            this.tableDataInfo2.BorderWidth = 0F;
            this.tableDataInfo2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.9166718F);
            this.tableDataInfo2.Name = "tableDataInfo2";
            this.tableDataInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tableDataInfo2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tableDataInfo2.SizeF = new System.Drawing.SizeF(707F, 25F);
            this.tableDataInfo2.StylePriority.UseBorders = false;
            this.tableDataInfo2.StylePriority.UseBorderWidth = false;
            this.tableDataInfo2.StylePriority.UsePadding = false;
            this.tableDataInfo2.StylePriority.UseTextAlignment = false;
            this.tableDataInfo2.Tag = "sectionInfo";
            this.tableDataInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell19,
            this.cellPlaceOfIssue});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.CanGrow = false;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "Wystawca: ";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell17.Weight = 0.80825293932253613D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "Pracownik";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell18.Weight = 2.40000024229183D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.CanGrow = false;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell19.StylePriority.UsePadding = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "  Nr: ";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell19.Weight = 0.82916642426096648D;
            // 
            // cellPlaceOfIssue
            // 
            this.cellPlaceOfIssue.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.cellPlaceOfIssue.Multiline = true;
            this.cellPlaceOfIssue.Name = "cellPlaceOfIssue";
            this.cellPlaceOfIssue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellPlaceOfIssue.StylePriority.UseFont = false;
            this.cellPlaceOfIssue.StylePriority.UsePadding = false;
            this.cellPlaceOfIssue.StylePriority.UseTextAlignment = false;
            this.cellPlaceOfIssue.Text = "No";
            this.cellPlaceOfIssue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellPlaceOfIssue.Weight = 2.4490869425925608D;
            // 
            // tableDataInfo3
            // 
            this.tableDataInfo3.BorderWidth = 0F;
            this.tableDataInfo3.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 26.91669F);
            this.tableDataInfo3.Name = "tableDataInfo3";
            this.tableDataInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tableDataInfo3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.tableDataInfo3.SizeF = new System.Drawing.SizeF(707F, 25F);
            this.tableDataInfo3.StylePriority.UseBorders = false;
            this.tableDataInfo3.StylePriority.UseBorderWidth = false;
            this.tableDataInfo3.StylePriority.UsePadding = false;
            this.tableDataInfo3.StylePriority.UseTextAlignment = false;
            this.tableDataInfo3.Tag = "sectionInfo";
            this.tableDataInfo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPracownik,
            this.cellNumerTransakcji,
            this.cellMetodaPlatnosci,
            this.cellNumerWlasny});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // cellPracownik
            // 
            this.cellPracownik.CanGrow = false;
            this.cellPracownik.Name = "cellPracownik";
            this.cellPracownik.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellPracownik.StylePriority.UsePadding = false;
            this.cellPracownik.StylePriority.UseTextAlignment = false;
            this.cellPracownik.Text = "Sprzedający";
            this.cellPracownik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellPracownik.Weight = 0.8082529542147086D;
            // 
            // cellNumerTransakcji
            // 
            this.cellNumerTransakcji.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.cellNumerTransakcji.Multiline = true;
            this.cellNumerTransakcji.Name = "cellNumerTransakcji";
            this.cellNumerTransakcji.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.cellNumerTransakcji.StylePriority.UseFont = false;
            this.cellNumerTransakcji.StylePriority.UsePadding = false;
            this.cellNumerTransakcji.StylePriority.UseTextAlignment = false;
            this.cellNumerTransakcji.Text = "Sprzedający";
            this.cellNumerTransakcji.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellNumerTransakcji.Weight = 2.4000002422918172D;
            // 
            // cellMetodaPlatnosci
            // 
            this.cellMetodaPlatnosci.CanGrow = false;
            this.cellMetodaPlatnosci.Name = "cellMetodaPlatnosci";
            this.cellMetodaPlatnosci.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellMetodaPlatnosci.StylePriority.UsePadding = false;
            this.cellMetodaPlatnosci.StylePriority.UseTextAlignment = false;
            this.cellMetodaPlatnosci.Text = "Płatności";
            this.cellMetodaPlatnosci.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellMetodaPlatnosci.Weight = 0.82916642426097815D;
            // 
            // cellNumerWlasny
            // 
            this.cellNumerWlasny.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.cellNumerWlasny.Multiline = true;
            this.cellNumerWlasny.Name = "cellNumerWlasny";
            this.cellNumerWlasny.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellNumerWlasny.StylePriority.UseFont = false;
            this.cellNumerWlasny.StylePriority.UsePadding = false;
            this.cellNumerWlasny.StylePriority.UseTextAlignment = false;
            this.cellNumerWlasny.Text = "Własny";
            this.cellNumerWlasny.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellNumerWlasny.Weight = 2.44908629285525D;
            // 
            // xrTable1
            // 
            this.xrTable1.BorderWidth = 0F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 52.91678F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(707.0001F, 25.00001F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseBorderWidth = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.Tag = "sectionInfo";
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell4});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.CanGrow = false;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Odbiorca: ";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell1.Weight = 0.81207579527147971D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Odbiorca";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell2.Weight = 2.4000001476964785D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.CanGrow = false;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "  Nr: ";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell3.Weight = 0.8291668957506935D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "No";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell4.Weight = 2.445262996914784D;
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(120F, 25.00001F);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Data wystawienia:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDataWystawienia
            // 
            this.lblDataWystawienia.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDataWystawienia.LocationFloat = new DevExpress.Utils.PointFloat(120F, 9.999974F);
            this.lblDataWystawienia.Name = "lblDataWystawienia";
            this.lblDataWystawienia.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDataWystawienia.SizeF = new System.Drawing.SizeF(292.9167F, 25.00001F);
            this.lblDataWystawienia.StylePriority.UseFont = false;
            this.lblDataWystawienia.StylePriority.UseTextAlignment = false;
            this.lblDataWystawienia.Text = "lblDataWystawienia";
            this.lblDataWystawienia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.LocationFloat = new DevExpress.Utils.PointFloat(120F, 34.99997F);
            this.label7.Name = "label7";
            this.label7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label7.SizeF = new System.Drawing.SizeF(138.5417F, 25F);
            this.label7.StylePriority.UseFont = false;
            this.label7.StylePriority.UseTextAlignment = false;
            this.label7.Text = "label7";
            this.label7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.LocationFloat = new DevExpress.Utils.PointFloat(120F, 59.99997F);
            this.label6.Name = "label6";
            this.label6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label6.SizeF = new System.Drawing.SizeF(138.5417F, 25F);
            this.label6.StylePriority.UseFont = false;
            this.label6.StylePriority.UseTextAlignment = false;
            this.label6.Text = "label6";
            this.label6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.99997F);
            this.label4.Name = "label4";
            this.label4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label4.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.label4.StylePriority.UseTextAlignment = false;
            this.label4.Text = "Miejsce wystawienia:";
            this.label4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDataSprzedazy
            // 
            this.lblDataSprzedazy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.99997F);
            this.lblDataSprzedazy.Name = "lblDataSprzedazy";
            this.lblDataSprzedazy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDataSprzedazy.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.lblDataSprzedazy.StylePriority.UseTextAlignment = false;
            this.lblDataSprzedazy.Text = "Data sprzedaży:";
            this.lblDataSprzedazy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDataSprzedaParagonu
            // 
            this.lblDataSprzedaParagonu.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDataSprzedaParagonu.LocationFloat = new DevExpress.Utils.PointFloat(607F, 9.999974F);
            this.lblDataSprzedaParagonu.Name = "lblDataSprzedaParagonu";
            this.lblDataSprzedaParagonu.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDataSprzedaParagonu.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.lblDataSprzedaParagonu.StylePriority.UseFont = false;
            this.lblDataSprzedaParagonu.StylePriority.UseTextAlignment = false;
            this.lblDataSprzedaParagonu.Tag = "sectionInfo";
            this.lblDataSprzedaParagonu.Text = "lblDataSprzedaParagonu";
            this.lblDataSprzedaParagonu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblWystawil
            // 
            this.lblWystawil.LocationFloat = new DevExpress.Utils.PointFloat(417.3028F, 59.99997F);
            this.lblWystawil.Name = "lblWystawil";
            this.lblWystawil.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblWystawil.SizeF = new System.Drawing.SizeF(189.6971F, 25F);
            this.lblWystawil.StylePriority.UseTextAlignment = false;
            this.lblWystawil.Tag = "sectionInfo";
            this.lblWystawil.Text = "lblWystawil";
            this.lblWystawil.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMiejsceWystawienia
            // 
            this.lblMiejsceWystawienia.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiejsceWystawienia.LocationFloat = new DevExpress.Utils.PointFloat(606.9998F, 59.99997F);
            this.lblMiejsceWystawienia.Name = "lblMiejsceWystawienia";
            this.lblMiejsceWystawienia.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMiejsceWystawienia.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.lblMiejsceWystawienia.StylePriority.UseFont = false;
            this.lblMiejsceWystawienia.StylePriority.UseTextAlignment = false;
            this.lblMiejsceWystawienia.Tag = "sectionInfo";
            this.lblMiejsceWystawienia.Text = "lblMiejsceWystawienia";
            this.lblMiejsceWystawienia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTermPlatn
            // 
            this.lblTermPlatn.LocationFloat = new DevExpress.Utils.PointFloat(487F, 9.999974F);
            this.lblTermPlatn.Name = "lblTermPlatn";
            this.lblTermPlatn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTermPlatn.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.lblTermPlatn.StylePriority.UseTextAlignment = false;
            this.lblTermPlatn.Tag = "sectionInfo";
            this.lblTermPlatn.Text = "lblTermPlatn";
            this.lblTermPlatn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableDataInfo3,
            this.xrTable1,
            this.tableDataInfo2});
            this.Detail.HeightF = 78F;
            this.Detail.Name = "Detail";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.GroupHeader1,
            this.GroupFooter1});
            this.DetailReport.Level = 1;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table2});
            this.Detail1.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Detail1.HeightF = 25F;
            this.Detail1.Name = "Detail1";
            this.Detail1.StylePriority.UseFont = false;
            // 
            // table2
            // 
            this.table2.BorderColor = System.Drawing.Color.DarkGray;
            this.table2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.table2.EvenStyleName = "whiteStyle";
            this.table2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.table2.Name = "table2";
            this.table2.OddStyleName = "grayStyle";
            this.table2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.table2.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.table2.Tag = "sectionInfo";
            this.table2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPozycja,
            this.cellNazwa,
            this.cellSymbol,
            this.cellIlosc,
            this.cellCenaNetto,
            this.cellRabat});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // cellPozycja
            // 
            this.cellPozycja.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellPozycja.Multiline = true;
            this.cellPozycja.Name = "cellPozycja";
            this.cellPozycja.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellPozycja.Weight = 0.11244395410637992D;
            // 
            // cellNazwa
            // 
            this.cellNazwa.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellNazwa.Multiline = true;
            this.cellNazwa.Name = "cellNazwa";
            this.cellNazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellNazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellNazwa.Weight = 1.3673655517460186D;
            // 
            // cellSymbol
            // 
            this.cellSymbol.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellSymbol.Multiline = true;
            this.cellSymbol.Name = "cellSymbol";
            this.cellSymbol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSymbol.Weight = 0.37353601506148343D;
            // 
            // cellIlosc
            // 
            this.cellIlosc.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellIlosc.Multiline = true;
            this.cellIlosc.Name = "cellIlosc";
            this.cellIlosc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellIlosc.Weight = 0.3533981380768802D;
            // 
            // cellCenaNetto
            // 
            this.cellCenaNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellCenaNetto.Multiline = true;
            this.cellCenaNetto.Name = "cellCenaNetto";
            this.cellCenaNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellCenaNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellCenaNetto.Weight = 0.37127566548935276D;
            // 
            // cellRabat
            // 
            this.cellRabat.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellRabat.Multiline = true;
            this.cellRabat.Name = "cellRabat";
            this.cellRabat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellRabat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellRabat.Weight = 0.41298991550701303D;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.GroupHeader1.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GroupHeader1.HeightF = 30F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            this.GroupHeader1.StylePriority.UseFont = false;
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTable3.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable3.SizeF = new System.Drawing.SizeF(727F, 29.99999F);
            this.xrTable3.Tag = "sectionInfo";
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPozycjaTitle,
            this.tableHeaderNaz,
            this.cellSymbolTitle,
            this.cellTitleIlosc,
            this.xrTableCell20,
            this.cellTitleCenaNetto});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // cellPozycjaTitle
            // 
            this.cellPozycjaTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellPozycjaTitle.Name = "cellPozycjaTitle";
            this.cellPozycjaTitle.StylePriority.UseBorders = false;
            this.cellPozycjaTitle.StylePriority.UseTextAlignment = false;
            this.cellPozycjaTitle.Text = "Poz.";
            this.cellPozycjaTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellPozycjaTitle.Weight = 0.11244395410637992D;
            // 
            // tableHeaderNaz
            // 
            this.tableHeaderNaz.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableHeaderNaz.Multiline = true;
            this.tableHeaderNaz.Name = "tableHeaderNaz";
            this.tableHeaderNaz.StylePriority.UseBorders = false;
            this.tableHeaderNaz.StylePriority.UseTextAlignment = false;
            this.tableHeaderNaz.Text = "Nazwa";
            this.tableHeaderNaz.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tableHeaderNaz.Weight = 1.3690804894134594D;
            // 
            // cellSymbolTitle
            // 
            this.cellSymbolTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellSymbolTitle.Name = "cellSymbolTitle";
            this.cellSymbolTitle.StylePriority.UseBorders = false;
            this.cellSymbolTitle.StylePriority.UseTextAlignment = false;
            this.cellSymbolTitle.Text = "Symbol – é";
            this.cellSymbolTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSymbolTitle.Weight = 0.3718210773940428D;
            // 
            // cellTitleIlosc
            // 
            this.cellTitleIlosc.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellTitleIlosc.Name = "cellTitleIlosc";
            this.cellTitleIlosc.StylePriority.UseBorders = false;
            this.cellTitleIlosc.StylePriority.UseTextAlignment = false;
            this.cellTitleIlosc.Text = "j.m.";
            this.cellTitleIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTitleIlosc.Weight = 0.35339813807688D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell20.Multiline = true;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "Cena br.";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Weight = 0.37127618340300816D;
            // 
            // cellTitleCenaNetto
            // 
            this.cellTitleCenaNetto.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellTitleCenaNetto.Multiline = true;
            this.cellTitleCenaNetto.Name = "cellTitleCenaNetto";
            this.cellTitleCenaNetto.StylePriority.UseBorders = false;
            this.cellTitleCenaNetto.StylePriority.UseTextAlignment = false;
            this.cellTitleCenaNetto.Text = "Wartość a";
            this.cellTitleCenaNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTitleCenaNetto.Weight = 0.41298939759335784D;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label5,
            this.lblDoZaplaty,
            this.lblPaid,
            this.lblTotal,
            this.lblTotalValue,
            this.xrTable4,
            this.lblRabat});
            this.GroupFooter1.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GroupFooter1.HeightF = 137.9167F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.StylePriority.UseFont = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.LocationFloat = new DevExpress.Utils.PointFloat(625.7501F, 80F);
            this.label5.Name = "label5";
            this.label5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label5.SizeF = new System.Drawing.SizeF(101.2499F, 19.99995F);
            this.label5.StylePriority.UseFont = false;
            this.label5.StylePriority.UseTextAlignment = false;
            this.label5.Tag = "sectionInfo";
            this.label5.Text = "Pozostało do zapłaty:";
            this.label5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblDoZaplaty
            // 
            this.lblDoZaplaty.LocationFloat = new DevExpress.Utils.PointFloat(506.3384F, 79.99994F);
            this.lblDoZaplaty.Name = "lblDoZaplaty";
            this.lblDoZaplaty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDoZaplaty.SizeF = new System.Drawing.SizeF(119.4117F, 20.00002F);
            this.lblDoZaplaty.StylePriority.UseTextAlignment = false;
            this.lblDoZaplaty.Tag = "sectionInfo";
            this.lblDoZaplaty.Text = "lblDoZaplaty";
            this.lblDoZaplaty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPaid
            // 
            this.lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(506.3384F, 59.99999F);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPaid.SizeF = new System.Drawing.SizeF(119.4116F, 20.00002F);
            this.lblPaid.StylePriority.UseTextAlignment = false;
            this.lblPaid.Tag = "sectionInfo";
            this.lblPaid.Text = "lblPaid";
            this.lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotal.LocationFloat = new DevExpress.Utils.PointFloat(625.7501F, 59.99999F);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotal.SizeF = new System.Drawing.SizeF(101.2499F, 20.00002F);
            this.lblTotal.StylePriority.UseFont = false;
            this.lblTotal.StylePriority.UseTextAlignment = false;
            this.lblTotal.Tag = "sectionInfo";
            this.lblTotal.Text = "lblTotal";
            this.lblTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.BorderColor = System.Drawing.Color.DarkGray;
            this.lblTotalValue.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblTotalValue.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.99999F);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.lblTotalValue.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.lblTotalValue.StylePriority.UseBorderColor = false;
            this.lblTotalValue.StylePriority.UseBorders = false;
            this.lblTotalValue.StylePriority.UsePadding = false;
            this.lblTotalValue.StylePriority.UseTextAlignment = false;
            this.lblTotalValue.Tag = "sectionInfo";
            this.lblTotalValue.Text = "RAZEM (zł):";
            this.lblTotalValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable4
            // 
            this.xrTable4.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable4.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.Tag = "sectionInfo";
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellWordsSumAndText,
            this.cellWordsSum});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // cellWordsSumAndText
            // 
            this.cellWordsSumAndText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellWordsSumAndText.Multiline = true;
            this.cellWordsSumAndText.Name = "cellWordsSumAndText";
            this.cellWordsSumAndText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellWordsSumAndText.StylePriority.UseBorders = false;
            this.cellWordsSumAndText.StylePriority.UseTextAlignment = false;
            this.cellWordsSumAndText.Text = "Słownie złotych:";
            this.cellWordsSumAndText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellWordsSumAndText.Weight = 2.5780197050946536D;
            // 
            // cellWordsSum
            // 
            this.cellWordsSum.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellWordsSum.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cellWordsSum.Multiline = true;
            this.cellWordsSum.Name = "cellWordsSum";
            this.cellWordsSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellWordsSum.StylePriority.UseBorders = false;
            this.cellWordsSum.StylePriority.UseFont = false;
            this.cellWordsSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellWordsSum.Weight = 0.41298953489247878D;
            // 
            // lblRabat
            // 
            this.lblRabat.LocationFloat = new DevExpress.Utils.PointFloat(0F, 112.9167F);
            this.lblRabat.Name = "lblRabat";
            this.lblRabat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.lblRabat.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.lblRabat.StylePriority.UseBorderColor = false;
            this.lblRabat.StylePriority.UseBorders = false;
            this.lblRabat.StylePriority.UsePadding = false;
            this.lblRabat.StylePriority.UseTextAlignment = false;
            this.lblRabat.Tag = "sectionInfo";
            this.lblRabat.Text = "Udzielony rabat: 0,00 zł";
            this.lblRabat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.label2.CanGrow = false;
            this.label2.LocationFloat = new DevExpress.Utils.PointFloat(25F, 37.16243F);
            this.label2.Name = "label2";
            this.label2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label2.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.label2.StylePriority.UseTextAlignment = false;
            this.label2.Text = "(Podpis sprzedającego)";
            this.label2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(25F, 23.00006F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(187.1435F, 14.16236F);
            this.xrLine2.StylePriority.UseBorderDashStyle = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label8,
            this.lblInfoZDnia,
            this.xrLine3,
            this.lblTextPayment,
            this.xrLine2,
            this.label2});
            this.ReportFooter.HeightF = 70.00002F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            // 
            // label8
            // 
            this.label8.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.label8.CanGrow = false;
            this.label8.LocationFloat = new DevExpress.Utils.PointFloat(514.9999F, 3.433228E-05F);
            this.label8.Name = "label8";
            this.label8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label8.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.label8.StylePriority.UseTextAlignment = false;
            this.label8.Tag = "sectionInfo";
            this.label8.Text = "(Podpis kupującego)";
            this.label8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // lblInfoZDnia
            // 
            this.lblInfoZDnia.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblInfoZDnia.CanGrow = false;
            this.lblInfoZDnia.LocationFloat = new DevExpress.Utils.PointFloat(25F, 3.433228E-05F);
            this.lblInfoZDnia.Name = "lblInfoZDnia";
            this.lblInfoZDnia.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInfoZDnia.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.lblInfoZDnia.StylePriority.UseTextAlignment = false;
            this.lblInfoZDnia.Text = "(Podpis kupującego)";
            this.lblInfoZDnia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // lblTextPayment
            // 
            this.lblTextPayment.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblTextPayment.CanGrow = false;
            this.lblTextPayment.LocationFloat = new DevExpress.Utils.PointFloat(515F, 37.16243F);
            this.lblTextPayment.Name = "lblTextPayment";
            this.lblTextPayment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTextPayment.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.lblTextPayment.StylePriority.UseTextAlignment = false;
            this.lblTextPayment.Tag = "sectionInfo";
            this.lblTextPayment.Text = "(pieczątka firmowa, podpis)";
            this.lblTextPayment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine3
            // 
            this.xrLine3.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(515F, 23.00006F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(187.1435F, 14.16236F);
            this.xrLine3.StylePriority.UseBorderDashStyle = false;
            this.xrLine3.Tag = "sectionInfo";
            // 
            // whiteStyle
            // 
            this.whiteStyle.BackColor = System.Drawing.Color.White;
            this.whiteStyle.Name = "whiteStyle";
            this.whiteStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // grayStyle
            // 
            this.grayStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grayStyle.Name = "grayStyle";
            this.grayStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.qrBarCode2,
            this.lblTermPlatna,
            this.lblTextPodPozycjami});
            this.GroupFooter2.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GroupFooter2.HeightF = 110F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.StylePriority.UseFont = false;
            // 
            // qrBarCode2
            // 
            this.qrBarCode2.Alignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.qrBarCode2.AutoModule = true;
            this.qrBarCode2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.qrBarCode2.LocationFloat = new DevExpress.Utils.PointFloat(616.9998F, 0F);
            this.qrBarCode2.Module = 3F;
            this.qrBarCode2.Name = "qrBarCode2";
            this.qrBarCode2.ShowText = false;
            this.qrBarCode2.SizeF = new System.Drawing.SizeF(110F, 110F);
            this.qrBarCode2.StylePriority.UseForeColor = false;
            this.qrBarCode2.StylePriority.UsePadding = false;
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.AutoVersion;
            this.qrBarCode2.Symbology = qrCodeGenerator1;
            this.qrBarCode2.Tag = "sectionInfo";
            this.qrBarCode2.Text = ".";
            // 
            // lblTermPlatna
            // 
            this.lblTermPlatna.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTermPlatna.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.16667F);
            this.lblTermPlatna.Name = "lblTermPlatna";
            this.lblTermPlatna.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.lblTermPlatna.SerializableRtfString = resources.GetString("lblTermPlatna.SerializableRtfString");
            this.lblTermPlatna.SizeF = new System.Drawing.SizeF(606.9998F, 28.125F);
            this.lblTermPlatna.StylePriority.UseBorderColor = false;
            this.lblTermPlatna.StylePriority.UseBorders = false;
            this.lblTermPlatna.StylePriority.UseFont = false;
            this.lblTermPlatna.StylePriority.UsePadding = false;
            this.lblTermPlatna.Tag = "sectionInfo";
            // 
            // lblTextPodPozycjami
            // 
            this.lblTextPodPozycjami.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTextPodPozycjami.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTextPodPozycjami.Name = "lblTextPodPozycjami";
            this.lblTextPodPozycjami.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.lblTextPodPozycjami.SerializableRtfString = resources.GetString("lblTextPodPozycjami.SerializableRtfString");
            this.lblTextPodPozycjami.SizeF = new System.Drawing.SizeF(606.9998F, 29.16666F);
            this.lblTextPodPozycjami.StylePriority.UseBorderColor = false;
            this.lblTextPodPozycjami.StylePriority.UseBorders = false;
            this.lblTextPodPozycjami.StylePriority.UseFont = false;
            this.lblTextPodPozycjami.StylePriority.UsePadding = false;
            this.lblTextPodPozycjami.Tag = "sectionInfo";
            // 
            // ReportFooterCompany
            // 
            this.ReportFooterCompany.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.GroupHeader2,
            this.GroupFooter3});
            this.ReportFooterCompany.Level = 0;
            this.ReportFooterCompany.Name = "ReportFooterCompany";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Expanded = false;
            this.GroupHeader2.HeightF = 15F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label10,
            this.label11,
            this.lblWystawil,
            this.lblMiejsceWystawienia,
            this.xrLabel5,
            this.lblDataSprzedazy,
            this.label4,
            this.lblTermPlatn,
            this.label6,
            this.label7,
            this.lblDataWystawienia,
            this.lblDataSprzedaParagonu});
            this.GroupFooter3.HeightF = 110F;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.LocationFloat = new DevExpress.Utils.PointFloat(119.9999F, 84.99998F);
            this.label10.Multiline = true;
            this.label10.Name = "label10";
            this.label10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label10.SizeF = new System.Drawing.SizeF(606.9999F, 25.00001F);
            this.label10.StylePriority.UseFont = false;
            this.label10.StylePriority.UseTextAlignment = false;
            this.label10.Tag = "sectionInfo";
            this.label10.Text = "label10";
            this.label10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.99998F);
            this.label11.Name = "label11";
            this.label11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label11.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.label11.StylePriority.UseTextAlignment = false;
            this.label11.Text = "Uwagi:";
            this.label11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.None;
            this.xrCrossBandBox1.BorderColor = System.Drawing.Color.DimGray;
            this.xrCrossBandBox1.BorderWidth = 1F;
            this.xrCrossBandBox1.EndBand = this.GroupFooter3;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.GroupHeader2;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrCrossBandBox1.Tag = "sectionInfo";
            this.xrCrossBandBox1.WidthF = 727F;
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblUPO,
            this.panel1});
            this.GroupFooter4.HeightF = 46F;
            this.GroupFooter4.Name = "GroupFooter4";
            this.GroupFooter4.Visible = false;
            // 
            // lblUPO
            // 
            this.lblUPO.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblUPO.BorderColor = System.Drawing.Color.RoyalBlue;
            this.lblUPO.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lblUPO.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblUPO.BorderWidth = 1F;
            this.lblUPO.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblUPO.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblUPO.LocationFloat = new DevExpress.Utils.PointFloat(506.3384F, 1.999982F);
            this.lblUPO.Multiline = true;
            this.lblUPO.Name = "lblUPO";
            this.lblUPO.SizeF = new System.Drawing.SizeF(220.6618F, 42F);
            this.lblUPO.StylePriority.UseBackColor = false;
            this.lblUPO.StylePriority.UseBorderColor = false;
            this.lblUPO.StylePriority.UseBorderDashStyle = false;
            this.lblUPO.StylePriority.UseBorders = false;
            this.lblUPO.StylePriority.UseBorderWidth = false;
            this.lblUPO.StylePriority.UseFont = false;
            this.lblUPO.StylePriority.UseForeColor = false;
            this.lblUPO.StylePriority.UsePadding = false;
            this.lblUPO.StylePriority.UseTextAlignment = false;
            this.lblUPO.Tag = "sectionInfo";
            this.lblUPO.Text = "UPO";
            this.lblUPO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblUPO.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.panel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.panel1.SizeF = new System.Drawing.SizeF(326.7248F, 25F);
            this.panel1.StylePriority.UseBorderColor = false;
            this.panel1.StylePriority.UseBorders = false;
            this.panel1.StylePriority.UseFont = false;
            this.panel1.StylePriority.UsePadding = false;
            this.panel1.StylePriority.UseTextAlignment = false;
            this.panel1.Tag = "sectionInfo";
            this.panel1.Text = "Rabat";
            this.panel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XrRachunek2
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailReport,
            this.ReportFooter,
            this.TopMarginInfo,
            this.GroupFooter2,
            this.ReportFooterCompany,
            this.GroupFooter4});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.whiteStyle,
            this.grayStyle});
            this.Version = "19.1";
            this.Controls.SetChildIndex(this.GroupFooter4, 0);
            this.Controls.SetChildIndex(this.ReportFooterCompany, 0);
            this.Controls.SetChildIndex(this.GroupFooter2, 0);
            this.Controls.SetChildIndex(this.TopMarginInfo, 0);
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            this.Controls.SetChildIndex(this.DetailReport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tableDataInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDataInfo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTermPlatna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTextPodPozycjami)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private System.ComponentModel.IContainer components = null;
        private DetailBand TopMarginInfo;
        private XRLabel lblTitleDocument;
        /// <summary>
        /// Its designer text "Oryginał/Kopia" is always replaced by SetTitleText when the data
        /// constructor runs.
        /// </summary>
        private XRLabel lblCopy;
        private XRLabel lblInfoDatePrint;
        private XRLine XRLine12;
        private XRLine XRLine11;
        private XRTable tableDataInfo2;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell cellPlaceOfIssue;
        private XRTable tableDataInfo3;
        private XRTableRow xrTableRow3;
        private XRTableCell cellPracownik;
        private XRTableCell cellNumerTransakcji;
        private XRTableCell cellMetodaPlatnosci;
        private XRTableCell cellNumerWlasny;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRLabel xrLabel5;
        private XRLabel lblDataWystawienia;
        private XRLabel label7;
        private XRLabel label6;
        private XRLabel label4;
        private XRLabel lblDataSprzedazy;
        private XRLabel lblDataSprzedaParagonu;
        private XRLabel lblWystawil;
        private XRLabel lblMiejsceWystawienia;
        private XRLabel lblTermPlatn;
        private DetailBand Detail;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRTable table2;
        private XRTableRow xrTableRow4;
        private XRTableCell cellPozycja;
        private XRTableCell cellNazwa;
        private XRTableCell cellSymbol;
        private XRTableCell cellIlosc;
        private XRTableCell cellCenaNetto;
        private XRTableCell cellRabat;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        private XRTableCell cellPozycjaTitle;
        private XRTableCell tableHeaderNaz;
        private XRTableCell cellSymbolTitle;
        private XRTableCell cellTitleIlosc;
        private XRTableCell xrTableCell20;
        private XRTableCell cellTitleCenaNetto;
        private GroupFooterBand GroupFooter1;
        /// <summary>
        /// Its designer text is a caption, but SetFooterData replaces it with the remaining amount.
        /// </summary>
        private XRLabel label5;
        private XRLabel lblDoZaplaty;
        private XRLabel lblPaid;
        private XRLabel lblTotal;
        private XRLabel lblTotalValue;
        private XRTable xrTable4;
        private XRTableRow xrTableRow7;
        private XRTableCell cellWordsSumAndText;
        private XRTableCell cellWordsSum;
        private XRLabel lblRabat;
        private XRLabel label2;
        private XRLine xrLine2;
        private ReportFooterBand ReportFooter;
        private XRLabel label8;
        private XRLabel lblInfoZDnia;
        private XRLabel lblTextPayment;
        private XRLine xrLine3;
        private XRControlStyle whiteStyle;
        private XRControlStyle grayStyle;
        /// <summary>
        /// Its visibility is set twice: once in SetHeaderPlatnosci and again by the PokazUPO check
        /// in the constructor.
        /// </summary>
        private GroupFooterBand GroupFooter2;
        /// <summary>
        /// A byte-mode QR code with automatic version. Its placeholder text "." is replaced by the
        /// payload only when the "ID=" match succeeds, and otherwise the code is hidden.
        /// </summary>
        private XRBarCode qrBarCode2;
        private XRRichText lblTermPlatna;
        private XRRichText lblTextPodPozycjami;
        private DetailReportBand ReportFooterCompany;
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter3;
        private XRLabel label10;
        private XRLabel label11;
        private XRCrossBandBox xrCrossBandBox1;
        /// <summary>
        /// Hidden in the designer. The constructor shows it for a positive discount, or when a
        /// payment link is built.
        /// </summary>
        private GroupFooterBand GroupFooter4;
        private XRLabel lblUPO;
        private XRLabel panel1;
        #endregion Designer
    }
}
