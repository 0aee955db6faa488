/*
 * Builds a DevExpress report that prints a receiving document from a CDokumentWydrukuPZWZ. The
 * parameterless constructor only lays out the bands and controls. The data constructor then fills
 * the header labels, binds the item rows to a data source built from the document, and writes the
 * totals. Its setters write into controls that InitializeComponent creates, so that constructor
 * must run first, which the chained this() call ensures. Sections print in band level order: the
 * party tables and title at level 0, the items at level 1 and the signature band at level 2, with
 * a signature footer at the page bottom.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BaseClasses.Database;
using Wydruki.Dokumenty;
using BaseClasses.Helpers;

namespace Wydruki.RaportyPDF
{
    public class XrDokumentPZ : XtraBaseReport
    {
        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private XRLabel NrDokumentu;
        private XRLabel lblTytulDokumentu;
        private XRLabel lblOpisDokumentu;
        private XRLine xrLineBottom;
        private XRTable xrTableNazwa;
        private XRTableRow rowNazwa;
        private XRTableCell lblNazwaKontrahenta;
        private XRTableCell xrTableCell11;
        private XRTableCell lblNazwaFirmy;
        private XRTableCell xrTableCell13;
        private XRTable xrTableNip;
        private XRTableRow rowNip;
        private XRTableCell lblNipKontrahenta;
        private XRTableCell xrNIPKontrahenta;
        private XRTableCell lblNipFirmy;
        private XRTableCell xrNIPMagazynu;
        private XRTable xrTableAdres;
        private XRTableRow rowAdres;
        private XRTableCell lblAdresKontrahenta;
        private XRTableCell xrNazwaKontrahenta;
        private XRTableCell lblAdresFirmy;
        private XRTableCell xrAdresKontrahenta;
        private XRLabel lblData;
        private XRLabel xrDataDokumentu;
        /// <summary>
        /// Level-1 band for the item rows. It has no data source until SetDetailedDataSource
        /// assigns one.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand DetailPozycje;
        private GroupHeaderBand GroupHeaderPozycje;
        private GroupFooterBand GroupFooterPozycje;
        private XRLabel lblPodpisLewy;
        private XRLine linePodpisLewy;
        /// <summary>
        /// Signature footer. PrintAtBottom pins it to the last page's bottom, and KeepTogether
        /// stops it from splitting across pages.
        /// </summary>
        private ReportFooterBand ReportFooter;
        private XRLine linePodpisPrawy;
        private XRLabel lblPodpisPrawy;
        private XRTable tableNaglowek;
        private XRTableRow rowNaglowek;
        private XRTableCell hdrNrKat;
        private XRTableCell hdrIlosc;
        private XRTableCell hdrNazwa;
        private XRTableCell hdrWagaNetto;
        private XRTableCell hdrCena;
        private XRTableCell hdrWagaBrutto;
        private XRTableCell hdrWartoscBrutto;
        private XRTableCell hdrWartoscNetto;
        private XRTable tablePozycje;
        private XRTableRow rowPozycja;
        private XRTableCell nr_kat;
        private XRTableCell nazwa;
        private XRTableCell waga_netto;
        private XRTableCell ilosc;
        private XRTableCell cena_netto;
        private XRTableCell waga_brutto;
        private XRTableCell wartosc_netto;
        private XRTableCell wartosc_brutto;
        private XRLine xrLineTop;
        private XRTable tableSuma;
        private XRTableRow rowSuma;
        private XRTableCell lblSumaWartoscNetto;
        private XRTableCell xrTableCell19;
        private XRTableCell xrSumaWartoscBrutto;
        private DetailReportBand DetailReportPodpis;
        private DetailBand DetailPodpis;
        private GroupFooterBand GroupFooterPodpis;
        /// <summary>
        /// Applied to alternate rows of tablePozycje through EvenStyleName and OddStyleName, giving
        /// a white and WhiteSmoke stripe.
        /// </summary>
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;
        private DetailReportBand DetailReportNaglowek;
        private DetailBand DetailNaglowek;
        private GroupHeaderBand GroupHeaderNaglowek;
        private GroupFooterBand GroupFooterNaglowek;
        private XRLabel nazwaKontrahenta;
        private XRLabel AdresKontrahenta;
        private XRLabel PodpisWystawPZ;
        private PageHeaderBand PageHeader;
        private XRLabel txtNumerDokuemntu;
        private XRLine lineNaglowekStrony;
        private XRLabel lblTytul;
        private XRLabel xrWystawiajacy;

        /// <summary>
        /// Produces only the layout. Every text stays at its placeholder, such as "NrDokumentu",
        /// until a data constructor overwrites it.
        /// </summary>
        public XrDokumentPZ()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Order matters: this() creates the controls, then page setup, header, row bindings and
        /// totals each write into them.
        /// </summary>
        public XrDokumentPZ(CDokumentWydrukuPZWZ dokumentPZ)
            : this()
        {
            this.SetPageSizeAndMargins(dokumentPZ);
            this.SetReportHeaderData(dokumentPZ);
            this.SetDetailedDataSource(dokumentPZ);
            this.SetDataSumRows(dokumentPZ);
            
            // nazwaKontrahenta sits at x=25 above the left dashed line and takes the issuer.
            // AdresKontrahenta sits at x=515 above the right line and takes the receiver.
            this.nazwaKontrahenta.Text = dokumentPZ.OpisDokumentu.DokumentWystawil;
            this.AdresKontrahenta.Text = dokumentPZ.OpisDokumentu.DokumentOdebral;
            // Hides the only control of the level-2 footer. The band itself keeps its 25-unit
            // height.
            this.PodpisWystawPZ.Visible = false;
        }

        private void SetDetailedDataSource(CDokumentWydrukuPZWZ a)
        {
            // Every binding below references this same object, so it has to be assigned before
            // they are added.
            DetailReport.DataSource = new CDokumentPZWZDataSource(a);
            var format_wartosci = "{0:N2}";
            // The decimal count comes from the document. For example, a result of 3 gives
            // "{0:N3}", which renders 2.5 as "2.500" with group separators. Line values stay fixed
            // at N2.
            var format_w_kwotach = "{0:N" + DajFormatLiczby(a.LiczbaMiejscPPCena) + "}";
            var format_ilosci = "{0:N" + DajFormatLiczby(a.LiczbaMiejscPPIlosc) + "}";
            // The weight and catalogue fields are bound without a format string, so they print in
            // the source's default text form.
            nr_kat.DataBindings.Add("Text", DetailReport.DataSource, "NrKatalogowy");
            nazwa.DataBindings.Add("Text", DetailReport.DataSource, "Nazwa");
            waga_netto.DataBindings.Add("Text", DetailReport.DataSource, "WagaNetto");
            waga_brutto.DataBindings.Add("Text", DetailReport.DataSource, "WagaBrutto");
            ilosc.DataBindings.Add("Text", DetailReport.DataSource, "Ilosc", format_ilosci);
            cena_netto.DataBindings.Add("Text", DetailReport.DataSource, "CenaNettoPoRabacie", format_w_kwotach);
            wartosc_netto.DataBindings.Add("Text", DetailReport.DataSource, "WartoscNettoPoRabacie", format_wartosci);
            wartosc_brutto.DataBindings.Add("Text", DetailReport.DataSource, "WartoscBruttoPoRabacie", format_wartosci);
        }

        private void SetReportHeaderData(CDokumentWydrukuPZWZ a)
        {
            var dokument = a.OpisDokumentu;
            // This text appears in the page header, which is suppressed on the page that carries
            // the report footer.
            txtNumerDokuemntu.Text = string.Format("Numer dokumentu: {0}", dokument.NumerWlasny);
            this.NrDokumentu.Text = string.Format("PZ nr {0}", dokument.NumerWlasny);
            // In each party row the second cell holds the counterparty and the fourth holds the
            // company. That is why xrNazwaKontrahenta receives an address and xrAdresKontrahenta
            // the company address.
            this.xrTableCell11.Text = a.Kontrahent.DoDrukuNazwa;
            this.xrNazwaKontrahenta.Text = a.Kontrahent.DoDrukuAdres;
            this.xrNIPKontrahenta.Text = a.Kontrahent.DoDrukuNip;
            this.xrTableCell13.Text = GetCompany().DoDrukuNazwa;
            this.xrAdresKontrahenta.Text = GetCompany().DoDrukuAdres;
            this.xrNIPMagazynu.Text = GetCompany().DoDrukuNip;
            this.xrDataDokumentu.Text = DataGettingHelper.ToDateTimeShortString(dokument.Data);
            this.xrWystawiajacy.Text = dokument.Tytul;
        }

        private void SetDataSumRows(CDokumentWydrukuPZWZ a)
        {
            // Totals are read from LicznikCen rather than summed from the bound rows. F2 has no
            // group separator, so 1234.5 prints "1234.50" while an N2 row cell shows "1,234.50" in
            // en-US.
            var wartoscNetto = a.LicznikCen.SumaNettoPoRabacie;
            var wartoscBrutto = a.LicznikCen.SumaBruttoPoRabacie;
            var waluta = a.SymbolWaluty;
            this.lblSumaWartoscNetto.Text = String.Format("Razem wartość netto ({0}):", waluta);
            // xrTableCell19 is the net-total cell that sits to the right of the label set above.
            this.xrTableCell19.Text = wartoscNetto.ToString("F2");
            this.xrSumaWartoscBrutto.Text = wartoscBrutto.ToString("F2");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every band and control, wraps the setup in BeginInit/EndInit, and registers the
        /// bands and stripe styles. The header row and the item row share the same column weights,
        /// so their columns line up. Changing one row's weights without the other misaligns the
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.lblTytulDokumentu = new XRLabel();
            this.lblOpisDokumentu = new XRLabel();
            this.NrDokumentu = new XRLabel();
            this.xrLineTop = new XRLine();
            this.xrLineBottom = new XRLine();
            this.xrDataDokumentu = new XRLabel();
            this.lblData = new XRLabel();
            this.xrTableNazwa = new XRTable();
            this.rowNazwa = new XRTableRow();
            this.lblNazwaKontrahenta = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.lblNazwaFirmy = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableAdres = new XRTable();
            this.rowAdres = new XRTableRow();
            this.lblAdresKontrahenta = new XRTableCell();
            this.xrNazwaKontrahenta = new XRTableCell();
            this.lblAdresFirmy = new XRTableCell();
            this.xrAdresKontrahenta = new XRTableCell();
            this.xrTableNip = new XRTable();
            this.rowNip = new XRTableRow();
            this.lblNipKontrahenta = new XRTableCell();
            this.xrNIPKontrahenta = new XRTableCell();
            this.lblNipFirmy = new XRTableCell();
            this.xrNIPMagazynu = new XRTableCell();
            this.DetailReport = new DetailReportBand();
            this.DetailPozycje = new DetailBand();
            this.tablePozycje = new XRTable();
            this.rowPozycja = new XRTableRow();
            this.nr_kat = new XRTableCell();
            this.nazwa = new XRTableCell();
            this.waga_netto = new XRTableCell();
            this.ilosc = new XRTableCell();
            this.cena_netto = new XRTableCell();
            this.waga_brutto = new XRTableCell();
            this.wartosc_netto = new XRTableCell();
            this.wartosc_brutto = new XRTableCell();
            this.GroupHeaderPozycje = new GroupHeaderBand();
            this.tableNaglowek = new XRTable();
            this.rowNaglowek = new XRTableRow();
            this.hdrNrKat = new XRTableCell();
            this.hdrNazwa = new XRTableCell();
            this.hdrWagaNetto = new XRTableCell();
            this.hdrIlosc = new XRTableCell();
            this.hdrCena = new XRTableCell();
            this.hdrWagaBrutto = new XRTableCell();
            this.hdrWartoscNetto = new XRTableCell();
            this.hdrWartoscBrutto = new XRTableCell();
            this.GroupFooterPozycje = new GroupFooterBand();
            this.tableSuma = new XRTable();
            this.rowSuma = new XRTableRow();
            this.lblSumaWartoscNetto = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrSumaWartoscBrutto = new XRTableCell();
            this.lblPodpisLewy = new XRLabel();
            this.linePodpisLewy = new XRLine();
            this.ReportFooter = new ReportFooterBand();
            this.nazwaKontrahenta = new XRLabel();
            this.AdresKontrahenta = new XRLabel();
            this.linePodpisPrawy = new XRLine();
            this.lblPodpisPrawy = new XRLabel();
            this.DetailReportPodpis = new DetailReportBand();
            this.DetailPodpis = new DetailBand();
            this.GroupFooterPodpis = new GroupFooterBand();
            this.PodpisWystawPZ = new XRLabel();
            this.EvenStyle = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            this.DetailReportNaglowek = new DetailReportBand();
            this.DetailNaglowek = new DetailBand();
            this.GroupHeaderNaglowek = new GroupHeaderBand();
            this.GroupFooterNaglowek = new GroupFooterBand();
            this.lblTytul = new XRLabel();
            this.xrWystawiajacy = new XRLabel();
            this.PageHeader = new PageHeaderBand();
            this.lineNaglowekStrony = new XRLine();
            this.txtNumerDokuemntu = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNazwa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableAdres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableNaglowek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableSuma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
                this.lblTytulDokumentu,
                this.lblOpisDokumentu,
                this.NrDokumentu,
                this.xrLineTop,
                this.xrLineBottom});
            this.Detail.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Detail.HeightF = 50F;
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UseFont = false;
            // 
            // lblTytulDokumentu
            // 
            this.lblTytulDokumentu.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lblTytulDokumentu.LocationFloat = new PointFloat(0F, 13.00001F);
            this.lblTytulDokumentu.Name = "lblTytulDokumentu";
            this.lblTytulDokumentu.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTytulDokumentu.SizeF = new SizeF(212.1435F, 25F);
            this.lblTytulDokumentu.StylePriority.UseFont = false;
            this.lblTytulDokumentu.StylePriority.UseTextAlignment = false;
            this.lblTytulDokumentu.Text = "lblTytulDokumentu";
            this.lblTytulDokumentu.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblOpisDokumentu
            // 
            this.lblOpisDokumentu.Font = new Font("Tahoma", 12F);
            this.lblOpisDokumentu.LocationFloat = new PointFloat(275F, 12.5F);
            this.lblOpisDokumentu.Name = "lblOpisDokumentu";
            this.lblOpisDokumentu.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOpisDokumentu.SizeF = new SizeF(175.4167F, 25F);
            this.lblOpisDokumentu.StylePriority.UseFont = false;
            this.lblOpisDokumentu.StylePriority.UseTextAlignment = false;
            this.lblOpisDokumentu.Tag = "Tag3";
            this.lblOpisDokumentu.Text = "lblOpisDokumentu";
            this.lblOpisDokumentu.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // NrDokumentu
            // 
            this.NrDokumentu.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.NrDokumentu.LocationFloat = new PointFloat(487F, 13.00001F);
            this.NrDokumentu.Name = "NrDokumentu";
            this.NrDokumentu.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.NrDokumentu.SizeF = new SizeF(240F, 25F);
            this.NrDokumentu.StylePriority.UseFont = false;
            this.NrDokumentu.StylePriority.UseTextAlignment = false;
            this.NrDokumentu.Tag = "Tag2";
            this.NrDokumentu.Text = "NrDokumentu";
            this.NrDokumentu.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLineTop
            // 
            this.xrLineTop.ForeColor = Color.DimGray;
            this.xrLineTop.LocationFloat = new PointFloat(0F, 2F);
            this.xrLineTop.Name = "xrLineTop";
            this.xrLineTop.SizeF = new SizeF(727F, 6F);
            this.xrLineTop.StylePriority.UseForeColor = false;
            this.xrLineTop.Tag = "Tag1";
            // 
            // xrLineBottom
            // 
            this.xrLineBottom.ForeColor = Color.DimGray;
            this.xrLineBottom.LocationFloat = new PointFloat(0F, 43F);
            this.xrLineBottom.Name = "xrLineBottom";
            this.xrLineBottom.SizeF = new SizeF(727F, 6F);
            this.xrLineBottom.StylePriority.UseForeColor = false;
            this.xrLineBottom.Tag = "Tag1";
            // 
            // xrDataDokumentu
            // 
            this.xrDataDokumentu.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrDataDokumentu.LocationFloat = new PointFloat(120F, 9.999974F);
            this.xrDataDokumentu.Name = "xrDataDokumentu";
            this.xrDataDokumentu.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDataDokumentu.SizeF = new SizeF(292.9167F, 25.00001F);
            this.xrDataDokumentu.StylePriority.UseFont = false;
            this.xrDataDokumentu.StylePriority.UseTextAlignment = false;
            this.xrDataDokumentu.Text = "xrDataDokumentu";
            this.xrDataDokumentu.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblData
            // 
            this.lblData.LocationFloat = new PointFloat(0F, 9.999974F);
            this.lblData.Name = "lblData";
            this.lblData.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblData.SizeF = new SizeF(120F, 25.00001F);
            this.lblData.StylePriority.UseTextAlignment = false;
            this.lblData.Text = "lblData";
            this.lblData.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableNazwa
            // 
            this.xrTableNazwa.BorderWidth = 0F;
            this.xrTableNazwa.LocationFloat = new PointFloat(0F, 0.9166718F);
            this.xrTableNazwa.Name = "xrTableNazwa";
            this.xrTableNazwa.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableNazwa.Rows.AddRange(new XRTableRow[] {
                this.rowNazwa});
            this.xrTableNazwa.SizeF = new SizeF(725.9998F, 25F);
            this.xrTableNazwa.StylePriority.UseBorders = false;
            this.xrTableNazwa.StylePriority.UseBorderWidth = false;
            this.xrTableNazwa.StylePriority.UsePadding = false;
            this.xrTableNazwa.StylePriority.UseTextAlignment = false;
            this.xrTableNazwa.Tag = "Tag1";
            this.xrTableNazwa.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rowNazwa
            // 
            this.rowNazwa.Cells.AddRange(new XRTableCell[] {
                this.lblNazwaKontrahenta,
                this.xrTableCell11,
                this.lblNazwaFirmy,
                this.xrTableCell13});
            this.rowNazwa.Name = "rowNazwa";
            this.rowNazwa.Weight = 1D;
            // 
            // lblNazwaKontrahenta
            // 
            this.lblNazwaKontrahenta.CanGrow = false;
            this.lblNazwaKontrahenta.Name = "lblNazwaKontrahenta";
            this.lblNazwaKontrahenta.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lblNazwaKontrahenta.StylePriority.UsePadding = false;
            this.lblNazwaKontrahenta.StylePriority.UseTextAlignment = false;
            this.lblNazwaKontrahenta.Text = "lblNazwaKontrahenta";
            this.lblNazwaKontrahenta.TextAlignment = TextAlignment.TopLeft;
            this.lblNazwaKontrahenta.Weight = 0.899999849484741D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell11.Weight = 2.400000242291828D;
            // 
            // lblNazwaFirmy
            // 
            this.lblNazwaFirmy.CanGrow = false;
            this.lblNazwaFirmy.Name = "lblNazwaFirmy";
            this.lblNazwaFirmy.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lblNazwaFirmy.StylePriority.UsePadding = false;
            this.lblNazwaFirmy.StylePriority.UseTextAlignment = false;
            this.lblNazwaFirmy.Text = "lblNazwaFirmy";
            this.lblNazwaFirmy.TextAlignment = TextAlignment.TopLeft;
            this.lblNazwaFirmy.Weight = 0.8291664242609665D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.xrTableCell13.Multiline = true;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell13.Weight = 2.531656921823746D;
            // 
            // xrTableAdres
            // 
            this.xrTableAdres.BorderWidth = 0F;
            this.xrTableAdres.LocationFloat = new PointFloat(0F, 26.91669F);
            this.xrTableAdres.Name = "xrTableAdres";
            this.xrTableAdres.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableAdres.Rows.AddRange(new XRTableRow[] {
                this.rowAdres});
            this.xrTableAdres.SizeF = new SizeF(725.9998F, 25F);
            this.xrTableAdres.StylePriority.UseBorders = false;
            this.xrTableAdres.StylePriority.UseBorderWidth = false;
            this.xrTableAdres.StylePriority.UsePadding = false;
            this.xrTableAdres.StylePriority.UseTextAlignment = false;
            this.xrTableAdres.Tag = "Tag1";
            this.xrTableAdres.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rowAdres
            // 
            this.rowAdres.Cells.AddRange(new XRTableCell[] {
                this.lblAdresKontrahenta,
                this.xrNazwaKontrahenta,
                this.lblAdresFirmy,
                this.xrAdresKontrahenta});
            this.rowAdres.Name = "rowAdres";
            this.rowAdres.Weight = 1D;
            // 
            // lblAdresKontrahenta
            // 
            this.lblAdresKontrahenta.CanGrow = false;
            this.lblAdresKontrahenta.Name = "lblAdresKontrahenta";
            this.lblAdresKontrahenta.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lblAdresKontrahenta.StylePriority.UsePadding = false;
            this.lblAdresKontrahenta.StylePriority.UseTextAlignment = false;
            this.lblAdresKontrahenta.Text = "lblAdres";
            this.lblAdresKontrahenta.TextAlignment = TextAlignment.TopLeft;
            this.lblAdresKontrahenta.Weight = 0.8999998553974915D;
            // 
            // xrNazwaKontrahenta
            // 
            this.xrNazwaKontrahenta.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.xrNazwaKontrahenta.Multiline = true;
            this.xrNazwaKontrahenta.Name = "xrNazwaKontrahenta";
            this.xrNazwaKontrahenta.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
            this.xrNazwaKontrahenta.StylePriority.UseFont = false;
            this.xrNazwaKontrahenta.StylePriority.UsePadding = false;
            this.xrNazwaKontrahenta.StylePriority.UseTextAlignment = false;
            this.xrNazwaKontrahenta.Text = "xrNazwaKontrahenta";
            this.xrNazwaKontrahenta.TextAlignment = TextAlignment.TopLeft;
            this.xrNazwaKontrahenta.Weight = 2.400000242291817D;
            // 
            // lblAdresFirmy
            // 
            this.lblAdresFirmy.CanGrow = false;
            this.lblAdresFirmy.Name = "lblAdresFirmy";
            this.lblAdresFirmy.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lblAdresFirmy.StylePriority.UsePadding = false;
            this.lblAdresFirmy.StylePriority.UseTextAlignment = false;
            this.lblAdresFirmy.Text = "lblAdres";
            this.lblAdresFirmy.TextAlignment = TextAlignment.TopLeft;
            this.lblAdresFirmy.Weight = 0.8291664242609781D;
            // 
            // xrAdresKontrahenta
            // 
            this.xrAdresKontrahenta.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.xrAdresKontrahenta.Multiline = true;
            this.xrAdresKontrahenta.Name = "xrAdresKontrahenta";
            this.xrAdresKontrahenta.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrAdresKontrahenta.StylePriority.UseFont = false;
            this.xrAdresKontrahenta.StylePriority.UsePadding = false;
            this.xrAdresKontrahenta.StylePriority.UseTextAlignment = false;
            this.xrAdresKontrahenta.Text = "xrAdresKontrahenta";
            this.xrAdresKontrahenta.TextAlignment = TextAlignment.TopLeft;
            this.xrAdresKontrahenta.Weight = 2.53165682398382D;
            // 
            // xrTableNip
            // 
            this.xrTableNip.BorderWidth = 0F;
            this.xrTableNip.LocationFloat = new PointFloat(0F, 52.91678F);
            this.xrTableNip.Name = "xrTableNip";
            this.xrTableNip.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableNip.Rows.AddRange(new XRTableRow[] {
                this.rowNip});
            this.xrTableNip.SizeF = new SizeF(725.9998F, 25.00001F);
            this.xrTableNip.StylePriority.UseBorders = false;
            this.xrTableNip.StylePriority.UseBorderWidth = false;
            this.xrTableNip.StylePriority.UsePadding = false;
            this.xrTableNip.StylePriority.UseTextAlignment = false;
            this.xrTableNip.Tag = "Tag1";
            this.xrTableNip.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rowNip
            // 
            this.rowNip.Cells.AddRange(new XRTableCell[] {
                this.lblNipKontrahenta,
                this.xrNIPKontrahenta,
                this.lblNipFirmy,
                this.xrNIPMagazynu});
            this.rowNip.Name = "rowNip";
            this.rowNip.Weight = 1D;
            // 
            // lblNipKontrahenta
            // 
            this.lblNipKontrahenta.CanGrow = false;
            this.lblNipKontrahenta.Name = "lblNipKontrahenta";
            this.lblNipKontrahenta.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lblNipKontrahenta.StylePriority.UsePadding = false;
            this.lblNipKontrahenta.StylePriority.UseTextAlignment = false;
            this.lblNipKontrahenta.Text = "lblNip";
            this.lblNipKontrahenta.TextAlignment = TextAlignment.TopLeft;
            this.lblNipKontrahenta.Weight = 0.8999996360507516D;
            // 
            // xrNIPKontrahenta
            // 
            this.xrNIPKontrahenta.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.xrNIPKontrahenta.Multiline = true;
            this.xrNIPKontrahenta.Name = "xrNIPKontrahenta";
            this.xrNIPKontrahenta.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
            this.xrNIPKontrahenta.StylePriority.UseFont = false;
            this.xrNIPKontrahenta.StylePriority.UsePadding = false;
            this.xrNIPKontrahenta.StylePriority.UseTextAlignment = false;
            this.xrNIPKontrahenta.Text = "xrNIPKontrahenta";
            this.xrNIPKontrahenta.TextAlignment = TextAlignment.TopLeft;
            this.xrNIPKontrahenta.Weight = 2.4038231211585925D;
            // 
            // lblNipFirmy
            // 
            this.lblNipFirmy.CanGrow = false;
            this.lblNipFirmy.Name = "lblNipFirmy";
            this.lblNipFirmy.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lblNipFirmy.StylePriority.UsePadding = false;
            this.lblNipFirmy.StylePriority.UseTextAlignment = false;
            this.lblNipFirmy.Text = "lblNip";
            this.lblNipFirmy.TextAlignment = TextAlignment.TopLeft;
            this.lblNipFirmy.Weight = 0.8291668957506935D;
            // 
            // xrNIPMagazynu
            // 
            this.xrNIPMagazynu.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.xrNIPMagazynu.Multiline = true;
            this.xrNIPMagazynu.Name = "xrNIPMagazynu";
            this.xrNIPMagazynu.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrNIPMagazynu.StylePriority.UseFont = false;
            this.xrNIPMagazynu.StylePriority.UsePadding = false;
            this.xrNIPMagazynu.StylePriority.UseTextAlignment = false;
            this.xrNIPMagazynu.Text = "xrNIPMagazynu";
            this.xrNIPMagazynu.TextAlignment = TextAlignment.TopLeft;
            this.xrNIPMagazynu.Weight = 2.527831831979777D;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new Band[] {
                this.DetailPozycje,
                this.GroupHeaderPozycje,
                this.GroupFooterPozycje});
            this.DetailReport.Level = 1;
            this.DetailReport.Name = "DetailReport";
            // 
            // DetailPozycje
            // 
            this.DetailPozycje.Controls.AddRange(new XRControl[] {
                this.tablePozycje});
            this.DetailPozycje.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.DetailPozycje.HeightF = 25F;
            this.DetailPozycje.Name = "DetailPozycje";
            this.DetailPozycje.StylePriority.UseFont = false;
            // 
            // tablePozycje
            // 
            this.tablePozycje.BorderColor = Color.DarkGray;
            this.tablePozycje.Borders = BorderSide.None;
            this.tablePozycje.EvenStyleName = "EvenStyle";
            this.tablePozycje.LocationFloat = new PointFloat(0F, 0F);
            this.tablePozycje.Name = "tablePozycje";
            this.tablePozycje.OddStyleName = "OddStyle";
            this.tablePozycje.Rows.AddRange(new XRTableRow[] {
                this.rowPozycja});
            this.tablePozycje.SizeF = new SizeF(727F, 25F);
            this.tablePozycje.Tag = "Tag1";
            this.tablePozycje.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rowPozycja
            // 
            this.rowPozycja.Cells.AddRange(new XRTableCell[] {
                this.nr_kat,
                this.nazwa,
                this.waga_netto,
                this.ilosc,
                this.cena_netto,
                this.waga_brutto,
                this.wartosc_netto,
                this.wartosc_brutto});
            this.rowPozycja.Name = "rowPozycja";
            this.rowPozycja.Weight = 1D;
            // 
            // nr_kat
            // 
            this.nr_kat.Borders = BorderSide.Left | BorderSide.Bottom;
            this.nr_kat.Multiline = true;
            this.nr_kat.Name = "nr_kat";
            this.nr_kat.TextAlignment = TextAlignment.MiddleCenter;
            this.nr_kat.Weight = 0.11244395410637992D;
            // 
            // nazwa
            // 
            this.nazwa.Borders = BorderSide.Left | BorderSide.Bottom;
            this.nazwa.Multiline = true;
            this.nazwa.Name = "nazwa";
            this.nazwa.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.nazwa.TextAlignment = TextAlignment.MiddleLeft;
            this.nazwa.Weight = 1.2799663430515185D;
            // 
            // waga_netto
            // 
            this.waga_netto.Borders = BorderSide.Left | BorderSide.Bottom;
            this.waga_netto.Multiline = true;
            this.waga_netto.Name = "waga_netto";
            this.waga_netto.TextAlignment = TextAlignment.MiddleCenter;
            this.waga_netto.Weight = 0.20421929303268774D;
            // 
            // ilosc
            // 
            this.ilosc.Borders = BorderSide.Left | BorderSide.Bottom;
            this.ilosc.Multiline = true;
            this.ilosc.Name = "ilosc";
            this.ilosc.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.ilosc.TextAlignment = TextAlignment.MiddleRight;
            this.ilosc.Weight = 0.2316745071141822D;
            // 
            // cena_netto
            // 
            this.cena_netto.Borders = BorderSide.Left | BorderSide.Bottom;
            this.cena_netto.Multiline = true;
            this.cena_netto.Name = "cena_netto";
            this.cena_netto.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cena_netto.TextAlignment = TextAlignment.MiddleRight;
            this.cena_netto.Weight = 0.24570337078277293D;
            // 
            // waga_brutto
            // 
            this.waga_brutto.Borders = BorderSide.Left | BorderSide.Bottom;
            this.waga_brutto.Multiline = true;
            this.waga_brutto.Name = "waga_brutto";
            this.waga_brutto.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.waga_brutto.TextAlignment = TextAlignment.MiddleCenter;
            this.waga_brutto.Weight = 0.1594980500461648D;
            // 
            // wartosc_netto
            // 
            this.wartosc_netto.Borders = BorderSide.Left | BorderSide.Bottom;
            this.wartosc_netto.Multiline = true;
            this.wartosc_netto.Name = "wartosc_netto";
            this.wartosc_netto.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.wartosc_netto.TextAlignment = TextAlignment.MiddleRight;
            this.wartosc_netto.Weight = 0.285239068472971D;
            // 
            // wartosc_brutto
            // 
            this.wartosc_brutto.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.wartosc_brutto.Multiline = true;
            this.wartosc_brutto.Name = "wartosc_brutto";
            this.wartosc_brutto.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.wartosc_brutto.TextAlignment = TextAlignment.MiddleRight;
            this.wartosc_brutto.Weight = 0.29235431495750336D;
            // 
            // GroupHeaderPozycje
            // 
            this.GroupHeaderPozycje.Controls.AddRange(new XRControl[] {
                this.tableNaglowek});
            this.GroupHeaderPozycje.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.GroupHeaderPozycje.HeightF = 30F;
            this.GroupHeaderPozycje.Name = "GroupHeaderPozycje";
            this.GroupHeaderPozycje.RepeatEveryPage = true;
            this.GroupHeaderPozycje.StylePriority.UseFont = false;
            // 
            // tableNaglowek
            // 
            this.tableNaglowek.BackColor = Color.Gainsboro;
            this.tableNaglowek.BorderColor = Color.DarkGray;
            this.tableNaglowek.LocationFloat = new PointFloat(0F, 0F);
            this.tableNaglowek.Name = "tableNaglowek";
            this.tableNaglowek.Rows.AddRange(new XRTableRow[] {
                this.rowNaglowek});
            this.tableNaglowek.SizeF = new SizeF(727F, 29.99999F);
            this.tableNaglowek.Tag = "Tag1";
            this.tableNaglowek.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rowNaglowek
            // 
            this.rowNaglowek.Cells.AddRange(new XRTableCell[] {
                this.hdrNrKat,
                this.hdrNazwa,
                this.hdrWagaNetto,
                this.hdrIlosc,
                this.hdrCena,
                this.hdrWagaBrutto,
                this.hdrWartoscNetto,
                this.hdrWartoscBrutto});
            this.rowNaglowek.Name = "rowNaglowek";
            this.rowNaglowek.Weight = 1D;
            // 
            // hdrNrKat
            // 
            this.hdrNrKat.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.hdrNrKat.Name = "hdrNrKat";
            this.hdrNrKat.StylePriority.UseBorders = false;
            this.hdrNrKat.StylePriority.UseTextAlignment = false;
            this.hdrNrKat.Text = "hdrNrKat";
            this.hdrNrKat.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrNrKat.Weight = 0.11244395410637992D;
            // 
            // hdrNazwa
            // 
            this.hdrNazwa.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.hdrNazwa.Multiline = true;
            this.hdrNazwa.Name = "hdrNazwa";
            this.hdrNazwa.StylePriority.UseBorders = false;
            this.hdrNazwa.StylePriority.UseTextAlignment = false;
            this.hdrNazwa.Text = "hdrNazwa";
            this.hdrNazwa.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrNazwa.Weight = 1.2799663430515185D;
            // 
            // hdrWagaNetto
            // 
            this.hdrWagaNetto.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.hdrWagaNetto.Name = "hdrWagaNetto";
            this.hdrWagaNetto.StylePriority.UseBorders = false;
            this.hdrWagaNetto.StylePriority.UseTextAlignment = false;
            this.hdrWagaNetto.Text = "hdrWagaNetto";
            this.hdrWagaNetto.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrWagaNetto.Weight = 0.2042191750300326D;
            // 
            // hdrIlosc
            // 
            this.hdrIlosc.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.hdrIlosc.Name = "hdrIlosc";
            this.hdrIlosc.StylePriority.UseBorders = false;
            this.hdrIlosc.StylePriority.UseTextAlignment = false;
            this.hdrIlosc.Text = "hdrIlosc";
            this.hdrIlosc.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrIlosc.Weight = 0.2316746251168374D;
            // 
            // hdrCena
            // 
            this.hdrCena.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.hdrCena.Multiline = true;
            this.hdrCena.Name = "hdrCena";
            this.hdrCena.StylePriority.UseBorders = false;
            this.hdrCena.StylePriority.UseTextAlignment = false;
            this.hdrCena.Text = "hdrCena";
            this.hdrCena.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrCena.Weight = 0.24570313477746242D;
            // 
            // hdrWagaBrutto
            // 
            this.hdrWagaBrutto.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.hdrWagaBrutto.Name = "hdrWagaBrutto";
            this.hdrWagaBrutto.StylePriority.UseBorders = false;
            this.hdrWagaBrutto.StylePriority.UseTextAlignment = false;
            this.hdrWagaBrutto.Text = "hdrWagaBrutto";
            this.hdrWagaBrutto.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrWagaBrutto.Weight = 0.1594980500461649D;
            // 
            // hdrWartoscNetto
            // 
            this.hdrWartoscNetto.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.hdrWartoscNetto.Multiline = true;
            this.hdrWartoscNetto.Name = "hdrWartoscNetto";
            this.hdrWartoscNetto.StylePriority.UseBorders = false;
            this.hdrWartoscNetto.StylePriority.UseTextAlignment = false;
            this.hdrWartoscNetto.Text = "hdrWartoscNetto";
            this.hdrWartoscNetto.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrWartoscNetto.Weight = 0.2852393044782814D;
            // 
            // hdrWartoscBrutto
            // 
            this.hdrWartoscBrutto.Borders = BorderSide.All;
            this.hdrWartoscBrutto.Multiline = true;
            this.hdrWartoscBrutto.Name = "hdrWartoscBrutto";
            this.hdrWartoscBrutto.StylePriority.UseBorders = false;
            this.hdrWartoscBrutto.StylePriority.UseTextAlignment = false;
            this.hdrWartoscBrutto.Text = "hdrWartoscBrutto";
            this.hdrWartoscBrutto.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrWartoscBrutto.Weight = 0.29235431495750336D;
            // 
            // GroupFooterPozycje
            // 
            this.GroupFooterPozycje.Controls.AddRange(new XRControl[] {
                this.tableSuma});
            this.GroupFooterPozycje.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.GroupFooterPozycje.HeightF = 34.99997F;
            this.GroupFooterPozycje.Name = "GroupFooterPozycje";
            this.GroupFooterPozycje.StylePriority.UseFont = false;
            // 
            // tableSuma
            // 
            this.tableSuma.BorderColor = Color.DarkGray;
            this.tableSuma.Borders = BorderSide.None;
            this.tableSuma.LocationFloat = new PointFloat(0F, 0F);
            this.tableSuma.Name = "tableSuma";
            this.tableSuma.Rows.AddRange(new XRTableRow[] {
                this.rowSuma});
            this.tableSuma.SizeF = new SizeF(727F, 25F);
            this.tableSuma.StylePriority.UseFont = false;
            this.tableSuma.Tag = "Tag1";
            this.tableSuma.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rowSuma
            // 
            this.rowSuma.Cells.AddRange(new XRTableCell[] {
                this.lblSumaWartoscNetto,
                this.xrTableCell19,
                this.xrSumaWartoscBrutto});
            this.rowSuma.Name = "rowSuma";
            this.rowSuma.Weight = 1D;
            // 
            // lblSumaWartoscNetto
            // 
            this.lblSumaWartoscNetto.Borders = BorderSide.None;
            this.lblSumaWartoscNetto.Multiline = true;
            this.lblSumaWartoscNetto.Name = "lblSumaWartoscNetto";
            this.lblSumaWartoscNetto.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSumaWartoscNetto.StylePriority.UseBorders = false;
            this.lblSumaWartoscNetto.StylePriority.UseTextAlignment = false;
            this.lblSumaWartoscNetto.Text = "lblSumaWartoscNetto";
            this.lblSumaWartoscNetto.TextAlignment = TextAlignment.MiddleRight;
            this.lblSumaWartoscNetto.Weight = 2.376449468229219D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell19.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell19.Multiline = true;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell19.Weight = 0.3034946489271106D;
            // 
            // xrSumaWartoscBrutto
            // 
            this.xrSumaWartoscBrutto.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrSumaWartoscBrutto.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrSumaWartoscBrutto.Multiline = true;
            this.xrSumaWartoscBrutto.Name = "xrSumaWartoscBrutto";
            this.xrSumaWartoscBrutto.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSumaWartoscBrutto.StylePriority.UseBorders = false;
            this.xrSumaWartoscBrutto.StylePriority.UseFont = false;
            this.xrSumaWartoscBrutto.TextAlignment = TextAlignment.MiddleRight;
            this.xrSumaWartoscBrutto.Weight = 0.31106512283079846D;
            // 
            // lblPodpisLewy
            // 
            this.lblPodpisLewy.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblPodpisLewy.CanGrow = false;
            this.lblPodpisLewy.LocationFloat = new PointFloat(25F, 37.1624F);
            this.lblPodpisLewy.Name = "lblPodpisLewy";
            this.lblPodpisLewy.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPodpisLewy.SizeF = new SizeF(187.1435F, 23.00003F);
            this.lblPodpisLewy.StylePriority.UseTextAlignment = false;
            this.lblPodpisLewy.Text = "lblPodpisLewy";
            this.lblPodpisLewy.TextAlignment = TextAlignment.TopCenter;
            // 
            // linePodpisLewy
            // 
            this.linePodpisLewy.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.linePodpisLewy.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.linePodpisLewy.LocationFloat = new PointFloat(25F, 23.00002F);
            this.linePodpisLewy.Name = "linePodpisLewy";
            this.linePodpisLewy.SizeF = new SizeF(187.1435F, 14.16236F);
            this.linePodpisLewy.StylePriority.UseBorderDashStyle = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
                this.nazwaKontrahenta,
                this.AdresKontrahenta,
                this.linePodpisPrawy,
                this.lblPodpisPrawy,
                this.linePodpisLewy,
                this.lblPodpisLewy});
            this.ReportFooter.HeightF = 70F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            // 
            // nazwaKontrahenta
            // 
            this.nazwaKontrahenta.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.nazwaKontrahenta.CanGrow = false;
            this.nazwaKontrahenta.LocationFloat = new PointFloat(25F, 0F);
            this.nazwaKontrahenta.Name = "nazwaKontrahenta";
            this.nazwaKontrahenta.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.nazwaKontrahenta.SizeF = new SizeF(187.1435F, 23.00003F);
            this.nazwaKontrahenta.StylePriority.UseTextAlignment = false;
            this.nazwaKontrahenta.Text = "lblPodpis";
            this.nazwaKontrahenta.TextAlignment = TextAlignment.BottomCenter;
            // 
            // AdresKontrahenta
            // 
            this.AdresKontrahenta.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.AdresKontrahenta.CanGrow = false;
            this.AdresKontrahenta.LocationFloat = new PointFloat(514.9999F, 0F);
            this.AdresKontrahenta.Name = "AdresKontrahenta";
            this.AdresKontrahenta.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.AdresKontrahenta.SizeF = new SizeF(187.1436F, 23.00003F);
            this.AdresKontrahenta.StylePriority.UseTextAlignment = false;
            this.AdresKontrahenta.Tag = "Tag2";
            this.AdresKontrahenta.Text = "lblPodpis";
            this.AdresKontrahenta.TextAlignment = TextAlignment.BottomCenter;
            // 
            // linePodpisPrawy
            // 
            this.linePodpisPrawy.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.linePodpisPrawy.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.linePodpisPrawy.LocationFloat = new PointFloat(514.9999F, 23.00002F);
            this.linePodpisPrawy.Name = "linePodpisPrawy";
            this.linePodpisPrawy.SizeF = new SizeF(187.1435F, 14.16236F);
            this.linePodpisPrawy.StylePriority.UseBorderDashStyle = false;
            this.linePodpisPrawy.Tag = "Tag2";
            // 
            // lblPodpisPrawy
            // 
            this.lblPodpisPrawy.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblPodpisPrawy.CanGrow = false;
            this.lblPodpisPrawy.LocationFloat = new PointFloat(515F, 37.1624F);
            this.lblPodpisPrawy.Name = "lblPodpisPrawy";
            this.lblPodpisPrawy.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPodpisPrawy.SizeF = new SizeF(187.1435F, 23.00003F);
            this.lblPodpisPrawy.StylePriority.UseTextAlignment = false;
            this.lblPodpisPrawy.Tag = "Tag2";
            this.lblPodpisPrawy.Text = "lblPodpisPrawy";
            this.lblPodpisPrawy.TextAlignment = TextAlignment.TopCenter;
            // 
            // DetailReportPodpis
            // 
            this.DetailReportPodpis.Bands.AddRange(new Band[] {
                this.DetailPodpis,
                this.GroupFooterPodpis});
            this.DetailReportPodpis.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.DetailReportPodpis.Level = 2;
            this.DetailReportPodpis.Name = "DetailReportPodpis";
            // 
            // DetailPodpis
            // 
            this.DetailPodpis.HeightF = 0F;
            this.DetailPodpis.Name = "DetailPodpis";
            // 
            // GroupFooterPodpis
            // 
            this.GroupFooterPodpis.Controls.AddRange(new XRControl[] {
                this.PodpisWystawPZ});
            this.GroupFooterPodpis.HeightF = 25F;
            this.GroupFooterPodpis.Name = "GroupFooterPodpis";
            // 
            // PodpisWystawPZ
            // 
            this.PodpisWystawPZ.LocationFloat = new PointFloat(0F, 0F);
            this.PodpisWystawPZ.Name = "PodpisWystawPZ";
            this.PodpisWystawPZ.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.PodpisWystawPZ.SizeF = new SizeF(727F, 25F);
            this.PodpisWystawPZ.StylePriority.UseBorderColor = false;
            this.PodpisWystawPZ.StylePriority.UseBorders = false;
            this.PodpisWystawPZ.StylePriority.UsePadding = false;
            this.PodpisWystawPZ.StylePriority.UseTextAlignment = false;
            this.PodpisWystawPZ.Tag = "Tag1";
            this.PodpisWystawPZ.Text = "PodpisWystawPZ";
            this.PodpisWystawPZ.TextAlignment = TextAlignment.MiddleLeft;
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
            // DetailReportNaglowek
            // 
            this.DetailReportNaglowek.Bands.AddRange(new Band[] {
                this.DetailNaglowek,
                this.GroupHeaderNaglowek,
                this.GroupFooterNaglowek});
            this.DetailReportNaglowek.Level = 0;
            this.DetailReportNaglowek.Name = "DetailReportNaglowek";
            // 
            // DetailNaglowek
            // 
            this.DetailNaglowek.Controls.AddRange(new XRControl[] {
                this.xrTableAdres,
                this.xrTableNip,
                this.xrTableNazwa});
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
            this.GroupFooterNaglowek.Controls.AddRange(new XRControl[] {
                this.lblTytul,
                this.xrWystawiajacy,
                this.lblData,
                this.xrDataDokumentu});
            this.GroupFooterNaglowek.HeightF = 65F;
            this.GroupFooterNaglowek.Name = "GroupFooterNaglowek";
            // 
            // lblTytul
            // 
            this.lblTytul.LocationFloat = new PointFloat(0F, 34.99997F);
            this.lblTytul.Name = "lblTytul";
            this.lblTytul.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTytul.SizeF = new SizeF(120F, 25.00001F);
            this.lblTytul.StylePriority.UseTextAlignment = false;
            this.lblTytul.Text = "lblTytul";
            this.lblTytul.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrWystawiajacy
            // 
            this.xrWystawiajacy.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrWystawiajacy.LocationFloat = new PointFloat(119.9999F, 34.99997F);
            this.xrWystawiajacy.Name = "xrWystawiajacy";
            this.xrWystawiajacy.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrWystawiajacy.SizeF = new SizeF(606F, 25F);
            this.xrWystawiajacy.StylePriority.UseFont = false;
            this.xrWystawiajacy.StylePriority.UseTextAlignment = false;
            this.xrWystawiajacy.Tag = "Tag1";
            this.xrWystawiajacy.Text = "xrWystawiajacy";
            this.xrWystawiajacy.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.lineNaglowekStrony,
                this.txtNumerDokuemntu});
            this.PageHeader.HeightF = 40F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.PrintOn = PrintOnPages.NotWithReportFooter;
            // 
            // lineNaglowekStrony
            // 
            this.lineNaglowekStrony.ForeColor = Color.DimGray;
            this.lineNaglowekStrony.LocationFloat = new PointFloat(0F, 21.33335F);
            this.lineNaglowekStrony.Name = "lineNaglowekStrony";
            this.lineNaglowekStrony.SizeF = new SizeF(727F, 6F);
            this.lineNaglowekStrony.StylePriority.UseForeColor = false;
            this.lineNaglowekStrony.Tag = "Tag1";
            // 
            // txtNumerDokuemntu
            // 
            this.txtNumerDokuemntu.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.txtNumerDokuemntu.ForeColor = Color.DimGray;
            this.txtNumerDokuemntu.LocationFloat = new PointFloat(0F, 0F);
            this.txtNumerDokuemntu.Name = "txtNumerDokuemntu";
            this.txtNumerDokuemntu.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtNumerDokuemntu.SizeF = new SizeF(360.1019F, 21.33333F);
            this.txtNumerDokuemntu.StylePriority.UseBackColor = false;
            this.txtNumerDokuemntu.StylePriority.UseFont = false;
            this.txtNumerDokuemntu.StylePriority.UseForeColor = false;
            this.txtNumerDokuemntu.StylePriority.UseTextAlignment = false;
            this.txtNumerDokuemntu.Text = "txtNumerDokuemntu";
            this.txtNumerDokuemntu.TextAlignment = TextAlignment.BottomLeft;
            // 
            // XrDokumentPZ
            // 
            this.Bands.AddRange(new Band[] {
                this.DetailReport,
                this.ReportFooter,
                this.Detail,
                this.DetailReportPodpis,
                this.DetailReportNaglowek,
                this.PageHeader});
            this.StyleSheet.AddRange(new XRControlStyle[] {
                this.EvenStyle,
                this.OddStyle});
            this.Version = "18.1";
            this.Controls.SetChildIndex(this.PageHeader, 0);
            this.Controls.SetChildIndex(this.DetailReportNaglowek, 0);
            this.Controls.SetChildIndex(this.DetailReportPodpis, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            this.Controls.SetChildIndex(this.DetailReport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNazwa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableAdres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableNaglowek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableSuma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
