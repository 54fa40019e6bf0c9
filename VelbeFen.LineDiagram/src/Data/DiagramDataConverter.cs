using System;
using System.Drawing;
using VelbeFen.LineDiagram.Scale;

namespace VelbeFen.LineDiagram.Data
{
    /// <summary>
    /// Converts data values into corresponding pixel coordinates.
    /// </summary> 
    public static class DiagramDataConverter
    {
        /// <summary>
        /// Create x-axis values based on the length of the specified y-axis data and the minimum and maximum of the scales x-axis.
        /// </summary>
        /// <param name="yData">y-axis data values</param>
        /// <param name="scale">current scale</param>
        /// <returns>created x-axis values </returns>
        public static double[] GetLinearXData(double[] yData, DiagramScale scale)
        {
            // create the new data array
            double[] xData = new double[yData.Length];


            // calculate distance between the x-axis ticks
            double spreadValueX = scale.XAxis.MaxValue - scale.XAxis.MinValue;
            // Example: with an x range of 0 to 10 and 5 values, distance = 10 / 4 = 2.5, which
            // gives 0, 2.5, 5, 7.5, 10. With a single value, the divisor is 0 and that x becomes
            // NaN. With no values, an empty array is returned.
            double distance = spreadValueX / (yData.Length - 1);

            // calculate x-axis data from y-axis length
            for (int i = 0; i < yData.Length; i++)
            {
                xData[i] = distance * (i) + scale.XAxis.MinValue;
            }

            // return the new x-axis array
            return xData;
        }

        // convert y-axis channel data method
        public static void ConvertToCoordinates(DiagramDataPoint[] data, DiagramScale scale, out PointF[] coordinates, ConvertingFlags flags)
        {
            // evaluate flags
            Boolean calcX = (flags & ConvertingFlags.CalcX) == ConvertingFlags.CalcX;
            Boolean calcY = (flags & ConvertingFlags.CalcY) == ConvertingFlags.CalcY;

            // allocate space for the converting data
            coordinates = new PointF[data.Length];
            
            // calculate for *every* data block
            for(int o=0; o < coordinates.Length; o++)
            {
                coordinates[o] = new PointF();

                // calculate pixel values with respect to the diagram scale
                if (calcX)
                {
                    // When an axis is not requested, that coordinate stays 0. Output order matches
                    // the input order.
                    coordinates[o].X = (float)scale.DataToPixelOnXAxis(data[o].X, DiagramScale.ConvertOption.Unscaled);
                }
                
                if (calcY)
                {
                    coordinates[o].Y = (float)scale.DataToPixelOnYAxis(data[o].Y, DiagramScale.ConvertOption.Unscaled);
                }
            }
        }

        // convert y-axis channel data method
        public static void ConvertToCoordinates(DiagramDataPoint data, DiagramScale scale, out PointF coordinates, ConvertingFlags flags)
        {
            // evaluate flags
            Boolean calcX = (flags & ConvertingFlags.CalcX) == ConvertingFlags.CalcX;
            Boolean calcY = (flags & ConvertingFlags.CalcY) == ConvertingFlags.CalcY;

            // calculate for *every* data block
            coordinates = new PointF();

            // calculate pixel values with respect to the diagram scale
            if (calcX)
            {
                // Same conversion as for arrays, applied to a single point. A flag left out leaves
                // that coordinate at 0.
                coordinates.X = (float)scale.DataToPixelOnXAxis(data.X, DiagramScale.ConvertOption.Unscaled);
            }

            if (calcY)
            {
                coordinates.Y = (float)scale.DataToPixelOnYAxis(data.Y, DiagramScale.ConvertOption.Unscaled);
            }
        }
    }
}
