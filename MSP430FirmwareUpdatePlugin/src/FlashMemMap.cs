/*
 * Holds the layout of two flash regions and their two descriptor blocks as eight 16-bit values: a
 * start address and a size for each. The values are set once by a constructor and then only read
 * through the properties, so an instance never changes after it is built.
 */
using System;

namespace MSP430FirmwareUpdatePlugin
{
    class FlashMemMap
    {        
        /// <summary>
        /// Each address and size is an unsigned 16-bit value, so each one lies in the range 0 to
        /// 0xFFFF.
        /// </summary>
        private UInt16 uaStartAddr;
        private UInt16 uaSize;
        private UInt16 fwStartAddr;
        private UInt16 fwSize;
        private UInt16 uaDescrAddr;
        private UInt16 uaDescrSize;
        private UInt16 fwDescrAddr;
        private UInt16 fwDescrSize;
        
        /// <summary>
        /// Builds an empty map in which all eight values are zero.
        /// </summary>
        public FlashMemMap()
        {
            this.uaStartAddr = 0;
            this.uaSize = 0;
            this.fwStartAddr = 0;
            this.fwSize = 0;
            this.uaDescrAddr = 0;
            this.uaDescrSize = 0;
            this.fwDescrAddr = 0;
            this.fwDescrSize = 0;
        }        
        
        /// <summary>
        /// Stores the arguments as given, without checking that regions fit or do not overlap.
        /// </summary>
        public FlashMemMap(UInt16 uaStartAddr, UInt16 uaSize, UInt16 fwStartAddr, UInt16 fwSize, UInt16 uaDescrAddr, UInt16 uaDescrSize, UInt16 fwDescrAddr, UInt16 fwDescrSize)
        {
            this.uaStartAddr = uaStartAddr;
            this.uaSize = uaSize;
            this.fwStartAddr = fwStartAddr;
            this.fwSize = fwSize;
            this.uaDescrAddr = uaDescrAddr;
            this.uaDescrSize = uaDescrSize;
            this.fwDescrAddr = fwDescrAddr;
            this.fwDescrSize = fwDescrSize;
        }

        /// <summary>
        /// Always returns 8, the number of stored values, whatever they contain.
        /// </summary>
        public int Items
        {
            get { return 8; }
        }
        
        public UInt16 UaStartAddr
        {
            get { return this.uaStartAddr; }
        }

        public UInt16 UaSize
        {
            get { return this.uaSize; }
        }

        public UInt16 FwStartAddr
        {
            get { return this.fwStartAddr; }
        }

        public UInt16 FwSize
        {
            get { return this.fwSize; }
        }

        public UInt16 UaDescrAddr
        {
            get { return this.uaDescrAddr; }
        }

        public UInt16 UaDescrSize
        {
            get { return this.uaDescrSize; }
        }

        public UInt16 FwDescrAddr
        {
            get { return this.fwDescrAddr; }
        }

        public UInt16 FwDescrSize
        {
            get { return this.fwDescrSize; }
        }
    }
}
