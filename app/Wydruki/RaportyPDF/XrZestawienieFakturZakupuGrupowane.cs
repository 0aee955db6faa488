/*
 * Builds a landscape purchase-invoice summary grouped by supplier. The data constructor reads
 * every invoice row from the summary object and groups the rows by tax number and name, keeping
 * running sums per currency. It then copies the result into a three-table DataSet linked by
 * supplier number. The report walks the supplier rows, and two detail report bands follow the
 * DataSet relations to print each supplier's invoices and then its sums. Layout follows the
 * printable width: SetPageSizeAndMargins and the print-preview handlers compare the new width with
 * the current Margins, shift or stretch tagged controls through the two ResizeBand overloads, and
 * store the new margins only after that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Wydruki.Dokumenty;

namespace Wydruki.RaportyPDF
{
    /// <summary>
    /// Landscape report that groups purchase invoices by supplier and shows per-currency subtotals
    /// under each supplier. Controls whose Tag is WIDTH, RIGHT or CENTER are repositioned whenever
    /// the margins or paper change.
    /// </summary>
    public class XrZestawienieFakturZakupuGrupowane : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Backing field for PrintDateTime. It is read only in OnBeforePrint, so its value at print
        /// time decides whether the date label shows.
        /// </summary>
        private bool _drukuj;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumber;
        private DevExpress.XtraReports.UI.XRLabel labelPageNumber;
        private DevExpress.XtraReports.UI.XRPageInfo printDateTimeLabel;
        private DevExpress.XtraReports.UI.XRLine BottomMarginLine;
        private DevExpress.XtraReports.UI.DetailBand DetailInformacjeOFakturach;
        private DevExpress.XtraReports.UI.XRLine ReportHeaderTopLine;
        private DevExpress.XtraReports.UI.XRLabel labelTytul;
        private DevExpress.XtraReports.UI.XRLine ReportHeaderBottomLine;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeaderTabelaInformacjeOFakturach;
        private DevExpress.XtraReports.UI.XRTable tabelaMasterInformacjeOFakturach;
        private DevExpress.XtraReports.UI.XRTableRow tabelaWierszMasterInformacjeOFakturach;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell NrFaktury;
        private DevExpress.XtraReports.UI.XRTable tabelaNaglowkaInformacjeOFakturach;
        private DevExpress.XtraReports.UI.XRTableRow tabelaWierszInformacjeOFakturach;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRLabel labelFiltr;
        private DevExpress.XtraReports.UI.XRTable tabelaSumyInformacjeOFakturachLewa;
        private DevExpress.XtraReports.UI.XRTableRow tabelaSumyInformacjeOFakturachWier;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportSumy;
        private DevExpress.XtraReports.UI.DetailBand DetailReportLevel1Sumy;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportFaktury;
        private DevExpress.XtraReports.UI.DetailBand DetailReportLevel1Faktury;
        private DevExpress.XtraReports.UI.XRLabel wartoscKontrahenta;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;

        /// <summary>
        /// These four accessors let derived reports reach the footer controls without touching the
        /// private designer fields.
        /// </summary>
        protected XRControl BaseControlBottomMarginLine { get { return BottomMarginLine; } }

        protected XRControl BaseControlLabelPageNumber { get { return labelPageNumber; } }

        protected XRControl BaseControlPageNumber { get { return pageNumber; } }

        protected XRControl BaseControlPrintDateTimeLabel { get { return printDateTimeLabel; } }

        public bool PrintDateTime { get { return _drukuj; } set { _drukuj = value; } }

        /// <summary>
        /// InitializeComponent must run before the handlers are attached and before any data
        /// constructor touches Bands, because the bands and controls do not exist until it has run.
        /// </summary>
        public XrZestawienieFakturZakupuGrupowane()
        {
            InitializeComponent();
            // A margin or paper change in the print preview triggers ResetLayout. Tagged controls
            // are then moved again, and the document is rebuilt.
            PrintingSystem.AfterMarginsChange += PrintingSystemAfterMarginsChange;
            PrintingSystem.PageSettingsChanged += PrintingSystemPageSettingsChanged;
            // Hooked once here and shared by every constructor through the this() chain.
            BeforePrint += OnBeforePrint;
        }

        /// <summary>
        /// Chaining to this() builds the layout and attaches the event handlers first. Layout and
        /// data setup below then work on existing bands.
        /// </summary>
        public XrZestawienieFakturZakupuGrupowane(CZestawienieFaktur zestawienie)
            : this()
        {
            // The layout is adjusted first, using the document's margins, and only then is the
            // data bound.
            SetPageSizeAndMargins(zestawienie);
            // Starts empty. Each active filter then appends its own line of text.
            string opisFiltra = string.Empty;
            // Each active filter adds one line to the header description. Lines after the first
            // are separated by an HTML break and a dash.
            if (zestawienie.FiltrFaktur.StatusPodmiot == Status.Aktywny)
            {
                // The company name is looked up from the stored id, so the label shows the current
                // name rather than text typed into the filter.
                opisFiltra += $"- nazwa kontrahenta zawiera {PodmiotyHelper.DajPodmiot(zestawienie.FiltrFaktur.IdPodmiotu).NazwaFirmy}";
            }

            // Dates are formatted with ToShortDateString, so their look follows the current
            // culture.
            if (zestawienie.FiltrFaktur.StatusDatyOdDo == Status.Aktywny)
            {
                opisFiltra += "<br> - ";
                opisFiltra += $"zawiera daty wystawienia faktur od {zestawienie.FiltrFaktur.DataOd.ToShortDateString()} do {zestawienie.FiltrFaktur.DataDo.ToShortDateString()}";
            }

            if (zestawienie.FiltrFaktur.StatusRozliczenie == Status.Aktywny)
            {
                opisFiltra += "<br> - ";
                if (zestawienie.FiltrFaktur.Rozliczenie == Rozliczenie.Rozliczone)
                {
                    opisFiltra += "rozliczenie związane z płatnościami jest rozliczone w 100%";
                }
                else
                {
                    opisFiltra += "rozliczenie związane z płatnościami nie jest rozliczone w 100%";
                }
            }

            if (zestawienie.FiltrFaktur.StatusTerminowosc == Status.Aktywny)
            {
                opisFiltra += "<br> - ";
                if (zestawienie.FiltrFaktur.Terminowosc == Terminowosc.Terminowe)
                {
                    opisFiltra += "zawiera tylko faktury terminowe";
                }
                else
                {
                    opisFiltra += "zawiera tylko faktury niepterminowe";
                }
            }

            if (zestawienie.FiltrFaktur.StatusBlokada == Status.Aktywny)
            {
                opisFiltra += "<br> - ";
                if (zestawienie.FiltrFaktur.Blokada == Blokada.Niezablokowana)
                {
                    opisFiltra += "zawiera tylko faktury które nie są zablokowane";
                }
                else
                {
                    opisFiltra += "zawiera tylko faktury które są zablokowane";
                }
            }

            if (zestawienie.FiltrFaktur.StatusKontrahent == Status.Aktywny)
            {
                opisFiltra += "<br> - faktury do ";
                // The supplier name comes from a lookup by IdKontrahenta. The second argument is
                // passed exactly as written here.
                opisFiltra += KontrahenciHelper.Kontrahent(zestawienie.FiltrFaktur.IdKontrahenta, false).NazwaFirmy;
            }

            // When no filter is active, the label stays empty.
            labelFiltr.Text = opisFiltra;

            // Holds one ZestawienieKontrahent per supplier group, in the order the groups are
            // first met while reading invoices.
            var listaFaktur = new BindingList<ZestawienieKontrahent>();

            // Reads invoices by index from 0 up to LiczbaFaktur - 1. When LiczbaFaktur is 0, no
            // groups are made and the DataSet tables stay empty.
            for (var i = 0; i < zestawienie.LiczbaFaktur; i++)
            {
                var wiersz = zestawienie.DajWierszOpisuFaktury(i);
                // The counter on the summary object is advanced once per invoice row read.
                zestawienie.NumerWiersza++;

                // Suppliers are matched on tax number plus name, compared case-insensitively. Two
                // rows with the same name but different tax numbers form separate groups. The same
                // supplier written in different letter case shares one group.
                var zestawienieKontrahent = listaFaktur.FirstOrDefault(x => $"{x.KontrahentNIP}{x.Kontrahent}".ToUpperInvariant() == $"{wiersz.SprzedawcaNip}{wiersz.SprzedawcaNazwa}".ToUpperInvariant());

                // No existing group matched, so a new one is created with empty invoice and sum
                // lists.
                if (zestawienieKontrahent == null)
                {
                    zestawienieKontrahent = new ZestawienieKontrahent();
                    zestawienieKontrahent.Kontrahent = wiersz.SprzedawcaNazwa;
                    // Only the tax number is stored in upper case. The name keeps the spelling of
                    // the first row, which is the spelling that gets printed.
                    zestawienieKontrahent.KontrahentNIP = wiersz.SprzedawcaNip.ToUpperInvariant();
                    zestawienieKontrahent.Wiersze = new BindingList<CWierszOpisuZestawieniaFaktur>();
                    zestawienieKontrahent.Sumy = new BindingList<Podsumowanie>();

                    // Adding the group here lets later rows for the same supplier find it through
                    // the lookup above.
                    listaFaktur.Add(zestawienieKontrahent);
                }

                // Invoices inside a group stay in the order they were read. The DataSet loop later
                // numbers them in that same order.
                zestawienieKontrahent.Wiersze.Add(wiersz);

                // One subtotal is kept per currency inside each supplier, matched
                // case-insensitively. A supplier with PLN and EUR invoices therefore gets two sum
                // rows, and amounts in different currencies are never added together.
                var sumaFaktur = zestawienieKontrahent.Sumy.FirstOrDefault(fst => fst.Waluta.ToUpper() == wiersz.Waluta.ToUpper());
                // This branch runs for the first invoice of a currency within the supplier. For
                // example, "eur" and "EUR" share one subtotal, stored as EUR.
                if (sumaFaktur == null)
                {
                    sumaFaktur = new Podsumowanie();
                    // The currency code is kept in upper case, so the sums table prints one
                    // spelling whatever case the invoices used.
                    sumaFaktur.Waluta = wiersz.Waluta.ToUpper();
                    // All three running sums start at zero, so the first addition below equals the
                    // invoice's own values.
                    sumaFaktur.SumaNetto = 0;
                    sumaFaktur.SumaBrutto = 0;
                    sumaFaktur.SumaDoZaplaty = 0;
                    zestawienieKontrahent.Sumy.Add(sumaFaktur);
                }

                // Each running sum is rounded to 4 decimals after every addition, so small binary
                // errors do not pile up. For example, 0.1 + 0.2 is stored as 0.3 rather than
                // 0.30000000000000004. The printed value is then shown with 2 decimals.
                sumaFaktur.SumaNetto = Math.Round(sumaFaktur.SumaNetto + wiersz.WartoscNetto, 4);
                sumaFaktur.SumaBrutto = Math.Round(sumaFaktur.SumaBrutto + wiersz.WartoscBrutto, 4);
                sumaFaktur.SumaDoZaplaty = Math.Round(sumaFaktur.SumaDoZaplaty + wiersz.DoZaplaty, 4);
            }


            // The DataSet has three tables: Kontrahenci (one row per supplier), Faktury (one row
            // per invoice) and Sumy (one row per supplier and currency). All three share the
            // integer key LpKontrahent.
            var dataSet = new DataSet();

            // These table names are used as lookup keys in the lines below, and Kontrahenci also
            // becomes the report's DataMember.
            dataSet.Tables.Add("Kontrahenci");
            dataSet.Tables.Add("Faktury");
            dataSet.Tables.Add("Sumy");

            //Dodaj kolumny do tablicy Kontrahenci
            dataSet.Tables["Kontrahenci"].Columns.Add("LpKontrahent", typeof(int));
            // The supplier name is the only printed field of the master row. LpKontrahent exists
            // only to link the child rows.
            dataSet.Tables["Kontrahenci"].Columns.Add("KontrahentNazwa", typeof(string));

            //Dodaj kolumny do tabeli Faktury
            dataSet.Tables["Faktury"].Columns.Add("LpKontrahent", typeof(int));
            // FakturaLp is a per-supplier sequence, separate from the invoice numbers themselves.
            dataSet.Tables["Faktury"].Columns.Add("FakturaLp", typeof(int));
            dataSet.Tables["Faktury"].Columns.Add("FakturaNrASC", typeof(string));
            dataSet.Tables["Faktury"].Columns.Add("DataWystawienia", typeof(DateTime));
            dataSet.Tables["Faktury"].Columns.Add("TerminZaplaty", typeof(DateTime));
            dataSet.Tables["Faktury"].Columns.Add("Dni", typeof(string));
            dataSet.Tables["Faktury"].Columns.Add("NrFaktury", typeof(string));
            dataSet.Tables["Faktury"].Columns.Add("NrFakturySprzedawcy", typeof(string));
            dataSet.Tables["Faktury"].Columns.Add("NettoString", typeof(double));
            dataSet.Tables["Faktury"].Columns.Add("BruttoString", typeof(double));
            dataSet.Tables["Faktury"].Columns.Add("WartoscVAT", typeof(double));
            dataSet.Tables["Faktury"].Columns.Add("DoZaplaty", typeof(double));
            dataSet.Tables["Faktury"].Columns.Add("Waluta", typeof(string));

            // The Sumy table repeats the supplier key, so the SumyKolumna relation can return
            // every currency subtotal for one supplier.
            dataSet.Tables["Sumy"].Columns.Add("LpKontrahent", typeof(int));
            dataSet.Tables["Sumy"].Columns.Add("SumaNetto", typeof(double));
            dataSet.Tables["Sumy"].Columns.Add("SumaBrutto", typeof(double));
            dataSet.Tables["Sumy"].Columns.Add("SumaVAT", typeof(double));
            dataSet.Tables["Sumy"].Columns.Add("SumaDoZaplaty", typeof(double));
            dataSet.Tables["Sumy"].Columns.Add("Waluta", typeof(string));

            // Ustaw relacje pomiędzy tabelami :
            dataSet.Relations.Add("Kontrahenci_faktury", dataSet.Tables["Kontrahenci"].Columns["LpKontrahent"], dataSet.Tables["Faktury"].Columns["LpKontrahent"]);
            // By default in ADO.NET, adding a relation also adds a unique constraint on
            // Kontrahenci.LpKontrahent and a foreign key on the child column. A child row is
            // therefore rejected unless its supplier row already exists.
            dataSet.Relations.Add("SumyKolumna", dataSet.Tables["Kontrahenci"].Columns["LpKontrahent"], dataSet.Tables["Sumy"].Columns["LpKontrahent"]);

            // Ustaw początek.
            int nrKontrahenta = 0;

            // Suppliers are sorted by name before numbering. LpKontrahent therefore follows
            // alphabetical order, not the order in which invoices were read.
            foreach (var kontrahent in listaFaktur.OrderBy(x => x.Kontrahent))
            {
                // Utwórz nowy wiersz w tabeli Kontrahenci
                DataRow ziKontrahent = dataSet.Tables["Kontrahenci"].NewRow();

                // Wypełnij kolumny w nowym wierszu naszymi danymi :
                ziKontrahent["LpKontrahent"] = ++nrKontrahenta;
                // The ordinal comes from the pre-increment above, so the first supplier in name
                // order gets 1, the next 2, and so on.
                ziKontrahent["KontrahentNazwa"] = kontrahent.Kontrahent;

                // Wstaw nowy wiersz do naszej tabeli 
                dataSet.Tables["Kontrahenci"].Rows.Add(ziKontrahent);

                // The supplier row is added before any of its children, as the foreign keys from
                // the relations require. The invoice number restarts at 0 for each supplier, so
                // its rows print as 1, 2, 3.
                int lpFaktury = 0;
                foreach (var wierszFaktury in kontrahent.Wiersze)
                {
                    //tworzymy i uzupełniamy wiersze w tabeli Faktury
                    DataRow ziFaktury = dataSet.Tables["Faktury"].NewRow();

                    // The child row takes the parent's current number, which links it to this
                    // supplier through the Kontrahenci_faktury relation.
                    ziFaktury["LpKontrahent"] = nrKontrahenta;
                    // The pre-increment makes the first invoice 1. For example, a supplier with
                    // three invoices gets 1, 2 and 3, and the next supplier starts at 1 again.
                    ziFaktury["FakturaLp"] = ++lpFaktury;
                    ziFaktury["FakturaNrASC"] = wierszFaktury.FakturaPoKorekcieAsString;
                    ziFaktury["NrFaktury"] = wierszFaktury.NrFaktury;
                    ziFaktury["NrFakturySprzedawcy"] = wierszFaktury.NrFakturySprzedawcy;
                    ziFaktury["DataWystawienia"] = wierszFaktury.DataWystawienia;
                    ziFaktury["TerminZaplaty"] = wierszFaktury.TerminZaplaty;
                    ziFaktury["Dni"] = wierszFaktury.DniDoZaplaty;
                    ziFaktury["NettoString"] = wierszFaktury.WartoscNetto;
                    ziFaktury["BruttoString"] = wierszFaktury.WartoscBrutto;
                    ziFaktury["WartoscVAT"] = wierszFaktury.Vat;
                    ziFaktury["DoZaplaty"] = wierszFaktury.DoZaplaty;
                    ziFaktury["Waluta"] = wierszFaktury.Waluta;

                    dataSet.Tables["Faktury"].Rows.Add(ziFaktury);

                }
                // Sum rows follow the order in which each currency first appeared among this
                // supplier's invoices.
                foreach (var suma in kontrahent.Sumy)
                {
                    DataRow ziSumy = dataSet.Tables["Sumy"].NewRow();


                    // The sum row takes the same supplier ordinal as the invoices, so both detail
                    // bands find it through their relation.
                    ziSumy["LpKontrahent"] = nrKontrahenta;
                    ziSumy["SumaNetto"] = suma.SumaNetto;
                    ziSumy["SumaBrutto"] = suma.SumaBrutto;
                    ziSumy["SumaVAT"] = suma.SumaVat;
                    ziSumy["SumaDoZaplaty"] = suma.SumaDoZaplaty;
                    ziSumy["Waluta"] = suma.Waluta;

                    dataSet.Tables["Sumy"].Rows.Add(ziSumy);
                }
            }//foreach

            // With DataMember set to Kontrahenci, the main detail band prints once per supplier
            // row, in the alphabetical order given to LpKontrahent.
            this.DataSource = dataSet;
            this.DataMember = "Kontrahenci";

            // Relation index 0 is Kontrahenci_faktury because it was added first. Swapping the two
            // Relations.Add calls would bind the invoice cells to the sums table.
            string RelationName = dataSet.Relations[0].RelationName;

            // The detail bands use the same DataSet as the report and navigate through the
            // relation name. This way each supplier prints only its own invoices and sums.
            DetailReportFaktury.DataSource = dataSet;
            // DetailReportFaktury has Level 0 and DetailReportSumy has Level 1. Under each
            // supplier, its invoices therefore print before its sums.
            DetailReportFaktury.DataMember = RelationName;

            // This label has no relation prefix, so it binds to the supplier row the report is
            // currently on.
            wartoscKontrahenta.DataBindings.Add("Text", dataSet, "KontrahentNazwa");
            // The relation prefix resolves each column through the current supplier row. The cells
            // therefore show only that supplier's invoices.
            xrTableCell1.DataBindings.Add("Text", dataSet, RelationName + ".FakturaLp");
            xrTableCell2.DataBindings.Add("Text", dataSet, RelationName + ".FakturaNrASC");
            xrTableCell24.DataBindings.Add("Text", dataSet, RelationName + ".NrFakturySprzedawcy");
            // The {0:d} format gives a short date in the current culture, the same style as the
            // filter description.
            xrTableCell4.DataBindings.Add("Text", dataSet, RelationName + ".DataWystawienia", "{0:d}");
            xrTableCell8.DataBindings.Add("Text", dataSet, RelationName + ".TerminZaplaty", "{0:d}");
            xrTableCell3.DataBindings.Add("Text", dataSet, RelationName + ".Dni");
            // The {0:n2} format rounds to two decimals with group separators. For example, 1234.5
            // prints as 1,234.50 under an English culture.
            xrTableCell6.DataBindings.Add("Text", dataSet, RelationName + ".NettoString", "{0:n2}");
            xrTableCell7.DataBindings.Add("Text", dataSet, RelationName + ".BruttoString", "{0:n2}");
            xrTableCell5.DataBindings.Add("Text", dataSet, RelationName + ".WartoscVAT", "{0:n2}");
            xrTableCell14.DataBindings.Add("Text", dataSet, RelationName + ".DoZaplaty", "{0:n2}");
            // The cell named NrFaktury is the last column of the invoice row, and it is bound to
            // the currency.
            this.NrFaktury.DataBindings.Add("Text", dataSet, RelationName + ".Waluta");

            // Relation index 1 is SumyKolumna, the supplier-to-sums relation.
            var RelationName2 = dataSet.Relations[1].RelationName;

            // Same pattern as the invoice band, but through SumyKolumna. Each currency subtotal of
            // the current supplier becomes one printed row.
            DetailReportSumy.DataSource = dataSet;
            DetailReportSumy.DataMember = RelationName2;
            // The four amount cells use the same two-decimal format as the invoice rows. The sums
            // were kept at 4 decimals, so only the display rounds to 2.
            xrTableCell38.DataBindings.Add("Text", dataSet, RelationName2 + ".SumaNetto", "{0:n2}");
            xrTableCell39.DataBindings.Add("Text", dataSet, RelationName2 + ".SumaBrutto", "{0:n2}");
            xrTableCell40.DataBindings.Add("Text", dataSet, RelationName2 + ".SumaVAT", "{0:n2}");
            xrTableCell41.DataBindings.Add("Text", dataSet, RelationName2 + ".SumaDoZaplaty", "{0:n2}");
            xrTableCell42.DataBindings.Add("Text", dataSet, RelationName2 + ".Waluta");
        }

        /// <summary>
        /// Returns the main company entity and can be overridden by derived reports.
        /// </summary>
        public virtual IPodmiot GetCompany()
        {
            return CDatabaseObjectProvider.PodmiotGlowny;
        }

        /// <summary>
        /// Fits the report to the document's margins. With PageWidth 1169 and the designer's 50/50
        /// margins, the current width is 1069. If the document uses 30/30, pageWidth is 1109 and
        /// deltaSize is 40, so WIDTH controls grow by 40 and RIGHT controls move right by 40.
        /// </summary>
        protected void SetPageSizeAndMargins(CDokument dokument)
        {
            // Only stored here. OnBeforePrint reads it later to show or hide the date label.
            PrintDateTime = dokument.DatujWydruk;

            PrinterName = dokument.PrinterName;

            //zmienne przechowujące pomocnicze pomiary
            //dla starych ustawień
            int pageWidth = PageWidth - dokument.Margins.Left - dokument.Margins.Right;

            //dla nowych ustawień
            int newWidth = PageWidth - Margins.Left - Margins.Right;

            //różnice w wymiarach
            int deltaSize = pageWidth - newWidth;

            //iterujemy po wszystkich Band'ach; grupujemy elementy zależnie od przeznaczenia
            foreach (Band band in Bands)
            {
                // Every control tagged WIDTH grows by deltaSize, and every RIGHT control moves
                // right by the same amount. A negative delta shrinks or moves them left.
                ResizeBand(band, pageWidth, deltaSize);
            }

            //iterujemy po wszystkich elementach, które nie są Bandami; grupujemy elementy zależnie od przeznaczenia
            foreach (XRControl control in CrossBandControls)
            {
                // Cross-band controls span several bands and are not children of any single band.
                // They need this separate loop to be adjusted too.
                ResizeBand(control, pageWidth, deltaSize);
            }

            // Both margin bands may grow and shrink so that their height can follow the margin
            // values set below.
            topMarginBand.CanGrow = true;
            topMarginBand.CanShrink = true;

            bottomMarginBand1.CanGrow = true;
            bottomMarginBand1.CanShrink = true;

            //ustawiamy wysokości marginesów jako wysokości bandów marginesów (!)
            topMarginBand.Height = dokument.Margins.Top;
            bottomMarginBand1.Height = dokument.Margins.Bottom;

            ////ustawiamy margines - wymagane, żeby zresetować cały wydruk
            Margins.Top = dokument.Margins.Top;
            Margins.Bottom = dokument.Margins.Bottom;
            // Margins are assigned only after resizing, because newWidth was computed from the
            // current Margins. Assigning them first would make deltaSize zero and leave every
            // control unadjusted.
            Margins.Left = dokument.Margins.Left;
            Margins.Right = dokument.Margins.Right;
        }

        #region Metody pomocnicze publiczne

        /// <summary>
        /// Fits an image into a target box while keeping its aspect ratio, optionally centred. For
        /// a 200x100 box and a 400x100 image: ratioY is 1, so isX is 400, which exceeds 200. Width
        /// becomes 200 and height becomes 100 * 0.5 = 50. When centred, y is 25.
        /// </summary>
        protected internal static Rectangle DopasujObrazek(int destWidth, int destHeight, int imageWidth, int imageHeight, bool center)
        {
            var ratioX = (double)destWidth / imageWidth;
            var ratioY = (double)destHeight / imageHeight;
            var isX = (int)(imageWidth * ratioY);
            int width;
            int height;
            if (isX <= destWidth)
            {
                width = isX;
                height = destHeight;
            }
            else
            {
                width = destWidth;
                height = (int)(imageHeight * ratioX);
            }
            var x = center ? (destWidth - width) / 2 : 0;
            var y = center ? (destHeight - height) / 2 : 0;


            return new Rectangle(x, y, width, height);
        }

        /// <summary>
        /// Builds a numeric format with the given number of decimal places. For example, 2 gives
        /// "0.00" and 0 gives "0.".
        /// </summary>
        protected internal string DajFormatLiczby(int miejscPP)
        {
            var sb = new StringBuilder("0.");
            for (var i = 0; i < miejscPP; i++)
            {
                sb.Append('0');
            }
            return sb.ToString();
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Both handlers rebuild the layout from the settings the user picked in the print preview.
        /// </summary>
        private void PrintingSystemAfterMarginsChange(object sender, MarginsChangeEventArgs e)
        {
            ResetLayout(sender);
        }

        private void PrintingSystemPageSettingsChanged(object sender, EventArgs e)
        {
            ResetLayout(sender);
        }

        /// <summary>
        /// Runs on every print or preview build, so each build reflects the flag's current value.
        /// </summary>
        private void OnBeforePrint(object sender, PrintEventArgs e)
        {
            // Visibility is decided each time the report prints, so PrintDateTime can be changed
            // after construction.
            printDateTimeLabel.Visible = PrintDateTime;
        }

        /// <summary>
        /// Takes the width from the preview's page bounds and margins, then updates the controls,
        /// margins and paper, and finally regenerates the pages. For example, changing the left
        /// margin from 50 to 80 gives pageWidth 1039 against newWidth 1069, so deltaSize is -30.
        /// </summary>
        private void ResetLayout(object sender)
        {
            // Only a PrintingSystemBase sender carries page bounds and margins. Any other sender
            // leaves the layout unchanged.
            var printing = sender as PrintingSystemBase; if (printing == null) return;
            // This uses the same delta rule as SetPageSizeAndMargins, but the new width comes from
            // the printing system's page bounds and margins.
            var pageWidth = printing.PageBounds.Width - printing.PageMargins.Left - printing.PageMargins.Right;
            // Margins still hold the previous values at this point, so newWidth is the width the
            // controls were last fitted to.
            var newWidth = PageWidth - Margins.Left - Margins.Right;
            var deltaSize = pageWidth - newWidth;
            foreach (Band band in Bands)
            {
                ResizeBand(band, pageWidth, deltaSize);
            }

            foreach (XRControl control in CrossBandControls)
            {
                ResizeBand(control, pageWidth, deltaSize);
            }

            topMarginBand.CanGrow = true;
            topMarginBand.CanShrink = true;

            bottomMarginBand1.CanGrow = true;
            bottomMarginBand1.CanShrink = true;

            topMarginBand.Height = printing.PageMargins.Top;
            bottomMarginBand1.Height = printing.PageMargins.Bottom;

            // After these assignments, the next change measures its delta from this layout. Going
            // from 80 back to 50 then gives +30, which returns the controls to their original
            // size.
            Margins.Top = printing.PageMargins.Top;
            Margins.Bottom = printing.PageMargins.Bottom;
            Margins.Left = printing.PageMargins.Left;
            Margins.Right = printing.PageMargins.Right;

            // Paper kind, name and orientation are copied so that the regenerated document uses
            // the page the user selected.
            PaperKind = printing.PageSettings.PaperKind;
            PaperName = printing.PageSettings.PaperName;
            // Orientation is copied too. The report's PageWidth then follows the chosen page for
            // later layout passes.
            Landscape = printing.PageSettings.Landscape;

            // The pages are regenerated so that the moved and resized controls appear in the
            // preview.
            CreateDocument();
        }

        /// <summary>
        /// Handles one non-band control. Exactly one tag rule applies: tags that match none of the
        /// branches leave the control unchanged.
        /// </summary>
        private void ResizeBand(XRControl control, int pageWidth, int deltaSize)
        {
            // Tag values are compared in upper case, and both English and Polish spellings are
            // accepted. Empty, "S" and "FOOTER" tags leave the control untouched.
            var tag = control.Tag.ToString().ToUpperInvariant();
            // Checked after ToString, so this catches a Tag whose text is empty.
            if (string.IsNullOrEmpty(tag)) return;
            if (tag == "S") return;
            if (tag == "FOOTER") return;
            if (tag == "RIGHT" || tag == "PRAWO")
            {
                // The control moves by the width difference, keeping its distance from the right
                // edge.
                control.Location = new Point(control.Location.X + deltaSize, control.Location.Y);
                // Only X changes. The vertical position and the size stay as they are.
                return;
            }

            if (tag == "CENTER" || tag == "ŚRODEK")
            {
                // The control is centred in the printable width. For example, with a pageWidth of
                // 1069 and a width of 190, posX is 439.
                var posX = (pageWidth - control.Width) / 2;
                // Centring uses pageWidth alone and ignores deltaSize, so the result does not
                // depend on the previous layout.
                control.Location = new Point(posX, control.Location.Y);
                return;
            }

            // For example, a 1069-wide label with a deltaSize of -30 becomes 1039 wide. Cells
            // inside a WIDTH table are not visited; the table's width changes and its cells share
            // it by their Weight values.
            if (tag == "WIDTH" || tag == "SZEROKOŚĆ")
            {
                // Only the width changes; the left position stays where it is.
                control.Width += deltaSize;
            }
        }


        /// <summary>
        /// Walks the band's controls and recurses into nested bands, so that tagged controls at any
        /// depth are adjusted.
        /// </summary>
        private void ResizeBand(Band band, int pageWidth, int deltaSize)
        {
            foreach (XRControl control in band.Controls)
            {
                // The loop variable is typed XRControl. Without this check and the cast, overload
                // resolution would pick the tag-based method even for a nested band.
                if (control is Band)
                {
                    ResizeBand((Band)control, pageWidth, deltaSize);
                }
                else
                {
                    ResizeBand(control, pageWidth, deltaSize);
                }
            }
        }

        #endregion

        #region Odśmiecanie

        /// <summary>
        /// Disposes the container only on an explicit dispose. The base implementation is called in
        /// both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Inicjalizacja komponentów

        /// <summary>
        /// Designer layout: landscape A4 at 1169x827 with 50 on every side, which leaves a
        /// printable width of 1069. The tagged widths and positions assume this width. For example,
        /// the date label at 877.3751 with width 190.625 ends at 1068.0001. BeginInit and EndInit
        /// around the tables group their setup into one batch.
        /// </summary>
        private void InitializeComponent()
        {
            topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            labelFiltr = new DevExpress.XtraReports.UI.XRLabel();
            ReportHeaderTopLine = new DevExpress.XtraReports.UI.XRLine();
            labelTytul = new DevExpress.XtraReports.UI.XRLabel();
            ReportHeaderBottomLine = new DevExpress.XtraReports.UI.XRLine();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            BottomMarginLine = new DevExpress.XtraReports.UI.XRLine();
            labelPageNumber = new DevExpress.XtraReports.UI.XRLabel();
            pageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            printDateTimeLabel = new DevExpress.XtraReports.UI.XRPageInfo();
            DetailInformacjeOFakturach = new DevExpress.XtraReports.UI.DetailBand();
            wartoscKontrahenta = new DevExpress.XtraReports.UI.XRLabel();
            tabelaMasterInformacjeOFakturach = new DevExpress.XtraReports.UI.XRTable();
            tabelaWierszMasterInformacjeOFakturach = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            NrFaktury = new DevExpress.XtraReports.UI.XRTableCell();
            PageHeaderTabelaInformacjeOFakturach = new DevExpress.XtraReports.UI.PageHeaderBand();
            tabelaNaglowkaInformacjeOFakturach = new DevExpress.XtraReports.UI.XRTable();
            tabelaWierszInformacjeOFakturach = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            tabelaSumyInformacjeOFakturachLewa = new DevExpress.XtraReports.UI.XRTable();
            tabelaSumyInformacjeOFakturachWier = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            DetailReportFaktury = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailReportLevel1Faktury = new DevExpress.XtraReports.UI.DetailBand();
            DetailReportSumy = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailReportLevel1Sumy = new DevExpress.XtraReports.UI.DetailBand();
            ((System.ComponentModel.ISupportInitialize)tabelaMasterInformacjeOFakturach).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabelaNaglowkaInformacjeOFakturach).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabelaSumyInformacjeOFakturachLewa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // topMarginBand
            // 
            topMarginBand.HeightF = 50F;
            topMarginBand.Name = "topMarginBand";
            topMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            topMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.HeightF = 50F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            bottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            bottomMarginBand1.StylePriority.UseTextAlignment = false;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { labelFiltr, ReportHeaderTopLine, labelTytul, ReportHeaderBottomLine });
            ReportHeader.HeightF = 76F;
            ReportHeader.Name = "ReportHeader";
            // 
            // labelFiltr
            // 
            labelFiltr.Font = new System.Drawing.Font("Times New Roman", 8F);
            labelFiltr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 47.80684F);
            labelFiltr.Multiline = true;
            labelFiltr.Name = "labelFiltr";
            labelFiltr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labelFiltr.SizeF = new System.Drawing.SizeF(1069F, 23F);
            labelFiltr.StylePriority.UseFont = false;
            labelFiltr.StylePriority.UseTextAlignment = false;
            labelFiltr.Tag = "WIDTH";
            labelFiltr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeaderTopLine
            // 
            ReportHeaderTopLine.ForeColor = System.Drawing.Color.DimGray;
            ReportHeaderTopLine.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            ReportHeaderTopLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38.00001F);
            ReportHeaderTopLine.Name = "ReportHeaderTopLine";
            ReportHeaderTopLine.SizeF = new System.Drawing.SizeF(1069F, 6F);
            ReportHeaderTopLine.StylePriority.UseForeColor = false;
            ReportHeaderTopLine.Tag = "WIDTH";
            // 
            // labelTytul
            // 
            labelTytul.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            labelTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.000015F);
            labelTytul.Name = "labelTytul";
            labelTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labelTytul.SizeF = new System.Drawing.SizeF(1069F, 25F);
            labelTytul.StylePriority.UseFont = false;
            labelTytul.StylePriority.UseTextAlignment = false;
            labelTytul.Tag = "WIDTH";
            labelTytul.Text = "Zestawienie spraw do załatwienia";
            labelTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeaderBottomLine
            // 
            ReportHeaderBottomLine.ForeColor = System.Drawing.Color.DimGray;
            ReportHeaderBottomLine.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            ReportHeaderBottomLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ReportHeaderBottomLine.Name = "ReportHeaderBottomLine";
            ReportHeaderBottomLine.SizeF = new System.Drawing.SizeF(1069F, 6F);
            ReportHeaderBottomLine.StylePriority.UseForeColor = false;
            ReportHeaderBottomLine.Tag = "WIDTH";
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { BottomMarginLine, labelPageNumber, pageNumber, printDateTimeLabel });
            PageFooter.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            PageFooter.HeightF = 30F;
            PageFooter.Name = "PageFooter";
            PageFooter.StylePriority.UseFont = false;
            // 
            // BottomMarginLine
            // 
            BottomMarginLine.ForeColor = System.Drawing.Color.DimGray;
            BottomMarginLine.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            BottomMarginLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.9999593F);
            BottomMarginLine.Name = "BottomMarginLine";
            BottomMarginLine.SizeF = new System.Drawing.SizeF(1068F, 6.00001F);
            BottomMarginLine.StylePriority.UseForeColor = false;
            BottomMarginLine.Tag = "WIDTH";
            // 
            // labelPageNumber
            // 
            labelPageNumber.Font = new System.Drawing.Font("Times New Roman", 8F);
            labelPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(0F, 6.999969F);
            labelPageNumber.Name = "labelPageNumber";
            labelPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labelPageNumber.SizeF = new System.Drawing.SizeF(50F, 23F);
            labelPageNumber.StylePriority.UseFont = false;
            labelPageNumber.StylePriority.UseTextAlignment = false;
            labelPageNumber.Text = "Strona:";
            labelPageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageNumber
            // 
            pageNumber.Font = new System.Drawing.Font("Times New Roman", 8F);
            pageNumber.LocationFloat = new DevExpress.Utils.PointFloat(50F, 6.999969F);
            pageNumber.Name = "pageNumber";
            pageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            pageNumber.SizeF = new System.Drawing.SizeF(50F, 23F);
            pageNumber.StylePriority.UseFont = false;
            pageNumber.StylePriority.UseTextAlignment = false;
            pageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // printDateTimeLabel
            // 
            printDateTimeLabel.Font = new System.Drawing.Font("Times New Roman", 8F);
            printDateTimeLabel.Format = "Wydrukowano dnia {0:dd.MM.yyyy} o godz. {0:HH:mm}";
            printDateTimeLabel.LocationFloat = new DevExpress.Utils.PointFloat(877.3751F, 6.999969F);
            printDateTimeLabel.Name = "printDateTimeLabel";
            printDateTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            printDateTimeLabel.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            printDateTimeLabel.SizeF = new System.Drawing.SizeF(190.625F, 23F);
            printDateTimeLabel.StylePriority.UseFont = false;
            printDateTimeLabel.StylePriority.UseTextAlignment = false;
            printDateTimeLabel.Tag = "RIGHT";
            printDateTimeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // DetailInformacjeOFakturach
            // 
            DetailInformacjeOFakturach.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { wartoscKontrahenta });
            DetailInformacjeOFakturach.HeightF = 26.41667F;
            DetailInformacjeOFakturach.Name = "DetailInformacjeOFakturach";
            // 
            // wartoscKontrahenta
            // 
            wartoscKontrahenta.BorderColor = System.Drawing.Color.LightGray;
            wartoscKontrahenta.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            wartoscKontrahenta.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            wartoscKontrahenta.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.41667F);
            wartoscKontrahenta.Name = "wartoscKontrahenta";
            wartoscKontrahenta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            wartoscKontrahenta.SizeF = new System.Drawing.SizeF(1068F, 16F);
            wartoscKontrahenta.StylePriority.UseBorderColor = false;
            wartoscKontrahenta.StylePriority.UseBorders = false;
            wartoscKontrahenta.StylePriority.UseFont = false;
            wartoscKontrahenta.StylePriority.UseTextAlignment = false;
            wartoscKontrahenta.Tag = "WIDTH";
            wartoscKontrahenta.Text = "wartoscKontrahenta";
            wartoscKontrahenta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tabelaMasterInformacjeOFakturach
            // 
            tabelaMasterInformacjeOFakturach.Font = new System.Drawing.Font("Times New Roman", 8F);
            tabelaMasterInformacjeOFakturach.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            tabelaMasterInformacjeOFakturach.Name = "tabelaMasterInformacjeOFakturach";
            tabelaMasterInformacjeOFakturach.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { tabelaWierszMasterInformacjeOFakturach });
            tabelaMasterInformacjeOFakturach.SizeF = new System.Drawing.SizeF(1068F, 16F);
            tabelaMasterInformacjeOFakturach.StylePriority.UseBackColor = false;
            tabelaMasterInformacjeOFakturach.StylePriority.UseFont = false;
            tabelaMasterInformacjeOFakturach.StylePriority.UseTextAlignment = false;
            tabelaMasterInformacjeOFakturach.Tag = "WIDTH";
            // 
            // tabelaWierszMasterInformacjeOFakturach
            // 
            tabelaWierszMasterInformacjeOFakturach.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell24, xrTableCell2, xrTableCell4, xrTableCell8, xrTableCell3, xrTableCell6, xrTableCell7, xrTableCell5, xrTableCell14, NrFaktury });
            tabelaWierszMasterInformacjeOFakturach.Name = "tabelaWierszMasterInformacjeOFakturach";
            tabelaWierszMasterInformacjeOFakturach.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell1.ForeColor = System.Drawing.Color.Red;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseBorderColor = false;
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseForeColor = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "Lp";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1.Weight = 0.10566639846687133D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell24.StylePriority.UseBorderColor = false;
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.StylePriority.UsePadding = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.Text = "xrTableCell24";
            xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell24.Weight = 0.4664880802009026D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell2.StylePriority.UseBorderColor = false;
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell2.Weight = 0.3420774462107908D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseBorderColor = false;
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.24230482577205145D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBorderColor = false;
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "xrTableCell8";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell8.Weight = 0.24230464783983496D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell3.StylePriority.UseBorderColor = false;
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.31843971826751893D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell6.StylePriority.UseBorderColor = false;
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "xrTableCell6";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell6.Weight = 0.2850648496520026D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell7.StylePriority.UseBorderColor = false;
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "xrTableCell7";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell7.Weight = 0.2850644980580963D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell5.StylePriority.UseBorderColor = false;
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell5.Weight = 0.2850645234030228D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell14.Multiline = true;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell14.StylePriority.UseBorderColor = false;
            xrTableCell14.StylePriority.UseBorders = false;
            xrTableCell14.StylePriority.UsePadding = false;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.Text = "xrTableCell14";
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell14.Weight = 0.2850643299567549D;
            // 
            // NrFaktury
            // 
            NrFaktury.BorderColor = System.Drawing.Color.LightGray;
            NrFaktury.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            NrFaktury.Name = "NrFaktury";
            NrFaktury.StylePriority.UseBorderColor = false;
            NrFaktury.StylePriority.UseBorders = false;
            NrFaktury.StylePriority.UseTextAlignment = false;
            NrFaktury.Text = "NrFaktury";
            NrFaktury.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            NrFaktury.Weight = 0.18694960141099204D;
            // 
            // PageHeaderTabelaInformacjeOFakturach
            // 
            PageHeaderTabelaInformacjeOFakturach.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tabelaNaglowkaInformacjeOFakturach });
            PageHeaderTabelaInformacjeOFakturach.HeightF = 30F;
            PageHeaderTabelaInformacjeOFakturach.Name = "PageHeaderTabelaInformacjeOFakturach";
            // 
            // tabelaNaglowkaInformacjeOFakturach
            // 
            tabelaNaglowkaInformacjeOFakturach.BackColor = System.Drawing.Color.WhiteSmoke;
            tabelaNaglowkaInformacjeOFakturach.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            tabelaNaglowkaInformacjeOFakturach.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            tabelaNaglowkaInformacjeOFakturach.Name = "tabelaNaglowkaInformacjeOFakturach";
            tabelaNaglowkaInformacjeOFakturach.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { tabelaWierszInformacjeOFakturach });
            tabelaNaglowkaInformacjeOFakturach.SizeF = new System.Drawing.SizeF(1068F, 30F);
            tabelaNaglowkaInformacjeOFakturach.StylePriority.UseBackColor = false;
            tabelaNaglowkaInformacjeOFakturach.StylePriority.UseFont = false;
            tabelaNaglowkaInformacjeOFakturach.StylePriority.UseTextAlignment = false;
            tabelaNaglowkaInformacjeOFakturach.Tag = "WIDTH";
            // 
            // tabelaWierszInformacjeOFakturach
            // 
            tabelaWierszInformacjeOFakturach.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell18, xrTableCell19, xrTableCell23, xrTableCell20, xrTableCell22, xrTableCell21, xrTableCell27, xrTableCell28, xrTableCell29, xrTableCell30, xrTableCell32 });
            tabelaWierszInformacjeOFakturach.Name = "tabelaWierszInformacjeOFakturach";
            tabelaWierszInformacjeOFakturach.Weight = 1D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.BackColor = System.Drawing.Color.Transparent;
            xrTableCell18.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseBackColor = false;
            xrTableCell18.StylePriority.UseBorderColor = false;
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell18.Weight = 0.09169388247638371D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell19.Multiline = true;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseBorderColor = false;
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.Text = "Nr faktury \r\nsprzedawcy";
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell19.Weight = 0.4048033027957668D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseBorderColor = false;
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.StylePriority.UseTextAlignment = false;
            xrTableCell23.Text = "nr wew.";
            xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell23.Weight = 0.29684374838253613D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell20.Multiline = true;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseBorderColor = false;
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.Text = "Data \r\nwystawienia";
            xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell20.Weight = 0.2102643209461718D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell22.Multiline = true;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.StylePriority.UseBorderColor = false;
            xrTableCell22.StylePriority.UseBorders = false;
            xrTableCell22.StylePriority.UseTextAlignment = false;
            xrTableCell22.Text = "Data księgowania";
            xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell22.Weight = 0.2102643209461718D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell21.Multiline = true;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.StylePriority.UseBorderColor = false;
            xrTableCell21.StylePriority.UseBorders = false;
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.Text = "Termin płatności";
            xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell21.Weight = 0.2763320032965685D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell27.Multiline = true;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseBorderColor = false;
            xrTableCell27.StylePriority.UseBorders = false;
            xrTableCell27.StylePriority.UseTextAlignment = false;
            xrTableCell27.Text = "Dni";
            xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell27.Weight = 0.24736978208004853D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell28.Multiline = true;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.StylePriority.UseBorderColor = false;
            xrTableCell28.StylePriority.UseBorders = false;
            xrTableCell28.StylePriority.UseTextAlignment = false;
            xrTableCell28.Text = "Wartość \r\nnetto";
            xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell28.Weight = 0.24736979401428405D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell29.Multiline = true;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.StylePriority.UseBorderColor = false;
            xrTableCell29.StylePriority.UseBorders = false;
            xrTableCell29.StylePriority.UseTextAlignment = false;
            xrTableCell29.Text = "Wartość \r\nvat";
            xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell29.Weight = 0.24736979519899124D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell30.Multiline = true;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.StylePriority.UseBorderColor = false;
            xrTableCell30.StylePriority.UseBorders = false;
            xrTableCell30.StylePriority.UseTextAlignment = false;
            xrTableCell30.Text = "Wartość \r\nbrutto";
            xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell30.Weight = 0.2473697897612191D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.StylePriority.UseBorderColor = false;
            xrTableCell32.StylePriority.UseBorders = false;
            xrTableCell32.StylePriority.UseTextAlignment = false;
            xrTableCell32.Text = "Waluta";
            xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell32.Weight = 0.16222862453359155D;
            // 
            // tabelaSumyInformacjeOFakturachLewa
            // 
            tabelaSumyInformacjeOFakturachLewa.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            tabelaSumyInformacjeOFakturachLewa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            tabelaSumyInformacjeOFakturachLewa.Name = "tabelaSumyInformacjeOFakturachLewa";
            tabelaSumyInformacjeOFakturachLewa.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { tabelaSumyInformacjeOFakturachWier });
            tabelaSumyInformacjeOFakturachLewa.SizeF = new System.Drawing.SizeF(1068F, 16F);
            tabelaSumyInformacjeOFakturachLewa.StylePriority.UseBackColor = false;
            tabelaSumyInformacjeOFakturachLewa.StylePriority.UseFont = false;
            tabelaSumyInformacjeOFakturachLewa.StylePriority.UseTextAlignment = false;
            tabelaSumyInformacjeOFakturachLewa.Tag = "WIDTH";
            // 
            // tabelaSumyInformacjeOFakturachWier
            // 
            tabelaSumyInformacjeOFakturachWier.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell37, xrTableCell38, xrTableCell39, xrTableCell40, xrTableCell41, xrTableCell42 });
            tabelaSumyInformacjeOFakturachWier.Name = "tabelaSumyInformacjeOFakturachWier";
            tabelaSumyInformacjeOFakturachWier.Weight = 1D;
            // 
            // xrTableCell37
            // 
            xrTableCell37.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.StylePriority.UseBorderColor = false;
            xrTableCell37.StylePriority.UseBorders = false;
            xrTableCell37.StylePriority.UseTextAlignment = false;
            xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell37.Weight = 1.4902013075074518D;
            // 
            // xrTableCell38
            // 
            xrTableCell38.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell38.StylePriority.UseBorderColor = false;
            xrTableCell38.StylePriority.UseBorders = false;
            xrTableCell38.StylePriority.UsePadding = false;
            xrTableCell38.StylePriority.UseTextAlignment = false;
            xrTableCell38.Text = "xrTableCell38";
            xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell38.Weight = 0.2473701142660934D;
            // 
            // xrTableCell39
            // 
            xrTableCell39.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell39.Multiline = true;
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell39.StylePriority.UseBorderColor = false;
            xrTableCell39.StylePriority.UseBorders = false;
            xrTableCell39.StylePriority.UsePadding = false;
            xrTableCell39.StylePriority.UseTextAlignment = false;
            xrTableCell39.Text = "xrTableCell39";
            xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell39.Weight = 0.24736980587914154D;
            // 
            // xrTableCell40
            // 
            xrTableCell40.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell40.Multiline = true;
            xrTableCell40.Name = "xrTableCell40";
            xrTableCell40.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell40.StylePriority.UseBorderColor = false;
            xrTableCell40.StylePriority.UseBorders = false;
            xrTableCell40.StylePriority.UsePadding = false;
            xrTableCell40.StylePriority.UseTextAlignment = false;
            xrTableCell40.Text = "xrTableCell40";
            xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell40.Weight = 0.2473696430062549D;
            // 
            // xrTableCell41
            // 
            xrTableCell41.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell41.Multiline = true;
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell41.StylePriority.UseBorderColor = false;
            xrTableCell41.StylePriority.UseBorders = false;
            xrTableCell41.StylePriority.UsePadding = false;
            xrTableCell41.StylePriority.UseTextAlignment = false;
            xrTableCell41.Text = "xrTableCell41";
            xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell41.Weight = 0.24736979461691416D;
            // 
            // xrTableCell42
            // 
            xrTableCell42.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.StylePriority.UseBorderColor = false;
            xrTableCell42.StylePriority.UseBorders = false;
            xrTableCell42.StylePriority.UseTextAlignment = false;
            xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell42.Weight = 0.16222892095692867D;
            // 
            // DetailReportFaktury
            // 
            DetailReportFaktury.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { DetailReportLevel1Faktury });
            DetailReportFaktury.Level = 0;
            DetailReportFaktury.Name = "DetailReportFaktury";
            // 
            // DetailReportLevel1Faktury
            // 
            DetailReportLevel1Faktury.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tabelaMasterInformacjeOFakturach });
            DetailReportLevel1Faktury.HeightF = 16F;
            DetailReportLevel1Faktury.Name = "DetailReportLevel1Faktury";
            // 
            // DetailReportSumy
            // 
            DetailReportSumy.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { DetailReportLevel1Sumy });
            DetailReportSumy.Level = 1;
            DetailReportSumy.Name = "DetailReportSumy";
            // 
            // DetailReportLevel1Sumy
            // 
            DetailReportLevel1Sumy.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tabelaSumyInformacjeOFakturachLewa });
            DetailReportLevel1Sumy.HeightF = 16F;
            DetailReportLevel1Sumy.Name = "DetailReportLevel1Sumy";
            // 
            // XrZestawienieFakturZakupuGrupowane
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { topMarginBand, bottomMarginBand1, ReportHeader, PageFooter, DetailInformacjeOFakturach, PageHeaderTabelaInformacjeOFakturach, DetailReportSumy, DetailReportFaktury });
            Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "14.2";
            ((System.ComponentModel.ISupportInitialize)tabelaMasterInformacjeOFakturach).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabelaNaglowkaInformacjeOFakturach).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabelaSumyInformacjeOFakturachLewa).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
        #endregion
    }
}
