// Stand-in for the outside CAN stack VelbeFen.Communication: CanOpen runs an in-process simulated
// CAN bus instead of talking to a gateway. Its CANopen nodes are plain object dictionaries loaded
// from SimulatedNodes.xml beside this assembly (see SimulatedNode.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace VelbeFen.Communication
{
    public class CanOpen
    {
        private readonly object busLock = new object();
        private readonly List<SimulatedNode> nodes;
        private readonly Timer heartbeatTimer;
        private EventHandler<AsyncCanRxEventArgs> asyncCanRx;

        /// <summary>Opens the simulated bus with the nodes of SimulatedNodes.xml beside this assembly.</summary>
        public CanOpen()
            : this(Path.Combine(Path.GetDirectoryName(new Uri(typeof(CanOpen).Assembly.CodeBase).LocalPath), "SimulatedNodes.xml"))
        {
        }

        /// <summary>Opens the simulated bus with the nodes of the given file.</summary>
        public CanOpen(string simulatedNodesFile)
        {
            nodes = XDocument.Load(simulatedNodesFile).Root.Elements("Node").Select(n => new SimulatedNode(n)).ToList();
            heartbeatTimer = new Timer(SendHeartbeats, null, 100, 100);
        }

        /// <summary>Frames the nodes send (boot-up, LSS and unattended SDO replies, heartbeats).</summary>
        public event EventHandler<AsyncCanRxEventArgs> AsyncCanRx
        {
            add { lock (busLock) { asyncCanRx += value; } }
            remove { lock (busLock) { asyncCanRx -= value; } }
        }

        /// <summary>Every frame the host sends (Tx) and the replies to its blocking SDO requests (Rx).</summary>
        public event EventHandler<AsyncCanRxEventArgs> PacketLogged;

        public event EventHandler ConnectionLost;

        public CanTransportProtocolType CanProtocolType
        {
            get { return CanTransportProtocolType.ANY; }
        }

        public object CanTransportProt
        {
            get { return null; }
        }

        public void Close()
        {
            heartbeatTimer.Dispose();
            ConnectionLost?.Invoke(this, EventArgs.Empty);
        }

        public int SdoUl(int nodeId, int index, int subIndex, int timeoutMs)
        {
            byte[] data = Upload(nodeId, index, subIndex);
            int value = 0;
            for (int i = Math.Min(data.Length, 4) - 1; i >= 0; i--)
            {
                value = (value << 8) | data[i];
            }
            LogSdo(nodeId, 0x40, index, subIndex, 0, value);
            return value;
        }

        public void SdoDl(int nodeId, int index, int subIndex, int length, int value, int timeoutMs)
        {
            if (length < 1 || length > 4)
            {
                throw new CanOpenException("Invalid SDO length " + length);
            }
            Download(nodeId, index, subIndex, BitConverter.GetBytes(value).Take(length).ToArray());
            LogSdo(nodeId, 0x23 | ((4 - length) << 2), index, subIndex, value, 0);
        }

        public void SegmentedSdoUl(int nodeId, int index, int subIndex, out int length, byte[] buffer, int timeoutMs)
        {
            byte[] data = Upload(nodeId, index, subIndex);
            if (data.Length > buffer.Length)
            {
                throw new CanOpenException("SDO upload buffer too small");
            }
            Array.Copy(data, buffer, data.Length);
            length = data.Length;
            LogSdo(nodeId, 0x40, index, subIndex, 0, length);
        }

        public void SegmentedSdoDl(int nodeId, int index, int subIndex, int length, byte[] buffer, int timeoutMs)
        {
            Download(nodeId, index, subIndex, buffer.Take(length).ToArray());
            LogSdo(nodeId, 0x21, index, subIndex, length, 0);
        }

        /// <summary>Sends an upload request; the reply comes only through AsyncCanRx.</summary>
        public void UnattendedSdoUl(int nodeId, int index, int subIndex)
        {
            byte[] request = SdoFrame(0x40, index, subIndex, 0);
            SendCan(0x600 + nodeId, request, 8);
        }

        /// <summary>Sends a download request; the confirmation comes only through AsyncCanRx.</summary>
        public void UnattendedSdoDl(int nodeId, int index, int subIndex, int length, int value)
        {
            byte[] request = SdoFrame(0x23 | ((4 - Math.Max(1, Math.Min(length, 4))) << 2), index, subIndex, value);
            SendCan(0x600 + nodeId, request, 8);
        }

        public void SendNmt(int nodeId, NmtCommands command)
        {
            SendCan(0, new byte[] { (byte)command, (byte)nodeId }, 2);
        }

        /// <summary>
        /// Puts a frame on the bus. The nodes answer at once: their frames reach every AsyncCanRx
        /// handler before this returns.
        /// </summary>
        public void SendCan(int cobId, byte[] data, int length)
        {
            CanPacket frame = new CanPacket { CobId = cobId, DataLength = length, Data = new byte[8] };
            Array.Copy(data, frame.Data, Math.Min(length, data.Length));
            Log(frame, MessageTypes.Tx);
            List<CanPacketLog> replies = new List<CanPacketLog>();
            lock (busLock)
            {
                foreach (SimulatedNode node in nodes)
                {
                    replies.AddRange(node.Receive(frame));
                }
            }
            foreach (CanPacketLog reply in replies)
            {
                RaiseAsyncCanRx(reply);
            }
        }

        /// <summary>Decodes an expedited SDO frame.</summary>
        public void CanToSdo(CanPacket canPacket, SdoPacket sdoPacket)
        {
            byte[] d = (canPacket.Data ?? new byte[0]).Concat(new byte[8]).ToArray();
            sdoPacket.CobId = canPacket.CobId;
            sdoPacket.Index = d[1] | d[2] << 8;
            sdoPacket.Subindex = d[3];
            sdoPacket.Data = BitConverter.ToInt32(d, 4);
        }

        internal static byte[] SdoFrame(int command, int index, int subIndex, int value)
        {
            byte[] frame = new byte[8];
            frame[0] = (byte)command;
            frame[1] = (byte)index;
            frame[2] = (byte)(index >> 8);
            frame[3] = (byte)subIndex;
            Array.Copy(BitConverter.GetBytes(value), 0, frame, 4, 4);
            return frame;
        }

        private byte[] Upload(int nodeId, int index, int subIndex)
        {
            lock (busLock)
            {
                return FindNode(nodeId).Read(index, subIndex);
            }
        }

        private void Download(int nodeId, int index, int subIndex, byte[] data)
        {
            lock (busLock)
            {
                FindNode(nodeId).Write(index, subIndex, data);
            }
        }

        private SimulatedNode FindNode(int nodeId)
        {
            SimulatedNode node = nodes.FirstOrDefault(n => n.NodeId == nodeId);
            if (node == null)
            {
                throw new CanOpenTimeoutException(string.Format("SDO timeout: node {0} does not answer", nodeId));
            }
            return node;
        }

        private void LogSdo(int nodeId, int command, int index, int subIndex, int requestValue, int replyValue)
        {
            Log(new CanPacket { CobId = 0x600 + nodeId, DataLength = 8, Data = SdoFrame(command, index, subIndex, requestValue) }, MessageTypes.Tx);
            int reply = command == 0x40 ? 0x43 : 0x60;
            Log(new CanPacket { CobId = 0x580 + nodeId, DataLength = 8, Data = SdoFrame(reply, index, subIndex, replyValue) }, MessageTypes.Rx);
        }

        private void Log(CanPacket frame, MessageTypes type)
        {
            PacketLogged?.Invoke(this, new AsyncCanRxEventArgs(new CanPacketLog(frame, type)));
        }

        private void SendHeartbeats(object state)
        {
            List<CanPacketLog> frames;
            lock (busLock)
            {
                frames = nodes.Select(n => n.Heartbeat()).Where(f => f != null).ToList();
            }
            frames.ForEach(RaiseAsyncCanRx);
        }

        /// <summary>Calls each handler on its own, so that one handler's exception stops no other.</summary>
        private void RaiseAsyncCanRx(CanPacketLog frame)
        {
            EventHandler<AsyncCanRxEventArgs> handlers;
            lock (busLock)
            {
                handlers = asyncCanRx;
            }
            if (handlers == null)
            {
                return;
            }
            AsyncCanRxEventArgs args = new AsyncCanRxEventArgs(frame);
            foreach (EventHandler<AsyncCanRxEventArgs> handler in handlers.GetInvocationList())
            {
                try
                {
                    handler(this, args);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
