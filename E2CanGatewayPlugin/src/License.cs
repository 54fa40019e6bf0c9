/*
 * License
 * represents license on E2CanGateway 
 */

using System;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// Holds one device's UID, two license keys and their licensed flags, and moves them over the
    /// SDO connection; keys are five 16-bit words each.
    /// </summary>
    public class License
    {
        private const int UID_U16_LEN = 5;
        private const int KEY_U16_LEN = 5;
        /// <summary>
        /// A 16-bit word prints as four hex digits, so a UID or key string is 5 * 4 = 20
        /// characters.
        /// </summary>
        private const int HEX_CHARS_PER_U16 = 4;

        /// <summary>
        /// Device UID
        /// </summary>
        public ushort[] Uid { get; }

        /// <summary>
        /// E2CAN licence key
        /// </summary>
        public ushort[] E2canLicenseKey { get; }

        /// <summary>
        /// E2CAN license indicator
        /// </summary>
        public bool E2canLicensed { get; private set; }

        /// <summary>
        /// CAN Tunnel licence key
        /// </summary>
        public ushort[] CanTunnelLicenseKey { get; }

        /// <summary>
        /// CAN Tunnel license indicator
        /// </summary>
        public bool CanTunnelLicensed { get; private set; }

        private SdoHandler _com;
        private const ushort E2CAN_LIC_STATE_LICENSED = 26;

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="com"></param>
        public License(SdoHandler com)
        {
            Uid = new ushort[UID_U16_LEN];
            // Initialize() does nothing for ushort arrays; new arrays are already zero.
            Uid.Initialize();
            E2canLicenseKey = new ushort[KEY_U16_LEN];
            E2canLicenseKey.Initialize();
            E2canLicensed = false;

            CanTunnelLicenseKey = new ushort[KEY_U16_LEN];
            CanTunnelLicenseKey.Initialize();
            CanTunnelLicensed = false;

            _com = com;
        }

        /// <summary>
        /// Read all license information from device
        /// </summary>
        /// <returns></returns>
        public bool ReadLicenseFromDevice()
        {
            // Non-short-circuit & runs both reads even if the UID read fails, so the E2CAN flag is
            // still refreshed.
            bool result = ReadLicenseUid()
                & ReadE2canLicensed();
            // The CAN Tunnel read does not affect the result; its failure leaves CanTunnelLicensed
            // unchanged.
            ReadCanTunnelLicensed();
            return result;
        }

        /// <summary>
        /// Read UID from device
        /// </summary>
        /// <returns></returns>
        public bool ReadLicenseUid()
        {
            // UID word i is read from subindex i + 1 of object 0x2002, so subindexes 1 to 5.
            for (int i=0; i<Uid.Length ;i++)
            {
                int readValue;
                if (!_com.getObjectValue( 0x2002, i+1, out readValue))
                {
                    // On a failed read, earlier words have already been overwritten, so the UID
                    // can be left partly updated.
                    Uid.Initialize();
                    return false;
                }
                Uid[i] = (ushort)readValue;
            }
            return true;
        }

        /// <summary>
        /// Read "E2CAN Licensed" status from device
        /// </summary>
        /// <returns></returns>
        public bool ReadE2canLicensed()
        {
            int readValue;
            if (!_com.getObjectValue(0x2002, 11, out readValue))
            {
                return false;
            }
            // Only the state value 26 counts as licensed; any other value clears the flag.
            E2canLicensed = readValue == (ushort)E2CAN_LIC_STATE_LICENSED;
            return true;
        }

        /// <summary>
        /// Read "CAN Tunnel Licensed" status from device
        /// </summary>
        /// <returns></returns>
        public bool ReadCanTunnelLicensed()
        {
            int readValue;
            if (!_com.getObjectValue(0x30F0, 6, out readValue))
            {
                return false;
            }
            // The CAN Tunnel state is compared against the same constant as the E2CAN state.
            CanTunnelLicensed = readValue == (ushort)E2CAN_LIC_STATE_LICENSED;
            return true;
        }

        /// <summary>
        /// Return UUID as string.
        /// </summary>
        /// <returns></returns>
        public string GetUidAsString()
        {
            // Each word becomes four upper-case hex digits, zero-padded; for example 0x00AB gives
            // "00AB", and five words give 20 characters.
            string s = string.Empty;
            foreach(ushort u in Uid)
            {
                s += u.ToString("X4");
            }
            return s;
        }

        /// <summary>
        /// Set E2CAN license key from string.
        /// Format: e.g. "AAAABBBBCCCCDDDDEEEE"
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool GetE2canLicenseKeyFromString(string key)
        {
            // A null key throws here, before the try block.
            if (key.Length != KEY_U16_LEN * HEX_CHARS_PER_U16)
            {
                return false;
            }

            try
            {
                // A bad hex digit stops the loop partway, so earlier words keep their new values
                // while the method returns false.
                for (int i = 0; i < E2canLicenseKey.Length; i++)
                {
                    // Convert.ToUInt16 with base 16 accepts either letter case; "AAAABBBB..."
                    // gives 0xAAAA, 0xBBBB and so on.
                    E2canLicenseKey[i] = Convert.ToUInt16(key.Substring(i * HEX_CHARS_PER_U16, HEX_CHARS_PER_U16), 16);
                }
                return true;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("License.GetE2canLicenseKeyFromString() Exception:" + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Write E2CAN license key to device
        /// </summary>
        /// <returns></returns>
        public bool WriteE2canLicenseKey()
        {
            for (int i = 0; i < E2canLicenseKey.Length; i++)
            {
                // E2CAN key words go to subindexes 6 to 10 of 0x2002, after the UID words; writing
                // stops at the first failure, so a key can be written only in part.
                if (!_com.setObjectValue(0x2002, i+6, 0x02, (int)E2canLicenseKey[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Set CAN Tunnel license key from string.
        /// Format: e.g. "AAAABBBBCCCCDDDDEEEE"
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool GetCanTunnelLicenseKeyFromString(string key)
        {
            if (key.Length != KEY_U16_LEN * HEX_CHARS_PER_U16)
            {
                return false;
            }

            try
            {
                for (int i = 0; i < CanTunnelLicenseKey.Length; i++)
                {
                    CanTunnelLicenseKey[i] = Convert.ToUInt16(key.Substring(i * HEX_CHARS_PER_U16, HEX_CHARS_PER_U16), 16);
                }
                return true;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("License.GetCanTunnelLicenseKeyFromString() Exception:" + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Write CAN Tunnel license key to device
        /// </summary>
        /// <returns></returns>
        public bool WriteCanTunnelLicenseKey()
        {
            for (int i = 0; i < CanTunnelLicenseKey.Length; i++)
            {
                // CAN Tunnel key words go to subindexes 1 to 5 of 0x30F0; a failure leaves the
                // words already written in place.
                if (!_com.setObjectValue(0x30F0, i + 1, 0x02, (int)CanTunnelLicenseKey[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
