/*
 * Collects what is needed to draw one axis: its line, a description text, a list of ticks that
 * each join a tick line with a caption, a pen and two brushes, and the range limits after zoom and
 * pan. The nested types are structs, so reading Axis, Description or a Scale element yields a
 * copy; changing a part means assigning a whole new value back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace VelbeFen.LineDiagram.Scale.Axis
{
    public class DiagramAxisBlueprint
    {
        public struct DrawingText
        {
            public RectangleF layout;
            public string text;
            public StringFormat format;

            /// <summary>
            /// The format is kept by reference, so several texts can share one StringFormat.
            /// </summary>
            public DrawingText(RectangleF layout, String text, StringFormat format)
            {
                this.layout = layout;
                this.text = text;
                this.format = format;
            }
        }

        public struct DrawingLine
        {
            public PointF start;
            public PointF end;

            public DrawingLine(PointF startPoint, PointF endPoint)
            {
                this.start = startPoint;
                this.end = endPoint;
            }
        }

        public struct DrawingTick
        {
            public DrawingLine line;
            public DrawingText caption;

            /// <summary>
            /// Builds the tick line from the two points and the caption from its layout, text and
            /// format.
            /// </summary>
            public DrawingTick(PointF startPoint, PointF endPoint, RectangleF captionLayout, String caption, StringFormat captionFormat)
            {
                this.line = new DrawingLine(startPoint, endPoint);
                this.caption = new DrawingText(captionLayout, caption, captionFormat);
            }
        }

        private DrawingLine axis;
        public DrawingLine Axis
        {
            set { axis = value; }
            get { return axis; }
        }

        private DrawingText description;
        public DrawingText Description
        {
            set { description = value; }
            get { return description; }
        }

        private List<DrawingTick> scale;
        /// <summary>
        /// The getter hands out the live list, so ticks added through it change this blueprint; the
        /// setter swaps in another list.
        /// </summary>
        public List<DrawingTick> Scale
        {
            set { scale = value; }
            get { return scale; }
        }

        private Pen linePen;
        public Pen LinePen
        {
            set { linePen = value; }
            get { return linePen; }
        }

        private Brush descriptionBrush;
        public Brush DescriptionBrush
        {
            set { descriptionBrush = value; }
            get { return descriptionBrush; }
        }

        private Brush scaleBrush;
        public Brush ScaleBrush
        {
            set { scaleBrush = value; }
            get { return scaleBrush; }
        }

        private double zoomedAndPannedMin;
        public double ZoomedAndPannedMin
        {
            set { zoomedAndPannedMin = value; }
            get { return zoomedAndPannedMin; }
        }
        private double zoomedAndPannedMax;
        public double ZoomedAndPannedMax
        {
            set { zoomedAndPannedMax = value; }
            get { return zoomedAndPannedMax; }
        }

        public DiagramAxisBlueprint()
        {
            // Default structs leave both axis points at the origin and the description text and
            // format null until assigned.
            this.axis = new DrawingLine();
            this.description = new DrawingText();
            this.scale = new List<DrawingTick>();

            // Each instance creates its own black pen and two black solid brushes.
            this.linePen = new Pen(Color.Black);
            this.descriptionBrush = new SolidBrush(Color.Black);
            this.scaleBrush = new SolidBrush(Color.Black);

            // The zoomed and panned range starts at 0 to 100.
            this.zoomedAndPannedMin = 0;
            this.zoomedAndPannedMax = 100;
        }
    }
}
