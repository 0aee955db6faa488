using System;

using DevExpress.XtraCharts;
using System.Collections.Generic;
using BaseClasses.Filters;
using System.IO;
using System.Drawing;

namespace FormMain.Tabs.Wykresy
{
  sealed class FWykresTowaryWedlugGrup : FWykresBazowy, IChartDrawer, IFilterVisibility
  {
    public FWykresTowaryWedlugGrup()
      : base()
    {
    }

    /// <param name="chartCanvasProvider"></param>
    public FWykresTowaryWedlugGrup(IChartCanvasProvider chartCanvasProvider)
      : base(chartCanvasProvider)
    {
    }

    #region IChartViewHost

    public bool CanShowAsBarChart
    {
      get { return true; }
    }

    public bool CanShowAsLineChart
    {
      get { return false; }
    }

    /// <summary>
    /// The single series with one value per group is what lets this chart also show as a pie.
    /// </summary>
    public bool CanShowAsPieChart
    {
      get { return true; }
    }

    public Guid ChartGuid
    {
      // Constant per chart type, so every read returns the same identifier.
      get { return new Guid("AD081E9E-E5D1-4C5C-959D-9E5FDE280DAA"); }
    }

    public string ChartName
    {
      get { return "Sprzedaż towarów według grup"; }
    }
    #endregion

    #region Metody
    void WypelnijKontrolkeWykresu()
    {
      if (this.ChartTable != null)
      {
        // Batches the styling below into one layout pass. It is paired with ResumeLayout at 150.
        this.ChartControl.SuspendLayout();


        this.ChartControl.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;

        this.ChartControl.FillStyle.FillMode = FillMode.Empty;

        this.ChartControl.Legend.EquallySpacedItems = false;
        this.ChartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;

        this.ChartControl.PaletteName = "Iron Pillar";

        // Keeps every bar the same width however many series share an argument, so the sales and
        // purchase pairs line up.
        this.ChartControl.SideBySideEqualBarWidth = true;

        #region Definicja wykresu
        // DrawChart can run again on each filter change. Clearing first stops series from piling
        // up, and Titles.Clear at 140 does the same for titles.
        this.ChartControl.Series.Clear();

        // A fresh diagram drops axis settings left by whichever chart used this control before.
        this.ChartControl.Diagram = new XYDiagram();

        var wykres = this.ChartControl.Series.Add(this.ChartName, ViewType.Bar);
        #endregion

        #region Definicja zmiennych pomocniczych
        if (this.ChartControl.Diagram != null)
        {
          #region Konfigurowanie głównych osi wsp.
          var diagram = (XYDiagram)this.ChartControl.Diagram;

          diagram.AxisX.MinorCount = 1;

          diagram.AxisX.VisualRange.Auto = true;
          diagram.AxisX.VisualRange.AutoSideMargins = true;
          // With Rotated the argument axis is vertical. Reversing it lists the groups top to
          // bottom instead of bottom to top.
          diagram.AxisX.Reverse = true;

          diagram.AxisX.Label.MaxWidth = 200;
          // Far alignment keeps wrapped group names flush against the axis.
          diagram.AxisX.Label.TextAlignment = StringAlignment.Far;
          diagram.AxisX.Label.Angle = 0;
          diagram.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.False;

          diagram.AxisY.Interlaced = true;
          diagram.AxisY.MinorCount = 1;

          diagram.AxisY.VisualRange.Auto = true;
          diagram.AxisY.VisualRange.AutoSideMargins = true;

          diagram.AxisY.Label.Angle = 0;
          diagram.AxisY.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.Default;
          // N2 prints two decimals with the current culture's separators, for example 1234.5
          // becomes "1,234.50" under en-US.
          diagram.AxisY.Label.TextPattern = "{V:N2}";
          // Rotated turns the bars horizontal, so long group names sit on the vertical axis where
          // MaxWidth at 95 can wrap them.
          diagram.Rotated = true;

          diagram.EnableAxisXScrolling = true;
          diagram.EnableAxisXZooming = true;
          #endregion

          // The cast holds only while the series is created with ViewType.Bar. Another view type
          // makes this line throw InvalidCastException.
          var wykresWidok = (SideBySideBarSeriesView)wykres.View;

          // BarWidth is a fraction of the space per argument. At 0.8 a fifth of each slot is left
          // as a gap.
          wykresWidok.BarWidth = 0.8;
          // ColorEach gives every group its own palette colour. The legend is hidden, so the axis
          // labels identify the bars.
          wykresWidok.ColorEach = true;
          wykresWidok.Transparency = 30;

          // This is the same series as wykres, the only one left after the Clear at 76.
          var formatowanaSeria = this.ChartControl.Series[0];

          formatowanaSeria.TopNOptions.Enabled = true;
          // Only the 12 largest net values are drawn. With 30 groups, 18 are not shown as their
          // own bars.
          formatowanaSeria.TopNOptions.Count = 12;

          formatowanaSeria.Label.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
          formatowanaSeria.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
          formatowanaSeria.Label.TextPattern = "{V:N2}";
          formatowanaSeria.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

          formatowanaSeria.CrosshairLabelPattern = "{V:N2}";

          formatowanaSeria.DataSource = this.ChartTable;
          formatowanaSeria.ArgumentDataMember = "grupa";
          // ChartTable must contain the columns "grupa" and "wartosc_netto" for the series to
          // bind.
          formatowanaSeria.ValueDataMembers.AddRange(new[] { "wartosc_netto" });
        }
        #endregion

        #region Definicja Tytulu wykresu
        this.ChartControl.Titles.Clear();

        var tytul = new ChartTitle();

        tytul.Text = this.ChartName;
        tytul.Font = new System.Drawing.Font("Tahoma", 12F, FontStyle.Regular);

        this.ChartControl.Titles.Add(tytul);
        #endregion

        this.ChartControl.ResumeLayout();
      }
      else
      {
        // With no data only the series are removed. The title and diagram from an earlier draw
        // stay on screen.
        this.ChartControl.Series.Clear();
      }
    }
    #endregion

    #region IChartDrawer

    public void DrawChart()
    {
      this.WypelnijKontrolkeWykresu();
    }

    public Stream ExportToXLSX(Stream fileStream)
    {
      // Column names are matched case-insensitively through ToUpperInvariant, for example
      // "Wartosc_Netto" becomes "Netto". Any other column keeps its own name.
      return ChartDataExporter.Eksportuj(fileStream,ChartTable, ChartName,null, nazwaKolumny => nazwaKolumny.ToUpperInvariant() switch {
        "WARTOSC_NETTO" => "Netto",
        "WARTOSC_VAT" => "VAT",
        "WARTOSC_BRUTTO" => "Brutto",
        _ => nazwaKolumny
      });
    }

    /// <summary>
    /// Must run before DrawChart: the drawing reads ChartTable, and while it is null the chart only
    /// clears its series. ZerujStatystyki comes first so totals from the previously shown chart do
    /// not carry over.
    /// </summary>
    public void GetChartData(CFiltrStatystyki filter)
    {
      this.ZerujStatystyki();

      this.ChartTable = this.ChartCanvasProvider.BDStatystyka.DajSprzedazTowarowWedlugGrup(filter);
      // This chart shows no order totals (AskForVisibility hides the statistics panel), so both
      // summary values are left at zero.
      this.m_WartoscZlecen = Convert.ToDouble(0);
      this.m_WartoscZlecenSrednia = Convert.ToDouble(0);
    }

    #endregion

    #region IFilterVisibility
    /// <param name="filterVisibility"></param>
    public void AskForVisibility(FilterVisibility filterVisibility)
    {
      // Only the listed flags are set. Any flag not named here, the date filter among them, keeps
      // whatever value the caller gave it.
      filterVisibility.Dzial = false;
      filterVisibility.Kontrahent = false;
      filterVisibility.Realizacja = false;

      filterVisibility.FiltrWidoczny = false;
      filterVisibility.StatystykaWidoczna = false;
    }

    #endregion
  }

  sealed class FWykresWMiesiacachSprzedaz : FWykresBazowy, IChartDrawer, IFilterVisibility
  {
    public FWykresWMiesiacachSprzedaz()
      : base()
    {
    }

    /// <param name="chartCanvasProvider"></param>
    public FWykresWMiesiacachSprzedaz(IChartCanvasProvider chartCanvasProvider)
      : base(chartCanvasProvider)
    {
    }

    #region IChartViewHost

    public bool CanShowAsBarChart
    {
      get { return true; }
    }

    public bool CanShowAsLineChart
    {
      get { return true; }
    }

    public bool CanShowAsPieChart
    {
      // Two series per month cannot be drawn as one pie, so the pie view is turned off.
      get { return false; }
    }

    public Guid ChartGuid
    {
      get { return new Guid("BE1819F1-C933-441B-9AE3-07100092489D"); }
    }

    public string ChartName
    {
      get { return "Sprzedaż w miesiącach"; }
    }

    #endregion

    #region Metody

    void WypelnijKontrolkeWykresu()
    {
      if (this.ChartTable != null)
      {
        this.ChartControl.SuspendLayout();


        this.ChartControl.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;

        this.ChartControl.FillStyle.FillMode = FillMode.Empty;

        this.ChartControl.Legend.EquallySpacedItems = false;
        this.ChartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;

        this.ChartControl.PaletteName = "Custom Palette";
        
        this.ChartControl.SideBySideEqualBarWidth = true;

        #region Definicja wykresu
        Series wykresSprzedaz = new Series("Sprzedaż", ViewType.Bar);
        Series wykresZakuup = new Series("Zakup", ViewType.Bar);

        this.ChartControl.Series.Clear();

        this.ChartControl.Diagram = new XYDiagram();

        this.ChartControl.Series.Add(wykresSprzedaz);
        this.ChartControl.Series.Add(wykresZakuup);
        #endregion

        #region Definicja zmiennych pomocniczych
        if (this.ChartControl.Diagram != null)
        {
          #region Konfigurowanie głównych osi wsp.
          var diagram = (XYDiagram)this.ChartControl.Diagram;

          diagram.AxisX.MinorCount = 1;

          diagram.AxisX.WholeRange.AutoSideMargins = true;
          diagram.AxisX.VisualRange.AutoSideMargins = true;
          diagram.AxisX.VisualRange.Auto = true;
          diagram.AxisX.Reverse = false;

          diagram.AxisX.Label.MaxWidth = 200;
          diagram.AxisX.Label.TextAlignment = StringAlignment.Far;
          // Slanting the month labels by -45 degrees keeps them from overlapping when many months
          // are shown.
          diagram.AxisX.Label.Angle = -45;
          diagram.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;

          diagram.AxisY.Interlaced = true;
          diagram.AxisY.MinorCount = 1;

          diagram.AxisY.WholeRange.AutoSideMargins = true;
          diagram.AxisY.VisualRange.AutoSideMargins = true;

          diagram.AxisY.Label.Angle = 0;
          diagram.AxisY.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.False;
          diagram.AxisY.Label.TextPattern = "{V:N2}";
          diagram.Rotated = false;

          diagram.EnableAxisXScrolling = true;
          diagram.EnableAxisXZooming = true;
          #endregion

          #region Wypelnianie kolumny
          var wykresWidokSprzedaz = (SideBySideBarSeriesView)wykresSprzedaz.View;

          wykresWidokSprzedaz.BarWidth = 0.7;
          wykresWidokSprzedaz.ColorEach = false;
          wykresWidokSprzedaz.Transparency = 30;

          // Series[0] is wykresSprzedaz because it was added first at 272. Reordering the Add
          // calls swaps which column feeds which styled series.
          var formatowanaSeria = this.ChartControl.Series[0];

          formatowanaSeria.CrosshairLabelPattern = "{V:N2}";

          formatowanaSeria.DataSource = this.ChartTable;
          formatowanaSeria.ArgumentDataMember = "data";
          // Both series bind to the same table and share the "data" column as argument. Each month
          // therefore shows one sales bar and one purchase bar.
          formatowanaSeria.ValueDataMembers.AddRange(new[] { "wartosc_netto" });

          formatowanaSeria.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
          formatowanaSeria.Label.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
          formatowanaSeria.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
          formatowanaSeria.Label.TextPattern = "{V:N2}";
          formatowanaSeria.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
          #endregion

          #region Wypelnianie kolumny
          var wykresWidokZakup = (SideBySideBarSeriesView)wykresZakuup.View;

          wykresWidokZakup.BarWidth = 0.7;
          wykresWidokZakup.ColorEach = false;
          wykresWidokZakup.Transparency = 30;

          formatowanaSeria = this.ChartControl.Series[1];

          formatowanaSeria.CrosshairLabelPattern = "{V:N2}";

          formatowanaSeria.DataSource = this.ChartTable;
          formatowanaSeria.ArgumentDataMember = "data";
          formatowanaSeria.ValueDataMembers.AddRange(new[] { "wartosc_netto_koszt" });

          formatowanaSeria.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
          formatowanaSeria.Label.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
          formatowanaSeria.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
          formatowanaSeria.Label.TextPattern = "{V:N2}";
          formatowanaSeria.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
          #endregion
        }
        #endregion

        #region Definicja Tytulu wykresu
        this.ChartControl.Titles.Clear();

        var tytul = new ChartTitle();

        tytul.Text = this.ChartName;
        tytul.Font = new System.Drawing.Font("Tahoma", 12F, FontStyle.Regular);

        this.ChartControl.Titles.Add(tytul);
        #endregion

        this.ChartControl.ResumeLayout();
      }
      else
      {
        this.ChartControl.Series.Clear();
      }
    }
    #endregion

    #region IChartDrawer

    public void DrawChart()
    {
      this.WypelnijKontrolkeWykresu();
    }

    public Stream ExportToXLSX(Stream fileStream)
    {
      return ChartDataExporter.Eksportuj(fileStream,ChartTable, ChartName, null, nazwaKolumny => nazwaKolumny.ToUpperInvariant() switch
      {
        "WARTOSC_NETTO" => "Netto",
        "WARTOSC_VAT" => "VAT",
        "WARTOSC_BRUTTO" => "Brutto",
        _ => nazwaKolumny
      });
    }

    public void GetChartData(CFiltrStatystyki filter)
    {
      this.ZerujStatystyki();

      this.ChartTable = this.ChartCanvasProvider.BDStatystyka.DajSprzedazWMiesiacach(filter);
    }
    #endregion

    #region IFilterVisibility
    /// <param name="filterVisibility"></param>
    public void AskForVisibility(FilterVisibility filterVisibility)
    {
      filterVisibility.Dzial = false;
      filterVisibility.Kontrahent = false;
      filterVisibility.Realizacja = false;

      filterVisibility.FiltrWidoczny = false;
      filterVisibility.StatystykaWidoczna = false;

      // The date range stays visible, but its period, single-day and month pickers are hidden at
      // 414-416.
      filterVisibility.DatyWidoczne = true;

      filterVisibility.DatyOkresy = false;
      filterVisibility.DatyWyborDnia = false;
      filterVisibility.DatyWyborMiesiaca = false;
    }
    #endregion
  }

  sealed class FWykresWMiesiacachZakup : FWykresBazowy, IChartDrawer, IFilterVisibility
  {
    public FWykresWMiesiacachZakup()
      : base()
    {
    }

    /// <param name="chartCanvasProvider"></param>
    public FWykresWMiesiacachZakup(IChartCanvasProvider chartCanvasProvider)
      : base(chartCanvasProvider)
    {
    }

    #region IChartViewHost

    public bool CanShowAsBarChart
    {
      get { return true; }
    }

    public bool CanShowAsLineChart
    {
      get { return true; }
    }

    public bool CanShowAsPieChart
    {
      get { return false; }
    }

    public Guid ChartGuid
    {
      get { return new Guid("C587EFD3-F889-46C2-ADE0-32AC0026A3E5"); }
    }

    public string ChartName
    {
      get { return "Zakup w miesiącach"; }
    }

    #endregion

    #region Metody

    void WypelnijKontrolkeWykresu()
    {
      if (this.ChartTable != null)
      {
        this.ChartControl.SuspendLayout();


        this.ChartControl.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;

        this.ChartControl.FillStyle.FillMode = FillMode.Empty;

        this.ChartControl.Legend.EquallySpacedItems = false;
        this.ChartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;

        this.ChartControl.PaletteName = "Custom Palette";
        
        this.ChartControl.SideBySideEqualBarWidth = true;

        #region Definicja wykresu
        Series wykresSprzedaz = new Series("Zakup", ViewType.Bar);
        Series wykresZakuup = new Series("Sprzedaż", ViewType.Bar);


        this.ChartControl.Series.Clear();

        this.ChartControl.Diagram = new XYDiagram();

        this.ChartControl.Series.Add(wykresSprzedaz);
        this.ChartControl.Series.Add(wykresZakuup);
        #endregion

        #region Definicja zmiennych pomocniczych
        if (this.ChartControl.Diagram != null)
        {
          #region Konfigurowanie głównych osi wsp.
          var diagram = (XYDiagram)this.ChartControl.Diagram;

          diagram.AxisX.MinorCount = 1;

          diagram.AxisX.WholeRange.AutoSideMargins = true;
          diagram.AxisX.VisualRange.AutoSideMargins = true;
          diagram.AxisX.VisualRange.Auto = true;
          diagram.AxisX.Reverse = false;

          diagram.AxisX.Label.MaxWidth = 200;
          diagram.AxisX.Label.TextAlignment = StringAlignment.Far;
          diagram.AxisX.Label.Angle = -45;
          diagram.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;

          diagram.AxisY.Interlaced = true;
          diagram.AxisY.MinorCount = 1;

          diagram.AxisY.WholeRange.AutoSideMargins = true;
          diagram.AxisY.VisualRange.AutoSideMargins = true;

          diagram.AxisY.Label.Angle = 0;
          diagram.AxisY.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.False;
          diagram.AxisY.Label.TextPattern = "{V:N2}";
          diagram.Rotated = false;

          diagram.EnableAxisXScrolling = true;
          diagram.EnableAxisXZooming = true;
          #endregion

          #region Wypelnianie kolumny
          var wykresWidokSprzedaz = (SideBySideBarSeriesView)wykresSprzedaz.View;

          wykresWidokSprzedaz.BarWidth = 0.7;
          wykresWidokSprzedaz.ColorEach = false;
          wykresWidokSprzedaz.Transparency = 30;

          // Series[0] here is the series titled "Zakup", bound to wartosc_netto_koszt. Index 1 is
          // "Sprzedaż", bound to wartosc_netto, so purchases draw as the first bar of each pair.
          var formatowanaSeria = this.ChartControl.Series[0];

          formatowanaSeria.CrosshairLabelPattern = "{V:N2}";

          formatowanaSeria.DataSource = this.ChartTable;
          formatowanaSeria.ArgumentDataMember = "data";
          formatowanaSeria.ValueDataMembers.AddRange(new[] { "wartosc_netto_koszt" });

          formatowanaSeria.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
          formatowanaSeria.Label.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
          formatowanaSeria.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
          formatowanaSeria.Label.TextPattern = "{V:N2}";
          formatowanaSeria.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
          #endregion

          #region Wypelnianie kolumny
          var wykresWidokZakup = (SideBySideBarSeriesView)wykresZakuup.View;

          wykresWidokZakup.BarWidth = 0.7;
          wykresWidokZakup.ColorEach = false;
          wykresWidokZakup.Transparency = 30;

          formatowanaSeria = this.ChartControl.Series[1];

          formatowanaSeria.CrosshairLabelPattern = "{V:N2}";

          formatowanaSeria.DataSource = this.ChartTable;
          formatowanaSeria.ArgumentDataMember = "data";
          formatowanaSeria.ValueDataMembers.AddRange(new[] { "wartosc_netto" });

          formatowanaSeria.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
          formatowanaSeria.Label.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
          formatowanaSeria.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
          formatowanaSeria.Label.TextPattern = "{V:N2}";
          formatowanaSeria.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
          #endregion
        }
        #endregion

        #region Definicja Tytulu wykresu
        this.ChartControl.Titles.Clear();

        var tytul = new ChartTitle();

        tytul.Text = this.ChartName;
        tytul.Font = new System.Drawing.Font("Tahoma", 12F, FontStyle.Regular);

        this.ChartControl.Titles.Add(tytul);
        #endregion

        this.ChartControl.ResumeLayout();
      }
      else
      {
        this.ChartControl.Series.Clear();
      }
    }
    #endregion

    #region IChartDrawer

    public void DrawChart()
    {
      this.WypelnijKontrolkeWykresu();
    }

    public Stream ExportToXLSX(Stream fileStream)
    {
      return ChartDataExporter.Eksportuj(fileStream,ChartTable,ChartName,null, nazwaKolumny => nazwaKolumny.ToUpperInvariant() switch
      {
        "WARTOSC_NETTO" => "Netto",
        "WARTOSC_VAT" => "VAT",
        "WARTOSC_BRUTTO" => "Brutto",
        _ => nazwaKolumny
      });
    }

    public void GetChartData(CFiltrStatystyki filter)
    {
      this.ZerujStatystyki();

      // Same call order as in the sales chart: totals are reset first, then this chart's monthly
      // table is loaded.
      this.ChartTable = this.ChartCanvasProvider.BDStatystyka.DajZakupWMiesiacach(filter);
    }

    #endregion

    #region IFilterVisibility
    /// <param name="filterVisibility"></param>
    public void AskForVisibility(FilterVisibility filterVisibility)
    {
      filterVisibility.Dzial = false;
      filterVisibility.Kontrahent = false;
      filterVisibility.Realizacja = false;

      filterVisibility.FiltrWidoczny = false;
      filterVisibility.StatystykaWidoczna = false;

      filterVisibility.DatyWidoczne = true;

      filterVisibility.DatyOkresy = false;
      filterVisibility.DatyWyborDnia = false;
      filterVisibility.DatyWyborMiesiaca = false;
    }
    #endregion
  }
}
