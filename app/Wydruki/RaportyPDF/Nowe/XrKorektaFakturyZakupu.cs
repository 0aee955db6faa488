/*
 * Builds a DevExpress report that prints a correction of a purchase invoice from a CKorekta
 * object. The report has a framed header with the counterparty, dates and issuer, then a list of
 * positions. Each position shows an identifying row, a "before correction" row and an "after
 * correction" row. Below that come the net and gross difference with the amount in words, a
 * VAT-rate breakdown, an optional notes box and signature captions. InitializeComponent lays out
 * the bands. The CKorekta constructor then fills labels straight from the OpisKorekty row and the
 * precomputed sums, and binds table cells to a per-position data source and a per-rate data
 * source. After construction, Initialized lets the copy and original flags redraw their caption at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Wydruki.Dokumenty;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace Wydruki.RaportyPDF.Nowe
{
    /// <summary>
    /// Printable correction of a purchase invoice. The constructor taking a CKorekta fills every
    /// band from that object. The parameterless constructor only builds the layout, so its labels
    /// keep their designer text.
    /// </summary>
    public class XrKorektaFakturyZakupu : XtraBaseReport, IOriginalCopy
    {
        /// <summary>
        /// Backing flag for TitlePrintCopy. It starts false and is read only through its property,
        /// inside SetOriginalCopyTitle.
        /// </summary>
        bool titlePrintCopy = false;

        /// <summary>
        /// Backing flag for TitlePrintOriginal. If both flags are false, SetOriginalCopyTitle
        /// writes an empty caption.
        /// </summary>
        bool titlePrintOriginal = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrlNazwaKorekty;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTytul;
        private DevExpress.XtraReports.UI.XRLabel lbKopiaOryginal;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRTable xrTableDaty;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowDaty;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellDataWprowadzeniaOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrlDataWprowadzenia;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellDataKorektyOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrlDataKorekty;
        private DevExpress.XtraReports.UI.XRTable xrTableAdresy;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowAdresy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellAdresOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrlAdresKontrahenta;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNipOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrlNipKontrahenta;
        private DevExpress.XtraReports.UI.XRTable xrTableKontrahent;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowKontrahent;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellKontrahentOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrlKontrahent;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOdbiorcaOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrlOdbiorca;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDataCzasWydrukuOpis;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWystawilOpis;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDataDokumentuOpis;
        private DevExpress.XtraReports.UI.XRLabel xrlWystawil;
        private DevExpress.XtraReports.UI.XRLabel xrlDataDokumentu;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDataCzasWydruku;
        /// <summary>
        /// Positions sub-report at Level 1. AddTable assigns it a CKorektaDataSource, and
        /// DetailPozycje repeats once for each row of that source.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand detailReport;
        private DevExpress.XtraReports.UI.DetailBand DetailPozycje;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderPozycje;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterPozycje;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPodpisWystawil;
        private DevExpress.XtraReports.UI.XRLine xrLinePodpisLewy;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLinePodpisPrawy;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPodpisOdebral;
        private DevExpress.XtraReports.UI.XRTable xrTableNaglowek;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowNaglowek;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNaglowekLp;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNaglowekFirma;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNaglowekIlosc;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNaglowekSymbol;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNaglowekKod;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNaglowekCena;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNaglowekStawkaVat;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNaglowekWartoscNetto;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNaglowekWartoscBrutto;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNaglowekRabat;
        /// <summary>
        /// Identifying top row of each position. xrTablePrzed sits 25 units below it and xrTablePo
        /// 50 units below, so the three rows fill the 75-unit DetailPozycje band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTablePozycja;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowPozycja;
        private DevExpress.XtraReports.UI.XRTableCell xrtcLp;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSymbol;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFirma;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKod;
        private DevExpress.XtraReports.UI.XRTableCell xrtcCechyj;
        private DevExpress.XtraReports.UI.XRTableCell xrtcCenaj;
        private DevExpress.XtraReports.UI.XRTableCell xrtcWersja;
        private DevExpress.XtraReports.UI.XRTableCell xrtcWartoscNettoj;
        private DevExpress.XtraReports.UI.XRTableCell xrtcRabatj;
        private DevExpress.XtraReports.UI.XRTableCell xrtcWartoscBruttoj;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable xrTableSuma;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowSuma;
        private DevExpress.XtraReports.UI.XRTableCell xrlZwiekszenieLubZmniejszenie;
        private DevExpress.XtraReports.UI.XRTableCell xrSummaryNetto;
        private DevExpress.XtraReports.UI.XRTableCell xrSummaryBrutto;
        private DevExpress.XtraReports.UI.XRLabel xrSlownie;
        /// <summary>
        /// VAT-rate sub-report at Level 2, so it prints after the positions. Its rows come from
        /// CKorektaStawkiDataSource, and its Razem totals come from sums stored on CKorekta.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand detailReportHeader;
        private DevExpress.XtraReports.UI.DetailBand DetailStawki;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderStawki;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterStawki;
        private DevExpress.XtraReports.UI.XRTable xrTableNaglowekStawki;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowNaglowekStawki;
        private DevExpress.XtraReports.UI.XRTableCell xrtcStawkaVatOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcRabatOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNettoOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKwotaVatOpis;
        private DevExpress.XtraReports.UI.XRLabel xrLabelStawkiVat;
        private DevExpress.XtraReports.UI.XRTable xrTableStawki;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowStawki;
        private DevExpress.XtraReports.UI.XRTableCell xrtcStawkaVat;
        private DevExpress.XtraReports.UI.XRTableCell xrtcRabat;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNetto;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKwotaVat;
        private DevExpress.XtraReports.UI.XRTable xrTableStawkiSuma;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowStawkiSuma;
        private DevExpress.XtraReports.UI.XRTableCell xrtcStawkiSumaOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNettoSummary;
        private DevExpress.XtraReports.UI.XRTableCell xrtcRabatSummary;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKwotaVatSummary;
        private DevExpress.XtraReports.UI.XRTableCell xrtcBruttoSummary;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleEven;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleOdd;
        /// <summary>
        /// Notes footer that holds the Uwagi caption and the rich text box. AddDescriptionTable
        /// sets its visibility from the note text.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextDodatkoweInfo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelOpisKorekty;
        /// <summary>
        /// Level 0 sub-report, printed before the positions. Its detail holds the counterparty,
        /// address and date tables, and its footer holds the issue date, entry date and issuer.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand detailReportNaglowek;
        private DevExpress.XtraReports.UI.DetailBand DetailNaglowek;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderNaglowek;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterNaglowek;
        /// <summary>
        /// Frame drawn from GroupHeaderNaglowek down to GroupFooterNaglowek, enclosing the whole
        /// Level 0 header block.
        /// </summary>
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private DevExpress.XtraReports.UI.XRTable xrTablePrzed;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowPrzed;
        private DevExpress.XtraReports.UI.XRTableCell xrtcLpPrzed;
        private DevExpress.XtraReports.UI.XRTableCell xrtcOpisPrzed;
        private DevExpress.XtraReports.UI.XRTableCell xrtcStanMagazynowyPrzed;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodPrzed;
        private DevExpress.XtraReports.UI.XRTableCell xrtcIloscPrzed;
        private DevExpress.XtraReports.UI.XRTableCell xrtcCenaPrzed;
        private DevExpress.XtraReports.UI.XRTableCell xrtcStawkaVatPrzed;
        private DevExpress.XtraReports.UI.XRTableCell xrtcWartoscNettoPrzed;
        private DevExpress.XtraReports.UI.XRTableCell xrtcRabatPrzed;
        private DevExpress.XtraReports.UI.XRTableCell xrtcWartoscBruttoPrzed;
        private DevExpress.XtraReports.UI.XRTable xrTablePo;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowPo;
        private DevExpress.XtraReports.UI.XRTableCell xrtcLpPo;
        private DevExpress.XtraReports.UI.XRTableCell xrtcOpisPo;
        private DevExpress.XtraReports.UI.XRTableCell xrtcStanMagazynowyTeraz;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodPo;
        private DevExpress.XtraReports.UI.XRTableCell xrtcIlosc;
        private DevExpress.XtraReports.UI.XRTableCell xrtcCena;
        private DevExpress.XtraReports.UI.XRTableCell xrtcJednostkaMiary;
        private DevExpress.XtraReports.UI.XRTableCell xrtcWartoscNetto;
        private DevExpress.XtraReports.UI.XRTableCell xrtcRabatPo;
        private DevExpress.XtraReports.UI.XRTableCell xrtcWartoscBrutto;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWystawiajacyKorekte;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWystawiajacyKorekteOpis;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSposobRozliczenia;
        private DevExpress.XtraReports.UI.XRLabel xrLabelOpisKorekty1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcStawkiOpis;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPowodKorekty;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPowodKorektyOpis;
        /// <summary>
        /// Filled in the CKorekta constructor, replacing the designer text Podpis above the left
        /// signature line.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbNazwaFirmy;
        /// <summary>
        /// Filled in the CKorekta constructor above the right signature line, from the same
        /// OpisKorekty column as xrlNipKontrahenta.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbAdresFirmy;

        /// <summary>
        /// Set only in the CKorekta constructor, from the NAGLOWEK_IDPODMIOTU column of
        /// OpisKorekty, and read by GetCompany.
        /// </summary>
        protected int IdPodmiotu { get; set; }

        /// <summary>
        /// The company is looked up from the NIP and IdPodmiotu captured in the constructor. Before
        /// that constructor runs, both are still at their defaults.
        /// </summary>
        public override IPodmiot GetCompany()
        {
            return PodmiotyHelper.DajPodmiot(NIPFirmy, IdPodmiotu);
        }

        /// <summary>
        /// False after the parameterless constructor. It turns true only as the last step of the
        /// CKorekta constructor, and it decides whether the title setters rewrite lbKopiaOryginal.
        /// </summary>
        protected bool Initialized { get; set; }

        /// <summary>
        /// Digits-only NIP taken from OpisKorekty. It is null until the CKorekta constructor sets
        /// it.
        /// </summary>
        protected string NIPFirmy { get; set; }

        /// <summary>
        /// No data source is assigned and Initialized stays false here, so on such an instance the
        /// title setters only store their flags.
        /// </summary>
        public XrKorektaFakturyZakupu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so every control the fill methods
        /// touch already exists.
        /// </summary>
        public XrKorektaFakturyZakupu(CKorekta korekta)
            :this()
        {
            SetPageSizeAndMargins(korekta);

            // Each step fills a separate set of controls. Only AddBelkaMail changes a band height,
            // and it does so before any data binding happens.
            this.AddBelkaMail(korekta);
            
            // Assigns the positions data source and binds the top, before and after rows to it.
            // The formats are built from korekta's decimal-place settings.
            this.AddTable(korekta);

            // Computes the net and gross differences from LicznikKorekty and LicznikFaktury, then
            // writes the direction wording and the amount in words.
            this.SetSummaryTable(korekta);

            // Assigns the VAT-rate data source and writes the Razem totals from korekta's
            // precomputed sums.
            this.AddSubreportheader(korekta);

            // Shows or hides the notes footer according to the DodatkoweInfo column.
            this.AddDescriptionTable(korekta);

            // Every OpisKorekty lookup below indexes a DataRow by column name. A column missing
            // from the row throws, so the query that builds OpisKorekty must supply all of these
            // names.
            IdPodmiotu = DataGettingHelper.ToInt(korekta.OpisKorekty[cStale.NAGLOWEK_IDPODMIOTU], 1);
            // Only the digits are kept, so separators such as dashes or spaces in the stored NIP
            // do not reach GetCompany.
            NIPFirmy = ValidationHelper.ExtractDigits(korekta.OpisKorekty[cStale.NAGLOWEK_NIP_FIRMY].ToString());
            // Fills the left signature caption from the Skrocona column. DBNull prints as an empty
            // string.
            lbNazwaFirmy.Text = korekta.OpisKorekty["cnOpisKorekty_Skrocona"].ToString();
            lbAdresFirmy.Text = korekta.OpisKorekty["cnOpisKorekty_NipFirmy"].ToString();

            // This must stay the last step of the constructor. From here on, the TitlePrintCopy
            // and TitlePrintOriginal setters rewrite lbKopiaOryginal at once.
            Initialized = true;
        }

        private void AddSubreportheader(CKorekta korekta)
        {
            // A new CKorektaStawkiDataSource is built from the same korekta for each report
            // instance.
            detailReportHeader.DataSource = new CKorektaStawkiDataSource(korekta);

            // The cells are bound to the same instance that was just assigned as the band's
            // DataSource, so rows and cells iterate one list.
            var ds = this.detailReportHeader.DataSource;
            // No format string is passed, so these four cells print each value in the form the
            // data source supplies.
            xrtcStawkaVat.DataBindings.Add("Text", ds, "cnStawkaVAT");
            xrtcRabat.DataBindings.Add("Text", ds, "cnRabat");
            xrtcNetto.DataBindings.Add("Text", ds, "cnWartoscNetto");
            xrtcKwotaVat.DataBindings.Add("Text", ds, "cnKwotaVAT");

            // These totals are already computed on the CKorekta and formatted here. The band does
            // not sum its own rows, so the figures printed under "Razem:" come only from korekta.
            xrtcNettoSummary.Text = korekta.sumaVatNetto.ToString(cStale.FormatWartosci);
            xrtcKwotaVatSummary.Text = korekta.sumaVatKwota.ToString(cStale.FormatWartosci);
            xrtcBruttoSummary.Text = korekta.sumaVatBrutto.ToString(cStale.FormatWartosci);
        }

        private void AddTable(CKorekta korekta)
        {
            detailReport.DataSource = new CKorektaDataSource(korekta);

            // Monetary pattern built from cStale.FormatWartosci. The discount and gross cells use
            // it, the same format as the summary row and the VAT totals.
            string format = "{0:" + cStale.FormatWartosci + "}";

            // This builds a binding format string such as "{0:0.00}" from the configured decimal
            // places. Prices and net values share it, and quantities get their own.
            string formatCeny = "{0:" + DajFormatLiczby(korekta.LiczbaMiejscPPCena) + "}";

            // Quantity pattern, built from LiczbaMiejscPPIlosc. The quantity cells of all three
            // rows use it.
            string formatIlosci = "{0:" + DajFormatLiczby(korekta.LiczbaMiejscPPIlosc) + "}";

            // Each top-row cell is bound to a column of CKorektaDataSource by name. A renamed
            // column leaves its cell empty rather than failing at construction.
            xrtcLp.DataBindings.Add("Text", detailReport.DataSource, "cnLp");
            xrtcSymbol.DataBindings.Add("Text", detailReport.DataSource, "Symbol");
            xrtcFirma.DataBindings.Add("Text", detailReport.DataSource, "Firma");
            xrtcKod.DataBindings.Add("Text", detailReport.DataSource, "cn_Katalog");
            xrtcWersja.DataBindings.Add("Text", detailReport.DataSource, "cn_Wersja");

            xrtcCechyj.DataBindings.Add("Text", detailReport.DataSource, "cnCechyj", formatIlosci);

            xrtcCenaj.DataBindings.Add("Text", detailReport.DataSource, "cn_Cena", formatCeny);

            // Net values use the price pattern rather than the monetary one, so they show
            // LiczbaMiejscPPCena decimal places in all three rows.
            xrtcWartoscNettoj.DataBindings.Add("Text", detailReport.DataSource, "cnWartoscNettoj", formatCeny);

            xrtcRabatj.DataBindings.Add("Text", detailReport.DataSource, "cn_Rabat", format);

            xrtcWartoscBruttoj.DataBindings.Add("Text", detailReport.DataSource, "cnWartoscBrutto", format);

            // The cells of the Po korekcie row start here. Most have a Przed counterpart bound
            // below, for example cn_CenaPo and cn_CenaPrzed. The stock and cn_StatystykaMarza
            // cells get no format.
            xrtcStanMagazynowyTeraz.DataBindings.Add("Text", detailReport.DataSource, "cnStanMagazynowy");

            xrtcJednostkaMiary.DataBindings.Add("Text", detailReport.DataSource, "cn_StatystykaMarza");

            xrtcIlosc.DataBindings.Add("Text", detailReport.DataSource, "cnCechy", formatIlosci);

            xrtcCena.DataBindings.Add("Text", detailReport.DataSource, "cn_CenaPo", formatCeny);

            xrtcWartoscNetto.DataBindings.Add("Text", detailReport.DataSource, "cnWartoscNettoPo", formatCeny);

            xrtcRabatPo.DataBindings.Add("Text", detailReport.DataSource, "cn_RabatPo", format);

            xrtcWartoscBrutto.DataBindings.Add("Text", detailReport.DataSource, "cnWartoscBruttoPo", format);

            // The "Przed korektą" row shows the invoice values. The "Po korekcie" row bound above
            // shows the corrected ones. Both come from the same data row, so they stay paired per
            // line.
            xrtcStanMagazynowyPrzed.DataBindings.Add("Text", detailReport.DataSource, "cnStanMagazynowyPrzed");

            xrtcKodPrzed.DataBindings.Add("Text", detailReport.DataSource, "cn_KatalogPrzed");

            xrtcIloscPrzed.DataBindings.Add("Text", detailReport.DataSource, "cnCechyPrzed", formatIlosci);

            xrtcCenaPrzed.DataBindings.Add("Text", detailReport.DataSource, "cn_CenaPrzed", formatCeny);

            xrtcWartoscNettoPrzed.DataBindings.Add("Text", detailReport.DataSource, "cnWartoscNettoPrzed", formatCeny);

            xrtcRabatPrzed.DataBindings.Add("Text", detailReport.DataSource, "cn_RabatPrzed", format);

            xrtcWartoscBruttoPrzed.DataBindings.Add("Text", detailReport.DataSource, "cnWartoscBruttoPrzed", format);

        }

        private void AddDescriptionTable(CKorekta korekta)
        {
            string opis = DataGettingHelper.ToString(korekta.OpisKorekty["cnOpisKorekty_DodatkoweInfo"]);
            // When the note is null or empty, the whole footer and its "Uwagi:" caption are
            // hidden, so no empty framed box is printed.
            if (!string.IsNullOrEmpty(opis))
            {
                // The note goes into Text, which replaces the RTF that InitializeComponent loaded
                // from resources.
                xrRichTextDodatkoweInfo.Text = opis;
                GroupFooter3.Visible = true;
            }
            else
            {
                GroupFooter3.Visible = false;
                xrLabelOpisKorekty.Visible = false;
            }
        }

        private void AddBelkaMail(CKorekta korekta)
        {
            DataRow row = korekta.OpisKorekty;
            // string.Format renders DBNull as an empty string, so a missing status blanks the
            // top-right title (designer text "Korekta nr") instead of throwing.
            xrlNazwaKorekty.Text = string.Format("{0}", row["cnCaly_Status_Wydruki"]);

            // The settlement text produced here also drives the layout test below.
            xrLabelWystawiajacyKorekte.Text = DataGettingHelper.ToString(row["cnOpisKorekty_WystawiajacyKorekte"]);
            xrLabelPowodKorekty.Text = DataGettingHelper.ToString(row["cnOpisKorekty_Powod"]);
            xrLabelSposobRozliczenia.Text = DataGettingHelper.ToString(row["cnOpisKorekty_SposobRozliczenia"]);

            // When there is no settlement method, its caption and value are hidden, the
            // correction-reason row moves up into that row's place, and the Detail band is cut to
            // end at the bottom of the reason row.
            if (String.IsNullOrEmpty(xrLabelSposobRozliczenia.Text))
            {
                xrLabelSposobRozliczenia.Visible = false;
                xrLabelOpisKorekty1.Visible = false;
                xrLabelPowodKorekty.TopF = xrLabelSposobRozliczenia.TopF;
                xrLabelPowodKorektyOpis.TopF = xrLabelOpisKorekty1.TopF;
                // With the designer positions, the reason row moves up from 107.29 to 82.29. Its
                // bottom becomes 82.29 + 25.00 = 107.29, so Detail shrinks from 132.29 to about
                // 107.29.
                Detail.HeightF = xrLabelPowodKorekty.BottomF;
            }


            // Calling ToString on a DBNull column yields an empty string, so missing values print
            // as blanks instead of throwing.
            xrlDataWprowadzenia.Text = korekta.OpisKorekty["cnOpisKorekty_DataUtworzenia"].ToString();
            // Name and address go to the left column of the framed header. Recipient and NIP go to
            // the right column.
            xrlKontrahent.Text = korekta.OpisKorekty["cnOpisKorekty_NazwaFirmy"].ToString();
            xrlAdresKontrahenta.Text = korekta.OpisKorekty["cnOpisKorekty_AdresFirmy"].ToString();
            xrlDataKorekty.Text = korekta.OpisKorekty["cnOpisKorekty_DataKorekty"].ToString();
            xrlOdbiorca.Text = korekta.OpisKorekty["cnOpisKorekty_Odbiorca"].ToString();

            xrlNipKontrahenta.Text = korekta.OpisKorekty["cnOpisKorekty_NipFirmy"].ToString();

            // Short date string from cnDataWystawienia. The description test below may lengthen
            // it.
            xrLabelDataCzasWydruku.Text = DataGettingHelper.ToDateTimeShortString(row["cnDataWystawienia"]);

            // DataRow returns DBNull for a missing value, and its ToString gives an empty string,
            // so Length is 0 in that case.
            string opiskorekty = korekta.OpisKorekty["cnOpisKorekty_OpisKorekty"].ToString();
            // The description is appended in parentheses only when present. For example, a date
            // followed by "(opis)" becomes "date (opis)".
            if (opiskorekty.Length > 0)
            {
                xrLabelDataCzasWydruku.Text += string.Format(" ({0})", opiskorekty);
            }

            // Comes from cnData_Wprowadzenia, a different column from cnOpisKorekty_DataUtworzenia
            // shown in the dates table.
            xrlDataDokumentu.Text = DataGettingHelper.ToDateTimeShortString(row["cnData_Wprowadzenia"]);

            xrlWystawil.Text = DataGettingHelper.ToString(row["cnKonsultant"]);
        }

        /// <summary>
        /// Reads only LicznikKorekty, LicznikFaktury and OpisKorekty, and writes the summary row
        /// and the amount-in-words label of the positions footer.
        /// </summary>
        private void SetSummaryTable(CKorekta korekta)
        {
            // Each difference is the corrected document's post-discount sum minus the invoice's.
            // For example, 1000.00 - 1200.00 = -200.00.
            decimal netto = korekta.LicznikKorekty.SumaNettoPoRabacie - korekta.LicznikFaktury.SumaNettoPoRabacie;
            // Gross difference. For example, 1230.00 - 1476.00 = -246.00, which selects the
            // Zmniejszenie wording.
            decimal brutto = korekta.LicznikKorekty.SumaBruttoPoRabacie - korekta.LicznikFaktury.SumaBruttoPoRabacie;
            // The direction comes from the gross difference alone, taken before rounding; the net
            // sign is ignored. For example, gross -12.30 gives -1 and the "Zmniejszenie" wording
            // even if net came out positive.
            int plusMinus = brutto < 0m ? -1 : 1;
            // Both amounts are printed as magnitudes, and the direction is carried only by the
            // wording. Rounding is half away from zero, so 12.345 becomes 12.35 and -12.345
            // becomes 12.35 after Abs. A gross of -0.004 still gives plusMinus -1 but prints 0.00.
            netto = Math.Abs(Math.Round(netto, 2, MidpointRounding.AwayFromZero));
            brutto = Math.Abs(Math.Round(brutto, 2, MidpointRounding.AwayFromZero));

            // The invoice description is appended both to the summary wording and to the amount in
            // words.
            var stringOpisFaktury = korekta.OpisKorekty["cnOpisKorekty_OpisFaktury"].ToString();

            if (plusMinus > 0)
            {
                // A zero gross difference gives plusMinus 1, so it reads Zwiekszenie. This text
                // fills the leftmost summary cell, beside the net and gross magnitudes.
                xrlZwiekszenieLubZmniejszenie.Text = string.Format("Zwiekszenie do faktury zakupu {0}", stringOpisFaktury);
            }
            else
            {
                xrlZwiekszenieLubZmniejszenie.Text = string.Format("Zmniejszenie do faktury zakupu {0}", stringOpisFaktury);
            }


            //SUMY NETTO, BRUTTO
            xrSummaryNetto.Text = netto.ToString(cStale.FormatWartosci);
            // Both totals use cStale.FormatWartosci, the same format as the VAT Razem cells.
            xrSummaryBrutto.Text = brutto.ToString(cStale.FormatWartosci);

            string slownie;
            if (brutto >= 0m)
            {
                // Liczby.Slownie receives the rounded magnitude. For a gross difference of -246.00
                // it gets 246.00, and the invoice description follows the words.
                slownie = string.Format("{0} {1}", Helpers.Liczby.Slownie(brutto), stringOpisFaktury);

            }
            else
            {
                slownie = string.Format("{0} {1}", Helpers.Liczby.Slownie(-brutto), stringOpisFaktury);
            }

            // This uses the same plusMinus test as the summary label, so the amount in words and
            // the summary row always agree on increase or decrease.
            if (plusMinus > 0)
            {
                xrSlownie.Text = string.Format("Zwiększenie o: {0}", slownie);
            }
            else
            {
                // For example, brutto 246.00 with plusMinus -1 prints "Zmniejszenie o:" followed
                // by the words and the description.
                xrSlownie.Text = string.Format("Zmniejszenie o: {0}", slownie);
            }
        }

        /// <summary>
        /// Copy half of IOriginalCopy. The getter returns the stored flag even when the caption has
        /// not been redrawn.
        /// </summary>
        public bool TitlePrintCopy
        {
            get
            {
                return titlePrintCopy;
            }

            set
            {
                titlePrintCopy = value;
                // Setters called before the CKorekta constructor finishes only store the flag and
                // leave the label alone. Until Initialized is set, lbKopiaOryginal keeps its
                // designer text, tytulOryginaliKopii.
                if (Initialized)
                    SetOriginalCopyTitle();
            }
        }

        /// <summary>
        /// Original half of IOriginalCopy. Setting it redraws the caption through the same path as
        /// TitlePrintCopy, so the current values of both flags decide the text.
        /// </summary>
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
                    SetOriginalCopyTitle();
            }
        }

        /// <summary>
        /// Reads both flags through their properties each time, so setting either one re-evaluates
        /// the whole caption. For example, Original true and Copy false gives cStale.tytulOryginal.
        /// </summary>
        private void SetOriginalCopyTitle()
        {
            // Both flags are tested together first so that the combined title wins over either
            // single one. With neither flag set, the label is blanked.
            if (TitlePrintOriginal && TitlePrintCopy)
                lbKopiaOryginal.Text = cStale.tytulOryginaliKopii;
            else if (TitlePrintOriginal)
                lbKopiaOryginal.Text = cStale.tytulOryginal;
            else if (TitlePrintCopy)
                lbKopiaOryginal.Text = cStale.tytulKopii;
            else
                lbKopiaOryginal.Text = String.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The bands and controls are released by
            // the base report.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The detail reports print by Level: detailReportNaglowek (0) with the
        /// framed header, detailReport (1) with the positions and summary footer, then
        /// detailReportHeader (2) with the VAT table. ReportFooter prints at the bottom of the page
        /// and is kept together. Position rows alternate White and WhiteSmoke through the even and
        /// odd styles, and the positions header repeats on every page. Cell weights in the header,
        /// top, before and after rows are nearly equal, so their columns line up.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XrKorektaFakturyZakupu));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabelPowodKorekty = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPowodKorektyOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelSposobRozliczenia = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelOpisKorekty1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelWystawiajacyKorekte = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelWystawiajacyKorekteOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.lbKopiaOryginal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlNazwaKorekty = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelDataCzasWydruku = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlDataDokumentu = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlWystawil = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDataCzasWydrukuOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDataDokumentuOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelWystawilOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableDaty = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowDaty = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellDataWprowadzeniaOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlDataWprowadzenia = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellDataKorektyOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlDataKorekty = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableKontrahent = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowKontrahent = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellKontrahentOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlKontrahent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOdbiorcaOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlOdbiorca = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAdresy = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowAdresy = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellAdresOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlAdresKontrahenta = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellNipOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlNipKontrahenta = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailPozycje = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTablePrzed = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowPrzed = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcLpPrzed = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcOpisPrzed = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcStanMagazynowyPrzed = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodPrzed = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcIloscPrzed = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcCenaPrzed = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcStawkaVatPrzed = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcWartoscNettoPrzed = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcRabatPrzed = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcWartoscBruttoPrzed = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTablePo = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowPo = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcLpPo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcOpisPo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcStanMagazynowyTeraz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodPo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcIlosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcCena = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcJednostkaMiary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcWartoscNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcRabatPo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcWartoscBrutto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTablePozycja = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowPozycja = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcLp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSymbol = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFirma = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKod = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcCechyj = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcCenaj = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcWersja = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcWartoscNettoj = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcRabatj = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcWartoscBruttoj = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderPozycje = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableNaglowek = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowNaglowek = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNaglowekLp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNaglowekSymbol = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNaglowekFirma = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNaglowekKod = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNaglowekIlosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNaglowekCena = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNaglowekStawkaVat = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNaglowekWartoscNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNaglowekRabat = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNaglowekWartoscBrutto = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooterPozycje = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrSlownie = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableSuma = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowSuma = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrlZwiekszenieLubZmniejszenie = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSummaryNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSummaryBrutto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabelPodpisWystawil = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLinePodpisLewy = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lbNazwaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            this.lbAdresFirmy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLinePodpisPrawy = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelPodpisOdebral = new DevExpress.XtraReports.UI.XRLabel();
            this.detailReportHeader = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailStawki = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableStawki = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowStawki = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcStawkiOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcStawkaVat = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcRabat = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKwotaVat = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderStawki = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabelStawkiVat = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableNaglowekStawki = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowNaglowekStawki = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcStawkaVatOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcRabatOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNettoOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKwotaVatOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooterStawki = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTableStawkiSuma = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowStawkiSuma = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcStawkiSumaOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNettoSummary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcRabatSummary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKwotaVatSummary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcBruttoSummary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyleEven = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyleOdd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabelOpisKorekty = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichTextDodatkoweInfo = new DevExpress.XtraReports.UI.XRRichText();
            this.detailReportNaglowek = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailNaglowek = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeaderNaglowek = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooterNaglowek = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableKontrahent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableAdresy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePrzed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePozycja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSuma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableStawki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowekStawki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableStawkiSuma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextDodatkoweInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelPowodKorekty,
            this.xrLabelPowodKorektyOpis,
            this.xrLabelSposobRozliczenia,
            this.xrLabelOpisKorekty1,
            this.xrLabelWystawiajacyKorekte,
            this.xrLabelWystawiajacyKorekteOpis,
            this.xrLabelTytul,
            this.lbKopiaOryginal,
            this.xrlNazwaKorekty,
            this.xrLine1,
            this.xrLine2});
            this.Detail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Detail.HeightF = 132.2917F;
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UseFont = false;
            // 
            // xrLabelPowodKorekty
            // 
            this.xrLabelPowodKorekty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrLabelPowodKorekty.LocationFloat = new DevExpress.Utils.PointFloat(212.1435F, 107.2917F);
            this.xrLabelPowodKorekty.Name = "xrLabelPowodKorekty";
            this.xrLabelPowodKorekty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPowodKorekty.SizeF = new System.Drawing.SizeF(514.8538F, 24.99999F);
            this.xrLabelPowodKorekty.StylePriority.UseFont = false;
            this.xrLabelPowodKorekty.StylePriority.UseTextAlignment = false;
            this.xrLabelPowodKorekty.Text = "xrLabelPowodKorekty";
            this.xrLabelPowodKorekty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelPowodKorektyOpis
            // 
            this.xrLabelPowodKorektyOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 107.2917F);
            this.xrLabelPowodKorektyOpis.Name = "xrLabelPowodKorektyOpis";
            this.xrLabelPowodKorektyOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPowodKorektyOpis.SizeF = new System.Drawing.SizeF(212.1435F, 25F);
            this.xrLabelPowodKorektyOpis.StylePriority.UseTextAlignment = false;
            this.xrLabelPowodKorektyOpis.Text = "Powód korekty:";
            this.xrLabelPowodKorektyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelSposobRozliczenia
            // 
            this.xrLabelSposobRozliczenia.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrLabelSposobRozliczenia.LocationFloat = new DevExpress.Utils.PointFloat(212.1435F, 82.29166F);
            this.xrLabelSposobRozliczenia.Multiline = true;
            this.xrLabelSposobRozliczenia.Name = "xrLabelSposobRozliczenia";
            this.xrLabelSposobRozliczenia.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelSposobRozliczenia.SizeF = new System.Drawing.SizeF(514.8563F, 25F);
            this.xrLabelSposobRozliczenia.StylePriority.UseFont = false;
            this.xrLabelSposobRozliczenia.StylePriority.UseTextAlignment = false;
            this.xrLabelSposobRozliczenia.Tag = "Lewy";
            this.xrLabelSposobRozliczenia.Text = "xrLabelSposobRozliczenia";
            this.xrLabelSposobRozliczenia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelOpisKorekty1
            // 
            this.xrLabelOpisKorekty1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 82.29166F);
            this.xrLabelOpisKorekty1.Name = "xrLabelOpisKorekty1";
            this.xrLabelOpisKorekty1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelOpisKorekty1.SizeF = new System.Drawing.SizeF(212.1435F, 25F);
            this.xrLabelOpisKorekty1.StylePriority.UseTextAlignment = false;
            this.xrLabelOpisKorekty1.Text = "Sposób rozliczenia:";
            this.xrLabelOpisKorekty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelWystawiajacyKorekte
            // 
            this.xrLabelWystawiajacyKorekte.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrLabelWystawiajacyKorekte.LocationFloat = new DevExpress.Utils.PointFloat(212.1434F, 57.29167F);
            this.xrLabelWystawiajacyKorekte.Name = "xrLabelWystawiajacyKorekte";
            this.xrLabelWystawiajacyKorekte.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelWystawiajacyKorekte.SizeF = new System.Drawing.SizeF(200.7732F, 25F);
            this.xrLabelWystawiajacyKorekte.StylePriority.UseFont = false;
            this.xrLabelWystawiajacyKorekte.StylePriority.UseTextAlignment = false;
            this.xrLabelWystawiajacyKorekte.Text = "xrLabelWystawiajacyKorekte";
            this.xrLabelWystawiajacyKorekte.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelWystawiajacyKorekteOpis
            // 
            this.xrLabelWystawiajacyKorekteOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57.29167F);
            this.xrLabelWystawiajacyKorekteOpis.Name = "xrLabelWystawiajacyKorekteOpis";
            this.xrLabelWystawiajacyKorekteOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelWystawiajacyKorekteOpis.SizeF = new System.Drawing.SizeF(212.1435F, 25F);
            this.xrLabelWystawiajacyKorekteOpis.StylePriority.UseTextAlignment = false;
            this.xrLabelWystawiajacyKorekteOpis.Text = "Wystawiający korektę:";
            this.xrLabelWystawiajacyKorekteOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelTytul
            // 
            this.xrLabelTytul.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabelTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
            this.xrLabelTytul.Name = "xrLabelTytul";
            this.xrLabelTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelTytul.SizeF = new System.Drawing.SizeF(258.5417F, 25F);
            this.xrLabelTytul.StylePriority.UseFont = false;
            this.xrLabelTytul.StylePriority.UseTextAlignment = false;
            this.xrLabelTytul.Text = "Korekta faktury zakupu";
            this.xrLabelTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbKopiaOryginal
            // 
            this.lbKopiaOryginal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbKopiaOryginal.LocationFloat = new DevExpress.Utils.PointFloat(287.5F, 13F);
            this.lbKopiaOryginal.Name = "lbKopiaOryginal";
            this.lbKopiaOryginal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbKopiaOryginal.SizeF = new System.Drawing.SizeF(160F, 25F);
            this.lbKopiaOryginal.StylePriority.UseFont = false;
            this.lbKopiaOryginal.StylePriority.UseTextAlignment = false;
            this.lbKopiaOryginal.Tag = "KopiaOryginal";
            this.lbKopiaOryginal.Text = cStale.tytulOryginaliKopii;
            this.lbKopiaOryginal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlNazwaKorekty
            // 
            this.xrlNazwaKorekty.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.xrlNazwaKorekty.LocationFloat = new DevExpress.Utils.PointFloat(487F, 13.00001F);
            this.xrlNazwaKorekty.Name = "xrlNazwaKorekty";
            this.xrlNazwaKorekty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNazwaKorekty.SizeF = new System.Drawing.SizeF(240F, 25F);
            this.xrlNazwaKorekty.StylePriority.UseFont = false;
            this.xrlNazwaKorekty.StylePriority.UseTextAlignment = false;
            this.xrlNazwaKorekty.Tag = "Prawy";
            this.xrlNazwaKorekty.Text = "Korekta nr";
            this.xrlNazwaKorekty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = System.Drawing.Color.DimGray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.xrLine1.StylePriority.UseForeColor = false;
            this.xrLine1.Tag = "Lewy";
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = System.Drawing.Color.DimGray;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.xrLine2.StylePriority.UseForeColor = false;
            this.xrLine2.Tag = "Lewy";
            // 
            // xrLabelDataCzasWydruku
            // 
            this.xrLabelDataCzasWydruku.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrLabelDataCzasWydruku.LocationFloat = new DevExpress.Utils.PointFloat(120F, 9.999974F);
            this.xrLabelDataCzasWydruku.Name = "xrLabelDataCzasWydruku";
            this.xrLabelDataCzasWydruku.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDataCzasWydruku.SizeF = new System.Drawing.SizeF(292.9167F, 25.00001F);
            this.xrLabelDataCzasWydruku.StylePriority.UseFont = false;
            this.xrLabelDataCzasWydruku.StylePriority.UseTextAlignment = false;
            this.xrLabelDataCzasWydruku.Text = "xrLabelDataCzasWydruku";
            this.xrLabelDataCzasWydruku.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlDataDokumentu
            // 
            this.xrlDataDokumentu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrlDataDokumentu.LocationFloat = new DevExpress.Utils.PointFloat(120F, 34.99997F);
            this.xrlDataDokumentu.Name = "xrlDataDokumentu";
            this.xrlDataDokumentu.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDataDokumentu.SizeF = new System.Drawing.SizeF(138.5417F, 25F);
            this.xrlDataDokumentu.StylePriority.UseFont = false;
            this.xrlDataDokumentu.StylePriority.UseTextAlignment = false;
            this.xrlDataDokumentu.Text = "xrlDataDokumentu";
            this.xrlDataDokumentu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlWystawil
            // 
            this.xrlWystawil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrlWystawil.LocationFloat = new DevExpress.Utils.PointFloat(120F, 59.99997F);
            this.xrlWystawil.Name = "xrlWystawil";
            this.xrlWystawil.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlWystawil.SizeF = new System.Drawing.SizeF(138.5417F, 25F);
            this.xrlWystawil.StylePriority.UseFont = false;
            this.xrlWystawil.StylePriority.UseTextAlignment = false;
            this.xrlWystawil.Text = "xrlWystawil";
            this.xrlWystawil.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelDataCzasWydrukuOpis
            // 
            this.xrLabelDataCzasWydrukuOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.xrLabelDataCzasWydrukuOpis.Name = "xrLabelDataCzasWydrukuOpis";
            this.xrLabelDataCzasWydrukuOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDataCzasWydrukuOpis.SizeF = new System.Drawing.SizeF(120F, 25.00001F);
            this.xrLabelDataCzasWydrukuOpis.StylePriority.UseTextAlignment = false;
            this.xrLabelDataCzasWydrukuOpis.Text = "Data wystawienia:";
            this.xrLabelDataCzasWydrukuOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelDataDokumentuOpis
            // 
            this.xrLabelDataDokumentuOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.99997F);
            this.xrLabelDataDokumentuOpis.Name = "xrLabelDataDokumentuOpis";
            this.xrLabelDataDokumentuOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDataDokumentuOpis.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.xrLabelDataDokumentuOpis.StylePriority.UseTextAlignment = false;
            this.xrLabelDataDokumentuOpis.Text = "Data wprowadzenia:";
            this.xrLabelDataDokumentuOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelWystawilOpis
            // 
            this.xrLabelWystawilOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.99997F);
            this.xrLabelWystawilOpis.Name = "xrLabelWystawilOpis";
            this.xrLabelWystawilOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelWystawilOpis.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.xrLabelWystawilOpis.StylePriority.UseTextAlignment = false;
            this.xrLabelWystawilOpis.Text = "Wystawił:";
            this.xrLabelWystawilOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableDaty
            // 
            this.xrTableDaty.BorderWidth = 0F;
            this.xrTableDaty.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.9166718F);
            this.xrTableDaty.Name = "xrTableDaty";
            this.xrTableDaty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableDaty.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowDaty});
            this.xrTableDaty.SizeF = new System.Drawing.SizeF(707F, 25F);
            this.xrTableDaty.StylePriority.UseBorders = false;
            this.xrTableDaty.StylePriority.UseBorderWidth = false;
            this.xrTableDaty.StylePriority.UsePadding = false;
            this.xrTableDaty.StylePriority.UseTextAlignment = false;
            this.xrTableDaty.Tag = "Lewy";
            this.xrTableDaty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRowDaty
            // 
            this.xrTableRowDaty.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellDataWprowadzeniaOpis,
            this.xrlDataWprowadzenia,
            this.xrTableCellDataKorektyOpis,
            this.xrlDataKorekty});
            this.xrTableRowDaty.Name = "xrTableRowDaty";
            this.xrTableRowDaty.Weight = 1D;
            // 
            // xrTableCellDataWprowadzeniaOpis
            // 
            this.xrTableCellDataWprowadzeniaOpis.CanGrow = false;
            this.xrTableCellDataWprowadzeniaOpis.Name = "xrTableCellDataWprowadzeniaOpis";
            this.xrTableCellDataWprowadzeniaOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCellDataWprowadzeniaOpis.StylePriority.UsePadding = false;
            this.xrTableCellDataWprowadzeniaOpis.StylePriority.UseTextAlignment = false;
            this.xrTableCellDataWprowadzeniaOpis.Text = "Data utworzenia:";
            this.xrTableCellDataWprowadzeniaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCellDataWprowadzeniaOpis.Weight = 0.8082529393225361D;
            // 
            // xrlDataWprowadzenia
            // 
            this.xrlDataWprowadzenia.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.xrlDataWprowadzenia.Multiline = true;
            this.xrlDataWprowadzenia.Name = "xrlDataWprowadzenia";
            this.xrlDataWprowadzenia.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrlDataWprowadzenia.StylePriority.UseFont = false;
            this.xrlDataWprowadzenia.StylePriority.UsePadding = false;
            this.xrlDataWprowadzenia.StylePriority.UseTextAlignment = false;
            this.xrlDataWprowadzenia.Text = "xrlDataWprowadzenia";
            this.xrlDataWprowadzenia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlDataWprowadzenia.Weight = 2.400000242291828D;
            // 
            // xrTableCellDataKorektyOpis
            // 
            this.xrTableCellDataKorektyOpis.CanGrow = false;
            this.xrTableCellDataKorektyOpis.Name = "xrTableCellDataKorektyOpis";
            this.xrTableCellDataKorektyOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCellDataKorektyOpis.StylePriority.UsePadding = false;
            this.xrTableCellDataKorektyOpis.StylePriority.UseTextAlignment = false;
            this.xrTableCellDataKorektyOpis.Text = "Data korekty:";
            this.xrTableCellDataKorektyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCellDataKorektyOpis.Weight = 0.8291664242609665D;
            // 
            // xrlDataKorekty
            // 
            this.xrlDataKorekty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.xrlDataKorekty.Multiline = true;
            this.xrlDataKorekty.Name = "xrlDataKorekty";
            this.xrlDataKorekty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrlDataKorekty.StylePriority.UseFont = false;
            this.xrlDataKorekty.StylePriority.UsePadding = false;
            this.xrlDataKorekty.StylePriority.UseTextAlignment = false;
            this.xrlDataKorekty.Text = "xrlDataKorekty";
            this.xrlDataKorekty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlDataKorekty.Weight = 2.4490869425925608D;
            // 
            // xrTableKontrahent
            // 
            this.xrTableKontrahent.BorderWidth = 0F;
            this.xrTableKontrahent.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 26.91669F);
            this.xrTableKontrahent.Name = "xrTableKontrahent";
            this.xrTableKontrahent.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableKontrahent.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowKontrahent});
            this.xrTableKontrahent.SizeF = new System.Drawing.SizeF(707F, 25F);
            this.xrTableKontrahent.StylePriority.UseBorders = false;
            this.xrTableKontrahent.StylePriority.UseBorderWidth = false;
            this.xrTableKontrahent.StylePriority.UsePadding = false;
            this.xrTableKontrahent.StylePriority.UseTextAlignment = false;
            this.xrTableKontrahent.Tag = "Lewy";
            this.xrTableKontrahent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRowKontrahent
            // 
            this.xrTableRowKontrahent.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellKontrahentOpis,
            this.xrlKontrahent,
            this.xrTableCellOdbiorcaOpis,
            this.xrlOdbiorca});
            this.xrTableRowKontrahent.Name = "xrTableRowKontrahent";
            this.xrTableRowKontrahent.Weight = 1D;
            // 
            // xrTableCellKontrahentOpis
            // 
            this.xrTableCellKontrahentOpis.CanGrow = false;
            this.xrTableCellKontrahentOpis.Name = "xrTableCellKontrahentOpis";
            this.xrTableCellKontrahentOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCellKontrahentOpis.StylePriority.UsePadding = false;
            this.xrTableCellKontrahentOpis.StylePriority.UseTextAlignment = false;
            this.xrTableCellKontrahentOpis.Text = "Nazwa:";
            this.xrTableCellKontrahentOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCellKontrahentOpis.Weight = 0.8082529542147086D;
            // 
            // xrlKontrahent
            // 
            this.xrlKontrahent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.xrlKontrahent.Multiline = true;
            this.xrlKontrahent.Name = "xrlKontrahent";
            this.xrlKontrahent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrlKontrahent.StylePriority.UseFont = false;
            this.xrlKontrahent.StylePriority.UsePadding = false;
            this.xrlKontrahent.StylePriority.UseTextAlignment = false;
            this.xrlKontrahent.Text = "xrlKontrahent";
            this.xrlKontrahent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlKontrahent.Weight = 2.400000242291817D;
            // 
            // xrTableCellOdbiorcaOpis
            // 
            this.xrTableCellOdbiorcaOpis.CanGrow = false;
            this.xrTableCellOdbiorcaOpis.Name = "xrTableCellOdbiorcaOpis";
            this.xrTableCellOdbiorcaOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCellOdbiorcaOpis.StylePriority.UsePadding = false;
            this.xrTableCellOdbiorcaOpis.StylePriority.UseTextAlignment = false;
            this.xrTableCellOdbiorcaOpis.Text = "Nazwa:";
            this.xrTableCellOdbiorcaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCellOdbiorcaOpis.Weight = 0.8291664242609781D;
            // 
            // xrlOdbiorca
            // 
            this.xrlOdbiorca.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.xrlOdbiorca.Multiline = true;
            this.xrlOdbiorca.Name = "xrlOdbiorca";
            this.xrlOdbiorca.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrlOdbiorca.StylePriority.UseFont = false;
            this.xrlOdbiorca.StylePriority.UsePadding = false;
            this.xrlOdbiorca.StylePriority.UseTextAlignment = false;
            this.xrlOdbiorca.Text = "xrlOdbiorca";
            this.xrlOdbiorca.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlOdbiorca.Weight = 2.44908629285525D;
            // 
            // xrTableAdresy
            // 
            this.xrTableAdresy.BorderWidth = 0F;
            this.xrTableAdresy.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 52.91678F);
            this.xrTableAdresy.Name = "xrTableAdresy";
            this.xrTableAdresy.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableAdresy.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowAdresy});
            this.xrTableAdresy.SizeF = new System.Drawing.SizeF(707.0001F, 25.00001F);
            this.xrTableAdresy.StylePriority.UseBorders = false;
            this.xrTableAdresy.StylePriority.UseBorderWidth = false;
            this.xrTableAdresy.StylePriority.UsePadding = false;
            this.xrTableAdresy.StylePriority.UseTextAlignment = false;
            this.xrTableAdresy.Tag = "Lewy";
            this.xrTableAdresy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRowAdresy
            // 
            this.xrTableRowAdresy.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellAdresOpis,
            this.xrlAdresKontrahenta,
            this.xrTableCellNipOpis,
            this.xrlNipKontrahenta});
            this.xrTableRowAdresy.Name = "xrTableRowAdresy";
            this.xrTableRowAdresy.Weight = 1D;
            // 
            // xrTableCellAdresOpis
            // 
            this.xrTableCellAdresOpis.CanGrow = false;
            this.xrTableCellAdresOpis.Name = "xrTableCellAdresOpis";
            this.xrTableCellAdresOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCellAdresOpis.StylePriority.UsePadding = false;
            this.xrTableCellAdresOpis.StylePriority.UseTextAlignment = false;
            this.xrTableCellAdresOpis.Text = "Dane:";
            this.xrTableCellAdresOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCellAdresOpis.Weight = 0.8120757952714796D;
            // 
            // xrlAdresKontrahenta
            // 
            this.xrlAdresKontrahenta.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.xrlAdresKontrahenta.Multiline = true;
            this.xrlAdresKontrahenta.Name = "xrlAdresKontrahenta";
            this.xrlAdresKontrahenta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrlAdresKontrahenta.StylePriority.UseFont = false;
            this.xrlAdresKontrahenta.StylePriority.UsePadding = false;
            this.xrlAdresKontrahenta.StylePriority.UseTextAlignment = false;
            this.xrlAdresKontrahenta.Text = "xrlAdresKontrahenta";
            this.xrlAdresKontrahenta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlAdresKontrahenta.Weight = 2.4000001476964785D;
            // 
            // xrTableCellNipOpis
            // 
            this.xrTableCellNipOpis.CanGrow = false;
            this.xrTableCellNipOpis.Name = "xrTableCellNipOpis";
            this.xrTableCellNipOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCellNipOpis.StylePriority.UsePadding = false;
            this.xrTableCellNipOpis.StylePriority.UseTextAlignment = false;
            this.xrTableCellNipOpis.Text = "Dane:";
            this.xrTableCellNipOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCellNipOpis.Weight = 0.8291668957506935D;
            // 
            // xrlNipKontrahenta
            // 
            this.xrlNipKontrahenta.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.xrlNipKontrahenta.Multiline = true;
            this.xrlNipKontrahenta.Name = "xrlNipKontrahenta";
            this.xrlNipKontrahenta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrlNipKontrahenta.StylePriority.UseFont = false;
            this.xrlNipKontrahenta.StylePriority.UsePadding = false;
            this.xrlNipKontrahenta.StylePriority.UseTextAlignment = false;
            this.xrlNipKontrahenta.Text = "xrlNipKontrahenta";
            this.xrlNipKontrahenta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlNipKontrahenta.Weight = 2.445262996914784D;
            // 
            // detailReport
            // 
            this.detailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailPozycje,
            this.GroupHeaderPozycje,
            this.GroupFooterPozycje});
            this.detailReport.Level = 1;
            this.detailReport.Name = "detailReport";
            // 
            // DetailPozycje
            // 
            this.DetailPozycje.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTablePrzed,
            this.xrTablePo,
            this.xrTablePozycja});
            this.DetailPozycje.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DetailPozycje.HeightF = 75F;
            this.DetailPozycje.Name = "DetailPozycje";
            this.DetailPozycje.StylePriority.UseFont = false;
            // 
            // xrTablePrzed
            // 
            this.xrTablePrzed.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTablePrzed.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTablePrzed.EvenStyleName = "xrControlStyleEven";
            this.xrTablePrzed.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTablePrzed.Name = "xrTablePrzed";
            this.xrTablePrzed.OddStyleName = "xrControlStyleOdd";
            this.xrTablePrzed.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowPrzed});
            this.xrTablePrzed.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.xrTablePrzed.Tag = "Lewy";
            this.xrTablePrzed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRowPrzed
            // 
            this.xrTableRowPrzed.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcLpPrzed,
            this.xrtcOpisPrzed,
            this.xrtcStanMagazynowyPrzed,
            this.xrtcKodPrzed,
            this.xrtcIloscPrzed,
            this.xrtcCenaPrzed,
            this.xrtcStawkaVatPrzed,
            this.xrtcWartoscNettoPrzed,
            this.xrtcRabatPrzed,
            this.xrtcWartoscBruttoPrzed});
            this.xrTableRowPrzed.Name = "xrTableRowPrzed";
            this.xrTableRowPrzed.Weight = 1D;
            // 
            // xrtcLpPrzed
            // 
            this.xrtcLpPrzed.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcLpPrzed.Multiline = true;
            this.xrtcLpPrzed.Name = "xrtcLpPrzed";
            this.xrtcLpPrzed.StylePriority.UseBorders = false;
            this.xrtcLpPrzed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcLpPrzed.Weight = 0.11244395410637992D;
            // 
            // xrtcOpisPrzed
            // 
            this.xrtcOpisPrzed.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcOpisPrzed.Multiline = true;
            this.xrtcOpisPrzed.Name = "xrtcOpisPrzed";
            this.xrtcOpisPrzed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcOpisPrzed.StylePriority.UseBorders = false;
            this.xrtcOpisPrzed.StylePriority.UseTextAlignment = false;
            this.xrtcOpisPrzed.Text = "Przed korektą:";
            this.xrtcOpisPrzed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcOpisPrzed.Weight = 0.7196412959727677D;
            // 
            // xrtcStanMagazynowyPrzed
            // 
            this.xrtcStanMagazynowyPrzed.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcStanMagazynowyPrzed.Multiline = true;
            this.xrtcStanMagazynowyPrzed.Name = "xrtcStanMagazynowyPrzed";
            this.xrtcStanMagazynowyPrzed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcStanMagazynowyPrzed.StylePriority.UseBorders = false;
            this.xrtcStanMagazynowyPrzed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcStanMagazynowyPrzed.Weight = 0.26986550004143306D;
            // 
            // xrtcKodPrzed
            // 
            this.xrtcKodPrzed.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcKodPrzed.Multiline = true;
            this.xrtcKodPrzed.Name = "xrtcKodPrzed";
            this.xrtcKodPrzed.StylePriority.UseBorders = false;
            this.xrtcKodPrzed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcKodPrzed.Weight = 0.26986549146265204D;
            // 
            // xrtcIloscPrzed
            // 
            this.xrtcIloscPrzed.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcIloscPrzed.Multiline = true;
            this.xrtcIloscPrzed.Name = "xrtcIloscPrzed";
            this.xrtcIloscPrzed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcIloscPrzed.StylePriority.UseBorders = false;
            this.xrtcIloscPrzed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcIloscPrzed.Weight = 0.2798554348551544D;
            // 
            // xrtcCenaPrzed
            // 
            this.xrtcCenaPrzed.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcCenaPrzed.Multiline = true;
            this.xrtcCenaPrzed.Name = "xrtcCenaPrzed";
            this.xrtcCenaPrzed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcCenaPrzed.StylePriority.UseBorders = false;
            this.xrtcCenaPrzed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcCenaPrzed.Weight = 0.2696470742113287D;
            // 
            // xrtcStawkaVatPrzed
            // 
            this.xrtcStawkaVatPrzed.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcStawkaVatPrzed.Multiline = true;
            this.xrtcStawkaVatPrzed.Name = "xrtcStawkaVatPrzed";
            this.xrtcStawkaVatPrzed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcStawkaVatPrzed.StylePriority.UseBorders = false;
            this.xrtcStawkaVatPrzed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcStawkaVatPrzed.Weight = 0.20883660440937313D;
            // 
            // xrtcWartoscNettoPrzed
            // 
            this.xrtcWartoscNettoPrzed.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcWartoscNettoPrzed.Multiline = true;
            this.xrtcWartoscNettoPrzed.Name = "xrtcWartoscNettoPrzed";
            this.xrtcWartoscNettoPrzed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcWartoscNettoPrzed.StylePriority.UseBorders = false;
            this.xrtcWartoscNettoPrzed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcWartoscNettoPrzed.Weight = 0.2761454595392707D;
            // 
            // xrtcRabatPrzed
            // 
            this.xrtcRabatPrzed.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcRabatPrzed.Multiline = true;
            this.xrtcRabatPrzed.Name = "xrtcRabatPrzed";
            this.xrtcRabatPrzed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcRabatPrzed.StylePriority.UseBorders = false;
            this.xrtcRabatPrzed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcRabatPrzed.Weight = 0.292354110431265D;
            // 
            // xrtcWartoscBruttoPrzed
            // 
            this.xrtcWartoscBruttoPrzed.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtcWartoscBruttoPrzed.Multiline = true;
            this.xrtcWartoscBruttoPrzed.Name = "xrtcWartoscBruttoPrzed";
            this.xrtcWartoscBruttoPrzed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcWartoscBruttoPrzed.StylePriority.UseBorders = false;
            this.xrtcWartoscBruttoPrzed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcWartoscBruttoPrzed.Weight = 0.29235431495750336D;
            // 
            // xrTablePo
            // 
            this.xrTablePo.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTablePo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTablePo.EvenStyleName = "xrControlStyleEven";
            this.xrTablePo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTablePo.Name = "xrTablePo";
            this.xrTablePo.OddStyleName = "xrControlStyleOdd";
            this.xrTablePo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowPo});
            this.xrTablePo.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.xrTablePo.Tag = "Lewy";
            this.xrTablePo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRowPo
            // 
            this.xrTableRowPo.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcLpPo,
            this.xrtcOpisPo,
            this.xrtcStanMagazynowyTeraz,
            this.xrtcKodPo,
            this.xrtcIlosc,
            this.xrtcCena,
            this.xrtcJednostkaMiary,
            this.xrtcWartoscNetto,
            this.xrtcRabatPo,
            this.xrtcWartoscBrutto});
            this.xrTableRowPo.Name = "xrTableRowPo";
            this.xrTableRowPo.Weight = 1D;
            // 
            // xrtcLpPo
            // 
            this.xrtcLpPo.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcLpPo.Multiline = true;
            this.xrtcLpPo.Name = "xrtcLpPo";
            this.xrtcLpPo.StylePriority.UseBorders = false;
            this.xrtcLpPo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcLpPo.Weight = 0.11244395410637992D;
            // 
            // xrtcOpisPo
            // 
            this.xrtcOpisPo.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcOpisPo.Multiline = true;
            this.xrtcOpisPo.Name = "xrtcOpisPo";
            this.xrtcOpisPo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcOpisPo.StylePriority.UseBorders = false;
            this.xrtcOpisPo.StylePriority.UseTextAlignment = false;
            this.xrtcOpisPo.Text = "Po korekcie:";
            this.xrtcOpisPo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcOpisPo.Weight = 0.7196412959727677D;
            // 
            // xrtcStanMagazynowyTeraz
            // 
            this.xrtcStanMagazynowyTeraz.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcStanMagazynowyTeraz.Multiline = true;
            this.xrtcStanMagazynowyTeraz.Name = "xrtcStanMagazynowyTeraz";
            this.xrtcStanMagazynowyTeraz.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcStanMagazynowyTeraz.StylePriority.UseBorders = false;
            this.xrtcStanMagazynowyTeraz.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcStanMagazynowyTeraz.Weight = 0.26986550004143306D;
            // 
            // xrtcKodPo
            // 
            this.xrtcKodPo.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcKodPo.Multiline = true;
            this.xrtcKodPo.Name = "xrtcKodPo";
            this.xrtcKodPo.StylePriority.UseBorders = false;
            this.xrtcKodPo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcKodPo.Weight = 0.26986549146265204D;
            // 
            // xrtcIlosc
            // 
            this.xrtcIlosc.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcIlosc.Multiline = true;
            this.xrtcIlosc.Name = "xrtcIlosc";
            this.xrtcIlosc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcIlosc.StylePriority.UseBorders = false;
            this.xrtcIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcIlosc.Weight = 0.2798554348551544D;
            // 
            // xrtcCena
            // 
            this.xrtcCena.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcCena.Multiline = true;
            this.xrtcCena.Name = "xrtcCena";
            this.xrtcCena.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcCena.StylePriority.UseBorders = false;
            this.xrtcCena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcCena.Weight = 0.26964682310167765D;
            // 
            // xrtcJednostkaMiary
            // 
            this.xrtcJednostkaMiary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcJednostkaMiary.Multiline = true;
            this.xrtcJednostkaMiary.Name = "xrtcJednostkaMiary";
            this.xrtcJednostkaMiary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcJednostkaMiary.StylePriority.UseBorders = false;
            this.xrtcJednostkaMiary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcJednostkaMiary.Weight = 0.20883710662867527D;
            // 
            // xrtcWartoscNetto
            // 
            this.xrtcWartoscNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcWartoscNetto.Multiline = true;
            this.xrtcWartoscNetto.Name = "xrtcWartoscNetto";
            this.xrtcWartoscNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcWartoscNetto.StylePriority.UseBorders = false;
            this.xrtcWartoscNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcWartoscNetto.Weight = 0.2761454595392707D;
            // 
            // xrtcRabatPo
            // 
            this.xrtcRabatPo.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcRabatPo.Multiline = true;
            this.xrtcRabatPo.Name = "xrtcRabatPo";
            this.xrtcRabatPo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcRabatPo.StylePriority.UseBorders = false;
            this.xrtcRabatPo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcRabatPo.Weight = 0.29235385932161395D;
            // 
            // xrtcWartoscBrutto
            // 
            this.xrtcWartoscBrutto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcWartoscBrutto.Multiline = true;
            this.xrtcWartoscBrutto.Name = "xrtcWartoscBrutto";
            this.xrtcWartoscBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcWartoscBrutto.StylePriority.UseBorders = false;
            this.xrtcWartoscBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcWartoscBrutto.Weight = 0.29235431495750336D;
            // 
            // xrTablePozycja
            // 
            this.xrTablePozycja.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTablePozycja.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTablePozycja.EvenStyleName = "xrControlStyleEven";
            this.xrTablePozycja.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTablePozycja.Name = "xrTablePozycja";
            this.xrTablePozycja.OddStyleName = "xrControlStyleOdd";
            this.xrTablePozycja.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowPozycja});
            this.xrTablePozycja.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.xrTablePozycja.Tag = "Lewy";
            this.xrTablePozycja.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRowPozycja
            // 
            this.xrTableRowPozycja.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcLp,
            this.xrtcSymbol,
            this.xrtcFirma,
            this.xrtcKod,
            this.xrtcCechyj,
            this.xrtcCenaj,
            this.xrtcWersja,
            this.xrtcWartoscNettoj,
            this.xrtcRabatj,
            this.xrtcWartoscBruttoj});
            this.xrTableRowPozycja.Name = "xrTableRowPozycja";
            this.xrTableRowPozycja.Weight = 1D;
            // 
            // xrtcLp
            // 
            this.xrtcLp.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcLp.Multiline = true;
            this.xrtcLp.Name = "xrtcLp";
            this.xrtcLp.StylePriority.UseBorders = false;
            this.xrtcLp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcLp.Weight = 0.11244395410637992D;
            // 
            // xrtcSymbol
            // 
            this.xrtcSymbol.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSymbol.Multiline = true;
            this.xrtcSymbol.Name = "xrtcSymbol";
            this.xrtcSymbol.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcSymbol.StylePriority.UseBorders = false;
            this.xrtcSymbol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcSymbol.Weight = 0.7196412959727677D;
            // 
            // xrtcFirma
            // 
            this.xrtcFirma.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcFirma.Multiline = true;
            this.xrtcFirma.Name = "xrtcFirma";
            this.xrtcFirma.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcFirma.StylePriority.UseBorders = false;
            this.xrtcFirma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFirma.Weight = 0.26986550004143306D;
            // 
            // xrtcKod
            // 
            this.xrtcKod.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcKod.Multiline = true;
            this.xrtcKod.Name = "xrtcKod";
            this.xrtcKod.StylePriority.UseBorders = false;
            this.xrtcKod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcKod.Weight = 0.26986549146265204D;
            // 
            // xrtcCechyj
            // 
            this.xrtcCechyj.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcCechyj.Multiline = true;
            this.xrtcCechyj.Name = "xrtcCechyj";
            this.xrtcCechyj.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcCechyj.StylePriority.UseBorders = false;
            this.xrtcCechyj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcCechyj.Weight = 0.2798554348551544D;
            // 
            // xrtcCenaj
            // 
            this.xrtcCenaj.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcCenaj.Multiline = true;
            this.xrtcCenaj.Name = "xrtcCenaj";
            this.xrtcCenaj.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcCenaj.StylePriority.UseBorders = false;
            this.xrtcCenaj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcCenaj.Weight = 0.26964719976615414D;
            // 
            // xrtcWersja
            // 
            this.xrtcWersja.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcWersja.Multiline = true;
            this.xrtcWersja.Name = "xrtcWersja";
            this.xrtcWersja.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcWersja.StylePriority.UseBorders = false;
            this.xrtcWersja.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcWersja.Weight = 0.20883647885454762D;
            // 
            // xrtcWartoscNettoj
            // 
            this.xrtcWartoscNettoj.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcWartoscNettoj.Multiline = true;
            this.xrtcWartoscNettoj.Name = "xrtcWartoscNettoj";
            this.xrtcWartoscNettoj.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcWartoscNettoj.StylePriority.UseBorders = false;
            this.xrtcWartoscNettoj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcWartoscNettoj.Weight = 0.2761454595392707D;
            // 
            // xrtcRabatj
            // 
            this.xrtcRabatj.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcRabatj.Multiline = true;
            this.xrtcRabatj.Name = "xrtcRabatj";
            this.xrtcRabatj.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcRabatj.StylePriority.UseBorders = false;
            this.xrtcRabatj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcRabatj.Weight = 0.292354110431265D;
            // 
            // xrtcWartoscBruttoj
            // 
            this.xrtcWartoscBruttoj.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtcWartoscBruttoj.Multiline = true;
            this.xrtcWartoscBruttoj.Name = "xrtcWartoscBruttoj";
            this.xrtcWartoscBruttoj.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcWartoscBruttoj.StylePriority.UseBorders = false;
            this.xrtcWartoscBruttoj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcWartoscBruttoj.Weight = 0.29235431495750336D;
            // 
            // GroupHeaderPozycje
            // 
            this.GroupHeaderPozycje.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableNaglowek});
            this.GroupHeaderPozycje.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GroupHeaderPozycje.HeightF = 30F;
            this.GroupHeaderPozycje.Name = "GroupHeaderPozycje";
            this.GroupHeaderPozycje.RepeatEveryPage = true;
            this.GroupHeaderPozycje.StylePriority.UseFont = false;
            // 
            // xrTableNaglowek
            // 
            this.xrTableNaglowek.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableNaglowek.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableNaglowek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableNaglowek.Name = "xrTableNaglowek";
            this.xrTableNaglowek.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowNaglowek});
            this.xrTableNaglowek.SizeF = new System.Drawing.SizeF(727F, 29.99999F);
            this.xrTableNaglowek.Tag = "Lewy";
            this.xrTableNaglowek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRowNaglowek
            // 
            this.xrTableRowNaglowek.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNaglowekLp,
            this.xrtcNaglowekSymbol,
            this.xrtcNaglowekFirma,
            this.xrtcNaglowekKod,
            this.xrtcNaglowekIlosc,
            this.xrtcNaglowekCena,
            this.xrtcNaglowekStawkaVat,
            this.xrtcNaglowekWartoscNetto,
            this.xrtcNaglowekRabat,
            this.xrtcNaglowekWartoscBrutto});
            this.xrTableRowNaglowek.Name = "xrTableRowNaglowek";
            this.xrTableRowNaglowek.Weight = 1D;
            // 
            // xrtcNaglowekLp
            // 
            this.xrtcNaglowekLp.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcNaglowekLp.Name = "xrtcNaglowekLp";
            this.xrtcNaglowekLp.StylePriority.UseBorders = false;
            this.xrtcNaglowekLp.StylePriority.UseTextAlignment = false;
            this.xrtcNaglowekLp.Text = "Lp.";
            this.xrtcNaglowekLp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcNaglowekLp.Weight = 0.11244395410637992D;
            // 
            // xrtcNaglowekSymbol
            // 
            this.xrtcNaglowekSymbol.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcNaglowekSymbol.Multiline = true;
            this.xrtcNaglowekSymbol.Name = "xrtcNaglowekSymbol";
            this.xrtcNaglowekSymbol.StylePriority.UseBorders = false;
            this.xrtcNaglowekSymbol.StylePriority.UseTextAlignment = false;
            this.xrtcNaglowekSymbol.Text = "Symbol";
            this.xrtcNaglowekSymbol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcNaglowekSymbol.Weight = 0.7196412959727677D;
            // 
            // xrtcNaglowekFirma
            // 
            this.xrtcNaglowekFirma.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcNaglowekFirma.Name = "xrtcNaglowekFirma";
            this.xrtcNaglowekFirma.StylePriority.UseBorders = false;
            this.xrtcNaglowekFirma.StylePriority.UseTextAlignment = false;
            this.xrtcNaglowekFirma.Text = "Firma";
            this.xrtcNaglowekFirma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcNaglowekFirma.Weight = 0.26986550004143306D;
            // 
            // xrtcNaglowekKod
            // 
            this.xrtcNaglowekKod.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcNaglowekKod.Name = "xrtcNaglowekKod";
            this.xrtcNaglowekKod.StylePriority.UseBorders = false;
            this.xrtcNaglowekKod.StylePriority.UseTextAlignment = false;
            this.xrtcNaglowekKod.Text = "Kod";
            this.xrtcNaglowekKod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcNaglowekKod.Weight = 0.26986549146265204D;
            // 
            // xrtcNaglowekIlosc
            // 
            this.xrtcNaglowekIlosc.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcNaglowekIlosc.Name = "xrtcNaglowekIlosc";
            this.xrtcNaglowekIlosc.StylePriority.UseBorders = false;
            this.xrtcNaglowekIlosc.StylePriority.UseTextAlignment = false;
            this.xrtcNaglowekIlosc.Text = "Ilość";
            this.xrtcNaglowekIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcNaglowekIlosc.Weight = 0.27985543485515435D;
            // 
            // xrtcNaglowekCena
            // 
            this.xrtcNaglowekCena.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcNaglowekCena.Multiline = true;
            this.xrtcNaglowekCena.Name = "xrtcNaglowekCena";
            this.xrtcNaglowekCena.StylePriority.UseBorders = false;
            this.xrtcNaglowekCena.StylePriority.UseTextAlignment = false;
            this.xrtcNaglowekCena.Text = "Cena";
            this.xrtcNaglowekCena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcNaglowekCena.Weight = 0.26965046419161776D;
            // 
            // xrtcNaglowekStawkaVat
            // 
            this.xrtcNaglowekStawkaVat.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcNaglowekStawkaVat.Name = "xrtcNaglowekStawkaVat";
            this.xrtcNaglowekStawkaVat.StylePriority.UseBorders = false;
            this.xrtcNaglowekStawkaVat.StylePriority.UseTextAlignment = false;
            this.xrtcNaglowekStawkaVat.Text = "VAT";
            this.xrtcNaglowekStawkaVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcNaglowekStawkaVat.Weight = 0.2088334655387351D;
            // 
            // xrtcNaglowekWartoscNetto
            // 
            this.xrtcNaglowekWartoscNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcNaglowekWartoscNetto.Multiline = true;
            this.xrtcNaglowekWartoscNetto.Name = "xrtcNaglowekWartoscNetto";
            this.xrtcNaglowekWartoscNetto.StylePriority.UseBorders = false;
            this.xrtcNaglowekWartoscNetto.StylePriority.UseTextAlignment = false;
            this.xrtcNaglowekWartoscNetto.Text = "Netto";
            this.xrtcNaglowekWartoscNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcNaglowekWartoscNetto.Weight = 0.2761452084296197D;
            // 
            // xrtcNaglowekRabat
            // 
            this.xrtcNaglowekRabat.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcNaglowekRabat.Multiline = true;
            this.xrtcNaglowekRabat.Name = "xrtcNaglowekRabat";
            this.xrtcNaglowekRabat.StylePriority.UseBorders = false;
            this.xrtcNaglowekRabat.StylePriority.UseTextAlignment = false;
            this.xrtcNaglowekRabat.Text = "Rabat";
            this.xrtcNaglowekRabat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcNaglowekRabat.Weight = 0.292354110431265D;
            // 
            // xrtcNaglowekWartoscBrutto
            // 
            this.xrtcNaglowekWartoscBrutto.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrtcNaglowekWartoscBrutto.Multiline = true;
            this.xrtcNaglowekWartoscBrutto.Name = "xrtcNaglowekWartoscBrutto";
            this.xrtcNaglowekWartoscBrutto.StylePriority.UseBorders = false;
            this.xrtcNaglowekWartoscBrutto.StylePriority.UseTextAlignment = false;
            this.xrtcNaglowekWartoscBrutto.Text = "Brutto";
            this.xrtcNaglowekWartoscBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcNaglowekWartoscBrutto.Weight = 0.29235431495750336D;
            // 
            // GroupFooterPozycje
            // 
            this.GroupFooterPozycje.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSlownie,
            this.xrTableSuma});
            this.GroupFooterPozycje.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GroupFooterPozycje.HeightF = 60F;
            this.GroupFooterPozycje.Name = "GroupFooterPozycje";
            this.GroupFooterPozycje.StylePriority.UseFont = false;
            // 
            // xrSlownie
            // 
            this.xrSlownie.BorderColor = System.Drawing.Color.DarkGray;
            this.xrSlownie.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrSlownie.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.99999F);
            this.xrSlownie.Name = "xrSlownie";
            this.xrSlownie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrSlownie.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.xrSlownie.StylePriority.UseBorderColor = false;
            this.xrSlownie.StylePriority.UseBorders = false;
            this.xrSlownie.StylePriority.UsePadding = false;
            this.xrSlownie.StylePriority.UseTextAlignment = false;
            this.xrSlownie.Tag = "Lewy";
            this.xrSlownie.Text = "Słownie:";
            this.xrSlownie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableSuma
            // 
            this.xrTableSuma.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableSuma.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableSuma.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableSuma.Name = "xrTableSuma";
            this.xrTableSuma.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowSuma});
            this.xrTableSuma.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.xrTableSuma.StylePriority.UseFont = false;
            this.xrTableSuma.Tag = "Lewy";
            this.xrTableSuma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRowSuma
            // 
            this.xrTableRowSuma.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrlZwiekszenieLubZmniejszenie,
            this.xrSummaryNetto,
            this.xrSummaryBrutto});
            this.xrTableRowSuma.Name = "xrTableRowSuma";
            this.xrTableRowSuma.Weight = 1D;
            // 
            // xrlZwiekszenieLubZmniejszenie
            // 
            this.xrlZwiekszenieLubZmniejszenie.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlZwiekszenieLubZmniejszenie.Multiline = true;
            this.xrlZwiekszenieLubZmniejszenie.Name = "xrlZwiekszenieLubZmniejszenie";
            this.xrlZwiekszenieLubZmniejszenie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlZwiekszenieLubZmniejszenie.StylePriority.UseBorders = false;
            this.xrlZwiekszenieLubZmniejszenie.StylePriority.UseTextAlignment = false;
            this.xrlZwiekszenieLubZmniejszenie.Text = "Korekta:";
            this.xrlZwiekszenieLubZmniejszenie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlZwiekszenieLubZmniejszenie.Weight = 2.4063006302161836D;
            // 
            // xrSummaryNetto
            // 
            this.xrSummaryNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrSummaryNetto.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrSummaryNetto.Multiline = true;
            this.xrSummaryNetto.Name = "xrSummaryNetto";
            this.xrSummaryNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSummaryNetto.StylePriority.UseBorders = false;
            this.xrSummaryNetto.StylePriority.UseFont = false;
            this.xrSummaryNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSummaryNetto.Weight = 0.29235429481344105D;
            // 
            // xrSummaryBrutto
            // 
            this.xrSummaryBrutto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrSummaryBrutto.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrSummaryBrutto.Multiline = true;
            this.xrSummaryBrutto.Name = "xrSummaryBrutto";
            this.xrSummaryBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSummaryBrutto.StylePriority.UseBorders = false;
            this.xrSummaryBrutto.StylePriority.UseFont = false;
            this.xrSummaryBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSummaryBrutto.Weight = 0.29235431495750336D;
            // 
            // xrLabelPodpisWystawil
            // 
            this.xrLabelPodpisWystawil.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLabelPodpisWystawil.CanGrow = false;
            this.xrLabelPodpisWystawil.LocationFloat = new DevExpress.Utils.PointFloat(25F, 41.99995F);
            this.xrLabelPodpisWystawil.Name = "xrLabelPodpisWystawil";
            this.xrLabelPodpisWystawil.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPodpisWystawil.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.xrLabelPodpisWystawil.StylePriority.UseTextAlignment = false;
            this.xrLabelPodpisWystawil.Text = "Wystawił";
            this.xrLabelPodpisWystawil.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLinePodpisLewy
            // 
            this.xrLinePodpisLewy.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLinePodpisLewy.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLinePodpisLewy.LocationFloat = new DevExpress.Utils.PointFloat(25F, 27.83763F);
            this.xrLinePodpisLewy.Name = "xrLinePodpisLewy";
            this.xrLinePodpisLewy.SizeF = new System.Drawing.SizeF(187.1435F, 14.16236F);
            this.xrLinePodpisLewy.StylePriority.UseBorderDashStyle = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbNazwaFirmy,
            this.lbAdresFirmy,
            this.xrLinePodpisPrawy,
            this.xrLabelPodpisOdebral,
            this.xrLinePodpisLewy,
            this.xrLabelPodpisWystawil});
            this.ReportFooter.HeightF = 75F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            // 
            // lbNazwaFirmy
            // 
            this.lbNazwaFirmy.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lbNazwaFirmy.CanGrow = false;
            this.lbNazwaFirmy.LocationFloat = new DevExpress.Utils.PointFloat(24.92828F, 4.837601F);
            this.lbNazwaFirmy.Name = "lbNazwaFirmy";
            this.lbNazwaFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbNazwaFirmy.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.lbNazwaFirmy.StylePriority.UseTextAlignment = false;
            this.lbNazwaFirmy.Text = "Podpis";
            this.lbNazwaFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // lbAdresFirmy
            // 
            this.lbAdresFirmy.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lbAdresFirmy.CanGrow = false;
            this.lbAdresFirmy.LocationFloat = new DevExpress.Utils.PointFloat(514.9282F, 4.837601F);
            this.lbAdresFirmy.Name = "lbAdresFirmy";
            this.lbAdresFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbAdresFirmy.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.lbAdresFirmy.StylePriority.UseTextAlignment = false;
            this.lbAdresFirmy.Tag = "Prawy";
            this.lbAdresFirmy.Text = "Podpis";
            this.lbAdresFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLinePodpisPrawy
            // 
            this.xrLinePodpisPrawy.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLinePodpisPrawy.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLinePodpisPrawy.LocationFloat = new DevExpress.Utils.PointFloat(515F, 27.83755F);
            this.xrLinePodpisPrawy.Name = "xrLinePodpisPrawy";
            this.xrLinePodpisPrawy.SizeF = new System.Drawing.SizeF(187.1435F, 14.16236F);
            this.xrLinePodpisPrawy.StylePriority.UseBorderDashStyle = false;
            this.xrLinePodpisPrawy.Tag = "Prawy";
            // 
            // xrLabelPodpisOdebral
            // 
            this.xrLabelPodpisOdebral.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLabelPodpisOdebral.CanGrow = false;
            this.xrLabelPodpisOdebral.LocationFloat = new DevExpress.Utils.PointFloat(515F, 41.99991F);
            this.xrLabelPodpisOdebral.Name = "xrLabelPodpisOdebral";
            this.xrLabelPodpisOdebral.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPodpisOdebral.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.xrLabelPodpisOdebral.StylePriority.UseTextAlignment = false;
            this.xrLabelPodpisOdebral.Tag = "Prawy";
            this.xrLabelPodpisOdebral.Text = "Odebrał";
            this.xrLabelPodpisOdebral.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // detailReportHeader
            // 
            this.detailReportHeader.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailStawki,
            this.GroupHeaderStawki,
            this.GroupFooterStawki});
            this.detailReportHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.detailReportHeader.Level = 2;
            this.detailReportHeader.Name = "detailReportHeader";
            // 
            // DetailStawki
            // 
            this.DetailStawki.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableStawki});
            this.DetailStawki.HeightF = 50F;
            this.DetailStawki.Name = "DetailStawki";
            // 
            // xrTableStawki
            // 
            this.xrTableStawki.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableStawki.LocationFloat = new DevExpress.Utils.PointFloat(365.9173F, 0F);
            this.xrTableStawki.Name = "xrTableStawki";
            this.xrTableStawki.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowStawki});
            this.xrTableStawki.SizeF = new System.Drawing.SizeF(361.08F, 50F);
            this.xrTableStawki.StylePriority.UseBackColor = false;
            this.xrTableStawki.Tag = "Prawy";
            this.xrTableStawki.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRowStawki
            // 
            this.xrTableRowStawki.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcStawkiOpis,
            this.xrtcStawkaVat,
            this.xrtcRabat,
            this.xrtcNetto,
            this.xrtcKwotaVat});
            this.xrTableRowStawki.Name = "xrTableRowStawki";
            this.xrTableRowStawki.Weight = 1D;
            // 
            // xrtcStawkiOpis
            // 
            this.xrtcStawkiOpis.Multiline = true;
            this.xrtcStawkiOpis.Name = "xrtcStawkiOpis";
            this.xrtcStawkiOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrtcStawkiOpis.StylePriority.UsePadding = false;
            this.xrtcStawkiOpis.StylePriority.UseTextAlignment = false;
            this.xrtcStawkiOpis.Text = "W tym:";
            this.xrtcStawkiOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcStawkiOpis.Weight = 0.5638741984446218D;
            // 
            // xrtcStawkaVat
            // 
            this.xrtcStawkaVat.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcStawkaVat.Multiline = true;
            this.xrtcStawkaVat.Name = "xrtcStawkaVat";
            this.xrtcStawkaVat.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrtcStawkaVat.StylePriority.UseBorders = false;
            this.xrtcStawkaVat.StylePriority.UsePadding = false;
            this.xrtcStawkaVat.StylePriority.UseTextAlignment = false;
            this.xrtcStawkaVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcStawkaVat.Weight = 0.3904837648114816D;
            // 
            // xrtcRabat
            // 
            this.xrtcRabat.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcRabat.Multiline = true;
            this.xrtcRabat.Name = "xrtcRabat";
            this.xrtcRabat.StylePriority.UseBorders = false;
            this.xrtcRabat.StylePriority.UseTextAlignment = false;
            this.xrtcRabat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcRabat.Weight = 0.278917342143852D;
            // 
            // xrtcNetto
            // 
            this.xrtcNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcNetto.Multiline = true;
            this.xrtcNetto.Name = "xrtcNetto";
            this.xrtcNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrtcNetto.StylePriority.UseBorders = false;
            this.xrtcNetto.StylePriority.UsePadding = false;
            this.xrtcNetto.StylePriority.UseTextAlignment = false;
            this.xrtcNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcNetto.Weight = 0.390484267608453D;
            // 
            // xrtcKwotaVat
            // 
            this.xrtcKwotaVat.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcKwotaVat.Multiline = true;
            this.xrtcKwotaVat.Name = "xrtcKwotaVat";
            this.xrtcKwotaVat.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrtcKwotaVat.StylePriority.UseBorders = false;
            this.xrtcKwotaVat.StylePriority.UsePadding = false;
            this.xrtcKwotaVat.StylePriority.UseTextAlignment = false;
            this.xrtcKwotaVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcKwotaVat.Weight = 0.3904842658826945D;
            // 
            // GroupHeaderStawki
            // 
            this.GroupHeaderStawki.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelStawkiVat,
            this.xrTableNaglowekStawki});
            this.GroupHeaderStawki.HeightF = 40.00003F;
            this.GroupHeaderStawki.Name = "GroupHeaderStawki";
            // 
            // xrLabelStawkiVat
            // 
            this.xrLabelStawkiVat.LocationFloat = new DevExpress.Utils.PointFloat(466.9999F, 0F);
            this.xrLabelStawkiVat.Name = "xrLabelStawkiVat";
            this.xrLabelStawkiVat.SizeF = new System.Drawing.SizeF(158.75F, 20F);
            this.xrLabelStawkiVat.StylePriority.UsePadding = false;
            this.xrLabelStawkiVat.StylePriority.UseTextAlignment = false;
            this.xrLabelStawkiVat.Tag = "Prawy";
            this.xrLabelStawkiVat.Text = "Zestawienie VAT";
            this.xrLabelStawkiVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableNaglowekStawki
            // 
            this.xrTableNaglowekStawki.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableNaglowekStawki.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableNaglowekStawki.LocationFloat = new DevExpress.Utils.PointFloat(466.9999F, 20.00001F);
            this.xrTableNaglowekStawki.Name = "xrTableNaglowekStawki";
            this.xrTableNaglowekStawki.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowNaglowekStawki});
            this.xrTableNaglowekStawki.SizeF = new System.Drawing.SizeF(260F, 20.00001F);
            this.xrTableNaglowekStawki.Tag = "Prawy";
            this.xrTableNaglowekStawki.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRowNaglowekStawki
            // 
            this.xrTableRowNaglowekStawki.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcStawkaVatOpis,
            this.xrtcRabatOpis,
            this.xrtcNettoOpis,
            this.xrtcKwotaVatOpis});
            this.xrTableRowNaglowekStawki.Name = "xrTableRowNaglowekStawki";
            this.xrTableRowNaglowekStawki.Weight = 1D;
            // 
            // xrtcStawkaVatOpis
            // 
            this.xrtcStawkaVatOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcStawkaVatOpis.Name = "xrtcStawkaVatOpis";
            this.xrtcStawkaVatOpis.StylePriority.UseBorders = false;
            this.xrtcStawkaVatOpis.StylePriority.UseTextAlignment = false;
            this.xrtcStawkaVatOpis.Text = "Stawka";
            this.xrtcStawkaVatOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcStawkaVatOpis.Weight = 0.39048427872190133D;
            // 
            // xrtcRabatOpis
            // 
            this.xrtcRabatOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcRabatOpis.Name = "xrtcRabatOpis";
            this.xrtcRabatOpis.StylePriority.UseBorders = false;
            this.xrtcRabatOpis.StylePriority.UseTextAlignment = false;
            this.xrtcRabatOpis.Text = "VAT";
            this.xrtcRabatOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcRabatOpis.Weight = 0.278917342143852D;
            // 
            // xrtcNettoOpis
            // 
            this.xrtcNettoOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcNettoOpis.Multiline = true;
            this.xrtcNettoOpis.Name = "xrtcNettoOpis";
            this.xrtcNettoOpis.StylePriority.UseBorders = false;
            this.xrtcNettoOpis.StylePriority.UseTextAlignment = false;
            this.xrtcNettoOpis.Text = "Wartość netto";
            this.xrtcNettoOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcNettoOpis.Weight = 0.390484267608453D;
            // 
            // xrtcKwotaVatOpis
            // 
            this.xrtcKwotaVatOpis.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrtcKwotaVatOpis.Multiline = true;
            this.xrtcKwotaVatOpis.Name = "xrtcKwotaVatOpis";
            this.xrtcKwotaVatOpis.StylePriority.UseBorders = false;
            this.xrtcKwotaVatOpis.StylePriority.UseTextAlignment = false;
            this.xrtcKwotaVatOpis.Text = "Kwota VAT";
            this.xrtcKwotaVatOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcKwotaVatOpis.Weight = 0.3904842658826945D;
            // 
            // GroupFooterStawki
            // 
            this.GroupFooterStawki.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableStawkiSuma});
            this.GroupFooterStawki.HeightF = 30F;
            this.GroupFooterStawki.Name = "GroupFooterStawki";
            // 
            // xrTableStawkiSuma
            // 
            this.xrTableStawkiSuma.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableStawkiSuma.LocationFloat = new DevExpress.Utils.PointFloat(365.92F, 0F);
            this.xrTableStawkiSuma.Name = "xrTableStawkiSuma";
            this.xrTableStawkiSuma.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowStawkiSuma});
            this.xrTableStawkiSuma.SizeF = new System.Drawing.SizeF(361.0826F, 20.00001F);
            this.xrTableStawkiSuma.StylePriority.UseBackColor = false;
            this.xrTableStawkiSuma.Tag = "Prawy";
            this.xrTableStawkiSuma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRowStawkiSuma
            // 
            this.xrTableRowStawkiSuma.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcStawkiSumaOpis,
            this.xrtcNettoSummary,
            this.xrtcRabatSummary,
            this.xrtcKwotaVatSummary,
            this.xrtcBruttoSummary});
            this.xrTableRowStawkiSuma.Name = "xrTableRowStawkiSuma";
            this.xrTableRowStawkiSuma.Weight = 1D;
            // 
            // xrtcStawkiSumaOpis
            // 
            this.xrtcStawkiSumaOpis.Name = "xrtcStawkiSumaOpis";
            this.xrtcStawkiSumaOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrtcStawkiSumaOpis.StylePriority.UsePadding = false;
            this.xrtcStawkiSumaOpis.StylePriority.UseTextAlignment = false;
            this.xrtcStawkiSumaOpis.Text = "Razem:";
            this.xrtcStawkiSumaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcStawkiSumaOpis.Weight = 0.563874538919887D;
            // 
            // xrtcNettoSummary
            // 
            this.xrtcNettoSummary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcNettoSummary.Multiline = true;
            this.xrtcNettoSummary.Name = "xrtcNettoSummary";
            this.xrtcNettoSummary.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrtcNettoSummary.StylePriority.UseBorders = false;
            this.xrtcNettoSummary.StylePriority.UsePadding = false;
            this.xrtcNettoSummary.StylePriority.UseTextAlignment = false;
            this.xrtcNettoSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcNettoSummary.Weight = 0.3904846159996449D;
            // 
            // xrtcRabatSummary
            // 
            this.xrtcRabatSummary.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcRabatSummary.Name = "xrtcRabatSummary";
            this.xrtcRabatSummary.StylePriority.UseBorders = false;
            this.xrtcRabatSummary.StylePriority.UseTextAlignment = false;
            this.xrtcRabatSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcRabatSummary.Weight = 0.27891717190621934D;
            // 
            // xrtcKwotaVatSummary
            // 
            this.xrtcKwotaVatSummary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcKwotaVatSummary.Multiline = true;
            this.xrtcKwotaVatSummary.Name = "xrtcKwotaVatSummary";
            this.xrtcKwotaVatSummary.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrtcKwotaVatSummary.StylePriority.UseBorders = false;
            this.xrtcKwotaVatSummary.StylePriority.UsePadding = false;
            this.xrtcKwotaVatSummary.StylePriority.UseTextAlignment = false;
            this.xrtcKwotaVatSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcKwotaVatSummary.Weight = 0.390484267608453D;
            // 
            // xrtcBruttoSummary
            // 
            this.xrtcBruttoSummary.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcBruttoSummary.Multiline = true;
            this.xrtcBruttoSummary.Name = "xrtcBruttoSummary";
            this.xrtcBruttoSummary.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrtcBruttoSummary.StylePriority.UseBorders = false;
            this.xrtcBruttoSummary.StylePriority.UsePadding = false;
            this.xrtcBruttoSummary.StylePriority.UseTextAlignment = false;
            this.xrtcBruttoSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcBruttoSummary.Weight = 0.3904832444569848D;
            // 
            // xrControlStyleEven
            // 
            this.xrControlStyleEven.BackColor = System.Drawing.Color.White;
            this.xrControlStyleEven.Name = "xrControlStyleEven";
            this.xrControlStyleEven.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrControlStyleOdd
            // 
            this.xrControlStyleOdd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrControlStyleOdd.Name = "xrControlStyleOdd";
            this.xrControlStyleOdd.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelOpisKorekty,
            this.xrRichTextDodatkoweInfo});
            this.GroupFooter3.Expanded = false;
            this.GroupFooter3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GroupFooter3.HeightF = 70F;
            this.GroupFooter3.Name = "GroupFooter3";
            this.GroupFooter3.StylePriority.UseFont = false;
            // 
            // xrLabelOpisKorekty
            // 
            this.xrLabelOpisKorekty.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelOpisKorekty.Name = "xrLabelOpisKorekty";
            this.xrLabelOpisKorekty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelOpisKorekty.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrLabelOpisKorekty.StylePriority.UseTextAlignment = false;
            this.xrLabelOpisKorekty.Text = "Uwagi:";
            this.xrLabelOpisKorekty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichTextDodatkoweInfo
            // 
            this.xrRichTextDodatkoweInfo.BorderColor = System.Drawing.Color.DarkGray;
            this.xrRichTextDodatkoweInfo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichTextDodatkoweInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrRichTextDodatkoweInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.xrRichTextDodatkoweInfo.Name = "xrRichTextDodatkoweInfo";
            this.xrRichTextDodatkoweInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrRichTextDodatkoweInfo.SerializableRtfString = resources.GetString("xrRichTextDodatkoweInfo.SerializableRtfString");
            this.xrRichTextDodatkoweInfo.SizeF = new System.Drawing.SizeF(727F, 50F);
            this.xrRichTextDodatkoweInfo.StylePriority.UseBorderColor = false;
            this.xrRichTextDodatkoweInfo.StylePriority.UseBorders = false;
            this.xrRichTextDodatkoweInfo.StylePriority.UseFont = false;
            this.xrRichTextDodatkoweInfo.StylePriority.UsePadding = false;
            // 
            // detailReportNaglowek
            // 
            this.detailReportNaglowek.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailNaglowek,
            this.GroupHeaderNaglowek,
            this.GroupFooterNaglowek});
            this.detailReportNaglowek.Level = 0;
            this.detailReportNaglowek.Name = "detailReportNaglowek";
            // 
            // DetailNaglowek
            // 
            this.DetailNaglowek.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableKontrahent,
            this.xrTableAdresy,
            this.xrTableDaty});
            this.DetailNaglowek.HeightF = 78F;
            this.DetailNaglowek.Name = "DetailNaglowek";
            // 
            // GroupHeaderNaglowek
            // 
            this.GroupHeaderNaglowek.HeightF = 15F;
            this.GroupHeaderNaglowek.Name = "GroupHeaderNaglowek";
            // 
            // GroupFooterNaglowek
            // 
            this.GroupFooterNaglowek.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelDataCzasWydrukuOpis,
            this.xrLabelWystawilOpis,
            this.xrLabelDataDokumentuOpis,
            this.xrlWystawil,
            this.xrlDataDokumentu,
            this.xrLabelDataCzasWydruku});
            this.GroupFooterNaglowek.HeightF = 98.95834F;
            this.GroupFooterNaglowek.Name = "GroupFooterNaglowek";
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.BorderColor = System.Drawing.Color.DimGray;
            this.xrCrossBandBox1.BorderWidth = 1F;
            this.xrCrossBandBox1.EndBand = this.GroupFooterNaglowek;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.GroupHeaderNaglowek;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrCrossBandBox1.Tag = "Lewy";
            this.xrCrossBandBox1.WidthF = 727F;
            // 
            // XrKorektaFakturyZakupu
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailReport,
            this.ReportFooter,
            this.Detail,
            this.detailReportHeader,
            this.GroupFooter3,
            this.detailReportNaglowek});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyleEven,
            this.xrControlStyleOdd});
            this.Version = "18.1";
            this.Controls.SetChildIndex(this.detailReportNaglowek, 0);
            this.Controls.SetChildIndex(this.GroupFooter3, 0);
            this.Controls.SetChildIndex(this.detailReportHeader, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            this.Controls.SetChildIndex(this.detailReport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableKontrahent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableAdresy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePrzed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePozycja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSuma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableStawki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowekStawki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableStawkiSuma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextDodatkoweInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
