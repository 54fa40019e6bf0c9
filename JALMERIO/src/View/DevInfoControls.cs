/*
 * Holds five TextBox references, fixed at construction and exposed read-only. The constructor does
 * no null check, so a null argument surfaces only when that property's control is used.
 */
using System.Windows.Forms;

namespace JALMERIO.View
{
    public class DevInfoControls
    {
        public DevInfoControls(TextBox hwVersion, TextBox fwVersion, TextBox fwBuildVariant, TextBox serialNumber, TextBox buildTimestamp)
        {
            HwVersion = hwVersion;
            FwVersion = fwVersion;
            FwBuildVariant = fwBuildVariant;
            SerialNumber = serialNumber;
            BuildTimestamp = buildTimestamp;
        }

        public TextBox HwVersion { get; }
        public TextBox FwVersion { get; }
        public TextBox FwBuildVariant { get; }
        public TextBox SerialNumber { get; }
        public TextBox BuildTimestamp { get; }
    }
}
