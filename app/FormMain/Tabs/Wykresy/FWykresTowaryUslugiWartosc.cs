/*
 * Shows the goods and services with the highest net sales value as a horizontal bar chart, and
 * exports the table to XLSX. GetChartData loads ChartTable through the canvas provider with the
 * filter and zeroes two order-value fields. DrawChart then builds the chart from that table and
 * must run after it; with no table it only clears the series. ExportToXLSX reads the same
 * ChartTable and renames headers, and AskForVisibility switches off five filter flags and leaves
 * the date flags untouched.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using System;
using System.Drawing;

namespace FormMain.Tabs.Wykresy
{
    // wykres: Najczęściej kupowane towary i usługi (wartościowo)
    internal sealed class FWykresTowaryUslugiWartosc : FWykresBazowy, IFilterVisibility, IChartDrawer
    {
        public FWykresTowaryUslugiWartosc() : base()
        {
        }

        public FWykresTowaryUslugiWartosc(IChartCanvasProvider chartCanvasProvider) : base(chartCanvasProvider)
        {
        }

        #region właściwości
        /// <summary>
        /// Bar and pie views are offered for this data, line is not.
        /// </summary>
        public bool CanShowAsBarChart
        {
            get
            {
                return true;
            }
        }

        public bool CanShowAsLineChart
        {
            get
            {
                return false;
            }
        }

        public bool CanShowAsPieChart
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// A new Guid is parsed from a fixed literal on each read, so this chart's identifier is
        /// stable across calls and runs.
        /// </summary>
        public Guid ChartGuid
        {
            get
            {
                return new Guid("4eb6dbe0-fff4-4160-9564-831d6305e6d2");
            }
        }

        public string ChartName
        {
            get
            {
                return "Najczęściej kupowane towary i usługi (wartościowo)";
            }
        }

        #endregion

        #region metody

        /// <summary>
        /// Each call discards the previous series, diagram and title and builds them again from
        /// ChartTable. When the table is null only the series is cleared. The body runs between
        /// SuspendLayout and ResumeLayout so the control lays out once.
        /// </summary>
        private void chartOptionsSetup()
        {
            if (ChartTable != null)
            {
                ChartControl.SuspendLayout();
                ChartControl.BorderOptions.Visibility = DefaultBoolean.False;
                ChartControl.FillStyle.FillMode = FillMode.Empty;

                ChartControl.Legend.EquallySpacedItems = false;
                ChartControl.Legend.Visibility = DefaultBoolean.False;
                ChartControl.PaletteName = "MultiColored";
                ChartControl.SideBySideEqualBarWidth = true;

                // After the clear, the added series is the only one, which is what Series[0] below
                // depends on.
                ChartControl.Series.Clear();
                ChartControl.Diagram = new XYDiagram();
                ChartControl.Series.Add(ChartName, ViewType.Bar);
                // The diagram was just set to a new XYDiagram, so this check always passes and the
                // cast is valid.
                if (ChartControl.Diagram != null)
                {
                    // Diagram
                    var diagram = (XYDiagram)ChartControl.Diagram;

                    // AxisX                   
                    diagram.AxisX.MinorCount = 1;
                    diagram.AxisX.VisualRange.Auto = true;
                    diagram.AxisX.VisualRange.AutoSideMargins = true;
                    // Product names sit on the vertical axis once the diagram is rotated below.
                    // They are drawn unangled within 200 pixels, and Reverse flips their order
                    // along the axis.
                    diagram.AxisX.Reverse = true;
                    diagram.AxisX.Label.MaxWidth = 200;
                    diagram.AxisX.Label.TextAlignment = StringAlignment.Far;
                    diagram.AxisX.Label.Angle = 0;
                    diagram.AxisX.Label.EnableAntialiasing = DefaultBoolean.False;

                    // AxisY                    
                    diagram.AxisY.Interlaced = true;
                    diagram.AxisY.MinorCount = 1;
                    diagram.AxisY.VisualRange.Auto = true;
                    diagram.AxisY.VisualRange.AutoSideMargins = true;

                    // Ekran
                    diagram.AxisY.Label.Angle = 0;
                    diagram.AxisY.Label.EnableAntialiasing = DefaultBoolean.Default;
                    // Axis values use {V:n2}, for example 2500 prints as 2,500.00 under an English
                    // culture. Rotated turns the bars horizontal.
                    diagram.AxisY.Label.TextPattern = "{V:n2}";
                    diagram.Rotated = true;
                    diagram.EnableAxisXScrolling = true;
                    diagram.EnableAxisXZooming = true;

                    // BarView
                    SideBySideBarSeriesView vBar = (SideBySideBarSeriesView)ChartControl.Series[0].View;
                    vBar.BarWidth = 0.8;
                    vBar.ColorEach = true;
                    vBar.Transparency = 30;

                    // Series[0]
                    Series series = ChartControl.Series[0];
                    // Only the 12 points with the highest net value are drawn; for instance, out
                    // of 40 products the top 12 remain.
                    series.TopNOptions.Enabled = true;
                    series.TopNOptions.Count = 12;


                    series.Label.LineVisibility = DefaultBoolean.True;
                    series.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
                    series.Label.TextPattern = "{V:n2}";
                    series.LabelsVisibility = DefaultBoolean.True;
                    series.CrosshairLabelPattern = "{V:n2}";
                    // The argument column is Towar_usługa and the value column is "Wartość
                    // Sprzedaży - netto"; both must exist in the loaded table.
                    series.DataSource = ChartTable;
                    series.ArgumentDataMember = "Towar_usługa";
                    series.ValueDataMembers.AddRange(new string[] { "Wartość Sprzedaży - netto" });
                }

                // Removing the old titles keeps one title after repeated draws.
                ChartControl.Titles.Clear();
                ChartTitle chartTitle = new ChartTitle
                {
                    Text = ChartName,
                    Font = new Font("Segoe UI", 12F, FontStyle.Regular)
                };
                ChartTitle chartTitle1 = chartTitle;
                ChartControl.Titles.Add(chartTitle1);

                ChartControl.ResumeLayout();
            }
            else
            {
                ChartControl.Series.Clear();
            }
        }

        public void DrawChart()
        {
            chartOptionsSetup();
        }

        /// <summary>
        /// Streams ChartTable into destinationStream through the exporter and returns its result.
        /// The lambda renames headers for the sheet.
        /// </summary>
        public System.IO.Stream ExportToXLSX(System.IO.Stream destinationStream)
        {

            return ChartDataExporter.ExportToXLSX(destinationStream, ChartTable, ChartName, null,
                headerName =>
                {

                    // The match ignores case because both sides are upper-case: "Towar_usługa"
                    // becomes "TOWAR_USŁUGA" and is captioned "Towar/usługa". Any header without a
                    // case keeps its own name.
                    var headerNameUpper = headerName.ToUpperInvariant();

                    switch (headerNameUpper)
                    {
                        case "TOWAR_USŁUGA":
                            return "Towar/usługa";

                        case "ILOŚĆ W J.M.":
                            return "Sprzedaż";

                        case "KOLUMNA_3":
                            return "Kolumna 3";

                        default:
                            return headerName;
                    }

                }
            );

        }

        /// <summary>
        /// After the reset and the reload, both m_ fields are forced to zero, whatever the base
        /// reset or the query left in them.
        /// </summary>
        public void GetChartData(BaseClasses.Filters.CFiltrStatystyki filter)
        {
            ZerujStatystyki();
            ChartTable = ChartCanvasProvider.BDStatystyka.DajSprzedazTowarowWartosciowo(filter);
            m_WartoscZlecen = 0;
            m_WartoscZlecenSrednia = 0;
        }

        /// <summary>
        /// Only these five flags are switched off; any date flags keep the state the caller gave
        /// the object.
        /// </summary>
        public void AskForVisibility(FilterVisibility visibility)
        {
            visibility.Dzial = false;
            visibility.Kontrahent = false;
            visibility.Realizacja = false;
            visibility.FiltrWidoczny = false;
            visibility.StatystykaWidoczna = false;
        }
        #endregion

    }
}
