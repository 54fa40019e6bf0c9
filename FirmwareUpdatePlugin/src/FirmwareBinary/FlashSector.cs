using System;

namespace FirmwareUpdatePlugin.FirmwareBinary
{
    /// <summary>
    /// Stores the information about one flash sector which content is going to be updated.
    /// </summary>
    public class FlashSector
    {
        /// <summary>
        /// The flash sector types
        /// </summary>
        public enum FlashSectorType
        {
            UA,     // Update agent (bootloader) type of flash sector
            FW      // Firmware type of flash sector
        }

        #region Private fields

        private string          name;
        private uint            startAddr;
        private int             sizeKWord;
        private FlashSectorType type;
        private ushort          sectorMask;

        #endregion

        #region Constructor

        /// <summary>
        /// sectorMask should be a distinct single bit per sector, since used sectors are OR-ed into
        /// one ushort.
        /// </summary>
        public FlashSector(string name, uint startAddr, int sizeKWord, FlashSectorType type, ushort sectorMask)
        {
            this.name       = name;
            this.startAddr  = startAddr;
            this.sizeKWord  = sizeKWord;
            this.type       = type;
            this.sectorMask = sectorMask;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the name of the flash sector
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Gets the start address of the flash sector
        /// </summary>
        public uint StartAddr
        {
            get { return startAddr; }
        }

        /// <summary>
        /// Gets the size of the flash sector in kWords
        /// </summary>
        public int SizeKWord
        {
            get { return sizeKWord; }
        }

        /// <summary>
        /// Gets the type of the flash sector
        /// </summary>
        public FlashSectorType Type
        {
            get { return type; }
        }

        /// <summary>
        /// Gets the bit of the flash sector in the bitmask
        /// </summary>
        public ushort SectorMask
        {
            get { return sectorMask; }
        }
        #endregion
    }
}
