/*
 * Immutable holder for the four identity values; HwSpec.IsUpdateAgent compares its vendor ID and
 * product code with fixed values.
 */
namespace TivaCFirmwareUpdatePlugin.Model
{
    public class IdentityObject
    {
        public uint VendorId { get; }
        public uint ProductCode { get; }
        public uint RevisionNr { get; }
        public uint SerialNr { get; }

        /// <summary>
        /// All zeros never equal the nonzero vendor ID that HwSpec expects.
        /// </summary>
        public IdentityObject() : this(0, 0, 0, 0)
        {
        }

        public IdentityObject(uint vendorId, uint productCode, uint revisionNr, uint serialNr)
        {
            VendorId = vendorId;
            ProductCode = productCode;
            RevisionNr = revisionNr;
            SerialNr = serialNr;
        }
    }
}
