using System;
using System.Collections.Generic;
using VelbeFen.Communication;
using VelbeFen.CanPlugin;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// Die Klasse SdoHandler verwaltet die Schichten zum zugriff auf die SDO Ebene 
    /// </summary>
    public class SdoHandler
    {
        #region Konstruktion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="canOpen">Instanz von VelbeFen.Communication.CanOpen</param>
        /// <param name="canNode">Instanz von VelbeFen.CanPlugin.CanNode</param>
        /// <param name="timeout">Timeout in ms</param>
        public SdoHandler(CanOpen canOpen, CanNode canNode, int timeout)
        {
            this.timeout = timeout;
            this.canOpen = canOpen;
            this.canNode = canNode;
        }
        #endregion

        #region Zugriffsmethoden

        /// <summary>
        /// SdoHandler zum Lesen von Variablen.
        /// </summary>
        /// <param name="index">CanOpen Index</param>
        /// <param name="subindex">CanOpen SubIndex</param>
        /// <param name="data">Datum aus dem Gerät</param>
        /// <returns>true im Erfolgsfall</returns>
        public bool getObjectValue(int index, int subindex, out int data)
        {
            try
            {
                // Any exception from the upload becomes a false return with data set to 0, so
                // callers never see the exception itself.
                data = canOpen.SdoUl(canNode.NodeId, index, subindex, timeout);                
            }
            catch (Exception ex)
            {
                Console.WriteLine("\nException @ SdoHandler - getObjectValue\n" + ex.Message + "\n" + ex.StackTrace);
                data = 0;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Methode um auf alle Daten zuzugreifen
        /// </summary>
        /// <param name="index">CanOpen Index</param>
        /// <param name="data">out Liste mit den datensätzen</param>
        /// <returns>gibt true zurück falls der Umgang geklappt hat ansonsten false. </returns>
        public bool getAllSubobjectValues(int index, out List<int> data)
        {
            // data is always a fresh list, even on failure, so callers never receive null.
            data = new List<int>();

            try
            {
                int highestSubindex;
                if (!getNumberOfSubObjects(index, out  highestSubindex))
                    return false;
                
                for (int subindex = 1; subindex <= highestSubindex; subindex++)
                {
                    // Reads subindices 1 to the count found in subindex 0. An exception midway
                    // returns false, and data keeps the values read so far.
                    data.Add(canOpen.SdoUl(canNode.NodeId, index, subindex, timeout));
                }
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("\nException @ SdoHandler - getAllObjectValues\n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Methode um auf alle Daten zuzugreifen
        /// </summary>
        /// <param name="index">CanOpen Index</param>
        /// <param name="startSubindex">gibt an ab welchem Subindex die Daten gelesen werden sollen</param>
        /// <param name="endSubindex">MaximaleSubindex bis zu dem Daten gelesen werden sollen</param>
        /// <param name="data">out Liste mit den datensätzen</param>
        /// <returns>gibt true zurück falls der Umgang geklappt hat ansonsten false. </returns>
        public bool getAllSubobjectValues(int index, int startSubindex, int endSubindex, out List<int> data)
        {
            data = new List<int>();

            try
            {
                int highestSubindex;
                // The object's subindex 0 is read first so that requested subindices beyond the
                // highest existing one are skipped instead of failing.
                if (!getNumberOfSubObjects(index, out  highestSubindex))
                    return false;

                int counter = 0;
                for (int subindex = startSubindex; subindex <= endSubindex; subindex++)
                {
                    if (counter++ < endSubindex - startSubindex + 1)
                    {
                        // Skipped subindices are not added. The list can be shorter than
                        // endSubindex - startSubindex + 1 while the method still returns true.
                        if (subindex <= highestSubindex)
                        {
                            data.Add(canOpen.SdoUl(canNode.NodeId, index, subindex, timeout));
                        }
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("\nException @ SdoHandler - getAllObjectValues\n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Methode um auf den Objektdictionary zuzugreifen (Schreiben)
        /// </summary>
        /// <param name="index">CanOpen Index</param>
        /// <param name="subindex">CanOpen SubIndex</param>
        /// <param name="dataSize">Datensize gemäß Objektdictionary</param>
        /// <param name="data">zu schreibendende Datum</param>
        /// <returns>gibt zurück ob das schreiben geklappt hat, true oder false.</returns>
        public bool setObjectValue(int index, int subindex, int dataSize, int data)
        {
            try               
            {
                // dataSize is the byte count sent in the download, e.g. 1, 2 or 4 as used by the
                // callers.
                canOpen.SdoDl(canNode.NodeId, index, subindex, dataSize, data, timeout);
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("\nException @ SdoHandler - setObjectValue\n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Methode um die Anzahl der Einträge im Subindex auszulesen.
        /// </summary>
        /// <param name="index">Index im Objektdictionary</param>
        /// <param name="entries">Anzahl der Einträge</param>
        public bool getNumberOfSubObjects(int index, out int entries)
        {
            entries = 0;
            try
            {
                // Subindex 0 of an object holds its highest subindex, which is used here as the
                // number of entries.
                entries = canOpen.SdoUl(canNode.NodeId, index, 0, timeout);
                return true;

            }
            catch (Exception ex)
            {
                Console.WriteLine("\nException @ SdoHandler - getNumberOfSubObjects\n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }
        #endregion

        #region Felder

        private CanOpen canOpen;
        private CanNode canNode;
        private int timeout;

        #endregion
    }
}
