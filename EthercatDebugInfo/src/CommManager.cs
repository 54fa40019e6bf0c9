/*
 * Reads EtherCAT register bytes, debug counters and the product code from one node over CANopen
 * SDO transfers. It uses the CanOpen object, node id and timeout supplied once through Params.
 * Every public read goes through the private sdoRead and sdoWrite helpers, which turn any
 * exception into a false result, so callers learn of failure only from return values. Register and
 * debug info reads are sequences on objects 0x3FE0 and 0x3FE1 that write a position or reset value
 * first and then read a data subindex.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EthercatDebugInfo
{
    internal class CommManager
    {
        /// <summary>
        /// Identifies one object dictionary entry by index and subindex; Size is passed only to SDO
        /// writes, and reads ignore it.
        /// </summary>
        public struct CoObjId
        {
            private int index;
            private int subidx;
            private int size;       //SDO data size in byte

            public CoObjId(int index, int subidx, int size)
            {
                this.index = index;
                this.subidx = subidx;
                this.size = size;
            }

            public int Index { get { return index; } }
            public int Subidx { get { return subidx; } }
            public int Size { get { return size; } }
        }

        /// <summary>
        /// Bundles the connection settings, which CommManager copies into its own fields at
        /// construction.
        /// </summary>
        public struct Params
        {
            private System.Int32 nodeId;
            private VelbeFen.Communication.CanOpen co;
            private System.Int32 sdoTimeout;

            public Params(VelbeFen.Communication.CanOpen co, int nodeId, int sdoTimeout)
            {
                this.co = co;
                this.nodeId = nodeId;
                this.sdoTimeout = sdoTimeout;
            }

            public VelbeFen.Communication.CanOpen Co { get { return co; } }
            public int NodeId { get { return nodeId; } }
            public int SdoTimeout { get { return sdoTimeout; } }
        }


        private VelbeFen.Communication.CanOpen co;
        private Int32 nodeId;
        private Int32 sdoTimeout;

        public CommManager(Params commParams)
        {
            co = commParams.Co;
            nodeId = commParams.NodeId;
            sdoTimeout = commParams.SdoTimeout;
        }

        /// <summary>
        /// Reads one value via SdoUl under the stored timeout. Any exception becomes false with
        /// value set to 0, so callers must check the return value rather than the value.
        /// </summary>
        private bool sdoRead(CoObjId objId, out Int32 value)
        {
            try
            {
                value = co.SdoUl(nodeId, objId.Index, objId.Subidx, sdoTimeout);
            }
            catch (Exception)
            {
                value = 0;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes value via SdoDl, using the object's Size as the byte count; any exception becomes
        /// false.
        /// </summary>
        private bool sdoWrite(CoObjId objId, Int32 value)
        {
            try
            {
                co.SdoDl(nodeId, objId.Index, objId.Subidx, objId.Size, value, sdoTimeout);
            }
            catch(Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns 0 when the read fails, so a failure looks the same as a product code of 0.
        /// </summary>
        public Int32 ReadProdCode()
        {
            Int32 tmp;

            CoObjId prodCodeObj = new CoObjId(0x1018, 2, 4);

            if(!sdoRead(prodCodeObj, out tmp))
            {
                return 0;
            }

            return tmp;
        }

        public bool ReadEcatRegs(int addr, int size, out List<byte> data)
        {
            byte tmpVal;
            Int32 tmp;

            CoObjId ecRegAddrObj = new CoObjId(0x3FE0, 1, 2);
            CoObjId ecRegDataObj = new CoObjId(0x3FE0, 2, 2);

            data = new List<byte>();

            // Registers are fetched as 16-bit words, so the byte address is halved to a word
            // address; addr 5 gives word 2.
            int ecRegAddr = addr >> 1;
            // Word count covers every word from the one holding addr to the one holding the last
            // byte: addr 1, size 2 reads words 0 and 1.
            int ecRegToRead = ((addr + size + 1) >> 1) - ecRegAddr;

            // j counts the bytes already added, which keeps the last word's high byte out when the
            // range ends on an even address. Example addr 3, size 3: words 1 and 2 are read; the
            // first gives only its high byte (byte 3), the second both bytes (4 and 5).
            int j = 0;
            for (int i = 0; i < ecRegToRead; i++)
            {
                // The word address is written to subindex 1 before each read of subindex 2 and
                // post-incremented for the next pass; any failed transfer returns false, leaving
                // data with only the bytes collected so far.
                if (!sdoWrite(ecRegAddrObj, ecRegAddr++)) { return false; }
                if (!sdoRead(ecRegDataObj, out tmp)) { return false; }

                // The code treats the low byte as the even address and the high byte as the odd
                // one, so an odd start takes only the high byte of the first word.
                if(j==0 && (addr % 2 != 0))
                {
                    tmpVal = (byte)((tmp >> 8) & 0xFF);
                    data.Add(tmpVal);
                    j++;
                }
                else
                {
                    tmpVal = (byte)(tmp & 0xFF);
                    data.Add(tmpVal);
                    j++;

                    if(j<size)
                    {
                        tmpVal = (byte)((tmp >> 8) & 0xFF);
                        data.Add(tmpVal);
                        j++;
                    }
                }
            }

            return true;
        }

        public bool ReadEcatDebugInfo(int size, out List<UInt16> data)
        {
            data = new List<ushort>();

            Int32 numInfo;

            // Subindex 3 gives how many entries the device holds; asking for more fails before
            // anything is written.
            if(!sdoRead(new CoObjId(0x3FE1, 3, 2), out numInfo)) { return false; }
            if(size > numInfo) { return false; }

            // 0 is written to subindex 1 once, then subindex 2 is read size times; values land in
            // data in read order, and the cast to UInt16 keeps the low 16 bits.
            if(!sdoWrite(new CoObjId(0x3FE1, 1, 2), 0)) { return false; }

            for(int i=0; i<size; i++)
            {
                if(!sdoRead(new CoObjId(0x3FE1, 2, 2), out numInfo)) { return false; }

                data.Add((UInt16)numInfo);
            }

            return true;
        }
    }
}
