using System;
using E2CanGatewayPlugin.Enums;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// Die Klasse verwaltet den Baudratenzugriff auf den Can eines E2Can
    /// </summary>
    class E2CanBaudrate
    {
        #region Konstruktion

        /// <summary>
        /// Konstruktor der Klasse E2CanBaudrate
        /// </summary>
        /// <param name="com">SDO Handler des E2Can Gateways</param>
        public E2CanBaudrate(SdoHandler com)
        {
            this.com = com;
        }

        #endregion

        #region Zugriffsmethoden

        /// <summary>
        /// Methode um die aktuelle Baudrate einzulesen
        /// </summary>
        /// <returns>aktuelle CanBaudarate des E2Can</returns>
        public CanBaudrate getCurrentBaudrate()
        {
            int value;
            try
            {
                // Object 0x2160 subindex 0 holds a code from 0 to 3. Any other value, or a failed
                // read, is reported as BaudrateUnknown rather than as an error.
                if (!com.getObjectValue(0x2160, 0, out value))
                    return CanBaudrate.BaudrateUnknown;

                switch (value)
                {
                    case 0:
                        return CanBaudrate.Baudrate125kbit;
                    case 1:
                        return CanBaudrate.Baudrate250kbit;
                    case 2:
                        return CanBaudrate.Baudrate500kbit;
                    case 3:
                        return CanBaudrate.Baudrate1000kbit;
                    default:
                        return CanBaudrate.BaudrateUnknown;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged to the console, so callers see BaudrateUnknown the
                // same as for a failed read.
                System.Console.WriteLine("Exception in getCurrentBaudrate() der Klasse E2CanBaudrate: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return CanBaudrate.BaudrateUnknown;
        }

        /// <summary>
        /// Methode um die Can Baudrate des E2Can zu setzen.
        /// </summary>
        /// <param name="baudrate">die CanBaudrate die auf dem E2Can gesetzt werden soll.</param>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool setBaudrate(CanBaudrate baudrate)
        {
            try
            {
                // The numeric value of the enum member is written as a one-byte value. So
                // Baudrate125kbit through Baudrate1000kbit must keep the values 0 to 3 that
                // getCurrentBaudrate maps back.
                return com.setObjectValue(0x2160, 0, 1, (int)baudrate);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Exception in setBaudrate() der Klasse E2CanBaudrate: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

        #endregion

        #region Felder

        private SdoHandler com;

        #endregion
    }
}
