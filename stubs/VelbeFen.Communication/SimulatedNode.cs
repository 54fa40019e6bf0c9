// Stand-in for the outside CAN stack VelbeFen.Communication: one simulated CANopen node, a plain
// object dictionary with NMT state, heartbeat, an expedited SDO server and a small LSS slave.
// What a device keeps beyond one value an entry is data of SimulatedNodes.xml: a memory read and
// written through address windows, entries kept per selected record, writes that set another entry.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace VelbeFen.Communication
{
    internal class SimulatedNode
    {
        private const int LssRequest = 0x7E5;
        private const int LssResponse = 0x7E4;

        private readonly Dictionary<string, byte[]> objects = new Dictionary<string, byte[]>();
        private readonly Dictionary<long, uint> aborts = new Dictionary<long, uint>();
        private byte nmtState = 0x7F;
        private DateTime lastHeartbeat = DateTime.Now;
        private bool lssConfiguration;
        private int pendingNodeId;
        private readonly uint[] selective = new uint[4];
        private readonly uint[] identify = new uint[6];
        private readonly Dictionary<long, byte> memory = new Dictionary<long, byte>();
        private readonly int memoryUnit = 1;
        private readonly Dictionary<long, long> windowPointers = new Dictionary<long, long>();
        private readonly Dictionary<long, long> windowBases = new Dictionary<long, long>();
        private readonly Dictionary<long, Tuple<long, int>> windowData = new Dictionary<long, Tuple<long, int>>();
        private readonly Dictionary<int, int[]> recordSelectors = new Dictionary<int, int[]>();
        private readonly Dictionary<int, int[]> recordSubs = new Dictionary<int, int[]>();
        private readonly List<XElement> writeActions = new List<XElement>();

        public SimulatedNode(XElement node)
        {
            NodeId = ParseNumber((string)node.Attribute("id"));
            pendingNodeId = NodeId;
            XElement memoryElement = node.Element("Memory");
            if (memoryElement != null)
            {
                // Unit: how many bytes one address step holds. A block's hex bytes start at its address.
                memoryUnit = (int?)memoryElement.Attribute("unit") ?? 1;
                foreach (XElement block in memoryElement.Elements("Block"))
                {
                    long address = (uint)ParseNumber((string)block.Attribute("address")) * (long)memoryUnit;
                    foreach (byte b in ParseBytes((string)block.Attribute("bytes")))
                    {
                        memory[address++] = b;
                    }
                }
            }
            foreach (XElement window in node.Elements("Window"))
            {
                // A write to the pointer entry sets the address; each data entry reads or stores its size
                // in bytes there and moves the pointer on.
                long pointer = EntryKey(window);
                windowBases[pointer] = (uint)ParseNumber((string)window.Attribute("base") ?? "0");
                windowPointers[pointer] = windowBases[pointer];
                foreach (XElement data in window.Elements("Data"))
                {
                    windowData[EntryKey(data)] = Tuple.Create(pointer, (int)data.Attribute("size"));
                }
            }
            foreach (XElement record in node.Elements("Record"))
            {
                // The other subs of the index are kept under the current values of these selector subs.
                int index = ParseNumber((string)record.Attribute("index"));
                recordSelectors[index] = ParseNumbers((string)record.Attribute("selectors"));
                recordSubs[index] = record.Attribute("subs") == null ? null : ParseNumbers((string)record.Attribute("subs"));
            }
            writeActions.AddRange(node.Elements("OnWrite"));
            foreach (XElement entry in node.Elements("Entry"))
            {
                byte[] data;
                if (entry.Attribute("abort") != null)
                {
                    // An entry the device does not have: reading or writing it gives this SDO abort code.
                    aborts[EntryKey(entry)] = (uint)ParseNumber((string)entry.Attribute("abort"));
                    continue;
                }
                if (entry.Attribute("string") != null)
                {
                    data = Encoding.ASCII.GetBytes((string)entry.Attribute("string") + "\0");
                }
                else if (entry.Attribute("bytes") != null)
                {
                    data = ParseBytes((string)entry.Attribute("bytes"));
                }
                else
                {
                    long value = ParseNumber((string)entry.Attribute("value"));
                    data = BitConverter.GetBytes(value).Take((int?)entry.Attribute("size") ?? 4).ToArray();
                }
                Write(ParseNumber((string)entry.Attribute("index")), ParseNumber((string)entry.Attribute("sub") ?? "0"), data);
            }
        }

        public int NodeId { get; private set; }

        public byte[] Read(int index, int subIndex)
        {
            byte[] data;
            uint abortCode;
            if (aborts.TryGetValue(Key(index, subIndex), out abortCode))
            {
                throw new SdoAbortException(abortCode, "Object does not exist in the object dictionary");
            }
            Tuple<long, int> window;
            if (windowData.TryGetValue(Key(index, subIndex), out window))
            {
                long offset = NextOffset(window);
                return Enumerable.Range(0, window.Item2)
                    .Select(i => memory.TryGetValue(offset + i, out byte b) ? b : (byte)0xFF).ToArray();
            }
            return objects.TryGetValue(RecordKey(index, subIndex), out data) ? (byte[])data.Clone() : new byte[0];
        }

        public void Write(int index, int subIndex, byte[] data)
        {
            uint abortCode;
            if (aborts.TryGetValue(Key(index, subIndex), out abortCode))
            {
                throw new SdoAbortException(abortCode, "Object does not exist in the object dictionary");
            }
            long key = Key(index, subIndex);
            Tuple<long, int> window;
            if (windowData.TryGetValue(key, out window))
            {
                long offset = NextOffset(window);
                for (int i = 0; i < window.Item2; i++)
                {
                    memory[offset + i] = i < data.Length ? data[i] : (byte)0;
                }
                return;
            }
            if (windowPointers.ContainsKey(key))
            {
                windowPointers[key] = windowBases[key] + (uint)ToInt32(data);
            }
            objects[RecordKey(index, subIndex)] = data;
            foreach (XElement action in writeActions.Where(a => EntryKey(a) == key
                && (a.Attribute("value") == null || ParseNumber((string)a.Attribute("value")) == ToInt32(data))).ToList())
            {
                // A write (of the given value, or of any) sets another entry (to the given value, or to the written one).
                XAttribute setValue = action.Attribute("setValue");
                Write(ParseNumber((string)action.Attribute("setIndex")), ParseNumber((string)action.Attribute("setSub") ?? "0"),
                    setValue == null ? data : BitConverter.GetBytes((long)ParseNumber((string)setValue)).Take((int?)action.Attribute("setSize") ?? 4).ToArray());
            }
        }

        /// <summary>The byte offset in the memory of a window's data entry; moves the window's pointer on.</summary>
        private long NextOffset(Tuple<long, int> window)
        {
            long address = windowPointers[window.Item1];
            windowPointers[window.Item1] = address + window.Item2 / memoryUnit;
            return address * memoryUnit;
        }

        /// <summary>The key of an entry; an entry of a record is kept under its selectors' current values.</summary>
        private string RecordKey(int index, int subIndex)
        {
            int[] selectors;
            string key = Key(index, subIndex).ToString(CultureInfo.InvariantCulture);
            if (!recordSelectors.TryGetValue(index, out selectors) || selectors.Contains(subIndex)
                || (recordSubs[index] != null && !recordSubs[index].Contains(subIndex)))
            {
                return key;
            }
            return key + string.Concat(selectors.Select(sub => "/" + Value(index, sub)));
        }

        /// <summary>Handles a frame on the bus and returns the frames the node sends in reply.</summary>
        public IEnumerable<CanPacketLog> Receive(CanPacket frame)
        {
            byte[] d = frame.Data;
            if (frame.CobId == 0 && frame.DataLength >= 2 && (d[1] == 0 || d[1] == NodeId))
            {
                return Nmt(d[0]);
            }
            if (frame.CobId == LssRequest)
            {
                return Lss(d);
            }
            if (frame.CobId == 0x600 + NodeId)
            {
                return Sdo(d);
            }
            return new CanPacketLog[0];
        }

        /// <summary>A heartbeat frame when the producer time (0x1017) is up, else null.</summary>
        public CanPacketLog Heartbeat()
        {
            int period = Value(0x1017, 0);
            if (period <= 0 || NodeId > 127 || (DateTime.Now - lastHeartbeat).TotalMilliseconds < period)
            {
                return null;
            }
            lastHeartbeat = DateTime.Now;
            return Frame(0x700 + NodeId, new[] { nmtState }, MessageTypes.AsyncRx);
        }

        private IEnumerable<CanPacketLog> Nmt(byte command)
        {
            switch ((NmtCommands)command)
            {
                case NmtCommands.StartRemoteNode:
                    nmtState = 0x05;
                    break;
                case NmtCommands.StopRemoteNode:
                    nmtState = 0x04;
                    break;
                case NmtCommands.EnterPreOperational:
                    nmtState = 0x7F;
                    break;
                // Both resets keep every object value. Under CiA 301, resetting the node also sets
                // the application entries back to their power-on values, and resetting
                // communication does the same for the communication area.
                case NmtCommands.ResetNode:
                case NmtCommands.ResetCommunication:
                    NodeId = pendingNodeId;
                    nmtState = 0x7F;
                    lssConfiguration = false;
                    if (NodeId >= 1 && NodeId <= 127)
                    {
                        return new[] { Frame(0x700 + NodeId, new byte[] { 0 }, MessageTypes.AsyncRx) };
                    }
                    break;
            }
            return new CanPacketLog[0];
        }

        private IEnumerable<CanPacketLog> Sdo(byte[] d)
        {
            int index = d[1] | d[2] << 8;
            int subIndex = d[3];
            if (d[0] == 0x40)
            {
                byte[] data = Read(index, subIndex);
                // An expedited upload reply carries at most four bytes, so longer data such as a
                // string entry is cut to its first four, and empty data goes out as four zero
                // bytes. A CANopen SDO server instead answers data longer than four bytes with a
                // segmented transfer.
                int size = data.Length >= 1 && data.Length <= 3 ? data.Length : 4;
                int value = ToInt32(data);
                return new[] { Frame(0x580 + NodeId, CanOpen.SdoFrame(0x43 | ((4 - size) << 2), index, subIndex, value), MessageTypes.SDO_UL) };
            }
            if ((d[0] & 0xE3) == 0x23)
            {
                Write(index, subIndex, d.Skip(4).Take(4 - ((d[0] >> 2) & 3)).ToArray());
                return new[] { Frame(0x580 + NodeId, CanOpen.SdoFrame(0x60, index, subIndex, 0), MessageTypes.AsyncRx) };
            }
            // Any other client command, such as a segmented or block transfer, gets no reply here.
            // A CANopen server answers a command it does not support with an abort frame (0x80).
            // Aborts raised by Read or Write also leave this method as SdoAbortException rather
            // than as an abort frame.
            return new CanPacketLog[0];
        }

        private IEnumerable<CanPacketLog> Lss(byte[] d)
        {
            uint value = BitConverter.ToUInt32(d, 1);
            uint[] address = Enumerable.Range(1, 4).Select(sub => (uint)Value(0x1018, sub)).ToArray();
            byte cs = d[0];
            if (cs == 0x04)
            {
                lssConfiguration = d[1] == 1;
            }
            else if (cs >= 0x40 && cs <= 0x43)
            {
                selective[cs - 0x40] = value;
                if (cs == 0x43 && selective.SequenceEqual(address))
                {
                    lssConfiguration = true;
                    return LssReply(0x44);
                }
            }
            else if (cs >= 0x46 && cs <= 0x4B)
            {
                identify[cs - 0x46] = value;
                if (cs == 0x4B && !lssConfiguration && identify[0] == address[0] && identify[1] == address[1]
                    && identify[2] <= address[2] && address[2] <= identify[3]
                    && identify[4] <= address[3] && address[3] <= identify[5])
                {
                    return LssReply(0x4F);
                }
            }
            else if (cs == 0x4C && !lssConfiguration && (NodeId < 1 || NodeId > 127))
            {
                return LssReply(0x50);
            }
            else if (lssConfiguration)
            {
                switch (cs)
                {
                    case 0x11:
                        bool validId = (d[1] >= 1 && d[1] <= 127) || d[1] == 0xFF;
                        if (validId)
                        {
                            pendingNodeId = d[1];
                        }
                        return LssReply(0x11, (byte)(validId ? 0 : 1));
                    case 0x13:
                        return LssReply(0x13, (byte)(d[1] == 0 && d[2] <= 8 && d[2] != 5 ? 0 : 1));
                    // Store configuration answers success but stores nothing: the pending node id
                    // lives only in this object, whereas an LSS slave writes it to non-volatile
                    // memory.
                    case 0x17:
                        return LssReply(0x17, 0);
                    case 0x5A:
                    case 0x5B:
                    case 0x5C:
                    case 0x5D:
                        byte[] reply = new byte[8];
                        reply[0] = cs;
                        Array.Copy(BitConverter.GetBytes(address[cs - 0x5A]), 0, reply, 1, 4);
                        return new[] { Frame(LssResponse, reply, MessageTypes.AsyncRx) };
                    case 0x5E:
                        return LssReply(0x5E, (byte)NodeId);
                }
            }
            return new CanPacketLog[0];
        }

        private IEnumerable<CanPacketLog> LssReply(byte cs, byte status = 0)
        {
            return new[] { Frame(LssResponse, new byte[] { cs, status, 0, 0, 0, 0, 0, 0 }, MessageTypes.AsyncRx) };
        }

        private int Value(int index, int subIndex)
        {
            return ToInt32(Read(index, subIndex));
        }

        /// <summary>The number in the first (up to) four bytes, little-endian; missing bytes are 0.</summary>
        private static int ToInt32(byte[] data)
        {
            return BitConverter.ToInt32(data.Concat(new byte[4]).ToArray(), 0);
        }

        private static CanPacketLog Frame(int cobId, byte[] data, MessageTypes type)
        {
            byte[] padded = new byte[8];
            Array.Copy(data, padded, data.Length);
            return new CanPacketLog(new CanPacket { CobId = cobId, DataLength = data.Length, Data = padded }, type);
        }

        private static long EntryKey(XElement element)
        {
            return Key(ParseNumber((string)element.Attribute("index")), ParseNumber((string)element.Attribute("sub") ?? "0"));
        }

        private static int[] ParseNumbers(string text)
        {
            return text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(ParseNumber).ToArray();
        }

        private static byte[] ParseBytes(string text)
        {
            return text.Split(new[] { ' ', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(b => Convert.ToByte(b, 16)).ToArray();
        }

        private static long Key(int index, int subIndex)
        {
            return ((long)index << 8) | (uint)subIndex;
        }

        private static int ParseNumber(string text)
        {
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? (int)Convert.ToUInt32(text.Substring(2), 16)
                : (int)long.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
