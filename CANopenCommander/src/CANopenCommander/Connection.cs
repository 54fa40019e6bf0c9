using VelbeFen.Communication;

namespace CANopenCommander
{
    /// <summary>
    /// The connection to the CAN interface; CanOpen is null while disconnected.
    /// </summary>
    public class Connection
    {
        public CanOpen CanOpen { get; private set; }

        /// <summary>CAN baud rate in kbit/s.</summary>
        public int CanBaudrate { get; private set; }

        /// <summary>
        /// Opens the CAN stack with the chosen link; the stand-in stack runs its simulated bus for
        /// every link type. Ethernet and USB store their own CAN baud rate, serial uses the USB one.
        /// </summary>
        public void Open(ConnSettings connSettings)
        {
            CanBaudrate = connSettings.ConnType == ConnectionType.Ethernet ? connSettings.EthSettings.CanBaudrate : connSettings.UsbSettings.CanBaudrate;
            CanOpen = new CanOpen();
        }

        public void Close()
        {
            if (CanOpen != null)
            {
                CanOpen.Close();
                CanOpen = null;
            }
        }
    }
}
