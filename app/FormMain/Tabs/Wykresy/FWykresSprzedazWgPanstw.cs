/*
 * Fetches net sales per country through ChartCanvasProvider.BDStatystyka for a statistics filter
 * and shows all countries as one vertical DevExpress bar series. The same table can be exported to
 * Excel with readable headers. GetChartData stores the table in the inherited ChartTable, which
 * DrawChart and ExportToXLSX both read, so it has to run before either of them. When ChartTable is
 * null, DrawChart only clears the series. DrawChart rebuilds the diagram, series and title on
 * every call, and AskForVisibility switches on every date option and hides the other filter
 * sections.
 */
using DevExpress.XtraCharts;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FormMain.Tabs.Wykresy
{
    /// <summary>
    /// Klasa ustawiająca sam wykres
    /// </summary>
    internal sealed class FWykresSprzedazWgPanstw : FWykresBazowy, IChartDrawer, IFilterVisibility
    {
        public FWykresSprzedazWgPanstw()
        {
        }

        /// <summary>
        /// The provider goes to the base class, and GetChartData later reaches the statistics
        /// source through ChartCanvasProvider.
        /// </summary>
        public FWykresSprzedazWgPanstw(IChartCanvasProvider chartCanvasProvider) : base(chartCanvasProvider)
        {
        }

        #region -----| Właściwości |--------------------------------------------
        /// <summary>
        /// Określa czy wykres może być wyświetlony jako wykres słupkowy
        /// </summary>
        public bool CanShowAsBarChart
        {
            // Callers read these flags to decide which chart forms to offer; RysujWykres itself
            // only builds a bar series.
            get { return true; }
        }

        /// <summary>
        /// Określa czy wykres może być wyświetlony jako wykres liniowy
        /// </summary>
        public bool CanShowAsLineChart
        {
            get { return false; }
        }

        /// <summary>
        /// Określa czy wykres może być wyświetlony jako wykres kołowy
        /// </summary>
        public bool CanShowAsPieChart
        {
            get { return true; }
        }

        /// <summary>
        /// Określa identyfikator wykresu
        /// </summary>
        public Guid ChartGuid
        {
            // Parsed again on every read from a fixed literal, so each call yields an equal Guid
            // that callers can use to identify this chart.
            get { return Guid.Parse("{C94DE96C-630C-4298-B936-D099ED25D4FB}"); }
        }

        /// <summary>
        /// Określa wyświetlaną nazwę wykre=su
        /// </summary>
        public string ChartName
        {
            // The same text serves as the series name, the chart title and the name handed to the
            // exporter.
            get { return "Sprzedaż wg. państw"; }
        }

        #endregion

        #region -----| Funkcje |------------------------------------------------
        /// <summary>
        /// Funkcja rysująca wykres
        /// </summary>
        private void RysujWykres()
        {
            // A null table means nothing is loaded, and the else branch then only removes the
            // series.
            if (ChartTable != null)
            {
                // Layout is held while the chart is reconfigured and is resumed once at the end of
                // this branch.
                this.ChartControl.SuspendLayout();

                //--| Właściwości ogólne wykresu
                ChartControl.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
                ChartControl.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Empty;
                ChartControl.Legend.EquallySpacedItems = false;
                ChartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
                ChartControl.PaletteName = "Black and White, Grayscale";
                ChartControl.SideBySideEqualBarWidth = true;
                // Clearing first ensures Series[0] below is the series added in this call, not one
                // left from an earlier draw.
                ChartControl.Series.Clear();

                // A fresh XYDiagram resets any axis settings left from an earlier draw.
                ChartControl.Diagram = new DevExpress.XtraCharts.XYDiagram();
                // The series is created as ViewType.Bar, which the cast to SideBySideBarSeriesView
                // below depends on.
                ChartControl.Series.Add(ChartName, DevExpress.XtraCharts.ViewType.Bar);

                if (ChartControl.Diagram != null)
                {
                    DevExpress.XtraCharts.XYDiagram _xyDiagram = (DevExpress.XtraCharts.XYDiagram)ChartControl.Diagram;

                    _xyDiagram.AxisX.MinorCount = 1;
                    _xyDiagram.AxisX.VisualRange.Auto = true;
                    _xyDiagram.AxisX.VisualRange.AutoSideMargins = true;
                    // The bars stand upright with country names along the bottom in their normal
                    // order, because Reverse and Rotated are both off.
                    _xyDiagram.AxisX.Reverse = false;
                    _xyDiagram.AxisX.Label.MaxWidth = 100;
                    _xyDiagram.AxisX.Label.TextAlignment = StringAlignment.Far;
                    // Country labels are limited to 100 px and tilted by -30 degrees, so
                    // neighbouring names do not collide.
                    _xyDiagram.AxisX.Label.Angle = -30;
                    _xyDiagram.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;

                    _xyDiagram.AxisY.Interlaced = true;
                    _xyDiagram.AxisY.MinorCount = 1;
                    _xyDiagram.AxisY.VisualRange.Auto = true;
                    _xyDiagram.AxisY.VisualRange.AutoSideMargins = true;
                    // Value labels on the vertical axis stay level and are not antialiased.
                    _xyDiagram.AxisY.Label.Angle = 0;
                    _xyDiagram.AxisY.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.False;
                    _xyDiagram.AxisY.Label.TextPattern = "{V}";

                    _xyDiagram.Rotated = false;

                    _xyDiagram.EnableAxisXScrolling = true;
                    _xyDiagram.EnableAxisXZooming = true;

                    DevExpress.XtraCharts.SideBySideBarSeriesView _sideSBSBars = (DevExpress.XtraCharts.SideBySideBarSeriesView)this.ChartControl.Series[0].View;
                    // A BarWidth of 0.7 fills 70% of each country slot; ColorEach gives every bar
                    // its own grayscale shade.
                    _sideSBSBars.BarWidth = 0.7;
                    _sideSBSBars.ColorEach = true;
                    _sideSBSBars.Transparency = 30;

                    var series = ChartControl.Series[0];
                    series.TopNOptions.Enabled = true;
                    // This limit of 15 is switched off again after the binding, so in the end
                    // every country row gets a bar.
                    series.TopNOptions.Count = 15;

                    series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                    series.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
                    // A minimum indent of 1 lets the overlap resolver keep value labels close
                    // together when many countries appear.
                    series.Label.ResolveOverlappingMinIndent = 1;
                    series.Label.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
                    series.Label.TextPattern = "{V}";
                    series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

                    series.CrosshairLabelPattern = "{V}";

                    // Bind the chart to the DataTable.
                    series.DataSource = ChartTable;

                    // Specify data members to bind the series.
                    series.ArgumentDataMember = "panstwo";
                    // The table must contain the columns "panstwo" (country labels) and
                    // "wartosc_netto" (bar heights) by those exact names.
                    series.ValueDataMembers.AddRange(new string[] { "wartosc_netto" });
                    // Top-N filtering is disabled, so a table of 40 countries draws 40 bars;
                    // Count, ShowOthers and OthersArgument take effect only if it is enabled
                    // again.
                    series.TopNOptions.Enabled = false;
                    series.TopNOptions.Count = 20;
                    series.TopNOptions.ShowOthers = false;
                    series.TopNOptions.OthersArgument = "Reszta";
                }
                //--| Tytuł wykresu
                ChartControl.Titles.Clear();
                // Titles are cleared before this one is added, so repeated draws keep exactly one
                // title.
                DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
                chartTitle1.Text = ChartName;
                chartTitle1.Font = new Font("Tahoma", 12F, FontStyle.Regular);
                ChartControl.Titles.Add(chartTitle1);

                this.ChartControl.ResumeLayout();
            }
            else
            {
                // With no data, the bars disappear, but the diagram and the title from an earlier
                // draw remain.
                ChartControl.Series.Clear();
            }
        }

        /// <summary>
        /// Funkcja rysująca wykres
        /// </summary>
        public void DrawChart()
        {
            // Draws whatever ChartTable holds at the moment of the call, so GetChartData must run
            // first to show new data.
            RysujWykres();
        }

        /// <summary>
        /// Funkcja eksportująca dane do pliku Excel
        /// </summary>
        public Stream ExportToXLSX(Stream streamToSaveAs)
        {
            // Null is passed for the column-index mapping, so the columns keep their table order.
            return ChartDataExporter.Export(
                  streamToSaveAs
                , ChartTable
                , ChartName
                , null
                , x =>
                {
                    // Upper-casing first makes the switch ignore case, so "opis" and "OPIS" both
                    // map to "Kraj".
                    string lowerCase = x.ToUpperInvariant();
                    switch (lowerCase)
                    {
                        case "OPIS":
                            return "Kraj";
                        // The city names map to the same headers as in the city chart, and both
                        // KONTRAHENT_MIASTO and KONTRAHENTAD_MIASTO become "Miasto Sprzedaży", so
                        // a table holding both gets two identical headers.
                        case "KONTRAHENT_MIASTO":
                            return "Miasto Sprzedaży";
                        case "KONTRAHENT_MIASTO_WYSYLKI":
                            return "Miasto Wysyłki";
                        case "KONTRAHENTAD_MIASTO":
                            return "Miasto Sprzedaży";
                        // Columns not listed, such as "panstwo" or "wartosc_netto", keep their
                        // original names and casing.
                        default:
                            return x;
                    }
                }
            );
        }

        /// <summary>
        /// Funkcja pobierająca wymagane dane
        /// </summary>
        public void GetChartData(BaseClasses.Filters.CFiltrStatystyki Filtr)
        {
            // ZerujStatystyki runs before the query, so its reset happens even if the query throws
            // and ChartTable keeps its previous table.
            ZerujStatystyki();
            // Replaces the table that DrawChart and ExportToXLSX read; the chart changes only on
            // the next DrawChart call.
            ChartTable = ChartCanvasProvider.BDStatystyka.DajSprzedazWgPanstw(Filtr);
        }

        /// <summary>
        /// Funkcja wymagająca od wykresu okreslenia o tym, jakieelementy filtra mają być widoczne
        /// </summary>
        /// <param name="filterVisibility">Wzorzec do wypełnienia</param>
        public void AskForVisibility(FilterVisibility filterVisibility)
        {
            // Every date sub-option is set explicitly, so none of them keeps a value from the
            // passed object.
            filterVisibility.DatyOkresy = true;
            filterVisibility.DatyPrzedzial = true;
            filterVisibility.DatyWidoczne = true;
            filterVisibility.DatyWyborDnia = true;
            filterVisibility.DatyWyborMiesiaca = true;
            filterVisibility.DatyZakres = true;
            // The department, contractor, realisation, filter and statistic sections are hidden,
            // leaving dates as the only way to narrow this data.
            filterVisibility.Dzial = false;
            filterVisibility.Kontrahent = false;
            filterVisibility.Realizacja = false;
            filterVisibility.FiltrWidoczny = false;
            filterVisibility.StatystykaWidoczna = false;
        }
        #endregion
    }
}
