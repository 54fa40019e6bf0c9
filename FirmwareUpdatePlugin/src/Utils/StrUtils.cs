/*
 * Provides newline and spacer strings and formats a packed 32-bit version number as text.
 */
using System;

namespace FirmwareUpdatePlugin.Utils
{
    /// <summary>
    /// Some string utilities.
    /// </summary>
    internal static class StrUtils
    {
        public const string NEWLINE = "\r\n";
        public const string SPACER = "  ";

        /// <summary>
        /// Returns a textual representation of a uint32 called version.
        /// </summary>
        public static string GetVersionString(uint version)
        {
            if (version == 0 || version == UInt32.MaxValue)
            {
                return "unknown";
            }

            // The top byte and the next byte give the first two parts, and the low 16 bits give a
            // third part shown only when nonzero: 0x01020003 gives "v1.2.3", and 0x01020000 gives
            // "v1.2".
            uint high = (uint)((version >> 24) & 0xFF);
            uint mid = (uint)((version >> 16) & 0xFF);
            uint low = (uint)((version) & 0xFFFF);

            string s = "v" + high.ToString() + "." + mid.ToString();
            if (low != 0)
            {
                s += "." + low.ToString();
            }

            return s;
        }
    }
}
