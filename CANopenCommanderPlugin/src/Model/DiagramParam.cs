namespace CANopenCommanderPlugin.Model
{
    /// <summary>
    /// One object the diagram polls: its index, subindex, CSV column label and how the raw value
    /// is converted.
    /// </summary>
    public class DiagramParam
    {
        public enum ParamType { I16, U16 }

        public int Index { get; set; }
        public int Subindex { get; set; }
        public string Label { get; set; }
        public ParamType Type { get; set; }
    }
}
