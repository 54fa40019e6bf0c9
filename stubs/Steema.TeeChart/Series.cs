// Stand-in for the outside chart control Steema.TeeChart: the series types and their point lists.
using System.Collections.Generic;
using System.Drawing;
using Steema.TeeChart.Drawing;

namespace Steema.TeeChart.Drawing
{
    public class ChartBrush
    {
        public Color Color { get; set; }
    }

    public class ChartPen
    {
        public Color Color { get; set; }
    }
}

namespace Steema.TeeChart.Styles
{
    public enum ValueListOrder
    {
        None,
        Ascending,
        Descending
    }

    public enum ArrowHeadStyles
    {
        None,
        Line,
        Solid
    }

    public enum PointerStyles
    {
        Rectangle,
        Circle,
        Triangle
    }

    /// <summary>The values of one coordinate of a series, in the order they were added.</summary>
    public class ValueList
    {
        private readonly List<double> values = new List<double>();

        public string DataMember { get; set; }
        public ValueListOrder Order { get; set; }

        public int Count
        {
            get { lock (values) { return values.Count; } }
        }

        public double this[int index]
        {
            get { lock (values) { return values[index]; } }
        }

        internal void Add(double value)
        {
            lock (values)
            {
                values.Add(value);
            }
        }

        internal void Clear()
        {
            lock (values)
            {
                values.Clear();
            }
        }

        internal double[] Snapshot()
        {
            lock (values)
            {
                return values.ToArray();
            }
        }
    }

    public class Series
    {
        public string Title { get; set; }
        public Color Color { get; set; } = Color.Blue;
        public bool ShowInLegend { get; set; } = true;
        public ValueList XValues { get; } = new ValueList();
        public ValueList YValues { get; } = new ValueList();
        internal TChart Owner { get; set; }

        public void Clear()
        {
            lock (this)
            {
                XValues.Clear();
                YValues.Clear();
            }
            Owner?.RequestRepaint();
        }

        /// <summary>Appends a point.</summary>
        public void Add(double x, double y)
        {
            lock (this)
            {
                XValues.Add(x);
                YValues.Add(y);
            }
            Owner?.RequestRepaint();
        }

        /// <summary>Appends a value; its x is its position.</summary>
        public void Add(double value)
        {
            Add(XValues.Count, value);
        }

        /// <summary>The x value at a pixel column of the chart.</summary>
        public double XScreenToValue(int x)
        {
            double min, max;
            Owner.XRange(out min, out max);
            Rectangle area = Owner.PlotArea;
            return min + (x - area.Left) * (max - min) / area.Width;
        }

        /// <summary>The y value at a pixel row of the chart.</summary>
        public double YScreenToValue(int y)
        {
            double min, max;
            Owner.YRange(out min, out max);
            Rectangle area = Owner.PlotArea;
            return min + (area.Bottom - y) * (max - min) / area.Height;
        }
    }

    public class FastLine : Series
    {
        public ChartPen LinePen { get; } = new ChartPen();
    }

    /// <summary>
    /// Pie adds nothing to Series, so TChart paints its values as a polyline like any other series,
    /// unlike TeeChart, which draws pie slices.
    /// </summary>
    public class Pie : Series
    {
    }

    public class Callout
    {
        public ArrowHeadStyles ArrowHead { get; set; }
        public int ArrowHeadSize { get; set; }
        public ChartBrush Brush { get; } = new ChartBrush();
        public int Distance { get; set; }
        public bool Draw3D { get; set; }
        public int Length { get; set; }
        public PointerStyles Style { get; set; }
        public bool Visible { get; set; }
    }

    public class Marks
    {
        public Callout Callout { get; } = new Callout();
    }

    public class Pointer
    {
        public ChartBrush Brush { get; } = new ChartBrush();
        public PointerStyles Style { get; set; }
    }

    public class Line : Series
    {
        public Line()
        {
        }

        /// <summary>A line of the given chart; it is shown once added to the chart's series.</summary>
        public Line(Chart chart)
        {
            Owner = chart.Owner;
        }

        /// <summary>
        /// Brush, LinePen, ColorEach, Marks and Pointer are only stored here; TChart's painting
        /// reads none of them and draws each series in Series.Color alone.
        /// </summary>
        public ChartBrush Brush { get; } = new ChartBrush();
        public ChartPen LinePen { get; } = new ChartPen();
        public bool ColorEach { get; set; }
        public Marks Marks { get; } = new Marks();
        public Pointer Pointer { get; } = new Pointer();
    }
}
