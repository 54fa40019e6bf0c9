/*
 * One CAN frame: identifier, space-separated hex byte text, and a free description.
 */
namespace CANopenCommander.ExtendedCanTransmission
{
    class CanPacket
    {
        public int CobId;
        public string Data = "";
        public string Description = "";
    }
}
