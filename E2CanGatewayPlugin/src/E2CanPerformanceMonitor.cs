using System;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// Reads and resets the gateway's packet statistics, one object dictionary entry per counter,
    /// all at subindex 0x00.
    /// </summary>
    class E2CanPerformanceMonitor
    {
        private SdoHandler com;

        public E2CanPerformanceMonitor(SdoHandler com)
        {
            this.com = com;
        }

        /// <summary>
        /// Gibt die Anzahl der empfangenen CAN Pakete seit Programmstart bzw. dem letzten Reset zurück.
        /// </summary>
        /// <returns>Die Anzahl der empfangenen CAN Pakete.</returns>
        public int getNumberOfReceivedCanPackets()
        {
            try
            {
                int iNumberOfReceivedCanPackets;
                // A failed read and a caught exception both fall through to the final return of 0.
                if (com.getObjectValue(0x2185, 0x00, out iNumberOfReceivedCanPackets))
                {
                    return iNumberOfReceivedCanPackets;
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Exception in getNumberOfReceivedCanPackets() der Klasse E2CanPerformanceMonitor: \n" + e.Message + "\n" + e.StackTrace);
            }
            // Zero doubles as the error value, so a real count of zero looks the same as a failed
            // read.
            return 0;
        }

        /// <summary>
        /// Gibt die Anzahl der versendeten CAN Pakete seit Programmstart bzw. dem letzten Reset zurück.
        /// </summary>
        /// <returns>Die Anzahl der versendeten CAN Pakete.</returns>
        public int getNumberOfSendCanPackets()
        {
            try
            {
                int iNumberOfSendCanPackets;
                if (com.getObjectValue(0x2188, 0x00, out iNumberOfSendCanPackets))
                {
                    return iNumberOfSendCanPackets;
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Exception in getNumberOfSendCanPackets() der Klasse E2CanPerformanceMonitor: \n" + e.Message + "\n" + e.StackTrace);
            }
            return 0;
        }

        /// <summary>
        /// Gibt die Anzahl der versendeten CAN Pakete innerhalb der letzten Sekunde zurück.
        /// </summary>
        /// <returns>Die Anzahl der CAN Pakete.</returns>
        public int getNumberOfSendCanPacketsPerSecond()
        {
            try
            {
                int inumberOfSendCanPacketsPerSecond;
                // Entries 0x2195 to 0x2197 hold per-second rates rather than running totals, and
                // this class offers no reset for them.
                if (com.getObjectValue(0x2195, 0x00, out inumberOfSendCanPacketsPerSecond))
                {
                    return inumberOfSendCanPacketsPerSecond;
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Exception in getNumberOfSendCanPacketsPerSecond() der Klasse E2CanPerformanceMonitor: \n" + e.Message + "\n" + e.StackTrace);
            }
            return 0;
        }

        /// <summary>
        /// Gibt die Anzahl der verschickten SDO-Pakete innerhalb der letzten Sekunde zurück.
        /// </summary>
        /// <returns>Die Anzahl der verschickten SDO-Pakete.</returns>
        public int getNumberOfSendSdoPacketsPerSecond()
        {
            try
            {
                int inumberOfSendSdoPacketsPerSecond;
                if (com.getObjectValue(0x2196, 0x00, out inumberOfSendSdoPacketsPerSecond))
                {
                    return inumberOfSendSdoPacketsPerSecond;
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Exception in getNumberOfSendSdoPacketsPerSecond() der Klasse E2CanPerformanceMonitor: \n" + e.Message + "\n" + e.StackTrace);
            }
            return 0;
        }

        /// <summary>
        /// Gibt die Anzahl der verschickten Asynchron Pakete innerhalb der letzten Sekunde zurück.
        /// </summary>
        /// <returns>Die Anzahl der verschickten Asynchro Pakete.</returns>
        public int getNumberOfSendAsyncPacketsPerSecond()
        {
            try
            {
                int inumberOfSendAsyncPacketsPerSecond;
                if (com.getObjectValue(0x2197, 0x00, out inumberOfSendAsyncPacketsPerSecond))
                {
                    return inumberOfSendAsyncPacketsPerSecond;
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Exception in getNumberOfSendAsyncPacketsPerSecond() der Klasse E2CanPerformanceMonitor: \n" + e.Message + "\n" + e.StackTrace);
            }
            return 0;
        }

        /// <summary>
        /// Setzt die Anzahl der empfangenen CAN Pakete auf Null zurück.
        /// </summary>
        /// <returns>Ob der Schreibvorgang erfolgreich war.</returns>
        public bool resetNumberOfReceivedCanPackets()
        {
            try
            {
                // The 4-byte zero write matches the one in resetOperationTime; only the index
                // changes.
                return com.setObjectValue(0x2185, 0x00, 0x04, 0x00000000);
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Exception in resetNumberOfReceivedCanPackets() der Klasse E2CanPerformanceMonitor: \n" + e.Message + "\n" + e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Setzt die Anzahl der versendeten CAN Pakete auf Null zurück.
        /// </summary>
        /// <returns>Ob der Schreibvorgang erfolgreich war.</returns>
        public bool resetNumberOfSendCanPackets()
        {
            try
            {
                // Only the received and sent CAN totals, 0x2185 and 0x2188, can be reset here.
                return com.setObjectValue(0x2188, 0x00, 0x04, 0x00000000);
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Exception in resetNumberOfSendCanPackets() der Klasse E2CanPerformanceMonitor: \n" + e.Message + "\n" + e.StackTrace);
                return false;
            }
        }
    }
}
