/*
 * Holds the state shared by the chart classes. A canvas provider, given at construction, supplies
 * the chart control and the statistics filter, and a data table holds the rows a derived chart
 * loads. Four nullable statistics are exposed through IStatisticProvider. The derived charts here
 * call ZerujStatystyki and then load ChartTable, and they set only the statistics they compute, so
 * the rest stay null. The max helpers scan ChartTable and need it loaded first.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Filters;
using DevExpress.XtraCharts;

namespace FormMain.Tabs.Wykresy
{
	public abstract class FWykresBazowy : IStatisticProvider
	{
		private readonly IChartCanvasProvider chartCanvasProvider;

		private DataTable chartTable;

		protected int? m_LiczbaZlecen;

		protected double? m_LiczbaZlecenSrednia;

		protected double? m_WartoscZlecen;

		protected double? m_WartoscZlecenSrednia;

		protected FWykresBazowy()
		{
			m_LiczbaZlecen = null;
			m_LiczbaZlecenSrednia = null;
			m_WartoscZlecen = null;
			m_WartoscZlecenSrednia = null;
		}

		protected FWykresBazowy(IChartCanvasProvider chartCanvasProvider)
			: this()
		{
			this.chartCanvasProvider = chartCanvasProvider;
		}

		public IChartCanvasProvider ChartCanvasProvider => chartCanvasProvider;

		public DataTable ChartTable
		{
			get
			{
				return chartTable;
			}
			set
			{
				chartTable = value;
			}
		}

		public DataView ChartView => chartTable.DefaultView;

		/// <summary>
		/// The range is counted inclusively, so equal start and end dates give 1. An end date one
		/// day before the start gives 0.
		/// </summary>
		public int DaysCount => (Filter.DataKoniec - Filter.DataPoczatek).Days + 1;

		/// <summary>
		///     Zwraca obiekt kontrolki służącej do rysowania wykresu.
		/// </summary>
		public ChartControl ChartControl
		{
			get
			{
				// Docking is set to Fill on every read, before the shared control is handed out.
				chartCanvasProvider.ChartControl.Dock = System.Windows.Forms.DockStyle.Fill;
				return chartCanvasProvider.ChartControl;
			}
		}

		public CFiltrStatystyki Filter => chartCanvasProvider.Filtr;

		public virtual void Load()
		{
		}

		public virtual void Unload()
		{
		}

		protected double GetMaxDoubleValue(string columnName)
		{
			// The scan starts at 1.0, so the result is never below 1. An empty table, or one with
			// only values of 1 or less, returns 1.0.
			double max = 1.0;
			foreach (DataRow row in chartTable.Rows)
			{
				double value = Convert.ToDouble(row[columnName]);
				if (value > max)
				{
					max = value;
				}
			}

			return max;
		}

		protected double GetMaxDoubleValue()
		{
			double max = 1.0;
			foreach (DataColumn column in chartTable.Columns)
			{
				foreach (DataRow row in chartTable.Rows)
				{
					double value = Convert.ToDouble(row[column]);
					if (value > max)
					{
						max = value;
					}
				}
			}

			return max;
		}

		protected int GetMaxValue(string columnName)
		{
			int max = 1;
			foreach (DataRow row in chartTable.Rows)
			{
				// The unboxing cast needs each cell to hold a boxed int; any other type throws
				// InvalidCastException.
				int value = (int)row[columnName];
				if (value > max)
				{
					max = value;
				}
			}

			return max;
		}

		protected void ZerujStatystyki()
		{
			m_LiczbaZlecen = null;
			m_LiczbaZlecenSrednia = null;
			m_WartoscZlecen = null;
			m_WartoscZlecenSrednia = null;
		}

		#region IStatisticProvider Members

		public int? LiczbaZlecen => m_LiczbaZlecen;

		public double? LiczbaZlecenSrednia => m_LiczbaZlecenSrednia;

		public double? WartoscZlecen => m_WartoscZlecen;

		public double? WartoscZlecenSrednia => m_WartoscZlecenSrednia;

		#endregion IStatisticProvider Members
	}
}
