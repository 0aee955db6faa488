/*
 * Fetches a table through ChartCanvasProvider.BDStatystyka for a statistics filter and shows it as
 * one horizontal DevExpress bar series of the ten largest net values per description, with an
 * Excel export of the same table. GetChartData stores the result in the inherited ChartTable,
 * which DrawChart and ExportToXLSX both read, so it has to run first. When ChartTable is null,
 * drawing only clears the series. DrawChart rebuilds the diagram, series and title on every call,
 * and AskForVisibility leaves only the date part of the filter panel on.
 */
using DevExpress.XtraCharts;
using DatabaseLibraries;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Authentication;
using System.Windows.Forms;

namespace FormMain.Tabs.Wykresy
{
    /// <summary>
    /// Klasa ustawiająca sam wykres
    /// </summary>
    internal sealed class FWykresKontrahenciWgFakturZakupu : FWykresBazowy, IChartDrawer, IFilterVisibility
    {
        public FWykresKontrahenciWgFakturZakupu()
        {
        }

        /// <summary>
        /// The provider goes to the base class, and GetChartData later reaches the statistics
        /// source through ChartCanvasProvider.
        /// </summary>
        public FWykresKontrahenciWgFakturZakupu(IChartCanvasProvider chartCanvasProvider) : base(chartCanvasProvider)
        {
        }

        #region -----| Właściwości |--------------------------------------------
        /// <summary>
        /// Określa czy wykres może być wyświetlony jako wykres słupkowy
        /// </summary>
        public bool CanShowAsBarChart
        {
            // Callers read these flags to decide which chart forms to offer; RysujWykres itself
            // only ever builds a bar series.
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
            // that callers can compare to identify this chart.
            get { return Guid.Parse("{26B2307A-043D-4D9E-A7BB-BC6F48E51F8C}"); }
        }

        /// <summary>
        /// Określa wyświetlaną nazwę wykre=su
        /// </summary>
        public string ChartName
        {
            // The same text becomes the series name and the title in RysujWykres and the name
            // handed to the exporter.
            get { return "Kontrahenci wg. faktur zakupu"; }
        }

        #endregion

        #region -----| Funkcje |------------------------------------------------
        /// <summary>
        /// Funkcja rysująca wykres
        /// </summary>
        private void RysujWykres()
        {
            // A null table means no data is loaded; the else branch removes only the series, so a
            // diagram and title from an earlier draw stay in place.
            if (ChartTable != null)
            {
                // Layout is held while dozens of properties change and is resumed once at the end,
                // so the control does not redraw after each setting.
                this.ChartControl.SuspendLayout();

                //--| Właściwości ogólne wykresu
                ChartControl.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
                ChartControl.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Empty;
                ChartControl.Legend.EquallySpacedItems = false;
                ChartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
                ChartControl.PaletteName = "Black and White, Grayscale";
                ChartControl.SideBySideEqualBarWidth = true;
                // Clearing first makes repeated DrawChart calls replace the series instead of
                // adding one, which keeps Series[0] below pointing at the series added here.
                ChartControl.Series.Clear();

                // A fresh XYDiagram drops any axis settings left from a previous draw, so every
                // call starts from the same state.
                ChartControl.Diagram = new DevExpress.XtraCharts.XYDiagram();
                // The series is created with ViewType.Bar, and the cast to SideBySideBarSeriesView
                // further down relies on that view type.
                ChartControl.Series.Add(ChartName, DevExpress.XtraCharts.ViewType.Bar);

                if (ChartControl.Diagram != null)
                {
                    DevExpress.XtraCharts.XYDiagram _xyDiagram = (DevExpress.XtraCharts.XYDiagram)ChartControl.Diagram;

                    _xyDiagram.AxisX.MinorCount = 1;
                    _xyDiagram.AxisX.VisualRange.Auto = true;
                    _xyDiagram.AxisX.VisualRange.AutoSideMargins = true;
                    // With the diagram rotated, the argument axis runs vertically; reversing it
                    // lists the first argument at the top instead of the bottom.
                    _xyDiagram.AxisX.Reverse = true;
                    // Description labels are allowed up to 200 px, twice the width used by the
                    // city and country charts, because these labels sit beside horizontal bars.
                    _xyDiagram.AxisX.Label.MaxWidth = 200;
                    _xyDiagram.AxisX.Label.TextAlignment = StringAlignment.Far;
                    // Angle 0 keeps the description text level, which reads well on a vertical
                    // axis.
                    _xyDiagram.AxisX.Label.Angle         = 0;
                    _xyDiagram.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.False;

                    _xyDiagram.AxisY.Interlaced = true;
                    _xyDiagram.AxisY.MinorCount = 1;
                    _xyDiagram.AxisY.VisualRange.Auto = true;
                    _xyDiagram.AxisY.VisualRange.AutoSideMargins = true;
                    // After rotation AxisY is the horizontal value axis, and its labels are tilted
                    // by -30 degrees so long numbers do not run into each other.
                    _xyDiagram.AxisY.Label.Angle            = -30;
                    _xyDiagram.AxisY.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
                    _xyDiagram.AxisY.Label.TextPattern        = "{V}";

                    // Rotated swaps the two axes, which turns the vertical bars into horizontal
                    // ones.
                    _xyDiagram.Rotated = true;

                    _xyDiagram.EnableAxisXScrolling = true;
                    _xyDiagram.EnableAxisXZooming = true;

                    DevExpress.XtraCharts.SideBySideBarSeriesView _sideSBSBars = (DevExpress.XtraCharts.SideBySideBarSeriesView)this.ChartControl.Series[0].View;
                    // A BarWidth of 0.8 fills 80% of each argument slot and leaves a 20% gap;
                    // ColorEach gives every bar its own shade from the grayscale palette.
                    _sideSBSBars.BarWidth = 0.8;
                    _sideSBSBars.ColorEach = true;
                    _sideSBSBars.Transparency = 30;

                    var series = ChartControl.Series[0];
                    // Only the 10 arguments with the largest values are drawn, so a table of, for
                    // example, 25 rows shows 10 bars.
                    series.TopNOptions.Enabled = true;
                    series.TopNOptions.Count = 10;

                    series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                    series.Label.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
                    series.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
                    // "{V}" prints just the raw value on each bar, with no argument text.
                    series.Label.TextPattern = "{V}";
                    series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

                    series.CrosshairLabelPattern = "{V}";

                    // Bind the chart to the DataTable.
                    series.DataSource = ChartTable;

                    // Specify data members to bind the series.
                    series.ArgumentDataMember = "opis";
                    // The table must contain the columns "opis" (bar labels) and "wartosc_netto"
                    // (bar lengths) by those exact names, or the binding finds no data.
                    series.ValueDataMembers.AddRange(new string[] { "wartosc_netto" });
                }
                //--| Tytuł wykresu
                ChartControl.Titles.Clear();
                // Titles are cleared before the new one is added, so repeated draws keep a single
                // title.
                DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
                chartTitle1.Text = ChartName;
                chartTitle1.Font = new Font("Tahoma", 12F, FontStyle.Regular);
                ChartControl.Titles.Add(chartTitle1);

                // Matches the SuspendLayout at the start of this branch, so the chart lays out
                // once with all the new settings.
                this.ChartControl.ResumeLayout();
            }
            else
            {
                // With no data, the old bars disappear, but the diagram and title from an earlier
                // draw are left as they were.
                ChartControl.Series.Clear();
            }
        }

        /// <summary>
        /// Funkcja rysująca wykres
        /// </summary>
        public void DrawChart()
        {
            // Draws from whatever ChartTable holds at the moment of the call, so GetChartData has
            // to run first to show fresh data.
            RysujWykres();
        }

        /// <summary>
        /// Funkcja eksportująca dane do pliku Excel
        /// </summary>
        public Stream ExportToXLSX(Stream streamToSaveAs)
        {
            // The index lambda swaps 0 and 1 and returns every other index unchanged (2 stays 2).
            // The header lambda compares names in upper case, so "opis" or "Opis" both become
            // "Dostawca", and any other column keeps its name.
            return ChartDataExporter.Export(
                  streamToSaveAs
                , ChartTable
                , ChartName
                , (x) => { switch (x) { case 0: return 1; case 1: return 0; default: return x; } }
                , x => x.ToUpperInvariant() == "OPIS" ? "Dostawca" : x
            );
        }

        /// <summary>
        /// Funkcja pobierająca wymagane dane
        /// </summary>
        public void GetChartData(BaseClasses.Filters.CFiltrStatystyki Filtr)
        {
            // ZerujStatystyki runs before the query, so its reset happens even if the query then
            // throws and ChartTable is never assigned.
            ZerujStatystyki();
            // Replaces the table that DrawChart and ExportToXLSX read; nothing is redrawn until
            // DrawChart is called.
            ChartTable = ChartCanvasProvider.BDStatystyka.DajKontrahentowWgFakturZakupu(Filtr);
        }

        /// <summary>
        /// Funkcja wymagająca od wykresu okreslenia o tym, jakieelementy filtra mają być widoczne
        /// </summary>
        /// <param name="filterVisibility">Wzorzec do wypełnienia</param>
        public void AskForVisibility(FilterVisibility filterVisibility)
        {
            // Only DatyWidoczne is switched on here; the date sub-options that the other charts
            // set are left with whatever values the passed object already had.
            filterVisibility.Dzial = false;
            filterVisibility.Kontrahent = false;
            filterVisibility.Realizacja = false;
            filterVisibility.FiltrWidoczny = false;
            filterVisibility.StatystykaWidoczna = false;
            filterVisibility.DatyWidoczne = true;

        }
        #endregion
    }
}
