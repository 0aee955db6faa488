/*
 * Builds a landscape list of trading partners from a DataView. The view constructor turns each row
 * into a CKontrahent, renumbers it, and hands the list to the nested detail report band, whose
 * cells are then bound to its properties. The parameterless constructor builds the designer layout
 * and stretches the inherited footer line and header labels to the table width. The header table's
 * seven cells have matching weights with the seven data cells, so a column must be added or
 * removed in both rows together.
 */
namespace Wydruki.RaportyPDF
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using DevExpress.XtraReports.UI;
    using BaseClasses.Database;

    /// <summary>
    /// Compact landscape list of trading partners, one numbered row per record, with column headers
    /// repeated on every page.
    /// </summary>
    public class XrKontrahenciKompaktowo : XtraBaseReport
    {
        private int _podmiotId;

        private IContainer components = null;
        private DetailBand Detail;
        private XRLabel LabelTytul;
        private XRLine liniaPierwsza;
        private DetailReportBand ReportSzczegolowy;
        private DetailBand SzczegolyReportuSzczegolowego;
        private GroupHeaderBand NaglowekGrpy;
        private XRTable TabNaglowkow;
        private XRTableRow WierszNaglowki;
        private XRTableCell nazwa;
        private XRTableCell xrTableCell4;
        private XRTableCell firma;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTable TabelaZawartosci;
        private XRTableRow WierszSzczegoly;
        private XRTableCell Nazwa;
        private XRTableCell nazwaFirmy;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRLine liniaOstatnia;
        private XRControlStyle Style;
        private XRControlStyle ZebraStyle;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell9;

        public XrKontrahenciKompaktowo()
        {
            // Creates the bands and cells; the DataView constructor chains here first because
            // UstawZrodloDanych binds to cells that only exist after this call.
            InitializeComponent();

            // 1069 is the content width used by the lines and tables below, so the base footer
            // line and header labels align to its right edge; a 200-wide label gets Left 869.
            BaseControlBottomMarginLine.Width = 1069;
            BaseControlCompanyHeader.Left = 1069 - BaseControlCompanyHeader.Width;
            BaseControlPrintDateTimeLabel.Left = 1069 - BaseControlPrintDateTimeLabel.Width;
        }

        /// <summary>
        /// An empty view yields an empty list, so no data rows are produced.
        /// </summary>
        public XrKontrahenciKompaktowo(DataView view) : this()
        {
            var kontrahenci = new List<CKontrahent>();
            for (var i = 0; i < view.Count; i++)
            {
                // Reads the underlying DataRow, not the DataRowView, so each object is built from
                // the row's stored values.
                var kontrah = CKontrahent.UtworzDokument(view[i].Row);
                // Id is replaced by the 1-based position in the view's current order, so the first
                // visible row gets 1.
                kontrah.Id = i + 1;
                kontrahenci.Add(kontrah);
            }

            UstawZrodloDanych(kontrahenci);
        }

        protected int PodmiotId
        {
            get => _podmiotId;
            set => _podmiotId = value;
        }

        private void UstawZrodloDanych(List<CKontrahent> kontrahenci)
        {
            // The bindings below name this list as their source, so it must be assigned first;
            // each field name must match a CKontrahent property.
            ReportSzczegolowy.DataSource = kontrahenci;
            // This is the same list just assigned; each cell's Text is bound to one of its
            // properties, so the third item shows 3 in the first column.
            var report = ReportSzczegolowy.DataSource;
            Nazwa.DataBindings.Add("Text", report, "Id");
            nazwaFirmy.DataBindings.Add("Text", report, "nazwa");
            xrTableCell19.DataBindings.Add("Text", report, "adres");
            xrTableCell18.DataBindings.Add("Text", report, "miejscowosc");
            xrTableCell20.DataBindings.Add("Text", report, "Firma");
            xrTableCell21.DataBindings.Add("Text", report, "telefony");
            xrTableCell10.DataBindings.Add("Text", report, "kod11");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer code never assigns components, so here only the base disposal does any
            // work.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// The Detail band holds the title between two 1069-wide lines. The detail report band
        /// holds the repeating header and a one-row table that alternates Style and ZebraStyle
        /// backgrounds. A 1169-wide landscape page leaves 100 units beside the content width.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            LabelTytul = new DevExpress.XtraReports.UI.XRLabel();
            liniaOstatnia = new DevExpress.XtraReports.UI.XRLine();
            liniaPierwsza = new DevExpress.XtraReports.UI.XRLine();
            ReportSzczegolowy = new DevExpress.XtraReports.UI.DetailReportBand();
            SzczegolyReportuSzczegolowego = new DevExpress.XtraReports.UI.DetailBand();
            TabelaZawartosci = new DevExpress.XtraReports.UI.XRTable();
            WierszSzczegoly = new DevExpress.XtraReports.UI.XRTableRow();
            Nazwa = new DevExpress.XtraReports.UI.XRTableCell();
            nazwaFirmy = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            NaglowekGrpy = new DevExpress.XtraReports.UI.GroupHeaderBand();
            TabNaglowkow = new DevExpress.XtraReports.UI.XRTable();
            WierszNaglowki = new DevExpress.XtraReports.UI.XRTableRow();
            nazwa = new DevExpress.XtraReports.UI.XRTableCell();
            firma = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            Style = new DevExpress.XtraReports.UI.XRControlStyle();
            ZebraStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(TabelaZawartosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TabNaglowkow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            LabelTytul,
            liniaOstatnia,
            liniaPierwsza});
            Detail.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            Detail.HeightF = 50F;
            Detail.Name = "Detail";
            Detail.StylePriority.UseFont = false;
            // 
            // LabelTytul
            // 
            LabelTytul.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            LabelTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
            LabelTytul.Name = "LabelTytul";
            LabelTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            LabelTytul.SizeF = new System.Drawing.SizeF(251.6666F, 25F);
            LabelTytul.StylePriority.UseFont = false;
            LabelTytul.StylePriority.UseTextAlignment = false;
            LabelTytul.Text = "KONTRAHENCI - LISTA";
            LabelTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // liniaOstatnia
            // 
            liniaOstatnia.ForeColor = System.Drawing.Color.DimGray;
            liniaOstatnia.LineWidth = 2;
            liniaOstatnia.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            liniaOstatnia.Name = "liniaOstatnia";
            liniaOstatnia.SizeF = new System.Drawing.SizeF(1069F, 6F);
            liniaOstatnia.StylePriority.UseForeColor = false;
            liniaOstatnia.Tag = "NOPAGEBREAK";
            // 
            // liniaPierwsza
            // 
            liniaPierwsza.ForeColor = System.Drawing.Color.DimGray;
            liniaPierwsza.LineWidth = 2;
            liniaPierwsza.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43F);
            liniaPierwsza.Name = "liniaPierwsza";
            liniaPierwsza.SizeF = new System.Drawing.SizeF(1069F, 6F);
            liniaPierwsza.StylePriority.UseForeColor = false;
            liniaPierwsza.Tag = "NOPAGEBREAK";
            // 
            // ReportSzczegolowy
            // 
            ReportSzczegolowy.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            SzczegolyReportuSzczegolowego,
            NaglowekGrpy});
            ReportSzczegolowy.Level = 0;
            ReportSzczegolowy.Name = "ReportSzczegolowy";
            // 
            // SzczegolyReportuSzczegolowego
            // 
            SzczegolyReportuSzczegolowego.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            TabelaZawartosci});
            SzczegolyReportuSzczegolowego.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            SzczegolyReportuSzczegolowego.HeightF = 25F;
            SzczegolyReportuSzczegolowego.Name = "SzczegolyReportuSzczegolowego";
            SzczegolyReportuSzczegolowego.StylePriority.UseFont = false;
            // 
            // TabelaZawartosci
            // 
            TabelaZawartosci.BorderColor = System.Drawing.Color.LightGray;
            TabelaZawartosci.Borders = DevExpress.XtraPrinting.BorderSide.None;
            TabelaZawartosci.EvenStyleName = "Style";
            TabelaZawartosci.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            TabelaZawartosci.Name = "TabelaZawartosci";
            TabelaZawartosci.OddStyleName = "ZebraStyle";
            TabelaZawartosci.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            WierszSzczegoly});
            TabelaZawartosci.SizeF = new System.Drawing.SizeF(1069F, 25F);
            TabelaZawartosci.StylePriority.UseBorderColor = false;
            TabelaZawartosci.Tag = "NOPAGEBREAK";
            TabelaZawartosci.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // WierszSzczegoly
            // 
            WierszSzczegoly.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            Nazwa,
            nazwaFirmy,
            xrTableCell19,
            xrTableCell18,
            xrTableCell20,
            xrTableCell21,
            xrTableCell10});
            WierszSzczegoly.Name = "WierszSzczegoly";
            WierszSzczegoly.Weight = 1;
            // 
            // Nazwa
            // 
            Nazwa.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            Nazwa.Multiline = true;
            Nazwa.Name = "Nazwa";
            Nazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            Nazwa.Weight = 0.08393851908568255;
            // 
            // nazwaFirmy
            // 
            nazwaFirmy.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            nazwaFirmy.Multiline = true;
            nazwaFirmy.Name = "nazwaFirmy";
            nazwaFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            nazwaFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            nazwaFirmy.Weight = 0.6615599865233266;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell19.Multiline = true;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell19.Weight = 0.73100321042155307;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell18.Multiline = true;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell18.Weight = 0.38602996713325973;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell20.Multiline = true;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell20.StylePriority.UsePadding = false;
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell20.Weight = 0.36385860862941398;
            // 
            // xrTableCell21
            // 
            xrTableCell21.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell21.Multiline = true;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell21.StylePriority.UseBorders = false;
            xrTableCell21.StylePriority.UsePadding = false;
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell21.Weight = 0.38230947409694613;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell10.Weight = 0.38230947409694613;
            // 
            // NaglowekGrpy
            // 
            NaglowekGrpy.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            TabNaglowkow});
            NaglowekGrpy.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            NaglowekGrpy.HeightF = 30F;
            NaglowekGrpy.Name = "NaglowekGrpy";
            NaglowekGrpy.RepeatEveryPage = true;
            NaglowekGrpy.StylePriority.UseFont = false;
            // 
            // TabNaglowkow
            // 
            TabNaglowkow.BackColor = System.Drawing.Color.Gainsboro;
            TabNaglowkow.BorderColor = System.Drawing.Color.LightGray;
            TabNaglowkow.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            TabNaglowkow.Name = "TabNaglowkow";
            TabNaglowkow.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            WierszNaglowki});
            TabNaglowkow.SizeF = new System.Drawing.SizeF(1069F, 30F);
            TabNaglowkow.StylePriority.UseBorderColor = false;
            TabNaglowkow.Tag = "NOPAGEBREAK";
            TabNaglowkow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // WierszNaglowki
            // 
            WierszNaglowki.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            nazwa,
            firma,
            xrTableCell4,
            xrTableCell5,
            xrTableCell6,
            xrTableCell7,
            xrTableCell9});
            WierszNaglowki.Name = "WierszNaglowki";
            WierszNaglowki.Weight = 1;
            // 
            // nazwa
            // 
            nazwa.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            nazwa.Name = "nazwa";
            nazwa.StylePriority.UseBorders = false;
            nazwa.StylePriority.UseTextAlignment = false;
            nazwa.Text = "Nazwa";
            nazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            nazwa.Weight = 0.08393851908568255;
            // 
            // firma
            // 
            firma.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            firma.Multiline = true;
            firma.Name = "firma";
            firma.StylePriority.UseBorders = false;
            firma.StylePriority.UseTextAlignment = false;
            firma.Text = "Nazwa firmy";
            firma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            firma.Weight = 0.6615599438299878;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Adres";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.73100321042155307;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Miasto";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.38602992443992115;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "Firma";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell6.Weight = 0.36385858728274467;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "Tel. kom.";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell7.Weight = 0.38230952746361935;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "KOD 11";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell9.Weight = 0.38230952746361935;
            // 
            // Style
            // 
            Style.BackColor = System.Drawing.Color.White;
            Style.Name = "Style";
            Style.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // ZebraStyle
            // 
            ZebraStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            ZebraStyle.Name = "ZebraStyle";
            ZebraStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // XrKontrahenciKompaktowo
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            ReportSzczegolowy,
            Detail});
            Landscape = true;
            PageHeight = 827;
            PageWidth = 1169;
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            Style,
            ZebraStyle});
            Version = "9.3";
            Controls.SetChildIndex(Detail, 0);
            Controls.SetChildIndex(ReportSzczegolowy, 0);
            ((System.ComponentModel.ISupportInitialize)(TabelaZawartosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TabNaglowkow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
