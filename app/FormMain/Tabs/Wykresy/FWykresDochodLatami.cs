using System;
using System.Drawing;
using System.IO;
using BaseClasses.Filters;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace FormMain.Tabs.Wykresy
{
	/// <summary>
	///     Wykres dla dochodów latami
	/// </summary>
	internal sealed class FWykresDochodLatami : FWykresBazowy, IChartDrawer, IFilterVisibility
	{
		public FWykresDochodLatami()
		{
		}

		public FWykresDochodLatami(IChartCanvasProvider chartCanvasProvider)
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
		public Guid ChartGuid => new Guid("13AE38B4-58AC-481E-A363-833F66F4F28B");

		/// <summary>
		///     Zwraca Nazwę wykresu (dla użytkownika)
		/// </summary>
		public string ChartName => "Dochód latami";

		/// <summary>
		/// Rebuilds the whole chart on each draw. A null table only removes the series and leaves
		/// the previous diagram and title. An empty table still builds axes and title with no
		/// points.
		/// </summary>
		private void ClearChartControl()
		{
			if (ChartTable != null)
			{
				ChartControl.SuspendLayout();
				ChartControl.BorderOptions.Visibility = DefaultBoolean.False;
				ChartControl.FillStyle.FillMode = FillMode.Empty;
				ChartControl.Legend.EquallySpacedItems = false;
				ChartControl.Legend.Visibility = DefaultBoolean.False;
				ChartControl.PaletteName = "Blue";
				ChartControl.SideBySideEqualBarWidth = true;
				ChartControl.Series.Clear();
				ChartControl.Diagram = new XYDiagram();
				ChartControl.Series.Add(ChartName, ViewType.Bar);
				if (ChartControl.Diagram is XYDiagram diagram)
				{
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
					diagram.AxisY.Label.TextPattern = "{V}";
					diagram.Rotated = false;
					diagram.EnableAxisXScrolling = false;
					diagram.EnableAxisXZooming = false;
					// ViewType.Bar produces a SideBySideBarSeriesView. Changing the view type
					// passed to Series.Add breaks this cast.
					SideBySideBarSeriesView view = (SideBySideBarSeriesView)ChartControl.Series[0].View;
					view.BarWidth = 0.8;
					view.ColorEach = false;
					view.Transparency = 30;
					Series series = ChartControl.Series[0];
					series.LabelsVisibility = DefaultBoolean.True;
					series.Label.LineVisibility = DefaultBoolean.True;
					series.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
					series.Label.TextPattern = "{V}";
					series.TopNOptions.Enabled = false;
					series.LabelsVisibility = DefaultBoolean.True;
					series.CrosshairLabelPattern = "{V}";
					// The table must contain the DATA_WYST argument column and the WARTOSC value
					// column.
					series.DataSource = ChartTable;
					series.ArgumentDataMember = "DATA_WYST";
					series.ValueDataMembers.AddRange(new[] { "WARTOSC" });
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
			// A null order keeps the table's column order. Only the DATA_WYST header is renamed,
			// matched case-insensitively. Other headers keep their table names.
			return ChartDataExporter.ExportToXLSX(destination, ChartTable, ChartName, null, s => s.ToUpperInvariant() == "DATA_WYST" ? "Data wystawienia" : s);
		}

		/// <summary>
		///     Pobiera w wykresu (danych) odpowiednie jego zawartości (danych).
		/// </summary>
		/// <param name="filtr">Obiekt filtra wykresu</param>
		public void GetChartData(CFiltrStatystyki filtr)
		{
			ZerujStatystyki();
			ChartTable = ChartCanvasProvider.BDStatystyka.DajDochodLatami(filtr);
			// The value total is reported as 0 rather than derived from the table. The average is
			// set only when the filter's range has at least one day, and otherwise stays null.
			m_WartoscZlecen = 0.0;
			if (DaysCount > 0)
			{
				m_WartoscZlecenSrednia = 0.0;
			}
		}
		#endregion

		#region IFilterVisibility Members

		/// <summary>
		/// Every filter control is hidden, so the user cannot change the filter passed to this
		/// chart.
		/// </summary>
		public void AskForVisibility(FilterVisibility filter)
		{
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

		#endregion
	}
}
