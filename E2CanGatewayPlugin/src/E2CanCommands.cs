using System;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// Die Klasse ist für den Zugriff auf die Commands des E2Can zuständig.
    /// </summary>
    class E2CanCommands
    {
        #region Konstruktion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="com">Sdohandler für den Datenaustausch</param>
        public E2CanCommands(SdoHandler com)
        {
                this.com = com;
        }

        #endregion
        #region Zugriffsmethoden

        /// <summary>
        /// Methode um die Diagnosestatistickdaten des E2Can zu löschen.
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool resetStats()
        {
            try
            {   
                // All commands go to object 0x2000 subindex 0 as 2-byte codes: 1 restarts the
                // gateway, 2 clears statistics, 4 loads factory defaults.
                return com.setObjectValue(0x2000, 0, 2, 2);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in resetStats() der Klasse E2CanCommands: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Methode um das E2Can neutuzustarten.
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool resetGateway()
        {
            try
            {
                // After a restart the device may not answer for a while, so later SDO calls can
                // fail until it is back.
                return com.setObjectValue(0x2000, 0, 2, 1);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in resetGateway() der Klasse E2CanCommands: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Methode um das E2Can auf den Werkseinstellungen zurück zu setzen.
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool loadDefaults()
        {
            try
            {
                return com.setObjectValue(0x2000, 0, 2, 4);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in loadDefaults() der Klasse E2CanCommands: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }
        #endregion

        #region Felder

        private SdoHandler com;

        #endregion
    }
}
