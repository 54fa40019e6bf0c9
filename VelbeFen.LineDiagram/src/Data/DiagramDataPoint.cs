/*
 * A mutable pair of doubles: the parameterless constructor leaves both at 0, and Set, SetX and
 * SetY change them in place. Equals compares exact values, and GetHashCode combines them so that
 * equal points hash alike.
 */
using System;

namespace VelbeFen.LineDiagram.Data
{
    /// <summary>
    /// One data point of a channel or marker position. Two points are equal when X and Y are.
    /// </summary>
    public class DiagramDataPoint
    {
        private double x;
        public double X
        {
            get { return this.x; }
        }

        private double y;
        public double Y
        {
            get { return this.y; }
        }

        public DiagramDataPoint()
        {
        }

        public DiagramDataPoint(double x, double y)
        {
            this.Set(x, y);
        }

        public void Set(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        public void SetX(double x)
        {
            this.x = x;
        }

        public void SetY(double y)
        {
            this.y = y;
        }

        public override bool Equals(object obj)
        {
            DiagramDataPoint other = obj as DiagramDataPoint;
            // Exact == means that a point holding NaN is never equal to anything, itself included.
            return other != null && this.x == other.x && this.y == other.y;
        }

        public override int GetHashCode()
        {
            // XOR makes (1,2) and (2,1) hash alike. Because points are mutable, a point changed
            // after it was used as a hash key can no longer be found.
            return this.x.GetHashCode() ^ this.y.GetHashCode();
        }
    }
}
