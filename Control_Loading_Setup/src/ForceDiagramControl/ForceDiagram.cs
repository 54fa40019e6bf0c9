/*
 * Draws a line chart of a list of readings: a y axis with an evenly stepped value scale, an x axis
 * with one tick per reading numbered from 1, an optional grid, and the readings joined by one
 * polyline. Callers fill the BindingList exposed by Data. Its ListChanged event and every property
 * setter call Invalidate, so each change repaints the whole chart. OnPaint recomputes all geometry
 * from the current size and settings on each paint.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ForceDiagramControl
{
    public class ForceDiagram : Control
    {
        #region private members


        /// <summary>
        /// Value range and interval count of the y axis; OnPaint maps YAxisMin to the origin,
        /// YAxisMax to the top end, and splits the axis into YAxisSteps equal parts.
        /// </summary>
        private int yAxisMin;
        private int yAxisMax;
        private int yAxisSteps;
        private System.ComponentModel.BindingList<ForceDiagramData> data;

        private System.Drawing.Color scaleColor;
        private System.Drawing.Color gridColor;
        private System.Drawing.Color valueColor;
        private bool showGrid;

        #endregion

        #region public members

        public ForceDiagram()
        {
            this.Size = new System.Drawing.Size(100, 100);
            // User painting with all drawing done in WM_PAINT plus double buffering lets OnPaint
            // redraw the whole chart on every invalidate without flicker.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;

            scaleColor = Color.Black;
            gridColor = Color.LightGray;
            valueColor = Color.Red;
            showGrid = true;

            yAxisMin = 0;
            yAxisMax = 100;
            yAxisSteps = 10;
            data = new BindingList<ForceDiagramData>();
            // Hooked once here; since data is assigned only in this constructor and Data has no
            // setter, the subscription stays valid and any edit to the list repaints the chart.
            data.ListChanged += new ListChangedEventHandler(data_ListChanged);
        }

        public int YAxisMin
        {
            get { return yAxisMin; }
            set 
            {  
                yAxisMin = value;
                Invalidate();
            }
        }

        public int YAxisMax
        {
            get { return yAxisMax; }
            set 
            {  
                yAxisMax = value;
                Invalidate();
            }
        }

        public int YAxisSteps
        {
            get { return yAxisSteps; }
            set 
            { 
                yAxisSteps = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Only a getter: callers edit the list in place, which keeps the ListChanged handler
        /// attached.
        /// </summary>
        public BindingList<ForceDiagramData> Data
        {
            get { return data; }
        }

        public System.Drawing.Color ScaleColor
        {
            get { return scaleColor; }
            set 
            { 
                scaleColor = value;
                Invalidate();
            }
        }

        public System.Drawing.Color GridColor
        {
            get { return gridColor; }
            set 
            { 
                gridColor = value;
                Invalidate();
            }
        }

        public System.Drawing.Color ValueColor
        {
            get { return valueColor; }
            set 
            { 
                valueColor = value;
                Invalidate();
            }
        }

        public bool ShowGrid
        {
            get { return showGrid; }
            set 
            { 
                showGrid = value;
                Invalidate();
            }
        }

        #endregion

        #region protected members

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Pen scalePen = new Pen(scaleColor, 1);
            Pen gridPen = new Pen(gridColor, 1);
            Pen forcePen = new Pen(valueColor, 1);

            // Grid, axes and ticks are drawn without smoothing so they stay crisp; anti-aliasing
            // is switched on only before the data line.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

            float border = 50;
            float bigScaleHeight = 22;

            // Margins are 50 px left for value labels, 25 px right, 22 px below the x axis for
            // index labels and 11 px above the y axis. On a 300 x 250 control the origin is (50,
            // 228), and the axes end at (275, 228) and (50, 11), giving lengths 225 and 217.
            PointF origin = new PointF(border, this.Height - bigScaleHeight);
            PointF xAxisEnd = new PointF(this.Width - border / 2, origin.Y);
            PointF yAxisEnd = new PointF(origin.X, bigScaleHeight / 2);

            float xAxisLength = xAxisEnd.X - origin.X;
            float yAxisLength = origin.Y - yAxisEnd.Y;
            // Readings are spread so the first sits on the y axis and the last at the x axis end;
            // with a 225 px axis and 4 readings each step is 75 px.
            float xAxisStepWidth = xAxisLength / (data.Count - 1);
            float yAxisStepHeight = yAxisLength / yAxisSteps;

            //grid
            if(showGrid)
            {
                //horizontal lines
                PointF p1 = new PointF(border, bigScaleHeight / 2);
                PointF p2 = new PointF(p1.X + xAxisLength, bigScaleHeight / 2);
                // Runs YAxisSteps + 1 times from the top end downward, so the last horizontal line
                // falls on the x axis.
                for (int i = 0; i < yAxisSteps + 1; i++)
                {
                    g.DrawLine(gridPen, p1, p2);
                    p1 = new PointF(p1.X, p1.Y + yAxisStepHeight);
                    p2 = new PointF(p2.X, p1.Y);
                }

                //vertical lines
                p1 = new PointF(border, bigScaleHeight / 2);
                p2 = new PointF(p1.X, p1.Y + yAxisLength);
                // One vertical line per reading, at the same x positions as the points and index
                // ticks.
                for (int i = 0; i < data.Count; i++)
                {
                    g.DrawLine(gridPen, p1, p2);
                    p1 = new PointF(p1.X + xAxisStepWidth, p1.Y);
                    p2 = new PointF(p1.X, p2.Y);
                }
            }

            //axes
            g.DrawLine(scalePen, origin, xAxisEnd);
            g.DrawLine(scalePen, origin, yAxisEnd);

            //scale
            StringFormat format = new StringFormat();

            PointF p = new PointF(border, this.Height - bigScaleHeight);
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Near;
            // Ticks rise 5 px from the x axis; each label is centred under its tick, one font size
            // below the axis, and counts readings from 1.
            for (int i = 0; i < data.Count; i++)
            {
                g.DrawLine(scalePen, p, new PointF(p.X, p.Y - 5));

                g.DrawString((i + 1).ToString(), this.Font, new SolidBrush(scaleColor), p.X, p.Y + this.Font.Size, format);

                p = new PointF(p.X + xAxisStepWidth, p.Y);
            }

            //y axis values
            p = new PointF(border, this.Height - bigScaleHeight);
            format.Alignment = StringAlignment.Far;
            format.LineAlignment = StringAlignment.Center;
            float value = yAxisMin;
            // Labels step evenly from YAxisMin to YAxisMax. With 0, 100 and 10 steps they read 0,
            // 10, ..., 100 upward, each right-aligned to end one font size left of the axis beside
            // a 5 px tick.
            float valueStep = ((float)yAxisMax - (float)yAxisMin) / (yAxisSteps);
            for (int i = 0; i < yAxisSteps + 1; i++)
            {
                g.DrawLine(scalePen, p, new PointF(p.X + 5, p.Y));

                g.DrawString(value.ToString(), this.Font, new SolidBrush(scaleColor), p.X - this.Font.Size, p.Y, format);

                p = new PointF(p.X, p.Y - yAxisStepHeight);
                value += valueStep;
            }

            //values
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // One point per reading; x starts at the left border and advances by xAxisStepWidth.
            PointF[] points = new PointF[data.Count];
            float span = (yAxisMax - yAxisMin);
            float x = border;
            float y = 0;
            for (int i = 0; i < data.Count; i++)
            {
                // Readings are offset by YAxisMin and scaled against the span, so a reading
                // equal to YAxisMin lands on the origin. With min 0, max
                // 100 and a 200 px axis, a reading of 25 sits 50 px above the origin.
                y = origin.Y - (yAxisLength * (data[i].Value - yAxisMin) / span);
                points[i] = new PointF(x, y);
                x += xAxisStepWidth;
            }

            // DrawLines needs at least two points, so with zero or one reading no data line is
            // drawn.
            if (points.Length > 1)
                g.DrawLines(forcePen, points);

        }

        /// <summary>
        /// Draws a plus sign with 5 px arms centred on point, using the given pen.
        /// </summary>
        void drawCross(Graphics g, PointF point, Pen pen)
        {
            g.DrawLine(pen, new PointF(point.X - 5, point.Y), new PointF(point.X + 5, point.Y));
            g.DrawLine(pen, new PointF(point.X, point.Y - 5), new PointF(point.X, point.Y + 5));
        }
        #endregion

        private void data_ListChanged(object sender, ListChangedEventArgs e)
        {
            Invalidate();
        }
    }

}
