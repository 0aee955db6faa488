/*
 * Builds a printable sales invoice with DevExpress XtraReports from one CFaktura. The CFaktura
 * constructor first runs the designer constructor, which creates every band and control. It then
 * reads the entity id and the digits-only seller NIP, sets the page, and calls the Apply* methods
 * to fill the header, line items, totals, VAT-rate table and footer. After that it adjusts the
 * signature captions, the discount and payment band, the original/copy/duplicate label and the QR
 * code. IdPodmiotu and NIPFirmy are shared by the footer settings, the QR payload and GetCompany.
 * The _initialized flag decides whether the Title* setters redraw the label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using Wydruki.Dokumenty;
using Wydruki.Helpers;

namespace Wydruki.RaportyPDF.Nowe
{
    /// <summary>
    /// Sales-invoice print that fills its labels, bands and bindings in the constructor from one
    /// CFaktura. It marks the copy as original, copy or duplicate, and it can add a discount note,
    /// an online payment link and a bank-transfer QR code.
    /// </summary>
    public class XrFakturaSprzedazy4 : XtraBaseReport, IDrukPrzelewu, IOriginalCopy, IOriginalCopyDuplicate
    {
        #region Zmienne prywatne
        /// <summary>
        /// These backing flags for the Title* properties are read only by
        /// UpdateOriginalCopyDuplicateTitle when it picks the label text.
        /// </summary>
        private bool _printTitleCopy;
        private bool _printTitleDuplicate;
        private bool _printTitleOriginal;

        /// <summary>
        /// Stays false through the whole CFaktura setup and is set to true just before the final
        /// Title* assignments, so only those assignments redraw through the setters.
        /// </summary>
        private bool _initialized = false;
        /// <summary>
        /// Set once in the CFaktura constructor; ApplyFooterData builds both settings keys from it
        /// and GetCompany passes it to the company lookup.
        /// </summary>
        private int _idPodmiotu;
        /// <summary>
        /// Holds only digits, because the constructor runs ExtractDigits on it; the QR payload
        /// starts with this value.
        /// </summary>
        private string _nip;
        #endregion

        #region Kontrolki
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private IContainer components = null;
        private DetailBand Detail;
        private XRLabel xrlTytul;
        private XRLabel xrlNrKonta;
        /// <summary>
        /// Written by UpdateOriginalCopyDuplicateTitle; the designer default is
        /// Strings.OryginalIKopiaFV until the first redraw.
        /// </summary>
        private XRLabel xrlOryginalKopia;
        private XRLine xrLine2;
        private XRTable xrTableNazwy;
        private XRTableRow xrTableRowNazwy;
        private XRTableCell xrcSprzedawcaEtykieta;
        private XRTableCell xrlSprzedawcaNazwa;
        private XRTableCell xrcNabywcaEtykieta;
        private XRTableCell xrlNabywcaNazwa;
        private XRTable xrTableNip;
        private XRTableRow xrTableRowNip;
        private XRTableCell xrcSprzedawcaNipEtykieta;
        private XRTableCell xrlSprzedawcaNip;
        private XRTableCell xrcNabywcaNipEtykieta;
        private XRTableCell xrlNabywcaNip;
        private XRTable xrTableAdresy;
        private XRTableRow xrTableRowAdresy;
        private XRTableCell xrcSprzedawcaAdresEtykieta;
        private XRTableCell xrlSprzedawcaAdres;
        private XRTableCell xrcNabywcaAdresEtykieta;
        private XRTableCell xrlNabywcaAdres;
        private XRLabel xrlLabelDataWystawienia;
        private XRLabel xrlLabelDataZaplat;
        private XRLabel xrlLabelMetodaZaplat;
        private XRLabel xrlLabelDataSprzedazy;
        private XRLabel xrlMetodaZaplat;
        private XRLabel xrlDataZakonczeniaUslugi;
        private XRLabel xrlDataWystawienia;
        private XRLabel xrlDataZaplat;
        /// <summary>
        /// Level 1 detail report for line items; ApplyDocumentData gives it a CFakturaDataSource
        /// and binds the row cells to it, so it prints after raportNaglowek at Level 0.
        /// </summary>
        private DetailReportBand XrCFakturaDataSource;
        private DetailBand detailPozycje;
        private GroupHeaderBand naglowekPozycji;
        private GroupFooterBand stopkaPozycji;
        /// <summary>
        /// Left signature caption; the constructor replaces its designer text only when the
        /// descriptions text contains a line recognised as a male name.
        /// </summary>
        private XRLabel xrlBlagaj1;
        private XRLine xrLinePodpis1;
        private ReportFooterBand stopkaRaportu;
        private XRLine xrLinePodpis2;
        private XRLabel xrlBlagaj2;
        private XRTable xrTableNaglowek;
        private XRTableRow xrTableRowNaglowek;
        private XRTableCell xrHeaderCell1;
        private XRTableCell xrHeaderCell4;
        private XRTableCell xrHeaderCell2;
        private XRTableCell xrHeaderCell3;
        private XRTableCell xrHeaderCell5;
        private XRTableCell xrHeaderCell6;
        private XRTableCell xrHeaderCell7;
        private XRTableCell xrHeaderCell9;
        private XRTableCell xrHeaderCell8;
        private XRTable xrTablePozycje;
        private XRTableRow xrTableRowPozycje;
        private XRTableCell xrTableDetailsCell;
        private XRTableCell xrlpozycja;
        private XRTableCell xrlOpis;
        private XRTableCell xrlIlosc;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell1;
        private XRLine xrLine1;
        private XRTable xrTableSuma;
        private XRTableRow xrTableRowSuma;
        private XRTableCell xrlSumaNettoTable5;
        private XRTableCell xrlSumaNettTable6;
        private XRTableCell xrlSumaBruttoPozycji;
        private XRLabel xrlSlowny;
        private XRLabel xrlDoZaplaty;
        private XRLabel xrlLabelDoZaplaty;
        private XRLabel xrlLabelZaplacono;
        private XRLabel xrlZaplacono;
        /// <summary>
        /// Level 2 detail report for the VAT-rate summary; ApplyTableData sets its DataSource and
        /// binds the four cells of xrTableRowStawki to that same object.
        /// </summary>
        private DetailReportBand XrCFakturaStawkiDataSource;
        private DetailBand detailStawki;
        private GroupHeaderBand naglowekStawek;
        private GroupFooterBand stopkaStawek;
        private XRTable xrTableStawkiNaglowek;
        private XRTableRow xrTableRowStawkiNaglowek;
        private XRTableCell xrStawkiHeaderCell1;
        private XRTableCell xrStawkiHeaderCell2;
        private XRTableCell xrStawkiHeaderCell3;
        private XRTableCell xrStawkiHeaderCell4;
        private XRLabel xrlStawkiTytul;
        private XRTable xrTableStawki;
        private XRTableRow xrTableRowStawki;
        /// <summary>
        /// Odd-named cells are used as they stand; this one is the first column of the per-rate row
        /// and xlrTable5c3 is its total in the summary row.
        /// </summary>
        private XRTableCell xlrTable4c3;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTable xrTableStawkiSuma;
        private XRTableRow xrTableRowStawkiSuma;
        private XRTableCell xrlRazem;
        private XRTableCell xlrTable5c3;
        private XRTableCell xrTableCellRazemStawka;
        private XRTableCell xrlSumaVatTable6;
        private XRTableCell xrlSumaBruttoTable6;
        /// <summary>
        /// The even and odd styles alternate the background of line-item rows through EvenStyleName
        /// and OddStyleName on xrTablePozycje.
        /// </summary>
        private XRControlStyle xrControlStyleEven;
        private XRControlStyle xrControlStyleOdd;
        /// <summary>
        /// Group footer that holds the QR code and both rich-text blocks; ApplyFooterData sets its
        /// visibility first and the QR block in the constructor may override it.
        /// </summary>
        private GroupFooterBand grupaQRcode;
        private XRRichText xrRichTextInformacja;
        /// <summary>
        /// Level 0 detail report that holds the seller/buyer tables, and in its group footer the
        /// dates, payment method and transfer lines.
        /// </summary>
        private DetailReportBand raportNaglowek;
        private DetailBand detailNaglowek;
        private GroupHeaderBand naglowekDaty;
        private GroupFooterBand stopkaDaty;
        /// <summary>
        /// Draws one frame from naglowekDaty down to stopkaDaty around the date and payment block.
        /// </summary>
        private XRCrossBandBox xrCrossBandBox1;
        private XRLabel xrlUwagi;
        private XRLabel xrlOpisy;
        private XRRichText xrRichTextStopka;
        /// <summary>
        /// Both "as of" controls show only for a duplicate; every other title state hides them.
        /// </summary>
        private XRLabel xrlLabelNaDzien;
        private XRLabel xrlNaDzien;
        private XRLabel xrlWartoscWaluta;
        /// <summary>
        /// Receives the raw transfer text in ApplyGeneralData, the same text the constructor later
        /// matches to build the QR payload.
        /// </summary>
        private XRLabel xlrPrzelewTyp;
        private XRLabel xrlPrzelew;
        private XRLabel xrlAdnotacje;
        /// <summary>
        /// InitializeComponent fixes this symbol at QR version 5 with byte compaction and a 110 by
        /// 110 size, with the human-readable text turned off.
        /// </summary>
        private XRBarCode xrlQR;
        /// <summary>
        /// Hidden in the designer; only the positive-discount branch or the payment-link branch of
        /// the constructor makes it visible.
        /// </summary>
        private GroupFooterBand grupaRabat;
        private XRLabel xrlRabatinfo;
        /// <summary>
        /// Hidden in the designer; when shown, its NavigateUrl carries the payment link built in
        /// the constructor.
        /// </summary>
        private XRLabel xrlKwota;
        #endregion

        #region Konstruktory

        /// <summary>
        /// The designer constructor leaves the report marked "original and copy" without a
        /// duplicate. _initialized stays false here, so these setters only store flags and do not
        /// touch the labels.
        /// </summary>
        public XrFakturaSprzedazy4()
        {
            TitlePrintOriginal = true;
            TitlePrintCopy = true;
            TitlePrintDuplicate = false;
            // The chained : this() call runs this before the CFaktura constructor body, so every
            // control exists before any Apply* method writes to it.
            InitializeComponent();
        }

        /// <summary>
        /// The order of the steps matters. IdPodmiotu must be set before ApplyFooterData, because
        /// it builds the settings keys from it. _initialized must stay false until the Apply* calls
        /// finish, so the title setters do not redraw in the middle of setup.
        /// </summary>
        public XrFakturaSprzedazy4(CFaktura faktura)
            : this()
        {
            // When the entity id is missing or cannot be read, it falls back to entity 1.
            IdPodmiotu = faktura.OpisFaktury[Strings.IDPodmiotu].ToInt(1);
            // Only the digits of the seller NIP are kept, because this value starts the QR payload
            // and is used to look up the company.
            NIPFirmy = faktura.OpisFaktury[Strings.NipFirmy].ToString().ExtractDigits();

            // Page size and margins are set before any content is applied.
            SetPageSizeAndMargins(faktura);

            //Noaplikowanie danych do odpowiednich gałęzi
            ApplyGeneralData(faktura);
            // By the time this runs, ApplyGeneralData has already drawn the title once, using
            // faktura.Duplikat with the default original and copy flags from the designer
            // constructor.
            ApplyDocumentData(faktura);
            ApplySummaryData(faktura);
            ApplyTableData(faktura);
            // This runs last of the five Apply* calls. The grupaQRcode visibility it chooses lasts
            // only when the QR flag read further down is false.
            ApplyFooterData(faktura);

            // The two footer texts are shown as given; they also pick the signature caption below.
            string descriptions = faktura.OpisFaktury[Strings.Uwagi].ToString();
            // Comments go to the right-hand xrlUwagi and descriptions to the left-hand xrlOpisy,
            // and each text picks the caption that sits under it.
            string commentary = faktura.OpisFaktury[Strings.Komentarz].ToString();
            xrlOpisy.Text = descriptions;
            xrlUwagi.Text = commentary;

            // If any non-empty line of the descriptions is recognised as a male first name, the
            // left signature caption switches to the male wording. An empty or null text keeps the
            // designer caption.
            if (!string.IsNullOrEmpty(descriptions))
            {
                // Each remaining line is passed whole to GlobalHelper.RozpoznajImie, and Any stops
                // at the first line that returns Meski. For example, with lines "X" and "" the
                // empty line is dropped before any check.
                if (descriptions.Split(new[] { Strings.NowaLinia }, StringSplitOptions.RemoveEmptyEntries).Any(x => GlobalHelper.RozpoznajImie(x) == GlobalHelper.TypImienia.Meski))
                {
                    xrlBlagaj1.Text = Strings.PanBlagal; 
                }
            }
            if (!string.IsNullOrEmpty(commentary))
            {
                // The right caption is decided on its own, so one caption can switch while the
                // other keeps its designer text.
                if (commentary.Split(new[] { Strings.NowaLinia }, StringSplitOptions.RemoveEmptyEntries).Any(x => GlobalHelper.RozpoznajImie(x) == GlobalHelper.TypImienia.Meski))
                {
                    xrlBlagaj2.Text = Strings.PanBlagal2;
                }
            }

            // The discount band shows only for a positive net discount. A zero or negative value
            // hides the note but does not hide the band, because the payment link below may still
            // need it.
            var wartoscRabatu = faktura.ObliczWartoscRabatuNetto();

            // The amount goes into Strings.RabatFormat after Format_Cena formatting, together with
            // the symbol from OpisFaktury[SymbolWaluty], not with faktura.SymbolWaluty.
            if (wartoscRabatu > 0)
            {
                grupaRabat.Visible = true;
                xrlRabatinfo.Text = string.Format(Strings.RabatFormat, wartoscRabatu.ToString(Strings.Format_Cena), faktura.OpisFaktury[Strings.SymbolWaluty]);
                xrlRabatinfo.Visible = true;
            }
            else
            {
                // grupaRabat is not touched here, so it keeps its designer Visible = false unless
                // the payment branch below turns it on.
                xrlRabatinfo.Visible = false;
            }
           

            // With the default print text flag set, the signature footer is left out completely.
            if (faktura.OpisFaktury[Strings.TekstWydrukuDomyslny].ToBool(false))
            {
                // This hides the whole PrintAtBottom footer, including the xrlOpisy and xrlUwagi
                // texts and the captions set above.
                stopkaRaportu.Visible = false;
            }

            // The payment link needs four things together: the integration is on, it is enabled
            // for invoices, the invoice is in the home currency, and more than zero remains after
            // rounding to 2 places. The link shares grupaRabat, so that band is made visible here
            // as well.
            var płatności = Payments.DajIntegracjePlatnosci();
            // The rounding is applied before the comparison. For example, DoZaplaty 0.004 rounds
            // to 0.00, the test > 0 fails, and no link is added.
            if (płatności.UzyjIntegracji && płatności.UzyjWFakturach &&
                !faktura.FakturaWWalucieObcej && faktura.LicznikFaktury.DoZaplaty.ToDecimalRounded(2) > 0 )
            {
                grupaRabat.Visible = true;
                xrlKwota.Visible = true;
                // The document number comes from IDKomunikatOptions formatted with
                // WielokrotnoscDwa, the same formatting the QR payload uses. The buyer name and
                // Email1 come from DaneKontrahenta. xrlRabatinfo keeps the visibility chosen
                // above.
                xrlKwota.NavigateUrl = Payments.GetLinkForPayment(faktura.LicznikFaktury.DoZaplaty.ToDecimalRounded(2), string.Format(Strings.NumerDokumentu, faktura.OpisFaktury[Strings.IDKomunikatOptions].ToInt().ToString(Strings.WielokrotnoscDwa)), string.Format(Strings.TytulFormat, faktura.OpisFaktury[Strings.Numer]), faktura.DaneKontrahenta.NazwaFirmy, faktura.DaneKontrahenta.Email1);
            }

            // From this point on, each Title* assignment redraws the original/copy/duplicate label
            // at once. The three assignments below therefore redraw it three times, and the last
            // one holds the final state.
            _initialized = true;

            // These values replace the duplicate flag that ApplyGeneralData set from
            // faktura.Duplikat.
            TitlePrintOriginal = faktura.DrukujOryginal;
            // Each redraw reads all three flags, so the order of these assignments does not change
            // the final label; only the last redraw, with all three new values, remains.
            TitlePrintCopy = faktura.DrukujKopia;
            TitlePrintDuplicate = faktura.DrukujDuplikat;

            #region QR
            // The QR flag defaults to true when absent. Setting the group visible here overrides
            // the choice ApplyFooterData made from the information and footer texts.
            if (faktura.OpisFaktury[Strings.Komunikat].ToBool(true))
            {
                // The group stays visible even when the regex fails; then only xrlQR is hidden,
                // and the two rich-text controls keep the visibility ApplyFooterData gave them.
                grupaQRcode.Visible = true;

                Match m;
                // Line breaks and Strings.Przedzial are removed from the transfer text before the
                // match. Without a match, no QR code is printed.
                m = Regex.Match(DataGettingHelper.ToString(faktura.OpisFaktury[Strings.Przelew]).Replace(Strings.NowaLinia, string.Empty).Replace(Strings.Przedzial, string.Empty), Strings.RegexDoQR);
                // m.Value is the whole matched text, not a capture group, so the full match is
                // inserted after NIPFirmy and Strings._.
                if (m.Success)
                {
                    var tekst = new StringBuilder();
                    // The payload fields, in order and split by '|', are: NIP plus separator plus
                    // match, the 11-digit amount, the first line of the seller name, the invoice
                    // number, and the formatted message id followed by SeparatorQR and the
                    // currency.
                    tekst.Append(NIPFirmy);
                    tekst.Append(Strings._);
                    tekst.Append(m.Value);
                    tekst.Append('|');
                    // The gross total after discount is written in grosze as 11 zero-padded
                    // digits, for example 1234.56 -> 123456 -> "00000123456". The amount is
                    // rounded to 2 places first, so multiplying by 100 gives a whole number. The
                    // amount is converted to a 64-bit integer, which holds the full 11-digit
                    // field.
                    string brutto = Convert.ToInt64(Zaokraglanie.DecimalRound(faktura.LicznikFaktury.SumaBruttoPoRabacie, 2) * 100).ToString("00000000000");
                    // The custom format "00000000000" only sets a minimum of 11 digits; a longer
                    // value keeps all its digits, and a negative value gets a leading minus sign.
                    tekst.Append(brutto);
                    tekst.Append('|');
                    string uwagi = faktura.OpisFaktury[Strings.NazwaFirmy].ToString();
                    // Only the first line of the seller name goes into the QR code. When the name
                    // begins with a line break (index 0) or has none, the whole string is kept.
                    int indexofUwagi = uwagi.IndexOf(Environment.NewLine);
                    if (indexofUwagi>0)
                    {
                        uwagi = uwagi.Substring(0,indexofUwagi);
                    }
                    tekst.Append(uwagi);
                    tekst.Append('|');
                    // The invoice number goes in through Strings.FormatQR; this is the same Numer
                    // entry that xrlTytul shows.
                    tekst.AppendFormat(Strings.FormatQR, faktura.OpisFaktury[Strings.Numer]);
                    tekst.Append('|');
                    // Same number formatting as the payment link's document number, so both carry
                    // the same identifier.
                    tekst.AppendFormat(Strings.FormatQR2, faktura.OpisFaktury[Strings.IDKomunikatOptions].ToInt().ToString(Strings.WielokrotnoscDwa));
                    tekst.Append(Strings.SeparatorQR);
                    // The currency here is the faktura.SymbolWaluty property, the same one
                    // ApplyTableData uses, not the OpisFaktury entry used for the discount and
                    // words lines.
                    tekst.Append(faktura.SymbolWaluty);
                    xrlQR.Text = tekst.ToString();
                    xrlQR.Visible = true;
                }
                else
                {
                    xrlQR.Visible = false;
                }
            }
            else
            {
                // With the QR flag off, grupaQRcode keeps the visibility chosen in ApplyFooterData
                // from the information and footer texts.
                xrlQR.Visible = false;
            }
            #endregion

        }


        #endregion

        #region Właściwości

        /// <summary>
        /// The three Title* setters read this to decide whether to redraw. The constructor writes
        /// _initialized directly instead of using this setter.
        /// </summary>
        protected bool Initialized
        {
            get { return _initialized; }
            set { _initialized = value; }
        }

        /// <summary>
        /// Plain wrapper over _idPodmiotu with no validation; the CFaktura constructor sets it from
        /// OpisFaktury, defaulting to 1.
        /// </summary>
        protected int IdPodmiotu
        {
            get { return _idPodmiotu; }
            set { _idPodmiotu = value; }
        }

        /// <summary>
        /// Numer NIP firmy.
        /// </summary>
        protected string NIPFirmy
        {
            get { return _nip; }
            set { _nip = value; }
        }

        /// <summary>
        /// The three Title* properties share one rule: the stored flag always changes, but the
        /// label is redrawn only once Initialized is true.
        /// </summary>
        public bool TitlePrintCopy
        {
            get { return _printTitleCopy; }
            set
            {
                _printTitleCopy = value;

                if (Initialized)
                {
                    this.UpdateOriginalCopyDuplicateTitle(); //Aktualizacja
                }
            }
        }

        public bool TitlePrintDuplicate
        {
            get { return _printTitleDuplicate; }
            set
            {
                _printTitleDuplicate = value;

                if (Initialized)
                {
                    this.UpdateOriginalCopyDuplicateTitle(); //Aktualizacja
                }
            }
        }

        public bool TitlePrintOriginal
        {
            get { return _printTitleOriginal; }
            set
            {
                _printTitleOriginal = value;

                if (Initialized)
                {
                    this.UpdateOriginalCopyDuplicateTitle(); //Aktualizacja
                }
            }
        }
        #endregion

        #region Metody publiczne

        /// <summary>
        /// Pobiera informację o firmie wystawiającej dokument.
        /// </summary>
        public override IPodmiot GetCompany()
        {
            // On a report made with the designer constructor, NIPFirmy is still null and
            // IdPodmiotu is 0, because only the CFaktura constructor assigns them.
            return PodmiotyHelper.DajPodmiot(NIPFirmy, IdPodmiotu);
        }

        #endregion

        #region Metody prywatne - zastosowanie danych z faktury

        /// <summary>
        /// Fills the VAT-rate summary. The foreign-currency layout is used only when the invoice is
        /// in a foreign currency and the per-currency option is off. In that layout each total cell
        /// shows the currency amount and the PLN amount on two lines, separated by
        /// Environment.NewLine.
        /// </summary>
        private void ApplyTableData(CFaktura faktura)
        {
            // A new CFakturaStawkiDataSource is created on each call and read back, so every
            // binding below refers to the object the band actually uses.
            XrCFakturaStawkiDataSource.DataSource = new CFakturaStawkiDataSource(faktura);
            var dataSource = XrCFakturaStawkiDataSource.DataSource;

            //Dodanie danych
            if (faktura.FakturaWWalucieObcej && !faktura.OpisFaktury[Strings.NetBruttoVatPojCenaWWalucie].ToBool(false))
            {
                // Both column flags default to true. When a flag is off, that column falls back to
                // the home-currency bindings and plain totals of the other branch.
                bool drukujKolumnyNetto = faktura.OpisFaktury[Strings.DrukujKolumnyNetto].ToBool(true);
                // The two flags are independent. For example, net on and VAT off gives two-line
                // net and gross totals but a plain one-line VAT total.
                bool drukujKolumnyVAT = faktura.OpisFaktury[Strings.DrukujKolumnyVAT].ToBool(true);

                if (drukujKolumnyNetto)
                {
                    // These foreign-currency bindings name SumaNetto and SumaBrutto with no format
                    // argument, unlike the Margin30 and Margin50 bindings with Fmt2 used
                    // elsewhere.
                    xlrTable4c3.DataBindings.Add(Strings.Text, dataSource, Strings.SumaNetto);
                    xrTableCell7.DataBindings.Add(Strings.Text, dataSource, Strings.SumaBrutto);

                    // The format receives four positional arguments: the currency amount, the
                    // currency symbol, a line break and the PLN amount.
                    xlrTable5c3.Text = string.Format(Strings.NetBruttoVatPojCenaWWaluciefmt,
                        faktura.LicznikFaktury.SumaNettoPoRabacie.ToString(Strings.Format_Cena),
                        faktura.SymbolWaluty,
                        Environment.NewLine,
                        faktura.LicznikFaktury.SumaNettoPoRabacieWPLN.ToString(Strings.Format_Cena)
                        );
                    xrlSumaBruttoTable6.Text = string.Format(Strings.NetBruttoVatPojCenaWWaluciefmt,
                        faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString(Strings.Format_Cena),
                        faktura.SymbolWaluty,
                        Environment.NewLine,
                        faktura.LicznikFaktury.SumaBruttoPoRabacieWPLN.ToString(Strings.Format_Cena)
                        );
                }
                else
                {
                    // Binding fields and formats are the same ones the home-currency branch below
                    // uses.
                    xlrTable4c3.DataBindings.Add(Strings.Text, dataSource, Strings.Margin30, Strings.Fmt2);
                    xrTableCell7.DataBindings.Add(Strings.Text, dataSource, Strings.Margin50, Strings.Fmt2);

                    // This fallback formats with Format_Cena, while the home-currency branch
                    // formats the same totals with Format_CenaBezWaluty.
                    xlrTable5c3.Text = faktura.LicznikFaktury.SumaNettoPoRabacie.ToString(Strings.Format_Cena);
                    xrlSumaBruttoTable6.Text = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString(Strings.Format_Cena);
                }

                if (drukujKolumnyVAT)
                {
                    xrTableCell6.DataBindings.Add(Strings.Text, dataSource, Strings.SumaVAT);
                    xrlSumaVatTable6.Text = string.Format(Strings.NetBruttoVatPojCenaWWaluciefmt,
                        faktura.LicznikFaktury.SumaPodatek.ToString(Strings.Format_Cena),
                        faktura.SymbolWaluty,
                        Environment.NewLine,
                        faktura.LicznikFaktury.SumaPodatekWPLN.ToString(Strings.Format_Cena)
                        );
                }
                else
                {
                    xrTableCell6.DataBindings.Add(Strings.Text, dataSource, Strings.Margin40, Strings.Fmt2);
                    xrlSumaVatTable6.Text = faktura.LicznikFaktury.SumaPodatek.ToString(Strings.Format_Cena);

                }

                // The middle column is bound to WartoscBruttoWaluta in both branches, whatever the
                // column flags say.
                xrTableCell8.DataBindings.Add(Strings.Text, dataSource, Strings.WartoscBruttoWaluta);
                xrlWartoscWaluta.Visible = true;
                // The ISO code from OpisFaktury goes in the label at the top left of
                // naglowekStawek, beside the rate table header.
                xrlWartoscWaluta.Text = faktura.OpisFaktury[Strings.KodISO].ToString();
            }
            else
            {
                // In the home currency the currency-code label is cleared and hidden, so the
                // header shows no ISO code.
                xrlWartoscWaluta.Visible = false;
                xrlWartoscWaluta.Text = string.Empty;

                xlrTable4c3.DataBindings.Add(Strings.Text, dataSource, Strings.Margin30, Strings.Fmt2);
                xrTableCell8.DataBindings.Add(Strings.Text, dataSource, Strings.WartoscBruttoWaluta);
                xrTableCell6.DataBindings.Add(Strings.Text, dataSource, Strings.Margin40, Strings.Fmt2);
                xrTableCell7.DataBindings.Add(Strings.Text, dataSource, Strings.Margin50, Strings.Fmt2);
                // All three home-currency totals use Format_CenaBezWaluty, matching the totals row
                // filled in ApplySummaryData.
                xlrTable5c3.Text = faktura.LicznikFaktury.SumaNettoPoRabacie.ToString(Strings.Format_CenaBezWaluty);
                xrlSumaVatTable6.Text = faktura.LicznikFaktury.SumaPodatek.ToString(Strings.Format_CenaBezWaluty);
                xrlSumaBruttoTable6.Text = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString(Strings.Format_CenaBezWaluty);
            }
        }

        /// <summary>
        /// Binds the line-item table. Unit prices and quantities get their own number of decimal
        /// places from the invoice; the line values use the fixed Fmt2 format.
        /// </summary>
        private void ApplyDocumentData(CFaktura faktura)
        {
            // Each call creates a new line-item source. The bindings below pass
            // XrCFakturaDataSource.DataSource, so they all refer to this object.
            XrCFakturaDataSource.DataSource = new CFakturaDataSource(faktura);

            // Net and gross line values always use Fmt2, whatever the per-invoice decimal settings
            // are.
            string domyslnyFormat = Strings.Fmt2;
            // The format string is built as prefix + pattern + suffix, with the pattern set by
            // LiczbaMiejscPPCena or LiczbaMiejscPPIlosc.
            string formatCenaNetto = Strings.Format_CenaPrefix + DajFormatLiczby(faktura.LiczbaMiejscPPCena) + Strings.Format_CenaSuffix;
            string formatIlosc = Strings.Format_CenaPrefix + DajFormatLiczby(faktura.LiczbaMiejscPPIlosc) + Strings.Format_CenaSuffix;

            //Dodanie danych
            xrTableDetailsCell.DataBindings.Add(Strings.Text, XrCFakturaDataSource.DataSource, Strings.Margin20);
            xrlpozycja.DataBindings.Add(Strings.Text, XrCFakturaDataSource.DataSource, Strings.Przyrostek);
            xrlOpis.DataBindings.Add(Strings.Text, XrCFakturaDataSource.DataSource, Strings.PMiejsceNaFaktureNazwaTowaru);
            // Cells are bound by field, not by position. The row order in InitializeComponent
            // places xrTableCell5 between xrTableCell4 and xrTableCell3.
            xrTableCell5.DataBindings.Add(Strings.Text, XrCFakturaDataSource.DataSource, Strings.PMiejsceNaFaktureSWW);
            // Quantity uses the LiczbaMiejscPPIlosc format, while both unit price columns (without
            // and with VAT) share the LiczbaMiejscPPCena format.
            xrlIlosc.DataBindings.Add(Strings.Text, XrCFakturaDataSource.DataSource, Strings.NumerIlosc, formatIlosc);
            xrTableCell4.DataBindings.Add(Strings.Text, XrCFakturaDataSource.DataSource, Strings.NumerCenaBezVat, formatCenaNetto);
            xrTableCell3.DataBindings.Add(Strings.Text, XrCFakturaDataSource.DataSource, Strings.NumerCenaVat, formatCenaNetto);
            xrTableCell2.DataBindings.Add(Strings.Text, XrCFakturaDataSource.DataSource, Strings.WartoscNetto, domyslnyFormat);
            xrTableCell1.DataBindings.Add(Strings.Text, XrCFakturaDataSource.DataSource, Strings.WartoscBrutto, domyslnyFormat);
        }

        /// <summary>
        /// Sets the information block, the per-entity RTF footer and the bottom-margin line. The
        /// settings keys include IdPodmiotu, so a different entity gets a different footer.
        /// </summary>
        private void ApplyFooterData(CFaktura faktura)
        {
            //Informacja dodatkowa
            string informacja = DataGettingHelper.ToString(faktura.OpisFaktury[Strings.Informacja]);
            // Only null or empty hides the block; a whitespace-only text still makes it visible.
            if (!string.IsNullOrEmpty(informacja))
            {
                xrRichTextInformacja.Text = informacja;
                xrRichTextInformacja.Visible = true;
            }
            else
            {
                xrRichTextInformacja.Visible = false;
            }

            //Stopka podmiotu
            string stopka = UstawieniaHelper.GetLargeStringValue(Strings.StopkaUstawienie + IdPodmiotu);
            // An empty footer setting hides the control instead of printing the designer's RTF.
            if (!string.IsNullOrEmpty(stopka))
            {
                // The stored value is assigned as RTF, while the information text above is
                // assigned to Text.
                xrRichTextStopka.Rtf = stopka;
                xrRichTextStopka.Visible = true;
            }
            else
            {
                xrRichTextStopka.Visible = false;
            }

            // The group is hidden only when both texts are empty. The constructor may still make
            // it visible again for the QR code.
            if (string.IsNullOrEmpty(informacja) && string.IsNullOrEmpty(stopka))
            {
                grupaQRcode.Visible = false;
            }
            else
            {
                grupaQRcode.Visible = true;
            }

            // The bottom-margin setting is passed on without the emptiness check used for the
            // footer above.
            SetBottomMarginLineRtf(UstawieniaHelper.GetLargeStringValue(string.Format(Strings.DolnyMarginesUstawienieFmt, IdPodmiotu)));
        }

        /// <summary>
        /// Writes the title, seller and buyer blocks, the dates, the payment method and the
        /// transfer lines. It also applies the options that hide the sale date, payment method or
        /// due date; each option hides both the value and its caption.
        /// </summary>
        private void ApplyGeneralData(CFaktura faktura)
        {
            // The title shows the invoice number through Strings.FakturaFormat and replaces the
            // designer text.
            xrlTytul.Text = string.Format(Strings.FakturaFormat, faktura.OpisFaktury[Strings.Numer]);

            //Adnotacje
            if (string.IsNullOrEmpty(faktura.OpisFaktury[Strings.Adnotacje].ToString().Trim()))
            {
                // Because of Trim, whitespace-only annotations hide the label; otherwise the label
                // gets the untrimmed text.
                xrlAdnotacje.Visible = false;
            }
            else
            {
                xrlAdnotacje.Visible = true;
                xrlAdnotacje.Text = DataGettingHelper.ToString(faktura.OpisFaktury[Strings.Adnotacje]);
            }

            //Termin płatności
            xrlLabelDataZaplat.Text = string.Format(Strings.TerminPlatnosciFmt, DataGettingHelper.ToString(faktura.OpisFaktury[Strings.TerminPlatnosci]));

            //Sprzedawca i nabywca
            xrlSprzedawcaNazwa.Text = faktura.OpisFaktury[Strings.NazwaFirmy].ToString();
            xrlSprzedawcaAdres.Text = faktura.OpisFaktury[Strings.AdresFirmy].ToString();
            // The seller NIP is shown with its original separators, while NIPFirmy keeps only
            // digits; for example, "123-456-78-90" is shown as given but starts the QR payload as
            // "1234567890".
            xrlSprzedawcaNip.Text = faktura.OpisFaktury[Strings.NipFirmy].ToString();
            xrlNabywcaNazwa.Text = faktura.OpisFaktury[Strings.NazwaKontrahenta].ToString();
            xrlNabywcaAdres.Text = faktura.OpisFaktury[Strings.AdresKontrahenta].ToString();
            xrlNabywcaNip.Text = faktura.OpisFaktury[Strings.NIPKontrahenta].ToString();

            //Data wystawienia
            xrlDataWystawienia.Text = faktura.OpisFaktury[Strings.DataWystawienia].ToDateTimeShortString();
            // A non-empty NetBrutto text is added after the issue date, formatted by NetBruttofmt.
            string netBrutto = faktura.OpisFaktury[Strings.NetBrutto].ToString();
            // An empty NetBrutto entry leaves the issue date alone; any non-empty value is
            // appended after the date.
            if (netBrutto.Length > 0)
            {
                xrlDataWystawienia.Text += string.Format(Strings.NetBruttofmt, netBrutto);
            }

            //Data zakończenia usługi
            xrlDataZakonczeniaUslugi.Text = faktura.OpisFaktury[Strings.DataSprzedaży].ToDateTimeShortString();

            //Data zapłaty
            xrlDataZaplat.Text = faktura.OpisFaktury[Strings.DataZapłaty].ToDateTimeShortString();

            //Metoda płatności
            xrlMetodaZaplat.Text = DataGettingHelper.ToString(faktura.OpisFaktury[Strings.MetodaPlatnosci]);

            //Numer
            string numer = DataGettingHelper.ToString(faktura.OpisFaktury[Strings.Przelew]);
            // An empty transfer text hides the caption and the value. Otherwise only the value
            // text is replaced, and the caption keeps its designer visibility.
            if (string.IsNullOrEmpty(numer))
            {
                xlrPrzelewTyp.Visible = false;
                xrlPrzelew.Visible = false;
            }
            else
            {
                // The transfer text goes into the value label; the caption xrlPrzelew keeps its
                // designer text.
                xlrPrzelewTyp.Text = numer;
            }

            //Numer konta
            xrlNrKonta.Text = DataGettingHelper.ToString(faktura.OpisFaktury[Strings.NumerKonta], Strings.PustyCiag);

            // Each hide option defaults to false when absent and only hides controls; none of them
            // makes a control visible.
            if (faktura.OpisFaktury[Strings.UkryjDateSprzedazy].ToBool(false))
            {
                xrlDataZakonczeniaUslugi.Visible = false;
                xrlLabelDataSprzedazy.Visible = false;
            }
            if (faktura.OpisFaktury[Strings.UkryjMetodePlatnosci].ToBool(false))
            {
                xrlMetodaZaplat.Visible = false;
                xrlLabelMetodaZaplat.Visible = false;
            }
            if (faktura.OpisFaktury[Strings.UkryjTerminPlatnosci].ToBool(false))
            {
                xrlDataZaplat.Visible = false;
                xrlLabelDataZaplat.Visible = false;
            }

            #region Ustawienie Oryginał Kopia Duplikat
            // The title is redrawn explicitly here, because the setter skips the redraw while
            // Initialized is still false.
            TitlePrintDuplicate = faktura.Duplikat;
            // At this point the original and copy flags are still true from the designer
            // constructor. With Duplikat false, the label reads OryginalIKopiaFV until the
            // constructor redraws it.
            this.UpdateOriginalCopyDuplicateTitle(); //Aktualizacja
            #endregion
        }

        /// <summary>
        /// Fills the totals row, the amount in words, and the paid and due amounts. All of them are
        /// formatted without a currency; the symbol appears only in the caption and in the words
        /// line.
        /// </summary>
        private void ApplySummaryData(CFaktura faktura)
        {

            // All amounts come from LicznikFaktury. DoZaplaty is shown here unrounded, while the
            // payment-link test rounds it to 2 places.
            decimal sumaKwotyNetto = faktura.LicznikFaktury.SumaNettoPoRabacie;
            decimal sumaKwotyBrutto = faktura.LicznikFaktury.SumaBruttoPoRabacie;
            decimal zaplacono = faktura.LicznikFaktury.Zaplacono;
            decimal doZaplaty = faktura.LicznikFaktury.DoZaplaty;
            string symbol = faktura.OpisFaktury[Strings.SymbolWaluty].ToString();

            //Suma kwoty netto
            xrlSumaNettoTable5.Text = string.Format(Strings.SumaNettoTable5, symbol);

            //Ogólne wartości
            xrlSumaNettTable6.Text = sumaKwotyNetto.ToString(Strings.Format_CenaBezWaluty);
            // The totals row shows the net and gross after discount, the same totals the VAT-rate
            // summary prints.
            xrlSumaBruttoPozycji.Text = sumaKwotyBrutto.ToString(Strings.Format_CenaBezWaluty);
            // The amount in words is built from the gross total after discount, not from the
            // amount still due.
            string kwotaSlownie = string.Format(Strings.KwotaSlownie, sumaKwotyBrutto.Slownie(), symbol);
            // Slownie is called on the decimal gross total, and the result goes into
            // Strings.KwotaSlownie together with the currency symbol.
            xrlSlowny.Text = kwotaSlownie;
            xrlZaplacono.Text = zaplacono.ToString(Strings.Format_CenaBezWaluty);
            xrlDoZaplaty.Text = doZaplaty.ToString(Strings.Format_CenaBezWaluty);
        }

        #endregion

        #region Metody prywatne pomocnicze
        /// <summary>
        /// Rebuilds the original/copy/duplicate label from the three flags.
        /// </summary>
        private void UpdateOriginalCopyDuplicateTitle()
        {
            // Duplicate takes priority over the other two flags. It also shows today's date
            // (DateTime.Now.Date) as the "as of" date, so a reprint on a later day shows that
            // later day.
            if (TitlePrintDuplicate)
            {
                // For example, with all three flags true the label shows Duplikat2 and the
                // original and copy flags are ignored.
                xrlOryginalKopia.Text = Strings.Duplikat2;
                xrlNaDzien.Visible = true;
                // The date is taken when the redraw runs, which during construction is the moment
                // the report object is built, not when its pages are later rendered.
                xrlNaDzien.Text = DateTime.Now.Date.ToDateTimeShortString();
                xrlLabelNaDzien.Visible = true;
            }
            else
            {
                // Hiding both controls here keeps an "as of" date from an earlier duplicate redraw
                // off a later original or copy.
                xrlNaDzien.Visible = false;
                xrlLabelNaDzien.Visible = false;

                // With neither original nor copy set, the label is left empty.
                if (TitlePrintOriginal && TitlePrintCopy)
                {
                    // Original and copy both set gives the combined text, which is the same value
                    // the designer assigns.
                    xrlOryginalKopia.Text = Strings.OryginalIKopiaFV;
                }
                else if (TitlePrintOriginal)
                {
                    xrlOryginalKopia.Text = Strings.Oryginal;
                }
                else if (TitlePrintCopy)
                {
                    xrlOryginalKopia.Text = Strings.Kopia;
                }
                else
                {
                    xrlOryginalKopia.Text = string.Empty;
                }
            }
        }
        #endregion

        #region Kod generowany przez projektanta

        /// <summary>
        /// Releases the designer container when it exists, then the base report resources.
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
        /// Designer layout: it creates every band and control, sets their positions, texts and
        /// names from Strings constants, and stacks raportNaglowek, the line items and the VAT
        /// rates at Levels 0, 1 and 2. grupaRabat and xrlKwota start hidden. Many texts set here
        /// are overwritten by the CFaktura constructor.
        /// </summary>
        private void InitializeComponent()
        {
            QRCodeGenerator qrCodeGenerator1 = new QRCodeGenerator();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XrFakturaSprzedazy4));
            this.Detail = new DetailBand();
            this.xrlAdnotacje = new XRLabel();
            this.xrlNrKonta = new XRLabel();
            this.xrlOryginalKopia = new XRLabel();
            this.xrlTytul = new XRLabel();
            this.xrLine1 = new XRLine();
            this.xrLine2 = new XRLine();
            this.xrlDataZaplat = new XRLabel();
            this.xrlDataWystawienia = new XRLabel();
            this.xrlDataZakonczeniaUslugi = new XRLabel();
            this.xrlMetodaZaplat = new XRLabel();
            this.xrlLabelDataWystawienia = new XRLabel();
            this.xrlLabelDataSprzedazy = new XRLabel();
            this.xrlLabelMetodaZaplat = new XRLabel();
            this.xrlLabelDataZaplat = new XRLabel();
            this.xrTableNazwy = new XRTable();
            this.xrTableRowNazwy = new XRTableRow();
            this.xrcSprzedawcaEtykieta = new XRTableCell();
            this.xrlSprzedawcaNazwa = new XRTableCell();
            this.xrcNabywcaEtykieta = new XRTableCell();
            this.xrlNabywcaNazwa = new XRTableCell();
            this.xrTableAdresy = new XRTable();
            this.xrTableRowAdresy = new XRTableRow();
            this.xrcSprzedawcaAdresEtykieta = new XRTableCell();
            this.xrlSprzedawcaAdres = new XRTableCell();
            this.xrcNabywcaAdresEtykieta = new XRTableCell();
            this.xrlNabywcaAdres = new XRTableCell();
            this.xrTableNip = new XRTable();
            this.xrTableRowNip = new XRTableRow();
            this.xrcSprzedawcaNipEtykieta = new XRTableCell();
            this.xrlSprzedawcaNip = new XRTableCell();
            this.xrcNabywcaNipEtykieta = new XRTableCell();
            this.xrlNabywcaNip = new XRTableCell();
            this.XrCFakturaDataSource = new DetailReportBand();
            this.detailPozycje = new DetailBand();
            this.xrTablePozycje = new XRTable();
            this.xrTableRowPozycje = new XRTableRow();
            this.xrTableDetailsCell = new XRTableCell();
            this.xrlpozycja = new XRTableCell();
            this.xrlOpis = new XRTableCell();
            this.xrlIlosc = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell1 = new XRTableCell();
            this.naglowekPozycji = new GroupHeaderBand();
            this.xrTableNaglowek = new XRTable();
            this.xrTableRowNaglowek = new XRTableRow();
            this.xrHeaderCell1 = new XRTableCell();
            this.xrHeaderCell2 = new XRTableCell();
            this.xrHeaderCell3 = new XRTableCell();
            this.xrHeaderCell4 = new XRTableCell();
            this.xrHeaderCell5 = new XRTableCell();
            this.xrHeaderCell6 = new XRTableCell();
            this.xrHeaderCell7 = new XRTableCell();
            this.xrHeaderCell8 = new XRTableCell();
            this.xrHeaderCell9 = new XRTableCell();
            this.stopkaPozycji = new GroupFooterBand();
            this.xrlDoZaplaty = new XRLabel();
            this.xrlLabelDoZaplaty = new XRLabel();
            this.xrlLabelZaplacono = new XRLabel();
            this.xrlZaplacono = new XRLabel();
            this.xrlSlowny = new XRLabel();
            this.xrTableSuma = new XRTable();
            this.xrTableRowSuma = new XRTableRow();
            this.xrlSumaNettoTable5 = new XRTableCell();
            this.xrlSumaNettTable6 = new XRTableCell();
            this.xrlSumaBruttoPozycji = new XRTableCell();
            this.xrlBlagaj1 = new XRLabel();
            this.xrLinePodpis1 = new XRLine();
            this.stopkaRaportu = new ReportFooterBand();
            this.xrlUwagi = new XRLabel();
            this.xrlOpisy = new XRLabel();
            this.xrLinePodpis2 = new XRLine();
            this.xrlBlagaj2 = new XRLabel();
            this.XrCFakturaStawkiDataSource = new DetailReportBand();
            this.detailStawki = new DetailBand();
            this.xrTableStawki = new XRTable();
            this.xrTableRowStawki = new XRTableRow();
            this.xlrTable4c3 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.naglowekStawek = new GroupHeaderBand();
            this.xrlWartoscWaluta = new XRLabel();
            this.xrlStawkiTytul = new XRLabel();
            this.xrTableStawkiNaglowek = new XRTable();
            this.xrTableRowStawkiNaglowek = new XRTableRow();
            this.xrStawkiHeaderCell1 = new XRTableCell();
            this.xrStawkiHeaderCell2 = new XRTableCell();
            this.xrStawkiHeaderCell3 = new XRTableCell();
            this.xrStawkiHeaderCell4 = new XRTableCell();
            this.stopkaStawek = new GroupFooterBand();
            this.xrTableStawkiSuma = new XRTable();
            this.xrTableRowStawkiSuma = new XRTableRow();
            this.xrlRazem = new XRTableCell();
            this.xlrTable5c3 = new XRTableCell();
            this.xrTableCellRazemStawka = new XRTableCell();
            this.xrlSumaVatTable6 = new XRTableCell();
            this.xrlSumaBruttoTable6 = new XRTableCell();
            this.xrControlStyleEven = new XRControlStyle();
            this.xrControlStyleOdd = new XRControlStyle();
            this.grupaQRcode = new GroupFooterBand();
            this.xrlQR = new XRBarCode();
            this.xrRichTextStopka = new XRRichText();
            this.xrRichTextInformacja = new XRRichText();
            this.raportNaglowek = new DetailReportBand();
            this.detailNaglowek = new DetailBand();
            this.naglowekDaty = new GroupHeaderBand();
            this.stopkaDaty = new GroupFooterBand();
            this.xlrPrzelewTyp = new XRLabel();
            this.xrlPrzelew = new XRLabel();
            this.xrlLabelNaDzien = new XRLabel();
            this.xrlNaDzien = new XRLabel();
            this.xrCrossBandBox1 = new XRCrossBandBox();
            this.grupaRabat = new GroupFooterBand();
            this.xrlRabatinfo = new XRLabel();
            this.xrlKwota = new XRLabel();
            ((ISupportInitialize)(this.xrTableNazwy)).BeginInit();
            ((ISupportInitialize)(this.xrTableAdresy)).BeginInit();
            ((ISupportInitialize)(this.xrTableNip)).BeginInit();
            ((ISupportInitialize)(this.xrTablePozycje)).BeginInit();
            ((ISupportInitialize)(this.xrTableNaglowek)).BeginInit();
            ((ISupportInitialize)(this.xrTableSuma)).BeginInit();
            ((ISupportInitialize)(this.xrTableStawki)).BeginInit();
            ((ISupportInitialize)(this.xrTableStawkiNaglowek)).BeginInit();
            ((ISupportInitialize)(this.xrTableStawkiSuma)).BeginInit();
            ((ISupportInitialize)(this.xrRichTextStopka)).BeginInit();
            ((ISupportInitialize)(this.xrRichTextInformacja)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrlAdnotacje,
            this.xrlNrKonta,
            this.xrlOryginalKopia,
            this.xrlTytul,
            this.xrLine1,
            this.xrLine2});
            this.Detail.Font = new Font(Strings.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Detail.HeightF = 53.99999F;
            this.Detail.Name = Strings.Nazwa_Detail;
            this.Detail.StylePriority.UseFont = false;
            // 
            // xrlAdnotacje
            // 
            this.xrlAdnotacje.Font = new Font(Strings.FontFamily, 9F, FontStyle.Bold);
            this.xrlAdnotacje.LocationFloat = new PointFloat(0F, 49F);
            this.xrlAdnotacje.Multiline = true;
            this.xrlAdnotacje.Name = Strings.Nazwa_xrlAdnotacje;
            this.xrlAdnotacje.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAdnotacje.SizeF = new SizeF(726.5828F, 4.999989F);
            this.xrlAdnotacje.StylePriority.UseFont = false;
            this.xrlAdnotacje.StylePriority.UseTextAlignment = false;
            this.xrlAdnotacje.Tag = Strings.Tag1;
            this.xrlAdnotacje.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlNrKonta
            // 
            this.xrlNrKonta.Font = new Font(Strings.FontFamily, 12F, FontStyle.Bold);
            this.xrlNrKonta.LocationFloat = new PointFloat(0F, 13.00001F);
            this.xrlNrKonta.Name = Strings.Nazwa_xrlNrKonta;
            this.xrlNrKonta.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNrKonta.SizeF = new SizeF(150.4167F, 25F);
            this.xrlNrKonta.StylePriority.UseFont = false;
            this.xrlNrKonta.StylePriority.UseTextAlignment = false;
            this.xrlNrKonta.Text = Strings.PustyCiag;
            this.xrlNrKonta.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlOryginalKopia
            // 
            this.xrlOryginalKopia.Font = new Font(Strings.FontFamily, 12F);
            this.xrlOryginalKopia.LocationFloat = new PointFloat(275F, 12.5F);
            this.xrlOryginalKopia.Name = Strings.Nazwa_xrlOryginalKopia;
            this.xrlOryginalKopia.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlOryginalKopia.SizeF = new SizeF(175.4167F, 25F);
            this.xrlOryginalKopia.StylePriority.UseFont = false;
            this.xrlOryginalKopia.StylePriority.UseTextAlignment = false;
            this.xrlOryginalKopia.Tag = Strings.Tag3;
            this.xrlOryginalKopia.Text = Strings.OryginalIKopiaFV;
            this.xrlOryginalKopia.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrlTytul
            // 
            this.xrlTytul.Font = new Font(Strings.FontFamily, 12F, FontStyle.Bold);
            this.xrlTytul.LocationFloat = new PointFloat(487F, 13.00001F);
            this.xrlTytul.Name = Strings.Nazwa_xrlTytul;
            this.xrlTytul.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTytul.SizeF = new SizeF(240F, 25F);
            this.xrlTytul.StylePriority.UseFont = false;
            this.xrlTytul.StylePriority.UseTextAlignment = false;
            this.xrlTytul.Tag = Strings.Tag2;
            this.xrlTytul.Text = Strings.Tekst_xrlTytul;
            this.xrlTytul.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = Color.DimGray;
            this.xrLine1.LocationFloat = new PointFloat(0F, 2F);
            this.xrLine1.Name = Strings.Nazwa_xrLine1;
            this.xrLine1.SizeF = new SizeF(727F, 6F);
            this.xrLine1.StylePriority.UseForeColor = false;
            this.xrLine1.Tag = Strings.Tag1;
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = Color.DimGray;
            this.xrLine2.LocationFloat = new PointFloat(0F, 43F);
            this.xrLine2.Name = Strings.Nazwa_xrLine2;
            this.xrLine2.SizeF = new SizeF(727F, 6F);
            this.xrLine2.StylePriority.UseForeColor = false;
            this.xrLine2.Tag = Strings.Tag1;
            // 
            // xrlDataZaplat
            // 
            this.xrlDataZaplat.Font = new Font(Strings.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrlDataZaplat.LocationFloat = new PointFloat(624.5828F, 9.999974F);
            this.xrlDataZaplat.Name = Strings.Nazwa_xrlDataZaplat;
            this.xrlDataZaplat.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDataZaplat.SizeF = new SizeF(102F, 25F);
            this.xrlDataZaplat.StylePriority.UseFont = false;
            this.xrlDataZaplat.StylePriority.UseTextAlignment = false;
            this.xrlDataZaplat.Tag = Strings.Tag2;
            this.xrlDataZaplat.Text = Strings.Nazwa_xrlDataZaplat;
            this.xrlDataZaplat.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrlDataWystawienia
            // 
            this.xrlDataWystawienia.Font = new Font(Strings.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrlDataWystawienia.LocationFloat = new PointFloat(120F, 9.999974F);
            this.xrlDataWystawienia.Name = Strings.Nazwa_xrlDataWystawienia;
            this.xrlDataWystawienia.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDataWystawienia.SizeF = new SizeF(239.6851F, 25.00001F);
            this.xrlDataWystawienia.StylePriority.UseFont = false;
            this.xrlDataWystawienia.StylePriority.UseTextAlignment = false;
            this.xrlDataWystawienia.Text = Strings.Nazwa_xrlDataWystawienia;
            this.xrlDataWystawienia.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlDataZakonczeniaUslugi
            // 
            this.xrlDataZakonczeniaUslugi.Font = new Font(Strings.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrlDataZakonczeniaUslugi.LocationFloat = new PointFloat(120F, 34.99997F);
            this.xrlDataZakonczeniaUslugi.Name = Strings.Nazwa_xrlDataZakonczeniaUslugi;
            this.xrlDataZakonczeniaUslugi.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDataZakonczeniaUslugi.SizeF = new SizeF(138.5417F, 25F);
            this.xrlDataZakonczeniaUslugi.StylePriority.UseFont = false;
            this.xrlDataZakonczeniaUslugi.StylePriority.UseTextAlignment = false;
            this.xrlDataZakonczeniaUslugi.Text = Strings.Nazwa_xrlDataZakonczeniaUslugi;
            this.xrlDataZakonczeniaUslugi.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlMetodaZaplat
            // 
            this.xrlMetodaZaplat.Font = new Font(Strings.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrlMetodaZaplat.LocationFloat = new PointFloat(120F, 59.99997F);
            this.xrlMetodaZaplat.Name = Strings.Nazwa_xrlMetodaZaplat;
            this.xrlMetodaZaplat.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMetodaZaplat.SizeF = new SizeF(138.5417F, 25F);
            this.xrlMetodaZaplat.StylePriority.UseFont = false;
            this.xrlMetodaZaplat.StylePriority.UseTextAlignment = false;
            this.xrlMetodaZaplat.Text = Strings.Nazwa_xrlMetodaZaplat;
            this.xrlMetodaZaplat.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlLabelDataWystawienia
            // 
            this.xrlLabelDataWystawienia.LocationFloat = new PointFloat(0F, 9.999974F);
            this.xrlLabelDataWystawienia.Name = Strings.Nazwa_xrlLabelDataWystawienia;
            this.xrlLabelDataWystawienia.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlLabelDataWystawienia.SizeF = new SizeF(120F, 25.00001F);
            this.xrlLabelDataWystawienia.StylePriority.UseTextAlignment = false;
            this.xrlLabelDataWystawienia.Text = Strings.Tekst_xrlLabelDataWystawienia;
            this.xrlLabelDataWystawienia.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlLabelDataSprzedazy
            // 
            this.xrlLabelDataSprzedazy.LocationFloat = new PointFloat(0F, 34.99997F);
            this.xrlLabelDataSprzedazy.Name = Strings.Nazwa_xrlLabelDataSprzedazy;
            this.xrlLabelDataSprzedazy.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlLabelDataSprzedazy.SizeF = new SizeF(120F, 25F);
            this.xrlLabelDataSprzedazy.StylePriority.UseTextAlignment = false;
            this.xrlLabelDataSprzedazy.Text = Strings.Tekst_xrlLabelDataSprzedazy;
            this.xrlLabelDataSprzedazy.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlLabelMetodaZaplat
            // 
            this.xrlLabelMetodaZaplat.LocationFloat = new PointFloat(0F, 59.99997F);
            this.xrlLabelMetodaZaplat.Name = Strings.Nazwa_xrlLabelMetodaZaplat;
            this.xrlLabelMetodaZaplat.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlLabelMetodaZaplat.SizeF = new SizeF(120F, 25F);
            this.xrlLabelMetodaZaplat.StylePriority.UseTextAlignment = false;
            this.xrlLabelMetodaZaplat.Text = Strings.Tekst_xrlLabelMetodaZaplat;
            this.xrlLabelMetodaZaplat.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlLabelDataZaplat
            // 
            this.xrlLabelDataZaplat.LocationFloat = new PointFloat(360.102F, 9.999974F);
            this.xrlLabelDataZaplat.Name = Strings.Nazwa_xrlLabelDataZaplat;
            this.xrlLabelDataZaplat.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlLabelDataZaplat.SizeF = new SizeF(264.4808F, 25F);
            this.xrlLabelDataZaplat.StylePriority.UseTextAlignment = false;
            this.xrlLabelDataZaplat.Tag = Strings.Tag2;
            this.xrlLabelDataZaplat.Text = Strings.Tekst_xrlLabelDataZaplat;
            this.xrlLabelDataZaplat.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableNazwy
            // 
            this.xrTableNazwy.BorderWidth = 0F;
            this.xrTableNazwy.LocationFloat = new PointFloat(10F, 0.9166718F);
            this.xrTableNazwy.Name = Strings.Nazwa_xrTableNazwy;
            this.xrTableNazwy.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableNazwy.Rows.AddRange(new XRTableRow[] {
            this.xrTableRowNazwy});
            this.xrTableNazwy.SizeF = new SizeF(707F, 25F);
            this.xrTableNazwy.StylePriority.UseBorders = false;
            this.xrTableNazwy.StylePriority.UseBorderWidth = false;
            this.xrTableNazwy.StylePriority.UsePadding = false;
            this.xrTableNazwy.StylePriority.UseTextAlignment = false;
            this.xrTableNazwy.Tag = Strings.Tag1;
            this.xrTableNazwy.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowNazwy
            // 
            this.xrTableRowNazwy.Cells.AddRange(new XRTableCell[] {
            this.xrcSprzedawcaEtykieta,
            this.xrlSprzedawcaNazwa,
            this.xrcNabywcaEtykieta,
            this.xrlNabywcaNazwa});
            this.xrTableRowNazwy.Name = Strings.Nazwa_xrTableRowNazwy;
            this.xrTableRowNazwy.Weight = 1D;
            // 
            // xrcSprzedawcaEtykieta
            // 
            this.xrcSprzedawcaEtykieta.CanGrow = false;
            this.xrcSprzedawcaEtykieta.Name = Strings.Nazwa_xrcSprzedawcaEtykieta;
            this.xrcSprzedawcaEtykieta.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrcSprzedawcaEtykieta.StylePriority.UsePadding = false;
            this.xrcSprzedawcaEtykieta.StylePriority.UseTextAlignment = false;
            this.xrcSprzedawcaEtykieta.Text = Strings.Tekst_xrcSprzedawcaEtykieta;
            this.xrcSprzedawcaEtykieta.TextAlignment = TextAlignment.TopLeft;
            this.xrcSprzedawcaEtykieta.Weight = 0.8082529393225361D;
            // 
            // xrlSprzedawcaNazwa
            // 
            this.xrlSprzedawcaNazwa.Font = new Font(Strings.FontFamily, 9F, FontStyle.Bold);
            this.xrlSprzedawcaNazwa.Multiline = true;
            this.xrlSprzedawcaNazwa.Name = Strings.Nazwa_xrlSprzedawcaNazwa;
            this.xrlSprzedawcaNazwa.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
            this.xrlSprzedawcaNazwa.StylePriority.UseFont = false;
            this.xrlSprzedawcaNazwa.StylePriority.UsePadding = false;
            this.xrlSprzedawcaNazwa.StylePriority.UseTextAlignment = false;
            this.xrlSprzedawcaNazwa.Text = Strings.Nazwa_xrlSprzedawcaNazwa;
            this.xrlSprzedawcaNazwa.TextAlignment = TextAlignment.TopLeft;
            this.xrlSprzedawcaNazwa.Weight = 2.400000242291828D;
            // 
            // xrcNabywcaEtykieta
            // 
            this.xrcNabywcaEtykieta.CanGrow = false;
            this.xrcNabywcaEtykieta.Name = Strings.Nazwa_xrcNabywcaEtykieta;
            this.xrcNabywcaEtykieta.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrcNabywcaEtykieta.StylePriority.UsePadding = false;
            this.xrcNabywcaEtykieta.StylePriority.UseTextAlignment = false;
            this.xrcNabywcaEtykieta.Text = Strings.Tekst_xrcNabywcaEtykieta;
            this.xrcNabywcaEtykieta.TextAlignment = TextAlignment.TopLeft;
            this.xrcNabywcaEtykieta.Weight = 0.8291664242609665D;
            // 
            // xrlNabywcaNazwa
            // 
            this.xrlNabywcaNazwa.Font = new Font(Strings.FontFamily, 9F, FontStyle.Bold);
            this.xrlNabywcaNazwa.Multiline = true;
            this.xrlNabywcaNazwa.Name = Strings.Nazwa_xrlNabywcaNazwa;
            this.xrlNabywcaNazwa.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrlNabywcaNazwa.StylePriority.UseFont = false;
            this.xrlNabywcaNazwa.StylePriority.UsePadding = false;
            this.xrlNabywcaNazwa.StylePriority.UseTextAlignment = false;
            this.xrlNabywcaNazwa.Text = Strings.Nazwa_xrlNabywcaNazwa;
            this.xrlNabywcaNazwa.TextAlignment = TextAlignment.TopLeft;
            this.xrlNabywcaNazwa.Weight = 2.4490869425925608D;
            // 
            // xrTableAdresy
            // 
            this.xrTableAdresy.BorderWidth = 0F;
            this.xrTableAdresy.LocationFloat = new PointFloat(9.999992F, 26.91669F);
            this.xrTableAdresy.Name = Strings.Nazwa_xrTableAdresy;
            this.xrTableAdresy.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableAdresy.Rows.AddRange(new XRTableRow[] {
            this.xrTableRowAdresy});
            this.xrTableAdresy.SizeF = new SizeF(707F, 25F);
            this.xrTableAdresy.StylePriority.UseBorders = false;
            this.xrTableAdresy.StylePriority.UseBorderWidth = false;
            this.xrTableAdresy.StylePriority.UsePadding = false;
            this.xrTableAdresy.StylePriority.UseTextAlignment = false;
            this.xrTableAdresy.Tag = Strings.Tag1;
            this.xrTableAdresy.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowAdresy
            // 
            this.xrTableRowAdresy.Cells.AddRange(new XRTableCell[] {
            this.xrcSprzedawcaAdresEtykieta,
            this.xrlSprzedawcaAdres,
            this.xrcNabywcaAdresEtykieta,
            this.xrlNabywcaAdres});
            this.xrTableRowAdresy.Name = Strings.Nazwa_xrTableRowAdresy;
            this.xrTableRowAdresy.Weight = 1D;
            // 
            // xrcSprzedawcaAdresEtykieta
            // 
            this.xrcSprzedawcaAdresEtykieta.CanGrow = false;
            this.xrcSprzedawcaAdresEtykieta.Name = Strings.Nazwa_xrcSprzedawcaAdresEtykieta;
            this.xrcSprzedawcaAdresEtykieta.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrcSprzedawcaAdresEtykieta.StylePriority.UsePadding = false;
            this.xrcSprzedawcaAdresEtykieta.StylePriority.UseTextAlignment = false;
            this.xrcSprzedawcaAdresEtykieta.Text = Strings.Tekst_Adres;
            this.xrcSprzedawcaAdresEtykieta.TextAlignment = TextAlignment.TopLeft;
            this.xrcSprzedawcaAdresEtykieta.Weight = 0.8082529542147086D;
            // 
            // xrlSprzedawcaAdres
            // 
            this.xrlSprzedawcaAdres.Font = new Font(Strings.FontFamily, 9F, FontStyle.Bold);
            this.xrlSprzedawcaAdres.Multiline = true;
            this.xrlSprzedawcaAdres.Name = Strings.Nazwa_xrlSprzedawcaAdres;
            this.xrlSprzedawcaAdres.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
            this.xrlSprzedawcaAdres.StylePriority.UseFont = false;
            this.xrlSprzedawcaAdres.StylePriority.UsePadding = false;
            this.xrlSprzedawcaAdres.StylePriority.UseTextAlignment = false;
            this.xrlSprzedawcaAdres.Text = Strings.Nazwa_xrlSprzedawcaAdres;
            this.xrlSprzedawcaAdres.TextAlignment = TextAlignment.TopLeft;
            this.xrlSprzedawcaAdres.Weight = 2.400000242291817D;
            // 
            // xrcNabywcaAdresEtykieta
            // 
            this.xrcNabywcaAdresEtykieta.CanGrow = false;
            this.xrcNabywcaAdresEtykieta.Name = Strings.Nazwa_xrcNabywcaAdresEtykieta;
            this.xrcNabywcaAdresEtykieta.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrcNabywcaAdresEtykieta.StylePriority.UsePadding = false;
            this.xrcNabywcaAdresEtykieta.StylePriority.UseTextAlignment = false;
            this.xrcNabywcaAdresEtykieta.Text = Strings.Tekst_Adres;
            this.xrcNabywcaAdresEtykieta.TextAlignment = TextAlignment.TopLeft;
            this.xrcNabywcaAdresEtykieta.Weight = 0.8291664242609781D;
            // 
            // xrlNabywcaAdres
            // 
            this.xrlNabywcaAdres.Font = new Font(Strings.FontFamily, 9F, FontStyle.Bold);
            this.xrlNabywcaAdres.Multiline = true;
            this.xrlNabywcaAdres.Name = Strings.Nazwa_xrlNabywcaAdres;
            this.xrlNabywcaAdres.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrlNabywcaAdres.StylePriority.UseFont = false;
            this.xrlNabywcaAdres.StylePriority.UsePadding = false;
            this.xrlNabywcaAdres.StylePriority.UseTextAlignment = false;
            this.xrlNabywcaAdres.Text = Strings.Nazwa_xrlNabywcaAdres;
            this.xrlNabywcaAdres.TextAlignment = TextAlignment.TopLeft;
            this.xrlNabywcaAdres.Weight = 2.44908629285525D;
            // 
            // xrTableNip
            // 
            this.xrTableNip.BorderWidth = 0F;
            this.xrTableNip.LocationFloat = new PointFloat(9.999992F, 52.91678F);
            this.xrTableNip.Name = Strings.Nazwa_xrTableNip;
            this.xrTableNip.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableNip.Rows.AddRange(new XRTableRow[] {
            this.xrTableRowNip});
            this.xrTableNip.SizeF = new SizeF(707.0001F, 25.00001F);
            this.xrTableNip.StylePriority.UseBorders = false;
            this.xrTableNip.StylePriority.UseBorderWidth = false;
            this.xrTableNip.StylePriority.UsePadding = false;
            this.xrTableNip.StylePriority.UseTextAlignment = false;
            this.xrTableNip.Tag = Strings.Tag1;
            this.xrTableNip.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowNip
            // 
            this.xrTableRowNip.Cells.AddRange(new XRTableCell[] {
            this.xrcSprzedawcaNipEtykieta,
            this.xrlSprzedawcaNip,
            this.xrcNabywcaNipEtykieta,
            this.xrlNabywcaNip});
            this.xrTableRowNip.Name = Strings.Nazwa_xrTableRowNip;
            this.xrTableRowNip.Weight = 1D;
            // 
            // xrcSprzedawcaNipEtykieta
            // 
            this.xrcSprzedawcaNipEtykieta.CanGrow = false;
            this.xrcSprzedawcaNipEtykieta.Name = Strings.Nazwa_xrcSprzedawcaNipEtykieta;
            this.xrcSprzedawcaNipEtykieta.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrcSprzedawcaNipEtykieta.StylePriority.UsePadding = false;
            this.xrcSprzedawcaNipEtykieta.StylePriority.UseTextAlignment = false;
            this.xrcSprzedawcaNipEtykieta.Text = Strings.Tekst_Nip;
            this.xrcSprzedawcaNipEtykieta.TextAlignment = TextAlignment.TopLeft;
            this.xrcSprzedawcaNipEtykieta.Weight = 0.8120757952714796D;
            // 
            // xrlSprzedawcaNip
            // 
            this.xrlSprzedawcaNip.Font = new Font(Strings.FontFamily, 9F, FontStyle.Bold);
            this.xrlSprzedawcaNip.Multiline = true;
            this.xrlSprzedawcaNip.Name = Strings.Nazwa_xrlSprzedawcaNip;
            this.xrlSprzedawcaNip.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
            this.xrlSprzedawcaNip.StylePriority.UseFont = false;
            this.xrlSprzedawcaNip.StylePriority.UsePadding = false;
            this.xrlSprzedawcaNip.StylePriority.UseTextAlignment = false;
            this.xrlSprzedawcaNip.Text = Strings.Nazwa_xrlSprzedawcaNip;
            this.xrlSprzedawcaNip.TextAlignment = TextAlignment.TopLeft;
            this.xrlSprzedawcaNip.Weight = 2.4000001476964785D;
            // 
            // xrcNabywcaNipEtykieta
            // 
            this.xrcNabywcaNipEtykieta.CanGrow = false;
            this.xrcNabywcaNipEtykieta.Name = Strings.Nazwa_xrcNabywcaNipEtykieta;
            this.xrcNabywcaNipEtykieta.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrcNabywcaNipEtykieta.StylePriority.UsePadding = false;
            this.xrcNabywcaNipEtykieta.StylePriority.UseTextAlignment = false;
            this.xrcNabywcaNipEtykieta.Text = Strings.Tekst_Nip;
            this.xrcNabywcaNipEtykieta.TextAlignment = TextAlignment.TopLeft;
            this.xrcNabywcaNipEtykieta.Weight = 0.8291668957506935D;
            // 
            // xrlNabywcaNip
            // 
            this.xrlNabywcaNip.Font = new Font(Strings.FontFamily, 9F, FontStyle.Bold);
            this.xrlNabywcaNip.Multiline = true;
            this.xrlNabywcaNip.Name = Strings.Nazwa_xrlNabywcaNip;
            this.xrlNabywcaNip.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrlNabywcaNip.StylePriority.UseFont = false;
            this.xrlNabywcaNip.StylePriority.UsePadding = false;
            this.xrlNabywcaNip.StylePriority.UseTextAlignment = false;
            this.xrlNabywcaNip.Text = Strings.Nazwa_xrlNabywcaNip;
            this.xrlNabywcaNip.TextAlignment = TextAlignment.TopLeft;
            this.xrlNabywcaNip.Weight = 2.445262996914784D;
            // 
            // XrCFakturaDataSource
            // 
            this.XrCFakturaDataSource.Bands.AddRange(new Band[] {
            this.detailPozycje,
            this.naglowekPozycji,
            this.stopkaPozycji});
            this.XrCFakturaDataSource.Level = 1;
            this.XrCFakturaDataSource.Name = Strings.Nazwa_XrCFakturaDataSource;
            // 
            // detailPozycje
            // 
            this.detailPozycje.Controls.AddRange(new XRControl[] {
            this.xrTablePozycje});
            this.detailPozycje.Font = new Font(Strings.FontFamily, 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.detailPozycje.HeightF = 25F;
            this.detailPozycje.Name = Strings.Nazwa_detailPozycje;
            this.detailPozycje.StylePriority.UseFont = false;
            // 
            // xrTablePozycje
            // 
            this.xrTablePozycje.BorderColor = Color.DarkGray;
            this.xrTablePozycje.Borders = BorderSide.None;
            this.xrTablePozycje.EvenStyleName = Strings.Nazwa_xrControlStyleEven;
            this.xrTablePozycje.LocationFloat = new PointFloat(0F, 0F);
            this.xrTablePozycje.Name = Strings.Nazwa_xrTablePozycje;
            this.xrTablePozycje.OddStyleName = Strings.Nazwa_xrControlStyleOdd;
            this.xrTablePozycje.Rows.AddRange(new XRTableRow[] {
            this.xrTableRowPozycje});
            this.xrTablePozycje.SizeF = new SizeF(727F, 25F);
            this.xrTablePozycje.Tag = Strings.Tag1;
            this.xrTablePozycje.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowPozycje
            // 
            this.xrTableRowPozycje.Cells.AddRange(new XRTableCell[] {
            this.xrTableDetailsCell,
            this.xrlpozycja,
            this.xrlOpis,
            this.xrlIlosc,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell3,
            this.xrTableCell2,
            this.xrTableCell1});
            this.xrTableRowPozycje.Name = Strings.Nazwa_xrTableRowPozycje;
            this.xrTableRowPozycje.Weight = 1D;
            // 
            // xrTableDetailsCell
            // 
            this.xrTableDetailsCell.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableDetailsCell.Multiline = true;
            this.xrTableDetailsCell.Name = Strings.Nazwa_xrTableDetailsCell;
            this.xrTableDetailsCell.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableDetailsCell.Weight = 0.11244395410637992D;
            // 
            // xrlpozycja
            // 
            this.xrlpozycja.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrlpozycja.Multiline = true;
            this.xrlpozycja.Name = Strings.Nazwa_xrlpozycja;
            this.xrlpozycja.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlpozycja.TextAlignment = TextAlignment.MiddleLeft;
            this.xrlpozycja.Weight = 1.0623619940679736D;
            // 
            // xrlOpis
            // 
            this.xrlOpis.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrlOpis.Multiline = true;
            this.xrlOpis.Name = Strings.Nazwa_xrlOpis;
            this.xrlOpis.TextAlignment = TextAlignment.MiddleCenter;
            this.xrlOpis.Weight = 0.25786210319916136D;
            // 
            // xrlIlosc
            // 
            this.xrlIlosc.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrlIlosc.Multiline = true;
            this.xrlIlosc.Name = Strings.Nazwa_xrlIlosc;
            this.xrlIlosc.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlIlosc.TextAlignment = TextAlignment.MiddleRight;
            this.xrlIlosc.Weight = 0.2661458209581384D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = Strings.Nazwa_xrTableCell4;
            this.xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell4.Weight = 0.2468509634252251D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = Strings.Nazwa_xrTableCell5;
            this.xrTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.1851382566470744D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = Strings.Nazwa_xrTableCell3;
            this.xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell3.Weight = 0.24685081931642866D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = Strings.Nazwa_xrTableCell2;
            this.xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell2.Weight = 0.3085635522931143D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom);
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = Strings.Nazwa_xrTableCell1;
            this.xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell1.Weight = 0.30479177597363233D;
            // 
            // naglowekPozycji
            // 
            this.naglowekPozycji.Controls.AddRange(new XRControl[] {
            this.xrTableNaglowek});
            this.naglowekPozycji.Font = new Font(Strings.FontFamily, 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.naglowekPozycji.HeightF = 30F;
            this.naglowekPozycji.Name = Strings.Nazwa_naglowekPozycji;
            this.naglowekPozycji.RepeatEveryPage = true;
            this.naglowekPozycji.StylePriority.UseFont = false;
            // 
            // xrTableNaglowek
            // 
            this.xrTableNaglowek.BackColor = Color.Gainsboro;
            this.xrTableNaglowek.BorderColor = Color.DarkGray;
            this.xrTableNaglowek.LocationFloat = new PointFloat(0F, 0F);
            this.xrTableNaglowek.Name = Strings.Nazwa_xrTableNaglowek;
            this.xrTableNaglowek.Rows.AddRange(new XRTableRow[] {
            this.xrTableRowNaglowek});
            this.xrTableNaglowek.SizeF = new SizeF(727F, 29.99999F);
            this.xrTableNaglowek.Tag = Strings.Tag1;
            this.xrTableNaglowek.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowNaglowek
            // 
            this.xrTableRowNaglowek.Cells.AddRange(new XRTableCell[] {
            this.xrHeaderCell1,
            this.xrHeaderCell2,
            this.xrHeaderCell3,
            this.xrHeaderCell4,
            this.xrHeaderCell5,
            this.xrHeaderCell6,
            this.xrHeaderCell7,
            this.xrHeaderCell8,
            this.xrHeaderCell9});
            this.xrTableRowNaglowek.Name = Strings.Nazwa_xrTableRowNaglowek;
            this.xrTableRowNaglowek.Weight = 1D;
            // 
            // xrHeaderCell1
            // 
            this.xrHeaderCell1.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrHeaderCell1.Name = Strings.Nazwa_xrHeaderCell1;
            this.xrHeaderCell1.StylePriority.UseBorders = false;
            this.xrHeaderCell1.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell1.Text = Strings.Tekst_xrHeaderCell1;
            this.xrHeaderCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHeaderCell1.Weight = 0.11244395410637992D;
            // 
            // xrHeaderCell2
            // 
            this.xrHeaderCell2.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrHeaderCell2.Multiline = true;
            this.xrHeaderCell2.Name = Strings.Nazwa_xrHeaderCell2;
            this.xrHeaderCell2.StylePriority.UseBorders = false;
            this.xrHeaderCell2.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell2.Text = Strings.Tekst_xrHeaderCell2;
            this.xrHeaderCell2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHeaderCell2.Weight = 1.0623619940679734D;
            // 
            // xrHeaderCell3
            // 
            this.xrHeaderCell3.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrHeaderCell3.Name = Strings.Nazwa_xrHeaderCell3;
            this.xrHeaderCell3.StylePriority.UseBorders = false;
            this.xrHeaderCell3.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell3.Text = Strings.PMiejsceNaFaktureNazwaTowaru;
            this.xrHeaderCell3.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHeaderCell3.Weight = 0.25786197764433594D;
            // 
            // xrHeaderCell4
            // 
            this.xrHeaderCell4.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrHeaderCell4.Name = Strings.Nazwa_xrHeaderCell4;
            this.xrHeaderCell4.StylePriority.UseBorders = false;
            this.xrHeaderCell4.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell4.Text = Strings.Tekst_xrHeaderCell4;
            this.xrHeaderCell4.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHeaderCell4.Weight = 0.26614594651296386D;
            // 
            // xrHeaderCell5
            // 
            this.xrHeaderCell5.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrHeaderCell5.Multiline = true;
            this.xrHeaderCell5.Name = Strings.Nazwa_xrHeaderCell5;
            this.xrHeaderCell5.StylePriority.UseBorders = false;
            this.xrHeaderCell5.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell5.Text = Strings.Tekst_xrHeaderCell5;
            this.xrHeaderCell5.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHeaderCell5.Weight = 0.2468508378703996D;
            // 
            // xrHeaderCell6
            // 
            this.xrHeaderCell6.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrHeaderCell6.Name = Strings.Nazwa_xrHeaderCell6;
            this.xrHeaderCell6.StylePriority.UseBorders = false;
            this.xrHeaderCell6.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell6.Text = Strings.Tekst_Vat;
            this.xrHeaderCell6.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHeaderCell6.Weight = 0.18513813109224886D;
            // 
            // xrHeaderCell7
            // 
            this.xrHeaderCell7.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrHeaderCell7.Multiline = true;
            this.xrHeaderCell7.Name = Strings.Nazwa_xrHeaderCell7;
            this.xrHeaderCell7.StylePriority.UseBorders = false;
            this.xrHeaderCell7.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell7.Text = Strings.Tekst_xrHeaderCell7;
            this.xrHeaderCell7.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHeaderCell7.Weight = 0.24685083501078187D;
            // 
            // xrHeaderCell8
            // 
            this.xrHeaderCell8.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrHeaderCell8.Multiline = true;
            this.xrHeaderCell8.Name = Strings.Nazwa_xrHeaderCell8;
            this.xrHeaderCell8.StylePriority.UseBorders = false;
            this.xrHeaderCell8.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell8.Text = Strings.Tekst_xrHeaderCell8;
            this.xrHeaderCell8.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHeaderCell8.Weight = 0.3085635365987611D;
            // 
            // xrHeaderCell9
            // 
            this.xrHeaderCell9.Borders = BorderSide.All;
            this.xrHeaderCell9.Multiline = true;
            this.xrHeaderCell9.Name = Strings.Nazwa_xrHeaderCell9;
            this.xrHeaderCell9.StylePriority.UseBorders = false;
            this.xrHeaderCell9.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell9.Text = Strings.Tekst_xrHeaderCell9;
            this.xrHeaderCell9.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHeaderCell9.Weight = 0.3047920270832833D;
            // 
            // stopkaPozycji
            // 
            this.stopkaPozycji.Controls.AddRange(new XRControl[] {
            this.xrlDoZaplaty,
            this.xrlLabelDoZaplaty,
            this.xrlLabelZaplacono,
            this.xrlZaplacono,
            this.xrlSlowny,
            this.xrTableSuma});
            this.stopkaPozycji.Font = new Font(Strings.FontFamily, 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.stopkaPozycji.HeightF = 108.3333F;
            this.stopkaPozycji.Name = Strings.Nazwa_stopkaPozycji;
            this.stopkaPozycji.StylePriority.UseFont = false;
            // 
            // xrlDoZaplaty
            // 
            this.xrlDoZaplaty.Font = new Font(Strings.FontFamily, 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrlDoZaplaty.LocationFloat = new PointFloat(625.7501F, 80F);
            this.xrlDoZaplaty.Name = Strings.Nazwa_xrlDoZaplaty;
            this.xrlDoZaplaty.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDoZaplaty.SizeF = new SizeF(101.2499F, 19.99995F);
            this.xrlDoZaplaty.StylePriority.UseFont = false;
            this.xrlDoZaplaty.StylePriority.UseTextAlignment = false;
            this.xrlDoZaplaty.Tag = Strings.Tag2;
            this.xrlDoZaplaty.Text = Strings.Nazwa_xrlDoZaplaty;
            this.xrlDoZaplaty.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrlLabelDoZaplaty
            // 
            this.xrlLabelDoZaplaty.LocationFloat = new PointFloat(506.3384F, 79.99994F);
            this.xrlLabelDoZaplaty.Name = Strings.Nazwa_xrlLabelDoZaplaty;
            this.xrlLabelDoZaplaty.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlLabelDoZaplaty.SizeF = new SizeF(119.4117F, 20.00002F);
            this.xrlLabelDoZaplaty.StylePriority.UseTextAlignment = false;
            this.xrlLabelDoZaplaty.Tag = Strings.Tag2;
            this.xrlLabelDoZaplaty.Text = Strings.Tekst_xrlLabelDoZaplaty;
            this.xrlLabelDoZaplaty.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrlLabelZaplacono
            // 
            this.xrlLabelZaplacono.LocationFloat = new PointFloat(506.3384F, 59.99999F);
            this.xrlLabelZaplacono.Name = Strings.Nazwa_xrlLabelZaplacono;
            this.xrlLabelZaplacono.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlLabelZaplacono.SizeF = new SizeF(119.4116F, 20.00002F);
            this.xrlLabelZaplacono.StylePriority.UseTextAlignment = false;
            this.xrlLabelZaplacono.Tag = Strings.Tag2;
            this.xrlLabelZaplacono.Text = Strings.Tekst_xrlLabelZaplacono;
            this.xrlLabelZaplacono.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrlZaplacono
            // 
            this.xrlZaplacono.Font = new Font(Strings.FontFamily, 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrlZaplacono.LocationFloat = new PointFloat(625.7501F, 59.99999F);
            this.xrlZaplacono.Name = Strings.Nazwa_xrlZaplacono;
            this.xrlZaplacono.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlZaplacono.SizeF = new SizeF(101.2499F, 20.00002F);
            this.xrlZaplacono.StylePriority.UseFont = false;
            this.xrlZaplacono.StylePriority.UseTextAlignment = false;
            this.xrlZaplacono.Tag = Strings.Tag2;
            this.xrlZaplacono.Text = Strings.Nazwa_xrlZaplacono;
            this.xrlZaplacono.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrlSlowny
            // 
            this.xrlSlowny.BorderColor = Color.DarkGray;
            this.xrlSlowny.Borders = BorderSide.All;
            this.xrlSlowny.LocationFloat = new PointFloat(0F, 29.99999F);
            this.xrlSlowny.Name = Strings.Nazwa_xrlSlowny;
            this.xrlSlowny.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.xrlSlowny.SizeF = new SizeF(727F, 25F);
            this.xrlSlowny.StylePriority.UseBorderColor = false;
            this.xrlSlowny.StylePriority.UseBorders = false;
            this.xrlSlowny.StylePriority.UsePadding = false;
            this.xrlSlowny.StylePriority.UseTextAlignment = false;
            this.xrlSlowny.Tag = Strings.Tag1;
            this.xrlSlowny.Text = Strings.Tekst_xrlSlowny;
            this.xrlSlowny.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableSuma
            // 
            this.xrTableSuma.BorderColor = Color.DarkGray;
            this.xrTableSuma.Borders = BorderSide.None;
            this.xrTableSuma.LocationFloat = new PointFloat(0F, 0F);
            this.xrTableSuma.Name = Strings.Nazwa_xrTableSuma;
            this.xrTableSuma.Rows.AddRange(new XRTableRow[] {
            this.xrTableRowSuma});
            this.xrTableSuma.SizeF = new SizeF(727F, 25F);
            this.xrTableSuma.StylePriority.UseFont = false;
            this.xrTableSuma.Tag = Strings.Tag1;
            this.xrTableSuma.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowSuma
            // 
            this.xrTableRowSuma.Cells.AddRange(new XRTableCell[] {
            this.xrlSumaNettoTable5,
            this.xrlSumaNettTable6,
            this.xrlSumaBruttoPozycji});
            this.xrTableRowSuma.Name = Strings.Nazwa_xrTableRowSuma;
            this.xrTableRowSuma.Weight = 1D;
            // 
            // xrlSumaNettoTable5
            // 
            this.xrlSumaNettoTable5.Borders = BorderSide.None;
            this.xrlSumaNettoTable5.Multiline = true;
            this.xrlSumaNettoTable5.Name = Strings.Nazwa_xrlSumaNettoTable5;
            this.xrlSumaNettoTable5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSumaNettoTable5.StylePriority.UseBorders = false;
            this.xrlSumaNettoTable5.StylePriority.UseTextAlignment = false;
            this.xrlSumaNettoTable5.Text = Strings.Tekst_xrlSumaNettoTable5;
            this.xrlSumaNettoTable5.TextAlignment = TextAlignment.MiddleRight;
            this.xrlSumaNettoTable5.Weight = 2.3776537901156183D;
            // 
            // xrlSumaNettTable6
            // 
            this.xrlSumaNettTable6.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrlSumaNettTable6.Font = new Font(Strings.FontFamily, 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrlSumaNettTable6.Multiline = true;
            this.xrlSumaNettTable6.Name = Strings.Nazwa_xrlSumaNettTable6;
            this.xrlSumaNettTable6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSumaNettTable6.StylePriority.UseBorders = false;
            this.xrlSumaNettTable6.StylePriority.UseFont = false;
            this.xrlSumaNettTable6.TextAlignment = TextAlignment.MiddleRight;
            this.xrlSumaNettTable6.Weight = 0.30856354834305205D;
            // 
            // xrlSumaBruttoPozycji
            // 
            this.xrlSumaBruttoPozycji.Borders = ((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom);
            this.xrlSumaBruttoPozycji.Font = new Font(Strings.FontFamily, 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrlSumaBruttoPozycji.Multiline = true;
            this.xrlSumaBruttoPozycji.Name = Strings.Nazwa_xrlSumaBruttoPozycji;
            this.xrlSumaBruttoPozycji.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSumaBruttoPozycji.StylePriority.UseBorders = false;
            this.xrlSumaBruttoPozycji.StylePriority.UseFont = false;
            this.xrlSumaBruttoPozycji.TextAlignment = TextAlignment.MiddleRight;
            this.xrlSumaBruttoPozycji.Weight = 0.30479190152845775D;
            // 
            // xrlBlagaj1
            // 
            this.xrlBlagaj1.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrlBlagaj1.CanGrow = false;
            this.xrlBlagaj1.LocationFloat = new PointFloat(0F, 37.1624F);
            this.xrlBlagaj1.Name = Strings.Nazwa_xrlBlagaj1;
            this.xrlBlagaj1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlBlagaj1.SizeF = new SizeF(280F, 23.00003F);
            this.xrlBlagaj1.StylePriority.UseTextAlignment = false;
            this.xrlBlagaj1.Text = Strings.Tekst_xrlBlagaj1;
            this.xrlBlagaj1.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLinePodpis1
            // 
            this.xrLinePodpis1.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLinePodpis1.LineStyle = DashStyle.Dash;
            this.xrLinePodpis1.LocationFloat = new PointFloat(0F, 23F);
            this.xrLinePodpis1.Name = Strings.Nazwa_xrLinePodpis1;
            this.xrLinePodpis1.SizeF = new SizeF(280F, 14.16236F);
            this.xrLinePodpis1.StylePriority.UseBorderDashStyle = false;
            // 
            // stopkaRaportu
            // 
            this.stopkaRaportu.Controls.AddRange(new XRControl[] {
            this.xrlUwagi,
            this.xrlOpisy,
            this.xrLinePodpis2,
            this.xrlBlagaj2,
            this.xrLinePodpis1,
            this.xrlBlagaj1});
            this.stopkaRaportu.HeightF = 70.00002F;
            this.stopkaRaportu.KeepTogether = true;
            this.stopkaRaportu.Name = Strings.Nazwa_stopkaRaportu;
            this.stopkaRaportu.PrintAtBottom = true;
            // 
            // xrlUwagi
            // 
            this.xrlUwagi.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrlUwagi.CanGrow = false;
            this.xrlUwagi.LocationFloat = new PointFloat(446.5828F, 0F);
            this.xrlUwagi.Name = Strings.Nazwa_xrlUwagi;
            this.xrlUwagi.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlUwagi.SizeF = new SizeF(280F, 23F);
            this.xrlUwagi.StylePriority.UseTextAlignment = false;
            this.xrlUwagi.Tag = Strings.Tag2;
            this.xrlUwagi.Text = Strings.Tekst_Podpis;
            this.xrlUwagi.TextAlignment = TextAlignment.BottomCenter;
            // 
            // xrlOpisy
            // 
            this.xrlOpisy.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrlOpisy.CanGrow = false;
            this.xrlOpisy.LocationFloat = new PointFloat(0F, 0F);
            this.xrlOpisy.Name = Strings.Nazwa_xrlOpisy;
            this.xrlOpisy.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlOpisy.SizeF = new SizeF(280F, 23F);
            this.xrlOpisy.StylePriority.UseTextAlignment = false;
            this.xrlOpisy.Text = Strings.Tekst_Podpis;
            this.xrlOpisy.TextAlignment = TextAlignment.BottomCenter;
            // 
            // xrLinePodpis2
            // 
            this.xrLinePodpis2.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLinePodpis2.LineStyle = DashStyle.Dash;
            this.xrLinePodpis2.LocationFloat = new PointFloat(446.5829F, 23.00008F);
            this.xrLinePodpis2.Name = Strings.Nazwa_xrLinePodpis2;
            this.xrLinePodpis2.SizeF = new SizeF(279.9998F, 14.16236F);
            this.xrLinePodpis2.StylePriority.UseBorderDashStyle = false;
            this.xrLinePodpis2.Tag = Strings.Tag2;
            // 
            // xrlBlagaj2
            // 
            this.xrlBlagaj2.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrlBlagaj2.CanGrow = false;
            this.xrlBlagaj2.LocationFloat = new PointFloat(446.5829F, 37.1624F);
            this.xrlBlagaj2.Name = Strings.Nazwa_xrlBlagaj2;
            this.xrlBlagaj2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlBlagaj2.SizeF = new SizeF(279.9998F, 23.00003F);
            this.xrlBlagaj2.StylePriority.UseTextAlignment = false;
            this.xrlBlagaj2.Tag = Strings.Tag2;
            this.xrlBlagaj2.Text = Strings.Tekst_xrlBlagaj2;
            this.xrlBlagaj2.TextAlignment = TextAlignment.TopCenter;
            // 
            // XrCFakturaStawkiDataSource
            // 
            this.XrCFakturaStawkiDataSource.Bands.AddRange(new Band[] {
            this.detailStawki,
            this.naglowekStawek,
            this.stopkaStawek});
            this.XrCFakturaStawkiDataSource.Font = new Font(Strings.FontFamily, 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.XrCFakturaStawkiDataSource.Level = 2;
            this.XrCFakturaStawkiDataSource.Name = Strings.Nazwa_XrCFakturaStawkiDataSource;
            // 
            // detailStawki
            // 
            this.detailStawki.Controls.AddRange(new XRControl[] {
            this.xrTableStawki});
            this.detailStawki.HeightF = 20.00001F;
            this.detailStawki.Name = Strings.Nazwa_detailStawki;
            // 
            // xrTableStawki
            // 
            this.xrTableStawki.BorderColor = Color.DarkGray;
            this.xrTableStawki.LocationFloat = new PointFloat(391.9998F, 0F);
            this.xrTableStawki.Name = Strings.Nazwa_xrTableStawki;
            this.xrTableStawki.Rows.AddRange(new XRTableRow[] {
            this.xrTableRowStawki});
            this.xrTableStawki.SizeF = new SizeF(335F, 20.00001F);
            this.xrTableStawki.StylePriority.UseBackColor = false;
            this.xrTableStawki.Tag = Strings.Tag2;
            this.xrTableStawki.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowStawki
            // 
            this.xrTableRowStawki.Cells.AddRange(new XRTableCell[] {
            this.xlrTable4c3,
            this.xrTableCell8,
            this.xrTableCell6,
            this.xrTableCell7});
            this.xrTableRowStawki.Name = Strings.Nazwa_xrTableRowStawki;
            this.xrTableRowStawki.Weight = 1D;
            // 
            // xlrTable4c3
            // 
            this.xlrTable4c3.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xlrTable4c3.Multiline = true;
            this.xlrTable4c3.Name = Strings.Nazwa_xlrTable4c3;
            this.xlrTable4c3.StylePriority.UseBorders = false;
            this.xlrTable4c3.StylePriority.UseTextAlignment = false;
            this.xlrTable4c3.TextAlignment = TextAlignment.MiddleRight;
            this.xlrTable4c3.Weight = 0.39048427872190133D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = Strings.Nazwa_xrTableCell8;
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 0.278917342143852D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = Strings.Nazwa_xrTableCell6;
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell6.Weight = 0.390484267608453D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = ((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom);
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = Strings.Nazwa_xrTableCell7;
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.3904842658826945D;
            // 
            // naglowekStawek
            // 
            this.naglowekStawek.Controls.AddRange(new XRControl[] {
            this.xrlWartoscWaluta,
            this.xrlStawkiTytul,
            this.xrTableStawkiNaglowek});
            this.naglowekStawek.HeightF = 40.00003F;
            this.naglowekStawek.Name = Strings.Nazwa_naglowekStawek;
            // 
            // xrlWartoscWaluta
            // 
            this.xrlWartoscWaluta.LocationFloat = new PointFloat(0F, 0F);
            this.xrlWartoscWaluta.Multiline = true;
            this.xrlWartoscWaluta.Name = Strings.Nazwa_xrlWartoscWaluta;
            this.xrlWartoscWaluta.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlWartoscWaluta.SizeF = new SizeF(347F, 40F);
            this.xrlWartoscWaluta.StylePriority.UseFont = false;
            this.xrlWartoscWaluta.Text = Strings.Tekst_xrlWartoscWaluta;
            // 
            // xrlStawkiTytul
            // 
            this.xrlStawkiTytul.LocationFloat = new PointFloat(391.9999F, 0F);
            this.xrlStawkiTytul.Name = Strings.Nazwa_xrlStawkiTytul;
            this.xrlStawkiTytul.SizeF = new SizeF(334.5827F, 20F);
            this.xrlStawkiTytul.StylePriority.UsePadding = false;
            this.xrlStawkiTytul.StylePriority.UseTextAlignment = false;
            this.xrlStawkiTytul.Tag = Strings.Tag2;
            this.xrlStawkiTytul.Text = Strings.Tekst_xrlStawkiTytul;
            this.xrlStawkiTytul.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableStawkiNaglowek
            // 
            this.xrTableStawkiNaglowek.BackColor = Color.Gainsboro;
            this.xrTableStawkiNaglowek.BorderColor = Color.DarkGray;
            this.xrTableStawkiNaglowek.LocationFloat = new PointFloat(391.9998F, 20.00001F);
            this.xrTableStawkiNaglowek.Name = Strings.Nazwa_xrTableStawkiNaglowek;
            this.xrTableStawkiNaglowek.Rows.AddRange(new XRTableRow[] {
            this.xrTableRowStawkiNaglowek});
            this.xrTableStawkiNaglowek.SizeF = new SizeF(335F, 20.00001F);
            this.xrTableStawkiNaglowek.Tag = Strings.Tag2;
            this.xrTableStawkiNaglowek.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowStawkiNaglowek
            // 
            this.xrTableRowStawkiNaglowek.Cells.AddRange(new XRTableCell[] {
            this.xrStawkiHeaderCell1,
            this.xrStawkiHeaderCell2,
            this.xrStawkiHeaderCell3,
            this.xrStawkiHeaderCell4});
            this.xrTableRowStawkiNaglowek.Name = Strings.Nazwa_xrTableRowStawkiNaglowek;
            this.xrTableRowStawkiNaglowek.Weight = 1D;
            // 
            // xrStawkiHeaderCell1
            // 
            this.xrStawkiHeaderCell1.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrStawkiHeaderCell1.Name = Strings.Nazwa_xrStawkiHeaderCell1;
            this.xrStawkiHeaderCell1.StylePriority.UseBorders = false;
            this.xrStawkiHeaderCell1.StylePriority.UseTextAlignment = false;
            this.xrStawkiHeaderCell1.Text = Strings.Tekst_xrStawkiHeaderCell1;
            this.xrStawkiHeaderCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrStawkiHeaderCell1.Weight = 0.39048427872190133D;
            // 
            // xrStawkiHeaderCell2
            // 
            this.xrStawkiHeaderCell2.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrStawkiHeaderCell2.Name = Strings.Nazwa_xrStawkiHeaderCell2;
            this.xrStawkiHeaderCell2.StylePriority.UseBorders = false;
            this.xrStawkiHeaderCell2.StylePriority.UseTextAlignment = false;
            this.xrStawkiHeaderCell2.Text = Strings.Tekst_Vat;
            this.xrStawkiHeaderCell2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrStawkiHeaderCell2.Weight = 0.278917342143852D;
            // 
            // xrStawkiHeaderCell3
            // 
            this.xrStawkiHeaderCell3.Borders = ((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom);
            this.xrStawkiHeaderCell3.Multiline = true;
            this.xrStawkiHeaderCell3.Name = Strings.Nazwa_xrStawkiHeaderCell3;
            this.xrStawkiHeaderCell3.StylePriority.UseBorders = false;
            this.xrStawkiHeaderCell3.StylePriority.UseTextAlignment = false;
            this.xrStawkiHeaderCell3.Text = Strings.Tekst_xrStawkiHeaderCell3;
            this.xrStawkiHeaderCell3.TextAlignment = TextAlignment.MiddleCenter;
            this.xrStawkiHeaderCell3.Weight = 0.390484267608453D;
            // 
            // xrStawkiHeaderCell4
            // 
            this.xrStawkiHeaderCell4.Borders = BorderSide.All;
            this.xrStawkiHeaderCell4.Multiline = true;
            this.xrStawkiHeaderCell4.Name = Strings.Nazwa_xrStawkiHeaderCell4;
            this.xrStawkiHeaderCell4.StylePriority.UseBorders = false;
            this.xrStawkiHeaderCell4.StylePriority.UseTextAlignment = false;
            this.xrStawkiHeaderCell4.Text = Strings.Tekst_xrStawkiHeaderCell4;
            this.xrStawkiHeaderCell4.TextAlignment = TextAlignment.MiddleCenter;
            this.xrStawkiHeaderCell4.Weight = 0.3904842658826945D;
            // 
            // stopkaStawek
            // 
            this.stopkaStawek.Controls.AddRange(new XRControl[] {
            this.xrTableStawkiSuma});
            this.stopkaStawek.HeightF = 20.00001F;
            this.stopkaStawek.Name = Strings.Nazwa_stopkaStawek;
            // 
            // xrTableStawkiSuma
            // 
            this.xrTableStawkiSuma.BorderColor = Color.DarkGray;
            this.xrTableStawkiSuma.LocationFloat = new PointFloat(290.92F, 0F);
            this.xrTableStawkiSuma.Name = Strings.Nazwa_xrTableStawkiSuma;
            this.xrTableStawkiSuma.Rows.AddRange(new XRTableRow[] {
            this.xrTableRowStawkiSuma});
            this.xrTableStawkiSuma.SizeF = new SizeF(436.0797F, 20.00001F);
            this.xrTableStawkiSuma.StylePriority.UseBackColor = false;
            this.xrTableStawkiSuma.Tag = Strings.Tag2;
            this.xrTableStawkiSuma.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowStawkiSuma
            // 
            this.xrTableRowStawkiSuma.Cells.AddRange(new XRTableCell[] {
            this.xrlRazem,
            this.xlrTable5c3,
            this.xrTableCellRazemStawka,
            this.xrlSumaVatTable6,
            this.xrlSumaBruttoTable6});
            this.xrTableRowStawkiSuma.Name = Strings.Nazwa_xrTableRowStawkiSuma;
            this.xrTableRowStawkiSuma.Weight = 1D;
            // 
            // xrlRazem
            // 
            this.xrlRazem.Name = Strings.Nazwa_xrlRazem;
            this.xrlRazem.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrlRazem.StylePriority.UsePadding = false;
            this.xrlRazem.StylePriority.UseTextAlignment = false;
            this.xrlRazem.Text = Strings.Tekst_xrlRazem;
            this.xrlRazem.TextAlignment = TextAlignment.MiddleRight;
            this.xrlRazem.Weight = 0.4668955449223703D;
            // 
            // xlrTable5c3
            // 
            this.xlrTable5c3.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xlrTable5c3.Multiline = true;
            this.xlrTable5c3.Name = Strings.Nazwa_xlrTable5c3;
            this.xlrTable5c3.StylePriority.UseBorders = false;
            this.xlrTable5c3.StylePriority.UseTextAlignment = false;
            this.xlrTable5c3.TextAlignment = TextAlignment.MiddleRight;
            this.xlrTable5c3.Weight = 0.41659383146507123D;
            // 
            // xrTableCellRazemStawka
            // 
            this.xrTableCellRazemStawka.Borders = BorderSide.Left;
            this.xrTableCellRazemStawka.Name = Strings.Nazwa_xrTableCellRazemStawka;
            this.xrTableCellRazemStawka.StylePriority.UseBorders = false;
            this.xrTableCellRazemStawka.StylePriority.UseTextAlignment = false;
            this.xrTableCellRazemStawka.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellRazemStawka.Weight = 0.2975670746759457D;
            // 
            // xrlSumaVatTable6
            // 
            this.xrlSumaVatTable6.Borders = (BorderSide.Left | BorderSide.Bottom);
            this.xrlSumaVatTable6.Multiline = true;
            this.xrlSumaVatTable6.Name = Strings.Nazwa_xrlSumaVatTable6;
            this.xrlSumaVatTable6.StylePriority.UseBorders = false;
            this.xrlSumaVatTable6.StylePriority.UseTextAlignment = false;
            this.xrlSumaVatTable6.TextAlignment = TextAlignment.MiddleRight;
            this.xrlSumaVatTable6.Weight = 0.41659328925501804D;
            // 
            // xrlSumaBruttoTable6
            // 
            this.xrlSumaBruttoTable6.Borders = ((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom);
            this.xrlSumaBruttoTable6.Multiline = true;
            this.xrlSumaBruttoTable6.Name = Strings.Nazwa_xrlSumaBruttoTable6;
            this.xrlSumaBruttoTable6.StylePriority.UseBorders = false;
            this.xrlSumaBruttoTable6.StylePriority.UseTextAlignment = false;
            this.xrlSumaBruttoTable6.TextAlignment = TextAlignment.MiddleRight;
            this.xrlSumaBruttoTable6.Weight = 0.41658084841063003D;
            // 
            // xrControlStyleEven
            // 
            this.xrControlStyleEven.BackColor = Color.White;
            this.xrControlStyleEven.Name = Strings.Nazwa_xrControlStyleEven;
            this.xrControlStyleEven.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrControlStyleOdd
            // 
            this.xrControlStyleOdd.BackColor = Color.WhiteSmoke;
            this.xrControlStyleOdd.Name = Strings.Nazwa_xrControlStyleOdd;
            this.xrControlStyleOdd.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // grupaQRcode
            // 
            this.grupaQRcode.Controls.AddRange(new XRControl[] {
            this.xrlQR,
            this.xrRichTextStopka,
            this.xrRichTextInformacja});
            this.grupaQRcode.Font = new Font(Strings.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.grupaQRcode.HeightF = 110F;
            this.grupaQRcode.Level = 1;
            this.grupaQRcode.Name = Strings.Nazwa_grupaQRcode;
            this.grupaQRcode.StylePriority.UseFont = false;
            // 
            // xrlQR
            // 
            this.xrlQR.Alignment = TextAlignment.TopRight;
            this.xrlQR.AutoModule = true;
            this.xrlQR.ForeColor = Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.xrlQR.LocationFloat = new PointFloat(616.5827F, 0F);
            this.xrlQR.Module = 3F;
            this.xrlQR.Name = Strings.Nazwa_xrlQR;
            this.xrlQR.ShowText = false;
            this.xrlQR.SizeF = new SizeF(110F, 110F);
            this.xrlQR.StylePriority.UseForeColor = false;
            this.xrlQR.StylePriority.UsePadding = false;
            qrCodeGenerator1.CompactionMode = QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = QRCodeVersion.Version5;
            this.xrlQR.Symbology = qrCodeGenerator1;
            this.xrlQR.Tag = Strings.Tag2;
            this.xrlQR.Text = Strings.Tekst_xrlQR;
            // 
            // xrRichTextStopka
            // 
            this.xrRichTextStopka.Font = new Font(Strings.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrRichTextStopka.LocationFloat = new PointFloat(0F, 29.16667F);
            this.xrRichTextStopka.Name = Strings.Nazwa_xrRichTextStopka;
            this.xrRichTextStopka.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.xrRichTextStopka.SerializableRtfString = resources.GetString(Strings.Zasob_xrRichTextStopka);
            this.xrRichTextStopka.SizeF = new SizeF(606.5826F, 28.125F);
            this.xrRichTextStopka.StylePriority.UseBorderColor = false;
            this.xrRichTextStopka.StylePriority.UseBorders = false;
            this.xrRichTextStopka.StylePriority.UseFont = false;
            this.xrRichTextStopka.StylePriority.UsePadding = false;
            this.xrRichTextStopka.Tag = Strings.Tag1;
            // 
            // xrRichTextInformacja
            // 
            this.xrRichTextInformacja.BorderColor = Color.DarkGray;
            this.xrRichTextInformacja.Borders = BorderSide.None;
            this.xrRichTextInformacja.Font = new Font(Strings.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrRichTextInformacja.LocationFloat = new PointFloat(0F, 0F);
            this.xrRichTextInformacja.Name = Strings.Nazwa_xrRichTextInformacja;
            this.xrRichTextInformacja.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.xrRichTextInformacja.SerializableRtfString = resources.GetString(Strings.Zasob_xrRichTextInformacja);
            this.xrRichTextInformacja.SizeF = new SizeF(606.5826F, 29.16666F);
            this.xrRichTextInformacja.StylePriority.UseBorderColor = false;
            this.xrRichTextInformacja.StylePriority.UseBorders = false;
            this.xrRichTextInformacja.StylePriority.UseFont = false;
            this.xrRichTextInformacja.StylePriority.UsePadding = false;
            this.xrRichTextInformacja.Tag = Strings.Tag1;
            // 
            // raportNaglowek
            // 
            this.raportNaglowek.Bands.AddRange(new Band[] {
            this.detailNaglowek,
            this.naglowekDaty,
            this.stopkaDaty});
            this.raportNaglowek.Level = 0;
            this.raportNaglowek.Name = Strings.Nazwa_raportNaglowek;
            // 
            // detailNaglowek
            // 
            this.detailNaglowek.Controls.AddRange(new XRControl[] {
            this.xrTableAdresy,
            this.xrTableNip,
            this.xrTableNazwy});
            this.detailNaglowek.HeightF = 78F;
            this.detailNaglowek.Name = Strings.Nazwa_detailNaglowek;
            // 
            // naglowekDaty
            // 
            this.naglowekDaty.HeightF = 15F;
            this.naglowekDaty.Name = Strings.Nazwa_naglowekDaty;
            // 
            // stopkaDaty
            // 
            this.stopkaDaty.Controls.AddRange(new XRControl[] {
            this.xlrPrzelewTyp,
            this.xrlPrzelew,
            this.xrlLabelNaDzien,
            this.xrlNaDzien,
            this.xrlLabelDataWystawienia,
            this.xrlLabelMetodaZaplat,
            this.xrlLabelDataSprzedazy,
            this.xrlLabelDataZaplat,
            this.xrlMetodaZaplat,
            this.xrlDataZakonczeniaUslugi,
            this.xrlDataWystawienia,
            this.xrlDataZaplat});
            this.stopkaDaty.HeightF = 110F;
            this.stopkaDaty.Name = Strings.Nazwa_stopkaDaty;
            // 
            // xlrPrzelewTyp
            // 
            this.xlrPrzelewTyp.Font = new Font(Strings.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xlrPrzelewTyp.LocationFloat = new PointFloat(119.9999F, 84.99998F);
            this.xlrPrzelewTyp.Multiline = true;
            this.xlrPrzelewTyp.Name = Strings.Nazwa_xlrPrzelewTyp;
            this.xlrPrzelewTyp.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xlrPrzelewTyp.SizeF = new SizeF(606.9999F, 25.00001F);
            this.xlrPrzelewTyp.StylePriority.UseFont = false;
            this.xlrPrzelewTyp.StylePriority.UseTextAlignment = false;
            this.xlrPrzelewTyp.Tag = Strings.Tag1;
            this.xlrPrzelewTyp.Text = Strings.Nazwa_xlrPrzelewTyp;
            this.xlrPrzelewTyp.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlPrzelew
            // 
            this.xrlPrzelew.LocationFloat = new PointFloat(0F, 84.99998F);
            this.xrlPrzelew.Name = Strings.Nazwa_xrlPrzelew;
            this.xrlPrzelew.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlPrzelew.SizeF = new SizeF(120F, 25F);
            this.xrlPrzelew.StylePriority.UseTextAlignment = false;
            this.xrlPrzelew.Text = Strings.Tekst_xrlPrzelew;
            this.xrlPrzelew.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlLabelNaDzien
            // 
            this.xrlLabelNaDzien.LocationFloat = new PointFloat(434.8858F, 59.99997F);
            this.xrlLabelNaDzien.Name = Strings.Nazwa_xrlLabelNaDzien;
            this.xrlLabelNaDzien.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlLabelNaDzien.SizeF = new SizeF(189.6971F, 25F);
            this.xrlLabelNaDzien.StylePriority.UseTextAlignment = false;
            this.xrlLabelNaDzien.Tag = Strings.Tag2;
            this.xrlLabelNaDzien.Text = Strings.Tekst_xrlLabelNaDzien;
            this.xrlLabelNaDzien.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrlNaDzien
            // 
            this.xrlNaDzien.Font = new Font(Strings.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrlNaDzien.LocationFloat = new PointFloat(624.5829F, 59.99997F);
            this.xrlNaDzien.Name = Strings.Nazwa_xrlNaDzien;
            this.xrlNaDzien.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNaDzien.SizeF = new SizeF(102.4169F, 25F);
            this.xrlNaDzien.StylePriority.UseFont = false;
            this.xrlNaDzien.StylePriority.UseTextAlignment = false;
            this.xrlNaDzien.Tag = Strings.Tag2;
            this.xrlNaDzien.Text = Strings.Nazwa_xrlNaDzien;
            this.xrlNaDzien.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.AnchorVertical = VerticalAnchorStyles.None;
            this.xrCrossBandBox1.BorderColor = Color.DimGray;
            this.xrCrossBandBox1.BorderWidth = 1F;
            this.xrCrossBandBox1.EndBand = this.stopkaDaty;
            this.xrCrossBandBox1.EndPointFloat = new PointFloat(0F, 2F);
            this.xrCrossBandBox1.LocationFloat = new PointFloat(0F, 10F);
            this.xrCrossBandBox1.Name = Strings.Nazwa_xrCrossBandBox1;
            this.xrCrossBandBox1.StartBand = this.naglowekDaty;
            this.xrCrossBandBox1.StartPointFloat = new PointFloat(0F, 10F);
            this.xrCrossBandBox1.Tag = Strings.Tag1;
            this.xrCrossBandBox1.WidthF = 727F;
            // 
            // grupaRabat
            // 
            this.grupaRabat.Controls.AddRange(new XRControl[] {
            this.xrlRabatinfo,
            this.xrlKwota});
            this.grupaRabat.HeightF = 46F;
            this.grupaRabat.Name = Strings.Nazwa_grupaRabat;
            this.grupaRabat.Visible = false;
            // 
            // xrlRabatinfo
            // 
            this.xrlRabatinfo.Font = new Font(Strings.FontFamily, 8F);
            this.xrlRabatinfo.LocationFloat = new PointFloat(0F, 1.999982F);
            this.xrlRabatinfo.Name = Strings.Nazwa_xrlRabatinfo;
            this.xrlRabatinfo.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.xrlRabatinfo.SizeF = new SizeF(347F, 25F);
            this.xrlRabatinfo.StylePriority.UseBorderColor = false;
            this.xrlRabatinfo.StylePriority.UseBorders = false;
            this.xrlRabatinfo.StylePriority.UseFont = false;
            this.xrlRabatinfo.StylePriority.UsePadding = false;
            this.xrlRabatinfo.StylePriority.UseTextAlignment = false;
            this.xrlRabatinfo.Tag = Strings.Tag4;
            this.xrlRabatinfo.Text = Strings.Tekst_xrlRabatinfo;
            this.xrlRabatinfo.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlKwota
            // 
            this.xrlKwota.BackColor = Color.WhiteSmoke;
            this.xrlKwota.BorderColor = Color.RoyalBlue;
            this.xrlKwota.BorderDashStyle = BorderDashStyle.Solid;
            this.xrlKwota.Borders = BorderSide.All;
            this.xrlKwota.BorderWidth = 1F;
            this.xrlKwota.Font = new Font(Strings.FontFamily2, 9F, FontStyle.Bold);
            this.xrlKwota.ForeColor = Color.RoyalBlue;
            this.xrlKwota.LocationFloat = new PointFloat(392F, 2F);
            this.xrlKwota.Multiline = true;
            this.xrlKwota.Name = Strings.Nazwa_xrlKwota;
            this.xrlKwota.SizeF = new SizeF(334.7974F, 42F);
            this.xrlKwota.StylePriority.UseBackColor = false;
            this.xrlKwota.StylePriority.UseBorderColor = false;
            this.xrlKwota.StylePriority.UseBorderDashStyle = false;
            this.xrlKwota.StylePriority.UseBorders = false;
            this.xrlKwota.StylePriority.UseBorderWidth = false;
            this.xrlKwota.StylePriority.UseFont = false;
            this.xrlKwota.StylePriority.UseForeColor = false;
            this.xrlKwota.StylePriority.UsePadding = false;
            this.xrlKwota.StylePriority.UseTextAlignment = false;
            this.xrlKwota.Tag = Strings.Tag2;
            this.xrlKwota.Text = Strings.Tekst_xrlKwota;
            this.xrlKwota.TextAlignment = TextAlignment.MiddleCenter;
            this.xrlKwota.Visible = false;
            // 
            // XrFakturaSprzedazy4
            // 
            this.Bands.AddRange(new Band[] {
            this.XrCFakturaDataSource,
            this.stopkaRaportu,
            this.Detail,
            this.XrCFakturaStawkiDataSource,
            this.grupaQRcode,
            this.raportNaglowek,
            this.grupaRabat});
            this.CrossBandControls.AddRange(new XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.xrControlStyleEven,
            this.xrControlStyleOdd});
            this.Version = Strings.WersjaRaportu;
            this.Controls.SetChildIndex(this.grupaRabat, 0);
            this.Controls.SetChildIndex(this.raportNaglowek, 0);
            this.Controls.SetChildIndex(this.grupaQRcode, 0);
            this.Controls.SetChildIndex(this.XrCFakturaStawkiDataSource, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.stopkaRaportu, 0);
            this.Controls.SetChildIndex(this.XrCFakturaDataSource, 0);
            ((ISupportInitialize)(this.xrTableNazwy)).EndInit();
            ((ISupportInitialize)(this.xrTableAdresy)).EndInit();
            ((ISupportInitialize)(this.xrTableNip)).EndInit();
            ((ISupportInitialize)(this.xrTablePozycje)).EndInit();
            ((ISupportInitialize)(this.xrTableNaglowek)).EndInit();
            ((ISupportInitialize)(this.xrTableSuma)).EndInit();
            ((ISupportInitialize)(this.xrTableStawki)).EndInit();
            ((ISupportInitialize)(this.xrTableStawkiNaglowek)).EndInit();
            ((ISupportInitialize)(this.xrTableStawkiSuma)).EndInit();
            ((ISupportInitialize)(this.xrRichTextStopka)).EndInit();
            ((ISupportInitialize)(this.xrRichTextInformacja)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }

}
