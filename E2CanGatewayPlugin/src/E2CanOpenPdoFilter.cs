using System;
using System.Collections.Generic;
using System.Collections;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// Die Klasse verwaltet die Filterung sortierung der Nodes eines E2Can.
    /// </summary>
    public class E2CanOpenPdoFilter
    {
        #region Konstruktion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="com">SDO-Hander für den Datenaustausch</param>
        public E2CanOpenPdoFilter(SdoHandler com)
        {
            this.com = com;
            acceptedNodes = new List<E2CanNode>();
            notAcceptedNodes = new List<E2CanNode>();
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// driect access to the accepted nodes
        /// </summary>
        public List<E2CanNode> AcceptedNodes
        {
            get { return acceptedNodes; }
            set { acceptedNodes = value; }
        }

        /// <summary>
        /// direct access to the not accepted nodes
        /// </summary>
        public List<E2CanNode> NotAcceptedNodes
        {
            get { return notAcceptedNodes; }
            set { notAcceptedNodes = value; }
        }

        #endregion

        #region Zugriffsmethoden

        /// <summary>
        /// Methode um die PDO-Filterung (filtering den Telegrammverkehrs) des E2Can einzulesen.
        /// Es werden dabei die akzeptierten in die gefilterten Nodes einsortiert.
        /// </summary>
        public void readCanOpenPdoFilter()
        {
            try
            {
                // Both lists are cleared first, so a failed read leaves them empty rather than
                // holding stale nodes.
                acceptedNodes.Clear();
                notAcceptedNodes.Clear();
                List<int> retryValue;
                // Reads the four 32-bit filter words at subindices 1 to 4. If the device reports
                // fewer subindices, fewer words come back and fewer nodes are built.
                if (!com.getAllSubobjectValues(0x2138, 1, 4, out retryValue))
                    return ;
                
                List<E2CanNode> tempList = new List<E2CanNode>();
                // BitArray takes 32 bits per int, lowest bit first. So node i is bit i % 32 of
                // word i / 32, and four words give nodes 0 to 127.
                BitArray tempbits = new BitArray(retryValue.ToArray());
                
                for (int i = 0; i < tempbits.Length ; i++)
                {
                    // The name is zero-padded to three digits, e.g. node 7 becomes "Node 007".
                    tempList.Add(new E2CanNode("Node " + i.ToString("D3"), i, tempbits[i]));
                }

                if (tempList != null)
                {
                    foreach (E2CanNode x in tempList)
                    {
                        if (!x.NodeAccepted)
                        {
                            notAcceptedNodes.Add(x);
                        }
                        else
                        {
                            acceptedNodes.Add(x);
                        }
                    }
                }
                return ;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in getCanOpenPdoFilter() der Klasse E2CanOpenPdoFilter: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return ;
        }

        /// <summary>
        /// Methode um die PDO-Filterung des E2Can zu schreiben
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool setCanOpenPdoFilter()
        {
            try
            {
                List<E2CanNode> mergedTempList = new List<E2CanNode>();

                mergedTempList.AddRange(acceptedNodes);
                mergedTempList.AddRange(notAcceptedNodes);

                // Sorting by NodeNumber makes the list position equal the node number, provided
                // each of 0 to 127 is present exactly once.
                mergedTempList.Sort();

                List<int> bitMasktempList = new List<int>();

                // Nothing is written unless both lists together hold exactly 128 nodes. Any other
                // count returns false without touching the device.
                if (mergedTempList.Count == 128)
                {
                    for (int subindex = 0; subindex < 4; subindex++)
                    {
                        bitMasktempList.Add(0);
                        // Runs from bit 31 down so that, after all the shifts, node 32*subindex
                        // ends in bit 0. This mirrors the read. Example: only nodes 0 and 33
                        // accepted gives word 1 = 0x1 and word 2 = 0x2.
                        for (int i = 31; i >= 0; i--)
                        {
                           
                            bitMasktempList[subindex] = bitMasktempList[subindex] << 1;
                            bitMasktempList[subindex] |= Convert.ToInt32(mergedTempList[i + (subindex * 32)].NodeAccepted);

                        }
                        // The first failed write returns false. Words already written to earlier
                        // subindices stay on the device.
                        if (!com.setObjectValue(0x2138, subindex + 1, 4, bitMasktempList[subindex]))
                            return false;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Exception in setCanOpenPdoFilter() der Klasse E2CanOpenPdoFilter: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }
        /// <summary>
        /// Methode die nur die als akzeptiert markierten Nodes sortiert.
        /// </summary>
        public void sortAcceptedNodes()
        {
            acceptedNodes.Sort();
        }

        /// <summary>
        /// Methode um die als nicht akzeptiert markierten Nodes zu sortieren.
        /// </summary>
        public void sortNotAcceptedNodes()
        {
            notAcceptedNodes.Sort();
        }

        /// <summary>
        /// Methode liest den aktuellen Filter Counter aus 
        /// </summary>
        /// <returns>aktueller Counter des E2Can</returns>
        public int getCanOpenPdoFilterCounter()
        {
            try
            {
                int value;
                // A failed read returns 0, which cannot be told apart from a real counter of 0.
                if (com.getObjectValue(0x2138, 5, out value))
                    return value;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in getCanOpenPdoFilterCounter() der Klasse E2CanOpenPdoFilter: \n" + ex.Message + "\n" + ex.StackTrace);
            }

            return 0;
        }

        /// <summary>
        /// Methode um den aktuellen PDO-Filter Counter zu setzen.
        /// Dieser ist der Zähler wieviele Nodes akzeptiert werden (oder eben bei E2Can abhängigkeit nicht akzeptiert werden).
        /// </summary>
        /// <param name="value">Wert der als Filter Counter gesetzt werden sollt.</param>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool setCanOpenPdoFilterCounter(int value)
        {
            try
            {
                // The counter sits beside the filter words in object 0x2138, at subindex 5, and is
                // written as 4 bytes.
                return com.setObjectValue(0x2138, 5, 4, value);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in setCanOpenPdoFilterCounter() der Klasse E2CanOpenPdoFilter: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }
        #endregion

        #region Felder
 
        private SdoHandler com;
        private List<E2CanNode> acceptedNodes, notAcceptedNodes;
        #endregion
    }
}
