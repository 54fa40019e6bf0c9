using VelbeFen.Communication;

namespace CANopenCommanderPlugin.Control
{
    /// <summary>
    /// Blocking SDO access to the plugin's one CAN node. Exceptions of the CAN stack pass through
    /// to the caller.
    /// </summary>
    public class CommController
    {
        private const int SDO_TIMEOUT = 2000;
        private readonly int _nodeId;
        private readonly CanOpen _canOpen;

        public CommController(int nodeId, CanOpen canOpen)
        {
            _nodeId = nodeId;
            _canOpen = canOpen;
        }

        public int Read(int index, int subindex)
        {
            return _canOpen.SdoUl(_nodeId, index, subindex, SDO_TIMEOUT);
        }

        public void Write(int index, int subindex, int size, int data)
        {
            _canOpen.SdoDl(_nodeId, index, subindex, size, data, SDO_TIMEOUT);
        }
    }
}
