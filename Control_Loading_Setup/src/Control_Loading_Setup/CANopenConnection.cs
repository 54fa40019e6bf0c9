/*
 * Wraps one CanOpen interface and one CanNode so that SDO reads, SDO writes and NMT commands
 * always go to that node's id. Most failures are logged through the Logger and turned into a
 * default result (0, an empty string, or nothing written). The exception is a
 * CanOpenTimeoutException during ReadInt, which goes up to the caller. Each method takes its
 * timeout as an argument. SDOTimeout only stores a value for callers to pass back in, as
 * EliteEEPROMOperations does.
 */
using System;
using System.Text;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;

namespace Control_Loading_Setup
{
    public class CANopenConnection
    {
        CanOpen canOpen;
        CanNode canNode;
        int sdoTimeout;
        Logger logger;

        /// <summary>
        /// Stored timeout that no method here reads itself; callers pass it to ReadInt and WriteInt
        /// explicitly.
        /// </summary>
        public int SDOTimeout
        {
            get
            {
                return sdoTimeout;
            }
            set
            {
                sdoTimeout = value;
            }
        }

        public CANopenConnection(CanOpen canOpen, CanNode canNode, int sdoTimeout, Logger logger)
        {
            this.canOpen = canOpen;
            this.canNode = canNode;
            this.sdoTimeout = sdoTimeout;
            this.logger = logger;
        }

        public int GetDeviceNodeID()
        {
            return canNode.NodeId;
        }

        /// <summary>
        /// Returns the expedited SDO upload result. A timeout is rethrown, so callers can tell a
        /// timeout apart from a value. Any other error is logged with the index and subindex in hex
        /// and yields 0, as does a null CanOpen.
        /// </summary>
        public int ReadInt(int index, int subindex, int timeout)
        {
            if (canOpen != null)
            {
                try
                {
                    return canOpen.SdoUl(canNode.NodeId, index, subindex, timeout);
                }
                catch (CanOpenTimeoutException timeoutEx)
                {
                    throw timeoutEx;
                }
                catch (Exception ex)
                {
                    logger.LogError(ex.Message);
                    logger.LogDebug("Packet: Index=0x" + index.ToString("X4") + " Subindex=0x" + subindex.ToString("X2"));
                    return 0;
                }

            }
            else
            {
                logger.LogError("SDO read aborted -> CanOpen object is null.");
            }

            return 0;
        }

        /// <summary>
        /// Reads a segmented SDO into a 1000-byte buffer and decodes it as ASCII, dropping the last
        /// received byte. Any exception, including a length of 0 that makes the count -1, returns
        /// an empty string.
        /// </summary>
        public string ReadVisibleString(int index, int subindex, int timeout)
        {
            var data = new byte[1000];
            try
            {
                int length;
                canOpen.SegmentedSdoUl(canNode.NodeId, index, subindex, out length, data, timeout);
                return Encoding.ASCII.GetString(data, 0, length - 1);
            }
            catch (Exception)
            {
                // ignored
            }
            return "";
        }

        /// <summary>
        /// Errors are logged with index, subindex and value in hex and are not rethrown. A caller
        /// cannot tell that a write failed.
        /// </summary>
        public void WriteInt(int index, int subindex, int length, int value, int timeout)
        {
            if (canOpen != null)
            {
                try
                {
                    canOpen.SdoDl(canNode.NodeId, index, subindex, length, value, timeout);
                }
                catch (Exception ex)
                {
                    logger.LogError(ex.Message);
                    logger.LogDebug("Packet: Index=0x" + index.ToString("X4") + " Subindex=0x" + subindex.ToString("X2") +
                        " Data=0x" + value.ToString("X"));
                }
            }
            else
            {
                logger.LogError("SDO write aborted -> CanOpen object is null.");
            }
        }

        /// <summary>
        /// A failed NMT send is only logged at debug level with the command's enum name.
        /// </summary>
        public void SendNMT(NmtCommands cmd)
        {
            if (canOpen != null)
            {
                try
                {
                    canOpen.SendNmt(canNode.NodeId, cmd);
                }
                catch
                {
                    logger.LogDebug("Command: " + Enum.GetName(typeof(NmtCommands), cmd));
                }
            }
            else
            {
                logger.LogError("NMT send aborted -> CanOpen object is null.");
            }
        }
    }
}
