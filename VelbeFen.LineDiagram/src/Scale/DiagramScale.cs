using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using VelbeFen.LineDiagram.Scale.Axis;
using VelbeFen.LineDiagram.Tools;

namespace VelbeFen.LineDiagram.Scale
{
    public class DiagramScale
    {
        private const bool DEBUG_MODE = false;

        private RequestRepaintEventHandler _requestRepaint;
        private DiagramScaleChangedHandler _scaleChanged;
        private DiagramXAxis xAxis;
        private DiagramYAxis yAxis;
        private DiagramAxisBlueprint xAxisBlueprint;
        private DiagramAxisBlueprint yAxisBlueprint;
        private Point location;
        private Size size;

        public enum ConvertOption
        {
            Scaled,
            Unscaled
        }

        public delegate void DiagramScaleChangedHandler();

        public delegate void RequestRepaintEventHandler();

        /// <summary>
        /// Ereignis, zu der der Container neugezeichnet werden soll als Folge einer Größenänderung.
        /// </summary>
        public event RequestRepaintEventHandler RequestRepaint
        {
            add
            {
                // The lock only guards adding and removing handlers; the raise methods read the
                // field without it.
                lock (this) { _requestRepaint += value; }
            }

            remove
            {
                lock (this) { _requestRepaint -= value; }
            }
        }

        /// <summary>
        /// Ereignis, zu der sich die Größe beider Achsen geändert hat und somit..
        /// </summary>
        public event DiagramScaleChangedHandler DiagramScaleChanged
        {
            add
            {
                lock (this) { _scaleChanged += value; }
            }

            remove
            {
                lock (this) { _scaleChanged -= value; }
            }
        }

        /// <summary>
        /// x-Achse, die auch an der Diagrammachse angepasst wird.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public DiagramXAxis XAxis
        {
            get
            {
                return xAxis;
            }

            set
            {
                xAxis.PropertyChanged -= xAxis_PropertyChanged;
                xAxis.ValueRangeChanging -= xAxis_ValueRangeChanging;
                xAxis = value;
                xAxis.PropertyChanged += new DiagramAxis.DiagramAxisChangedEventHandler(xAxis_PropertyChanged);
                xAxis.ValueRangeChanging += new DiagramAxis.ValueRangeChangingEventHandler(xAxis_ValueRangeChanging);
                recalcScale();
            }
        }

        /// <summary>
        /// y-Achse, die auch an der Diagrammachse angepasst wird.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DiagramYAxis YAxis
        {
            get
            {
                return yAxis;
            }

            set
            {
                yAxis.PropertyChanged -= yAxis_PropertyChanged;
                yAxis.ValueRangeChanging -= yAxis_ValueRangeChanging;
                yAxis = value;
                yAxis.PropertyChanged += new DiagramAxis.DiagramAxisChangedEventHandler(yAxis_PropertyChanged);
                yAxis.ValueRangeChanging += new DiagramAxis.ValueRangeChangingEventHandler(yAxis_ValueRangeChanging);
                recalcScale();
            }
        }

        /// <summary>
        /// Position der linken oberen Ecke von der gesamten Skala.
        /// </summary>
        [Browsable(false)]
        public Point Location
        {
            get
            {
                return location;
            }

            set
            {
                location = value;
                recalcScale();
            }
        }

        /// <summary>
        /// Größe der gesamten Skala.
        /// </summary>
        [Browsable(false)]
        public Size Size
        {
            get
            {
                return size;
            }

            set
            {
                size = value;
                recalcScale();
            }
        }

        /// <summary>
        /// Konstruktor um eine zu einen neuen Diagrammskala anzulegen. Ohne Parameter.
        /// </summary>
        public DiagramScale()
        {
            location = new Point(0, 0);
            size = new Size(200, 200);

            int smallest;

            if (size.Width >= size.Height)
            {
                smallest = size.Height;
            }
            else
            {
                smallest = size.Width;
            }

            xAxis = new DiagramXAxis();
            // Axis strip sizes are percentages of the smaller side: 22% for the x strip and 30%
            // for the y strip. With the 200×200 default that gives 44 and 60 pixels.
            xAxis.Height = (uint)((22 * smallest) / 100);
            xAxisBlueprint = new DiagramAxisBlueprint();
            xAxisBlueprint.DescriptionBrush = new SolidBrush(xAxis.DescriptionColor);
            xAxisBlueprint.LinePen = new Pen(xAxis.LineColor);
            xAxisBlueprint.ScaleBrush = new SolidBrush(xAxis.ScaleColor);
            // The subscription keeps the scale in step with later axis edits; replacing XAxis or
            // YAxis through the setters moves these handlers to the new object.
            xAxis.PropertyChanged += new DiagramAxis.DiagramAxisChangedEventHandler(xAxis_PropertyChanged);
            xAxis.ValueRangeChanging += new DiagramAxis.ValueRangeChangingEventHandler(xAxis_ValueRangeChanging);

            yAxis = new DiagramYAxis();
            yAxis.Width = (uint)((30 * smallest) / 100);
            yAxisBlueprint = new DiagramAxisBlueprint();
            yAxisBlueprint.DescriptionBrush = new SolidBrush(yAxis.DescriptionColor);
            yAxisBlueprint.LinePen = new Pen(yAxis.LineColor);
            yAxisBlueprint.ScaleBrush = new SolidBrush(yAxis.ScaleColor);
            yAxis.PropertyChanged += new DiagramAxis.DiagramAxisChangedEventHandler(yAxis_PropertyChanged);
            yAxis.ValueRangeChanging += new DiagramAxis.ValueRangeChangingEventHandler(yAxis_ValueRangeChanging);

            recalcScale();
        }

        private void updateZoomedAndPannedValueRange(double oldMin, double oldMax, double newMin, double newMax, ref DiagramAxisBlueprint axisBlueprint)
        {
            // Maps the zoomed window linearly from the old range onto the new range.
            // Example: old 0..100, new 0..200, window 10..20 becomes
            // 20..40. If oldMax equals oldMin the division yields infinity or NaN.
            axisBlueprint.ZoomedAndPannedMin = newMin + (((axisBlueprint.ZoomedAndPannedMin - oldMin) * (newMax - newMin)) / (oldMax - oldMin));
            axisBlueprint.ZoomedAndPannedMax = newMin + (((axisBlueprint.ZoomedAndPannedMax - oldMin) * (newMax - newMin)) / (oldMax - oldMin));
        }

        private void xAxis_ValueRangeChanging(double oldMin, double oldMax, double newMin, double newMax)
        {
            // gab es zoom and pan nicht?
            if (xAxisBlueprint.ZoomedAndPannedMin == oldMin && xAxisBlueprint.ZoomedAndPannedMax == oldMax)
            {
                xAxisBlueprint.ZoomedAndPannedMin = newMin;
                xAxisBlueprint.ZoomedAndPannedMax = newMax;
                // This branch raises DiagramScaleChanged but does not recalculate the layout, so
                // tick captions keep their old values until the next recalcScale; the other branch
                // recalculates and raises only RequestRepaint.
                onDiagramScaleChanged();
            }
            else // wenn schon zoom and panned,
            {
                updateZoomedAndPannedValueRange(oldMin, oldMax, newMin, newMax, ref xAxisBlueprint);
                recalcScale();
            }
        }

        private void yAxis_ValueRangeChanging(double oldMin, double oldMax, double newMin, double newMax)
        {
            // gab es zoom and pan nicht?
            if (yAxisBlueprint.ZoomedAndPannedMin == oldMin && yAxisBlueprint.ZoomedAndPannedMax == oldMax)
            {
                yAxisBlueprint.ZoomedAndPannedMin = newMin;
                yAxisBlueprint.ZoomedAndPannedMax = newMax;
                onDiagramScaleChanged();
            }
            else // wenn schon zoom and panned,
            {
                updateZoomedAndPannedValueRange(oldMin, oldMax, newMin, newMax, ref yAxisBlueprint);
                recalcScale();
            }
        }

        private void yAxis_PropertyChanged()
        {
            recalcScale();
        }

        private void xAxis_PropertyChanged()
        {
            recalcScale();
        }

        /// <summary>
        /// Überträgt den Zeichenbefehl hier an die Skala des Diagramms.
        /// </summary>
        /// <param name="targetScreen">Grafikbefehl</param>
        public void Repaint(Graphics targetScreen)
        {
            drawAxis(xAxis, xAxisBlueprint, targetScreen);
            drawAxis(yAxis, yAxisBlueprint, targetScreen);
        }

        /// <summary>
        /// Skalabereich in dem die eigentlichen Daten angezeigt werden.
        /// </summary>
        /// <returns>Rechteck mit der Größe in dem dann Daten auf Pixelebne angezeigt werden können</returns>
        public Rectangle GetInScaleArea()
        {
            // X is shifted one pixel right of the y-axis line so the data area does not overlap
            // that line; width and height come from the axis line end points.
            return new Rectangle((int)yAxisBlueprint.Axis.start.X + 1, (int)yAxisBlueprint.Axis.start.Y, (int)(xAxisBlueprint.Axis.end.X - xAxisBlueprint.Axis.start.X), (int)(yAxisBlueprint.Axis.end.Y - yAxisBlueprint.Axis.start.Y));
        }

        /// <summary>
        /// Rechenfunktion zum Umwandeln Pixeln in Daten.
        /// </summary>
        /// <param name="valueRange">Größe, zum der angezeigten Wertebereiches in der Skala</param>
        /// <param name="pixel">Position an den der Pixel am größten ist, bzw. die Länge des Weges um ihn zu erreichen</param>
        /// <param name="axisLength">Größe der Achse</param>
        /// <returns>Umgewandelter Datenwert in Pixeln</returns>
        private double pixelToData(double valueRange, double pixel, double axisLength)
        {
            return ((valueRange * pixel) / axisLength);
        }

        private double pixelPanToDataPanOnYAxis(double pixel)
        {
            double valueRange = yAxisBlueprint.ZoomedAndPannedMax - yAxisBlueprint.ZoomedAndPannedMin;
            // The y length subtracts one pixel while the x length in pixelPanToDataPanOnXAxis does
            // not, so equal pixel moves give slightly different data steps on the two axes.
            double axisLength = yAxisBlueprint.Axis.end.Y - yAxisBlueprint.Axis.start.Y - 1;
            // umrechnen:
            return pixelToData(valueRange, pixel, axisLength);
        }

        private double pixelPanToDataPanOnXAxis(double pixel)
        {
            double valueRange = xAxisBlueprint.ZoomedAndPannedMax - xAxisBlueprint.ZoomedAndPannedMin;
            double axisLength = xAxisBlueprint.Axis.end.X - xAxisBlueprint.Axis.start.X;
            // umrechnen:
            return pixelToData(valueRange, pixel, axisLength);
        }

        /// <summary>
        /// Wandelt Pixel auf der x-Achse in Daten um.
        /// </summary>
        /// <param name="pixel">Position des Pixels in der Skala</param>
        /// <returns>Umgewandelter Datenwert</returns>
        public double PixelToDataOnXAxis(double pixel)
        {
            return pixelPanToDataPanOnXAxis(pixel) + xAxisBlueprint.ZoomedAndPannedMin;
        }

        /// <summary>
        /// Wandelt Pixel auf der y-Achse in Daten um.
        /// </summary>
        /// <param name="pixel">Position des Pixels in der Skala</param>
        /// <returns>Umgewandelter Datenwert</returns>
        public double PixelToDataOnYAxis(double pixel)
        {
            // Inverts the pixel offset because screen y grows downward: pixel 0 (top) maps to
            // ZoomedAndPannedMax and the full axis length maps to ZoomedAndPannedMin. Example:
            // range 0..100 over 200 px, pixel 50 gives 100 - 25 + 0 = 75.
            return  yAxisBlueprint.ZoomedAndPannedMax - yAxisBlueprint.ZoomedAndPannedMin -
                    pixelPanToDataPanOnYAxis(pixel) + 
                    yAxisBlueprint.ZoomedAndPannedMin;
        }

        /// <summary>
        /// Rechenfunktion um einen Datenwert in Pixel umzuwandeln.
        /// </summary>
        /// <param name="valueRange">Wertebereich des Datenintervales</param>
        /// <param name="value">Datenwert</param>
        /// <param name="axisLength">Achsenlänge die zur Verfügung steht</param>
        /// <returns>Gibt die Pixelposition in der Skala zurück</returns>
        private double dataToPixel(double valueRange, double value, double axisLength)
        {
                return ((value * axisLength) / valueRange);
        }

        /// <summary>
        /// Wandelt einen Datenwert auf der X-Achse in Pixel um.
        /// </summary>
        /// <param name="data">Datenwert</param>
        /// <param name="option">Gibt an ob der Datenwert für eine gescalete oder ungescaleten Skala sein soll</param>
        /// <returns>Gibt die Pixelposition in der Skala zurück</returns>
        public double DataToPixelOnXAxis(double data, ConvertOption option)
        {
            // One pixel is taken off so that the maximum value lands on the last pixel inside the
            // area, not one past it. Example: width 101 gives length 100, so data at max maps to
            // pixel 100.
            double axisLength = GetInScaleArea().Width - 1;
            double valueRange;
            switch (option)
            {
                case ConvertOption.Scaled:
                        // berechne Wertebereich
                        valueRange = xAxisBlueprint.ZoomedAndPannedMax - xAxisBlueprint.ZoomedAndPannedMin;
                        return dataToPixel(valueRange, data - xAxisBlueprint.ZoomedAndPannedMin, axisLength);
                case ConvertOption.Unscaled:
                        valueRange = xAxis.MaxValue - xAxis.MinValue;
                        return dataToPixel(valueRange, data - xAxis.MinValue, axisLength);
                default:
                    throw new Exception("Unknown Convert Option found!");
            }
        }

        /// <summary>
        /// Wandelt einen Datenwert auf der Y-Achse in Pixel um.
        /// </summary>
        /// <param name="data">Datenwert</param>
        /// <param name="option">Gibt an ob der Datenwert für eine gescalete oder ungescaleten Skala sein soll</param>
        /// <returns>Gibt die Pixelposition in der Skala zurück</returns>
        public double DataToPixelOnYAxis(double data, ConvertOption option)
        {
            double axisLength = GetInScaleArea().Height - 1;
            double valueRange;
            switch (option)
            {
                case ConvertOption.Scaled:
                        // berechne Wertebereich
                        valueRange = yAxisBlueprint.ZoomedAndPannedMax - yAxisBlueprint.ZoomedAndPannedMin;
                        // da die y-Achse nach unten schaut und die höchste Position unten ist, muss man es in den positiven Wertebereich transformieren!
                        return axisLength - dataToPixel(valueRange, data - yAxisBlueprint.ZoomedAndPannedMin, axisLength);
                case ConvertOption.Unscaled:
                        // Unlike Scaled, the Unscaled y result is not flipped: 0 is MinValue, and the
                        // plotter's own flip draws it at the bottom of the area.
                        valueRange = yAxis.MaxValue - yAxis.MinValue;
                        return dataToPixel(valueRange, data - yAxis.MinValue, axisLength);
                default:
                    throw new Exception("Unknown Convert Option found!");
            }
        }

        public void SetGraphicalOperation(GraphicalOperation op)
        {
            switch (op.OperationType)
            {
                case GraphicalOperationType.Pan:
                    {
                        // X-Achse
                        double moving = pixelPanToDataPanOnXAxis(op.X);
                        // Subtracting moves the window opposite to the drag, so dragging right by
                        // pixels shows smaller values. The y move uses the same sign, because the
                        // gesture already negates y and the plotter draws y upward.
                        xAxisBlueprint.ZoomedAndPannedMin -= moving;
                        xAxisBlueprint.ZoomedAndPannedMax -= moving;

                        // Y-Achse
                        moving = pixelPanToDataPanOnYAxis(op.Y);
                        yAxisBlueprint.ZoomedAndPannedMin -= moving;
                        yAxisBlueprint.ZoomedAndPannedMax -= moving;
                        break;
                    }

                case GraphicalOperationType.ZoomIn:
                    {
                        // X-Achse
                        double valueRange = xAxisBlueprint.ZoomedAndPannedMax - xAxisBlueprint.ZoomedAndPannedMin;
                        // op.X and op.Y are zoom factors here, not pixels. Only the max moves, so
                        // zooming keeps the window's min fixed: range 0..100 with factor 2 becomes
                        // 0..50. A factor of zero gives an infinite range.
                        valueRange /= op.X;
                        xAxisBlueprint.ZoomedAndPannedMax = xAxisBlueprint.ZoomedAndPannedMin + valueRange;

                        // Y-Achse
                        valueRange = yAxisBlueprint.ZoomedAndPannedMax - yAxisBlueprint.ZoomedAndPannedMin;
                        valueRange /= op.Y;
                        yAxisBlueprint.ZoomedAndPannedMax = yAxisBlueprint.ZoomedAndPannedMin + valueRange;
                        break;
                    }

                // ZoomOut does not step back; it resets both windows to the axes' full
                // MinValue..MaxValue.
                case GraphicalOperationType.ZoomOut:
                    {
                        // X-Achse
                        xAxisBlueprint.ZoomedAndPannedMin = xAxis.MinValue;
                        xAxisBlueprint.ZoomedAndPannedMax = xAxis.MaxValue;

                        // Y-Achse
                        yAxisBlueprint.ZoomedAndPannedMin = yAxis.MinValue;
                        yAxisBlueprint.ZoomedAndPannedMax = yAxis.MaxValue;
                        break;
                    }
            }
            // Every operation, including an unknown type that matches no case, ends in a full
            // layout pass and a repaint request.
            recalcScale();
        }

        /// <summary>
        /// Zeichnet eine Skala.
        /// </summary>
        /// <param name="axis">Achse die gezeichnet werden soll</param>
        /// <param name="axisBlueprint">Zeichnungsbefehle</param>
        /// <param name="targetScreen">Grafikbefehl</param>
        private void drawAxis(DiagramAxis axis, DiagramAxisBlueprint axisBlueprint, Graphics targetScreen)
        {
             // zeichne "Skalierungslinien"
            for (int i = 0; i < axisBlueprint.Scale.Count; i++)
            {
                targetScreen.DrawLine(axisBlueprint.LinePen, axisBlueprint.Scale[i].line.start, axisBlueprint.Scale[i].line.end);
                targetScreen.DrawString(axisBlueprint.Scale[i].caption.text, axis.ScaleFont, axisBlueprint.ScaleBrush, axisBlueprint.Scale[i].caption.layout, axisBlueprint.Scale[i].caption.format);
            }

            // zeichne "Skalierungslinie"
            targetScreen.DrawLine(axisBlueprint.LinePen, axisBlueprint.Axis.start, axisBlueprint.Axis.end);
            // Anti-aliasing is switched on only for the description and reset afterwards, so tick
            // captions and callers' later drawing use the system default.
            targetScreen.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            targetScreen.DrawString(axisBlueprint.Description.text, axis.DescriptionFont, axisBlueprint.DescriptionBrush, axisBlueprint.Description.layout, axisBlueprint.Description.format);
            targetScreen.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
        }

        /// <summary>
        /// Berechnet die darzustellenden Eigenschaften der Diagrammskala nach Änderungen am Diagramm.
        /// </summary>
        private void recalcScale()
        {
            // ersten generelle vorarbeiten:
            float tickLength;

            // erstmal die zu zeichnende Diagrammskala kalkulieren.
            // fixe Diagrammskalagröße

            // Den Zwischenraum berechnen, damit auch die Linienbreite von der y-Achse mit einbezogen werden kann
            tickLength = ((size.Width - (yAxis.Width + 1)) / (xAxis.Ticks + 1.5f));
            // Aufgrund von Fließkommazahlen-Rundung, kann es sein, dass der untere Text verschwindet, da er zu breit wird.
            if (Math.Ceiling((double)(tickLength / 2)) >= yAxis.Width + 1)
            {
                tickLength = 2 * yAxis.Width;
            }
            float halfTickLength = (tickLength / 2);
            float width = (size.Width - (yAxis.Width + 1)) - halfTickLength;
            // Angepaßt an die Schriftgröße nach oben und unten berechnen
            int halfFontHeight = (int)Math.Ceiling((double)(yAxis.ScaleFont.Height / 2f));
            // The bottom strip of xAxis.Height is kept for the x captions and description.
            float height = (size.Height - xAxis.Height) - halfFontHeight;

            // x-node allocation in x-scale
            PointF p;
            float posX, posXmax;
            // y-node allocation in y-scale
            PointF q;
            float posY1, posY2;
            RectangleF layout;
            string text;
            DiagramAxisBlueprint.DrawingTick t;
            
			// in x and y units
			float distX, distY;
            double distVal;

			// now calculating the scale drawable objects:
			// y-scale:
			// arranged its node allocations vertical first and then horizontal
			yAxisBlueprint.Axis = new DiagramAxisBlueprint.DrawingLine(new PointF(location.X + yAxis.Width - 1, location.Y + halfFontHeight), new PointF(location.X + yAxis.Width - 1, location.Y + halfFontHeight + height));
            yAxisBlueprint.LinePen = new Pen(yAxis.LineColor);

            // x-scale:
            xAxisBlueprint.Axis = new DiagramAxisBlueprint.DrawingLine(yAxisBlueprint.Axis.end, new PointF(location.X + width + yAxis.Width, yAxisBlueprint.Axis.end.Y));
            xAxisBlueprint.LinePen = new Pen(xAxis.LineColor);

            StringFormat stringFormatXAxisDescription = new StringFormat();
            stringFormatXAxisDescription.Trimming = StringTrimming.EllipsisCharacter;
            stringFormatXAxisDescription.FormatFlags = StringFormatFlags.NoWrap;
            stringFormatXAxisDescription.LineAlignment = StringAlignment.Center;
            stringFormatXAxisDescription.Alignment = StringAlignment.Center;
            SizeF xAxisDescriptionSize = new SizeF(width + 1, (float)(xAxis.DescriptionFont.Height));
            RectangleF xAxisDescriptionLayout = new RectangleF(xAxisBlueprint.Axis.start.X, (float)(location.Y + size.Height - xAxis.DescriptionFont.Height - 1), xAxisDescriptionSize.Width, xAxisDescriptionSize.Height);
            xAxisBlueprint.Description = new DiagramAxisBlueprint.DrawingText(xAxisDescriptionLayout, xAxis.Description, stringFormatXAxisDescription);
            xAxisBlueprint.DescriptionBrush = new SolidBrush(xAxis.DescriptionColor);

            StringFormat stringFormatYAxisDescription = new StringFormat();
            stringFormatYAxisDescription.Trimming = StringTrimming.EllipsisCharacter;
            stringFormatYAxisDescription.FormatFlags = StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            stringFormatYAxisDescription.LineAlignment = StringAlignment.Center;
            stringFormatYAxisDescription.Alignment = StringAlignment.Center;
            SizeF yAxisDescriptionSize = new SizeF((float)(yAxis.DescriptionFont.Height), height);
            RectangleF yAxisDesoptionLayout = new RectangleF(location.X, (float)(location.Y + halfFontHeight), yAxisDescriptionSize.Width, yAxisDescriptionSize.Height);
            yAxisBlueprint.Description = new DiagramAxisBlueprint.DrawingText(yAxisDesoptionLayout, yAxis.Description, stringFormatYAxisDescription);
            yAxisBlueprint.DescriptionBrush = new SolidBrush(yAxis.DescriptionColor);

            // x-scale:
            if (xAxisBlueprint.Scale.Count > 0)
                xAxisBlueprint.Scale.Clear();

            // Stringformat für die Schrift:
            StringFormat stringFormatX = new StringFormat();
            stringFormatX.Trimming = StringTrimming.EllipsisCharacter;
            stringFormatX.FormatFlags = StringFormatFlags.NoWrap;
            stringFormatX.LineAlignment = StringAlignment.Near;
            stringFormatX.Alignment = StringAlignment.Center;
            // Größe von der nachher zu zeichnenden Schrift berechnen:
            SizeF xScaleSize = new SizeF(tickLength, (float)xAxis.ScaleFont.Height);
            // Y-Position berechnen
            posY1 = xAxisBlueprint.Axis.start.Y + 1;
            posY2 = posY1 + xAxis.TickLength - 1;
            layout = new RectangleF(0f, posY2 + 1, xScaleSize.Width, xScaleSize.Height);

            // x-Position berechnen

            posX = xAxisBlueprint.Axis.start.X + 1;
            p = new PointF(posX, posY1);
            q = new PointF(p.X, posY2);
            layout.X = q.X - halfTickLength;
            text = xAxisBlueprint.ZoomedAndPannedMin.ToString();
            if (xAxis.PrecisionEnabled)
            {
                text = Math.Round(xAxisBlueprint.ZoomedAndPannedMin, (int)xAxis.Precision).ToString();
            }
            t = new DiagramAxisBlueprint.DrawingTick(p, q, layout, text, stringFormatX);
            xAxisBlueprint.Scale.Add(t);

            // x-Position berechnen
            posX = xAxisBlueprint.Axis.end.X;
            p = new PointF(posX, posY1);
            q = new PointF(p.X, posY2);
            layout.X = q.X - halfTickLength;
            text = xAxisBlueprint.ZoomedAndPannedMax.ToString();
            if (xAxis.PrecisionEnabled)
            {
                text = Math.Round(xAxisBlueprint.ZoomedAndPannedMax, (int)xAxis.Precision).ToString();
            }
            t = new DiagramAxisBlueprint.DrawingTick(p, q, layout, text, stringFormatX);
            xAxisBlueprint.Scale.Add(t);

            // Pixelabstand zwischen ticks
            distX = (width - 1) / (xAxis.Ticks + 1);
            // Wertabstand zwischen den ticks
            distVal = (xAxisBlueprint.ZoomedAndPannedMax - xAxisBlueprint.ZoomedAndPannedMin) / (xAxis.Ticks + 1);
            // ticks zeichnen:
            posX = xAxisBlueprint.Axis.start.X;
            for (int i = 1; i <= xAxis.Ticks; i++)
            {
                // x-Position berechnen
                posX += distX;
                p = new PointF(posX, posY1);
                q = new PointF(p.X, posY2);
                layout.X = posX - halfTickLength;
                // Text - Wert:
                text = (xAxisBlueprint.ZoomedAndPannedMin + (i * distVal)).ToString();
                if (xAxis.PrecisionEnabled)
                {
                    text = Math.Round(xAxisBlueprint.ZoomedAndPannedMin + (i * distVal), (int)xAxis.Precision).ToString();
                }
                t = new DiagramAxisBlueprint.DrawingTick(p, q, layout, text, stringFormatX);
                xAxisBlueprint.Scale.Add(t);
            }

            // update brush
            xAxisBlueprint.ScaleBrush = new SolidBrush(xAxis.ScaleColor);

            // y-scale:
            if (yAxisBlueprint.Scale.Count > 0)
                yAxisBlueprint.Scale.Clear();

            // Stringformat für die Schrift:
            StringFormat stringFormatY = new StringFormat();
            stringFormatY.Trimming = StringTrimming.EllipsisCharacter;
            stringFormatY.FormatFlags = StringFormatFlags.NoWrap;
            stringFormatY.LineAlignment = StringAlignment.Center;
            stringFormatY.Alignment = StringAlignment.Far;
            // Größe von der nachher zu zeichnenden Schrift berechnen:
            float scaleWidth = (yAxisBlueprint.Axis.start.X - yAxisBlueprint.LinePen.Width) - yAxisBlueprint.Description.layout.Width - yAxis.TickLength;
            SizeF yScaleSize = new SizeF(scaleWidth, (float)yAxis.ScaleFont.Height);
            // X-Position berechnen
            posX = yAxisBlueprint.Axis.start.X - 1;
            posXmax = posX - yAxis.TickLength + 1;
            // The layout rectangle is reused from the x scale; only its X, size and Y are set anew
            // here, so the order of these assignments matters.
            layout.X = posXmax - yScaleSize.Width;
            yScaleSize.Width -= 1;
            layout.Size = yScaleSize;
            
            // y-Position berechnen

            p = new PointF(posX, yAxisBlueprint.Axis.end.Y - 1);
            q = new PointF(posXmax, p.Y);
            layout.Y = q.Y - halfFontHeight;
            text = yAxisBlueprint.ZoomedAndPannedMin.ToString();
            if (yAxis.PrecisionEnabled)
            {
                text = Math.Round(yAxisBlueprint.ZoomedAndPannedMin, (int)yAxis.Precision).ToString();
            }
            t = new DiagramAxisBlueprint.DrawingTick(p, q, layout, text, stringFormatY);
            yAxisBlueprint.Scale.Add(t);

            // y-Position berechnen
            p = new PointF(posX, yAxisBlueprint.Axis.start.Y);
            q = new PointF(posXmax, p.Y);
            layout.Y = q.Y - halfFontHeight;
            text = yAxisBlueprint.ZoomedAndPannedMax.ToString();
            if (yAxis.PrecisionEnabled)
            {
                text = Math.Round(yAxisBlueprint.ZoomedAndPannedMax, (int)yAxis.Precision).ToString();
            }
            t = new DiagramAxisBlueprint.DrawingTick(p, q, layout, text, stringFormatY);
            yAxisBlueprint.Scale.Add(t);

            // Pixelabstand zwischen ticks
            distY = (height - 1) / (yAxis.Ticks + 1);
            // Wertabstand zwischen den ticks
            distVal = (yAxisBlueprint.ZoomedAndPannedMax - yAxisBlueprint.ZoomedAndPannedMin) / (yAxis.Ticks + 1);
            // ticks zeichnen:
            posY1 = yAxisBlueprint.Axis.start.Y;
            for (int i = 1; i <= yAxis.Ticks; i++)
            {
                // y-Position berechnen
                text = (yAxisBlueprint.ZoomedAndPannedMax - (i * distVal)).ToString();
                if (yAxis.PrecisionEnabled)
                {
                    text = Math.Round(yAxisBlueprint.ZoomedAndPannedMax - (i * distVal), (int)yAxis.Precision).ToString();
                }
                posY1 += distY;
                p = new PointF(posX, posY1);
                q = new PointF(posXmax, p.Y);
                layout.Y = q.Y - halfFontHeight;
                // Text - Wert:
                t = new DiagramAxisBlueprint.DrawingTick(p, q, layout, text, stringFormatY);
                yAxisBlueprint.Scale.Add(t);
            }

            // update brush
            yAxisBlueprint.ScaleBrush = new SolidBrush(yAxis.ScaleColor);

            onRequestRepaint();
        }

        private void onRequestRepaint()
        {
            // The field is read twice, so a handler removed on another thread between the check
            // and the call can leave it null.
            if (_requestRepaint != null)
            {
                _requestRepaint();
            }
        }

        private void onDiagramScaleChanged()
        {
            if (_scaleChanged != null)
            {              
                _scaleChanged();
            }
        }
    }
}
