/*
 * Names LAN settings whose implicit values, 0 to 9 by declaration order, serve as attribute bit
 * numbers; reordering shifts them.
 */
using System.Windows.Forms;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// Bit numbers in attributes
    /// </summary>
    public enum LanParameter
    {
        LanSpeed10Mbps,
        LanSpeed100Mbps,
        LanAddTXCrc,
        AutoNegation,

        HalfDublex,
        FullDuplex,

        LanPromiscuousMode,
        LanRxAllMulticast,
        LanStripRxCrc,
        SwitchFullDublex
    }
}
