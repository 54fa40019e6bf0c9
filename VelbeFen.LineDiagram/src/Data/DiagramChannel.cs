using System;
using System.Collections.Generic;
using System.Drawing;
using VelbeFen.LineDiagram.Tools;
using System.ComponentModel;
using VelbeFen.LineDiagram.Data;
using VelbeFen.LineDiagram.Scale;

namespace VelbeFen.LineDiagram.Data
{
    /// <summary>
    /// DiagramChannel type
    /// </summary>
    public class DiagramChannel : INotifyPropertyChanged
    {
        #region Properties and Members

        // channel data
        private DiagramDataPoint[] data;
        
        /// <summary>
        /// Set or get antialiasing flag
        /// </summary>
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

        /// <summary>
        /// Set or get line color
        /// </summary>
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

        /// <summary>
        /// Set or get line width
        /// </summary>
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

        /// <summary>
        /// Get has data flag.
        /// </summary>
        public Boolean HasData
        {
            get
            {
                // Both null and zero-length data count as having no data.
                if (this.data != null && this.data.Length != 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Get the amount of data stored
        /// </summary>
        public int DataCount
        {
            get
            {
                if (this.data != null)
                {
                    return this.data.Length;
                }

                return 0;
            }
        }

        /// <summary>
        /// Get or set name of the channel
        /// </summary>
        private String name;
        /// <summary>
        /// Setting Name raises no PropertyChanged, so renaming a channel does not cause a redraw.
        /// </summary>
        public String Name
        {
            set { this.name = value; }
            get { return this.name; }
        }

        /// <summary>
        /// Get or set visibility flag
        /// </summary>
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

        /// <summary>
        /// Get already generated x-axis data flag.
        /// </summary>
        private Boolean autoGenerateXData;
        /// <summary>
        /// True after y-only data is set. The x values are then overwritten from the scale's x
        /// range on every refresh. Any explicit x write sets this back to false.
        /// </summary>
        public Boolean AutoGenerateXData
        {
            get { return this.autoGenerateXData; }
        }
        #endregion

        #region Set and Get Data
        /// <summary>
        /// Set y-axis data of the channel.
        /// </summary>
        /// <param name="yData">channel y-axis data values</param>
        public void SetYData(double[] yData)
        {
            // All x values start at 0 until GenerateXData is run.
            this.saveYDataCopy(yData);

            // The flag is set before PropertyChanged is raised, so the diagram's handler already
            // sees that x must be generated.
            this.autoGenerateXData = true;

            this.onPropertyChanged("Data");
        }

        /// <summary>
        /// Set x-axis and y-axis data of the channel.
        /// </summary>
        /// <param name="xData">channel x-axis data values</param>
        /// <param name="yData">channel y-axis data values</param>
        public void SetData(double[] xData, double[] yData)
        {
            // save data copy
            this.saveDataCopy(xData, yData);

            this.autoGenerateXData = false;

            this.onPropertyChanged("Data");
        }

        /// <summary>
        /// Set x-axis data of specified data point of the channel
        /// </summary>
        /// <param name="pointIndex">data point index</param>
        /// <param name="xValue">new x-axis value of the data point</param>
        /// <returns>flag indicating success</returns>
        public Boolean SetDataPointX(uint pointIndex, double xValue)
        {
            // pointIndex is unsigned, so only the upper bound needs checking.
            if (this.HasData && (pointIndex < this.DataCount))
            {
                // Exact comparison: writing the same value raises no event, but the call still
                // returns true.
                if (this.data[pointIndex].X != xValue)
                {
                    this.data[pointIndex].SetX(xValue);
                    // A manual x value turns off generation, because otherwise the next refresh
                    // would overwrite it.
                    this.autoGenerateXData = false;
                    this.onPropertyChanged("Data");
                }
                
                // data point index was valid
                return true;
            }
            
            // data point index was invalid
            return false;
        }

        /// <summary>
        /// Set y-axis data of specified data point of the channel
        /// </summary>
        /// <param name="pointIndex">data point index</param>
        /// <param name="yValue">new y-axis value of the data point</param>
        /// <returns>flag indicating success</returns>
        public Boolean SetDataPointY(uint pointIndex, double yValue)
        {
            if (this.HasData && (pointIndex < this.DataCount))
            {
                if (this.data[pointIndex].Y != yValue)
                {
                    // The auto-generation flag is left as it is, because generated x values depend
                    // only on the point count, not on y.
                    this.data[pointIndex].SetY(yValue);
                    this.onPropertyChanged("Data");
                }
          
                // data point index was valid
                return true;
            }
            
            // data point index was invalid
            return false;
        }

        /// <summary>
        /// Set x-axis and y-axis data of specified data point of the channel
        /// </summary>
        /// <param name="pointIndex">data point index</param>
        /// <param name="pointValue">new value of the data point</param>
        /// <returns>flag indicating success</returns>
        public Boolean SetDataPoint(uint pointIndex, DiagramDataPoint pointValue)
        {
            if (this.HasData && (pointIndex < this.DataCount))
            {
                if (!this.data[pointIndex].Equals(pointValue))
                {
                    // A new point is stored, so later changes to pointValue do not reach the
                    // channel.
                    this.data[pointIndex] = new DiagramDataPoint(pointValue.X, pointValue.Y);
                    this.autoGenerateXData = false;
                    this.onPropertyChanged("Data");
                }
                
                // data point index was valid
                return true;
            }
            
            // data point index was invalid
            return false;
        }

        /// <summary>
        /// Get x-axis value of specified data point of the channel
        /// </summary>
        /// <param name="pointIndex">data point index</param>
        /// <param name="xValue">x-axis value of the data point</param>
        /// <returns>flag indicating success</returns>
        public Boolean GetDataPointX(uint pointIndex, ref double xValue)
        {
            // On failure, the ref argument is left unchanged.
            if (this.HasData && (pointIndex < this.DataCount))
            {
                // data point index was valid
                xValue = this.data[pointIndex].X;
                return true;
            }
            
            // data point index was invalid
            return false;
        }

        /// <summary>
        /// Get y-axis value of specified data point of the channel
        /// </summary>
        /// <param name="pointIndex">data point index</param>
        /// <param name="yValue">y-axis value of the data point</param>
        /// <returns>flag indicating success</returns>
        public Boolean GetDataPointY(uint pointIndex, ref double yValue)
        {
            if (this.HasData && (pointIndex < this.DataCount))
            {
                // data point index was valid
                yValue = this.data[pointIndex].Y;
                return true;
            }

            // data point index was invalid
            return false;
        }

        /// <summary>
        /// Get x-axis and y-axis value of specified data point of the channel
        /// </summary>
        /// <param name="pointIndex">data point index</param>
        /// <param name="pointValue">value of the data point</param>
        /// <returns>flag indicating success</returns>        
        public Boolean GetDataPoint(uint pointIndex, ref DiagramDataPoint pointValue)
        {
            if (this.HasData && (pointIndex < this.DataCount))
            {
                // data point index was valid
                pointValue = new DiagramDataPoint(this.data[pointIndex].X, this.data[pointIndex].Y);
                return true;
            }

            // data point index was invalid
            return false;
        }        
        #endregion

        #region methods


        /// <summary>
        /// Get x-axis and y-axis data of the channel as block data.
        /// </summary>
        /// <returns>channel data</returns>
        public DiagramDataPoint[] GetData()
        {
            // Requires data to have been set; with null data this dereference throws. LineDiagram
            // checks HasData before calling it.
            DiagramDataPoint[] copy = new DiagramDataPoint[this.data.Length];
            this.data.CopyTo(copy, 0);

            return copy;
        }

        /// <summary>
        /// Get x-axis data of the channel.
        /// </summary>
        /// <returns>channel x-axis data</returns>
        public double[] GetXData()
        {
            double[] xData = new double[this.data.Length];

            for (int i = 0; i < this.data.Length; i++)
            {
                xData[i] = this.data[i].X;
            }

            return xData;
        }

        /// <summary>
        /// Get y-axis data of the channel.
        /// </summary>
        /// <returns>channel y-axis data</returns>
        public double[] GetYData()
        {
            double[] yData = new double[this.data.Length];

            for (int i = 0; i < this.data.Length; i++)
            {
                yData[i] = this.data[i].Y;
            }

            return yData;
        }

        /// <summary>
        /// Clear data of the channel.
        /// </summary>
        public void ClearData()
        {
            // Raises no PropertyChanged, so a bound diagram is not notified by this call alone.
            this.data = null;
        }

        /// <summary>
        /// Calculate x-axis data with respect to the diagram scale.
        /// </summary>
        /// <param name="scale">diagram scale</param>
        public void GenerateXData(DiagramScale scale)
        {
            // generate x-axis data
            if(this.data != null && this.data.Length > 0)
            {
                // Raises no PropertyChanged, so calling it from the diagram's update handlers does
                // not trigger ItemChanged again.
                double[] xData = DiagramDataConverter.GetLinearXData(this.GetYData(), scale);

                for(int i=0; i < xData.Length; i++)
                {
                    this.data[i].SetX(xData[i]);
                }
            }
        }

        /// <summary>
        /// Save copy of y-axis data.
        /// </summary>
        /// <param name="data">y-axis data</param>
        private void saveYDataCopy(double[] data)
        {
            // The values are copied, so later changes to the caller's array have no effect. A null
            // array throws.
            this.data = new DiagramDataPoint[data.Length];

            for (int i = 0; i < data.Length; i++)
            {
                this.data[i] = new DiagramDataPoint(0, data[i]);
            }
        }

        /// <summary>
        /// Save copy x-axis and y-axis data.
        /// </summary>
        /// <param name="xData">x-axis data</param>
        /// <param name="yData">y-axis data</param>
        private void saveDataCopy(double[] xData, double[] yData)
        {
            // Throws before anything is replaced, so the existing data stays intact on a length
            // mismatch.
            if (xData.Length != yData.Length)
            {
                throw new Exception("Number of x data values is not equal to the amount of y data values.");
            }
            this.data = new DiagramDataPoint[xData.Length];

            for (int i = 0; i < data.Length; i++)
            {
                this.data[i] = new DiagramDataPoint(xData[i], yData[i]);
            }
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Standard constructor
        /// </summary>
        public DiagramChannel()
        {
            this.antialiasing = true;
            // Each new channel gets a random colour, so channels added without a colour can be
            // told apart.
            this.lineColor = RandomColorGenerator.GetRandomColor();
            this.lineWidth = 1.0f;
            this.name = "Channel";
            this.visible = true;
            this.autoGenerateXData = false;
        }

        /// <summary>
        /// Channel initializer
        /// </summary>
        /// <param name="yData">y-axis data of channel</param>
        public DiagramChannel(double[] yData, Boolean antialiasing, Color lineColor, float lineWidth, String name, Boolean visible)
        {

            // save y-axis data 
            this.saveYDataCopy(yData);
            // Unlike the x/y constructor, this one leaves x to be generated from the scale.
            this.autoGenerateXData = true;

            this.antialiasing = antialiasing;
            this.lineColor = lineColor;
            this.lineWidth = lineWidth;
            this.name = name;
            this.visible = visible;
        }

        // constructor
        public DiagramChannel(double[] xData, double[] yData, Boolean antialiasing, Color lineColor, float lineWidth, String name, Boolean visible)
        {
            // store data
            this.saveDataCopy(xData, yData);

            // autoGenerateXData keeps its default of false, so the given x values are used as they
            // are.
            this.antialiasing = antialiasing;
            this.lineColor = lineColor;
            this.lineWidth = lineWidth;
            this.name = name;
            this.visible = visible;
        }
        #endregion

        #region change notification

        public event PropertyChangedEventHandler PropertyChanged;

        private void onPropertyChanged(String name)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
