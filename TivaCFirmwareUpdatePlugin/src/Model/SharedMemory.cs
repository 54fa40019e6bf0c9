/*
 * Holds one snapshot of the shared-memory block and renders it as fourteen display strings. The
 * block is a 32-bit marker and a 32-bit reserved word followed by twelve 16-bit fields. GetInfo
 * checks the marker against a fixed value and recomputes an XOR checksum. Only when both pass does
 * it decode boot flags, boot reason, fatal errors and device flags into text; otherwise the middle
 * entries are all "n/a". The private enums hold the bit masks and codes used for that decoding.
 */
using System;
using System.Collections.Generic;

namespace TivaCFirmwareUpdatePlugin.Model
{
    public class SharedMemory
    {
        public uint ShMemMarker { get; }
        public uint Reserved0 { get; }
        public ushort UaCanNodeId { get; }
        public ushort UaCanBaudrate { get; }
        public ushort UaBootCounter { get; }
        public ushort FwBootCounter { get; }
        public ushort BootFlags { get; }
        public ushort BootReason { get; }
        public ushort FwFatalErorrs { get; }
        public ushort DevFlags { get; }
        public ushort CpuResetFaultCounter { get; }
        public ushort FwBootFaultCounter { get; }
        public ushort Reserved1 { get; }
        public ushort XorChecksum { get; }

        /// <summary>
        /// These are bit masks tested one by one; UseNodeId and UseCanBaudrate also decide the
        /// third and fourth display entries.
        /// </summary>
        private enum ShMemBootFlags : ushort
        {
            StayInUa = 0x0001,
            UseNodeId = 0x0002,
            UseCanBaudrate = 0x0004,
            IgnoreCpuRstInUa = 0x0008,
            FwReqMissing = 0x4000,
            FwReq = 0x8000,
        }

        /// <summary>
        /// BootReason is a whole code, not a bit field; e.g. 0x8001 matches no member and is shown
        /// as "unknown".
        /// </summary>
        private enum ShMemBootReason : ushort
        {
            NotSpecified = 0x0000,
            ResetCpuReq = 0x0001,
            StayInUaReq = 0x0002,
            FwReq = 0x0003,
            FwReqFailed = 0x8003,
            FwFatalErrors = 0xC000,
            FwFaultIsr = 0xC001,
        }

        private enum ShMemDevFlags : ushort
        {
            UsbConnected = 0x0001,
        }
        //
        private enum ShMemFwFatalError : ushort
        {
            InvalidCpu = 0x0001,
            EepromError = 0x0002,
            EepromAlError = 0x0004,
            InvalidFw = 0x0008,
            CoAppError = 0x0010,
        }
        //
        private string getBootReasonString(ShMemBootReason br)
        {
            // Any ushort can be cast to this enum, so every value not listed falls to the default
            // branch.
            switch (br)
            {
                case ShMemBootReason.NotSpecified:
                    return "not specified";
                case ShMemBootReason.ResetCpuReq:
                    return "reset CPU request";
                case ShMemBootReason.StayInUaReq:
                    return "stay in UA request";
                case ShMemBootReason.FwReq:
                    return "boot FW request";
                case ShMemBootReason.FwReqFailed:
                    return "boot FW request failed!";
                case ShMemBootReason.FwFatalErrors:
                    return "FW fatal errors!";
                case ShMemBootReason.FwFaultIsr:
                    return "FW fault interrupt!";
                default:
                    return "unknown";
            }
        }
        //
        // only check valid marker and init. values (undefined)
        private readonly uint ShMemValidMarker = 0xF8F366B4;
        //
        private bool isMarkerValid()
        {
            return (ShMemMarker == ShMemValidMarker);

        }

        // CRC consists of 2-byte values
        private bool isXorChecksumValid()
        {
            // XORs the fifteen 16-bit values before the checksum, splitting marker and Reserved0
            // into halves, and compares the result with XorChecksum. An all-zero block gives 0 and
            // passes this check, but it fails the marker check.
            UInt16 crc = 0;
            crc ^= (UInt16)(ShMemMarker & 0xFFFF);
            crc ^= (UInt16)((ShMemMarker >> 16) & 0xFFFF);
            crc ^= (UInt16)(Reserved0 & 0xFFFF);
            crc ^= (UInt16)((Reserved0 >> 16) & 0xFFFF);
            crc ^= UaCanNodeId;
            crc ^= UaCanBaudrate;
            crc ^= UaBootCounter;
            crc ^= FwBootCounter;
            crc ^= BootFlags;
            crc ^= BootReason;
            crc ^= FwFatalErorrs;
            crc ^= DevFlags;
            crc ^= CpuResetFaultCounter;
            crc ^= FwBootFaultCounter;
            crc ^= Reserved1;
            return (crc == XorChecksum);
        }

        /// <summary>
        /// GetInfo returns exactly this many entries on both paths, one per field in field order,
        /// with the two 32-bit words counted once each.
        /// </summary>
        public readonly int ShMemItems = 14;
        //
        public SharedMemory()
        {
            ShMemMarker = 0;
            Reserved0 = 0;
            UaCanNodeId = 0;
            UaCanBaudrate = 0;
            UaBootCounter = 0;
            FwBootCounter = 0;
            BootFlags = 0;
            BootReason = 0;
            FwFatalErorrs = 0;
            DevFlags = 0;
            CpuResetFaultCounter = 0;
            FwBootFaultCounter = 0;
            Reserved1 = 0;
            XorChecksum = 0;
        }

        /// <summary>
        /// Values are stored as given; validity is only judged later by GetInfo.
        /// </summary>
        public SharedMemory(uint shMemMarker, uint reserved0, ushort uaCanNodeId, ushort uaCanBaudrate, ushort uaBootCounter,
                            ushort fwBootCounter, ushort bootFlags, ushort bootReason, ushort fwFatalErrors, ushort devFlags,
                            ushort cpuResetFaultCounter, ushort fwBootFaultCounter, ushort reserved1, ushort xorChecksum)
        {
            ShMemMarker = shMemMarker;
            Reserved0 = reserved0;
            UaCanNodeId = uaCanNodeId;
            UaCanBaudrate = uaCanBaudrate;
            UaBootCounter = uaBootCounter;
            FwBootCounter = fwBootCounter;
            BootFlags = bootFlags;
            BootReason = bootReason;
            FwFatalErorrs = fwFatalErrors;
            DevFlags = devFlags;
            CpuResetFaultCounter = cpuResetFaultCounter;
            FwBootFaultCounter = fwBootFaultCounter;
            Reserved1 = reserved1;
            XorChecksum = xorChecksum;
        }

        //
        public List<string> GetInfo()
        {
            List<string> shMem = new List<string>(ShMemItems);
            bool markerOk = isMarkerValid();
            bool xorChecksumOk = isXorChecksumValid();
            //
            if (markerOk & xorChecksumOk)
            {
                shMem.Add("valid marker");
                shMem.Add("-");
                //
                if ((BootFlags & (ushort)ShMemBootFlags.UseNodeId) != 0)
                {
                    shMem.Add("temporary CAN node ID");
                }
                else
                {
                    shMem.Add("-");
                }
                if ((BootFlags & (ushort)ShMemBootFlags.UseCanBaudrate) != 0)
                {
                    shMem.Add("temporary CAN baudrate");
                }
                else
                {
                    shMem.Add("-");
                }
                //
                shMem.Add(UaBootCounter.ToString());
                shMem.Add(FwBootCounter.ToString());
                //
                string str = string.Empty;
                // Joins the set flags with "; " in mask order; e.g. BootFlags 0x8005 gives "stay
                // in UA; use baudrate; FW req", and a value with no known bits such as 0x0100
                // gives "none".
                if ((BootFlags & (ushort)ShMemBootFlags.StayInUa) != 0)
                {
                    str = "stay in UA";
                }
                if ((BootFlags & (ushort)ShMemBootFlags.UseNodeId) != 0)
                {
                    if (str != string.Empty)
                    {
                        str += "; ";
                    }
                    str += "use node ID";
                }
                if ((BootFlags & (ushort)ShMemBootFlags.UseCanBaudrate) != 0)
                {
                    if (str != string.Empty)
                    {
                        str += "; ";
                    }
                    str += "use baudrate";
                }
                if ((BootFlags & (ushort)ShMemBootFlags.IgnoreCpuRstInUa) != 0)
                {
                    if (str != string.Empty)
                    {
                        str += "; ";
                    }
                    str += "ign rst in UA";
                }
                if ((BootFlags & (ushort)ShMemBootFlags.FwReqMissing) != 0)
                {
                    if (str != string.Empty)
                    {
                        str += "; ";
                    }
                    str += "FW req missing";
                }
                if ((BootFlags & (ushort)ShMemBootFlags.FwReq) != 0)
                {
                    if (str != string.Empty)
                    {
                        str += "; ";
                    }
                    str += "FW req";
                }
                if (str == string.Empty)
                {
                    str = "none";
                }
                shMem.Add(str);
                shMem.Add(getBootReasonString((ShMemBootReason)BootReason));
                //
                if (FwFatalErorrs == 0)
                {
                    shMem.Add("none");
                }
                else
                {
                    str = string.Empty;
                    // e.g. FwFatalErorrs 0x000A gives "EEPROM error; invalid FW".
                    if ((FwFatalErorrs & (ushort)ShMemFwFatalError.InvalidCpu) != 0)
                    {
                        str += "invalid CPU";
                    }
                    if ((FwFatalErorrs & (ushort)ShMemFwFatalError.EepromError) != 0)
                    {
                        if (str != string.Empty)
                        {
                            str += "; ";
                        }
                        str += "EEPROM error";
                    }
                    if ((FwFatalErorrs & (ushort)ShMemFwFatalError.EepromAlError) != 0)
                    {
                        if (str != string.Empty)
                        {
                            str += "; ";
                        }
                        str += "EEPROM AL error";
                    }
                    if ((FwFatalErorrs & (ushort)ShMemFwFatalError.InvalidFw) != 0)
                    {
                        if (str != string.Empty)
                        {
                            str += "; ";
                        }
                        str += "invalid FW";
                    }
                    if ((FwFatalErorrs & (ushort)ShMemFwFatalError.CoAppError) != 0)
                    {
                        if (str != string.Empty)
                        {
                            str += "; ";
                        }
                        str += "CANopen app error";
                    }
                    if (str == string.Empty)
                    {
                        str = "unknown";
                    }
                    shMem.Add(str);
                }
                //
                if (DevFlags == 0)
                {
                    shMem.Add("none");
                }
                else
                {
                    str = string.Empty;
                    // Only the USB bit is known, so any other nonzero value shows "unknown".
                    if ((DevFlags & (ushort)ShMemDevFlags.UsbConnected) != 0)
                    {
                        str += "USB connected";
                    }
                    if (str == string.Empty)
                    {
                        str = "unknown";
                    }
                    shMem.Add(str);
                }                
                //
                shMem.Add(CpuResetFaultCounter.ToString());
                shMem.Add(FwBootFaultCounter.ToString());
                // This entry stands for Reserved1, which is not decoded.
                shMem.Add("-");
                //
                shMem.Add("valid checksum");
            }
            else
            {
                // The first entry names the marker only when the marker failed, and the last names
                // the checksum only when the checksum failed; e.g. a good marker with a bad
                // checksum gives "n/a" … "invalid checksum".
                shMem.Add(markerOk ? "n/a" : "invalid marker");
                // Adds twelve "n/a" entries, so the total stays at ShMemItems.
                for (var i = 1; i < ShMemItems - 1; i++)
                {
                    shMem.Add("n/a");
                }
                shMem.Add(xorChecksumOk ? "n/a" : "invalid checksum");
            }
            //
            return shMem;
        }
    }
}
