namespace VelbeFen.CanPlugin
{
    /// <summary>
    /// A CANopen node on the bus: its node id and its identity (0x1018 sub 1..4), as the host
    /// reads them before it hands the node to a plug-in.
    /// </summary>
    public class CanNode
    {
        public CanNode(int nodeId, uint vendorId, uint productCode, uint revisionNumber, uint serialNr)
        {
            NodeId = nodeId;
            VendorId = vendorId;
            ProductCode = productCode;
            RevisionNumber = revisionNumber;
            SerialNr = serialNr;
        }

        public int NodeId { get; }
        public uint VendorId { get; }
        public uint ProductCode { get; }
        public uint RevisionNumber { get; }
        public uint SerialNr { get; }
    }
}
