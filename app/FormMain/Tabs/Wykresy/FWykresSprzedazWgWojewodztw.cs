/*
 * Draws sales totals per province as a bar chart with one colour per bar, and exports the same
 * table to XLSX. GetChartData resets the base statistics and loads ChartTable through the canvas
 * provider's statistics source with the user's filter. DrawChart then rebuilds the chart from that
 * table, so it must run after GetChartData; without a table it only empties the series.
 * ExportToXLSX reads the same ChartTable and renames its column headers, and AskForVisibility sets
 * which filter-panel switches apply to this chart.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using System;
using System.Drawing;

namespace FormMain.Tabs.Wykresy
{
    // wykres: Sprzedaż wg województw

	internal sealed class FWykresSprzedazWgWojewodztw : FWykresBazowy, IFilterVisibility, IChartDrawer
	{
		public FWykresSprzedazWgWojewodztw() : base()
		{
		}

        public FWykresSprzedazWgWojewodztw(IChartCanvasProvider chartCanvasProvider) : base(chartCanvasProvider)
        {
        }

        #region właściwości
        /// <summary>
        /// These three flags tell callers which views suit this data: bar and pie are offered, line
        /// is not.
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
        /// A new Guid is parsed from the same literal on every read, so the value is equal across
        /// calls and runs and can identify this chart.
        /// </summary>
        public Guid ChartGuid
        {
            get
            {
                return new Guid("5d2def37-2eed-4787-b0aa-49a1a0b3f126");
            }
        }

		public string ChartName
		{
			get
			{
				return "Sprzedaż wg województw";
			}
		}
		#endregion

		#region metody
		/// <summary>
		/// Rebuilds the chart from ChartTable on every call. With no table it only clears the
		/// series and leaves title and diagram as they were. Otherwise every setting is applied
		/// between SuspendLayout and ResumeLayout, so the control lays out once at the end.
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
                ChartControl.PaletteName = "Generic";
                ChartControl.SideBySideEqualBarWidth = true;

                // Clearing first makes the series added next the only one, which is why later code
                // reaches it as Series[0]. The fresh XYDiagram likewise discards axis settings
                // from an earlier draw.
                ChartControl.Series.Clear();
                ChartControl.Diagram = new XYDiagram();
                ChartControl.Series.Add(ChartName, ViewType.Bar);
                // The diagram was assigned just above, so this test always holds; it only provides
                // a typed variable.
                if (ChartControl.Diagram is XYDiagram diagram)
                {
                    // AxisX
                    diagram.AxisX.MinorCount = 1;
                    diagram.AxisX.VisualRange.Auto = true;
                    diagram.AxisX.VisualRange.AutoSideMargins = true;
                    diagram.AxisX.Reverse = false;
                    diagram.AxisX.Label.MaxWidth = 100;
                    diagram.AxisX.Label.TextAlignment = StringAlignment.Far;
                    // Labels are tilted by -30 degrees, right-aligned and capped at 100 pixels
                    // wide, which keeps long province names from running into each other.
                    diagram.AxisX.Label.Angle = -30;
                    diagram.AxisX.Label.EnableAntialiasing = DefaultBoolean.True;

                    // AxisY                    
                    diagram.AxisY.Interlaced = true;
                    diagram.AxisY.MinorCount = 1;
                    diagram.AxisY.VisualRange.Auto = true;
                    diagram.AxisY.VisualRange.AutoSideMargins = true;

                    // Ekran
                    diagram.AxisY.Label.Angle = 0;
                    diagram.AxisY.Label.EnableAntialiasing = DefaultBoolean.False;
                    // {V:n2} prints the value with two decimals and group separators; for example
                    // 12345.6 becomes 12,345.60 under an English culture.
                    diagram.AxisY.Label.TextPattern = "{V:n2}";
                    diagram.Rotated = false;
                    diagram.EnableAxisXScrolling = true;
                    diagram.EnableAxisXZooming = true;

                    // BarView
                    DevExpress.XtraCharts.SideBySideBarSeriesView vBar = (DevExpress.XtraCharts.SideBySideBarSeriesView)ChartControl.Series[0].View;
                    vBar.BarWidth = 0.7;
                    vBar.ColorEach = true;
                    vBar.Transparency = 30;

                    // Series[0]
                    Series series = ChartControl.Series[0];
                    // TopN is switched on here with 15 points, but the assignments further down
                    // set it again. The last values win, so TopN ends disabled and every row of
                    // the table is plotted.
                    series.TopNOptions.Enabled = true;
                    series.TopNOptions.Count = 15;
                    series.LabelsVisibility = DefaultBoolean.True;
                    series.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
                    series.Label.ResolveOverlappingMinIndent = 1;
                    series.Label.LineVisibility = DefaultBoolean.True;
                    series.Label.TextPattern = "{V:n2}";
                    series.LabelsVisibility = DefaultBoolean.True;
                    series.CrosshairLabelPattern = "{V:n2}";
                    // Binds the series to the loaded table: the argument comes from column
                    // Grupuj_przez, and the value from the column literally named "Suma || Wartość
                    // Sprzedaży". The export's header map matches these same names.
                    series.DataSource = ChartTable;
                    series.ArgumentDataMember = "Grupuj_przez";
                    series.ValueDataMembers.AddRange(new string[] { "Suma || Wartość Sprzedaży" });
                    series.TopNOptions.Enabled = false;
                    series.TopNOptions.Count = 20;
                    series.TopNOptions.ShowOthers = false;
                    series.TopNOptions.OthersArgument = "Pozostałe";
                }

                // Old titles are removed so that repeated draws show a single title.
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
        /// Writes ChartTable to destinationStream and returns what the exporter returns. The lambda
        /// maps each source column header to the caption shown in the sheet.
        /// </summary>
        public System.IO.Stream ExportToXLSX(System.IO.Stream destinationStream)
        {

            return ChartDataExporter.ExportToXLSX(destinationStream, ChartTable, ChartName, null,
                headerName =>
                {
                    // Upper-casing with the invariant culture makes the match ignore case. For
                    // example, "Grupuj_przez" becomes GRUPUJ_PRZEZ and is shown as Województwo,
                    // while any unmatched header passes through unchanged.
                    var headerNameUpper = headerName.ToUpperInvariant();

                    switch (headerNameUpper)
                    {
                        case "GRUPUJ_PRZEZ":
                            return "Województwo";

                        case "SUMA || WARTOŚĆ SPRZEDAŻY":
                            return "Sprzedaż";

                        case "KOLUMNA_3":
                            return "Kolumna 3";

                        case "KOLUMNA_4":
                            return "Kolumna 4";

                        default:
                            return headerName;
                    }
                }
            );

        }

        /// <summary>
        /// Statistics are reset before the new table replaces the old one; DrawChart reads that
        /// table afterwards.
        /// </summary>
        public void GetChartData(BaseClasses.Filters.CFiltrStatystyki filter)
        {
            ZerujStatystyki();
            ChartTable = ChartCanvasProvider.BDStatystyka.DajSprzedazWgWojewodztw(filter);
        }

        /// <summary>
        /// Turns on all six date switches and turns off Dzial, Kontrahent, Realizacja,
        /// FiltrWidoczny and StatystykaWidoczna. Every flag is set explicitly, so no state from
        /// another chart's request carries over.
        /// </summary>
        public void AskForVisibility(FilterVisibility visibility)
        {
            visibility.DatyOkresy = true;
            visibility.DatyPrzedzial = true;
            visibility.DatyWidoczne = true;
            visibility.DatyWyborDnia = true;
            visibility.DatyWyborMiesiaca = true;
            visibility.DatyZakres = true;
            visibility.Dzial = false;
            visibility.Kontrahent = false;
            visibility.Realizacja = false;
            visibility.FiltrWidoczny = false;
            visibility.StatystykaWidoczna = false;
        }
        #endregion

    }
}
