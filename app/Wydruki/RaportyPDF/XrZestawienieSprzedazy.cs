/*
 * Prints a landscape A4 sales summary with DevExpress XtraReports. The constructor that takes a
 * CZestawienieSprzedazy builds a subtitle from the active filters, then collects invoice rows
 * followed by receipt rows into one list. It also sums those rows per currency into a second list.
 * The row list feeds the level 0 detail report band and the totals list feeds the level 1 band, so
 * the rows print before the totals. The parameterless constructor, which the data constructor
 * chains to, builds the layout and hooks the preview events. When margins or page settings change,
 * AdaptReportLayout moves or stretches each control as its Tag says, then rebuilds the document.
 */
using BaseClasses;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using Wydruki.Dokumenty;

namespace Wydruki.RaportyPDF {

    /// <summary>
    /// Raport zestawienia sprzedaży.
    /// </summary>
    public class XrZestawienieSprzedazy : XtraReport {

        /// <summary>
        /// Czy drukować datę wydruku ?
        /// </summary>
        private bool drukujDateIGodzine;

        /// <summary>
        /// Wymagane przez projektant
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// These fields are created in InitializeComponent. Controls tagged "AT" or "AR" are
        /// stretched or shifted by AdaptControlLayout when the printable width changes.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
        private XRPageInfo xrPageInfoPageNumber;
        private XRLabel xrLabelPageNumber;
        /// <summary>
        /// This control is tagged "AR", so it keeps its distance from the right edge. It shows the
        /// print date only while PrintDateTime is true.
        /// </summary>
        private XRPageInfo xrPageInfoPrintDateTime;
        private XRLine xrLineBottomMargin;
        /// <summary>
        /// This band has no controls and only takes 20 units of height. The report's own data
        /// source is never set.
        /// </summary>
        private DetailBand detailBand;
        private XRLine xrLine2;
        private XRLabel xrLabelRaportDoTemat;
        private XRLine xrLine3;
        private PageHeaderBand pageHeaderBand;
        /// <summary>
        /// Despite the name, this table is the per-row data table inside Detail3. Its eleven cells
        /// are bound by property name in the data constructor, so each row's value replaces their
        /// design-time Text, including "Razem:" in the first cell.
        /// </summary>
        private XRTable xrTableAlikwotyHeader;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell141;
        private XRTableCell xrTableCell142;
        private XRTableCell xrTableCell143;
        private XRTableCell xrTableCell144;
        private XRTableCell xrTableCell145;
        private XRTableCell xrTableCell146;
        private XRTableCell xrTableCell147;
        private XRTableCell xrTableCell150;
        private XRTableCell xrTableCell151;
        private XRLabel xrLabelSprzedawca;
        /// <summary>
        /// This table holds the column headings in the page header band. Its cell weights match
        /// those of xrTableAlikwotyHeader almost exactly, so headings line up with the data
        /// columns. A weight changed in one table must be changed in the other.
        /// </summary>
        private XRTable xrTable7;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell153;
        private XRTableCell xrTableCell155;
        private XRTableCell xrTableCell156;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell159;
        private XRTableCell xrTableCell160;
        private XRTableCell xrTableCell161;
        private XRTableCell xrTableCell162;
        private XRTableCell xrTableCell172;
        private XRTableCell xrTableCell173;
        private XRTableCell xrTableCell174;
        /// <summary>
        /// This is the totals row inside Detail2, printed once per currency. Its first cell is an
        /// unbound spacer with weight 2.0509, which equals the first five data weights (0.0917 +
        /// 0.1378 + 0.3316 + 0.2585 + 1.2313). As a result, the net total starts under the net
        /// value column.
        /// </summary>
        private XRTable xrTable8;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell163;
        private XRTableCell xrTableCell164;
        private XRTableCell xrTableCell165;
        private XRTableCell xrTableCell166;
        private XRTableCell xrTableCell167;
        /// <summary>
        /// Level 1 makes this band print after detailReportBand2, which has level 0. Its data
        /// source is the per-currency totals list.
        /// </summary>
        private DetailReportBand detailReportBand1;
        private DetailBand Detail2;
        /// <summary>
        /// This level 0 band holds the invoice and receipt rows.
        /// </summary>
        private DetailReportBand detailReportBand2;
        private DetailBand Detail3;

        public XrZestawienieSprzedazy() {
            // This must run before anything touches the designer fields, since they are only
            // created here.
            InitializeComponent();

            // Changing margins, paper or orientation in the print preview re-fits the layout
            // through AdaptReportLayout.
            PrintingSystem.AfterMarginsChange += AfterMarginsChanged;
            // AdaptReportLayout reads the new page bounds, margins and paper from the sender, so
            // it only acts when the sender is a PrintingSystemBase.
            PrintingSystem.PageSettingsChanged += PageSettingsChanged;
            BeforePrint += BaseReport_BeforePrint;
        }

        /// <param name="zestawienie">Zestawienie sprzedaży.</param>
        public XrZestawienieSprzedazy(CZestawienieSprzedazy zestawienie) : this() {
            string wydr = string.Empty;
            // The header text is built only from the active filters. With no active filter the
            // label stays empty. With only the date filter active, the text starts with a line
            // break.
            if (zestawienie.FiltrFaktur.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny) {
                // The company name comes from PodmiotyHelper.DajPodmiot for the filter's entity
                // id. The <b> tags are literal parts of the string.
                wydr += string.Format("<b>Sprzedaż dla {0}</b>", PodmiotyHelper.DajPodmiot(zestawienie.FiltrFaktur.IdPodmiotu).NazwaFirmy);
            }
            if (zestawienie.FiltrFaktur.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny) {
                // The label is Multiline, so when both filters are active this break puts the date
                // range on its own line.
                wydr += "\r\n";
                // ToShortDateString follows the current culture, so the printed date format
                // depends on the machine running the report.
                wydr += string.Format("w okresie od dnia <b>{0}</b> do <b>{1}</b>", zestawienie.FiltrFaktur.DataOd.ToShortDateString(), zestawienie.FiltrFaktur.DataDo.ToShortDateString());
            }
            this.xrLabelRaportDoTemat.Text = wydr;
            // The same list instance is the band's data source, the source of every cell binding
            // and the input to the currency totals below.
            List<CWierszOpisuZestawieniaSprzedazy> listaWierszy = new List<CWierszOpisuZestawieniaSprzedazy>();

            // This counter starts at zero and is advanced once per row, so it always equals the
            // index passed to DajWierszOpisuFaktury.
            zestawienie.NumerWierszaFaktury = 0;

            // Faktury:
            for (int l = 0; l < zestawienie.LiczbaFaktur; l++) {
                // Each index from 0 to LiczbaFaktur - 1 is requested once. With LiczbaFaktur 0 the
                // loop is skipped and only receipts are listed.
                CWierszOpisuZestawieniaSprzedazy wiersz = zestawienie.DajWierszOpisuFaktury(l);
                listaWierszy.Add(wiersz);
                zestawienie.NumerWierszaFaktury++;
            }

            // The receipt counter is handled the same way, and receipt rows are appended after all
            // invoice rows.
            zestawienie.NumerWierszaParagonu = 0;
            // Paragony:
            for (int l = 0; l < zestawienie.LiczbaParagonow; l++) {
                // If both counts are 0, the list stays empty, the rows band prints nothing and no
                // totals rows are made.
                CWierszOpisuZestawieniaSprzedazy wiersz = zestawienie.DajWierszOpisuParagonu(l);
                listaWierszy.Add(wiersz);
                zestawienie.NumerWierszaParagonu++;
            }

            // Binding:
            this.detailReportBand2.DataSource = listaWierszy;

            // The bindings use the same list object as the DataSource, so each cell reads the
            // current row of that band.
            this.xrTableCell139.DataBindings.Add("Text", listaWierszy, "NumerPelny");
            // Each cell prints where it sits in xrTableRow11, not in the order bound here. The
            // columns therefore run NumerPelny, Data, KontrahentIdentyfikatorTyp, NazwaPowrotna,
            // AdresPowrotny, WartoscNetto, WartoscBrutto, DoZaplaty, Sprzedawca, SprzedawcaNip,
            // Waluta.
            this.xrTableCell142.DataBindings.Add("Text", listaWierszy, "Data");
            this.xrTableCell140.DataBindings.Add("Text", listaWierszy, "KontrahentIdentyfikatorTyp");
            this.xrTableCell141.DataBindings.Add("Text", listaWierszy, "NazwaPowrotna", "{0}");
            this.xrTableCell143.DataBindings.Add("Text", listaWierszy, "AdresPowrotny");
            // No format string is given, so the net value prints with its default conversion. The
            // next columns use "{0:f2} " instead: 1234.5 prints as "1234.50 ", with the culture's
            // decimal separator and a trailing space.
            this.xrTableCell144.DataBindings.Add("Text", listaWierszy, "WartoscNetto");
            this.xrTableCell145.DataBindings.Add("Text", listaWierszy, "WartoscBrutto", "{0:f2} ");
            this.xrTableCell146.DataBindings.Add("Text", listaWierszy, "DoZaplaty", "{0:f2} ");
            this.xrTableCell147.DataBindings.Add("Text", listaWierszy, "Sprzedawca", "{0:f2} ");
            this.xrTableCell150.DataBindings.Add("Text", listaWierszy, "SprzedawcaNip", "{0:f2} ");
            this.xrTableCell151.DataBindings.Add("Text", listaWierszy, "Waluta");

            // Podsumowanie pod tabelką:

            List<Podsumowanie> inners = new List<Podsumowanie>();

            // Rows are grouped by currency without regard to case, so "pln" and "PLN" add into one
            // total stored under the upper-case code. A row with a null Waluta throws here.
            foreach (CWierszOpisuZestawieniaSprzedazy innerTable in listaWierszy) {
                // Find scans the list linearly, so n rows and c currencies cost about n times c
                // comparisons. ToUpper uses the current culture, and the stored key is already
                // upper case.
                Podsumowanie summary = inners.Find(delegate (Podsumowanie summary_) {
                    return summary_.Waluta.ToUpper().Equals(innerTable.Waluta.ToUpper());
                });

                // A currency seen for the first time gets a zeroed entry, so its first row's
                // amounts become the starting totals.
                if (summary == null) {
                    summary = new Podsumowanie();
                    summary.Waluta = innerTable.Waluta.ToUpper();
                    summary.SumaNetto = 0.0;
                    summary.SumaBrutto = 0.0;
                    summary.SumaDoZaplaty = 0.0;
                    inners.Add(summary);
                }

                // Each running sum is rounded to 4 places at every step, which keeps binary
                // floating-point error from building up. For example, 0.1 + 0.2 is stored as 0.3
                // instead of 0.30000000000000004.
                summary.SumaNetto = Math.Round(summary.SumaNetto + innerTable.WartoscNetto, 4);
                summary.SumaBrutto = Math.Round(summary.SumaBrutto + innerTable.WartoscBrutto, 4);
                // The sums keep 4 decimals but print with "{0:f2} ", so a total of 10.1234 shows
                // as "10.12 ".
                summary.SumaDoZaplaty = Math.Round(summary.SumaDoZaplaty + innerTable.DoZaplaty, 4);
            }


            // One totals row is printed per currency, in the order each currency first appears
            // among the rows.
            this.detailReportBand1.DataSource = inners;
            // Each totals cell sits under its data column. Cell 163 (weight 0.3758) matches the
            // net column, and 164 and 165 (0.3089 each) match the next two. Cell 166 (0.6178)
            // spans the seller and tax number columns, and 167 (0.2225) matches the currency
            // column.
            this.xrTableCell163.DataBindings.Add("Text", inners, "SumaNetto", "{0:f2} ");
            this.xrTableCell164.DataBindings.Add("Text", inners, "SumaBrutto", "{0:f2} ");
            this.xrTableCell165.DataBindings.Add("Text", inners, "SumaDoZaplaty", "{0:f2} ");
            // This binding names no property of Podsumowanie.
            this.xrTableCell166.DataBindings.Add("Text", inners, "", "{0:f2} ");
            // This prints the upper-case currency code kept as the group key.
            this.xrTableCell167.DataBindings.Add("Text", inners, "Waluta");
        }

        /// <summary>
        /// Control stopki dolnej marginesu strony.
        /// </summary>
        protected XRControl BaseControlBottomMarginLine {
            // This returns the line in the page footer band, not a control in the bottom margin
            // band.
            get { return this.xrLineBottomMargin; }
        }

        /// <summary>
        /// Control belki numeru strony.
        /// </summary>
        protected XRControl BaseControlLabelPageNumber {
            get { return this.xrLabelPageNumber; }
        }

        /// <summary>
        /// Control belki numeru strony.
        /// </summary>
        protected XRControl BaseControlPageNumber {
            // This returns the page number value itself, not its "Strona:" caption label.
            get { return this.xrPageInfoPageNumber; }
        }

        /// <summary>
        /// Control belki daty i godziny wydruku strony.
        /// </summary>
        protected XRControl BaseControlPrintDateTimeLabel {
            // BaseReport_BeforePrint sets this control's visibility through this property.
            get { return this.xrPageInfoPrintDateTime; }
        }

        /// <summary>
        /// Czy drukować datę wydruku ?
        /// </summary>
        public bool PrintDateTime {
            // The backing field defaults to false. The print date therefore stays hidden unless a
            // caller turns it on, or SetPageSizeAndMargins does so from dokument.DatujWydruk.
            get { return drukujDateIGodzine; }
            set { drukujDateIGodzine = value; }
        }

        private void AfterMarginsChanged(object sender, MarginsChangeEventArgs e) {
            // A margin change in the preview re-runs the whole width adaptation, including
            // CreateDocument.
            AdaptReportLayout(sender);
        }

        private void PageSettingsChanged(object sender, EventArgs e) {
            AdaptReportLayout(sender);
        }

        private void BaseReport_BeforePrint(object sender, PrintEventArgs e) {
            // Visibility is set on every print, so changes to PrintDateTime after construction
            // still take effect.
            this.BaseControlPrintDateTimeLabel.Visible = this.PrintDateTime;
        }

        /// <summary>
        /// Pobranie informacji o firmie.
        /// </summary>
        /// <returns>Wartość pola.</returns>
        public virtual IPodmiot GetCompany() {
            // This is virtual so a derived report can supply a different company than the
            // provider's main entity.
            return CDatabaseObjectProvider.PodmiotGlowny;
        }

        /// <summary>
        /// Nadanie parametrów strony dokumentu.
        /// </summary>
        /// <param name="dokument">Dokument.</param>
        protected void SetPageSizeAndMargins(CDokument dokument) {
            // Pobranie parametrów dokumentu:
            this.PrintDateTime = dokument.DatujWydruk;
            this.PrinterName = dokument.PrinterName;

            // Wyliczenie drukowanej szerokości strony:
            int currentWidth = this.PageWidth - dokument.Margins.Left - dokument.Margins.Right;

            // Wyliczenie bieżącej szerokości strony:
            int currentBoundWidth = this.PageWidth - this.Margins.Left - this.Margins.Right;

            // Wyliczenie zmiany szerokości strony:
            int deltaWidth = currentWidth - currentBoundWidth;

            // Korekata szerokości strony i jej zawartości:
            foreach (Band band in this.Bands) {
                // Both widths are measured with the report's old margins, so this must run before
                // the margins are assigned below. For example, PageWidth 1169 with old margins
                // 50/50 and new 30/30 gives 1109 - 1069 = +40. That widens "AT" controls by 40 and
                // shifts "AR" controls right by 40.
                AdaptBandLayout(band, currentWidth, deltaWidth);
            }
            // InitializeComponent adds no cross-band controls, so this loop only has work if some
            // are added to the report later.
            foreach (XRControl control in this.CrossBandControls) {
                AdaptControlLayout(control, currentWidth, deltaWidth);
            }
            // Growing and shrinking are enabled on the margin bands so that their heights can
            // follow the new top and bottom margins set below.
            this.topMarginBand.CanGrow = true;
            this.topMarginBand.CanShrink = true;
            this.bottomMarginBand.CanGrow = true;
            this.bottomMarginBand.CanShrink = true;
            this.topMarginBand.Height = dokument.Margins.Top;
            this.bottomMarginBand.Height = dokument.Margins.Bottom;
            // The margins are assigned last; had they been set first, both widths above would
            // match and the delta would be 0.
            this.Margins.Top = dokument.Margins.Top;
            this.Margins.Bottom = dokument.Margins.Bottom;
            this.Margins.Left = dokument.Margins.Left;
            // Unlike AdaptReportLayout, this leaves paper and orientation unchanged and does not
            // rebuild the document.
            this.Margins.Right = dokument.Margins.Right;

        }

        /// <summary>
        /// Dopasowanie obrazka do przestrzeni docelowej.
        /// </summary>
        /// <param name="destWidth">Szerokość docelowa.</param>
        /// <param name="destHeight">Wysokość docelowa.</param>
        /// <param name="imageWidth">Szerokość obrazka.</param>
        /// <param name="imageHeight">Wysokość obrazka.</param>
        /// <param name="center">Czy wycentować ?</param>
        /// <returns>Prostokąt w którym zmieścił się obrazek.</returns>
        protected internal static Rectangle DopasujObrazek(int destWidth, int destHeight, int imageWidth, int imageHeight, bool center) {

            // These are the scale factors for fitting by width and by height. Both image sizes
            // must be non-zero for the ratios to be finite.
            double deltaWidth = (double)destWidth / (double)imageWidth;
            // When the height fits, a 100x400 image in a 200x100 area gives deltaHeight 0.25 and
            // width 25, so the result is 25x100. Centring then puts X at 87, from integer division
            // of 175.
            double deltaHeight = (double)destHeight / (double)imageHeight;

            // The image is scaled to the full height first, and falls back to the full width only
            // if it would be too wide. For example, a 400x100 image in a 200x100 area gives width
            // 800? No: at height scale 1 the width stays 400, which exceeds 200, so the result is
            // 200x50.
            int width = (int)(imageWidth * deltaHeight);
            int height;

            // Small images are enlarged as well: a 50x50 image in a 200x100 area becomes 100x100
            // at X 50.
            if (width <= destWidth) {
                height = destHeight;
            } else {
                width = destWidth;
                // The casts truncate, so a computed 33.9 becomes 33 and the image may fall one
                // unit short of the area.
                height = (int)(imageHeight * deltaWidth);
            }

            // When centring, the spare space is split evenly. For the example above, this gives X
            // 0 and Y 25. Without centring, the rectangle is anchored at the top-left corner.
            int X = center ? (destWidth - width) / 2 : 0;
            int Y = center ? (destHeight - height) / 2 : 0;

            return new Rectangle(X, Y, width, height);

        }

        /// <summary>
        /// Pobranie formatu liczby.
        /// </summary>
        /// <param name="miejscPP">Liczba miejsc dziesiętnych.</param>
        protected internal string DajFormatLiczby(int miejscPP) {
            // The format has one zero per decimal place. For example, 2 gives "0.00" and 0 gives
            // "0.".
            StringBuilder format = new StringBuilder("0.");
            // A negative count skips the loop, just as 0 does.
            for (int lp = 0; lp < miejscPP; lp++) {
                format.Append('0');
            }
            return format.ToString();
        }
        /// <summary>
        /// Korekta wielkości dokumentu ponownie po utworzeniu dokumentu.
        /// </summary>
        private void AdaptReportLayout(Object sender) {

            // Protect:
            var printing = sender as PrintingSystemBase;
            // Events from any sender that is not a printing system are ignored, so the layout is
            // left unchanged.
            if (printing == null) {
                return;
            }

            // Obliczenie skali zmian wielkości strony:
            // Wyliczenie drukowanej szerokości strony:
            int currentWidth = printing.PageBounds.Width - printing.PageMargins.Left - printing.PageMargins.Right;

            // Wyliczenie bieżącej szerokości strony:
            int currentBoundWidth = this.PageWidth - this.Margins.Left - this.Margins.Right;

            // Wyliczenie zmiany szerokości strony:
            int deltaWidth = currentWidth - currentBoundWidth;

            // Korekata szerokości strony i jej zawartości:
            foreach (Band band in this.Bands) {
                // The new printable width comes from the printing system's page bounds and
                // margins, while the old one comes from the report's PageWidth and Margins. The
                // delta therefore covers margin, paper and orientation changes.
                AdaptBandLayout(band, currentWidth, deltaWidth);
            }
            foreach (XRControl control in this.CrossBandControls) {
                AdaptControlLayout(control, currentWidth, deltaWidth);
            }
            this.topMarginBand.CanGrow = true;
            this.topMarginBand.CanShrink = true;
            this.bottomMarginBand.CanGrow = true;
            this.bottomMarginBand.CanShrink = true;
            this.topMarginBand.Height = printing.PageMargins.Top;
            this.bottomMarginBand.Height = printing.PageMargins.Bottom;
            this.Margins.Top = printing.PageMargins.Top;
            this.Margins.Bottom = printing.PageMargins.Bottom;
            this.Margins.Left = printing.PageMargins.Left;
            this.Margins.Right = printing.PageMargins.Right;
            // Paper and orientation are copied from the preview, so the report holds those
            // settings when CreateDocument rebuilds it.
            this.PaperKind = printing.PageSettings.PaperKind;
            this.PaperName = printing.PageSettings.PaperName;
            this.Landscape = printing.PageSettings.Landscape;
            // The document is rebuilt so that the preview shows the adjusted layout, margins,
            // paper and orientation.
            CreateDocument();

        }

        /// <summary>
        /// Dostosowanie wyglądu kontrolki do zmienionej wielkości strony.
        /// </summary>
        /// <param name="control">Kontrolka.</param>
        /// <param name="contextWidth">Szerokość ramki dokumentu.</param>
        /// <param name="deltaWidth">Zmiana szerokości kontrolki w kolejkności od końca (prawa krawędź) do początku.</param>
        private void AdaptControlLayout(XRControl control, int contextWidth, int deltaWidth) {
            // The control's Tag sets how it follows a width change. A null or empty Tag, "A" or
            // "LEWY" leaves it alone. "AR"/"PRAWY" shifts it right by the delta, "AC"/"ŚRODEK"
            // centres it, and "AT"/"DOPASUJ" stretches it. Matching ignores case, and any other
            // Tag also leaves the control unchanged.
            string abl = Convert.ToString(control.Tag).ToUpperInvariant();
            // Convert.ToString turns a null Tag into an empty string, so untagged controls take
            // this branch. ToUpperInvariant lets lower-case tags such as "ar" or "środek" match as
            // well.
            if (String.IsNullOrEmpty(abl) || abl == "A" || abl == "LEWY") {
                return;
            } else if (abl == "AR" || abl == "PRAWY") {
                // This keeps the right edge at the same distance from the printable edge. For
                // example, margins going from 50/50 to 100/100 on a 1169 wide page give a delta of
                // -100, so the print date label moves from x 878 to 778.
                control.Location = new Point(control.Location.X + deltaWidth, control.Location.Y);
            } else if (abl == "AC" || abl == "ŚRODEK") {
                // This centres on the new printable width, not on the old position, so repeated
                // changes never drift.
                int x = (contextWidth - control.Width) / 2;
                // For example, a 341 wide control in a 969 printable width lands at x 314.
                control.Location = new Point(x, control.Location.Y);
            } else if (abl == "AT" || abl == "DOPASUJ") {
                // A stretched control grows or shrinks by the full delta. With the example above,
                // the 1069 wide tables and lines become 969.
                control.Width = control.Width + deltaWidth;
            }
        }

        /// <summary>
        /// Dostosowanie wyglądu pasma do zmienionej wielkości strony.
        /// </summary>
        /// <param name="band">Pasmo.</param>
        /// <param name="contextWidth">Szerokość ramki dokumentu.</param>
        /// <param name="deltaWidth">Zmiana szerokości pasma w kolejkności od końca (prawa krawędź) do początku.</param>
        private void AdaptBandLayout(Band band, int contextWidth, int deltaWidth) {
            // Nested bands are walked recursively, so tagged controls at any depth get the same
            // delta.
            foreach (XRControl control in band.Controls) {
                // Only bands are walked into, so an XRTable is adjusted as one control and its
                // cells follow its width by their weights. With weights summing to about 3.885,
                // the address cell's 1.2313 takes about 339 units of 1069, or 307 of 969.
                if (control is Band) {
                    AdaptBandLayout(control as Band, contextWidth, deltaWidth);
                } else {
                    // Each control is visited once per call, so one change applies its delta once.
                    // Calling this twice with the same delta would shift or stretch the control
                    // twice.
                    AdaptControlLayout(control, contextWidth, deltaWidth);
                }
            }
        }

        /// <summary>
        /// Wyczyszczenie zasobów.
        /// </summary>
        /// <param name="disposing">true gdy należy odrzucić zarządzane właściwości; false gdy należy to zachować. </param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // base.Dispose runs in every case, after the designer container.
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana dla obsługi projektanta -
        /// nie należy modyfikować zawartości tej metody w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabelRaportDoTemat = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelSprzedawca = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLineBottomMargin = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelPageNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfoPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfoPrintDateTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableAlikwotyHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell142 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell141 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell144 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell145 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell153 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell174 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell156 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell158 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell159 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell160 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell161 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell162 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell173 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell148 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell163 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailReportBand1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.detailReportBand2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableAlikwotyHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // topMarginBand
            // 
            this.topMarginBand.HeightF = 50F;
            this.topMarginBand.Name = "topMarginBand";
            this.topMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // bottomMarginBand
            // 
            this.bottomMarginBand.HeightF = 50F;
            this.bottomMarginBand.Name = "bottomMarginBand";
            this.bottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand.StylePriority.UseTextAlignment = false;
            // 
            // reportHeaderBand
            // 
            this.reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelRaportDoTemat,
            this.xrLine2,
            this.xrLabelSprzedawca,
            this.xrLine3});
            this.reportHeaderBand.HeightF = 76.10899F;
            this.reportHeaderBand.Name = "reportHeaderBand";
            // 
            // xrLabelRaportDoTemat
            // 
            this.xrLabelRaportDoTemat.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrLabelRaportDoTemat.LocationFloat = new DevExpress.Utils.PointFloat(0F, 48.80683F);
            this.xrLabelRaportDoTemat.Multiline = true;
            this.xrLabelRaportDoTemat.Name = "xrLabelRaportDoTemat";
            this.xrLabelRaportDoTemat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelRaportDoTemat.SizeF = new System.Drawing.SizeF(1069F, 23F);
            this.xrLabelRaportDoTemat.StylePriority.UseFont = false;
            this.xrLabelRaportDoTemat.StylePriority.UseTextAlignment = false;
            this.xrLabelRaportDoTemat.Tag = "AT";
            this.xrLabelRaportDoTemat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = System.Drawing.Color.DimGray;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38.00001F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1069F, 6F);
            this.xrLine2.StylePriority.UseForeColor = false;
            this.xrLine2.Tag = "AT";
            // 
            // xrLabelSprzedawca
            // 
            this.xrLabelSprzedawca.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabelSprzedawca.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8.999996F);
            this.xrLabelSprzedawca.Name = "xrLabelSprzedawca";
            this.xrLabelSprzedawca.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelSprzedawca.SizeF = new System.Drawing.SizeF(341.2997F, 25F);
            this.xrLabelSprzedawca.StylePriority.UseFont = false;
            this.xrLabelSprzedawca.StylePriority.UseTextAlignment = false;
            this.xrLabelSprzedawca.Text = "Zestawienie Sprzedaży";
            this.xrLabelSprzedawca.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine3
            // 
            this.xrLine3.ForeColor = System.Drawing.Color.DimGray;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(1069F, 6F);
            this.xrLine3.StylePriority.UseForeColor = false;
            this.xrLine3.Tag = "AT";
            // 
            // pageFooterBand
            // 
            this.pageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLineBottomMargin,
            this.xrLabelPageNumber,
            this.xrPageInfoPageNumber,
            this.xrPageInfoPrintDateTime});
            this.pageFooterBand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pageFooterBand.HeightF = 30F;
            this.pageFooterBand.Name = "pageFooterBand";
            this.pageFooterBand.StylePriority.UseFont = false;
            // 
            // xrLineBottomMargin
            // 
            this.xrLineBottomMargin.ForeColor = System.Drawing.Color.DimGray;
            this.xrLineBottomMargin.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.9999593F);
            this.xrLineBottomMargin.Name = "xrLineBottomMargin";
            this.xrLineBottomMargin.SizeF = new System.Drawing.SizeF(1069F, 6.00001F);
            this.xrLineBottomMargin.StylePriority.UseForeColor = false;
            this.xrLineBottomMargin.Tag = "AT";
            // 
            // xrLabelPageNumber
            // 
            this.xrLabelPageNumber.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrLabelPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(0F, 6.999969F);
            this.xrLabelPageNumber.Name = "xrLabelPageNumber";
            this.xrLabelPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPageNumber.SizeF = new System.Drawing.SizeF(50F, 23F);
            this.xrLabelPageNumber.StylePriority.UseFont = false;
            this.xrLabelPageNumber.StylePriority.UseTextAlignment = false;
            this.xrLabelPageNumber.Text = "Strona:";
            this.xrLabelPageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfoPageNumber
            // 
            this.xrPageInfoPageNumber.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrPageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(50F, 6.999969F);
            this.xrPageInfoPageNumber.Name = "xrPageInfoPageNumber";
            this.xrPageInfoPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoPageNumber.SizeF = new System.Drawing.SizeF(50F, 23F);
            this.xrPageInfoPageNumber.StylePriority.UseFont = false;
            this.xrPageInfoPageNumber.StylePriority.UseTextAlignment = false;
            this.xrPageInfoPageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfoPrintDateTime
            // 
            this.xrPageInfoPrintDateTime.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrPageInfoPrintDateTime.Format = "Wydruk {0:dddd, dd MMMM yyyy, H:mm}";
            this.xrPageInfoPrintDateTime.LocationFloat = new DevExpress.Utils.PointFloat(878.3748F, 6.999969F);
            this.xrPageInfoPrintDateTime.Name = "xrPageInfoPrintDateTime";
            this.xrPageInfoPrintDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoPrintDateTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfoPrintDateTime.SizeF = new System.Drawing.SizeF(190.625F, 23F);
            this.xrPageInfoPrintDateTime.StylePriority.UseFont = false;
            this.xrPageInfoPrintDateTime.StylePriority.UseTextAlignment = false;
            this.xrPageInfoPrintDateTime.Tag = "AR";
            this.xrPageInfoPrintDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // detailBand
            // 
            this.detailBand.HeightF = 20F;
            this.detailBand.Name = "detailBand";
            // 
            // xrTableAlikwotyHeader
            // 
            this.xrTableAlikwotyHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrTableAlikwotyHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableAlikwotyHeader.Name = "xrTableAlikwotyHeader";
            this.xrTableAlikwotyHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTableAlikwotyHeader.SizeF = new System.Drawing.SizeF(1069F, 16F);
            this.xrTableAlikwotyHeader.StylePriority.UseBackColor = false;
            this.xrTableAlikwotyHeader.StylePriority.UseFont = false;
            this.xrTableAlikwotyHeader.StylePriority.UseTextAlignment = false;
            this.xrTableAlikwotyHeader.Tag = "AT";
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell139,
            this.xrTableCell142,
            this.xrTableCell140,
            this.xrTableCell141,
            this.xrTableCell143,
            this.xrTableCell144,
            this.xrTableCell145,
            this.xrTableCell146,
            this.xrTableCell147,
            this.xrTableCell150,
            this.xrTableCell151});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell139
            // 
            this.xrTableCell139.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell139.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell139.ForeColor = System.Drawing.Color.Red;
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.StylePriority.UseBorderColor = false;
            this.xrTableCell139.StylePriority.UseBorders = false;
            this.xrTableCell139.StylePriority.UseForeColor = false;
            this.xrTableCell139.StylePriority.UseTextAlignment = false;
            this.xrTableCell139.Text = "Razem:";
            this.xrTableCell139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell139.Weight = 0.09169387336867373D;
            // 
            // xrTableCell142
            // 
            this.xrTableCell142.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell142.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.StylePriority.UseBorderColor = false;
            this.xrTableCell142.StylePriority.UseBorders = false;
            this.xrTableCell142.StylePriority.UseTextAlignment = false;
            this.xrTableCell142.Text = "xrTableCell12";
            this.xrTableCell142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell142.Weight = 0.13782714473603622D;
            // 
            // xrTableCell140
            // 
            this.xrTableCell140.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell140.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell140.StylePriority.UseBorderColor = false;
            this.xrTableCell140.StylePriority.UseBorders = false;
            this.xrTableCell140.StylePriority.UsePadding = false;
            this.xrTableCell140.StylePriority.UseTextAlignment = false;
            this.xrTableCell140.Text = "xrTableCell140";
            this.xrTableCell140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell140.Weight = 0.3315508723981301D;
            // 
            // xrTableCell141
            // 
            this.xrTableCell141.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell141.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.StylePriority.UseBorderColor = false;
            this.xrTableCell141.StylePriority.UseBorders = false;
            this.xrTableCell141.StylePriority.UseTextAlignment = false;
            this.xrTableCell141.Text = "xrTableCell141";
            this.xrTableCell141.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell141.Weight = 0.25849121305180484D;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell143.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell143.StylePriority.UseBorderColor = false;
            this.xrTableCell143.StylePriority.UseBorders = false;
            this.xrTableCell143.StylePriority.UsePadding = false;
            this.xrTableCell143.StylePriority.UseTextAlignment = false;
            this.xrTableCell143.Text = "xrTableCell143";
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell143.Weight = 1.2312998950311898D;
            // 
            // xrTableCell144
            // 
            this.xrTableCell144.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell144.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.StylePriority.UseBorderColor = false;
            this.xrTableCell144.StylePriority.UseBorders = false;
            this.xrTableCell144.StylePriority.UseTextAlignment = false;
            this.xrTableCell144.Text = "xrTableCell144";
            this.xrTableCell144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell144.Weight = 0.37584719446366943D;
            // 
            // xrTableCell145
            // 
            this.xrTableCell145.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell145.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell145.StylePriority.UseBorderColor = false;
            this.xrTableCell145.StylePriority.UseBorders = false;
            this.xrTableCell145.StylePriority.UsePadding = false;
            this.xrTableCell145.StylePriority.UseTextAlignment = false;
            this.xrTableCell145.Text = "xrTableCell145";
            this.xrTableCell145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell145.Weight = 0.3088892355732229D;
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell146.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell146.Multiline = true;
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell146.StylePriority.UseBorderColor = false;
            this.xrTableCell146.StylePriority.UseBorders = false;
            this.xrTableCell146.StylePriority.UsePadding = false;
            this.xrTableCell146.StylePriority.UseTextAlignment = false;
            this.xrTableCell146.Text = "xrTableCell146";
            this.xrTableCell146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell146.Weight = 0.3088891943954435D;
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell147.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell147.Multiline = true;
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell147.StylePriority.UseBorderColor = false;
            this.xrTableCell147.StylePriority.UseBorders = false;
            this.xrTableCell147.StylePriority.UsePadding = false;
            this.xrTableCell147.StylePriority.UseTextAlignment = false;
            this.xrTableCell147.Text = "xrTableCell147";
            this.xrTableCell147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell147.Weight = 0.3088887864510965D;
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell150.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell150.Multiline = true;
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell150.StylePriority.UseBorderColor = false;
            this.xrTableCell150.StylePriority.UseBorders = false;
            this.xrTableCell150.StylePriority.UsePadding = false;
            this.xrTableCell150.StylePriority.UseTextAlignment = false;
            this.xrTableCell150.Text = "xrTableCell150";
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell150.Weight = 0.30888902957600933D;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell151.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.StylePriority.UseBorderColor = false;
            this.xrTableCell151.StylePriority.UseBorders = false;
            this.xrTableCell151.StylePriority.UseTextAlignment = false;
            this.xrTableCell151.Text = "xrTableCell151";
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell151.Weight = 0.2224671891292033D;
            // 
            // pageHeaderBand
            // 
            this.pageHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7});
            this.pageHeaderBand.HeightF = 30F;
            this.pageHeaderBand.Name = "pageHeaderBand";
            // 
            // xrTable7
            // 
            this.xrTable7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTable7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12});
            this.xrTable7.SizeF = new System.Drawing.SizeF(1069F, 30F);
            this.xrTable7.StylePriority.UseBackColor = false;
            this.xrTable7.StylePriority.UseFont = false;
            this.xrTable7.StylePriority.UseTextAlignment = false;
            this.xrTable7.Tag = "AT";
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell153,
            this.xrTableCell174,
            this.xrTableCell155,
            this.xrTableCell156,
            this.xrTableCell158,
            this.xrTableCell159,
            this.xrTableCell160,
            this.xrTableCell161,
            this.xrTableCell162,
            this.xrTableCell172,
            this.xrTableCell173});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell153
            // 
            this.xrTableCell153.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell153.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.StylePriority.UseBorderColor = false;
            this.xrTableCell153.StylePriority.UseBorders = false;
            this.xrTableCell153.StylePriority.UseTextAlignment = false;
            this.xrTableCell153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell153.Weight = 0.09169388247638371D;
            // 
            // xrTableCell174
            // 
            this.xrTableCell174.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell174.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell174.Multiline = true;
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.StylePriority.UseBorderColor = false;
            this.xrTableCell174.StylePriority.UseBorders = false;
            this.xrTableCell174.StylePriority.UseTextAlignment = false;
            this.xrTableCell174.Text = "Data";
            this.xrTableCell174.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell174.Weight = 0.13782714018218123D;
            // 
            // xrTableCell155
            // 
            this.xrTableCell155.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell155.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell155.Multiline = true;
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.StylePriority.UseBorderColor = false;
            this.xrTableCell155.StylePriority.UseBorders = false;
            this.xrTableCell155.StylePriority.UseTextAlignment = false;
            this.xrTableCell155.Text = "Kontrahent";
            this.xrTableCell155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell155.Weight = 0.3315507846688808D;
            // 
            // xrTableCell156
            // 
            this.xrTableCell156.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell156.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell156.Multiline = true;
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.StylePriority.UseBorderColor = false;
            this.xrTableCell156.StylePriority.UseBorders = false;
            this.xrTableCell156.StylePriority.UseTextAlignment = false;
            this.xrTableCell156.Text = "Nabywca";
            this.xrTableCell156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell156.Weight = 0.2584914504747151D;
            // 
            // xrTableCell158
            // 
            this.xrTableCell158.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell158.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell158.Multiline = true;
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.StylePriority.UseBorderColor = false;
            this.xrTableCell158.StylePriority.UseBorders = false;
            this.xrTableCell158.StylePriority.UseTextAlignment = false;
            this.xrTableCell158.Text = "Adres Nabywcy";
            this.xrTableCell158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell158.Weight = 1.231300134487217D;
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell159.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell159.Multiline = true;
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.StylePriority.UseBorderColor = false;
            this.xrTableCell159.StylePriority.UseBorders = false;
            this.xrTableCell159.StylePriority.UseTextAlignment = false;
            this.xrTableCell159.Text = "Wartość netto";
            this.xrTableCell159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell159.Weight = 0.37584745119733826D;
            // 
            // xrTableCell160
            // 
            this.xrTableCell160.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell160.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell160.Multiline = true;
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.StylePriority.UseBorderColor = false;
            this.xrTableCell160.StylePriority.UseBorders = false;
            this.xrTableCell160.StylePriority.UseTextAlignment = false;
            this.xrTableCell160.Text = "Do zapłaty";
            this.xrTableCell160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell160.Weight = 0.30888904481835067D;
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell161.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell161.Multiline = true;
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.StylePriority.UseBorderColor = false;
            this.xrTableCell161.StylePriority.UseBorders = false;
            this.xrTableCell161.StylePriority.UseTextAlignment = false;
            this.xrTableCell161.Text = "Do rozliczenia";
            this.xrTableCell161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell161.Weight = 0.308889053539928D;
            // 
            // xrTableCell162
            // 
            this.xrTableCell162.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell162.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell162.Multiline = true;
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.StylePriority.UseBorderColor = false;
            this.xrTableCell162.StylePriority.UseBorders = false;
            this.xrTableCell162.StylePriority.UseTextAlignment = false;
            this.xrTableCell162.Text = "Sprzedawca";
            this.xrTableCell162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell162.Weight = 0.3088890547246353D;
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell172.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell172.Multiline = true;
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.StylePriority.UseBorderColor = false;
            this.xrTableCell172.StylePriority.UseBorders = false;
            this.xrTableCell172.StylePriority.UseTextAlignment = false;
            this.xrTableCell172.Text = "xrTableCell12";
            this.xrTableCell172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell172.Weight = 0.3088890492868631D;
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell173.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.StylePriority.UseBorderColor = false;
            this.xrTableCell173.StylePriority.UseBorders = false;
            this.xrTableCell173.StylePriority.UseTextAlignment = false;
            this.xrTableCell173.Text = "Waluta";
            this.xrTableCell173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell173.Weight = 0.22246658231798663D;
            // 
            // xrTable8
            // 
            this.xrTable8.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13});
            this.xrTable8.SizeF = new System.Drawing.SizeF(1069F, 16F);
            this.xrTable8.StylePriority.UseBackColor = false;
            this.xrTable8.StylePriority.UseFont = false;
            this.xrTable8.StylePriority.UseTextAlignment = false;
            this.xrTable8.Tag = "AT";
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell148,
            this.xrTableCell163,
            this.xrTableCell164,
            this.xrTableCell165,
            this.xrTableCell166,
            this.xrTableCell167});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // xrTableCell148
            // 
            this.xrTableCell148.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell148.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.StylePriority.UseBorderColor = false;
            this.xrTableCell148.StylePriority.UseBorders = false;
            this.xrTableCell148.StylePriority.UseTextAlignment = false;
            this.xrTableCell148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell148.Weight = 2.0508629985858347D;
            // 
            // xrTableCell163
            // 
            this.xrTableCell163.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell163.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell163.StylePriority.UseBorderColor = false;
            this.xrTableCell163.StylePriority.UseBorders = false;
            this.xrTableCell163.StylePriority.UsePadding = false;
            this.xrTableCell163.StylePriority.UseTextAlignment = false;
            this.xrTableCell163.Text = "xrTableCell163";
            this.xrTableCell163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell163.Weight = 0.37584719446366943D;
            // 
            // xrTableCell164
            // 
            this.xrTableCell164.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell164.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell164.Multiline = true;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell164.StylePriority.UseBorderColor = false;
            this.xrTableCell164.StylePriority.UseBorders = false;
            this.xrTableCell164.StylePriority.UsePadding = false;
            this.xrTableCell164.StylePriority.UseTextAlignment = false;
            this.xrTableCell164.Text = "xrTableCell164";
            this.xrTableCell164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell164.Weight = 0.30888927534100474D;
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell165.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell165.Multiline = true;
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell165.StylePriority.UseBorderColor = false;
            this.xrTableCell165.StylePriority.UseBorders = false;
            this.xrTableCell165.StylePriority.UsePadding = false;
            this.xrTableCell165.StylePriority.UseTextAlignment = false;
            this.xrTableCell165.Text = "xrTableCell165";
            this.xrTableCell165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell165.Weight = 0.30888861440222753D;
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell166.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell166.Multiline = true;
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell166.StylePriority.UseBorderColor = false;
            this.xrTableCell166.StylePriority.UseBorders = false;
            this.xrTableCell166.StylePriority.UsePadding = false;
            this.xrTableCell166.StylePriority.UseTextAlignment = false;
            this.xrTableCell166.Text = "xrTableCell166";
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell166.Weight = 0.6177778160271058D;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell167.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.StylePriority.UseBorderColor = false;
            this.xrTableCell167.StylePriority.UseBorders = false;
            this.xrTableCell167.StylePriority.UseTextAlignment = false;
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell167.Weight = 0.22246680083931775D;
            // 
            // detailReportBand1
            // 
            this.detailReportBand1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2});
            this.detailReportBand1.Level = 1;
            this.detailReportBand1.Name = "detailReportBand1";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable8});
            this.Detail2.HeightF = 16F;
            this.Detail2.Name = "Detail2";
            // 
            // detailReportBand2
            // 
            this.detailReportBand2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.detailReportBand2.Level = 0;
            this.detailReportBand2.Name = "detailReportBand2";
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableAlikwotyHeader});
            this.Detail3.HeightF = 16F;
            this.Detail3.Name = "Detail3";
            // 
            // XrZestawienieSprzedazy
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand,
            this.bottomMarginBand,
            this.reportHeaderBand,
            this.pageFooterBand,
            this.detailBand,
            this.pageHeaderBand,
            this.detailReportBand1,
            this.detailReportBand2});
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableAlikwotyHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
