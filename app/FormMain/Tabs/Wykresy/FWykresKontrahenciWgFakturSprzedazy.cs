/*
 * Draws a horizontal bar chart of counterparties by gross invoice value and shows the ten highest.
 * GetChartData resets the statistics and loads the table for the filter. DrawChart binds one bar
 * series, with KONTRAHENT_NAZWA as the argument and WARTOSC_BRUTTO as the value. ExportToXLSX
 * writes the full table with a column index mapping and a renamed header. AskForVisibility leaves
 * the date controls on and hides the other groups.
 */
using System;
using System.Drawing;
using System.IO;
using BaseClasses.Filters;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace FormMain.Tabs.Wykresy
{
    /// <summary>
    ///     Wykres dla kontrahentów wg wartości wystawionych faktur
    /// </summary>
    internal sealed class FWykresKontrahenciWgFakturSprzedazy : FWykresBazowy, IChartDrawer, IFilterVisibility
    {
        /// <summary>
        /// Without a provider, every member that reaches ChartControl or BDStatystyka throws
        /// NullReferenceException.
        /// </summary>
        public FWykresKontrahenciWgFakturSprzedazy()
        {
        }

        public FWykresKontrahenciWgFakturSprzedazy(IChartCanvasProvider chartCanvasProvider)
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
        public bool CanShowAsLineChart => false;

        /// <summary>
        ///     W zależności od właściwości zwraca true/false w przypadku, gdy dany wykres jest/nie jest obsługiwany
        ///     jako wykres kołowy.
        /// </summary>
        public bool CanShowAsPieChart => true;

        /// <summary>
        ///     Zwraca unikalny identyfikator GUID danego wykresu.
        /// </summary>
        public Guid ChartGuid => new Guid("17834C7E-D3F1-43D1-8AC2-680AC35A9BCA");

        /// <summary>
        ///     Zwraca Nazwę wykresu (dla użytkownika)
        /// </summary>
        public string ChartName => "Kontrahenci wg faktur sprzedaży";

        private void ClearChartControl()
        {
            // An empty table is handled like a null one, unlike the monthly chart, so no empty
            // series or title is built.
            if (ChartTable != null && ChartTable.Rows.Count > 0)
            {
                ChartControl.SuspendLayout();
                ChartControl.BorderOptions.Visibility = DefaultBoolean.False;
                ChartControl.FillStyle.FillMode = FillMode.Empty;
                ChartControl.Legend.EquallySpacedItems = false;
                ChartControl.Legend.Visibility = DefaultBoolean.False;
                ChartControl.PaletteName = "Office";
                ChartControl.SideBySideEqualBarWidth = true;
                ChartControl.Series.Clear();
                ChartControl.Diagram = new XYDiagram();
                ChartControl.Series.Add(ChartName, ViewType.Bar);

                if (ChartControl.Diagram is XYDiagram diagram)
                {
                    diagram.AxisX.MinorCount = 1;
                    diagram.AxisX.VisualRange.Auto = true;
                    diagram.AxisX.VisualRange.AutoSideMargins = true;
                    // Reversing the argument axis flips the order in which counterparties are
                    // listed along it.
                    diagram.AxisX.Reverse = true;
                    // The label width is capped at 200 so that long counterparty names do not
                    // crowd the diagram; Far alignment keeps them next to the axis.
                    diagram.AxisX.Label.MaxWidth = 200;
                    diagram.AxisX.Label.TextAlignment = StringAlignment.Far;
                    diagram.AxisX.Label.Angle = 0;
                    diagram.AxisX.Label.EnableAntialiasing = DefaultBoolean.Default;
                    diagram.AxisY.Interlaced = true;
                    diagram.AxisY.MinorCount = 1;
                    diagram.AxisY.VisualRange.Auto = true;
                    diagram.AxisY.VisualRange.AutoSideMargins = true;
                    diagram.AxisY.Label.Angle = 0;
                    diagram.AxisY.Label.EnableAntialiasing = DefaultBoolean.Default;
                    diagram.AxisY.Label.TextPattern = "{V}";
                    // Rotated turns the bars horizontal, with names on the vertical axis and
                    // values on the horizontal one.
                    diagram.Rotated = true;
                    // Scrolling and zooming on the argument axis let the user move through the
                    // counterparty names.
                    diagram.EnableAxisXScrolling = true;
                    diagram.EnableAxisXZooming = true;
                    SideBySideBarSeriesView view = (SideBySideBarSeriesView)ChartControl.Series[0].View;
                    view.BarWidth = 0.8;
                    // There is one series and the legend is hidden, so each bar takes its own
                    // palette color to set counterparties apart.
                    view.ColorEach = true;
                    view.Transparency = 30;
                    var series = ChartControl.Series[0];
                    // Only ten points are shown; for example, 25 counterparties give 10 bars. The
                    // export still uses the whole table.
                    series.TopNOptions.Enabled = true;
                    series.TopNOptions.Count = 10;
                    series.LabelsVisibility = DefaultBoolean.True;
                    series.Label.LineVisibility = DefaultBoolean.True;
                    series.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
                    series.Label.TextPattern = "{V}";
                    series.LabelsVisibility = DefaultBoolean.True;
                    series.CrosshairLabelPattern = "{V}";
                    series.DataSource = ChartTable;
                    series.ArgumentDataMember = "KONTRAHENT_NAZWA";
                    series.ValueDataMembers.AddRange(new[] { "WARTOSC_BRUTTO" });
                }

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
            // The mapping swaps indices 0 and 1 and leaves the rest alone: 0 becomes 1, 1 becomes
            // 0 and 2 stays 2. Only KONTRAHENT_NAZWA, compared case-insensitively, is renamed to
            // "Kontrahent".
            return ChartDataExporter.ExportToXLSX(destination, ChartTable, ChartName, i => i == 0 ? 1 : i == 1 ? 0 : i,
                s => s.ToUpperInvariant() == "KONTRAHENT_NAZWA" ? "Kontrahent" : s);
        }

        /// <summary>
        ///     Pobiera w wykresu (danych) odpowiednie jego zawartości (danych).
        /// </summary>
        /// <param name="filtr">Obiekt filtra wykresu</param>
        public void GetChartData(CFiltrStatystyki filtr)
        {
            ZerujStatystyki();
            // No statistic is set after the reset, so all four IStatisticProvider values stay null
            // for this chart.
            ChartTable = ChartCanvasProvider.BDStatystyka.DajKontrahentowWgFakturSprzedazy(filtr);
        }

        #endregion IChartDrawer Members

        #region IFilterVisibility Members

        public void AskForVisibility(FilterVisibility filter)
        {
            // DatyZakres, DatyOkresy, DatyWyborDnia and DatyWyborMiesiaca are not touched, so they
            // keep whatever values the FilterVisibility object already holds.
            filter.Dzial = false;
            filter.Kontrahent = false;
            filter.Realizacja = false;
            filter.FiltrWidoczny = false;
            filter.StatystykaWidoczna = false;
            filter.DatyWidoczne = true;
        }

        #endregion IFilterVisibility Members
    }
}
