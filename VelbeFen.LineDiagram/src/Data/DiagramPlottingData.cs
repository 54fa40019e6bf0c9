/*
 * Holds one channel's plotted pixel coordinates together with its line style and visibility, and
 * reports each property change through PropertyChanged. LineDiagram keeps one instance per
 * channel, at the channel's index in the plotter's list, and fills Coordinates from
 * DiagramDataConverter.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace VelbeFen.LineDiagram.Data
{
    public class DiagramPlottingData : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised by every property setter with that property's name, even when the new value
        /// equals the old one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        // coordinates (in pixel) of the data values
        private PointF[] coordinates;

        // antialiasing flag
        private Boolean antialiasing;
        public Boolean Antialiasing
        {
            set
            {
                this.antialiasing = value;
                this.onPropertyChanged("Antialiasing");
            }
            get { return this.antialiasing; }
        }

        // visibility flag
        private Boolean visible;
        public Boolean Visible
        {
            set
            {
                this.visible = value;
                this.onPropertyChanged("Visible");
            }
            get 
            {
                return this.visible;
            }
        }

        // empty flag
        public Boolean IsEmpty
        {
            // True only when no coordinate array is set; an empty array counts as not empty.
            get { return (this.coordinates == null) ? true : false; }
        }

        private Color lineColor;
        public Color LineColor
        {
            set
            {
                this.lineColor = value;
                this.onPropertyChanged("LineColor");
            }
            get { return this.lineColor; }
        }

        private float lineWidth;
        public float LineWidth
        {
            set
            {
                this.lineWidth = value;
                this.onPropertyChanged("LineWidth");
            }
            get { return this.lineWidth; }
        }

        // data coordinates property
        public PointF[] Coordinates
        {
            // Stores the caller's array itself, not a copy, so later edits to its elements raise
            // no notification.
            set
            {
                // save coordinates
                this.coordinates = value;
                this.onPropertyChanged("Coordinates");
            }
            get
            {
                return this.coordinates;
            }
        }

        // constructor
        public DiagramPlottingData()
        {
            // These defaults hold until a caller sets the properties; LineDiagram copies the
            // channel's style over all four when it adds the data.
            this.antialiasing = false;
            this.lineColor = Color.Blue;
            this.lineWidth = 1.0f;
            this.visible = true;
        }

        // helper for notifying listenenrs that a property has been changed
        private void onPropertyChanged(String name)
        {
            // With no subscribers the event field is null, so nothing is raised.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
