namespace StatePanelControl
{
    /// <summary>
    /// Enumerates the directions a panel might get its background gradient drawn.
    /// </summary>
    public enum BackGradientDirection
    {
        /// <summary>
        /// First member, so a default-initialized direction means no gradient.
        /// </summary>
        None,
        NorthToSouth,
        NorthEastToSouthWest,
        EastToWest,
        SouthEastToNorthWest
    }
}
