/*
 * Builds a DevExpress printable report for a goods-issue (WZ) document. The parameterless
 * constructor only lays out the bands: a page header, a level-0 block with the issuer and
 * counterparty details, the level-1 item table with its header and totals, and a level-2 weight
 * band. The report footer holds the signatures. The data constructor must run this() first,
 * because the fields it writes are created in InitializeComponent. After that it sets page size,
 * fills the header labels, binds the item cells to a per-document data source and writes the
 * totals taken from the document's price counter.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using BaseClasses.Database;
using BaseClasses.Helpers;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Wydruki.Dokumenty;

namespace Wydruki.RaportyPDF
{
    /// <summary>
    /// Report for a goods-issue document. Layout is built in InitializeComponent, and the data
    /// constructor fills it from one CDokumentWydrukuPZWZ.
    /// </summary>
    public class XrDokumentWZ : XtraBaseReport
    {
        /// <summary>
        /// These values are assigned as Tag to layout controls: full-width, right-hand and centred
        /// items respectively.
        /// </summary>
        private const string tagWspolny = "wspolny";
        private const string tagPrawy = "prawy";
        private const string tagSrodek = "srodek";

        /// <summary>
        /// The members of the item row (CDokumentWierszPZWZ) the item cells are bound to, and the
        /// title, caption and number formats, written as the sister PZ print (XrDokumentPZ) has
        /// them.
        /// </summary>
        private const string xrDataBindingNazwa = "NazwaTowaru";
        private const string xrDataBindingKod = "KodTowaru";
        private const string xrDataBindingJednostka = "Jednostka";
        private const string xrDataBindingIlosc = "Ilosc";
        private const string xrDataBindingNettoPoRabacie = "CenaNettoPoRabacie";
        private const string xrDataBindingVat = "VAT";
        private const string xrDataBindingBrutto = "WartoscBruttoPoRabacie";
        private const string LabelDokHeaderTemplate = "WZ nr {0}";
        private const string LabelDocTitleContinuousTemplate = "Numer dokumentu: {0}";
        private const string WartoscBruttoTemplateWz = "Razem wartość brutto ({0}):";
        /// <summary>
        /// Standard .NET "F2" fixed-point format with two decimals and no group separator: 1234.5m
        /// becomes "1234.50".
        /// </summary>
        private const string szablonPLN = "F2";

        /// <summary>
        /// Holds the composite format used for the VAT and gross item bindings, declared locally in
        /// this report.
        /// </summary>
        private static class gHelper
        {
            /// <summary>
            /// Composite pattern with the N2 numeric format, so group separators appear and their
            /// character depends on the current culture.
            /// </summary>
            public const string SzablonDwa = "{0:N2}";
        }

        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private XRLabel xrLabel_TytulCiagly;
        private XRLabel xrLabel_NazwaDokumentu;
        private XRLabel xrLabel_Srodek;
        private XRLine xrLine_Dol;
        private XRLabel xrLabel_DataOpis;
        private XRLabel xrLabel_Data;
        /// <summary>
        /// Level 1 places the item list after the level-0 party block and before the level-2 weight
        /// band.
        /// </summary>
        private DetailReportBand detailReport_Pozycje;
        private DetailBand detail_Pozycje;
        /// <summary>
        /// RepeatEveryPage is set in InitializeComponent, so the column captions are printed again
        /// on each page the item rows spill onto.
        /// </summary>
        private GroupHeaderBand groupHeader_Pozycje;
        private GroupFooterBand groupFooter_Pozycje;
        private XRLabel xrLabel_PodpisWystawil;
        private XRLine xrLine_Wystawil;
        /// <summary>
        /// PrintAtBottom and KeepTogether keep the signature block in one piece at the bottom of
        /// the last page. The page header is set to NotWithReportFooter, so it is omitted on that
        /// page.
        /// </summary>
        private ReportFooterBand reportFooter;
        private XRLine xrLine_Odebral;
        private XRLabel xrLabel_PodpisOdebral;
        private XRTable xrTable_Naglowek;
        private XRTableRow xrTableRow_Naglowek;
        private XRTableCell xrTableCell_NL_Nazwa;
        private XRTableCell xrTableCell_NL_Ilosc;
        private XRTableCell xrTableCell_NL_Kod;
        private XRTableCell xrTableCell_NL_Jednostka;
        private XRTableCell xrTableCell_NL_Rabat;
        private XRTableCell xrTableCell_NL_Stawka;
        private XRTableCell xrTableCell_NL_Brutto;
        private XRTableCell xrTableCell_NL_Vat;
        private XRTable xrTable_Pozycje;
        private XRTableRow xrTableRow_Pozycje;
        private XRTableCell xrTableCell_PL_Nazwa;
        private XRTableCell xrTableCell_PL_Kod;
        private XRTableCell xrTableCell_PL_Jednostka;
        private XRTableCell xrTableCell_PL_Ilosc;
        private XRTableCell xrTableCell_PL_Rabat;
        private XRTableCell xrTableCell_PL_Stawka;
        private XRTableCell xrTableCell_PL_Vat;
        private XRTableCell xrTableCell_PL_Brutto;
        private XRLine xrLine_Gora;
        private XRTable xrTable_Podsumowanie;
        private XRTableRow xrTableRow_Podsumowanie;
        private XRTableCell xrTableCell_Pl_Wartosc;
        private XRTableCell xrTableCell_PL_WartoscNetto;
        private XRTableCell xrTableCell_PL_WartoscBrutto;
        /// <summary>
        /// Its detail band has height 0, so only the group footer with xrLabel_iloscWagowo can take
        /// space on the page.
        /// </summary>
        private DetailReportBand detailReport_Waga;
        private DetailBand detail_Waga;
        private GroupFooterBand groupFooter_Waga;
        /// <summary>
        /// These styles are linked to xrTable_Pozycje by name strings (EvenStyleName/OddStyleName).
        /// Renaming a style without updating those strings stops the White/WhiteSmoke alternation
        /// of item rows.
        /// </summary>
        private XRControlStyle xrControlStyle_Parzyste;
        private XRControlStyle xrControlStyle_Nieparzyste;
        private DetailReportBand detailReport_Strony;
        private DetailBand detail_Strony;
        private GroupHeaderBand groupHeader_Strony;
        private GroupFooterBand groupFooter_Strony;
        /// <summary>
        /// Sits above the dashed xrLine_Wystawil, and the caption xrLabel_PodpisWystawil sits below
        /// it. xrLabel_Odb mirrors this at x=515 for the receiving side.
        /// </summary>
        private XRLabel xrLabel_Po;
        private XRLabel xrLabel_Odb;
        private XRLabel xrLabel_iloscWagowo;
        private PageHeaderBand pageHeader;
        private XRLabel xrLabel_Tytul;
        private XRLine xrLine_Naglowek;
        private XRLabel xrLabel_Tytul2Opis;
        private XRLabel xrLabel_Tytul2;
        private XRLabel xrLabel_NabywcaNIP;
        private XRLabel xrLabel_NabywcaAdres;
        private XRLabel xrLabel_NabywcaNazwa;
        private XRLabel xrLabel_OdbiorcaNIP;
        private XRLabel xrLabel_OdbiorcaAdres;
        private XRLabel xrLabel_OdbiorcaNazwa;
        private XRLabel xrLabel_NabywcaOpis;
        private XRLabel xrLabel_OdbiorcaOpis;
        /// <summary>
        /// Each box starts at y=23 in groupHeader_Strony, right under the 23-high caption label,
        /// and ends at y=2 in groupFooter_Strony. It draws a dotted left, right and bottom frame of
        /// width 347 around one party's name, address and NIP rows.
        /// </summary>
        private XRCrossBandBox xrCrossBandBox_Nabywca;
        private XRCrossBandBox xrCrossBandBox_Odbiorca;

        /// <summary>
        /// Used alone, this gives only the designer layout with its placeholder texts and no data
        /// source.
        /// </summary>
        public XrDokumentWZ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Steps run in this order. Page setup comes first, then the header, the bound item rows
        /// and the totals. Only the signature texts and the weight label are adjusted afterwards.
        /// </summary>
        public XrDokumentWZ(CDokumentWydrukuPZWZ dokumentWZ) : this()
        {
            // Page setup runs before any label is filled, and each step below only reads from
            // dokumentWZ.
            SetPageSizeAndMargins(dokumentWZ);
            ustawNaglowek(dokumentWZ);
            ustawPozycje(dokumentWZ);
            wpiszCeny(dokumentWZ);
            // The signer names replace the designer placeholder text of the labels above the
            // dashed signature lines.
            this.xrLabel_Po.Text = dokumentWZ.OpisDokumentu.DokumentWystawil;
            this.xrLabel_Odb.Text = dokumentWZ.OpisDokumentu.DokumentOdebral;
            // The weight footer band stays in the report, but its only label is hidden on this
            // document.
            this.xrLabel_iloscWagowo.Visible = false;

        }

        /// <summary>
        /// Binds the item table to a data source built from the document. Every cell binds to the
        /// same DataSource instance so all columns advance together per row.
        /// </summary>
        private void ustawPozycje(CDokumentWydrukuPZWZ dokument)
        {
            // A new data source is made for each report instance. The cell bindings below pass
            // this same object, which ties them to the rows of detailReport_Pozycje.
            this.detailReport_Pozycje.DataSource = new CDokumentPZWZDataSource(dokument);

            // Precision comes from the document, e.g. a format of N3 yields "{0:N3}", so prices
            // and quantities can show different decimal places.
            string wyrazenieCeny = "{0:" + DajFormatLiczby(dokument.LiczbaMiejscPPCena) + "}";
            string wyrazenieIlosci = "{0:" + DajFormatLiczby(dokument.LiczbaMiejscPPIlosc) + "}";

            // Name, code and unit are bound without a format string, so their text is printed as
            // supplied by the row.
            this.xrTableCell_PL_Nazwa.DataBindings.Add("Text", this.detailReport_Pozycje.DataSource, xrDataBindingNazwa);
            this.xrTableCell_PL_Kod.DataBindings.Add("Text", this.detailReport_Pozycje.DataSource, xrDataBindingKod);
            this.xrTableCell_PL_Jednostka.DataBindings.Add("Text", this.detailReport_Pozycje.DataSource, xrDataBindingJednostka);
            // The VAT rate is bound by literal member name, so renaming that property breaks this
            // binding without a compile error.
            this.xrTableCell_PL_Stawka.DataBindings.Add("Text", this.detailReport_Pozycje.DataSource, "StawkaVat");

            this.xrTableCell_PL_Ilosc.DataBindings.Add("Text", this.detailReport_Pozycje.DataSource, xrDataBindingIlosc,wyrazenieIlosci);
            // The cell named Rabat shows the net price after discount, using the document's price
            // precision.
            this.xrTableCell_PL_Rabat.DataBindings.Add("Text", this.detailReport_Pozycje.DataSource, xrDataBindingNettoPoRabacie, wyrazenieCeny);

            // VAT and gross use the fixed gHelper.SzablonDwa pattern, ignoring the document's
            // price precision.
            this.xrTableCell_PL_Vat.DataBindings.Add("Text", this.detailReport_Pozycje.DataSource, xrDataBindingVat, gHelper.SzablonDwa);
            this.xrTableCell_PL_Brutto.DataBindings.Add("Text", this.detailReport_Pozycje.DataSource, xrDataBindingBrutto, gHelper.SzablonDwa);
        }

        /// <summary>
        /// Fills the page title, the issuer block from the company returned by GetCompany(), the
        /// counterparty block, the date and the subject.
        /// </summary>
        private void ustawNaglowek(CDokumentWydrukuPZWZ dokument)
        {
            // All header values except the counterparty come from the document description object.
            CDokumentPZWZ dokWZ = dokument.OpisDokumentu;

            // Tytuł dokumentu
            this.xrLabel_Tytul.Text = string.Format(LabelDokHeaderTemplate, dokWZ.NumerWlasny);

            // Tytuł ciągły
            this.xrLabel_TytulCiagly.Text = string.Format(LabelDocTitleContinuousTemplate, dokWZ.NumerWlasny);

            // Dane nabywcy
            this.xrLabel_NabywcaNazwa.Text = GetCompany().DoDrukuNazwa;
            this.xrLabel_NabywcaAdres.Text = GetCompany().DoDrukuAdres;
            this.xrLabel_NabywcaNIP.Text = GetCompany().DoDrukuNip;

            // Dane odbiorcy
            this.xrLabel_OdbiorcaNazwa.Text = dokument.Kontrahent.DoDrukuNazwa;
            // The right-hand block at x=382 is filled from the counterparty, while the left block
            // holds the issuing company.
            this.xrLabel_OdbiorcaAdres.Text = dokument.Kontrahent.DoDrukuAdres;
            this.xrLabel_OdbiorcaNIP.Text = dokument.Kontrahent.DoDrukuNip;

            // Dane naglowka
            this.xrLabel_Data.Text = BaseClasses.Helpers.DataGettingHelper.ToDateTimeShortString(dokWZ.Data);
            // Printed in groupFooter_Strony beside its caption, under the bottom edge of the two
            // party frames.
            this.xrLabel_Tytul2.Text = dokWZ.Tytul;
        }

        /// <summary>
        /// Writes the summary row. Both sums come from LicznikCen after discount, so they should
        /// agree with the per-row discounted values.
        /// </summary>
        private void wpiszCeny(CDokumentWydrukuPZWZ dokument)
        {
            // The totals are read from the document's counter, not summed from the bound rows, so
            // the rows and the summary come from separate sources.
            decimal sumaNetto = dokument.LicznikCen.SumaNettoPoRabacie;
            decimal sumaBrutto = dokument.LicznikCen.SumaBruttoPoRabacie;
            string symbolWaluty = dokument.SymbolWaluty;

            // The currency symbol appears only in the caption. The amounts below are formatted
            // with szablonPLN whatever the currency is.
            this.xrTableCell_Pl_Wartosc.Text = string.Format(WartoscBruttoTemplateWz, symbolWaluty);
            // For example, a net sum of 1500.456m is written as "1500.46".
            this.xrTableCell_PL_WartoscNetto.Text = sumaNetto.ToString(szablonPLN);
            this.xrTableCell_PL_WartoscBrutto.Text = sumaBrutto.ToString(szablonPLN);
        }

        /// <summary>
        /// Standard designer disposal. Components are released only on explicit dispose, then the
        /// base report is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true and the container exists. A
            // finalizer call passes false and skips this step.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base report is disposed in every case, after the local components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Header and item cells use matching weights column by column. Change both tables together
        /// or the grid lines will not align.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrLabel_NazwaDokumentu = new XRLabel();
            this.xrLabel_Srodek = new XRLabel();
            this.xrLabel_TytulCiagly = new XRLabel();
            this.xrLine_Gora = new XRLine();
            this.xrLine_Dol = new XRLine();
            this.xrLabel_Data = new XRLabel();
            this.xrLabel_DataOpis = new XRLabel();
            this.detailReport_Pozycje = new DetailReportBand();
            this.detail_Pozycje = new DetailBand();
            this.xrTable_Pozycje = new XRTable();
            this.xrTableRow_Pozycje = new XRTableRow();
            this.xrTableCell_PL_Nazwa = new XRTableCell();
            this.xrTableCell_PL_Kod = new XRTableCell();
            this.xrTableCell_PL_Jednostka = new XRTableCell();
            this.xrTableCell_PL_Ilosc = new XRTableCell();
            this.xrTableCell_PL_Rabat = new XRTableCell();
            this.xrTableCell_PL_Stawka = new XRTableCell();
            this.xrTableCell_PL_Vat = new XRTableCell();
            this.xrTableCell_PL_Brutto = new XRTableCell();
            this.groupHeader_Pozycje = new GroupHeaderBand();
            this.xrTable_Naglowek = new XRTable();
            this.xrTableRow_Naglowek = new XRTableRow();
            this.xrTableCell_NL_Nazwa = new XRTableCell();
            this.xrTableCell_NL_Kod = new XRTableCell();
            this.xrTableCell_NL_Jednostka = new XRTableCell();
            this.xrTableCell_NL_Ilosc = new XRTableCell();
            this.xrTableCell_NL_Rabat = new XRTableCell();
            this.xrTableCell_NL_Stawka = new XRTableCell();
            this.xrTableCell_NL_Vat = new XRTableCell();
            this.xrTableCell_NL_Brutto = new XRTableCell();
            this.groupFooter_Pozycje = new GroupFooterBand();
            this.xrTable_Podsumowanie = new XRTable();
            this.xrTableRow_Podsumowanie = new XRTableRow();
            this.xrTableCell_Pl_Wartosc = new XRTableCell();
            this.xrTableCell_PL_WartoscNetto = new XRTableCell();
            this.xrTableCell_PL_WartoscBrutto = new XRTableCell();
            this.xrLabel_PodpisWystawil = new XRLabel();
            this.xrLine_Wystawil = new XRLine();
            this.reportFooter = new ReportFooterBand();
            this.xrLabel_Po = new XRLabel();
            this.xrLabel_Odb = new XRLabel();
            this.xrLine_Odebral = new XRLine();
            this.xrLabel_PodpisOdebral = new XRLabel();
            this.detailReport_Waga = new DetailReportBand();
            this.detail_Waga = new DetailBand();
            this.groupFooter_Waga = new GroupFooterBand();
            this.xrLabel_iloscWagowo = new XRLabel();
            this.xrControlStyle_Parzyste = new XRControlStyle();
            this.xrControlStyle_Nieparzyste = new XRControlStyle();
            this.detailReport_Strony = new DetailReportBand();
            this.detail_Strony = new DetailBand();
            this.xrLabel_NabywcaNIP = new XRLabel();
            this.xrLabel_NabywcaAdres = new XRLabel();
            this.xrLabel_NabywcaNazwa = new XRLabel();
            this.xrLabel_OdbiorcaNIP = new XRLabel();
            this.xrLabel_OdbiorcaAdres = new XRLabel();
            this.xrLabel_OdbiorcaNazwa = new XRLabel();
            this.groupHeader_Strony = new GroupHeaderBand();
            this.xrLabel_NabywcaOpis = new XRLabel();
            this.xrLabel_OdbiorcaOpis = new XRLabel();
            this.groupFooter_Strony = new GroupFooterBand();
            this.xrLabel_Tytul2Opis = new XRLabel();
            this.xrLabel_Tytul2 = new XRLabel();
            this.pageHeader = new PageHeaderBand();
            this.xrLine_Naglowek = new XRLine();
            this.xrLabel_Tytul = new XRLabel();
            this.xrCrossBandBox_Nabywca = new XRCrossBandBox();
            this.xrCrossBandBox_Odbiorca = new XRCrossBandBox();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Pozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Naglowek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Podsumowanie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel_NazwaDokumentu,
            this.xrLabel_Srodek,
            this.xrLabel_TytulCiagly,
            this.xrLine_Gora,
            this.xrLine_Dol});
            this.Detail.HeightF = 50F;
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UseFont = false;
            // 
            // xrLabel_NazwaDokumentu
            // 
            this.xrLabel_NazwaDokumentu.Font = new Font(FontFamily.GenericSansSerif, 12F, FontStyle.Bold);
            this.xrLabel_NazwaDokumentu.LocationFloat = new PointFloat(0F, 13.00001F);
            this.xrLabel_NazwaDokumentu.Name = "xrLabel_NazwaDokumentu";
            this.xrLabel_NazwaDokumentu.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_NazwaDokumentu.SizeF = new SizeF(212.1435F, 25F);
            this.xrLabel_NazwaDokumentu.StylePriority.UseFont = false;
            this.xrLabel_NazwaDokumentu.StylePriority.UseTextAlignment = false;
            this.xrLabel_NazwaDokumentu.Text = "xrLabel_NazwaDokumentu";
            this.xrLabel_NazwaDokumentu.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel_Srodek
            // 
            this.xrLabel_Srodek.Font = new Font(FontFamily.GenericSansSerif, 12F);
            this.xrLabel_Srodek.LocationFloat = new PointFloat(275F, 12.5F);
            this.xrLabel_Srodek.Name = "xrLabel_Srodek";
            this.xrLabel_Srodek.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Srodek.SizeF = new SizeF(175.4167F, 25F);
            this.xrLabel_Srodek.StylePriority.UseFont = false;
            this.xrLabel_Srodek.StylePriority.UseTextAlignment = false;
            this.xrLabel_Srodek.Tag = tagSrodek;
            this.xrLabel_Srodek.Text = "xrLabel_Srodek";
            this.xrLabel_Srodek.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel_TytulCiagly
            // 
            this.xrLabel_TytulCiagly.Font = new Font(FontFamily.GenericSansSerif, 12F, FontStyle.Bold);
            this.xrLabel_TytulCiagly.LocationFloat = new PointFloat(487F, 13.00001F);
            this.xrLabel_TytulCiagly.Name = "xrLabel_TytulCiagly";
            this.xrLabel_TytulCiagly.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_TytulCiagly.SizeF = new SizeF(240F, 25F);
            this.xrLabel_TytulCiagly.StylePriority.UseFont = false;
            this.xrLabel_TytulCiagly.StylePriority.UseTextAlignment = false;
            this.xrLabel_TytulCiagly.Tag = tagPrawy;
            this.xrLabel_TytulCiagly.Text = "xrLabel_TytulCiagly";
            this.xrLabel_TytulCiagly.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLine_Gora
            // 
            this.xrLine_Gora.ForeColor = Color.DimGray;
            this.xrLine_Gora.LineStyle = DashStyle.Dot;
            this.xrLine_Gora.LocationFloat = new PointFloat(0F, 2F);
            this.xrLine_Gora.Name = "xrLine_Gora";
            this.xrLine_Gora.SizeF = new SizeF(727F, 6F);
            this.xrLine_Gora.StylePriority.UseBorderDashStyle = false;
            this.xrLine_Gora.StylePriority.UseForeColor = false;
            this.xrLine_Gora.Tag = tagWspolny;
            // 
            // xrLine_Dol
            // 
            this.xrLine_Dol.ForeColor = Color.DimGray;
            this.xrLine_Dol.LineStyle = DashStyle.Dot;
            this.xrLine_Dol.LocationFloat = new PointFloat(0F, 43F);
            this.xrLine_Dol.Name = "xrLine_Dol";
            this.xrLine_Dol.SizeF = new SizeF(727F, 6F);
            this.xrLine_Dol.StylePriority.UseForeColor = false;
            this.xrLine_Dol.Tag = tagWspolny;
            // 
            // xrLabel_Data
            // 
            this.xrLabel_Data.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
            this.xrLabel_Data.LocationFloat = new PointFloat(120F, 9.999974F);
            this.xrLabel_Data.Name = "xrLabel_Data";
            this.xrLabel_Data.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Data.SizeF = new SizeF(292.9167F, 25.00001F);
            this.xrLabel_Data.StylePriority.UseFont = false;
            this.xrLabel_Data.StylePriority.UseTextAlignment = false;
            this.xrLabel_Data.Text = "xrLabel_Data";
            this.xrLabel_Data.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel_DataOpis
            // 
            this.xrLabel_DataOpis.LocationFloat = new PointFloat(0F, 9.999974F);
            this.xrLabel_DataOpis.Name = "xrLabel_DataOpis";
            this.xrLabel_DataOpis.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_DataOpis.SizeF = new SizeF(120F, 25.00001F);
            this.xrLabel_DataOpis.StylePriority.UseTextAlignment = false;
            this.xrLabel_DataOpis.Text = "xrLabel_DataOpis";
            this.xrLabel_DataOpis.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // detailReport_Pozycje
            // 
            this.detailReport_Pozycje.Bands.AddRange(new Band[] {
            this.detail_Pozycje,
            this.groupHeader_Pozycje,
            this.groupFooter_Pozycje});
            this.detailReport_Pozycje.Level = 1;
            this.detailReport_Pozycje.Name = "detailReport_Pozycje";
            // 
            // detail_Pozycje
            // 
            this.detail_Pozycje.Controls.AddRange(new XRControl[] {
            this.xrTable_Pozycje});
            this.detail_Pozycje.Font = new Font(FontFamily.GenericSansSerif, 8F);
            this.detail_Pozycje.HeightF = 25F;
            this.detail_Pozycje.Name = "detail_Pozycje";
            this.detail_Pozycje.StylePriority.UseFont = false;
            // 
            // xrTable_Pozycje
            // 
            this.xrTable_Pozycje.BorderColor = Color.DarkGray;
            this.xrTable_Pozycje.BorderDashStyle = BorderDashStyle.Dot;
            this.xrTable_Pozycje.Borders = BorderSide.None;
            this.xrTable_Pozycje.EvenStyleName = "xrControlStyle_Parzyste";
            this.xrTable_Pozycje.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable_Pozycje.Name = "xrTable_Pozycje";
            this.xrTable_Pozycje.OddStyleName = "xrControlStyle_Nieparzyste";
            this.xrTable_Pozycje.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow_Pozycje});
            this.xrTable_Pozycje.SizeF = new SizeF(727F, 25F);
            this.xrTable_Pozycje.StylePriority.UseBorderDashStyle = false;
            this.xrTable_Pozycje.Tag = tagWspolny;
            this.xrTable_Pozycje.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow_Pozycje
            // 
            this.xrTableRow_Pozycje.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell_PL_Nazwa,
            this.xrTableCell_PL_Kod,
            this.xrTableCell_PL_Jednostka,
            this.xrTableCell_PL_Ilosc,
            this.xrTableCell_PL_Rabat,
            this.xrTableCell_PL_Stawka,
            this.xrTableCell_PL_Vat,
            this.xrTableCell_PL_Brutto});
            this.xrTableRow_Pozycje.Name = "xrTableRow_Pozycje";
            this.xrTableRow_Pozycje.Weight = 1D;
            // 
            // xrTableCell_PL_Nazwa
            // 
            this.xrTableCell_PL_Nazwa.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell_PL_Nazwa.Multiline = true;
            this.xrTableCell_PL_Nazwa.Name = "xrTableCell_PL_Nazwa";
            this.xrTableCell_PL_Nazwa.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_PL_Nazwa.Weight = 0.11244395410637992D;
            // 
            // xrTableCell_PL_Kod
            // 
            this.xrTableCell_PL_Kod.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell_PL_Kod.Multiline = true;
            this.xrTableCell_PL_Kod.Name = "xrTableCell_PL_Kod";
            this.xrTableCell_PL_Kod.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell_PL_Kod.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell_PL_Kod.Weight = 1.2799663430515185D;
            // 
            // xrTableCell_PL_Jednostka
            // 
            this.xrTableCell_PL_Jednostka.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell_PL_Jednostka.Multiline = true;
            this.xrTableCell_PL_Jednostka.Name = "xrTableCell_PL_Jednostka";
            this.xrTableCell_PL_Jednostka.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_PL_Jednostka.Weight = 0.20421929303268774D;
            // 
            // xrTableCell_PL_Ilosc
            // 
            this.xrTableCell_PL_Ilosc.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell_PL_Ilosc.Multiline = true;
            this.xrTableCell_PL_Ilosc.Name = "xrTableCell_PL_Ilosc";
            this.xrTableCell_PL_Ilosc.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell_PL_Ilosc.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell_PL_Ilosc.Weight = 0.2316745071141822D;
            // 
            // xrTableCell_PL_Rabat
            // 
            this.xrTableCell_PL_Rabat.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell_PL_Rabat.Multiline = true;
            this.xrTableCell_PL_Rabat.Name = "xrTableCell_PL_Rabat";
            this.xrTableCell_PL_Rabat.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell_PL_Rabat.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell_PL_Rabat.Weight = 0.24570337078277293D;
            // 
            // xrTableCell_PL_Stawka
            // 
            this.xrTableCell_PL_Stawka.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell_PL_Stawka.Multiline = true;
            this.xrTableCell_PL_Stawka.Name = "xrTableCell_PL_Stawka";
            this.xrTableCell_PL_Stawka.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell_PL_Stawka.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_PL_Stawka.Weight = 0.1594980500461648D;
            // 
            // xrTableCell_PL_Vat
            // 
            this.xrTableCell_PL_Vat.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell_PL_Vat.Multiline = true;
            this.xrTableCell_PL_Vat.Name = "xrTableCell_PL_Vat";
            this.xrTableCell_PL_Vat.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell_PL_Vat.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell_PL_Vat.Weight = 0.285239068472971D;
            // 
            // xrTableCell_PL_Brutto
            // 
            this.xrTableCell_PL_Brutto.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell_PL_Brutto.Multiline = true;
            this.xrTableCell_PL_Brutto.Name = "xrTableCell_PL_Brutto";
            this.xrTableCell_PL_Brutto.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell_PL_Brutto.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell_PL_Brutto.Weight = 0.29235431495750336D;
            // 
            // groupHeader_Pozycje
            // 
            this.groupHeader_Pozycje.Controls.AddRange(new XRControl[] {
            this.xrTable_Naglowek});
            this.groupHeader_Pozycje.Font = new Font(FontFamily.GenericSansSerif, 8F);
            this.groupHeader_Pozycje.HeightF = 30F;
            this.groupHeader_Pozycje.Name = "groupHeader_Pozycje";
            this.groupHeader_Pozycje.RepeatEveryPage = true;
            this.groupHeader_Pozycje.StylePriority.UseFont = false;
            // 
            // xrTable_Naglowek
            // 
            this.xrTable_Naglowek.BackColor = Color.LightGray;
            this.xrTable_Naglowek.BorderColor = Color.DarkGray;
            this.xrTable_Naglowek.BorderDashStyle = BorderDashStyle.Dot;
            this.xrTable_Naglowek.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable_Naglowek.Name = "xrTable_Naglowek";
            this.xrTable_Naglowek.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow_Naglowek});
            this.xrTable_Naglowek.SizeF = new SizeF(727F, 29.99999F);
            this.xrTable_Naglowek.StylePriority.UseBackColor = false;
            this.xrTable_Naglowek.StylePriority.UseBorderDashStyle = false;
            this.xrTable_Naglowek.Tag = tagWspolny;
            this.xrTable_Naglowek.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow_Naglowek
            // 
            this.xrTableRow_Naglowek.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell_NL_Nazwa,
            this.xrTableCell_NL_Kod,
            this.xrTableCell_NL_Jednostka,
            this.xrTableCell_NL_Ilosc,
            this.xrTableCell_NL_Rabat,
            this.xrTableCell_NL_Stawka,
            this.xrTableCell_NL_Vat,
            this.xrTableCell_NL_Brutto});
            this.xrTableRow_Naglowek.Name = "xrTableRow_Naglowek";
            this.xrTableRow_Naglowek.Weight = 1D;
            // 
            // xrTableCell_NL_Nazwa
            // 
            this.xrTableCell_NL_Nazwa.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell_NL_Nazwa.Name = "xrTableCell_NL_Nazwa";
            this.xrTableCell_NL_Nazwa.StylePriority.UseBorders = false;
            this.xrTableCell_NL_Nazwa.StylePriority.UseTextAlignment = false;
            this.xrTableCell_NL_Nazwa.Text = "xrTableCell_NL_Nazwa";
            this.xrTableCell_NL_Nazwa.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_NL_Nazwa.Weight = 0.11244395410637992D;
            // 
            // xrTableCell_NL_Kod
            // 
            this.xrTableCell_NL_Kod.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell_NL_Kod.Multiline = true;
            this.xrTableCell_NL_Kod.Name = "xrTableCell_NL_Kod";
            this.xrTableCell_NL_Kod.StylePriority.UseBorders = false;
            this.xrTableCell_NL_Kod.StylePriority.UseTextAlignment = false;
            this.xrTableCell_NL_Kod.Text = "xrTableCell_NL_Kod";
            this.xrTableCell_NL_Kod.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_NL_Kod.Weight = 1.2799663430515185D;
            // 
            // xrTableCell_NL_Jednostka
            // 
            this.xrTableCell_NL_Jednostka.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell_NL_Jednostka.Name = "xrTableCell_NL_Jednostka";
            this.xrTableCell_NL_Jednostka.StylePriority.UseBorders = false;
            this.xrTableCell_NL_Jednostka.StylePriority.UseTextAlignment = false;
            this.xrTableCell_NL_Jednostka.Text = "xrTableCell_NL_Jednostka";
            this.xrTableCell_NL_Jednostka.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_NL_Jednostka.Weight = 0.2042191750300326D;
            // 
            // xrTableCell_NL_Ilosc
            // 
            this.xrTableCell_NL_Ilosc.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell_NL_Ilosc.Name = "xrTableCell_NL_Ilosc";
            this.xrTableCell_NL_Ilosc.StylePriority.UseBorders = false;
            this.xrTableCell_NL_Ilosc.StylePriority.UseTextAlignment = false;
            this.xrTableCell_NL_Ilosc.Text = "xrTableCell_NL_Ilosc";
            this.xrTableCell_NL_Ilosc.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_NL_Ilosc.Weight = 0.2316746251168374D;
            // 
            // xrTableCell_NL_Rabat
            // 
            this.xrTableCell_NL_Rabat.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell_NL_Rabat.Multiline = true;
            this.xrTableCell_NL_Rabat.Name = "xrTableCell_NL_Rabat";
            this.xrTableCell_NL_Rabat.StylePriority.UseBorders = false;
            this.xrTableCell_NL_Rabat.StylePriority.UseTextAlignment = false;
            this.xrTableCell_NL_Rabat.Text = "xrTableCell_NL_Rabat";
            this.xrTableCell_NL_Rabat.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_NL_Rabat.Weight = 0.24570313477746242D;
            // 
            // xrTableCell_NL_Stawka
            // 
            this.xrTableCell_NL_Stawka.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell_NL_Stawka.Name = "xrTableCell_NL_Stawka";
            this.xrTableCell_NL_Stawka.StylePriority.UseBorders = false;
            this.xrTableCell_NL_Stawka.StylePriority.UseTextAlignment = false;
            this.xrTableCell_NL_Stawka.Text = "xrTableCell_NL_Stawka";
            this.xrTableCell_NL_Stawka.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_NL_Stawka.Weight = 0.1594980500461649D;
            // 
            // xrTableCell_NL_Vat
            // 
            this.xrTableCell_NL_Vat.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell_NL_Vat.Multiline = true;
            this.xrTableCell_NL_Vat.Name = "xrTableCell_NL_Vat";
            this.xrTableCell_NL_Vat.StylePriority.UseBorders = false;
            this.xrTableCell_NL_Vat.StylePriority.UseTextAlignment = false;
            this.xrTableCell_NL_Vat.Text = "xrTableCell_NL_Vat";
            this.xrTableCell_NL_Vat.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_NL_Vat.Weight = 0.2852393044782814D;
            // 
            // xrTableCell_NL_Brutto
            // 
            this.xrTableCell_NL_Brutto.Borders = BorderSide.All;
            this.xrTableCell_NL_Brutto.Multiline = true;
            this.xrTableCell_NL_Brutto.Name = "xrTableCell_NL_Brutto";
            this.xrTableCell_NL_Brutto.StylePriority.UseBorders = false;
            this.xrTableCell_NL_Brutto.StylePriority.UseTextAlignment = false;
            this.xrTableCell_NL_Brutto.Text = "xrTableCell_NL_Brutto";
            this.xrTableCell_NL_Brutto.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_NL_Brutto.Weight = 0.29235431495750336D;
            // 
            // groupFooter_Pozycje
            // 
            this.groupFooter_Pozycje.Controls.AddRange(new XRControl[] {
            this.xrTable_Podsumowanie});
            this.groupFooter_Pozycje.Font = new Font(FontFamily.GenericSansSerif, 8F, FontStyle.Bold);
            this.groupFooter_Pozycje.HeightF = 34.99997F;
            this.groupFooter_Pozycje.Name = "groupFooter_Pozycje";
            this.groupFooter_Pozycje.StylePriority.UseFont = false;
            // 
            // xrTable_Podsumowanie
            // 
            this.xrTable_Podsumowanie.BorderColor = Color.DarkGray;
            this.xrTable_Podsumowanie.Borders = BorderSide.None;
            this.xrTable_Podsumowanie.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable_Podsumowanie.Name = "xrTable_Podsumowanie";
            this.xrTable_Podsumowanie.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow_Podsumowanie});
            this.xrTable_Podsumowanie.SizeF = new SizeF(727F, 25F);
            this.xrTable_Podsumowanie.StylePriority.UseFont = false;
            this.xrTable_Podsumowanie.Tag = tagWspolny;
            this.xrTable_Podsumowanie.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow_Podsumowanie
            // 
            this.xrTableRow_Podsumowanie.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell_Pl_Wartosc,
            this.xrTableCell_PL_WartoscNetto,
            this.xrTableCell_PL_WartoscBrutto});
            this.xrTableRow_Podsumowanie.Name = "xrTableRow_Podsumowanie";
            this.xrTableRow_Podsumowanie.Weight = 1D;
            // 
            // xrTableCell_Pl_Wartosc
            // 
            this.xrTableCell_Pl_Wartosc.Borders = BorderSide.None;
            this.xrTableCell_Pl_Wartosc.Multiline = true;
            this.xrTableCell_Pl_Wartosc.Name = "xrTableCell_Pl_Wartosc";
            this.xrTableCell_Pl_Wartosc.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell_Pl_Wartosc.StylePriority.UseBorders = false;
            this.xrTableCell_Pl_Wartosc.StylePriority.UseTextAlignment = false;
            this.xrTableCell_Pl_Wartosc.Text = "xrTableCell_Pl_Wartosc";
            this.xrTableCell_Pl_Wartosc.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell_Pl_Wartosc.Weight = 2.376449468229219D;
            // 
            // xrTableCell_PL_WartoscNetto
            // 
            this.xrTableCell_PL_WartoscNetto.BorderDashStyle = BorderDashStyle.Dot;
            this.xrTableCell_PL_WartoscNetto.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell_PL_WartoscNetto.Font = new Font(FontFamily.GenericSansSerif, 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell_PL_WartoscNetto.Multiline = true;
            this.xrTableCell_PL_WartoscNetto.Name = "xrTableCell_PL_WartoscNetto";
            this.xrTableCell_PL_WartoscNetto.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell_PL_WartoscNetto.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell_PL_WartoscNetto.StylePriority.UseBorders = false;
            this.xrTableCell_PL_WartoscNetto.StylePriority.UseFont = false;
            this.xrTableCell_PL_WartoscNetto.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell_PL_WartoscNetto.Weight = 0.3034946489271106D;
            // 
            // xrTableCell_PL_WartoscBrutto
            // 
            this.xrTableCell_PL_WartoscBrutto.BorderDashStyle = BorderDashStyle.Dot;
            this.xrTableCell_PL_WartoscBrutto.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell_PL_WartoscBrutto.Font = new Font(FontFamily.GenericSansSerif, 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell_PL_WartoscBrutto.Multiline = true;
            this.xrTableCell_PL_WartoscBrutto.Name = "xrTableCell_PL_WartoscBrutto";
            this.xrTableCell_PL_WartoscBrutto.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell_PL_WartoscBrutto.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell_PL_WartoscBrutto.StylePriority.UseBorders = false;
            this.xrTableCell_PL_WartoscBrutto.StylePriority.UseFont = false;
            this.xrTableCell_PL_WartoscBrutto.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell_PL_WartoscBrutto.Weight = 0.31106512283079846D;
            // 
            // xrLabel_PodpisWystawil
            // 
            this.xrLabel_PodpisWystawil.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel_PodpisWystawil.CanGrow = false;
            this.xrLabel_PodpisWystawil.LocationFloat = new PointFloat(25F, 37.1624F);
            this.xrLabel_PodpisWystawil.Name = "xrLabel_PodpisWystawil";
            this.xrLabel_PodpisWystawil.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_PodpisWystawil.SizeF = new SizeF(187.1435F, 23.00003F);
            this.xrLabel_PodpisWystawil.StylePriority.UseTextAlignment = false;
            this.xrLabel_PodpisWystawil.Text = "xrLabel_PodpisWystawil";
            this.xrLabel_PodpisWystawil.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLine_Wystawil
            // 
            this.xrLine_Wystawil.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLine_Wystawil.LineStyle = DashStyle.Dash;
            this.xrLine_Wystawil.LocationFloat = new PointFloat(25F, 23.00002F);
            this.xrLine_Wystawil.Name = "xrLine_Wystawil";
            this.xrLine_Wystawil.SizeF = new SizeF(187.1435F, 14.16236F);
            this.xrLine_Wystawil.StylePriority.UseBorderDashStyle = false;
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new XRControl[] {
            this.xrLabel_Po,
            this.xrLabel_Odb,
            this.xrLine_Odebral,
            this.xrLabel_PodpisOdebral,
            this.xrLine_Wystawil,
            this.xrLabel_PodpisWystawil});
            this.reportFooter.HeightF = 70F;
            this.reportFooter.KeepTogether = true;
            this.reportFooter.Name = "reportFooter";
            this.reportFooter.PrintAtBottom = true;
            this.reportFooter.StylePriority.UseFont = false;
            // 
            // xrLabel_Po
            // 
            this.xrLabel_Po.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel_Po.CanGrow = false;
            this.xrLabel_Po.LocationFloat = new PointFloat(25F, 0F);
            this.xrLabel_Po.Name = "xrLabel_Po";
            this.xrLabel_Po.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Po.SizeF = new SizeF(187.1435F, 23.00003F);
            this.xrLabel_Po.StylePriority.UseTextAlignment = false;
            this.xrLabel_Po.Text = "xrLabel_Po";
            this.xrLabel_Po.TextAlignment = TextAlignment.BottomCenter;
            // 
            // xrLabel_Odb
            // 
            this.xrLabel_Odb.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel_Odb.CanGrow = false;
            this.xrLabel_Odb.LocationFloat = new PointFloat(514.9999F, 0F);
            this.xrLabel_Odb.Name = "xrLabel_Odb";
            this.xrLabel_Odb.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Odb.SizeF = new SizeF(187.1436F, 23.00003F);
            this.xrLabel_Odb.StylePriority.UseTextAlignment = false;
            this.xrLabel_Odb.Tag = tagPrawy;
            this.xrLabel_Odb.Text = "xrLabel_Odb";
            this.xrLabel_Odb.TextAlignment = TextAlignment.BottomCenter;
            // 
            // xrLine_Odebral
            // 
            this.xrLine_Odebral.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLine_Odebral.LineStyle = DashStyle.Dash;
            this.xrLine_Odebral.LocationFloat = new PointFloat(514.9999F, 23.00002F);
            this.xrLine_Odebral.Name = "xrLine_Odebral";
            this.xrLine_Odebral.SizeF = new SizeF(187.1435F, 14.16236F);
            this.xrLine_Odebral.StylePriority.UseBorderDashStyle = false;
            this.xrLine_Odebral.Tag = tagPrawy;
            // 
            // xrLabel_PodpisOdebral
            // 
            this.xrLabel_PodpisOdebral.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel_PodpisOdebral.CanGrow = false;
            this.xrLabel_PodpisOdebral.LocationFloat = new PointFloat(515F, 37.1624F);
            this.xrLabel_PodpisOdebral.Name = "xrLabel_PodpisOdebral";
            this.xrLabel_PodpisOdebral.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_PodpisOdebral.SizeF = new SizeF(187.1435F, 23.00003F);
            this.xrLabel_PodpisOdebral.StylePriority.UseTextAlignment = false;
            this.xrLabel_PodpisOdebral.Tag = tagPrawy;
            this.xrLabel_PodpisOdebral.Text = "xrLabel_PodpisOdebral";
            this.xrLabel_PodpisOdebral.TextAlignment = TextAlignment.TopCenter;
            // 
            // detailReport_Waga
            // 
            this.detailReport_Waga.Bands.AddRange(new Band[] {
            this.detail_Waga,
            this.groupFooter_Waga});
            this.detailReport_Waga.Level = 2;
            this.detailReport_Waga.Name = "detailReport_Waga";
            // 
            // detail_Waga
            // 
            this.detail_Waga.HeightF = 0F;
            this.detail_Waga.Name = "detail_Waga";
            // 
            // groupFooter_Waga
            // 
            this.groupFooter_Waga.Controls.AddRange(new XRControl[] {
            this.xrLabel_iloscWagowo});
            this.groupFooter_Waga.HeightF = 25F;
            this.groupFooter_Waga.Name = "groupFooter_Waga";
            this.groupFooter_Waga.StylePriority.UseFont = false;
            // 
            // xrLabel_iloscWagowo
            // 
            this.xrLabel_iloscWagowo.LocationFloat = new PointFloat(0F, 0F);
            this.xrLabel_iloscWagowo.Name = "xrLabel_iloscWagowo";
            this.xrLabel_iloscWagowo.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.xrLabel_iloscWagowo.SizeF = new SizeF(727F, 25F);
            this.xrLabel_iloscWagowo.StylePriority.UseBorderColor = false;
            this.xrLabel_iloscWagowo.StylePriority.UseBorders = false;
            this.xrLabel_iloscWagowo.StylePriority.UsePadding = false;
            this.xrLabel_iloscWagowo.StylePriority.UseTextAlignment = false;
            this.xrLabel_iloscWagowo.Tag = tagWspolny;
            this.xrLabel_iloscWagowo.Text = "xrLabel_iloscWagowo";
            this.xrLabel_iloscWagowo.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrControlStyle_Parzyste
            // 
            this.xrControlStyle_Parzyste.BackColor = Color.White;
            this.xrControlStyle_Parzyste.Name = "xrControlStyle_Parzyste";
            this.xrControlStyle_Parzyste.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrControlStyle_Nieparzyste
            // 
            this.xrControlStyle_Nieparzyste.BackColor = Color.WhiteSmoke;
            this.xrControlStyle_Nieparzyste.Name = "xrControlStyle_Nieparzyste";
            this.xrControlStyle_Nieparzyste.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // detailReport_Strony
            // 
            this.detailReport_Strony.Bands.AddRange(new Band[] {
            this.detail_Strony,
            this.groupHeader_Strony,
            this.groupFooter_Strony});
            this.detailReport_Strony.Level = 0;
            this.detailReport_Strony.Name = "detailReport_Strony";
            // 
            // detail_Strony
            // 
            this.detail_Strony.Controls.AddRange(new XRControl[] {
            this.xrLabel_NabywcaNIP,
            this.xrLabel_NabywcaAdres,
            this.xrLabel_NabywcaNazwa,
            this.xrLabel_OdbiorcaNIP,
            this.xrLabel_OdbiorcaAdres,
            this.xrLabel_OdbiorcaNazwa});
            this.detail_Strony.HeightF = 63.41667F;
            this.detail_Strony.Name = "detail_Strony";
            // 
            // xrLabel_NabywcaNIP
            // 
            this.xrLabel_NabywcaNIP.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
            this.xrLabel_NabywcaNIP.LocationFloat = new PointFloat(2.00001F, 40.00003F);
            this.xrLabel_NabywcaNIP.Multiline = true;
            this.xrLabel_NabywcaNIP.Name = "xrLabel_NabywcaNIP";
            this.xrLabel_NabywcaNIP.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_NabywcaNIP.SizeF = new SizeF(343F, 20F);
            this.xrLabel_NabywcaNIP.StylePriority.UseFont = false;
            this.xrLabel_NabywcaNIP.Text = "xrLabel_NabywcaNIP";
            // 
            // xrLabel_NabywcaAdres
            // 
            this.xrLabel_NabywcaAdres.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
            this.xrLabel_NabywcaAdres.LocationFloat = new PointFloat(2.00001F, 19.99995F);
            this.xrLabel_NabywcaAdres.Multiline = true;
            this.xrLabel_NabywcaAdres.Name = "xrLabel_NabywcaAdres";
            this.xrLabel_NabywcaAdres.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_NabywcaAdres.SizeF = new SizeF(343F, 20F);
            this.xrLabel_NabywcaAdres.StylePriority.UseFont = false;
            this.xrLabel_NabywcaAdres.Text = "xrLabel_NabywcaAdres";
            // 
            // xrLabel_NabywcaNazwa
            // 
            this.xrLabel_NabywcaNazwa.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
            this.xrLabel_NabywcaNazwa.LocationFloat = new PointFloat(2.00001F, 0F);
            this.xrLabel_NabywcaNazwa.Multiline = true;
            this.xrLabel_NabywcaNazwa.Name = "xrLabel_NabywcaNazwa";
            this.xrLabel_NabywcaNazwa.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_NabywcaNazwa.SizeF = new SizeF(343F, 20F);
            this.xrLabel_NabywcaNazwa.StylePriority.UseFont = false;
            this.xrLabel_NabywcaNazwa.Text = "xrLabel_NabywcaNazwa";
            // 
            // xrLabel_OdbiorcaNIP
            // 
            this.xrLabel_OdbiorcaNIP.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
            this.xrLabel_OdbiorcaNIP.LocationFloat = new PointFloat(381.9999F, 40F);
            this.xrLabel_OdbiorcaNIP.Multiline = true;
            this.xrLabel_OdbiorcaNIP.Name = "xrLabel_OdbiorcaNIP";
            this.xrLabel_OdbiorcaNIP.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_OdbiorcaNIP.SizeF = new SizeF(343F, 20F);
            this.xrLabel_OdbiorcaNIP.StylePriority.UseFont = false;
            this.xrLabel_OdbiorcaNIP.Text = "xrLabel_OdbiorcaNIP";
            // 
            // xrLabel_OdbiorcaAdres
            // 
            this.xrLabel_OdbiorcaAdres.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
            this.xrLabel_OdbiorcaAdres.LocationFloat = new PointFloat(381.9999F, 19.99999F);
            this.xrLabel_OdbiorcaAdres.Multiline = true;
            this.xrLabel_OdbiorcaAdres.Name = "xrLabel_OdbiorcaAdres";
            this.xrLabel_OdbiorcaAdres.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_OdbiorcaAdres.SizeF = new SizeF(343F, 20F);
            this.xrLabel_OdbiorcaAdres.StylePriority.UseFont = false;
            this.xrLabel_OdbiorcaAdres.Text = "xrLabel_OdbiorcaAdres";
            // 
            // xrLabel_OdbiorcaNazwa
            // 
            this.xrLabel_OdbiorcaNazwa.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
            this.xrLabel_OdbiorcaNazwa.LocationFloat = new PointFloat(381.9999F, 0F);
            this.xrLabel_OdbiorcaNazwa.Multiline = true;
            this.xrLabel_OdbiorcaNazwa.Name = "xrLabel_OdbiorcaNazwa";
            this.xrLabel_OdbiorcaNazwa.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_OdbiorcaNazwa.SizeF = new SizeF(343F, 20F);
            this.xrLabel_OdbiorcaNazwa.StylePriority.UseFont = false;
            this.xrLabel_OdbiorcaNazwa.Text = "xrLabel_OdbiorcaNazwa";
            // 
            // groupHeader_Strony
            // 
            this.groupHeader_Strony.Controls.AddRange(new XRControl[] {
            this.xrLabel_NabywcaOpis,
            this.xrLabel_OdbiorcaOpis});
            this.groupHeader_Strony.HeightF = 26F;
            this.groupHeader_Strony.Name = "groupHeader_Strony";
            // 
            // xrLabel_NabywcaOpis
            // 
            this.xrLabel_NabywcaOpis.BackColor = Color.LightGray;
            this.xrLabel_NabywcaOpis.BorderColor = Color.DimGray;
            this.xrLabel_NabywcaOpis.BorderDashStyle = BorderDashStyle.Dot;
            this.xrLabel_NabywcaOpis.Borders = BorderSide.All;
            this.xrLabel_NabywcaOpis.Font = new Font(FontFamily.GenericSansSerif, 8F, FontStyle.Bold);
            this.xrLabel_NabywcaOpis.ForeColor = Color.Black;
            this.xrLabel_NabywcaOpis.LocationFloat = new PointFloat(0F, 0F);
            this.xrLabel_NabywcaOpis.Name = "xrLabel_NabywcaOpis";
            this.xrLabel_NabywcaOpis.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_NabywcaOpis.SizeF = new SizeF(347F, 23F);
            this.xrLabel_NabywcaOpis.StylePriority.UseBackColor = false;
            this.xrLabel_NabywcaOpis.StylePriority.UseBorderColor = false;
            this.xrLabel_NabywcaOpis.StylePriority.UseBorderDashStyle = false;
            this.xrLabel_NabywcaOpis.StylePriority.UseBorders = false;
            this.xrLabel_NabywcaOpis.StylePriority.UseFont = false;
            this.xrLabel_NabywcaOpis.StylePriority.UseForeColor = false;
            this.xrLabel_NabywcaOpis.StylePriority.UseTextAlignment = false;
            this.xrLabel_NabywcaOpis.Tag = tagWspolny;
            this.xrLabel_NabywcaOpis.Text = "xrLabel_NabywcaOpis";
            this.xrLabel_NabywcaOpis.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel_OdbiorcaOpis
            // 
            this.xrLabel_OdbiorcaOpis.BackColor = Color.LightGray;
            this.xrLabel_OdbiorcaOpis.BorderColor = Color.DimGray;
            this.xrLabel_OdbiorcaOpis.BorderDashStyle = BorderDashStyle.Dot;
            this.xrLabel_OdbiorcaOpis.Borders = BorderSide.All;
            this.xrLabel_OdbiorcaOpis.Font = new Font(FontFamily.GenericSansSerif, 8F, FontStyle.Bold);
            this.xrLabel_OdbiorcaOpis.ForeColor = Color.Black;
            this.xrLabel_OdbiorcaOpis.LocationFloat = new PointFloat(380F, 0F);
            this.xrLabel_OdbiorcaOpis.Name = "xrLabel_OdbiorcaOpis";
            this.xrLabel_OdbiorcaOpis.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_OdbiorcaOpis.SizeF = new SizeF(347F, 23F);
            this.xrLabel_OdbiorcaOpis.StylePriority.UseBackColor = false;
            this.xrLabel_OdbiorcaOpis.StylePriority.UseBorderColor = false;
            this.xrLabel_OdbiorcaOpis.StylePriority.UseBorderDashStyle = false;
            this.xrLabel_OdbiorcaOpis.StylePriority.UseBorders = false;
            this.xrLabel_OdbiorcaOpis.StylePriority.UseFont = false;
            this.xrLabel_OdbiorcaOpis.StylePriority.UseForeColor = false;
            this.xrLabel_OdbiorcaOpis.StylePriority.UseTextAlignment = false;
            this.xrLabel_OdbiorcaOpis.Tag = tagWspolny;
            this.xrLabel_OdbiorcaOpis.Text = "xrLabel_OdbiorcaOpis";
            this.xrLabel_OdbiorcaOpis.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // groupFooter_Strony
            // 
            this.groupFooter_Strony.Controls.AddRange(new XRControl[] {
            this.xrLabel_Tytul2Opis,
            this.xrLabel_Tytul2,
            this.xrLabel_DataOpis,
            this.xrLabel_Data});
            this.groupFooter_Strony.HeightF = 59.99998F;
            this.groupFooter_Strony.Name = "groupFooter_Strony";
            // 
            // xrLabel_Tytul2Opis
            // 
            this.xrLabel_Tytul2Opis.LocationFloat = new PointFloat(0F, 34.99997F);
            this.xrLabel_Tytul2Opis.Name = "xrLabel_Tytul2Opis";
            this.xrLabel_Tytul2Opis.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Tytul2Opis.SizeF = new SizeF(120F, 25.00001F);
            this.xrLabel_Tytul2Opis.StylePriority.UseTextAlignment = false;
            this.xrLabel_Tytul2Opis.Text = "xrLabel_Tytul2Opis";
            this.xrLabel_Tytul2Opis.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel_Tytul2
            // 
            this.xrLabel_Tytul2.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
            this.xrLabel_Tytul2.LocationFloat = new PointFloat(119.9999F, 34.99997F);
            this.xrLabel_Tytul2.Name = "xrLabel_Tytul2";
            this.xrLabel_Tytul2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Tytul2.SizeF = new SizeF(606F, 25F);
            this.xrLabel_Tytul2.StylePriority.UseFont = false;
            this.xrLabel_Tytul2.StylePriority.UseTextAlignment = false;
            this.xrLabel_Tytul2.Tag = tagWspolny;
            this.xrLabel_Tytul2.Text = "xrLabel_Tytul2";
            this.xrLabel_Tytul2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new XRControl[] {
            this.xrLine_Naglowek,
            this.xrLabel_Tytul});
            this.pageHeader.HeightF = 30F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.PrintOn = PrintOnPages.NotWithReportFooter;
            // 
            // xrLine_Naglowek
            // 
            this.xrLine_Naglowek.ForeColor = Color.DimGray;
            this.xrLine_Naglowek.LocationFloat = new PointFloat(0F, 21.33335F);
            this.xrLine_Naglowek.Name = "xrLine_Naglowek";
            this.xrLine_Naglowek.SizeF = new SizeF(727F, 6F);
            this.xrLine_Naglowek.StylePriority.UseForeColor = false;
            this.xrLine_Naglowek.Tag = tagWspolny;
            // 
            // xrLabel_Tytul
            // 
            this.xrLabel_Tytul.ForeColor = Color.DimGray;
            this.xrLabel_Tytul.LocationFloat = new PointFloat(0F, 0F);
            this.xrLabel_Tytul.Name = "xrLabel_Tytul";
            this.xrLabel_Tytul.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Tytul.SizeF = new SizeF(360.1019F, 21.33333F);
            this.xrLabel_Tytul.StylePriority.UseBackColor = false;
            this.xrLabel_Tytul.StylePriority.UseFont = false;
            this.xrLabel_Tytul.StylePriority.UseForeColor = false;
            this.xrLabel_Tytul.StylePriority.UseTextAlignment = false;
            this.xrLabel_Tytul.Text = "xrLabel_Tytul";
            this.xrLabel_Tytul.TextAlignment = TextAlignment.BottomLeft;
            // 
            // xrCrossBandBox_Nabywca
            // 
            this.xrCrossBandBox_Nabywca.AnchorVertical = VerticalAnchorStyles.None;
            this.xrCrossBandBox_Nabywca.BorderColor = Color.DimGray;
            this.xrCrossBandBox_Nabywca.BorderDashStyle = BorderDashStyle.Dot;
            this.xrCrossBandBox_Nabywca.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrCrossBandBox_Nabywca.BorderWidth = 1F;
            this.xrCrossBandBox_Nabywca.EndBand = this.groupFooter_Strony;
            this.xrCrossBandBox_Nabywca.EndPointFloat = new PointFloat(0F, 2F);
            this.xrCrossBandBox_Nabywca.LocationFloat = new PointFloat(0F, 23F);
            this.xrCrossBandBox_Nabywca.Name = "xrCrossBandBox_Nabywca";
            this.xrCrossBandBox_Nabywca.StartBand = this.groupHeader_Strony;
            this.xrCrossBandBox_Nabywca.StartPointFloat = new PointFloat(0F, 23F);
            this.xrCrossBandBox_Nabywca.Tag = tagWspolny;
            this.xrCrossBandBox_Nabywca.WidthF = 347F;
            // 
            // xrCrossBandBox_Odbiorca
            // 
            this.xrCrossBandBox_Odbiorca.AnchorVertical = VerticalAnchorStyles.None;
            this.xrCrossBandBox_Odbiorca.BorderColor = Color.DimGray;
            this.xrCrossBandBox_Odbiorca.BorderDashStyle = BorderDashStyle.Dot;
            this.xrCrossBandBox_Odbiorca.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrCrossBandBox_Odbiorca.BorderWidth = 1F;
            this.xrCrossBandBox_Odbiorca.EndBand = this.groupFooter_Strony;
            this.xrCrossBandBox_Odbiorca.EndPointFloat = new PointFloat(380F, 2F);
            this.xrCrossBandBox_Odbiorca.LocationFloat = new PointFloat(380F, 23F);
            this.xrCrossBandBox_Odbiorca.Name = "xrCrossBandBox_Odbiorca";
            this.xrCrossBandBox_Odbiorca.StartBand = this.groupHeader_Strony;
            this.xrCrossBandBox_Odbiorca.StartPointFloat = new PointFloat(380F, 23F);
            this.xrCrossBandBox_Odbiorca.Tag = tagWspolny;
            this.xrCrossBandBox_Odbiorca.WidthF = 347F;
            // 
            // XrDokumentWZ
            // 
            this.Bands.AddRange(new Band[] {
            this.detailReport_Pozycje,
            this.reportFooter,
            this.Detail,
            this.detailReport_Waga,
            this.detailReport_Strony,
            this.pageHeader});
            this.CrossBandControls.AddRange(new XRCrossBandControl[] {
            this.xrCrossBandBox_Odbiorca,
            this.xrCrossBandBox_Nabywca});
            this.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.xrControlStyle_Parzyste,
            this.xrControlStyle_Nieparzyste});
            this.Version = "18.1";
            this.Controls.SetChildIndex(this.pageHeader, 0);
            this.Controls.SetChildIndex(this.detailReport_Strony, 0);
            this.Controls.SetChildIndex(this.detailReport_Waga, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.reportFooter, 0);
            this.Controls.SetChildIndex(this.detailReport_Pozycje, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Pozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Naglowek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Podsumowanie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
