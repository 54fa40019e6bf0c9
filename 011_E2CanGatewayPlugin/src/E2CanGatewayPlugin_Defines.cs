using System.Windows.Forms;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// CAN baudrates as index array used for XDD-to-dropbox communication
    /// intentionally this array has elements in order with corresponding index
    /// </summary>
    enum CanBaudrate { Baudrate125kbit = 0, Baudrate250kbit = 1, Baudrate500kbit = 2, Baudrate1000kbit = 3, BaudrateUnknown = 4 };


    /// <summary>
    /// Bit numbers in attributes
    /// </summary>
    public enum LanParameter
    {
        /// <summary>
        /// Member order sets each bit number, from 0 for LanSpeed10Mbps to 9 for SwitchFullDublex,
        /// so inserting or reordering members shifts every later bit.
        /// </summary>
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
