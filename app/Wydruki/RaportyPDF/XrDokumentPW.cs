/*
 * Prints an internal receipt document with DevExpress XtraReports from one CDokumentWydrukuPWRW
 * passed to the second constructor. That constructor first lets InitializeComponent build every
 * band and control, then writes the texts into them. The item rows are not copied into cells. Each
 * cell is bound to a column of a CDokumentWydrukuPWRWDataSource, and the report engine fills them
 * while printing. Totals and signatures are plain texts set once from the same document object.
 */
using System;
using Wydruki.Dokumenty;
using System.Drawing;
using BaseClasses.Database;
using BaseClasses.Helpers;
using DevExpress.XtraReports.UI;

namespace Wydruki.RaportyPDF
{
    /// <summary>
    /// Printable goods-receipt document. Bands, in order, are the company header with date and
    /// title (level 0), the item table with totals (level 1), a title footer (level 2), and
    /// signature lines that are kept together and printed at the bottom of the last page.
    /// </summary>
    public class XrDokumentPW : XtraBaseReport
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The 50-unit main band between the grey lines lineGorna and lineDolna. Of its labels,
        /// only lbNumer gets text in this class.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel lbNumer;
        private DevExpress.XtraReports.UI.XRLabel lbRodzajDokumentu;
        private DevExpress.XtraReports.UI.XRLabel lbOpis;
        private DevExpress.XtraReports.UI.XRLine lineDolna;
        /// <summary>
        /// Three one-row tables share the same cell weights. For example, 0.5655 / (0.5655 +
        /// 6.0127) ≈ 8.6%, so the caption cell is about 62 of the 717 units and the bold multiline
        /// value cell takes the rest.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableFirma;
        private DevExpress.XtraReports.UI.XRTableRow rowFirma;
        private DevExpress.XtraReports.UI.XRTableCell cellFirmaOpis;
        private DevExpress.XtraReports.UI.XRTableCell lbFirma;
        private DevExpress.XtraReports.UI.XRTable tableFirmaNip;
        private DevExpress.XtraReports.UI.XRTableRow rowFirmaNip;
        private DevExpress.XtraReports.UI.XRTableCell cellFirmaNipOpis;
        private DevExpress.XtraReports.UI.XRTableCell lbFirmaNip;
        private DevExpress.XtraReports.UI.XRTable tableFirmaAdres;
        private DevExpress.XtraReports.UI.XRTableRow rowFirmaAdres;
        private DevExpress.XtraReports.UI.XRTableCell cellFirmaAdresOpis;
        private DevExpress.XtraReports.UI.XRTableCell lbFirmaAdres;
        private DevExpress.XtraReports.UI.XRLabel lbDataOpis;
        private DevExpress.XtraReports.UI.XRLabel lbData;
        /// <summary>
        /// Level-1 detail report for the item rows. Its detail band repeats once per data source
        /// row, and its column header repeats on every page.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand subReportPozycjePwrw;
        private DevExpress.XtraReports.UI.DetailBand detailPozycje;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderPozycje;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterPozycje;
        private DevExpress.XtraReports.UI.XRLabel lbPodpisSporzadzil;
        private DevExpress.XtraReports.UI.XRLine linePodpisSporzadzil;
        private DevExpress.XtraReports.UI.ReportFooterBand reportFooter;
        private DevExpress.XtraReports.UI.XRLine linePodpisOdebral;
        private DevExpress.XtraReports.UI.XRLabel lbPodpisOdebral;
        private DevExpress.XtraReports.UI.XRTable tableNaglowekPozycji;
        private DevExpress.XtraReports.UI.XRTableRow rowNaglowekPozycji;
        private DevExpress.XtraReports.UI.XRTableCell hdrKasn;
        private DevExpress.XtraReports.UI.XRTableCell hdrIlosc;
        private DevExpress.XtraReports.UI.XRTableCell hdrNazwa;
        private DevExpress.XtraReports.UI.XRTableCell hdrSymbol;
        private DevExpress.XtraReports.UI.XRTableCell hdrCena;
        private DevExpress.XtraReports.UI.XRTableCell hdrJm;
        private DevExpress.XtraReports.UI.XRTableCell hdrWart;
        private DevExpress.XtraReports.UI.XRTableCell hdrFisk;
        /// <summary>
        /// The eight cell weights match the hdr* weights of tableNaglowekPozycji, so data and
        /// headers line up. Changing a column width means changing both tables.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tablePozycje;
        private DevExpress.XtraReports.UI.XRTableRow rowPozycje;
        private DevExpress.XtraReports.UI.XRTableCell cellKasn;
        private DevExpress.XtraReports.UI.XRTableCell cellNazwa;
        private DevExpress.XtraReports.UI.XRTableCell cellSymbol;
        private DevExpress.XtraReports.UI.XRTableCell cellIlosc;
        private DevExpress.XtraReports.UI.XRTableCell cellCena;
        private DevExpress.XtraReports.UI.XRTableCell cellJm;
        private DevExpress.XtraReports.UI.XRTableCell cellFisk;
        private DevExpress.XtraReports.UI.XRTableCell cellWart;
        private DevExpress.XtraReports.UI.XRLine lineGorna;
        /// <summary>
        /// The totals line up under the item columns. For example, 2.3764 / 2.9910 ≈ 79.5% equals
        /// the first six item weights, 2.2335 / 2.8111. Netto then falls under cellFisk and brutto
        /// under cellWart, each about 10.2% of the width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableUwagi;
        private DevExpress.XtraReports.UI.XRTableRow rowUwagi;
        private DevExpress.XtraReports.UI.XRTableCell lbUwagiTytul;
        private DevExpress.XtraReports.UI.XRTableCell lbUwagiWartoscNetto;
        private DevExpress.XtraReports.UI.XRTableCell lbUwagiWartoscBrutto;
        /// <summary>
        /// Level-2 detail report. Its detail band is 0 high, so only the 25-unit footer holding
        /// lbTytul takes space.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand detailReportTytul;
        private DevExpress.XtraReports.UI.DetailBand detailTytul;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterTytul;
        /// <summary>
        /// The even and odd styles alternate item row backgrounds, White and WhiteSmoke, through
        /// tablePozycje.EvenStyleName and OddStyleName.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle evenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle oddStyle;
        /// <summary>
        /// Level-0 detail report. It holds the company tables in its detail band, an empty 15-unit
        /// gap, then the title and date labels in its footer.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand detailReportNaglowek;
        private DevExpress.XtraReports.UI.DetailBand detailNaglowek;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderNaglowek;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterNaglowek;
        private DevExpress.XtraReports.UI.XRLabel lbSporzadzil;
        private DevExpress.XtraReports.UI.XRLabel lbOdebral;
        private DevExpress.XtraReports.UI.XRLabel lbTytul;
        private DevExpress.XtraReports.UI.PageHeaderBand pageHeader;
        /// <summary>
        /// The bold grey caption in pageHeader that WypelnijDaneFront fills with the document
        /// number.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLine linePageHeader;
        private DevExpress.XtraReports.UI.XRLabel lbDokument;
        private DevExpress.XtraReports.UI.XRLabel lbDokumentOpis;

        /// <summary>
        /// Builds only the layout. Labels keep their designer text, such as "lbData", until the
        /// other constructor fills them.
        /// </summary>
        public XrDokumentPW()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The report is filled in a fixed order: page size and margins first, then header labels,
        /// then the item table, then totals. Everything here needs the controls built by the
        /// parameterless constructor, which this() runs first.
        /// </summary>
        public XrDokumentPW(CDokumentWydrukuPWRW dokumentPW)
            : this()
        {
            SetPageSizeAndMargins(dokumentPW);
            WypelnijDaneFront(dokumentPW);
            WypelnijSubreport(dokumentPW);
            WypelnijDaneBack(dokumentPW);
            // These names fill the 23-unit labels above the dashed lines. CanGrow is false, so a
            // long name cannot make the label taller.
            lbSporzadzil.Text = dokumentPW.OpisPWRW.DokumentWystawil;
            lbOdebral.Text = dokumentPW.OpisPWRW.DokumentOdebral;
            // Only the label is hidden. Its 25-unit group footer band stays in the layout, so the
            // space it takes is still reserved.
            lbTytul.Visible = false;
        }

        /// <summary>
        /// Creates the item data source and binds eight cells to it. Only quantity and price get
        /// formats derived from document settings; the fiscal and value cells get formatWartosci.
        /// </summary>
        private void WypelnijSubreport(CDokumentWydrukuPWRW pwrw)
        {
            // The data source must be assigned before the bindings below, because each binding
            // reads subReportPozycjePwrw.DataSource at the moment it is added.
            subReportPozycjePwrw.DataSource = new CDokumentWydrukuPWRWDataSource(pwrw);

            // Wypełnianie layoutu tabeli szczegółowej zawartością przekazanego dokument
            string formatWartosci = "";
            // The number of decimal places for prices and quantities comes from the document. The
            // pattern is wrapped in "{0:...}" so the binding can use it as a composite format
            // string.
            string formatCeny = "{0:" + DajFormatLiczby(pwrw.LiczbaMiejscPPCena) + "}";
            // For example, if DajFormatLiczby returned "0.000", formatIlosci would be "{0:0.000}",
            // and a quantity of 2.5 would print with three decimals.
            string formatIlosci = "{0:" + DajFormatLiczby(pwrw.LiczbaMiejscPPIlosc) + "}";
            
            // Column keys come from CMagazyn. The cell order here does not matter, because each
            // cell's position is fixed by rowPozycje in the designer code.
            cellKasn.DataBindings.Add("Text", subReportPozycjePwrw.DataSource, CMagazyn.kPDF_KASN);
            cellNazwa.DataBindings.Add("Text", subReportPozycjePwrw.DataSource, CMagazyn.kPDF_NAZW);
            cellSymbol.DataBindings.Add("Text", subReportPozycjePwrw.DataSource, CMagazyn.kPDF_SYMB);
            cellJm.DataBindings.Add("Text", subReportPozycjePwrw.DataSource, CMagazyn.kPDF_JMZP);
            cellIlosc.DataBindings.Add("Text", subReportPozycjePwrw.DataSource, CMagazyn.kPDF_ILZP, formatIlosci);
            cellCena.DataBindings.Add("Text", subReportPozycjePwrw.DataSource, CMagazyn.kPDF_CENn, formatCeny);
            // cellFisk and cellWart share formatWartosci, which is the empty string here.
            cellFisk.DataBindings.Add("Text", subReportPozycjePwrw.DataSource, CMagazyn.kPDF_FISK, formatWartosci);
            cellWart.DataBindings.Add("Text", subReportPozycjePwrw.DataSource, CMagazyn.kPDF_WART, formatWartosci);
        }

        /// <summary>
        /// Fills the page header, the document number, the three company rows, and the date and
        /// title labels of the level-0 footer.
        /// </summary>
        private void WypelnijDaneFront(CDokumentWydrukuPWRW wydrukPwrw)
        {
            // Every header text comes from this one OpisPWRW object, except the company data.
            var dokumentPwrw = wydrukPwrw.OpisPWRW;
            // The document's own number is printed twice: in the page header on every page except
            // the one with the report footer, and in lbNumer in the detail band.
            xrLabel21.Text = string.Format("PRZYJĘCIE WEWNĘTRZNE {0}", dokumentPwrw.NumerWlasny);
            lbNumer.Text = string.Format("Numer dokumentu: {0}", dokumentPwrw.NumerWlasny);
            // GetCompany() is called once for each field, so name, address and tax number are read
            // separately.
            lbFirma.Text = GetCompany().DoDrukuNazwa;
            lbFirmaAdres.Text = GetCompany().DoDrukuAdres;
            lbFirmaNip.Text = GetCompany().DoDrukuNip;
            // The date is printed in the short form produced by DataGettingHelper. Any time part
            // of the value depends on that helper.
            lbData.Text = DataGettingHelper.ToDateTimeShortString(dokumentPwrw.Data);
            // The document title is printed here. lbTytul in the level-2 footer is hidden by the
            // constructor.
            lbDokument.Text = dokumentPwrw.Tytul;
        }

        /// <summary>
        /// Fills the single totals row in groupFooterPozycje. That row prints once, after the last
        /// item row.
        /// </summary>
        private void WypelnijDaneBack(CDokumentWydrukuPWRW wydrukPwrw)
        {
            // Both sums are after discount, so they can differ from a plain sum of the printed row
            // values.
            decimal sumaNetto = wydrukPwrw.LicznikCen.SumaNettoPoRabacie;
            decimal sumaBrutto = wydrukPwrw.LicznikCen.SumaBruttoPoRabacie;
            // Only the caption uses this value; the amounts below are formatted without it.
            string symbolWaluty = wydrukPwrw.SymbolWaluty;

            // The currency symbol appears only in this caption, not next to each amount.
            lbUwagiTytul.Text = string.Format("Razem wartość ({0})", symbolWaluty);
            // Totals always show exactly two decimals, whatever the price precision used in the
            // table. For example, 1234.5 becomes "1234.50" with no thousands grouping, and the
            // decimal separator follows the current culture.
            lbUwagiWartoscNetto.Text = sumaNetto.ToString("0.00");
            lbUwagiWartoscBrutto.Text = sumaBrutto.ToString("0.00");
        }

        /// <summary>
        /// Releases designer components before the base report.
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
        /// Creates and places every control. The order of the band AddRange at the end does not set
        /// print order. Detail reports print by Level: 0 for the header, 1 for the items, 2 for the
        /// title. The page header and the bottom-anchored report footer keep their own places.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lbRodzajDokumentu = new DevExpress.XtraReports.UI.XRLabel();
            this.lbOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.lbNumer = new DevExpress.XtraReports.UI.XRLabel();
            this.lineGorna = new DevExpress.XtraReports.UI.XRLine();
            this.lineDolna = new DevExpress.XtraReports.UI.XRLine();
            this.lbData = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDataOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.tableFirma = new DevExpress.XtraReports.UI.XRTable();
            this.rowFirma = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellFirmaOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbFirma = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableFirmaAdres = new DevExpress.XtraReports.UI.XRTable();
            this.rowFirmaAdres = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellFirmaAdresOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbFirmaAdres = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableFirmaNip = new DevExpress.XtraReports.UI.XRTable();
            this.rowFirmaNip = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellFirmaNipOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbFirmaNip = new DevExpress.XtraReports.UI.XRTableCell();
            this.subReportPozycjePwrw = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detailPozycje = new DevExpress.XtraReports.UI.DetailBand();
            this.tablePozycje = new DevExpress.XtraReports.UI.XRTable();
            this.rowPozycje = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellKasn = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNazwa = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSymbol = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellIlosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCena = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellJm = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFisk = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellWart = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderPozycje = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableNaglowekPozycji = new DevExpress.XtraReports.UI.XRTable();
            this.rowNaglowekPozycji = new DevExpress.XtraReports.UI.XRTableRow();
            this.hdrKasn = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrNazwa = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrSymbol = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrIlosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrCena = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrJm = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrFisk = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrWart = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterPozycje = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tableUwagi = new DevExpress.XtraReports.UI.XRTable();
            this.rowUwagi = new DevExpress.XtraReports.UI.XRTableRow();
            this.lbUwagiTytul = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbUwagiWartoscNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbUwagiWartoscBrutto = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbPodpisSporzadzil = new DevExpress.XtraReports.UI.XRLabel();
            this.linePodpisSporzadzil = new DevExpress.XtraReports.UI.XRLine();
            this.reportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lbSporzadzil = new DevExpress.XtraReports.UI.XRLabel();
            this.lbOdebral = new DevExpress.XtraReports.UI.XRLabel();
            this.linePodpisOdebral = new DevExpress.XtraReports.UI.XRLine();
            this.lbPodpisOdebral = new DevExpress.XtraReports.UI.XRLabel();
            this.detailReportTytul = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detailTytul = new DevExpress.XtraReports.UI.DetailBand();
            this.groupFooterTytul = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lbTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.evenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.oddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.detailReportNaglowek = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detailNaglowek = new DevExpress.XtraReports.UI.DetailBand();
            this.groupHeaderNaglowek = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupFooterNaglowek = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lbDokument = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDokumentOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.pageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.linePageHeader = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tableFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableFirmaAdres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableFirmaNip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableNaglowekPozycji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableUwagi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbRodzajDokumentu,
            this.lbOpis,
            this.lbNumer,
            this.lineGorna,
            this.lineDolna});
            this.Detail.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Detail.HeightF = 50F;
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UseFont = false;
            // 
            // lbRodzajDokumentu
            // 
            this.lbRodzajDokumentu.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold);
            this.lbRodzajDokumentu.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
            this.lbRodzajDokumentu.Name = "lbRodzajDokumentu";
            this.lbRodzajDokumentu.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRodzajDokumentu.SizeF = new System.Drawing.SizeF(212.1435F, 25F);
            this.lbRodzajDokumentu.StylePriority.UseFont = false;
            this.lbRodzajDokumentu.StylePriority.UseTextAlignment = false;
            this.lbRodzajDokumentu.Text = "";
            this.lbRodzajDokumentu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbOpis
            // 
            this.lbOpis.Font = new System.Drawing.Font("", 12F);
            this.lbOpis.LocationFloat = new DevExpress.Utils.PointFloat(275F, 12.5F);
            this.lbOpis.Name = "lbOpis";
            this.lbOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbOpis.SizeF = new System.Drawing.SizeF(175.4167F, 25F);
            this.lbOpis.StylePriority.UseFont = false;
            this.lbOpis.StylePriority.UseTextAlignment = false;
            this.lbOpis.Tag = "";
            this.lbOpis.Text = "";
            this.lbOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbNumer
            // 
            this.lbNumer.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold);
            this.lbNumer.LocationFloat = new DevExpress.Utils.PointFloat(487F, 13.00001F);
            this.lbNumer.Name = "lbNumer";
            this.lbNumer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbNumer.SizeF = new System.Drawing.SizeF(240F, 25F);
            this.lbNumer.StylePriority.UseFont = false;
            this.lbNumer.StylePriority.UseTextAlignment = false;
            this.lbNumer.Tag = "";
            this.lbNumer.Text = "";
            this.lbNumer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lineGorna
            // 
            this.lineGorna.ForeColor = System.Drawing.Color.DimGray;
            this.lineGorna.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.lineGorna.Name = "lineGorna";
            this.lineGorna.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.lineGorna.StylePriority.UseForeColor = false;
            this.lineGorna.Tag = "";
            // 
            // lineDolna
            // 
            this.lineDolna.ForeColor = System.Drawing.Color.DimGray;
            this.lineDolna.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43F);
            this.lineDolna.Name = "lineDolna";
            this.lineDolna.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.lineDolna.StylePriority.UseForeColor = false;
            this.lineDolna.Tag = "";
            // 
            // lbData
            // 
            this.lbData.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbData.LocationFloat = new DevExpress.Utils.PointFloat(120F, 9.999974F);
            this.lbData.Name = "lbData";
            this.lbData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbData.SizeF = new System.Drawing.SizeF(292.9167F, 25.00001F);
            this.lbData.StylePriority.UseFont = false;
            this.lbData.StylePriority.UseTextAlignment = false;
            this.lbData.Text = "lbData";
            this.lbData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbDataOpis
            // 
            this.lbDataOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.lbDataOpis.Name = "lbDataOpis";
            this.lbDataOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDataOpis.SizeF = new System.Drawing.SizeF(120F, 25.00001F);
            this.lbDataOpis.StylePriority.UseTextAlignment = false;
            this.lbDataOpis.Text = "";
            this.lbDataOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableFirma
            // 
            this.tableFirma.BorderWidth = 0F;
            this.tableFirma.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.9166718F);
            this.tableFirma.Name = "tableFirma";
            this.tableFirma.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tableFirma.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowFirma});
            this.tableFirma.SizeF = new System.Drawing.SizeF(717F, 25F);
            this.tableFirma.StylePriority.UseBorders = false;
            this.tableFirma.StylePriority.UseBorderWidth = false;
            this.tableFirma.StylePriority.UsePadding = false;
            this.tableFirma.StylePriority.UseTextAlignment = false;
            this.tableFirma.Tag = "";
            this.tableFirma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowFirma
            // 
            this.rowFirma.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellFirmaOpis,
            this.lbFirma});
            this.rowFirma.Name = "rowFirma";
            this.rowFirma.Weight = 1D;
            // 
            // cellFirmaOpis
            // 
            this.cellFirmaOpis.CanGrow = false;
            this.cellFirmaOpis.Name = "cellFirmaOpis";
            this.cellFirmaOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellFirmaOpis.StylePriority.UsePadding = false;
            this.cellFirmaOpis.StylePriority.UseTextAlignment = false;
            this.cellFirmaOpis.Text = "";
            this.cellFirmaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellFirmaOpis.Weight = 0.5655059878485957D;
            // 
            // lbFirma
            // 
            this.lbFirma.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.lbFirma.Multiline = true;
            this.lbFirma.Name = "lbFirma";
            this.lbFirma.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.lbFirma.StylePriority.UseFont = false;
            this.lbFirma.StylePriority.UsePadding = false;
            this.lbFirma.StylePriority.UseTextAlignment = false;
            this.lbFirma.Text = "lbFirma";
            this.lbFirma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lbFirma.Weight = 6.0127474707815D;
            // 
            // tableFirmaAdres
            // 
            this.tableFirmaAdres.BorderWidth = 0F;
            this.tableFirmaAdres.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.91669F);
            this.tableFirmaAdres.Name = "tableFirmaAdres";
            this.tableFirmaAdres.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tableFirmaAdres.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowFirmaAdres});
            this.tableFirmaAdres.SizeF = new System.Drawing.SizeF(717F, 25F);
            this.tableFirmaAdres.StylePriority.UseBorders = false;
            this.tableFirmaAdres.StylePriority.UseBorderWidth = false;
            this.tableFirmaAdres.StylePriority.UsePadding = false;
            this.tableFirmaAdres.StylePriority.UseTextAlignment = false;
            this.tableFirmaAdres.Tag = "";
            this.tableFirmaAdres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowFirmaAdres
            // 
            this.rowFirmaAdres.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellFirmaAdresOpis,
            this.lbFirmaAdres});
            this.rowFirmaAdres.Name = "rowFirmaAdres";
            this.rowFirmaAdres.Weight = 1D;
            // 
            // cellFirmaAdresOpis
            // 
            this.cellFirmaAdresOpis.CanGrow = false;
            this.cellFirmaAdresOpis.Name = "cellFirmaAdresOpis";
            this.cellFirmaAdresOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellFirmaAdresOpis.StylePriority.UsePadding = false;
            this.cellFirmaAdresOpis.StylePriority.UseTextAlignment = false;
            this.cellFirmaAdresOpis.Text = "";
            this.cellFirmaAdresOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellFirmaAdresOpis.Weight = 0.5655059915001491D;
            // 
            // lbFirmaAdres
            // 
            this.lbFirmaAdres.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.lbFirmaAdres.Multiline = true;
            this.lbFirmaAdres.Name = "lbFirmaAdres";
            this.lbFirmaAdres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.lbFirmaAdres.StylePriority.UseFont = false;
            this.lbFirmaAdres.StylePriority.UsePadding = false;
            this.lbFirmaAdres.StylePriority.UseTextAlignment = false;
            this.lbFirmaAdres.Text = "lbFirmaAdres";
            this.lbFirmaAdres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lbFirmaAdres.Weight = 6.012746823305387D;
            // 
            // tableFirmaNip
            // 
            this.tableFirmaNip.BorderWidth = 0F;
            this.tableFirmaNip.LocationFloat = new DevExpress.Utils.PointFloat(0F, 52.91678F);
            this.tableFirmaNip.Name = "tableFirmaNip";
            this.tableFirmaNip.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tableFirmaNip.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowFirmaNip});
            this.tableFirmaNip.SizeF = new System.Drawing.SizeF(717.0001F, 25.00001F);
            this.tableFirmaNip.StylePriority.UseBorders = false;
            this.tableFirmaNip.StylePriority.UseBorderWidth = false;
            this.tableFirmaNip.StylePriority.UsePadding = false;
            this.tableFirmaNip.StylePriority.UseTextAlignment = false;
            this.tableFirmaNip.Tag = "";
            this.tableFirmaNip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowFirmaNip
            // 
            this.rowFirmaNip.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellFirmaNipOpis,
            this.lbFirmaNip});
            this.rowFirmaNip.Name = "rowFirmaNip";
            this.rowFirmaNip.Weight = 1D;
            // 
            // cellFirmaNipOpis
            // 
            this.cellFirmaNipOpis.CanGrow = false;
            this.cellFirmaNipOpis.Name = "cellFirmaNipOpis";
            this.cellFirmaNipOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellFirmaNipOpis.StylePriority.UsePadding = false;
            this.cellFirmaNipOpis.StylePriority.UseTextAlignment = false;
            this.cellFirmaNipOpis.Text = "";
            this.cellFirmaNipOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellFirmaNipOpis.Weight = 0.5655058724866013D;
            // 
            // lbFirmaNip
            // 
            this.lbFirmaNip.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.lbFirmaNip.Multiline = true;
            this.lbFirmaNip.Name = "lbFirmaNip";
            this.lbFirmaNip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.lbFirmaNip.StylePriority.UseFont = false;
            this.lbFirmaNip.StylePriority.UsePadding = false;
            this.lbFirmaNip.StylePriority.UseTextAlignment = false;
            this.lbFirmaNip.Text = "lbFirmaNip";
            this.lbFirmaNip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lbFirmaNip.Weight = 6.01274677738822D;
            // 
            // subReportPozycjePwrw
            // 
            this.subReportPozycjePwrw.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailPozycje,
            this.groupHeaderPozycje,
            this.groupFooterPozycje});
            this.subReportPozycjePwrw.Level = 1;
            this.subReportPozycjePwrw.Name = "subReportPozycjePwrw";
            // 
            // detailPozycje
            // 
            this.detailPozycje.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tablePozycje});
            this.detailPozycje.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.detailPozycje.HeightF = 25F;
            this.detailPozycje.Name = "detailPozycje";
            this.detailPozycje.StylePriority.UseFont = false;
            // 
            // tablePozycje
            // 
            this.tablePozycje.BorderColor = System.Drawing.Color.DarkGray;
            this.tablePozycje.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tablePozycje.EvenStyleName = "evenStyle";
            this.tablePozycje.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tablePozycje.Name = "tablePozycje";
            this.tablePozycje.OddStyleName = "oddStyle";
            this.tablePozycje.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowPozycje});
            this.tablePozycje.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.tablePozycje.Tag = "";
            this.tablePozycje.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowPozycje
            // 
            this.rowPozycje.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellKasn,
            this.cellNazwa,
            this.cellSymbol,
            this.cellIlosc,
            this.cellCena,
            this.cellJm,
            this.cellFisk,
            this.cellWart});
            this.rowPozycje.Name = "rowPozycje";
            this.rowPozycje.Weight = 1D;
            // 
            // cellKasn
            // 
            this.cellKasn.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellKasn.Multiline = true;
            this.cellKasn.Name = "cellKasn";
            this.cellKasn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellKasn.Weight = 0.11244395410637992D;
            // 
            // cellNazwa
            // 
            this.cellNazwa.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellNazwa.Multiline = true;
            this.cellNazwa.Name = "cellNazwa";
            this.cellNazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellNazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellNazwa.Weight = 1.2799663430515185D;
            // 
            // cellSymbol
            // 
            this.cellSymbol.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellSymbol.Multiline = true;
            this.cellSymbol.Name = "cellSymbol";
            this.cellSymbol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSymbol.Weight = 0.20421929303268774D;
            // 
            // cellIlosc
            // 
            this.cellIlosc.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellIlosc.Multiline = true;
            this.cellIlosc.Name = "cellIlosc";
            this.cellIlosc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellIlosc.Weight = 0.2316745071141822D;
            // 
            // cellCena
            // 
            this.cellCena.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellCena.Multiline = true;
            this.cellCena.Name = "cellCena";
            this.cellCena.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellCena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellCena.Weight = 0.24570337078277293D;
            // 
            // cellJm
            // 
            this.cellJm.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellJm.Multiline = true;
            this.cellJm.Name = "cellJm";
            this.cellJm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellJm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellJm.Weight = 0.1594980500461648D;
            // 
            // cellFisk
            // 
            this.cellFisk.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFisk.Multiline = true;
            this.cellFisk.Name = "cellFisk";
            this.cellFisk.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellFisk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellFisk.Weight = 0.285239068472971D;
            // 
            // cellWart
            // 
            this.cellWart.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellWart.Multiline = true;
            this.cellWart.Name = "cellWart";
            this.cellWart.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellWart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellWart.Weight = 0.29235431495750336D;
            // 
            // groupHeaderPozycje
            // 
            this.groupHeaderPozycje.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableNaglowekPozycji});
            this.groupHeaderPozycje.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupHeaderPozycje.HeightF = 30F;
            this.groupHeaderPozycje.Name = "groupHeaderPozycje";
            this.groupHeaderPozycje.RepeatEveryPage = true;
            this.groupHeaderPozycje.StylePriority.UseFont = false;
            // 
            // tableNaglowekPozycji
            // 
            this.tableNaglowekPozycji.BackColor = System.Drawing.Color.Gainsboro;
            this.tableNaglowekPozycji.BorderColor = System.Drawing.Color.DarkGray;
            this.tableNaglowekPozycji.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableNaglowekPozycji.Name = "tableNaglowekPozycji";
            this.tableNaglowekPozycji.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowNaglowekPozycji});
            this.tableNaglowekPozycji.SizeF = new System.Drawing.SizeF(727F, 29.99999F);
            this.tableNaglowekPozycji.Tag = "";
            this.tableNaglowekPozycji.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowNaglowekPozycji
            // 
            this.rowNaglowekPozycji.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hdrKasn,
            this.hdrNazwa,
            this.hdrSymbol,
            this.hdrIlosc,
            this.hdrCena,
            this.hdrJm,
            this.hdrFisk,
            this.hdrWart});
            this.rowNaglowekPozycji.Name = "rowNaglowekPozycji";
            this.rowNaglowekPozycji.Weight = 1D;
            // 
            // hdrKasn
            // 
            this.hdrKasn.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.hdrKasn.Name = "hdrKasn";
            this.hdrKasn.StylePriority.UseBorders = false;
            this.hdrKasn.StylePriority.UseTextAlignment = false;
            this.hdrKasn.Text = "";
            this.hdrKasn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrKasn.Weight = 0.11244395410637992D;
            // 
            // hdrNazwa
            // 
            this.hdrNazwa.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.hdrNazwa.Multiline = true;
            this.hdrNazwa.Name = "hdrNazwa";
            this.hdrNazwa.StylePriority.UseBorders = false;
            this.hdrNazwa.StylePriority.UseTextAlignment = false;
            this.hdrNazwa.Text = "";
            this.hdrNazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrNazwa.Weight = 1.2799663430515185D;
            // 
            // hdrSymbol
            // 
            this.hdrSymbol.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.hdrSymbol.Name = "hdrSymbol";
            this.hdrSymbol.StylePriority.UseBorders = false;
            this.hdrSymbol.StylePriority.UseTextAlignment = false;
            this.hdrSymbol.Text = "";
            this.hdrSymbol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrSymbol.Weight = 0.2042191750300326D;
            // 
            // hdrIlosc
            // 
            this.hdrIlosc.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.hdrIlosc.Name = "hdrIlosc";
            this.hdrIlosc.StylePriority.UseBorders = false;
            this.hdrIlosc.StylePriority.UseTextAlignment = false;
            this.hdrIlosc.Text = "";
            this.hdrIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrIlosc.Weight = 0.2316746251168374D;
            // 
            // hdrCena
            // 
            this.hdrCena.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.hdrCena.Multiline = true;
            this.hdrCena.Name = "hdrCena";
            this.hdrCena.StylePriority.UseBorders = false;
            this.hdrCena.StylePriority.UseTextAlignment = false;
            this.hdrCena.Text = "";
            this.hdrCena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrCena.Weight = 0.24570313477746242D;
            // 
            // hdrJm
            // 
            this.hdrJm.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.hdrJm.Name = "hdrJm";
            this.hdrJm.StylePriority.UseBorders = false;
            this.hdrJm.StylePriority.UseTextAlignment = false;
            this.hdrJm.Text = "";
            this.hdrJm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrJm.Weight = 0.1594980500461649D;
            // 
            // hdrFisk
            // 
            this.hdrFisk.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.hdrFisk.Multiline = true;
            this.hdrFisk.Name = "hdrFisk";
            this.hdrFisk.StylePriority.UseBorders = false;
            this.hdrFisk.StylePriority.UseTextAlignment = false;
            this.hdrFisk.Text = "";
            this.hdrFisk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrFisk.Weight = 0.2852393044782814D;
            // 
            // hdrWart
            // 
            this.hdrWart.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.hdrWart.Multiline = true;
            this.hdrWart.Name = "hdrWart";
            this.hdrWart.StylePriority.UseBorders = false;
            this.hdrWart.StylePriority.UseTextAlignment = false;
            this.hdrWart.Text = "";
            this.hdrWart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrWart.Weight = 0.29235431495750336D;
            // 
            // groupFooterPozycje
            // 
            this.groupFooterPozycje.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableUwagi});
            this.groupFooterPozycje.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupFooterPozycje.HeightF = 34.99997F;
            this.groupFooterPozycje.Name = "groupFooterPozycje";
            this.groupFooterPozycje.StylePriority.UseFont = false;
            // 
            // tableUwagi
            // 
            this.tableUwagi.BorderColor = System.Drawing.Color.DarkGray;
            this.tableUwagi.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tableUwagi.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableUwagi.Name = "tableUwagi";
            this.tableUwagi.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowUwagi});
            this.tableUwagi.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.tableUwagi.StylePriority.UseFont = false;
            this.tableUwagi.Tag = "";
            this.tableUwagi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowUwagi
            // 
            this.rowUwagi.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lbUwagiTytul,
            this.lbUwagiWartoscNetto,
            this.lbUwagiWartoscBrutto});
            this.rowUwagi.Name = "rowUwagi";
            this.rowUwagi.Weight = 1D;
            // 
            // lbUwagiTytul
            // 
            this.lbUwagiTytul.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbUwagiTytul.Multiline = true;
            this.lbUwagiTytul.Name = "lbUwagiTytul";
            this.lbUwagiTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbUwagiTytul.StylePriority.UseBorders = false;
            this.lbUwagiTytul.StylePriority.UseTextAlignment = false;
            this.lbUwagiTytul.Text = "";
            this.lbUwagiTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbUwagiTytul.Weight = 2.376449468229219D;
            // 
            // lbUwagiWartoscNetto
            // 
            this.lbUwagiWartoscNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbUwagiWartoscNetto.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUwagiWartoscNetto.Multiline = true;
            this.lbUwagiWartoscNetto.Name = "lbUwagiWartoscNetto";
            this.lbUwagiWartoscNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbUwagiWartoscNetto.StylePriority.UseBorders = false;
            this.lbUwagiWartoscNetto.StylePriority.UseFont = false;
            this.lbUwagiWartoscNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbUwagiWartoscNetto.Weight = 0.3034946489271106D;
            // 
            // lbUwagiWartoscBrutto
            // 
            this.lbUwagiWartoscBrutto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbUwagiWartoscBrutto.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUwagiWartoscBrutto.Multiline = true;
            this.lbUwagiWartoscBrutto.Name = "lbUwagiWartoscBrutto";
            this.lbUwagiWartoscBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbUwagiWartoscBrutto.StylePriority.UseBorders = false;
            this.lbUwagiWartoscBrutto.StylePriority.UseFont = false;
            this.lbUwagiWartoscBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbUwagiWartoscBrutto.Weight = 0.31106512283079846D;
            // 
            // lbPodpisSporzadzil
            // 
            this.lbPodpisSporzadzil.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lbPodpisSporzadzil.CanGrow = false;
            this.lbPodpisSporzadzil.LocationFloat = new DevExpress.Utils.PointFloat(25F, 37.1624F);
            this.lbPodpisSporzadzil.Name = "lbPodpisSporzadzil";
            this.lbPodpisSporzadzil.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbPodpisSporzadzil.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.lbPodpisSporzadzil.StylePriority.UseTextAlignment = false;
            this.lbPodpisSporzadzil.Text = "";
            this.lbPodpisSporzadzil.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // linePodpisSporzadzil
            // 
            this.linePodpisSporzadzil.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.linePodpisSporzadzil.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.linePodpisSporzadzil.LocationFloat = new DevExpress.Utils.PointFloat(25F, 23.00002F);
            this.linePodpisSporzadzil.Name = "linePodpisSporzadzil";
            this.linePodpisSporzadzil.SizeF = new System.Drawing.SizeF(187.1435F, 14.16236F);
            this.linePodpisSporzadzil.StylePriority.UseBorderDashStyle = false;
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbSporzadzil,
            this.lbOdebral,
            this.linePodpisOdebral,
            this.lbPodpisOdebral,
            this.linePodpisSporzadzil,
            this.lbPodpisSporzadzil});
            this.reportFooter.HeightF = 70F;
            this.reportFooter.KeepTogether = true;
            this.reportFooter.Name = "reportFooter";
            this.reportFooter.PrintAtBottom = true;
            // 
            // lbSporzadzil
            // 
            this.lbSporzadzil.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lbSporzadzil.CanGrow = false;
            this.lbSporzadzil.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.lbSporzadzil.Name = "lbSporzadzil";
            this.lbSporzadzil.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSporzadzil.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.lbSporzadzil.StylePriority.UseTextAlignment = false;
            this.lbSporzadzil.Text = "";
            this.lbSporzadzil.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // lbOdebral
            // 
            this.lbOdebral.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lbOdebral.CanGrow = false;
            this.lbOdebral.LocationFloat = new DevExpress.Utils.PointFloat(514.9999F, 0F);
            this.lbOdebral.Name = "lbOdebral";
            this.lbOdebral.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbOdebral.SizeF = new System.Drawing.SizeF(187.1436F, 23.00003F);
            this.lbOdebral.StylePriority.UseTextAlignment = false;
            this.lbOdebral.Tag = "";
            this.lbOdebral.Text = "";
            this.lbOdebral.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // linePodpisOdebral
            // 
            this.linePodpisOdebral.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.linePodpisOdebral.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.linePodpisOdebral.LocationFloat = new DevExpress.Utils.PointFloat(514.9999F, 23.00002F);
            this.linePodpisOdebral.Name = "linePodpisOdebral";
            this.linePodpisOdebral.SizeF = new System.Drawing.SizeF(187.1435F, 14.16236F);
            this.linePodpisOdebral.StylePriority.UseBorderDashStyle = false;
            this.linePodpisOdebral.Tag = "";
            // 
            // lbPodpisOdebral
            // 
            this.lbPodpisOdebral.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lbPodpisOdebral.CanGrow = false;
            this.lbPodpisOdebral.LocationFloat = new DevExpress.Utils.PointFloat(515F, 37.1624F);
            this.lbPodpisOdebral.Name = "lbPodpisOdebral";
            this.lbPodpisOdebral.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbPodpisOdebral.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.lbPodpisOdebral.StylePriority.UseTextAlignment = false;
            this.lbPodpisOdebral.Tag = "";
            this.lbPodpisOdebral.Text = "";
            this.lbPodpisOdebral.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // detailReportTytul
            // 
            this.detailReportTytul.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailTytul,
            this.groupFooterTytul});
            this.detailReportTytul.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.detailReportTytul.Level = 2;
            this.detailReportTytul.Name = "detailReportTytul";
            // 
            // detailTytul
            // 
            this.detailTytul.HeightF = 0F;
            this.detailTytul.Name = "detailTytul";
            // 
            // groupFooterTytul
            // 
            this.groupFooterTytul.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbTytul});
            this.groupFooterTytul.HeightF = 25F;
            this.groupFooterTytul.Name = "groupFooterTytul";
            // 
            // lbTytul
            // 
            this.lbTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbTytul.Name = "lbTytul";
            this.lbTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.lbTytul.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.lbTytul.StylePriority.UseBorderColor = false;
            this.lbTytul.StylePriority.UseBorders = false;
            this.lbTytul.StylePriority.UsePadding = false;
            this.lbTytul.StylePriority.UseTextAlignment = false;
            this.lbTytul.Tag = "";
            this.lbTytul.Text = "";
            this.lbTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // evenStyle
            // 
            this.evenStyle.BackColor = System.Drawing.Color.White;
            this.evenStyle.Name = "evenStyle";
            this.evenStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // oddStyle
            // 
            this.oddStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oddStyle.Name = "oddStyle";
            this.oddStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // detailReportNaglowek
            // 
            this.detailReportNaglowek.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailNaglowek,
            this.groupHeaderNaglowek,
            this.groupFooterNaglowek});
            this.detailReportNaglowek.Level = 0;
            this.detailReportNaglowek.Name = "detailReportNaglowek";
            // 
            // detailNaglowek
            // 
            this.detailNaglowek.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableFirmaAdres,
            this.tableFirmaNip,
            this.tableFirma});
            this.detailNaglowek.HeightF = 78F;
            this.detailNaglowek.Name = "detailNaglowek";
            // 
            // groupHeaderNaglowek
            // 
            this.groupHeaderNaglowek.HeightF = 15F;
            this.groupHeaderNaglowek.Name = "groupHeaderNaglowek";
            // 
            // groupFooterNaglowek
            // 
            this.groupFooterNaglowek.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbDokument,
            this.lbDokumentOpis,
            this.lbDataOpis,
            this.lbData});
            this.groupFooterNaglowek.HeightF = 65F;
            this.groupFooterNaglowek.Name = "groupFooterNaglowek";
            // 
            // lbDokument
            // 
            this.lbDokument.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDokument.LocationFloat = new DevExpress.Utils.PointFloat(119.9999F, 34.99997F);
            this.lbDokument.Name = "lbDokument";
            this.lbDokument.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDokument.SizeF = new System.Drawing.SizeF(606F, 25F);
            this.lbDokument.StylePriority.UseFont = false;
            this.lbDokument.StylePriority.UseTextAlignment = false;
            this.lbDokument.Tag = "";
            this.lbDokument.Text = "lbDokument";
            this.lbDokument.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbDokumentOpis
            // 
            this.lbDokumentOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.99997F);
            this.lbDokumentOpis.Name = "lbDokumentOpis";
            this.lbDokumentOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDokumentOpis.SizeF = new System.Drawing.SizeF(120F, 25.00001F);
            this.lbDokumentOpis.StylePriority.UseTextAlignment = false;
            this.lbDokumentOpis.Text = "";
            this.lbDokumentOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.linePageHeader,
            this.xrLabel21});
            this.pageHeader.HeightF = 40F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            // 
            // linePageHeader
            // 
            this.linePageHeader.ForeColor = System.Drawing.Color.DimGray;
            this.linePageHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.33335F);
            this.linePageHeader.Name = "linePageHeader";
            this.linePageHeader.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.linePageHeader.StylePriority.UseForeColor = false;
            this.linePageHeader.Tag = "";
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrLabel21.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(360.1019F, 21.33333F);
            this.xrLabel21.StylePriority.UseBackColor = false;
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseForeColor = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // XrDokumentPW
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.subReportPozycjePwrw,
            this.reportFooter,
            this.Detail,
            this.detailReportTytul,
            this.detailReportNaglowek,
            this.pageHeader});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.evenStyle,
            this.oddStyle});
            this.Version = "18.1";
            this.Controls.SetChildIndex(this.pageHeader, 0);
            this.Controls.SetChildIndex(this.detailReportNaglowek, 0);
            this.Controls.SetChildIndex(this.detailReportTytul, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.reportFooter, 0);
            this.Controls.SetChildIndex(this.subReportPozycjePwrw, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tableFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableFirmaAdres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableFirmaNip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableNaglowekPozycji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableUwagi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
