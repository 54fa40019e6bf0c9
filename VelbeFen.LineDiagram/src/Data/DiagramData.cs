namespace VelbeFen.LineDiagram.Data
{
    /// <summary>
    /// Plain holder for the x and y arrays. Both are stored by reference, and their lengths are not
    /// checked against each other.
    /// </summary>
    public class DiagramData
    {
        // store the y-axis block data values
        private double[] yData;
        public double[] YData
        {
            set { this.yData = value; }
            get { return this.yData; }
        }
        
        // store the x-axis block data values
        private double[] xData;
        public double[] XData
        {
            set { this.xData = value; }
            get { return this.xData; }
        }
    }
}
