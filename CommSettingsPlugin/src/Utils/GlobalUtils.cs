/*
 * Converts between the device's numeric encodings and text or UI states: booleans held as bytes,
 * checkbox states, baud rates and list indexes, USB event codes, IPv4 addresses packed into a
 * uint, MAC addresses, and a 16-character description packed into four uints. Most conversions
 * come in inverse pairs, so a value read, shown and parsed back returns to its original form.
 * Every method is static and keeps no state.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CommSettingsPlugin.Utils
{
    public static class GlobalUtils 
    {
        #region Static methods
        /// <summary>
        /// Any nonzero byte counts as true, not only 1.
        /// </summary>
        public static bool ConvertBool(byte b)
        {
            return b != 0;
        }

        public static byte ConvertBool(bool b)
        {
            return (byte)(b ? 1 : 0);
        }


        /// <summary>
        /// An Indeterminate checkbox reads as false.
        /// </summary>
        public static bool GetCheckState(CheckBox chbx)
        {
            return chbx.CheckState == CheckState.Checked;
        }

        public static void SetCheckState(CheckBox chbx, bool state)
        {
            chbx.CheckState = state ? CheckState.Checked : CheckState.Unchecked;
        }


        /// <summary>
        /// Maps the nine supported rates to indexes 0 to 8 in descending order.
        /// ConvertBaudrateIndexToKbps is the exact inverse, so both tables must change together.
        /// Any other rate throws.
        /// </summary>
        public static int ConvertBaudrateKbpsToIndex(ushort baudrateKbps)
        {
            switch (baudrateKbps)
            {
                case 1000:
                    return 0;
                case 800:
                    return 1;
                case 500:
                    return 2;
                case 250:
                    return 3;
                case 125:
                    return 4;
                case 100:
                    return 5;
                case 50:
                    return 6;
                case 20:
                    return 7;
                case 10:
                    return 8;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static ushort ConvertBaudrateIndexToKbps(int baudrateIndex)
        {
            switch (baudrateIndex)
            {
                case 0:
                    return 1000;
                case 1:
                    return 800;
                case 2:
                    return 500;
                case 3:
                    return 250;
                case 4:
                    return 125;
                case 5:
                    return 100;
                case 6:
                    return 50;
                case 7:
                    return 20;
                case 8:
                    return 10;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }


        /// <summary>
        /// Codes not listed return "Unknown". 0xFFFF returns "N/A" rather than "Unknown".
        /// </summary>
        public static string GetUsbEventString(ushort usbEvent)
        {
            switch (usbEvent)
            {
                case 0:
                    return "Connected";
                case 1:
                    return "Disconnected";
                case 2:
                    return "Rx available";
                case 5:
                    return "Tx complete";
                case 6:
                    return "Error";
                case 7:
                    return "Suspend";
                case 8:
                    return "Resume";
                case 0x9000:
                    return "Get Report";
                case 0xFFFF:
                    return "N/A";
                default:
                    return "Unknown";
            }
        }


        public static string ConvertIp(uint ip)
        {
            byte[] bytearray = new byte[4];
            bytearray[0] = (byte)(ip & 0xFF);
            bytearray[1] = (byte)((ip >> 8) & 0xFF);
            bytearray[2] = (byte)((ip >> 16) & 0xFF);
            bytearray[3] = (byte)((ip >> 24) & 0xFF);
            return bytearray[3] + "." + bytearray[2] + "." + bytearray[1] + "." + bytearray[0];

        }

        /// <summary>
        /// The regex is not anchored, so the first dotted quad anywhere in the text is used. Group
        /// 1 becomes the top byte, the inverse of ConvertIp(uint). An octet over 255 passes the
        /// regex, but byte.Parse then throws OverflowException.
        /// </summary>
        public static uint ConvertIp(string ipStr)
        {
            Regex match = new Regex(@"([0-9]{1,3})\.([0-9]{1,3})\.([0-9]{1,3})\.([0-9]{1,3})");
            Match m = match.Match(ipStr);
            if (!m.Success)
                throw new ArgumentException();
            byte[] bytearray = new byte[4];
            bytearray[0] = byte.Parse(m.Groups[4].Value);
            bytearray[1] = byte.Parse(m.Groups[3].Value);
            bytearray[2] = byte.Parse(m.Groups[2].Value);
            bytearray[3] = byte.Parse(m.Groups[1].Value);
            return (uint)((bytearray[0] | (bytearray[1] << 8)) | (bytearray[2] << 16) | (bytearray[3] << 24));
        }


        /// <summary>
        /// Needs exactly 6 bytes. "X02" gives two uppercase hex digits per byte, for example
        /// "00:1A:2B:3C:4D:5E", or "001A2B3C4D5E" without the separator.
        /// </summary>
        public static string ConvertMacAddress(byte[] macAddrBytes, bool colonSeparator)
        {
            if (macAddrBytes.Length != 6)
                throw new ArgumentException();

            string seperator = colonSeparator ? ":" : string.Empty;
            string macAddr;
            macAddr = macAddrBytes[0].ToString("X02");
            for (int i = 1; i < 6; i++)
            {
                macAddr += seperator;
                macAddr += macAddrBytes[i].ToString("X02");
            }
            
            return macAddr;
        }
        
        public static byte[] ConvertMacAddress(string macAddr)
        {
            // Each colon is optional, so both output forms of the other overload parse, as do
            // mixes of them. The regex is unanchored, so the first run of twelve hex digits
            // matches.
            Regex match = new Regex(@"([0-9a-fA-F]{2})[:]?([0-9a-fA-F]{2})[:]?([0-9a-fA-F]{2})[:]?([0-9a-fA-F]{2})[:]?([0-9a-fA-F]{2})[:]?([0-9a-fA-F]{2})");
            Match m = match.Match(macAddr);
            if (!m.Success)
                throw new ArgumentException();
            byte[] macAddrBytes = new byte[6];
            for (int i = 0; i < 6; i++)
                macAddrBytes[i] = byte.Parse(m.Groups[i + 1].Value, System.Globalization.NumberStyles.HexNumber);
            return macAddrBytes;
        }


        /// <summary>
        /// Each uint holds four characters with the lowest byte first. Example: 0x44434241 unpacks
        /// to "ABCD". Bytes outside printable ASCII (32 to 126) become spaces, and Trim then drops
        /// leading and trailing ones.
        /// </summary>
        public static string ConvertDiscoveryDescription(uint[] descr)
        {
            if(descr.Length != 4)
                throw new ArgumentException();
            char[] charArr = new char[16];
            int j = 0;
            for(int i = 0; i < 4; i++)
            {
                charArr[j++] = (char)((descr[i] >> 0) & 0xFF);
                charArr[j++] = (char)((descr[i] >> 8) & 0xFF);
                charArr[j++] = (char)((descr[i] >> 16) & 0xFF);
                charArr[j++] = (char)((descr[i] >> 24) & 0xFF);
            }
            for(int i = 0; i < charArr.Length; i++)
                if(charArr[i] < 32 || charArr[i] > 126)
                    charArr[i] = ' ';
            return new string(charArr).Trim();
        }

        public static uint[] ConvertDiscoveryDescription(string descr)
        {
            char[] charArr = descr.ToCharArray();
            // Longer than 16 characters throws. Shorter input is padded with '\0', which the loop
            // below turns into spaces.
            if(charArr.Length > 16)
                throw new ArgumentException();
            char[] wstring = new char[16];
            Array.Copy(charArr, wstring, charArr.Length);
            for(int i = 0; i < wstring.Length; i++)
                if(wstring[i] < 32 || wstring[i] > 126)
                    wstring[i] = ' ';
            uint[] dw = new uint[4];
            // Packs in the same byte order ConvertDiscoveryDescription(uint[]) unpacks. An empty
            // string gives four words of 0x20202020.
            for(int i = 0; i < 4; i++)
            {
                dw[i] = (uint)wstring[(i * 4) + 0] | 
                       ((uint)wstring[(i * 4) + 1] << 8) |
                       ((uint)wstring[(i * 4) + 2] << 16) |
                       ((uint)wstring[(i * 4) + 3] << 24);
            }
            return dw;
        }
        #endregion
    }
}
