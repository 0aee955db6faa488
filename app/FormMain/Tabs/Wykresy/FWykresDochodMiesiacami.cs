/*
 * Builds the monthly income bar chart. GetChartData resets the statistics and loads a table for
 * the filter from the canvas provider's statistics source. DrawChart then rebuilds the chart
 * control from that table, with one bar series for each column after the first, and uses MIESIAC
 * as the argument. ExportToXLSX writes the same table. AskForVisibility hides every filter
 * control. GetChartData must run before DrawChart; until then ChartTable is null and drawing only
 * clears the series.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using BaseClasses.Filters;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace FormMain.Tabs.Wykresy
{
    /// <summary>
    ///     Wykres dla dochodów miesięcznych
    /// </summary>
    internal sealed class FWykresDochodMiesiacami : FWykresBazowy, IChartDrawer, IFilterVisibility
    {
        /// <summary>
        /// The provider stays null here, so ChartControl, Filter, DaysCount and GetChartData all
        /// throw NullReferenceException on this instance.
        /// </summary>
        public FWykresDochodMiesiacami()
        {
        }

        public FWykresDochodMiesiacami(IChartCanvasProvider chartCanvasProvider)
            : base(chartCanvasProvider)
        {
        }

        #region IChartDrawer Members

        /// <summary>
        ///     W zależności od właściwości zwraca true/false w przypadku, gdy dany wykres jest/nie jest obsługiwany
        ///     jako wykres słupkowy.
        /// </summary>
        public bool CanShowAsBarChart => true;

        /// <summary>
        ///     W zależności od właściwości zwraca true/false w przypadku, gdy dany wykres jest/nie jest obsługiwany
        ///     jako wykres liniowy.
        /// </summary>
        public bool CanShowAsLineChart => true;

        /// <summary>
        ///     W zależności od właściwości zwraca true/false w przypadku, gdy dany wykres jest/nie jest obsługiwany
        ///     jako wykres kołowy.
        /// </summary>
        public bool CanShowAsPieChart => true;

        /// <summary>
        ///     Zwraca unikalny identyfikator GUID danego wykresu.
        /// </summary>
        public Guid ChartGuid => new Guid("9E35AB33-739B-465F-B9F4-92CF978994A4");

        /// <summary>
        ///     Zwraca Nazwę wykresu (dla użytkownika)
        /// </summary>
        public string ChartName => "Dochód miesięcznie";

        private void ClearChartControl()
        {
            // A table with columns but no rows still takes the full branch and produces series
            // with no points.
            if (ChartTable != null)
            {
                // Layout is suspended while the chart is rebuilt and resumed just before the
                // return below.
                ChartControl.SuspendLayout();
                ChartControl.BorderOptions.Visibility = DefaultBoolean.False;
                ChartControl.FillStyle.FillMode = FillMode.Empty;
                ChartControl.Legend.EquallySpacedItems = false;
                ChartControl.Legend.Visibility = DefaultBoolean.False;
                ChartControl.Legend.UseCheckBoxes = true;
                ChartControl.PaletteName = "Office";
                ChartControl.SideBySideEqualBarWidth = true;
                ChartControl.Series.Clear();
                ChartControl.Diagram = new XYDiagram();

                if (ChartControl.Diagram != null)
                {
                    // The first column is skipped by position, not by name, so MIESIAC must come
                    // first. Otherwise it would be plotted as values and a value column would be
                    // lost. Example: the columns MIESIAC, X, Y give two series, X and Y, whose
                    // bars stand side by side for each month.
                    foreach (var columnName in ChartTable.Columns.Cast<DataColumn>().Skip(1).Select(a => a.ColumnName).ToArray())
                    {
                        // The returned index is used to reach the new series, its view and its
                        // label settings.
                        var index = ChartControl.Series.Add(columnName, ViewType.Bar);
                        var sideBySideBarSeriesView = (SideBySideBarSeriesView)ChartControl.Series[index].View;
                        sideBySideBarSeriesView.BarWidth = 0.8;
                        sideBySideBarSeriesView.ColorEach = false;
                        sideBySideBarSeriesView.Transparency = 30;
                        var chartSeries = ChartControl.Series[index];
                        chartSeries.LabelsVisibility = DefaultBoolean.True;
                        chartSeries.Label.LineVisibility = DefaultBoolean.True;
                        chartSeries.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
                        // Bar labels show the month and the value, while the crosshair shows only
                        // the value.
                        chartSeries.Label.TextPattern = "{A}: {V}";
                        chartSeries.TopNOptions.Enabled = false;
                        chartSeries.LabelsVisibility = DefaultBoolean.True;
                        chartSeries.CrosshairLabelPattern = "{V}";
                        chartSeries.DataSource = ChartTable;
                        chartSeries.ArgumentDataMember = "MIESIAC";
                        // Each series binds exactly one column, so the series count equals the
                        // column count minus one.
                        chartSeries.ValueDataMembers.AddRange(new[] { columnName});
                    }
                }

                // The diagram was just assigned as an XYDiagram, so this cast succeeds. The axis
                // settings that follow cover all the series.
                var diagram = (XYDiagram)ChartControl.Diagram;
                diagram.AxisX.MinorCount = 1;
                diagram.AxisX.VisualRange.Auto = true;
                diagram.AxisX.VisualRange.AutoSideMargins = true;
                diagram.AxisX.Reverse = false;
                diagram.AxisX.Label.MaxWidth = 0;
                diagram.AxisX.Label.TextAlignment = StringAlignment.Center;
                diagram.AxisY.Interlaced = true;
                diagram.AxisY.MinorCount = 1;
                diagram.AxisY.VisualRange.Auto = true;
                diagram.AxisY.VisualRange.AutoSideMargins = true;
                diagram.AxisY.Label.Angle = 0;
                diagram.AxisY.Label.EnableAntialiasing = DefaultBoolean.Default;
                diagram.AxisY.Label.TextAlignment = StringAlignment.Far;
                diagram.AxisY.Label.TextPattern = "{V}";
                // Not rotated, so the months lie along the horizontal axis and the bars stand
                // vertically.
                diagram.Rotated = false;
                diagram.EnableAxisXScrolling = false;
                diagram.EnableAxisXZooming = false;

                ChartControl.Titles.Clear();
                ChartTitle value = new ChartTitle
                {
                    Text = ChartName,
                    Font = new Font("Verdana", 12f, FontStyle.Regular)
                };
                ChartControl.Titles.Add(value);
                ChartControl.ResumeLayout();
                return;
            }

            // With no table, only the series are removed; the title and diagram from an earlier
            // draw remain.
            ChartControl.Series.Clear();
        }

        /// <summary>
        ///     Rysuje dany wykres
        /// </summary>
        public void DrawChart()
        {
            ClearChartControl();
        }
        public Stream ExportToXLSX(Stream destination)
        {
            // Only a column whose upper-cased name equals MIESIAC gets the header "Miesiąc"; the
            // others keep their names. Null is passed where the counterparty chart passes an index
            // mapping.
            return ChartDataExporter.ExportToXLSX(destination, ChartTable, ChartName, null, s => s.ToUpperInvariant() == "MIESIAC" ? "Miesiąc" : s);
        }

        /// <summary>
        ///     Pobiera w wykresu (danych) odpowiednie jego zawartości (danych).
        /// </summary>
        /// <param name="filtr">Obiekt filtra wykresu</param>
        public void GetChartData(CFiltrStatystyki filtr)
        {
            ZerujStatystyki();
            ChartTable = ChartCanvasProvider.BDStatystyka.DajDochodMiesiacami(filtr);
            // The total is fixed at 0.0 instead of being computed from the table. LiczbaZlecen and
            // LiczbaZlecenSrednia stay null after the reset.
            m_WartoscZlecen = 0.0;
            // DaysCount reads the filter from the canvas provider. Equal start and end dates give
            // 1, so the average becomes 0.0. An end date a day before the start gives 0, so the
            // average stays null.
            if (DaysCount > 0)
            {
                m_WartoscZlecenSrednia = 0.0;
            }
        }

        #endregion IChartDrawer Members

        #region IFilterVisibility Members

        public void AskForVisibility(FilterVisibility filter)
        {
            // Every flag is set to false, including all the date options, whereas the counterparty
            // chart keeps the dates visible.
            filter.DatyWidoczne = false;
            filter.Dzial = false;
            filter.Kontrahent = false;
            filter.Realizacja = false;
            filter.FiltrWidoczny = false;
            filter.StatystykaWidoczna = false;
            filter.DatyZakres = false;
            filter.DatyOkresy = false;
            filter.DatyWyborDnia = false;
            filter.DatyWyborMiesiaca = false;
        }

        #endregion IFilterVisibility Members
    }
}
