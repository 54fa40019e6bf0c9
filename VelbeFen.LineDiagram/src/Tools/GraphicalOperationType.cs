namespace VelbeFen.LineDiagram.Tools
{
    /// <summary>
    /// Graphical operation type
    /// </summary>
    public enum GraphicalOperationType
    {
        /// <summary>
        /// Values start at 1, so an uninitialised value of 0 matches no operation.
        /// </summary>
        ZoomIn = 1,
        ZoomOut = 2,
        Pan = 3,
    }
}
