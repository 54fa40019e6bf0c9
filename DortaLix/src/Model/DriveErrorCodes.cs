/*
 * Turns a 16-bit drive error code into a readable label for display. Each listed code maps to a
 * fixed name. Any other code falls back to its hexadecimal form, so the method always returns a
 * non-empty string.
 */
namespace DortaLix.Model
{
    public static class DriveErrorCodes
    {
        /// <summary>
        /// A single switch does the lookup. No state is kept, so repeated calls with the same code
        /// give the same text.
        /// </summary>
        public static string GetErrorString(ushort code)
        {
            switch (code)
            {
                // Zero is the only code reported as "No Error".
                case 0x0000: return "No Error";
                case 0x1000: return "Generic Error";
                case 0x2320: return "Short Circuit";
                case 0x2321: return "Drive Fault";
                case 0x3210: return "DC Link Overvoltage";
                case 0x3220: return "DC Link Undervoltage";
                case 0x4310: return "Excess Drive Temperature";
                case 0x4320: return "Excess CPU Temperature";
                case 0x5113: return "+5V Undervoltage";
                case 0x5114: return "BiSS Encoder Error";
                case 0x5115: return "Overspeed";
                case 0x5116: return "+24V Undervoltage";
                case 0x5420: return "Chopper Error";
                case 0x8001: return "Guard Error";
                case 0x8611: return "Following Error";
                case 0x8620: return "Hard Negative Limit Switch";
                case 0x8621: return "Hard Positive Limit Switch";
                case 0x8622: return "Soft Position Limit Switch";
                case 0xFF10: return "Reversing Torque Error";
                case 0xFF11: return "Reversing Speed Error";
                case 0xFF12: return "Reversing Obstacle Error";
                case 0xFF13: return "Reversing Timeout";
                case 0xFF20: return "Broken Belt Error";
                case 0xFFBF: return "HW License Missing";
                // Unlisted codes print as 0x followed by four uppercase hex digits, padded with
                // zeros; for example, 0x1A becomes "0x001A" and 0xABCD stays "0xABCD".
                default: return string.Format("0x{0:X04}", code);
            }
        }
    }
}
