namespace CANopenCommander.LSS
{
    /// <summary>
    /// An entry of the LSS bit timing table (CiA 305): its text; the list position is the table index.
    /// </summary>
    public class LssBaudrate
    {
        public LssBaudrate(int tableIndex, string description)
        {
            Description = description;
        }

        public string Description { get; }
    }
}
