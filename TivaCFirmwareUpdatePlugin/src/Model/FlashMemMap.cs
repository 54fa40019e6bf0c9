namespace TivaCFirmwareUpdatePlugin.Model
{
    /// <summary>
    /// Stores flash memory map for one definite micro-controller.
    /// </summary>
    public class FlashMemMap
    {
        /// <summary>
        /// Update agent: start address in flash memory.
        /// </summary>
        public uint UaStartAddr { get; }

        /// <summary>
        /// Update agent: flash size.
        /// </summary>
        public uint UaSize { get; }

        /// <summary>
        /// Firmware: start address in flash memory.
        /// </summary>
        public uint FwStartAddr { get; }

        /// <summary>
        /// Firmware: flash size.
        /// </summary>
        public uint FwSize { get; }

        /// <summary>
        /// Update agent: start address of update agent (UA) descriptor.
        /// </summary>
        public uint UaDescrAddr { get; }

        /// <summary>
        /// Update agent: size of UA descriptor.
        /// </summary>
        public uint UaDescrSize { get; }

        /// <summary>
        /// Firmware: start address of firmware vectors.
        /// </summary>
        public uint FwVectorsAddr { get; }

        /// <summary>
        /// Firmware: size of firmware vectors.
        /// </summary>
        public uint FwVectorsSize { get; }

        /// <summary>
        /// Firmware: start address of firmware descriptor.
        /// </summary>
        public uint FwDescrAddr { get; }

        /// <summary>
        /// Firmware: size of firmware descriptor.
        /// </summary>
        public uint FwDescrSize { get; }


        /// <summary>
        /// Number of flash memory map items.
        /// </summary>
        public const int Items = 10;


        /// <summary>
        /// Create empty flash memory map.
        /// </summary>
        public FlashMemMap()
        {
            // An all-zero map is the placeholder shown as "n/a" by UpdaterInfo until a chip is
            // known.
            UaStartAddr = 0;
            UaSize = 0;
            FwStartAddr = 0;
            FwSize = 0;
            UaDescrAddr = 0;
            UaDescrSize = 0;
            FwVectorsAddr = 0;
            FwVectorsSize = 0;
            FwDescrAddr = 0;
            FwDescrSize = 0;
        }

        /// <summary>
        /// Create flash memory map.
        /// </summary>
        /// <param name="uaStartAddr">Update agent: start address in flash memory.</param>
        /// <param name="uaSize">Update agent: flash size.</param>
        /// <param name="fwStartAddr">Firmware: start address in flash memory.</param>
        /// <param name="fwSize">Firmware: flash size.</param>
        /// <param name="uaDescrAddr">Update agent: start address of UA descriptor.</param>
        /// <param name="uaDescrSize">Update agent: size of UA descriptor.</param>
        /// <param name="fwVectorsAddr">Firmware: start address of firmware vectors.</param>
        /// <param name="fwVectorsSize">Firmware: size of firmware vectors.</param>
        /// <param name="fwDescrAddr">Firmware: start address of firmware descriptor.</param>
        /// <param name="fwDescrSize">Firmware: size of firmware descriptor.</param>
        public FlashMemMap(uint uaStartAddr, uint uaSize, uint fwStartAddr, uint fwSize, uint uaDescrAddr, uint uaDescrSize, uint fwVectorsAddr, uint fwVectorsSize, uint fwDescrAddr, uint fwDescrSize)
        {
            // Parameter order differs from the display order in GetMemMapStringList, which puts
            // the descriptor address and size before the firmware fields.
            UaStartAddr = uaStartAddr;
            UaSize = uaSize;
            FwStartAddr = fwStartAddr;
            FwSize = fwSize;
            UaDescrAddr = uaDescrAddr;
            UaDescrSize = uaDescrSize;
            FwVectorsAddr = fwVectorsAddr;
            FwVectorsSize = fwVectorsSize;
            FwDescrAddr = fwDescrAddr;
            FwDescrSize = fwDescrSize;
        }
    }
}
