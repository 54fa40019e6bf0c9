/*
 * Holds one CANopen object parameter: a string default and unsigned min/max values, each with a
 * presence flag, plus a data type, an access string and a description.
 */
using VelbeFen.CanPlugin;

namespace CANopenCommander
{
    public class CanOpenObjectParameter
    {
        public string DefaultVal { get; set; }
        public uint MinVal { get; set; }
        public uint MaxVal { get; set; }
        public bool HasDefaultVal { get; set; }
        public bool HasMinVal { get; set; }
        public bool HasMaxVal { get; set; }
        public string Description { get; set; }
        public CanOpenStandardDataTypes DataType { get; set; }
        public string Access { get; set; }

        public CanOpenObjectParameter()
        {
            DefaultVal = "";
            MinVal = 0;
            MaxVal = 0;
            HasDefaultVal = false;
            HasMinVal = false;
            HasMaxVal = false;
            Access = "";
            DataType = default(CanOpenStandardDataTypes);
            // Description starts as null, unlike DefaultVal and Access, so readers must handle
            // null.
            Description = null;
        }
    }
}
