// Stands in for DevExpress.XtraCharts (ChartControl, series, views, XY diagram, titles): holds what the code sets and paints bound series as simple bars.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, Line, Spline, Area, Point, Pie, Doughnut }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum ResolveOverlappingMode { None, Default, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }

    public class SeriesViewBase { }

    public class SideBySideBarSeriesView : SeriesViewBase
    {
        public double BarWidth { get; set; } = 0.6;
        public bool ColorEach { get; set; }
        public byte Transparency { get; set; }
        public Color Color { get; set; }
    }

    public class LineSeriesView : SeriesViewBase { public Color Color { get; set; } }
    public class PieSeriesView : SeriesViewBase { }

    public class SeriesLabel
    {
        public string TextPattern { get; set; }
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public int ResolveOverlappingMinIndent { get; set; }
        public DefaultBoolean LineVisibility { get; set; }
    }

    public class TopNOptions
    {
        public bool Enabled { get; set; }
        public int Count { get; set; } = 5;
        public bool ShowOthers { get; set; } = true;
        public string OthersArgument { get; set; } = "Others";
    }

    /// <summary>A series: its view and its points, read from DataSource through ArgumentDataMember and ValueDataMembers.</summary>
    public class Series
    {
        public Series() : this("", ViewType.Bar) { }
        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = viewType == ViewType.Bar || viewType == ViewType.StackedBar ? new SideBySideBarSeriesView()
                : viewType == ViewType.Pie || viewType == ViewType.Doughnut ? new PieSeriesView() : (SeriesViewBase)new LineSeriesView();
        }

        public string Name { get; set; }
        public SeriesViewBase View { get; set; }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public DefaultBoolean LabelsVisibility { get; set; }
        public SeriesLabel Label { get; } = new SeriesLabel();
        public string CrosshairLabelPattern { get; set; }
        public TopNOptions TopNOptions { get; } = new TopNOptions();
        public bool Visible { get; set; } = true;

        /// <summary>The (argument, value) pairs of the bound rows, the top N first when TopNOptions is on.</summary>
        internal List<KeyValuePair<string, double>> Points()
        {
            var list = new List<KeyValuePair<string, double>>();
            var rows = DataSource is System.Data.DataTable t ? t.DefaultView : DataSource as IEnumerable;
            if (rows == null || ValueDataMembers.Count == 0) return list;
            foreach (var row in rows)
            {
                var props = TypeDescriptor.GetProperties(row);
                object arg = ArgumentDataMember == null ? null : props[ArgumentDataMember]?.GetValue(row);
                object val = props[ValueDataMembers[0]]?.GetValue(row);
                double v = val == null || val is DBNull ? 0 : Convert.ToDouble(val);
                list.Add(new KeyValuePair<string, double>(arg?.ToString() ?? "", v));
            }
            if (TopNOptions.Enabled && list.Count > TopNOptions.Count)
            {
                var top = list.OrderByDescending(p => p.Value).Take(TopNOptions.Count).ToList();
                if (TopNOptions.ShowOthers) top.Add(new KeyValuePair<string, double>(TopNOptions.OthersArgument, list.Sum(p => p.Value) - top.Sum(p => p.Value)));
                list = top;
            }
            return list;
        }
    }

    public class ValueDataMemberCollection : List<string>
    {
        public void AddRange(string[] members) => base.AddRange(members);
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl chart;
        internal SeriesCollection(ChartControl chart) { this.chart = chart; }
        public new int Add(Series series) { base.Add(series); return Count - 1; }
        public Series Add(string name, ViewType viewType) { var series = new Series(name, viewType); Add(series); return series; }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        public Series this[string name] => this.FirstOrDefault(s => s.Name == name);
        /// <summary>The series Add(name, viewType) returned (callers index the collection with it).</summary>
        public Series this[Series series] => series;
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); chart.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); chart.Invalidate(); }
    }

    public class ChartTitle
    {
        public string Text { get; set; }
        public Font Font { get; set; } = new Font("Tahoma", 12f);
        public Color TextColor { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ChartTitleCollection : List<ChartTitle> { }

    public class Legend
    {
        public DefaultBoolean Visibility { get; set; }
        public bool EquallySpacedItems { get; set; } = true;
        public bool UseCheckBoxes { get; set; }
    }

    public class FillStyle { public FillMode FillMode { get; set; } }
    public class BorderOptions { public DefaultBoolean Visibility { get; set; } }

    public class Diagram { }

    public class AxisRange
    {
        public bool Auto { get; set; } = true;
        public bool AutoSideMargins { get; set; } = true;
    }

    public class AxisLabel
    {
        public string TextPattern { get; set; }
        public int Angle { get; set; }
        public int MaxWidth { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public DefaultBoolean EnableAntialiasing { get; set; }
    }

    public class Axis
    {
        public AxisRange VisualRange { get; } = new AxisRange();
        public AxisRange WholeRange { get; } = new AxisRange();
        public AxisLabel Label { get; } = new AxisLabel();
        public int MinorCount { get; set; } = 2;
        public bool Interlaced { get; set; }
        public bool Reverse { get; set; }
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public bool Rotated { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
    }

    /// <summary>The chart: its titles on top and each visible bar series' points as bars, side by side.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Teal };

        public ChartControl() { Series = new SeriesCollection(this); DoubleBuffered = true; ResizeRedraw = true; BackColor = Color.White; }

        public SeriesCollection Series { get; }
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Diagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public FillStyle FillStyle { get; } = new FillStyle();
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public bool SideBySideEqualBarWidth { get; set; }
        public string PaletteName { get; set; }
        public object DataSource { get; set; }
        public void BeginInit() { }
        public void EndInit() => Invalidate();
        public void RefreshData() => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            int top = 4;
            foreach (var title in Titles.Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)))
            {
                var size = g.MeasureString(title.Text, title.Font);
                g.DrawString(title.Text, title.Font, Brushes.Black, (Width - size.Width) / 2, top);
                top += (int)size.Height + 4;
            }
            var series = Series.Where(s => s.Visible && s.View is SideBySideBarSeriesView).Select(s => s.Points()).ToList();
            int count = series.Select(p => p.Count).DefaultIfEmpty(0).Max();
            double max = series.SelectMany(p => p).Select(p => Math.Abs(p.Value)).DefaultIfEmpty(0).Max();
            if (count == 0 || max == 0) return;
            var area = new Rectangle(40, top + 10, Width - 50, Height - top - 40);
            if (area.Width <= 0 || area.Height <= 0) return;
            float slot = (float)area.Width / count, bar = slot * 0.8f / series.Count;
            g.DrawLine(Pens.Gray, area.Left, area.Bottom, area.Right, area.Bottom);
            for (int s = 0; s < series.Count; s++)
                for (int i = 0; i < series[s].Count; i++)
                {
                    float h = (float)(Math.Abs(series[s][i].Value) / max * area.Height);
                    using (var brush = new SolidBrush(Palette[s % Palette.Length]))
                        g.FillRectangle(brush, area.Left + i * slot + slot * 0.1f + s * bar, area.Bottom - h, bar, h);
                    if (s == 0) g.DrawString(series[s][i].Key, Font, Brushes.Black, area.Left + i * slot, area.Bottom + 2);
                }
        }
    }
}

namespace DevExpress.XtraCharts.Native { internal static class NamespaceDoc { } }
