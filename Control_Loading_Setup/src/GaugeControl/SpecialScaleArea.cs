/*
 * Describes a coloured range on a gauge scale by its start value, end value and color, and raises
 * PropertyChanged with the property's name on every set so listeners can redraw. The bounds are
 * stored exactly as given, so StartValue may be greater than EndValue.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace GaugeControl
{
    public class SpecialScaleArea : INotifyPropertyChanged
    {
        #region Private attributes

        private float startValue;
        private float endValue;
        private Color color;

        #endregion


        #region Public properties

        public float StartValue 
        {
            get
            {
                return startValue;
            }

            set
            {
                startValue = value;
                notifyPropertyChanged("StartValue");
            }
        }

        public float EndValue
        {
            get
            {
                return endValue;
            }

            set
            {
                endValue = value;
                notifyPropertyChanged("EndValue");
            }
        }

        public Color Color
        {
            get
            {
                return color;
            }

            set
            {
                color = value;
                notifyPropertyChanged("Color");
            }
        }

        #endregion


        #region Constructors

        /// <summary>
        /// Defaults to an empty range from 0 to 0 in red; the fields are written directly, so no
        /// event is raised.
        /// </summary>
        public SpecialScaleArea()
        {
            startValue = 0.0f;
            endValue = 0.0f;
            color = Color.Red;
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one assigns through the properties, so the
        /// setters run; because no handler can be attached yet, PropertyChanged is still null and
        /// nothing is raised.
        /// </summary>
        public SpecialScaleArea(float startValue, float endValue, Color color)
        {
            StartValue = startValue;
            EndValue = endValue;
            Color = color;
        }

        #endregion


        #region Private methods

        private void notifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion


        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
