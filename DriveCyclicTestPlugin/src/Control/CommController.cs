/*
 * Wraps a CanOpen bus connection for one drive node. Each NMT command, SDO transfer and sent frame
 * goes to the CanOpen object first, then logs one text line under its category. The short SDO
 * overloads fill in the stored node ID and timeout.
 */
using System;
using System.Linq;
using VelbeFen.Communication;

namespace DriveCyclicTestPlugin.Control
{
    /// <summary>
    /// NMT, SDO and frame access to the bus for one drive node; every message is logged by its
    /// category.
    /// </summary>
    public class CommController
    {
        private readonly CanOpen _canOpen;
        private readonly int _sdoTimeout;
        private readonly LoggingController _loggingController;

        public CommController(CanOpen canOpen, int nodeId, int sdoTimeout, LoggingController loggingController)
        {
            _canOpen = canOpen;
            NodeId = nodeId;
            _sdoTimeout = sdoTimeout;
            _loggingController = loggingController;
        }

        public int NodeId { get; private set; }

        /// <summary>
        /// Frames received from the bus.
        /// </summary>
        public event EventHandler<AsyncCanRxEventArgs> CanRx
        {
            // Handlers are attached to the CanOpen object itself, so removing the same delegate
            // detaches it there.
            add { _canOpen.AsyncCanRx += value; }
            remove { _canOpen.AsyncCanRx -= value; }
        }

        public void NmtMsg(int nodeId, NmtCommands cmd)
        {
            _canOpen.SendNmt(nodeId, cmd);
            // The log line is written only after SendNmt returns, so a send that throws leaves no
            // entry.
            _loggingController.LogData(LoggingEventArgs.LogCategory.CommNmt, "NMT: 0x" + ((int) cmd).ToString("X02") + " Node " + nodeId);
        }

        public int SdoRead(int index, int sub)
        {
            return SdoRead(NodeId, index, sub, _sdoTimeout);
        }

        public int SdoRead(int nodeId, int index, int sub, int timeoutMs)
        {
            int value = _canOpen.SdoUl(nodeId, index, sub, timeoutMs);
            // A read that throws, such as the timeout MainController catches, logs nothing and
            // returns no value.
            _loggingController.LogData(LoggingEventArgs.LogCategory.CommSdoRead, "SDO read: Node " + nodeId + " 0x" + index.ToString("X04") + "/" + sub + " = " + value);
            return value;
        }

        public void SdoWrite(int index, int sub, int lengthBytes, int value)
        {
            _canOpen.SdoDl(NodeId, index, sub, lengthBytes, value, _sdoTimeout);
            _loggingController.LogData(LoggingEventArgs.LogCategory.CommSdoWrite, "SDO write: Node " + NodeId + " 0x" + index.ToString("X04") + "/" + sub + " = " + value);
        }

        public void SendPdo(int cobId, byte[] data)
        {
            // The whole array is sent, since its own length is passed.
            _canOpen.SendCan(cobId, data, data.Length);
            LogPdo(LoggingEventArgs.LogCategory.CommPdoSend, "PDO send", cobId, data, data.Length);
        }

        public void LogPdo(LoggingEventArgs.LogCategory category, string text, int cobId, byte[] data, int length)
        {
            // Only the first length bytes are shown. For example, cobId 0x181 with bytes 0x0F,
            // 0x00 gives "PDO send: 0x181 0F 00".
            _loggingController.LogData(category, text + ": 0x" + cobId.ToString("X03") + " " + string.Join(" ", data.Take(length).Select(b => b.ToString("X02"))));
        }
    }
}
