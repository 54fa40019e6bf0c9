/*
 * Static helpers that turn raw device identification and runtime values into display strings. Each
 * method takes one raw value and formats it independently.
 */
namespace LanreNor
{
    public static class DevInfo
    {
        public static string GetHwVersString(char hwVers)
        {
            // Only the uppercase letters 'A' to 'Z' are accepted; for example, 'C' yields the
            // fixed prefix followed by "C", and 'c' yields "Unknown".
            if(hwVers < 'A' || hwVers > 'Z')
            {
                return "Unknown";
            }

            return "PRT.5136.010" + hwVers.ToString();
        }

        public static string GetFwVersString(int fwVers)
        {
            // Bits 8–15 hold the version and bits 0–7 the revision; for example, 0x0203 gives
            // "v2.3", and any bits above 15 are ignored.
            int vers = (fwVers >> 8) & 0xFF;
            int rev = (fwVers >> 0) & 0xFF;

            string versString = "v" + vers.ToString() + "." + rev.ToString();

            return versString;
        }

        /// <summary>
        /// Splits a seconds count into hours, minutes and seconds. For example, 3725 gives s=5,
        /// min=2, h=1, so the result is "1h 2min 05s". 45 gives "45s", and 3600 gives "1h 0min
        /// 00s", because minutes are shown whenever hours are.
        /// </summary>
        public static string GetOpTimeString(int opTime)
        {

            int s = opTime % 60;
            opTime /= 60;
            int min = opTime % 60;
            opTime /= 60;
            int h = opTime;

            string opTimeString = string.Empty;

            if(min > 0 || h > 0)
            {
                if(h > 0)
                {
                    opTimeString += h.ToString() + "h ";
                }

                opTimeString += min.ToString() + "min ";
            }

            opTimeString += s.ToString("D2") + "s";

            return opTimeString;
        }

        public static string GetVendorIdString(int vendorId)
        {
            // "X8" pads to eight hex digits, and negative values print as their two's-complement
            // bits; for example, -1 gives "0xFFFFFFFF".
            return "0x" + vendorId.ToString("X8");
        }

        public static string GetProdCodeString(int prodCode)
        {
            return "0x" + prodCode.ToString("X8");
        }

        public static string GetRevNrString(int revNr)
        {
            return "0x" + revNr.ToString("X8");
        }

        public static string GetSerialNrString(int serialNr)
        {
            return "0x" + serialNr.ToString("X8");
        }

        public static string GetPowString(int pow)
        {
            // The input is in thousandths of a volt; for example, 5000 gives "5.00 V". The decimal
            // separator follows the current culture.
            return ((float)(pow) / 1000.0).ToString("0.00") + " V";
        }

        public static string GetEepromValidString(bool eepromValid)
        {
            return eepromValid.ToString();
        }

        public static string GetEepromMapVersString(int eepromMapVers)
        {
            return eepromMapVers.ToString();
        }
    }
}
