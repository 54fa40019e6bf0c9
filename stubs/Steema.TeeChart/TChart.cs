// Stand-in for the outside chart control Steema.TeeChart: a control that keeps its series and
// their points and paints them as plain lines. Only the members the project calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;

namespace Steema.TeeChart
{
    public enum LegendAlignments
    {
        Left,
        Right,
        Top,
        Bottom
    }

    public class Chart
    {
        internal Chart(TChart owner)
        {
            Owner = owner;
        }

        internal TChart Owner { get; }
    }

    public class Title
    {
        public string Caption { get; set; } = "";
        public string[] Lines { get; set; } = new string[0];
    }

    public class Header
    {
        public string Text { get; set; } = "";
        public string[] Lines { get; set; } = new string[0];
        public bool Visible { get; set; } = true;
    }

    public class Grid
    {
        public bool Centered { get; set; }
    }

    public class Axis
    {
        public bool Automatic { get; set; } = true;
        public bool AutomaticMaximum { get; set; } = true;
        public bool AutomaticMinimum { get; set; } = true;
        public bool Visible { get; set; } = true;
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public Grid Grid { get; } = new Grid();
        public Title Title { get; } = new Title();

        /// <summary>The shown range: Minimum/Maximum, or the data's range where automatic.</summary>
        internal void Range(IEnumerable<double> values, out double min, out double max)
        {
            double[] v = values.ToArray();
            min = AutomaticMinimum && v.Length > 0 ? v.Min() : Minimum;
            max = AutomaticMaximum && v.Length > 0 ? v.Max() : Maximum;
            if (max <= min)
            {
                max = min + 1;
            }
        }
    }

    public class Axes
    {
        public Axis Left { get; } = new Axis();
        public Axis Bottom { get; } = new Axis();
        public Axis Right { get; } = new Axis();
        public Axis Top { get; } = new Axis();
    }

    public class Aspect
    {
        public bool View3D { get; set; }
        public int ZOffset { get; set; }
    }

    public class Legend
    {
        public LegendAlignments Alignment { get; set; }
    }

    public class Graphics3D
    {
        public bool UseBuffer { get; set; }
    }

    public class SeriesCollection
    {
        private readonly TChart owner;
        private readonly List<Series> list = new List<Series>();

        internal SeriesCollection(TChart owner)
        {
            this.owner = owner;
        }

        public Series this[int index]
        {
            get { lock (list) { return list[index]; } }
        }

        public int Count
        {
            get { lock (list) { return list.Count; } }
        }

        public void Add(Series series)
        {
            lock (list)
            {
                if (!list.Contains(series))
                {
                    list.Add(series);
                    series.Owner = owner;
                }
            }
            owner.RequestRepaint();
        }

        public void Remove(Series series)
        {
            lock (list)
            {
                list.Remove(series);
            }
            owner.RequestRepaint();
        }

        public void Clear()
        {
            lock (list)
            {
                list.Clear();
            }
            owner.RequestRepaint();
        }

        internal Series[] ToArray()
        {
            lock (list)
            {
                return list.ToArray();
            }
        }
    }

    public class TChart : Control
    {
        public TChart()
        {
            Chart = new Chart(this);
            Series = new SeriesCollection(this);
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public Header Header { get; } = new Header();
        public Axes Axes { get; } = new Axes();
        public Aspect Aspect { get; } = new Aspect();
        public Legend Legend { get; } = new Legend();
        public Graphics3D Graphics3D { get; } = new Graphics3D();
        public SeriesCollection Series { get; }
        public Chart Chart { get; }

        /// <summary>The plot area: the control less a margin for the axis texts.</summary>
        internal Rectangle PlotArea
        {
            get { return new Rectangle(50, 25, Math.Max(1, Width - 70), Math.Max(1, Height - 55)); }
        }

        /// <summary>Asks for a repaint from any thread.</summary>
        internal void RequestRepaint()
        {
            if (IsHandleCreated && !IsDisposed)
            {
                BeginInvoke((MethodInvoker)Invalidate);
            }
        }

        internal void XRange(out double min, out double max)
        {
            Axes.Bottom.Range(Series.ToArray().SelectMany(s => s.XValues.Snapshot()), out min, out max);
        }

        internal void YRange(out double min, out double max)
        {
            Axes.Left.Range(Series.ToArray().SelectMany(s => s.YValues.Snapshot()), out min, out max);
        }

        /// <summary>
        /// Paints only a frame, the header, two axis titles and each series as a polyline. Unlike
        /// TeeChart, it draws no legend, grid, axis labels or 3D view, so the Legend, Aspect, Grid,
        /// Graphics3D and Axis.Visible settings have no effect here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = PlotArea;
            g.DrawRectangle(Pens.Gray, area);
            string header = Header.Visible ? (Header.Text.Length > 0 ? Header.Text : string.Join(" ", Header.Lines)) : "";
            g.DrawString(header, Font, Brushes.Black, area.Left, 5);
            g.DrawString(Axes.Left.Title.Caption, Font, Brushes.Black, 2, area.Top);
            g.DrawString(Axes.Bottom.Title.Caption, Font, Brushes.Black, area.Left, area.Bottom + 5);
            double xMin, xMax, yMin, yMax;
            XRange(out xMin, out xMax);
            YRange(out yMin, out yMax);
            foreach (Series series in Series.ToArray())
            {
                double[] x = series.XValues.Snapshot();
                double[] y = series.YValues.Snapshot();
                PointF[] points = Enumerable.Range(0, Math.Min(x.Length, y.Length)).Select(i => new PointF(
                    (float)(area.Left + (x[i] - xMin) / (xMax - xMin) * area.Width),
                    (float)(area.Bottom - (y[i] - yMin) / (yMax - yMin) * area.Height))).ToArray();
                if (points.Length > 1)
                {
                    using (Pen pen = new Pen(series.Color))
                    {
                        g.DrawLines(pen, points);
                    }
                }
            }
        }
    }
}
