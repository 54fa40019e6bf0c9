/*
 * Holds a marker's data position, colour, size, antialiasing and transparency. Each setter stores
 * its value and then raises PropertyChanged with the property's name. Transparency is capped at
 * 100 and turned into a 0..255 alpha by GetRawAlpha.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace VelbeFen.LineDiagram.Data
{
    /// <summary>
    /// A filled circle of Size pixels at a data position. Every property change raises
    /// PropertyChanged, so the diagram's marker list redraws it.
    /// </summary>
    public class DiagramMarker : INotifyPropertyChanged
    {
        protected Boolean antialiasing;
        public Boolean Antialiasing
        {
            set
            {
                this.antialiasing = value;
                // Every set raises the event, even when the value does not change.
                this.onPropertyChanged("Antialiasing");
            }
            get { return this.antialiasing; }
        }

        protected double dataPositionX;
        public double DataPositionX
        {
            set
            {
                this.dataPositionX = value;
                this.onPropertyChanged("DataPositionX");
            }
            get { return this.dataPositionX; }
        }

        protected double dataPositionY;
        public double DataPositionY
        {
            set
            {
                this.dataPositionY = value;
                this.onPropertyChanged("DataPositionY");
            }
            get { return this.dataPositionY; }
        }

        protected Color color;
        public Color Color
        {
            set
            {
                this.color = value;
                this.onPropertyChanged("Color");
            }
            get { return this.color; }
        }

        /// <summary>
        /// Diameter in pixels.
        /// </summary>
        protected uint size;
        public uint Size
        {
            set
            {
                this.size = value;
                this.onPropertyChanged("Size");
            }
            get { return this.size; }
        }

        /// <summary>
        /// Transparency in percent: 0 is opaque, 100 invisible; larger values count as 100.
        /// </summary>
        private uint transparency;
        public uint Transparency
        {
            set
            {
                // Example: setting 150 stores 100.
                this.transparency = Math.Min(value, 100u);
                this.onPropertyChanged("Transparency");
            }
            get { return this.transparency; }
        }

        /// <summary>
        /// Alpha value 0..255 of the marker colour from its transparency.
        /// </summary>
        public uint GetRawAlpha()
        {
            // Integer division truncates. Examples: 0 gives 255, 40 gives 60*255/100 = 153, 33
            // gives 17085/100 = 170, and 100 gives 0.
            return (100u - this.transparency) * 255u / 100u;
        }

        /// <summary>
        /// The fields are set directly, so construction raises no events. Transparency starts at 0,
        /// which means full alpha.
        /// </summary>
        public DiagramMarker()
        {
            this.antialiasing = true;
            this.color = Color.Black;
            this.size = 5;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void onPropertyChanged(String name)
        {
            // The event is only raised when at least one handler is attached.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
