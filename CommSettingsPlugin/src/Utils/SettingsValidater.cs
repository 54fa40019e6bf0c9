/*
 * Range and consistency checks on device settings before they are used. Each method returns a bool
 * and throws nothing itself. The flag checks need certain bits set as well as InvalidFlag clear.
 */
using System;
using CommSettingsPlugin.Model;

namespace CommSettingsPlugin.Utils
{
    public static class SettingsValidater
    {
        public static bool ValidNodeId(byte nodeId)
        {
            return nodeId >= 1 && nodeId <= 127;
        }

        public static bool ValidBaudrateKbps(ushort baudrateKbps)
        {
            switch (baudrateKbps)
            {
                case 10:
                case 20:
                case 50:
                case 100:
                case 125:
                case 250:
                case 500:
                case 800:
                case 1000:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Rejects any configuration with CanToDevAccess off, whatever the other bits are.
        /// </summary>
        public static bool ValidCanItfConfigFlags(CanItfConfigFlags flags)
        {
            if (!flags.CanToDevAccess)
                return false;
            return !flags.InvalidFlag;
        }

        public static bool ValidUsbItfConfigFlags(UsbItfConfigFlags flags)
        {
            return !flags.InvalidFlag;
        }

        public static bool ValidIpAddress(uint ip)
        {
            // Excludes addresses whose first octet is 0 or 255.
            return ip >= 0x01000000 && ip <= 0xFEFFFFFF;
        }

        /// <summary>
        /// Zero is checked first because the loop stops once the shift reaches zero. The loop tries
        /// 0xFFFFFFFF, 0xFFFFFFFE, and so on down to 0x80000000, so only masks made of contiguous
        /// leading ones pass. 0xFFFFFF00 passes, and 0xFF00FF00 fails.
        /// </summary>
        public static bool ValidSubnetMask(uint sm)
        {
            if (sm == 0x00000000)
                return true;
            for (uint shift = UInt32.MaxValue; shift != 0; shift <<= 1)
                if (sm == shift)
                    return true;
            return false;
        }

        /// <summary>
        /// Zero means no gateway and is accepted. Any other value must pass the IP address check.
        /// </summary>
        public static bool ValidDefaultGateway(uint gw)
        {
            if (gw == 0)
                return true;
            return ValidIpAddress(gw);
        }

        public static bool ValidDhcpEnabled(byte dhcpEnabled)
        {
            return dhcpEnabled == 0 || dhcpEnabled == 1;
        }

        public static bool ValidChanConfigFlags(ChanConfigFlags flags)
        {
            // Both FilterNmt and FilterSdo must be set for the flags to pass.
            if (!flags.FilterNmt || !flags.FilterSdo)
                return false;
            return !flags.InvalidFlag;
        }
    }
}
