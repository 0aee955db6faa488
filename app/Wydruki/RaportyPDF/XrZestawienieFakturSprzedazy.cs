/*
 * Builds a landscape A4 report that lists sales invoices. It has a header with a title and a line
 * describing the active invoice filters, one table row per invoice, and a per-currency totals
 * table printed after the rows. The constructor that takes the listing first applies the listing's
 * margins and print options. It then fetches every invoice row, binds the row cells to those row
 * objects and folds the rows into currency totals for the second detail level. Width changes are
 * handled by SetPageSizeAndMargins and UpdateReportBaseOnPrintingSystem, which compute how much
 * the printable width changed and pass it through UpdateBandForPosition to ProcessControlPosition.
 * ProcessControlPosition then moves, centers or widens each control according to its Tag. The
 * printing-system path runs again and regenerates the document whenever the printing system
 * reports a margin or page-setting change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Text;

using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Wydruki.Dokumenty;

using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;

using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;


namespace Wydruki.RaportyPDF
{
    public class XrZestawienieFakturSprzedazy : XtraReport
    {

        /// <summary>
        /// Decides whether the print date/time footer field is visible. It is read only in the
        /// BeforePrint handler and is set from the document's DatujWydruk in SetPageSizeAndMargins.
        /// </summary>
        private bool
            _printDateTime = false;

        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private PageFooterBand PageFooter;
        private XRPageInfo pageInfoPageNumber;
        private XRLabel lblPageNumber;
        private XRPageInfo pageInfoPrintDateTime;
        private XRLine lineBottomMargin;
        private DetailBand Detail;
        private XRLine lineHeaderBottom;
        private XRLabel lblTitle;
        private XRLine lineHeaderTop;
        private PageHeaderBand PageHeader;
        private XRTable xrTableWiersz;
        private XRTableRow xrTableRowWiersz;
        private XRTableCell xrTaNumerFaktury;
        private XRTableCell xrTaRodzajFaktury;
        private XRTableCell xrTaDataSprzedazy;
        private XRTableCell xrTaTerminPlatnosci;
        private XRTableCell xrTaNazwaKontrahenta;
        private XRTableCell xrTaNetto;
        private XRTableCell xrTaBrutto;
        private XRTableCell xrTaDoZaplaty;
        private XRTableCell xrTaWaluta;
        private XRTableCell xrTaTypFaktury;
        private XRTable xrTableNaglowek;
        private XRTableRow xrTableRowNaglowek;
        private XRTableCell xrHdNumerFaktury;
        private XRTableCell xrHdRodzajFaktury;
        private XRTableCell xrHdDataSprzedazy;
        private XRTableCell xrHdTerminPlatnosci;
        private XRTableCell xrHdNazwaKontrahenta;
        private XRTableCell xrHdNetto;
        private XRTableCell xrHdBrutto;
        private XRTableCell xrHdDoZaplaty;
        private XRTableCell xrHdWaluta;
        private XRTableCell xrHdTypFaktury;
        private XRLabel xrLabel4;
        /// <summary>
        /// The three tables share column weights so their columns line up. The summary table's
        /// first cell weight of 2.4267 equals the sum of the first five row weights (0.0917 +
        /// 0.4048 + 0.3231 + 1.2313 + 0.3758), so the totals sit under the netto, brutto, do
        /// zapłaty and waluta columns.
        /// </summary>
        private XRTable xrTablePodsumowanie;
        private XRTableRow xrTableRowPodsumowanie;
        private XRTableCell xrTaPodsumowanieOpis;
        private XRTableCell xrTaPodsumowanieNetto;
        private XRTableCell xrTaPodsumowanieBrutto;
        private XRTableCell xrTaPodsumowanieDoZaplaty;
        private XRTableCell xrTaPodsumowanieWaluta;
        private XRTableCell xrTaPodsumowanieRodzajFaktury;
        private DetailReportBand DetailReport1;
        private DetailBand DetailPodsumowanie;
        private DetailReportBand DetailReport;
        private DetailBand DetailWiersze;

        /// <summary>
        /// The printing-system events are attached after InitializeComponent has built the bands,
        /// so later margin or paper changes adjust the finished layout.
        /// </summary>
        public XrZestawienieFakturSprzedazy()
        {
            InitializeComponent();

            PrintingSystem.AfterMarginsChange += new MarginsChangeEventHandler(PrintingSystem_AfterMarginsChange);
            PrintingSystem.PageSettingsChanged += new EventHandler(PrintingSystem_PageSettingsChanged);
            BeforePrint += new PrintEventHandler(XrZestawienieFakturSprzedazy_BeforePrint);
        }

        /// <summary>
        /// The margins are applied first, while the controls still have their designer widths. Only
        /// then are the filter description, the invoice rows and the totals built and bound.
        /// </summary>
        public XrZestawienieFakturSprzedazy(CZestawienieFaktur zestawienie)
            : this()
        {
            // For each enabled filter, in a fixed order, a label and its value are appended. With
            // no filter enabled, xrLabel4 gets an empty text.
            string sFilterPrint = string.Empty;
            SetPageSizeAndMargins(zestawienie);

            if (zestawienie.FiltrFaktur.StatusPodmiot == Filtr.Status.Wlaczony)
                sFilterPrint += string.Format(ResourceStrings.Get(1740403709), PodmiotyHelper.DajPodmiot(zestawienie.FiltrFaktur.IdPodmiotu).NazwaFirmy);

            if (zestawienie.FiltrFaktur.StatusDatyOdDo == Filtr.Status.Wlaczony)
            {
                sFilterPrint += ResourceStrings.Get(1740403458);
                sFilterPrint += string.Format(ResourceStrings.Get(1740403472), zestawienie.FiltrFaktur.DataOd.ToShortDateString(), zestawienie.FiltrFaktur.DataDo.ToShortDateString());
            }

            if (zestawienie.FiltrFaktur.StatusRozliczenie == Filtr.Status.Wlaczony)
            {
                sFilterPrint += ResourceStrings.Get(1740403494);

                // This is a two-way choice: any value other than Rozliczone takes the second text.
                // The Terminowosc and Blokada filters below work the same way.
                if (zestawienie.FiltrFaktur.Rozliczenie == Filtr.Rozliczenie.Rozliczone)
                    sFilterPrint += ResourceStrings.Get(1740403530);
                else sFilterPrint += ResourceStrings.Get(1740403581);
            }

            if (zestawienie.FiltrFaktur.StatusTerminowosc == Filtr.Status.Wlaczony)
            {
                sFilterPrint += ResourceStrings.Get(1740402858);

                if (zestawienie.FiltrFaktur.Terminowosc == Filtr.Terminowosc.Przetrzymane)
                    sFilterPrint += ResourceStrings.Get(1740402891);
                else sFilterPrint += ResourceStrings.Get(1740402910);
            }

            if (zestawienie.FiltrFaktur.StatusBlokada == Filtr.Status.Wlaczony)
            {
                sFilterPrint += ResourceStrings.Get(1740402914);

                if (zestawienie.FiltrFaktur.Blokada == Filtr.Blokada.Zablokowane)
                    sFilterPrint += ResourceStrings.Get(1740402930);
                else sFilterPrint += ResourceStrings.Get(1740402694);
            }

            if (zestawienie.FiltrFaktur.StatusKontrahent == Filtr.Status.Wlaczony)
            {
                sFilterPrint += ResourceStrings.Get(1740402733);
                sFilterPrint += KontrahenciHelper.Kontrahent(zestawienie.FiltrFaktur.IdKontrahenta, false).NazwaFirmy;
            }

            this.xrLabel4.Text = sFilterPrint;

            // Rows are fetched by index, and NumerWiersza is advanced once per invoice, so it
            // grows by LiczbaFaktur during the loop. An empty listing yields an empty list, and
            // the detail level then prints no rows.
            List<CWierszOpisuZestawieniaFaktur> wiersze = new List<CWierszOpisuZestawieniaFaktur>();

            for (int i = 0; i < zestawienie.LiczbaFaktur; i++)
            {
                CWierszOpisuZestawieniaFaktur
                    wiersz = zestawienie.DajWierszOpisuFaktury(i);

                wiersze.Add(wiersz);
                zestawienie.NumerWiersza++;
            }

            // The same list is both the data source of the detail level and the binding source of
            // every row cell, so each cell reads the current row's member. The four-argument
            // bindings also pass a format string.
            this.DetailReport.DataSource = wiersze;

            this.xrTaNumerFaktury.DataBindings.Add(ResourceStrings.Get(1740383039), wiersze, ResourceStrings.Get(1740402741));
            this.xrTaRodzajFaktury.DataBindings.Add(ResourceStrings.Get(1740383039), wiersze, ResourceStrings.Get(1740410605));
            this.xrTaDataSprzedazy.DataBindings.Add(ResourceStrings.Get(1740383039), wiersze, ResourceStrings.Get(1740410368), ResourceStrings.Get(1740402773));
            this.xrTaTerminPlatnosci.DataBindings.Add(ResourceStrings.Get(1740383039), wiersze, ResourceStrings.Get(1740402785));
            this.xrTaNazwaKontrahenta.DataBindings.Add(ResourceStrings.Get(1740383039), wiersze, ResourceStrings.Get(1740402804));
            this.xrTaNetto.DataBindings.Add(ResourceStrings.Get(1740383039), wiersze, ResourceStrings.Get(1740410450), ResourceStrings.Get(1740382992));
            this.xrTaBrutto.DataBindings.Add(ResourceStrings.Get(1740383039), wiersze, ResourceStrings.Get(1740409444), ResourceStrings.Get(1740382992));
            this.xrTaDoZaplaty.DataBindings.Add(ResourceStrings.Get(1740383039), wiersze, ResourceStrings.Get(1740410469), ResourceStrings.Get(1740382992));
            this.xrTaWaluta.DataBindings.Add(ResourceStrings.Get(1740383039), wiersze, ResourceStrings.Get(1740403077), ResourceStrings.Get(1740382992));
            this.xrTaTypFaktury.DataBindings.Add(ResourceStrings.Get(1740383039), wiersze, ResourceStrings.Get(1740409039));


            // Builds one Podsumowanie per currency, keeping the order in which each currency first
            // appears among the rows.
            var sumaSprzedazy = new List<Podsumowanie>();

            foreach (var wiersz in wiersze)
            {
                // Currencies are matched after upper-casing, so rows in "pln" and "PLN" share one
                // total stored as "PLN".
                Podsumowanie podsumowanie = sumaSprzedazy.FirstOrDefault(i => i.Waluta.ToUpper() == wiersz.Waluta.ToUpper());

                if(podsumowanie == null)
                {
                    podsumowanie = new Podsumowanie();
                    podsumowanie.Waluta = wiersz.Waluta.ToUpper();
                    podsumowanie.SumaNetto = 0.0;
                    podsumowanie.SumaBrutto = 0.0;
                    podsumowanie.SumaDoZaplaty = 0.0;

                    sumaSprzedazy.Add(podsumowanie);
                }

                // Each running sum is rounded to four decimals after every addition so
                // floating-point drift cannot build up. For example, 0.1 + 0.2 is stored as 0.3
                // rather than 0.30000000000000004.
                podsumowanie.SumaNetto = Math.Round(podsumowanie.SumaNetto + wiersz.WartoscNetto, 4);
                podsumowanie.SumaBrutto = Math.Round(podsumowanie.SumaBrutto + wiersz.WartoscBrutto, 4);
                podsumowanie.SumaDoZaplaty = Math.Round(podsumowanie.SumaDoZaplaty + wiersz.DoZaplaty, 4);
            }

            // This level is 1 and the invoice rows are level 0, so the totals print after all
            // rows. The last binding uses the same member name as the last column of the row
            // table.
            this.DetailReport1.DataSource = sumaSprzedazy;

            this.xrTaPodsumowanieNetto.DataBindings.Add(ResourceStrings.Get(1740383039), sumaSprzedazy, ResourceStrings.Get(1740403093), ResourceStrings.Get(1740382992));
            this.xrTaPodsumowanieBrutto.DataBindings.Add(ResourceStrings.Get(1740383039), sumaSprzedazy, ResourceStrings.Get(1740403109), ResourceStrings.Get(1740382992));
            this.xrTaPodsumowanieDoZaplaty.DataBindings.Add(ResourceStrings.Get(1740383039), sumaSprzedazy, ResourceStrings.Get(1740403123), ResourceStrings.Get(1740382992));
            this.xrTaPodsumowanieWaluta.DataBindings.Add(ResourceStrings.Get(1740383039), sumaSprzedazy, ResourceStrings.Get(1740403140), ResourceStrings.Get(1740382992));
            this.xrTaPodsumowanieRodzajFaktury.DataBindings.Add(ResourceStrings.Get(1740383039), sumaSprzedazy, ResourceStrings.Get(1740409039));
        }

        /// <summary>
        /// These protected accessors expose the footer controls to derived reports.
        /// BaseControlPrintDateTimeLabel is the one the BeforePrint handler toggles.
        /// </summary>
        protected XRControl BaseControlBottomMarginLine
        {
            get { return this.lineBottomMargin; }
        }

        protected XRControl BaseControlLabelPageNumber
        {
            get { return this.lblPageNumber; }
        }

        protected XRControl BaseControlPageNumber
        {
            get { return this.pageInfoPageNumber; }
        }

        protected XRControl BaseControlPrintDateTimeLabel
        {
            get { return this.pageInfoPrintDateTime; }
        }

        public bool PrintDateTime
        {
            get
            {
                return _printDateTime;
            }
            set
            {
                _printDateTime = value;
            }
        }

        /// <summary>
        /// Both printing-system events funnel into the same relayout routine.
        /// </summary>
        void PrintingSystem_AfterMarginsChange(object sender, MarginsChangeEventArgs e)
        {
            this.UpdateReportBaseOnPrintingSystem(sender);
        }

        void PrintingSystem_PageSettingsChanged(object sender, EventArgs e)
        {
            this.UpdateReportBaseOnPrintingSystem(sender);
        }

        /// <summary>
        /// Runs on every print, so a change to PrintDateTime takes effect on the next print.
        /// </summary>
        void XrZestawienieFakturSprzedazy_BeforePrint(object sender, PrintEventArgs e)
        {
            this.BaseControlPrintDateTimeLabel.Visible = this.PrintDateTime;
        }

        /// <summary>
        /// Pobirz podmiot gospodarczy :-)
        /// </summary>
        /// <returns></returns>
        public virtual IPodmiot GetCompany()
        {
            return CDatabaseObjectProvider.PodmiotGlowny;
        }

        /// <summary>
        /// Ustawia format strony i marginesy.
        /// </summary>
        /// <param name="dokument"></param>
        protected void SetPageSizeAndMargins(CDokument dokument)
        {
            // Takes a CDokument, so the constructor passes the listing in that role to copy its
            // print options and margins.
            this.PrintDateTime = dokument.DatujWydruk;
            this.PrinterName = dokument.PrinterName;

            // Both widths use the report's own PageWidth, so only the margin difference counts.
            // With PageWidth 1169, current margins 50/50 (1069) and document margins 30/40 (1099),
            // zmianaSzerokosci comes out as +30.
            int
                nowySzerokoscStron = this.PageWidth - dokument.Margins.Left - dokument.Margins.Right;

            // This must read this.Margins before they are replaced at the end of the method;
            // reading them afterwards would make the change zero.
            int
                szerokoscStrony = this.PageWidth - this.Margins.Left - this.Margins.Right;

            int
                zmianaSzerokosci = nowySzerokoscStron - szerokoscStrony;

            foreach (Band item in this.Bands)
                this.UpdateBandForPosition(item, nowySzerokoscStron, zmianaSzerokosci);

            // Cross-band controls are walked separately from the bands and get the same
            // adjustment.
            foreach (XRControl item in this.CrossBandControls)
                this.ProcessControlPosition(item, nowySzerokoscStron, zmianaSzerokosci);

            this.TopMargin.CanGrow = true;
            this.TopMargin.CanShrink = true;

            this.BottomMargin.CanGrow = true;
            this.BottomMargin.CanShrink = true;

            this.TopMargin.Height = dokument.Margins.Top;
            this.BottomMargin.Height = dokument.Margins.Bottom;


            // The new margins are stored last so that a later width comparison starts from them.
            this.Margins.Top = dokument.Margins.Top;
            this.Margins.Bottom = dokument.Margins.Bottom;
            this.Margins.Left = dokument.Margins.Left;
            this.Margins.Right = dokument.Margins.Right;
        }

        /// <summary>
        /// Tries the full destination height first, scaling the width by heightRatio. If that
        /// overflows, it uses the full width and scales the height by widthRatio. For a destination
        /// of 200x100 and an image of 400x100, the height-fit width is 400 &gt; 200, so the result
        /// is 200x50. A 100x100 image instead fits at 100x100.
        /// </summary>
        protected internal static Rectangle DopasujObrazek(int destWidth, int destHeight, int imageWidth, int imageHeight,bool center)
        {
            double
                widthRatio = ((double)destWidth / (double)imageWidth);

            double
                heightRatio = ((double)destHeight / (double)imageHeight);

            int
                newWidth = (int)(imageWidth * heightRatio),
                newHeight;

            if (newWidth <= destWidth)
                newHeight = destHeight;

            else
            {
                newWidth = destWidth;
                newHeight = (int)(imageHeight * widthRatio);
            }

            // With centering, the free space is split by integer division. For 200x50 inside
            // 200x100 that gives x = 0 and y = 25; for 100x100 inside 200x100 it gives x = 50 and
            // y = 0. Without centering the rectangle starts at the origin.
            int
                x = center ? (destWidth - newWidth) / 2 : 0,
                y = center ? (destHeight - newHeight) / 2 : 0;

           return new Rectangle(x, y, newWidth, newHeight);
        }

        /// <summary>
        /// Appends miejscPP zeros to a prefix taken from the resources. For 2 that is the prefix
        /// plus "00"; zero or a negative count returns the prefix alone.
        /// </summary>
        protected internal string DajFormatLiczby(int miejscPP)
        {
            StringBuilder
                sb = new StringBuilder(ResourceStrings.Get(1740395475));

            for(int i=0;i<miejscPP;i++)
                sb.Append('0');

            return sb.ToString();
        }

        /// <summary>
        /// Does nothing unless the sender is a PrintingSystemBase. Otherwise it takes the new
        /// printable width from PageBounds minus the printing system's left and right margins.
        /// </summary>
        private void UpdateReportBaseOnPrintingSystem(object sender)
        {
            PrintingSystemBase
                printingSystemBase = sender as PrintingSystemBase;

            if (printingSystemBase == null)
                return;

            int
                printingSystemPageWidth,
                pageWidth,
                widthChange;

            Rectangle
                pageBounds = printingSystemBase.PageBounds;

            printingSystemPageWidth = pageBounds.Width - printingSystemBase.PageMargins.Left - printingSystemBase.PageMargins.Right;

            // The report's current width must be read before its margins are overwritten below;
            // otherwise widthChange would always be zero.
            pageWidth = this.PageWidth - this.Margins.Left - this.Margins.Right;

            widthChange = printingSystemPageWidth - pageWidth;

            foreach (Band item in this.Bands)
            {
                this.UpdateBandForPosition(item, printingSystemPageWidth, widthChange);
            }

            foreach (XRControl item in this.CrossBandControls)
            {
                this.ProcessControlPosition(item, printingSystemPageWidth, widthChange);
            }

            this.TopMargin.CanGrow = true;
            this.TopMargin.CanShrink = true;

            this.BottomMargin.CanGrow = true;
            this.BottomMargin.CanShrink = true;

            this.TopMargin.Height = printingSystemBase.PageMargins.Top;
            this.BottomMargin.Height = printingSystemBase.PageMargins.Bottom;

            this.Margins.Top = printingSystemBase.PageMargins.Top;
            this.Margins.Bottom = printingSystemBase.PageMargins.Bottom;
            this.Margins.Left = printingSystemBase.PageMargins.Left;
            this.Margins.Right = printingSystemBase.PageMargins.Right;

            // Paper kind, name and orientation are copied as well. CreateDocument then rebuilds
            // the pages so the output reflects the new layout.
            this.PaperKind = printingSystemBase.PageSettings.PaperKind;
            this.PaperName = printingSystemBase.PageSettings.PaperName;
            this.Landscape = printingSystemBase.PageSettings.Landscape;

            this.CreateDocument();
        }

        /// <summary>
        /// The tag is upper-cased and compared with pairs of resource strings. An empty tag or the
        /// first pair leaves the control alone. The second pair shifts it by widthChange, which the
        /// date/time footer field uses. The third pair centers it, and the fourth widens it, which
        /// the tables, lines and filter label use. Any other tag does nothing.
        /// </summary>
        private void ProcessControlPosition(XRControl control, int printingSystemPageWidth, int widthChange)
        {
            string
                tag = control.Tag.ToString().ToUpperInvariant();

            if (string.IsNullOrEmpty(tag) || tag == ResourceStrings.Get(1740389134) || tag == ResourceStrings.Get(1740395439))
                return;

            if (tag == ResourceStrings.Get(1740408860) || tag == ResourceStrings.Get(1740395450))
            {
                control.Location = new Point(control.Location.X + widthChange, control.Location.Y);
                return;
            }

            if (tag == ResourceStrings.Get(1740382495) || tag == ResourceStrings.Get(1740395446))
            {
                // For a printable width of 1099 and a 341-wide control, the new X is (1099 - 341)
                // / 2 = 379.
                int position = (printingSystemPageWidth - control.Width) / 2;
                control.Location = new Point(position, control.Location.Y);
                return;
            }

            if (tag == ResourceStrings.Get(1740382678) || tag == ResourceStrings.Get(1740395459))
            {
                // With widthChange +30, a 1069-wide table becomes 1099 wide and fills the new
                // printable width. A negative change narrows it.
                control.Width += widthChange;
            }
        }

        /// <summary>
        /// Nested bands found among a band's controls are walked recursively. Every other control
        /// goes to ProcessControlPosition, but only the band's direct controls, not the cells
        /// inside a table.
        /// </summary>
        private void UpdateBandForPosition(Band band, int printingSystemPageWidth, int widthChange)
        {
            foreach (XRControl control in band.Controls)
            {
                if (control is Band)
                    UpdateBandForPosition((Band)control, printingSystemPageWidth, widthChange);

                else ProcessControlPosition(control, printingSystemPageWidth, widthChange);
            }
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
        /// Lays out landscape A4 at 1169x827 with 50-unit margins, leaving the 1069-wide printable
        /// area that the tables and lines are sized to. The invoice rows sit at detail level 0 and
        /// the totals at level 1. The Tag on each control selects how ProcessControlPosition
        /// resizes it.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.xrLabel4 = new XRLabel();
            this.lineHeaderBottom = new XRLine();
            this.lblTitle = new XRLabel();
            this.lineHeaderTop = new XRLine();
            this.PageFooter = new PageFooterBand();
            this.lineBottomMargin = new XRLine();
            this.lblPageNumber = new XRLabel();
            this.pageInfoPageNumber = new XRPageInfo();
            this.pageInfoPrintDateTime = new XRPageInfo();
            this.Detail = new DetailBand();
            this.xrTableWiersz = new XRTable();
            this.xrTableRowWiersz = new XRTableRow();
            this.xrTaNumerFaktury = new XRTableCell();
            this.xrTaRodzajFaktury = new XRTableCell();
            this.xrTaDataSprzedazy = new XRTableCell();
            this.xrTaTerminPlatnosci = new XRTableCell();
            this.xrTaNazwaKontrahenta = new XRTableCell();
            this.xrTaNetto = new XRTableCell();
            this.xrTaBrutto = new XRTableCell();
            this.xrTaDoZaplaty = new XRTableCell();
            this.xrTaWaluta = new XRTableCell();
            this.xrTaTypFaktury = new XRTableCell();
            this.PageHeader = new PageHeaderBand();
            this.xrTableNaglowek = new XRTable();
            this.xrTableRowNaglowek = new XRTableRow();
            this.xrHdNumerFaktury = new XRTableCell();
            this.xrHdRodzajFaktury = new XRTableCell();
            this.xrHdDataSprzedazy = new XRTableCell();
            this.xrHdTerminPlatnosci = new XRTableCell();
            this.xrHdNazwaKontrahenta = new XRTableCell();
            this.xrHdNetto = new XRTableCell();
            this.xrHdBrutto = new XRTableCell();
            this.xrHdDoZaplaty = new XRTableCell();
            this.xrHdWaluta = new XRTableCell();
            this.xrHdTypFaktury = new XRTableCell();
            this.xrTablePodsumowanie = new XRTable();
            this.xrTableRowPodsumowanie = new XRTableRow();
            this.xrTaPodsumowanieOpis = new XRTableCell();
            this.xrTaPodsumowanieNetto = new XRTableCell();
            this.xrTaPodsumowanieBrutto = new XRTableCell();
            this.xrTaPodsumowanieDoZaplaty = new XRTableCell();
            this.xrTaPodsumowanieWaluta = new XRTableCell();
            this.xrTaPodsumowanieRodzajFaktury = new XRTableCell();
            this.DetailReport1 = new DetailReportBand();
            this.DetailPodsumowanie = new DetailBand();
            this.DetailReport = new DetailReportBand();
            this.DetailWiersze = new DetailBand();
            ((ISupportInitialize)(this.xrTableWiersz)).BeginInit();
            ((ISupportInitialize)(this.xrTableNaglowek)).BeginInit();
            ((ISupportInitialize)(this.xrTablePodsumowanie)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();

            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = ResourceStrings.Get(1740395196);
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;

            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = ResourceStrings.Get(1740395212);
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UseTextAlignment = false;

            this.ReportHeader.Controls.AddRange(new XRControl[] {
                this.xrLabel4,
                this.lineHeaderBottom,
                this.lblTitle,
                this.lineHeaderTop});
            this.ReportHeader.HeightF = 76.10899F;
            this.ReportHeader.Name = ResourceStrings.Get(1740406540);

            this.xrLabel4.Font = new Font(ResourceStrings.Get(1740429891), 8F);
            this.xrLabel4.LocationFloat = new PointFloat(0F, 48.80683F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = ResourceStrings.Get(1740403176);
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new SizeF(1069F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Tag = ResourceStrings.Get(1740382678);
            this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;

            this.lineHeaderBottom.ForeColor = Color.DimGray;
            this.lineHeaderBottom.LineStyle = DashStyle.Dot;
            this.lineHeaderBottom.LocationFloat = new PointFloat(0F, 38.00001F);
            this.lineHeaderBottom.Name = ResourceStrings.Get(1740382557);
            this.lineHeaderBottom.SizeF = new SizeF(1069F, 6F);
            this.lineHeaderBottom.StylePriority.UseForeColor = false;
            this.lineHeaderBottom.Tag = ResourceStrings.Get(1740382678);

            this.lblTitle.Font = new Font(ResourceStrings.Get(1740429891), 12F, FontStyle.Bold);
            this.lblTitle.LocationFloat = new PointFloat(0F, 8.999996F);
            this.lblTitle.Name = ResourceStrings.Get(1740405027);
            this.lblTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new SizeF(341.2997F, 25F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = ResourceStrings.Get(1740407419);
            this.lblTitle.TextAlignment = TextAlignment.MiddleLeft;

            this.lineHeaderTop.ForeColor = Color.DimGray;
            this.lineHeaderTop.LineStyle = DashStyle.Dot;
            this.lineHeaderTop.LocationFloat = new PointFloat(0F, 0F);
            this.lineHeaderTop.Name = ResourceStrings.Get(1740382518);
            this.lineHeaderTop.SizeF = new SizeF(1069F, 6F);
            this.lineHeaderTop.StylePriority.UseBorderDashStyle = false;
            this.lineHeaderTop.StylePriority.UseForeColor = false;
            this.lineHeaderTop.Tag = ResourceStrings.Get(1740382678);

            this.PageFooter.Controls.AddRange(new XRControl[] {
                this.lineBottomMargin,
                this.lblPageNumber,
                this.pageInfoPageNumber,
                this.pageInfoPrintDateTime});
            this.PageFooter.Font = new Font(ResourceStrings.Get(1740429891), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = ResourceStrings.Get(1740405971);
            this.PageFooter.StylePriority.UseFont = false;

            this.lineBottomMargin.ForeColor = Color.DimGray;
            this.lineBottomMargin.LineStyle = DashStyle.Dot;
            this.lineBottomMargin.LocationFloat = new PointFloat(0F, 0.9999593F);
            this.lineBottomMargin.Name = ResourceStrings.Get(1740403174);
            this.lineBottomMargin.SizeF = new SizeF(1069F, 6.00001F);
            this.lineBottomMargin.StylePriority.UseForeColor = false;
            this.lineBottomMargin.Tag = ResourceStrings.Get(1740382678);

            this.lblPageNumber.Font = new Font(ResourceStrings.Get(1740429891), 8F);
            this.lblPageNumber.LocationFloat = new PointFloat(0F, 6.999969F);
            this.lblPageNumber.Name = ResourceStrings.Get(1740402959);
            this.lblPageNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageNumber.SizeF = new SizeF(50F, 23F);
            this.lblPageNumber.StylePriority.UseFont = false;
            this.lblPageNumber.StylePriority.UseTextAlignment = false;
            this.lblPageNumber.Text = ResourceStrings.Get(1740402967);
            this.lblPageNumber.TextAlignment = TextAlignment.MiddleLeft;

            this.pageInfoPageNumber.Font = new Font(ResourceStrings.Get(1740429891), 8F);
            this.pageInfoPageNumber.LocationFloat = new PointFloat(50F, 6.999969F);
            this.pageInfoPageNumber.Name = ResourceStrings.Get(1740402980);
            this.pageInfoPageNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPageNumber.SizeF = new SizeF(50F, 23F);
            this.pageInfoPageNumber.StylePriority.UseFont = false;
            this.pageInfoPageNumber.StylePriority.UseTextAlignment = false;
            this.pageInfoPageNumber.TextAlignment = TextAlignment.MiddleLeft;

            this.pageInfoPrintDateTime.Font = new Font(ResourceStrings.Get(1740429891), 8F);
            this.pageInfoPrintDateTime.Format = ResourceStrings.Get(1740402999);
            this.pageInfoPrintDateTime.LocationFloat = new PointFloat(878.3748F, 6.999969F);
            this.pageInfoPrintDateTime.Name = ResourceStrings.Get(1740403026);
            this.pageInfoPrintDateTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPrintDateTime.PageInfo = PageInfo.DateTime;
            this.pageInfoPrintDateTime.SizeF = new SizeF(190.625F, 23F);
            this.pageInfoPrintDateTime.StylePriority.UseFont = false;
            this.pageInfoPrintDateTime.StylePriority.UseTextAlignment = false;
            this.pageInfoPrintDateTime.Tag = ResourceStrings.Get(1740408860);
            this.pageInfoPrintDateTime.TextAlignment = TextAlignment.MiddleRight;

            this.Detail.HeightF = 20F;
            this.Detail.Name = ResourceStrings.Get(1740382642);

            this.xrTableWiersz.Font = new Font(ResourceStrings.Get(1740429891), 7F);
            this.xrTableWiersz.LocationFloat = new PointFloat(0F, 0F);
            this.xrTableWiersz.Name = ResourceStrings.Get(1740387071);
            this.xrTableWiersz.Rows.AddRange(new XRTableRow[] {
                this.xrTableRowWiersz});
            this.xrTableWiersz.SizeF = new SizeF(1069F, 16F);
            this.xrTableWiersz.StylePriority.UseBackColor = false;
            this.xrTableWiersz.StylePriority.UseFont = false;
            this.xrTableWiersz.StylePriority.UseTextAlignment = false;
            this.xrTableWiersz.Tag = ResourceStrings.Get(1740382678);

            this.xrTableRowWiersz.Cells.AddRange(new XRTableCell[] {
                this.xrTaNumerFaktury,
                this.xrTaRodzajFaktury,
                this.xrTaDataSprzedazy,
                this.xrTaTerminPlatnosci,
                this.xrTaNazwaKontrahenta,
                this.xrTaNetto,
                this.xrTaBrutto,
                this.xrTaDoZaplaty,
                this.xrTaWaluta,
                this.xrTaTypFaktury});
            this.xrTableRowWiersz.Name = ResourceStrings.Get(1740386830);
            this.xrTableRowWiersz.Weight = 1D;

            this.xrTaNumerFaktury.BorderColor = Color.LightGray;
            this.xrTaNumerFaktury.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTaNumerFaktury.ForeColor = Color.Red;
            this.xrTaNumerFaktury.Name = ResourceStrings.Get(1740403069);
            this.xrTaNumerFaktury.StylePriority.UseBorderColor = false;
            this.xrTaNumerFaktury.StylePriority.UseBorders = false;
            this.xrTaNumerFaktury.StylePriority.UseForeColor = false;
            this.xrTaNumerFaktury.StylePriority.UseTextAlignment = false;
            this.xrTaNumerFaktury.Text = ResourceStrings.Get(1740404367);
            this.xrTaNumerFaktury.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTaNumerFaktury.Weight = 0.09169387336867373D;

            this.xrTaRodzajFaktury.BorderColor = Color.LightGray;
            this.xrTaRodzajFaktury.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTaRodzajFaktury.Name = ResourceStrings.Get(1740404379);
            this.xrTaRodzajFaktury.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTaRodzajFaktury.StylePriority.UseBorderColor = false;
            this.xrTaRodzajFaktury.StylePriority.UseBorders = false;
            this.xrTaRodzajFaktury.StylePriority.UsePadding = false;
            this.xrTaRodzajFaktury.StylePriority.UseTextAlignment = false;
            this.xrTaRodzajFaktury.Text = ResourceStrings.Get(1740404379);
            this.xrTaRodzajFaktury.TextAlignment = TextAlignment.MiddleRight;
            this.xrTaRodzajFaktury.Weight = 0.40480333034627597D;

            this.xrTaDataSprzedazy.BorderColor = Color.LightGray;
            this.xrTaDataSprzedazy.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTaDataSprzedazy.Name = ResourceStrings.Get(1740404397);
            this.xrTaDataSprzedazy.StylePriority.UseBorderColor = false;
            this.xrTaDataSprzedazy.StylePriority.UseBorders = false;
            this.xrTaDataSprzedazy.StylePriority.UseTextAlignment = false;
            this.xrTaDataSprzedazy.Text = ResourceStrings.Get(1740404397);
            this.xrTaDataSprzedazy.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTaDataSprzedazy.Weight = 0.3230658998396952D;

            this.xrTaTerminPlatnosci.BorderColor = Color.LightGray;
            this.xrTaTerminPlatnosci.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTaTerminPlatnosci.Name = ResourceStrings.Get(1740404410);
            this.xrTaTerminPlatnosci.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTaTerminPlatnosci.StylePriority.UseBorderColor = false;
            this.xrTaTerminPlatnosci.StylePriority.UseBorders = false;
            this.xrTaTerminPlatnosci.StylePriority.UsePadding = false;
            this.xrTaTerminPlatnosci.StylePriority.UseTextAlignment = false;
            this.xrTaTerminPlatnosci.Text = ResourceStrings.Get(1740404410);
            this.xrTaTerminPlatnosci.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTaTerminPlatnosci.Weight = 1.2312998950311898D;

            this.xrTaNazwaKontrahenta.BorderColor = Color.LightGray;
            this.xrTaNazwaKontrahenta.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTaNazwaKontrahenta.Name = ResourceStrings.Get(1740406445);
            this.xrTaNazwaKontrahenta.StylePriority.UseBorderColor = false;
            this.xrTaNazwaKontrahenta.StylePriority.UseBorders = false;
            this.xrTaNazwaKontrahenta.StylePriority.UseTextAlignment = false;
            this.xrTaNazwaKontrahenta.Text = ResourceStrings.Get(1740406445);
            this.xrTaNazwaKontrahenta.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTaNazwaKontrahenta.Weight = 0.37584719446366943D;

            this.xrTaNetto.BorderColor = Color.LightGray;
            this.xrTaNetto.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTaNetto.Name = ResourceStrings.Get(1740404426);
            this.xrTaNetto.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTaNetto.StylePriority.UseBorderColor = false;
            this.xrTaNetto.StylePriority.UseBorders = false;
            this.xrTaNetto.StylePriority.UsePadding = false;
            this.xrTaNetto.StylePriority.UseTextAlignment = false;
            this.xrTaNetto.Text = ResourceStrings.Get(1740404426);
            this.xrTaNetto.TextAlignment = TextAlignment.MiddleRight;
            this.xrTaNetto.Weight = 0.3088892355732229D;

            this.xrTaBrutto.BorderColor = Color.LightGray;
            this.xrTaBrutto.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTaBrutto.Multiline = true;
            this.xrTaBrutto.Name = ResourceStrings.Get(1740387142);
            this.xrTaBrutto.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTaBrutto.StylePriority.UseBorderColor = false;
            this.xrTaBrutto.StylePriority.UseBorders = false;
            this.xrTaBrutto.StylePriority.UsePadding = false;
            this.xrTaBrutto.StylePriority.UseTextAlignment = false;
            this.xrTaBrutto.Text = ResourceStrings.Get(1740387142);
            this.xrTaBrutto.TextAlignment = TextAlignment.MiddleRight;
            this.xrTaBrutto.Weight = 0.3088891943954435D;

            this.xrTaDoZaplaty.BorderColor = Color.LightGray;
            this.xrTaDoZaplaty.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTaDoZaplaty.Multiline = true;
            this.xrTaDoZaplaty.Name = ResourceStrings.Get(1740404440);
            this.xrTaDoZaplaty.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTaDoZaplaty.StylePriority.UseBorderColor = false;
            this.xrTaDoZaplaty.StylePriority.UseBorders = false;
            this.xrTaDoZaplaty.StylePriority.UsePadding = false;
            this.xrTaDoZaplaty.StylePriority.UseTextAlignment = false;
            this.xrTaDoZaplaty.Text = ResourceStrings.Get(1740404440);
            this.xrTaDoZaplaty.TextAlignment = TextAlignment.MiddleRight;
            this.xrTaDoZaplaty.Weight = 0.3088887864510965D;

            this.xrTaWaluta.BorderColor = Color.LightGray;
            this.xrTaWaluta.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTaWaluta.Multiline = true;
            this.xrTaWaluta.Name = ResourceStrings.Get(1740388962);
            this.xrTaWaluta.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTaWaluta.StylePriority.UseBorderColor = false;
            this.xrTaWaluta.StylePriority.UseBorders = false;
            this.xrTaWaluta.StylePriority.UsePadding = false;
            this.xrTaWaluta.StylePriority.UseTextAlignment = false;
            this.xrTaWaluta.Text = ResourceStrings.Get(1740388962);
            this.xrTaWaluta.TextAlignment = TextAlignment.MiddleRight;
            this.xrTaWaluta.Weight = 0.30888902957600933D;

            this.xrTaTypFaktury.BorderColor = Color.LightGray;
            this.xrTaTypFaktury.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTaTypFaktury.Name = ResourceStrings.Get(1740404439);
            this.xrTaTypFaktury.StylePriority.UseBorderColor = false;
            this.xrTaTypFaktury.StylePriority.UseBorders = false;
            this.xrTaTypFaktury.StylePriority.UseTextAlignment = false;
            this.xrTaTypFaktury.Text = ResourceStrings.Get(1740404439);
            this.xrTaTypFaktury.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTaTypFaktury.Weight = 0.2224671891292033D;

            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.xrTableNaglowek});
            this.PageHeader.HeightF = 30F;
            this.PageHeader.Name = ResourceStrings.Get(1740397990);

            this.xrTableNaglowek.BackColor = Color.WhiteSmoke;
            this.xrTableNaglowek.Font = new Font(ResourceStrings.Get(1740429891), 7F, FontStyle.Bold);
            this.xrTableNaglowek.LocationFloat = new PointFloat(0F, 0F);
            this.xrTableNaglowek.Name = ResourceStrings.Get(1740387289);
            this.xrTableNaglowek.Rows.AddRange(new XRTableRow[] {
                this.xrTableRowNaglowek});
            this.xrTableNaglowek.SizeF = new SizeF(1069F, 30F);
            this.xrTableNaglowek.StylePriority.UseBackColor = false;
            this.xrTableNaglowek.StylePriority.UseFont = false;
            this.xrTableNaglowek.StylePriority.UseTextAlignment = false;
            this.xrTableNaglowek.Tag = ResourceStrings.Get(1740382678);

            this.xrTableRowNaglowek.Cells.AddRange(new XRTableCell[] {
                this.xrHdNumerFaktury,
                this.xrHdRodzajFaktury,
                this.xrHdDataSprzedazy,
                this.xrHdTerminPlatnosci,
                this.xrHdNazwaKontrahenta,
                this.xrHdNetto,
                this.xrHdBrutto,
                this.xrHdDoZaplaty,
                this.xrHdWaluta,
                this.xrHdTypFaktury});
            this.xrTableRowNaglowek.Name = ResourceStrings.Get(1740387304);
            this.xrTableRowNaglowek.Weight = 1D;

            this.xrHdNumerFaktury.BorderColor = Color.LightGray;
            this.xrHdNumerFaktury.Borders = BorderSide.All;
            this.xrHdNumerFaktury.Name = ResourceStrings.Get(1740392629);
            this.xrHdNumerFaktury.StylePriority.UseBorderColor = false;
            this.xrHdNumerFaktury.StylePriority.UseBorders = false;
            this.xrHdNumerFaktury.StylePriority.UseTextAlignment = false;
            this.xrHdNumerFaktury.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHdNumerFaktury.Weight = 0.09169388247638371D;

            this.xrHdRodzajFaktury.BorderColor = Color.LightGray;
            this.xrHdRodzajFaktury.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrHdRodzajFaktury.Multiline = true;
            this.xrHdRodzajFaktury.Name = ResourceStrings.Get(1740392855);
            this.xrHdRodzajFaktury.StylePriority.UseBorderColor = false;
            this.xrHdRodzajFaktury.StylePriority.UseBorders = false;
            this.xrHdRodzajFaktury.StylePriority.UseTextAlignment = false;
            this.xrHdRodzajFaktury.Text = ResourceStrings.Get(1740404454);
            this.xrHdRodzajFaktury.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHdRodzajFaktury.Weight = 0.404803321238566D;

            this.xrHdDataSprzedazy.BorderColor = Color.LightGray;
            this.xrHdDataSprzedazy.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrHdDataSprzedazy.Multiline = true;
            this.xrHdDataSprzedazy.Name = ResourceStrings.Get(1740392891);
            this.xrHdDataSprzedazy.StylePriority.UseBorderColor = false;
            this.xrHdDataSprzedazy.StylePriority.UseBorders = false;
            this.xrHdDataSprzedazy.StylePriority.UseTextAlignment = false;
            this.xrHdDataSprzedazy.Text = ResourceStrings.Get(1740404471);
            this.xrHdDataSprzedazy.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHdDataSprzedazy.Weight = 0.3230660540872112D;

            this.xrHdTerminPlatnosci.BorderColor = Color.LightGray;
            this.xrHdTerminPlatnosci.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrHdTerminPlatnosci.Multiline = true;
            this.xrHdTerminPlatnosci.Name = ResourceStrings.Get(1740392927);
            this.xrHdTerminPlatnosci.StylePriority.UseBorderColor = false;
            this.xrHdTerminPlatnosci.StylePriority.UseBorders = false;
            this.xrHdTerminPlatnosci.StylePriority.UseTextAlignment = false;
            this.xrHdTerminPlatnosci.Text = ResourceStrings.Get(1740404255);
            this.xrHdTerminPlatnosci.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHdTerminPlatnosci.Weight = 1.231300134487217D;

            this.xrHdNazwaKontrahenta.BorderColor = Color.LightGray;
            this.xrHdNazwaKontrahenta.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrHdNazwaKontrahenta.Multiline = true;
            this.xrHdNazwaKontrahenta.Name = ResourceStrings.Get(1740404269);
            this.xrHdNazwaKontrahenta.StylePriority.UseBorderColor = false;
            this.xrHdNazwaKontrahenta.StylePriority.UseBorders = false;
            this.xrHdNazwaKontrahenta.StylePriority.UseTextAlignment = false;
            this.xrHdNazwaKontrahenta.Text = ResourceStrings.Get(1740406285);
            this.xrHdNazwaKontrahenta.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHdNazwaKontrahenta.Weight = 0.37584745119733826D;

            this.xrHdNetto.BorderColor = Color.LightGray;
            this.xrHdNetto.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrHdNetto.Multiline = true;
            this.xrHdNetto.Name = ResourceStrings.Get(1740396820);
            this.xrHdNetto.StylePriority.UseBorderColor = false;
            this.xrHdNetto.StylePriority.UseBorders = false;
            this.xrHdNetto.StylePriority.UseTextAlignment = false;
            this.xrHdNetto.Text = ResourceStrings.Get(1740386536);
            this.xrHdNetto.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHdNetto.Weight = 0.30888904481835067D;

            this.xrHdBrutto.BorderColor = Color.LightGray;
            this.xrHdBrutto.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrHdBrutto.Multiline = true;
            this.xrHdBrutto.Name = ResourceStrings.Get(1740404273);
            this.xrHdBrutto.StylePriority.UseBorderColor = false;
            this.xrHdBrutto.StylePriority.UseBorders = false;
            this.xrHdBrutto.StylePriority.UseTextAlignment = false;
            this.xrHdBrutto.Text = ResourceStrings.Get(1740393126);
            this.xrHdBrutto.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHdBrutto.Weight = 0.308889053539928D;

            this.xrHdDoZaplaty.BorderColor = Color.LightGray;
            this.xrHdDoZaplaty.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrHdDoZaplaty.Multiline = true;
            this.xrHdDoZaplaty.Name = ResourceStrings.Get(1740396891);
            this.xrHdDoZaplaty.StylePriority.UseBorderColor = false;
            this.xrHdDoZaplaty.StylePriority.UseBorders = false;
            this.xrHdDoZaplaty.StylePriority.UseTextAlignment = false;
            this.xrHdDoZaplaty.Text = ResourceStrings.Get(1740386315);
            this.xrHdDoZaplaty.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHdDoZaplaty.Weight = 0.3088890547246353D;

            this.xrHdWaluta.BorderColor = Color.LightGray;
            this.xrHdWaluta.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrHdWaluta.Multiline = true;
            this.xrHdWaluta.Name = ResourceStrings.Get(1740387666);
            this.xrHdWaluta.StylePriority.UseBorderColor = false;
            this.xrHdWaluta.StylePriority.UseBorders = false;
            this.xrHdWaluta.StylePriority.UseTextAlignment = false;
            this.xrHdWaluta.Text = ResourceStrings.Get(1740404293);
            this.xrHdWaluta.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHdWaluta.Weight = 0.3088890492868631D;

            this.xrHdTypFaktury.BorderColor = Color.LightGray;
            this.xrHdTypFaktury.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrHdTypFaktury.Name = ResourceStrings.Get(1740387783);
            this.xrHdTypFaktury.StylePriority.UseBorderColor = false;
            this.xrHdTypFaktury.StylePriority.UseBorders = false;
            this.xrHdTypFaktury.StylePriority.UseTextAlignment = false;
            this.xrHdTypFaktury.Text = ResourceStrings.Get(1740409039);
            this.xrHdTypFaktury.TextAlignment = TextAlignment.MiddleCenter;
            this.xrHdTypFaktury.Weight = 0.22246658231798663D;

            this.xrTablePodsumowanie.Font = new Font(ResourceStrings.Get(1740429891), 7F, FontStyle.Bold);
            this.xrTablePodsumowanie.LocationFloat = new PointFloat(0F, 0F);
            this.xrTablePodsumowanie.Name = ResourceStrings.Get(1740386918);
            this.xrTablePodsumowanie.Rows.AddRange(new XRTableRow[] {
                this.xrTableRowPodsumowanie});
            this.xrTablePodsumowanie.SizeF = new SizeF(1069F, 16F);
            this.xrTablePodsumowanie.StylePriority.UseBackColor = false;
            this.xrTablePodsumowanie.StylePriority.UseFont = false;
            this.xrTablePodsumowanie.StylePriority.UseTextAlignment = false;
            this.xrTablePodsumowanie.Tag = ResourceStrings.Get(1740382678);

            this.xrTableRowPodsumowanie.Cells.AddRange(new XRTableCell[] {
                this.xrTaPodsumowanieOpis,
                this.xrTaPodsumowanieNetto,
                this.xrTaPodsumowanieBrutto,
                this.xrTaPodsumowanieDoZaplaty,
                this.xrTaPodsumowanieWaluta,
                this.xrTaPodsumowanieRodzajFaktury});
            this.xrTableRowPodsumowanie.Name = ResourceStrings.Get(1740386933);
            this.xrTableRowPodsumowanie.Weight = 1D;

            this.xrTaPodsumowanieOpis.BorderColor = Color.LightGray;
            this.xrTaPodsumowanieOpis.Borders = BorderSide.Right;
            this.xrTaPodsumowanieOpis.Name = ResourceStrings.Get(1740393309);
            this.xrTaPodsumowanieOpis.StylePriority.UseBorderColor = false;
            this.xrTaPodsumowanieOpis.StylePriority.UseBorders = false;
            this.xrTaPodsumowanieOpis.StylePriority.UseTextAlignment = false;
            this.xrTaPodsumowanieOpis.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTaPodsumowanieOpis.Weight = 2.4267101748037403D;

            this.xrTaPodsumowanieNetto.BorderColor = Color.LightGray;
            this.xrTaPodsumowanieNetto.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTaPodsumowanieNetto.Name = ResourceStrings.Get(1740404342);
            this.xrTaPodsumowanieNetto.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTaPodsumowanieNetto.StylePriority.UseBorderColor = false;
            this.xrTaPodsumowanieNetto.StylePriority.UseBorders = false;
            this.xrTaPodsumowanieNetto.StylePriority.UsePadding = false;
            this.xrTaPodsumowanieNetto.StylePriority.UseTextAlignment = false;
            this.xrTaPodsumowanieNetto.Text = ResourceStrings.Get(1740404342);
            this.xrTaPodsumowanieNetto.TextAlignment = TextAlignment.MiddleRight;
            this.xrTaPodsumowanieNetto.Weight = 0.3088894917002498D;

            this.xrTaPodsumowanieBrutto.BorderColor = Color.LightGray;
            this.xrTaPodsumowanieBrutto.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTaPodsumowanieBrutto.Multiline = true;
            this.xrTaPodsumowanieBrutto.Name = ResourceStrings.Get(1740404632);
            this.xrTaPodsumowanieBrutto.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTaPodsumowanieBrutto.StylePriority.UseBorderColor = false;
            this.xrTaPodsumowanieBrutto.StylePriority.UseBorders = false;
            this.xrTaPodsumowanieBrutto.StylePriority.UsePadding = false;
            this.xrTaPodsumowanieBrutto.StylePriority.UseTextAlignment = false;
            this.xrTaPodsumowanieBrutto.Text = ResourceStrings.Get(1740404632);
            this.xrTaPodsumowanieBrutto.TextAlignment = TextAlignment.MiddleRight;
            this.xrTaPodsumowanieBrutto.Weight = 0.30888927534100474D;

            this.xrTaPodsumowanieDoZaplaty.BorderColor = Color.LightGray;
            this.xrTaPodsumowanieDoZaplaty.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTaPodsumowanieDoZaplaty.Multiline = true;
            this.xrTaPodsumowanieDoZaplaty.Name = ResourceStrings.Get(1740404648);
            this.xrTaPodsumowanieDoZaplaty.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTaPodsumowanieDoZaplaty.StylePriority.UseBorderColor = false;
            this.xrTaPodsumowanieDoZaplaty.StylePriority.UseBorders = false;
            this.xrTaPodsumowanieDoZaplaty.StylePriority.UsePadding = false;
            this.xrTaPodsumowanieDoZaplaty.StylePriority.UseTextAlignment = false;
            this.xrTaPodsumowanieDoZaplaty.Text = ResourceStrings.Get(1740404648);
            this.xrTaPodsumowanieDoZaplaty.TextAlignment = TextAlignment.MiddleRight;
            this.xrTaPodsumowanieDoZaplaty.Weight = 0.30888861440222753D;

            this.xrTaPodsumowanieWaluta.BorderColor = Color.LightGray;
            this.xrTaPodsumowanieWaluta.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTaPodsumowanieWaluta.Multiline = true;
            this.xrTaPodsumowanieWaluta.Name = ResourceStrings.Get(1740404667);
            this.xrTaPodsumowanieWaluta.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTaPodsumowanieWaluta.StylePriority.UseBorderColor = false;
            this.xrTaPodsumowanieWaluta.StylePriority.UseBorders = false;
            this.xrTaPodsumowanieWaluta.StylePriority.UsePadding = false;
            this.xrTaPodsumowanieWaluta.StylePriority.UseTextAlignment = false;
            this.xrTaPodsumowanieWaluta.Text = ResourceStrings.Get(1740404667);
            this.xrTaPodsumowanieWaluta.TextAlignment = TextAlignment.MiddleRight;
            this.xrTaPodsumowanieWaluta.Weight = 0.30888927108793984D;

            this.xrTaPodsumowanieRodzajFaktury.BorderColor = Color.LightGray;
            this.xrTaPodsumowanieRodzajFaktury.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTaPodsumowanieRodzajFaktury.Name = ResourceStrings.Get(1740404673);
            this.xrTaPodsumowanieRodzajFaktury.StylePriority.UseBorderColor = false;
            this.xrTaPodsumowanieRodzajFaktury.StylePriority.UseBorders = false;
            this.xrTaPodsumowanieRodzajFaktury.StylePriority.UseTextAlignment = false;
            this.xrTaPodsumowanieRodzajFaktury.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTaPodsumowanieRodzajFaktury.Weight = 0.22246680083931775D;

            this.DetailReport1.Bands.AddRange(new Band[] {
                this.DetailPodsumowanie});
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = ResourceStrings.Get(1740404692);

            this.DetailPodsumowanie.Controls.AddRange(new XRControl[] {
                this.xrTablePodsumowanie});
            this.DetailPodsumowanie.HeightF = 16F;
            this.DetailPodsumowanie.Name = ResourceStrings.Get(1740404720);

            this.DetailReport.Bands.AddRange(new Band[] {
                this.DetailWiersze});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = ResourceStrings.Get(1740404494);

            this.DetailWiersze.Controls.AddRange(new XRControl[] {
                this.xrTableWiersz});
            this.DetailWiersze.HeightF = 16F;
            this.DetailWiersze.Name = ResourceStrings.Get(1740404502);

            this.Bands.AddRange(new Band[] {
                this.TopMargin,
                this.BottomMargin,
                this.ReportHeader,
                this.PageFooter,
                this.Detail,
                this.PageHeader,
                this.DetailReport1,
                this.DetailReport});
            this.Font = new Font(ResourceStrings.Get(1740429891), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Landscape = true;
            this.Margins = new Margins(50, 50, 50, 50);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = PaperKind.A4;
            this.Version = ResourceStrings.Get(1740389612);
            ((ISupportInitialize)(this.xrTableWiersz)).EndInit();
            ((ISupportInitialize)(this.xrTableNaglowek)).EndInit();
            ((ISupportInitialize)(this.xrTablePodsumowanie)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
