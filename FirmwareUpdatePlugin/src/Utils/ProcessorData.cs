/*
 * Describes each supported processor by its update-agent descriptor address, its firmware
 * descriptor address and its table of flash sectors, where each sector is tagged UA or FW and
 * carries a one-bit mask. The constructor fills all three from a ProcessorType. GetProcessorType
 * goes the other way: it turns a firmware descriptor address into a type, so a caller can then
 * build the matching instance. Callers read sectors by index, or OR the FW masks into one value.
 * Static helpers match boot-command processor ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FirmwareUpdatePlugin.FirmwareBinary;

namespace FirmwareUpdatePlugin.Utils
{
    public class ProcessorData
    {
        public enum ProcessorType
        {
            TMS320F2812,
            TMS320F28335,
            BRA51,
            UNKNOWN
        }

        private ProcessorType procType;
        private uint uaDescrAddr;
        private uint fwDescrAddr;
        /// <summary>
        /// Order and masks come from the tables in the constructor. Each entry's mask is a distinct
        /// power of two, so masks can be combined with OR without overlap.
        /// </summary>
        private List<FlashSector> flashSectors;

        private const uint F2812_UA_DESRC_ADDR  = 0x3F7EF0;
        private const uint F2812_FW_DESCR_ADDR  = 0x3F3FF0;

        private const uint F28335_UA_DESRC_ADDR = 0x33FEF0;
        /// <summary>
        /// This address equals the start address of this processor's sector H.
        /// </summary>
        private const uint F28335_FW_DESCR_ADDR = 0x300000;

        // Processor Ids from agent source code for boot commands
        private const uint PROCESSOR_ID_TMS320F2802     = 36;
        private const uint PROCESSOR_ID_TMS320F2806     = 52;
        private const uint PROCESSOR_ID_TMS320F2808     = 60;
        private const uint PROCESSOR_ID_TMS320F2809     = 254;
        private const uint PROCESSOR_ID_TMS320F2812_I   = 1;
        private const uint PROCESSOR_ID_TMS320F2812_II  = 2;
        private const uint PROCESSOR_ID_TMS320F28232    = 230;
        private const uint PROCESSOR_ID_TMS320F28234    = 231;
        private const uint PROCESSOR_ID_TMS320F28235    = 232;
        private const uint PROCESSOR_ID_TMS320F28332    = 237;
        private const uint PROCESSOR_ID_TMS320F28334    = 238;
        private const uint PROCESSOR_ID_TMS320F28335    = 239;


        public ProcessorData(ProcessorType procType)
        {
            this.procType = procType;

            switch (procType)
            {
                // UNKNOWN gets zero addresses and an empty sector list, so the count is 0 and
                // GetFirmwareSectorsMask returns 0.
                case ProcessorType.UNKNOWN:
                    uaDescrAddr = 0;
                    fwDescrAddr = 0;
                    flashSectors = new List<FlashSector>();
                    break;

                case ProcessorType.TMS320F2812:
                    uaDescrAddr = F2812_UA_DESRC_ADDR;
                    fwDescrAddr = F2812_FW_DESCR_ADDR;
                    // Sectors run from the highest address down. A and B are UA with masks 1 and
                    // 2. C to J are FW with masks 4 through 512, which OR together to 0x3FC.
                    flashSectors = new List<FlashSector>()
                    {
                        new FlashSector("A", 0x3F6000, 8, FlashSector.FlashSectorType.UA,   1),
                        new FlashSector("B", 0x3F4000, 8, FlashSector.FlashSectorType.UA,   2),
                        new FlashSector("C", 0x3F0000, 16, FlashSector.FlashSectorType.FW, 4),
                        new FlashSector("D", 0x3EC000, 16, FlashSector.FlashSectorType.FW, 8),
                        new FlashSector("E", 0x3E8000, 16, FlashSector.FlashSectorType.FW, 16),
                        new FlashSector("F", 0x3E4000, 16, FlashSector.FlashSectorType.FW, 32),
                        new FlashSector("G", 0x3E0000, 16, FlashSector.FlashSectorType.FW, 64),
                        new FlashSector("H", 0x3DC000, 16, FlashSector.FlashSectorType.FW, 128),
                        new FlashSector("I", 0x3DA000, 8, FlashSector.FlashSectorType.FW,   256),
                        new FlashSector("J", 0x3D8000, 8, FlashSector.FlashSectorType.FW,   512),
                    };
                    break;

                case ProcessorType.TMS320F28335:
                    uaDescrAddr = F28335_UA_DESRC_ADDR;
                    fwDescrAddr = F28335_FW_DESCR_ADDR;
                    // Only A is UA (mask 1). B to H are FW with masks 2 through 128, which OR
                    // together to 0xFE.
                    flashSectors = new List<FlashSector>()
                    {
                        new FlashSector("A", 0x338000, 32, FlashSector.FlashSectorType.UA,  1),
                        new FlashSector("B", 0x330000, 32, FlashSector.FlashSectorType.FW,  2),
                        new FlashSector("C", 0x328000, 32, FlashSector.FlashSectorType.FW,  4),
                        new FlashSector("D", 0x320000, 32, FlashSector.FlashSectorType.FW,  8),
                        new FlashSector("E", 0x318000, 32, FlashSector.FlashSectorType.FW,  16),
                        new FlashSector("F", 0x310000, 32, FlashSector.FlashSectorType.FW,  32),
                        new FlashSector("G", 0x308000, 32, FlashSector.FlashSectorType.FW,  64),
                        new FlashSector("H", 0x300000, 32, FlashSector.FlashSectorType.FW,  128),
                    };

                    break;

                default:
                    break;
            }
        }

        public ProcessorType ProcType
        {
            get { return this.procType; }
        }

        public uint UaDescrAddr
        {
            get { return this.uaDescrAddr; }
        }

        public uint FwDescrAddr
        {
            get { return this.fwDescrAddr; }
        }

        /// <summary>
        /// Only an exact match on one of the two firmware descriptor constants is recognised. For
        /// example, 0x300000 gives TMS320F28335, and any other value gives UNKNOWN.
        /// </summary>
        public static ProcessorType GetProcessorType(UInt32 fwHeaderAddr)
        {
            ProcessorType processorType = ProcessorType.UNKNOWN;

            switch (fwHeaderAddr)
            {
                case F2812_FW_DESCR_ADDR: processorType = ProcessorType.TMS320F2812; break;
                case F28335_FW_DESCR_ADDR: processorType = ProcessorType.TMS320F28335; break;
                default: break;
            }

            return processorType;
        }

        public Int32 GetFlashSectorCount()
        {
            return flashSectors.Count;
        }

        public FlashSector GetFlashSectorEntry(Int32 index)
        {
            // An index at or past Count returns null instead of throwing.
            return (index < flashSectors.Count) ? flashSectors[index] : null;
        }

        public UInt16 GetFirmwareSectorsMask()
        {
            UInt16 sectorsMask = 0;
            // Walks every sector and ORs in the masks of FW sectors only, skipping UA ones. For
            // TMS320F2812 this yields 0x3FC, and for TMS320F28335 it yields 0xFE.
            for (Int32 sector = 0; sector < flashSectors.Count; sector++)
            {
                if (flashSectors[sector].Type == FlashSector.FlashSectorType.FW)
                {
                    sectorsMask |= flashSectors[sector].SectorMask;
                }
            }
            return sectorsMask;
        }


        #region some static methods

        /// <summary>
        /// Two distinct boot-command ids, 1 and 2, both count as TMS320F2812.
        /// </summary>
        public static Boolean IsProcIdTMS320F2812(UInt32 procId)
        {
            return procId == PROCESSOR_ID_TMS320F2812_I || procId == PROCESSOR_ID_TMS320F2812_II;
        }

        /// <summary>
        /// Only id 239 counts as TMS320F28335. The other F2823x and F2833x ids declared above do
        /// not match.
        /// </summary>
        public static Boolean IsProcIdTMS320F28335(UInt32 procId) 
        { 
            return procId == PROCESSOR_ID_TMS320F28335; 
        }

        #endregion

    }
}
