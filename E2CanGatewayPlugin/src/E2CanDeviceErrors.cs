using System;
using System.Collections.Generic;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// Diese Klasse stellt den Zugriff auf die Fehler des Devices sicher.
    /// </summary>
    class E2CanDeviceErrors
    {
        #region Konstruktion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="com">Sdohandler für den Datenaustausch</param>
        public E2CanDeviceErrors(SdoHandler com)
        {
                this.com = com;
        }

        #endregion
        #region Zugriffsmethoden

        /// <summary>
        /// Methode um alle fehler des E2Can aus dem Errorpuffer des E2Cans einzulesen.
        /// </summary>
        /// <returns>Liste aller Fehler auf dem E2Can, wenn keine Fehler vorhanden ist liste leer oder null.</returns>
        public List<E2CanError> getAllDeviceErrors()
        {
            try
            {
                int highestSubindex;
                // Subindex 0 of 0x1003 holds the number of stored error entries. Entries are read
                // from subindex 1 up to that number.
                if (!com.getObjectValue(0x1003, 0, out highestSubindex))
                    return null;

                // With no stored errors the method returns null rather than an empty list. Callers
                // must treat null as both "no errors" and "read failed".
                if (highestSubindex != 0)
                {
                    List<int> errors;
                    if (!com.getAllSubobjectValues(0x1003, 1, highestSubindex, out errors))
                        return null;

                    List<E2CanError> tempList = new List<E2CanError>();
                    if (errors != null)
                    {
                        foreach (int y in errors)
                        {
                            // Each raw entry value is looked up as an error code. Values not in
                            // the table get the fallback description.
                            tempList.Add(new E2CanError(y, E2CanError.getErrorDescription(y)));
                        }
                        return tempList;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in getAllDeviceErrors() der Klasse E2CanDeviceErrors: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return null;

        }
        #endregion

        #region Felder

        private SdoHandler com;

        #endregion
    }
}
