/*
 * Builds a DevExpress bar chart of order counts per employee and exports the same data.
 * GetChartData stores the filtered query result in the inherited ChartTable, and both DrawChart
 * and ExportToXLSX read the table last stored there. FormatChart rebuilds the diagram, series and
 * title from scratch on every draw, so repeated draws do not pile up series or titles.
 * AskForVisibility sets which filter controls the host shows for this chart.
 */
#region r
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BaseClasses.Filters;
using DevExpress.Utils;
using DevExpress.XtraCharts;
#endregion

namespace FormMain.Tabs.Wykresy
{
    internal sealed class FWykresZleceniaWgPracownikow : FWykresBazowy, IChartDrawer, IFilterVisibility
    {
        #region public

        public FWykresZleceniaWgPracownikow() : base()
        {}

        public FWykresZleceniaWgPracownikow(IChartCanvasProvider a) : base(a)
        {}
        #endregion

        /// <summary>
        /// Capability flags exposed through IChartDrawer; FormatChart itself builds a bar series
        /// regardless of which flag a caller picks.
        /// </summary>
        public bool CanShowAsBarChart => true;

        public bool CanShowAsLineChart => false;

        public bool CanShowAsPieChart => true;

        public Guid ChartGuid => new Guid(Symbols.GuidStatZlecWgPracownikow);

        public string ChartName => Symbols.Zlecenia;

        private void FormatChart()
        {
            // With no data loaded the series are cleared instead of formatted, so an earlier chart
            // is not left on screen.
            if (ChartTable != null)
            {
                //wygl¹d ogólny wykresu.
                ChartControl.SuspendLayout();
                ChartControl.BorderOptions.Visibility = DefaultBoolean.False;
                ChartControl.FillStyle.FillMode = FillMode.Empty;
                ChartControl.Legend.EquallySpacedItems = false;
                ChartControl.Legend.Visibility = DefaultBoolean.False;
                ChartControl.PaletteName = AdvColors.Label;
                ChartControl.SideBySideEqualBarWidth = true;

                //usuwamy serie.
                ChartControl.Series.Clear();

                //parametry wykersu
                ChartControl.Diagram = new XYDiagram();
                // Series was cleared just above, so this bar series becomes Series[0], which the
                // code below relies on; ViewType.Bar is why its View can be cast to
                // SideBySideBarSeriesView.
                ChartControl.Series.Add(ChartName, ViewType.Bar);
                if (ChartControl.Diagram != null)
                {
                    // The cast holds because Diagram was assigned a new XYDiagram two lines
                    // earlier.
                    XYDiagram dg = (XYDiagram)ChartControl.Diagram;
                    //parametry osi X
                    dg.AxisX.MinorCount = 1;
                    dg.AxisX.VisualRange.Auto = true;
                    dg.AxisX.VisualRange.AutoSideMargins = true;
                    dg.AxisX.Reverse = false;
                    dg.AxisX.Label.MaxWidth = 100;
                    dg.AxisX.Label.TextAlignment = StringAlignment.Far;
                    dg.AxisX.Label.Angle = -30;
                    dg.AxisX.Label.EnableAntialiasing = DefaultBoolean.True;

                    //parametry osi Y
                    dg.AxisY.Interlaced = true;
                    dg.AxisY.MinorCount = 1;
                    dg.AxisY.VisualRange.Auto = true;
                    dg.AxisY.VisualRange.AutoSideMargins = true;
                    dg.AxisY.Label.Angle = 0;
                    dg.AxisY.Label.EnableAntialiasing = DefaultBoolean.False;
                    dg.AxisY.Label.TextPattern = "{V}";

                    //parametry wykresu
                    dg.Rotated = false;

                    dg.EnableAxisXScrolling = true;
                    dg.EnableAxisXZooming = true;

                    //konfiguracja g³ównej serii S1
                    SideBySideBarSeriesView sv = (SideBySideBarSeriesView)ChartControl.Series[0].View;
                    sv.BarWidth = 0.7d;
                    // ColorEach gives each bar its own colour from the palette set above, instead
                    // of one colour for the whole series.
                    sv.ColorEach = true;
                    sv.Transparency = 30;
                    Series s1 = ChartControl.Series[0];

                    s1.TopNOptions.Enabled = true;
                    s1.TopNOptions.Count = 15;

                    //wygl¹d obszaru wykresu (ogólny, nie konkretny dla serii)
                    s1.LabelsVisibility = DefaultBoolean.True;
                    s1.Label.LineVisibility = DefaultBoolean.True;
                    s1.Label.ResolveOverlappingMode =
                        ResolveOverlappingMode.Default;
                    s1.Label.ResolveOverlappingMinIndent = 1;
                    s1.Label.TextPattern = "{V}";
                    s1.LabelsVisibility = DefaultBoolean.True;
                    s1.CrosshairLabelPattern = "{V}";

                    //zakres i dane osi X
                    s1.DataSource = ChartTable;
                    s1.ArgumentDataMember = "Nazwa";
                    s1.ValueDataMembers.AddRange(new string[] {"Zlecenia"});

                    // Configure a series to display only the top 20 values.
                    s1.TopNOptions.Enabled = true;
                    // This later assignment replaces the 15 set above. For example, with 30
                    // employees, the 20 largest values get their own bars and the other 10 are
                    // combined into one extra point labelled with OthersArgument.
                    s1.TopNOptions.Count = 20;
                    s1.TopNOptions.ShowOthers = true;
                    s1.TopNOptions.OthersArgument = "Pozosta³e";
                }

                // Titles are cleared before adding, so repeated draws keep a single title.
                ChartControl.Titles.Clear();
                ChartTitle tytul = new ChartTitle();
                tytul.Text = ChartName;
                tytul.Font = new Font("Arial", 12, FontStyle.Regular);
                ChartControl.Titles.Add(tytul);

                // Pairs with the SuspendLayout at the start of this branch; the empty-data branch
                // never suspends layout.
                ChartControl.ResumeLayout();
            }
            else
            {
                ChartControl.Series.Clear();
            }
        }

        public void DrawChart()
        {
            FormatChart();
        }

        public Stream ExportToXLSX(Stream xStream)
        {
            // The lambda maps 0 to 2, 1 to 0 and 2 to 1, and returns every other value unchanged,
            // so 3 stays 3.
            return ChartDataExporter.ExportToXLSX(xStream, ChartTable, ChartName, a => a == 0 ? 2 : (a == 1 ? 0 : (a == 2 ? 1 : a)), null);
        }

        public void GetChartData(CFiltrStatystyki a)
        {
            // ZerujStatystyki runs first, before ChartTable is replaced with the result for filter
            // a.
            ZerujStatystyki();
            ChartTable = ChartCanvasProvider.BDStatystyka.DajZleceniaWgPracownikow(a);
        }

        public void AskForVisibility(FilterVisibility a)
        {
            // Date and currency controls are enabled, while the department, contractor and
            // completion filters and the filter and statistics panels are hidden.
            a.DatyOkresy = true;
            a.DatyPrzedzial = true;
            a.DatyWidoczne = true;
            a.DatyWyborDnia = true;
            a.DatyWyborMiesiaca = true;
            a.DatyZakres = true;
            a.Dzial = false;
            a.Kontrahent = false;
            a.Realizacja = false;
            a.FiltrWidoczny = false;
            a.StatystykaWidoczna = false;
            a.Waluta = true;
        }
    }
}
