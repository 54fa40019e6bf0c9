using System;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// Wraps the operation-time entry of the gateway's object dictionary, index 0x2030 subindex
    /// 0x00, read and written over the given SdoHandler.
    /// </summary>
    public class E2CanOperationTime
    {
        private SdoHandler com;

        public E2CanOperationTime(SdoHandler com)
        {
            this.com = com;
        }

        /// <summary>
        /// Gibt die Einschaltdauer des Gerätes als TimeSpan zurück, also einen zeitlichen Unterschied.
        /// </summary>
        /// <returns>Die Einschaltdauer als TimeSpan.</returns>
        public TimeSpan getOperationTime()
        {
            try
            {
                int intAnteil;
                if (com.getObjectValue(0x2030, 0x00, out intAnteil))
                {
                    // The raw value is taken as whole seconds, so 3600 becomes a TimeSpan of one
                    // hour.
                    return TimeSpan.FromSeconds(intAnteil);
                }
                else
                {
                    // A failed read yields a zero TimeSpan, so callers cannot tell it apart from a
                    // device that was just reset.
                    return new TimeSpan();
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Exception in getOperationTime() der Klasse E2CanOperationTime: \n" + e.Message + "\n" + e.StackTrace);
                return new TimeSpan();
            }
        }

        /// <summary>
        /// Setzt die bisherige Einschaltdauer auf 0 zurück.
        /// </summary>
        /// <returns>Ob der Schreibvorgang erfolgreich war.</returns>
        public bool resetOperationTime()
        {
            try
            {
                // Writes a 4-byte zero to the same entry that getOperationTime reads.
                return com.setObjectValue(0x2030, 0x00, 0x04, 0x00000000);
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Exception in resetOperationTime() der Klasse E2CanOperationTime: \n" + e.Message + "\n" + e.StackTrace);
                return false;
            }
        }
    }
}
