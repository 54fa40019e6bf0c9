// Stand-in for the outside CAN stack VelbeFen.Communication: the frame, event, exception and
// helper types its callers use. The stack itself is not to be had; see CanOpen.cs.
using System;

namespace VelbeFen.Communication
{
    /// <summary>NMT command specifiers (CiA 301); several names stand for one command.</summary>
    public enum NmtCommands
    {
        StartRemoteNode = 1,
        Operational = 1,
        StopRemoteNode = 2,
        EnterPreOperational = 128,
        EnterPreOp = 128,
        PRE_OPERATIONAL = 128,
        ResetNode = 129,
        RESET_NODE = 129,
        DeviceReset = 129,
        ResetCommunication = 130
    }

    public enum MessageTypes
    {
        Tx,
        Rx,
        AsyncRx,
        SDO_UL
    }

    public enum CanTransportProtocolType
    {
        ANY,
        Tunnel,
        HID,
        BRA51
    }

    public class CanPacket
    {
        public int CobId { get; set; }
        public int DataLength { get; set; }
        public byte[] Data { get; set; } = new byte[8];
        public int Flags { get; set; }
        public long Timestamp { get; set; }
    }

    public class CanPacketLog
    {
        public CanPacketLog(CanPacket canPacket, MessageTypes msgType)
        {
            CanPacket = canPacket;
            MsgType = msgType;
            Timestamp = DateTime.Now;
        }

        public CanPacket CanPacket { get; }
        public MessageTypes MsgType { get; }
        public DateTime Timestamp { get; }
    }

    public class AsyncCanRxEventArgs : EventArgs
    {
        public AsyncCanRxEventArgs(CanPacketLog canPacket)
        {
            CanPacket = canPacket;
        }

        public CanPacketLog CanPacket { get; }
    }

    public class SdoPacket
    {
        public int Index { get; set; }
        public int Subindex { get; set; }
        public int CobId { get; set; }
        public int Data { get; set; }
    }

    public class CanOpenException : Exception
    {
        public CanOpenException(string message) : base(message)
        {
        }
    }

    public class CanOpenTimeoutException : CanOpenException
    {
        public CanOpenTimeoutException(string message) : base(message)
        {
        }
    }

    public class SdoAbortException : CanOpenException
    {
        public SdoAbortException(uint code, string description)
            : base(string.Format("SDO abort 0x{0:X8}: {1}", code, description))
        {
            SdoAbortErrorCode = code;
            SdoAbortDescription = description;
        }

        public uint SdoAbortErrorCode { get; }
        public string SdoAbortDescription { get; }
    }

    /// <summary>Object dictionary indexes the callers name.</summary>
    public static class CoOdIndex
    {
        public const int DEVICE_TYPE = 0x1000;
        public const int HARDWARE_VERSION = 0x1009;
        public const int FIRMWARE_VERSION = 0x100A;
        public const int IDENTITY_OBJECT = 0x1018;
    }

    /// <summary>A USB HID CAN interface.</summary>
    public class HidDevice
    {
        public HidDevice(string path, string name)
        {
            Path = path;
            Name = name;
        }

        public string Path { get; }
        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }

    public static class CommUsbHid
    {
        /// <summary>Lists the interfaces; the simulated bus is the one interface there is.</summary>
        public static HidDevice[] FindCALRENORDevices(bool listUnknownDevices)
        {
            return new[] { new HidDevice("sim://can0", "Simulated CAN interface") };
        }
    }

    public class HorchConnection
    {
        public HorchConnection(System.Net.IPAddress ipAddress)
        {
            IPAddress = ipAddress;
        }

        public System.Net.IPAddress IPAddress { get; }
    }

    public class CanOverHorchProtocol
    {
        public CanOverHorchProtocol(HorchConnection connection)
        {
            Connection = connection;
        }

        public HorchConnection Connection { get; }
    }

    public class HidConnection
    {
        public HidConnection(string portName)
        {
            PortName = portName;
        }

        public string PortName { get; }
    }

    public class CanOverHidProtocol
    {
        public CanOverHidProtocol(HidConnection connection)
        {
            Connection = connection;
        }

        public HidConnection Connection { get; }
    }

    public class MacAddrUtils
    {
        /// <summary>The gateway's MAC address; the simulated gateway has a fixed one per IP.</summary>
        public string GetMacByIp(string ip)
        {
            byte[] a = System.Net.IPAddress.Parse(ip).GetAddressBytes();
            return string.Format("00-09-77-{0:X2}-{1:X2}-{2:X2}", a[a.Length - 3], a[a.Length - 2], a[a.Length - 1]);
        }
    }

    public static class CanOpenExtensions
    {
        /// <summary>The ref form of the segmented upload.</summary>
        public static void SegmentedSdoUl(this CanOpen canOpen, int nodeId, int index, int subIndex, ref int length, byte[] buffer, int timeoutMs)
        {
            canOpen.SegmentedSdoUl(nodeId, index, subIndex, out length, buffer, timeoutMs);
        }
    }
}
