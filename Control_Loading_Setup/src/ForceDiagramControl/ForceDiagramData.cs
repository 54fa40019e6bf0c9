/*
 * Holds a single integer data point and raises PropertyChanged each time Value is assigned through
 * its setter, so bound views can refresh. The constructors write the backing field directly, so
 * creating an instance never raises the event.
 */
using System;
using System.ComponentModel;

namespace ForceDiagramControl
{
    public class ForceDiagramData : INotifyPropertyChanged
    {
        #region Private attributes

        private int value;

        #endregion


        #region Public properties

        public int Value
        {
            get 
            {
                return this.value; 
            }
            set
            {
                this.value = value;
                // The event fires on every assignment, even when the new value equals the old one.
                notifyPropertyChanged("Value");
            }
        }

        #endregion


        #region Constructors

        /// <summary>
        /// Standard Constructor for ForceDiagramData
        /// </summary>
        public ForceDiagramData()
        {
            this.value = 0;
        }


        /// <summary>
        /// Constructor for ForceDiagramData
        /// </summary>
        /// <param name="value">Value of ForceDiagramDataPoint</param>
        public ForceDiagramData(int value)
        {
            this.value = value;
        }

        #endregion


        #region Private methods

        private void notifyPropertyChanged(String info)
        {
            // Without subscribers the event field is null, so this check avoids a
            // NullReferenceException.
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
