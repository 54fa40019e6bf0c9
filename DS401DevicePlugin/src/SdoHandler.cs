/*
 * Wraps SDO access to a single CAN node through a CanOpen instance, with the node and timeout
 * fixed at construction. The read methods call SdoUl, the write calls SdoDl, and the number of
 * subobjects is read from subindex 0. Every public method first clears a shared success flag and
 * sets it only after its node calls complete. On any exception it logs to the console and
 * rethrows, so the flag describes only the most recent call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using VelbeFen.CanPlugin;
using VelbeFen;
using VelbeFen.Communication;

namespace DS401DevicePlugin
{
    /// <summary>
    /// This class handles SDO requests
    /// </summary>
    public class SdoHandler
    {
        private CanOpen canOpen;
        private CanNode canNode;
        /// <summary>
        /// Passed unchanged to every SdoUl and SdoDl call.
        /// </summary>
        private int timeout;
        /// <summary>
        /// Starts false, so it reads false until a first call succeeds.
        /// </summary>
        private bool requestSuccessful;

        public SdoHandler(CanOpen canOpen,CanNode canNode, int timeout) {
            this.timeout = timeout;
            this.canOpen = canOpen;
            this.canNode = canNode;
            this.requestSuccessful = false;
        }


        public bool RequestSuccessful {
            get { return requestSuccessful; }
        }

        /// <summary>
        /// Returns the value of one subobject
        /// </summary>
        public int getObjectValue(int index, int subindex)
        {
            requestSuccessful = false;
            int data = 0;
            try
            {
                // An exception here skips the next line, leaving the flag false.
                data = canOpen.SdoUl(canNode.NodeId, index, subindex, timeout);
                requestSuccessful = true;
            }
            catch (Exception e)
            {
                requestSuccessful = false;
                Console.WriteLine("\nException @ SdoHandler - getObjectValue\n" +
                                  e.Message + "\n" + e.StackTrace);
                throw e;
            }
            return data;
        }

        /// <summary>
        /// Returns all subobjects within one index
        /// </summary>
        public List<int> getAllSubobjectValues(int index) 
        {
            requestSuccessful = false;
            List<int> data = new List<int>();
            try
            {
                int numberOfSubObjects = getNumberOfSubObjects(index);
                // Already true here because getNumberOfSubObjects returned without throwing; it is
                // not set again after the loop, so it stays true when all reads pass.
                if (requestSuccessful)
                {
                    // Subindex 0 holds the count, so reads start at 1; a count of 0 yields an
                    // empty list, and list position i-1 holds subindex i.
                    for (int i = 1; i <= numberOfSubObjects; i++)
                    {
                        data.Add(canOpen.SdoUl(canNode.NodeId, index, i, timeout));
                    }
                }
            }
            catch (Exception e)
            {
                requestSuccessful = false;
                Console.WriteLine("\nException @ SdoHandler - getAllObjectValues\n" +
                                  e.Message + "\n" + e.StackTrace);
                throw e;
            }
            return data;
        }

        /// <summary>
        /// Gets all subobjects but from a to b only.
        /// </summary>
        public List<int> getAllSubobjectValues(int index, int startSubindex, int endSubindex)
        {
            requestSuccessful = false;
            List<int> data = new List<int>();
            try
            {
                // Only bounds the range; a failed count read throws and is logged by both methods
                // before leaving.
                int numberOfSubObjects = getNumberOfSubObjects(index);
                // Runs endSubindex - startSubindex + 1 times: start 2, end 5 and a count of 3 read
                // subindices 2 and 3 only, so the list has 2 entries whose positions no longer
                // match subindices; an end below the start reads nothing and still reports
                // success.
                for (int i = 0; i < endSubindex - startSubindex+1; i++)
                {
                    if (startSubindex + i <= numberOfSubObjects)
                    {
                        data.Add(canOpen.SdoUl(canNode.NodeId, index, startSubindex+i, timeout));
                    }
                }
                requestSuccessful = true;
            }
            catch (Exception e)
            {
                requestSuccessful = false;
                Console.WriteLine("\nException @ SdoHandler - getAllObjectValues\n" +
                                  e.Message + "\n" + e.StackTrace);
                throw e;
            }
            return data;
        }

        /// <summary>
        /// Sets subobject
        /// </summary>
        public void setObjectValue(int index, int subindex, int dataSize, int data)
        {
            requestSuccessful = false;
            try
            {
                // dataSize and data go straight to SdoDl with no checks here.
                canOpen.SdoDl(canNode.NodeId, index, subindex, dataSize, data, timeout);
                requestSuccessful = true;
            }
            catch (Exception e)
            {
                requestSuccessful = false;
                Console.WriteLine("\nException @ SdoHandler - setObjectValue\n" +
                                  e.Message + "\n" + e.StackTrace);
                throw e;
            }

        }

        /// <summary>
        /// Returns the number of subobjects in the index
        /// </summary>
        public int getNumberOfSubObjects(int index) 
        {
            requestSuccessful = false;
            int data = 0;
            try
            {
                // Reads subindex 0 and returns it as the count; callers loop from 1 up to this
                // value.
                data = canOpen.SdoUl(canNode.NodeId, index, 0, timeout);
                requestSuccessful = true;
            }
            catch (Exception e)
            {
                requestSuccessful = false;
                Console.WriteLine("\nException @ SdoHandler - getNumberOfSubObjects\n" +
                                  e.Message + "\n" + e.StackTrace);
                throw e;
            }

            return data;
        }
    }
}
