/*
 * Draws a round dial gauge for Value, with ticks, labels, coloured ranges, a pointer and a digital
 * readout. Every property setter checks its input, stores it and calls Invalidate. OnPaint fills
 * the background circle, then drawElements does the rest. drawElements walks the tick angles from
 * 135 degrees and turns each angle into a scale value with subFromAngle and calcValueFromAngle. It
 * uses that value to label each large tick and to colour ticks through isSpecialScaleArea, and it
 * places the pointer with calcAngleFromValue. OnSizeChanged keeps the control square.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Control_Loading_Setup;

namespace GaugeControl
{
    /// <summary>
    /// Round gauge over a 270 degree arc starting at 135 degrees (lower left, y axis pointing
    /// down), with tick labels, coloured special ranges, a pointer and a digital readout of Value.
    /// </summary>
    class Gauge : Control
    {
        #region private members
        private System.Drawing.Color backgroundColor;
        private System.Drawing.Color scaleColor;
        private System.Drawing.Color pointerColor;
        /// <summary>
        /// Holds the loader whose Fonts dictionary supplies the family for valueFont when the
        /// embedded font loads.
        /// </summary>
        private FontLoader fontLoader;
        /// <summary>
        /// Each entry gives a StartValue, an EndValue and a Color; ticks whose value falls in a
        /// range are drawn in that colour, and any change repaints the gauge.
        /// </summary>
        private BindingList<SpecialScaleArea> specialScaleAreas;
        private int minValue;
        private int maxValue;
        private float value;
        /// <summary>
        /// Font of the digital readout; drawElements rebuilds it from the same family whenever its
        /// size differs from shownValueSize.
        /// </summary>
        private Font valueFont;
        private int smallScaleSteps;
        private int largeScaleSteps;
        /// <summary>
        /// Holds the power of ten itself, for example 100, not the exponent that the ScaleFactor
        /// property exposes.
        /// </summary>
        private int scaleFactor;
        private int scaleAccuracy;
        private int shownValueAccuracy;
        private int shownValueFactor;
        private int shownValueSize;
        /// <summary>
        /// Set only at the end of the constructor; OnPaint draws nothing until then, because
        /// drawElements reads valueFont and the other fields set there.
        /// </summary>
        private bool initialized;

        private Stopwatch stopwatch;
        #endregion

        #region public members

        public Color BackgroundColor
        {
            get { return backgroundColor; }
            set
            {
                backgroundColor = value;
                Invalidate();
            }
        }

        public Color ScaleColor
        {
            get { return scaleColor; }
            set
            {
                scaleColor = value;
                Invalidate();
            }
        }

        public Color PointerColor
        {
            get { return pointerColor; }
            set
            {
                pointerColor = value;
                Invalidate();
            }
        }

        public int MinValue
        {
            get { return minValue; }
            set
            {
                // Rejects a minimum that is not below the maximum, so MinValue < MaxValue always
                // holds; the current value is pulled up into the new range.
                if (value < maxValue)
                {
                    minValue = value;
                    // Goes through the Value setter, which accepts minValue because it lies inside
                    // the new range.
                    if (this.value < minValue)
                        Value = minValue;
                    Invalidate();
                }
            }
        }

        public int MaxValue
        {
            get { return maxValue; }
            set
            {
                if (value > minValue)
                {
                    maxValue = value;
                    // Writes the field directly, so the Value setter's range check is not
                    // involved; the Invalidate below still repaints.
                    if (this.value > maxValue)
                        this.value = maxValue;
                    Invalidate();
                }
            }
        }

        public float Value
        {
            get { return value; }
            set
            {
                // Out-of-range values are silently ignored rather than clamped.
                if (value >= minValue && value <= maxValue)
                {
                    this.value = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Because each of SmallScaleSteps and LargeScaleSteps is checked against the other,
        /// raising LargeScaleSteps above the current SmallScaleSteps needs SmallScaleSteps raised
        /// first, or the new value is ignored.
        /// </summary>
        public int SmallScaleSteps
        {
            get { return smallScaleSteps; }
            set
            {
                // SmallScaleSteps must stay at least LargeScaleSteps and at least 1.
                if (value >= largeScaleSteps && value >= 1)
                {
                    smallScaleSteps = value;
                    Invalidate();
                }
            }
        }

        public int LargeScaleSteps
        {
            get { return largeScaleSteps; }
            set
            {
                if (value <= smallScaleSteps && value >= 1)
                {
                    largeScaleSteps = value;
                    Invalidate();
                }
            }
        }

        public int ScaleFactor
        {
            // Stored as a power of ten; setting 2 stores 100, and the getter turns it back into 2.
            get { return (int)Math.Log10(scaleFactor); }
            set
            {
                if (value >= 0)
                {
                    // A negative exponent is rejected; for 3, Math.Pow gives 1000, so labels are
                    // divided by 1000.
                    scaleFactor = (int)Math.Pow(10, value);
                    Invalidate();
                }
            }
        }

        public int ScaleAccuracy
        {
            get { return scaleAccuracy; }
            set
            {                
                    // No range check here; the value is used as the decimal count for Math.Round
                    // and for the "F" format of the tick labels.
                    scaleAccuracy = value;
                    Invalidate();
            }
        }

        public int ShownValueAccuracy
        {
            get { return shownValueAccuracy; }
            set
            {
                if (value >= 0)
                {
                    shownValueAccuracy = value;
                    Invalidate();
                }
            }
        }

        public int ShownValueSize
        {
            get { return shownValueSize; }
            set
            {
                if (value >= 0)
                {
                    // Used as the em size of the readout font at the next paint.
                    shownValueSize = value;
                    Invalidate();
                }
            }
        }

        public int ShownValueFactor
        {
            get { return (int)Math.Log10(shownValueFactor); }
            set
            {
                if (value >= 0)
                {
                    // Works like ScaleFactor but for the digital readout: exponent 2 stores 100,
                    // so a value of 1234 with accuracy 1 reads "12.3".
                    shownValueFactor = (int)Math.Pow(10, value);
                    Invalidate();
                }
            }
        }

        public BindingList<SpecialScaleArea> SpecialScaleAreas
        {
            get { return specialScaleAreas; }
        }
        #endregion

        #region public methods

        public Gauge()
        {
            stopwatch = new Stopwatch();
            this.Width = 150;
            this.Height = 150;

            SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);

            backgroundColor = Color.Black;
            scaleColor = Color.White;
            pointerColor = Color.Red;

            fontLoader = new FontLoader();
            // Uses the embedded digital font when it loads, else a named system font.
            if (fontLoader.LoadFont(ResourcesData.DS_DIGI))
            { 
                try {
                    // The family is looked up by the name "DS-Digital" in the loader's dictionary.
                    valueFont = new Font(fontLoader.Fonts["DS-Digital"], 18);
                } 
                catch(Exception ex)
                {
                    throw ex;
                }
            }
            else
                valueFont = new Font("Nina", 15);

            specialScaleAreas = new BindingList<SpecialScaleArea>();
            specialScaleAreas.ListChanged += new ListChangedEventHandler(specialScaleAreas_ListChanged);

            minValue = 0;
            maxValue = 100;
            value = 0;
            // 61 ticks with a large tick every 6 give 11 labelled ticks, 10 gaps of 27 degrees
            // each.
            smallScaleSteps = 61;
            largeScaleSteps = 6;
            scaleFactor = 1;
            scaleAccuracy = 0;
            shownValueFactor = 1;
            shownValueAccuracy = 0;
            shownValueSize = 18;

            // Fields are complete from here on, so painting is allowed.
            initialized = true;
            Invalidate();
        }

        void specialScaleAreas_ListChanged(object sender, ListChangedEventArgs e)
        {
            Invalidate();
        }

        private void drawBackground(Graphics g, int width, int height, Color color)
        {
            // The ellipse fills the given width and height from the corner, so a square control
            // gives a full circle.
            g.FillEllipse(new SolidBrush(color), new Rectangle(0, 0, width, height));
        }

        private void drawElements(Graphics g, int smallSteps, int largeSteps, int scaleFactor, int scaleAccuracy, int shownValueFactor, int shownValueAccuracy, int shownValueSize,
            int backWidth, int backHeight, int min, int max, float value, Color scaleColor, Color pointerColor)
        {

            // Degrees between neighbouring ticks; 61 ticks span 270 degrees in steps of 4.5.
            float steps = ((float)270 / (smallScaleSteps - 1));
            // s starts equal to largeSteps, so the first tick at 135 degrees is large; after each
            // large tick s goes back to 0 and then up by one per tick, making every largeSteps-th
            // tick large.
            int s = largeSteps;
            // Angles are in degrees with the y axis pointing down, so 135 is lower left and the
            // sweep runs clockwise over the top to 45 (lower right).
            float x = 135;

            // Scale radius keeps a 1.5 % margin inside the background circle.
            float r = (float)(backWidth / 2f - ((1.5 * backWidth / 100)));
            PointF c = new PointF(((float)backWidth / 2), ((float)backHeight / 2));
            // The multiplier text sits a quarter of the radius below the centre.
            PointF valuePos = new PointF(c.X, c.Y + c.Y / 4);
            PointF p1, p2, p3;
            Color tempColor = scaleColor;
            Brush tempColorBrush = new SolidBrush(scaleColor);
            Pen smallScalePen = new Pen(scaleColor, 2);
            Pen largeScalePen = new Pen(scaleColor, 3);
            Pen specialScalePen = new Pen(tempColorBrush);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            StringFormat format1 = new StringFormat();
            format1.Alignment = StringAlignment.Center;
            format1.LineAlignment = StringAlignment.Center;

            // Shows the stored power of ten, for example "x100" when ScaleFactor is 2.
            g.DrawString("x" + ((int)scaleFactor).ToString(), this.Font, tempColorBrush, valuePos, format1);

            for (int i = 1; i <= smallScaleSteps; i++)
            {
                // Outer end of the tick on the scale circle at angle x.
                p1 = new PointF((float)(c.X + (r * Math.Cos(x * (Math.PI / 180)))), (float)(c.Y + (r * Math.Sin(x * (Math.PI / 180)))));

                //large
                if (s == largeSteps)
                {
                    // Large ticks reach in to 80 % of the radius; small ticks, below, reach only
                    // to 90 %.
                    p2 = new PointF((float)(c.X + (r - ((20 * r / 100))) * Math.Cos(x * (Math.PI / 180))), (float)(c.Y + (r - ((20 * r / 100))) * Math.Sin(x * (Math.PI / 180))));

                    float tempVal = calcValueFromAngle(min, max, subFromAngle(x, 135));
                    // The tick value is rounded to the shown precision before the special range
                    // test, so colours match the printed labels.
                    tempVal = ((float)Math.Round((tempVal / scaleFactor), scaleAccuracy)) * scaleFactor;

                    // On a match the special pen takes the range colour but keeps the width of the
                    // normal pen for this tick size.
                    if (isSpecialScaleArea(tempVal, out tempColor))
                    {
                        specialScalePen.Color = tempColor;
                        specialScalePen.Width = largeScalePen.Width;
                        g.DrawLine(specialScalePen, p1, p2);
                    }
                    else
                        g.DrawLine(largeScalePen, p1, p2);

                    // Label text is the tick value divided by the factor and rounded; for min 0,
                    // max 100, factor 10 and accuracy 0, the middle tick at 50 reads "5".
                    String tempString = (Math.Round((calcValueFromAngle(min, max, subFromAngle(x, 135)) / scaleFactor), scaleAccuracy)).ToString("F" + scaleAccuracy);
                    // Labels are placed at 64.5 % of the radius, inside the ends of the large
                    // ticks.
                    p3 = new PointF((float)(c.X + (r - ((35.5 * r / 100))) * Math.Cos(x * (Math.PI / 180))), (float)(c.Y + (r - ((35.5 * r / 100))) * Math.Sin(x * (Math.PI / 180))));

                    CharacterRange[] characterRanges = {
                                                        new CharacterRange(0, tempString.Length)};
                    SizeF constainer = g.MeasureString(tempString, this.Font);
                    RectangleF layoutRect = new RectangleF(0, 0, constainer.Width, constainer.Height);

                    format.SetMeasurableCharacterRanges(characterRanges);

                    RectangleF bounds = g.MeasureCharacterRanges(tempString, this.Font, layoutRect, format)[0].GetBounds(g);

                    // Shifts the text by the centre of its measured bounds so the label is centred
                    // on the point p3.
                    p3 = new PointF(p3.X - (bounds.X + (bounds.Width / 2)), p3.Y - (bounds.Y + (bounds.Height / 2)));

                    g.DrawString(tempString, this.Font, new SolidBrush(scaleColor), p3);
                    s = 0;
                }
                else
                {
                    p2 = new PointF((float)(c.X + (r - ((10 * r / 100))) * Math.Cos(x * (Math.PI / 180))), (float)(c.Y + (r - ((10 * r / 100))) * Math.Sin(x * (Math.PI / 180))));

                    float tempVal = calcValueFromAngle(min, max, subFromAngle(x, 135));
                    tempVal = (((float)Math.Round((tempVal / scaleFactor), scaleAccuracy)) * scaleFactor);

                    if (isSpecialScaleArea(tempVal, out tempColor))
                    {
                        specialScalePen.Color = tempColor;
                        specialScalePen.Width = smallScalePen.Width;
                        g.DrawLine(specialScalePen, p1, p2);
                    }
                    else
                        g.DrawLine(smallScalePen, p1, p2);
                }
                // addToAngle wraps past 360, so after 135 + 225 = 360 the next step continues at
                // small angles up to the final 45 degrees.
                x = addToAngle(x, steps);
                s++;
            }

            // The pointer angle is turned back into a value for the readout, so the digits follow
            // the pointer.
            float pointerAngle = addToAngle(calcAngleFromValue(min, max, value), 135);
            // The hub radius is 7.5 % of the scale radius; with r about 72 that gives a hub about
            // 5.4 px wide on each side of the centre.
            float pointerRadius = (float)((r - ((85 * r / 100)))) / 2;
            PointF pointerCenter = c;
            // The pointer reaches to 79 % of the radius, just beyond the inner ends of the large
            // ticks.
            PointF pointerEnd = new PointF((float)(c.X + (r - ((21 * r / 100))) * Math.Cos(pointerAngle * (Math.PI / 180))), (float)(c.Y + (r - ((21 * r / 100))) * Math.Sin(pointerAngle * (Math.PI / 180))));

            g.DrawLine(new Pen(pointerColor, 2.5f), pointerCenter, pointerEnd);
            g.FillEllipse(new SolidBrush(pointerColor), c.X - pointerRadius, c.Y - pointerRadius, ((pointerRadius) * 2), ((pointerRadius) * 2));

            // The font is only rebuilt when its size changes.
            if (valueFont.Size != shownValueSize)
                valueFont = new Font(valueFont.FontFamily, shownValueSize);

            // Readout sits well below the centre, under the multiplier text.
            PointF valueCord = new PointF(c.X, c.Y + c.Y / 1.35F);
            StringFormat format2 = new StringFormat();
            format2.Alignment = StringAlignment.Center;
            format2.LineAlignment = StringAlignment.Center;
            // At Value equal to max the pointer angle is 135 + 270 = 405, wrapped to 45;
            // subFromAngle(45, 135) gives 270, which maps back to max.
            String value2 = (Math.Round((calcValueFromAngle(min, max, subFromAngle(pointerAngle, 135)) / shownValueFactor), shownValueAccuracy)).ToString("F" + shownValueAccuracy);

            // The readout is drawn with the scale colour brush, not the pointer colour.
            g.DrawString(value2, valueFont, tempColorBrush, valueCord, format2);
        }

        /// <summary>
        /// Draws a plus sign of 10 px by 10 px centred on the point.
        /// </summary>
        void drawCross(Graphics g, PointF point, Pen pen)
        {
            g.DrawLine(pen, new PointF(point.X - 5, point.Y), new PointF(point.X + 5, point.Y));
            g.DrawLine(pen, new PointF(point.X, point.Y - 5), new PointF(point.X, point.Y + 5));
        }

        /// <summary>
        /// Ranges are tested in list order with inclusive bounds, and the first match wins when
        /// ranges overlap.
        /// </summary>
        private bool isSpecialScaleArea(float value, out Color specialScaleAreaColor)
        {
            foreach (SpecialScaleArea item in specialScaleAreas)
            {
                if (value >= item.StartValue && value <= item.EndValue)
                {
                    specialScaleAreaColor = item.Color;
                    return true;
                }
            }
            // With no match the colour is the empty default Color, and callers then use the normal
            // pen.
            specialScaleAreaColor = new Color();
            return false;
        }
        /// <summary>
        /// Keeps angles in 0..360 after adding.
        /// </summary>
        private float addToAngle(float angle, float value)
        {
            // Wraps only once, so inputs are expected in 0..360; a sum of exactly 360 is returned
            // unchanged.
            if (((angle + value) <= 360))
                return (angle + value);
            else
                return (angle + value) - 360;
        }
        private float subFromAngle(float angle, float value)
        {
            // With 45 and 135 the difference is -90, returned as 270, the last angle of the arc.
            if (((angle - value) >= 0))
                return (angle - value);
            else
                return (angle - value) + 360;
        }
        /// <summary>
        /// Maps 0..270 degrees onto the range; for min 0, max 100, 135 degrees gives 50. The
        /// minimum is added as the offset for any bounds.
        /// </summary>
        private float calcValueFromAngle(int min, int max, float angle)
        {
            float value;

            // Both branches reduce to (max - min) * angle / 270 + min; for min -50, max 50 and
            // angle 135 this gives 0.
            if (min < 0 || max < 0)
                value = ((min - max) * -1 * angle / 270) - (min * -1);
            else
                value = ((max - min) * angle / 270) + min;
            return value;
        }
        private float calcAngleFromValue(int min, int max, float value)
        {
            float angle;
            int span;
            // Both branches use span = max - min, and the result is 0 at min and 270 at max; for
            // 25 in 0..100 the angle is 67.5.
            if (min < 0 || max < 0)
            {
                span = ((min - max) * -1);
                angle = 270 * (value - min) / span;
            }
            else
            {
                span = max - min;
                angle = 270 * (value - min) / span;
            }
            return angle;
        }
        #endregion

        #region override

        protected override void OnPaint(PaintEventArgs e)
        {
            if (initialized)
            {
                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;

                // One pixel is taken off the width and height so the circle's edge stays inside
                // the client area.
                drawBackground(g, this.Width - 1, this.Height - 1, backgroundColor);
                drawElements(g, smallScaleSteps, largeScaleSteps, scaleFactor, scaleAccuracy, shownValueFactor, shownValueAccuracy, shownValueSize, (this.Width - 1), (this.Height - 1),
                    minValue, maxValue, value, scaleColor, pointerColor);
            }
        }

        /// <summary>
        /// Forces the control to stay square using the width, so the background circle stays round.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Height follows width; setting Size raises this method again, and on that second pass
            // the sizes are equal, so it goes no deeper.
            if (this.Size.Width != Size.Height)
                this.Size = new Size(Width, Width);
            Invalidate();
        }

        #endregion
    }
}
