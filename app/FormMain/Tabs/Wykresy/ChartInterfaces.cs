/*
 * Contracts for the chart tab: a canvas provider exposes the statistics database, DevExpress chart
 * control and filter; a drawer names its chart, states which of bar, line or pie views it
 * supports, fetches data for a filter, draws, and exports to XLSX.
 */
using BaseClasses.Filters;
using DatabaseLibraries;
using DevExpress.XtraCharts;
using System;
using System.IO;

namespace FormMain.Tabs.Wykresy
{
    public interface IChartCanvasProvider
    {
        CBDStatystyka BDStatystyka { get; }

        ChartControl ChartControl { get; }

        CFiltrStatystyki Filtr { get; }
    }

    public interface IChartDrawer
    {
        Guid ChartGuid { get; }

        String ChartName { get; }

        Boolean CanShowAsBarChart { get; }

        Boolean CanShowAsLineChart { get; }

        Boolean CanShowAsPieChart { get; }

        void GetChartData(CFiltrStatystyki filtr);

        void DrawChart();

        void Load();

        void Unload();

        Stream ExportToXLSX(Stream stream);
    }

    public interface IFilterVisibility
    {
        /// <summary>
        /// The given FilterVisibility object is passed in to ask about filter visibility.
        /// </summary>
        void AskForVisibility(FilterVisibility filterVisibility);
    }

    /// <summary>
    /// Summary order figures; each is nullable, so a value may be absent.
    /// </summary>
    public interface IStatisticProvider
    {
        /// <summary>
        /// Liczba zleceń
        /// </summary>
        Int32? LiczbaZlecen { get; }

        /// <summary>
        /// Wartość zleceń
        /// </summary>
        Double? WartoscZlecen { get; }

        /// <summary>
        /// Średnia liczba zleceń
        /// </summary>
        Double? LiczbaZlecenSrednia { get; }

        /// <summary>
        /// Średnia wartość zleceń
        /// </summary>
        Double? WartoscZlecenSrednia { get; }
    }
}
