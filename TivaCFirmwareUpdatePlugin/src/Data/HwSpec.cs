namespace TivaCFirmwareUpdatePlugin.Data
{
    /// <summary>
    /// Static hardware knowledge: CANopen object indices, supported chips with their flash layouts,
    /// and the identity values that mark the update agent.
    /// </summary>
    public static class HwSpec
    {
        /// <summary>
        /// UNKNOWN is the fallback for any device that GetChipId cannot match. Each other member
        /// needs its own branch in GetFlashMemMap.
        /// </summary>
        public enum ChipId
        {
            UNKNOWN,
            TM4C123FH6PM,
            TM4C123GH6PGE,
            TM4C123GH6PM,
            TM4C1294NCPDT,
            TM4C1294KCPDT,
        }

        //
        // CANopen object indices
        //
        public const int ObjIdx_devType = 0x1000;   // device type
        /// <summary>
        /// The standard identity object. Its vendor ID and product code are checked in
        /// IsUpdateAgent.
        /// </summary>
        public const int ObjIdx_idObj = 0x1018;   // identity object
        //
        // user defined OD
        public const int ObjIdx_uaDescr_ua = 0x5000; // UA descriptor (UA device type and product code)
        /// <summary>
        /// Entries ending in _ua address the update agent and entries ending in _fw address the
        /// firmware. They differ only in the low nibble, for example 0x5000 and 0x5001.
        /// </summary>
        public const int ObjIdx_uaDescr_fw = 0x5001; // FW descriptor (FW device type and product code)
        //
        public const int ObjIdx_fwDescr_ua = 0x5010; // UA firmware image descriptor (read-only)
        public const int ObjIdx_fwDescr_fw = 0x5011; // FW firmware image descriptor (read-only)
        //
        public const int ObjIdx_shMem_ua = 0x5020; // UA shared memory (read-only)
        public const int ObjIdx_shMem_fw = 0x5021; // FW shared memory (read/write)
        //
        public const int ObjIdx_eeprom_ua = 0x5030; // UA EEPROM (read/write)
        public const int ObjIdx_eeprom_fw = 0x5031; // FW EEPROM (read/write)
        //
        public const int ObjIdx_devId = 0x5040; // device ID (read-only)
        //
        public const int ObjIdx_initRdFwFlash = 0x5080; // initialize reading of FW flash (read/write)
        public const int ObjIdx_readFwFlash = 0x5081; // read FW flash segment (read-only)
        //
        public const int ObjIdx_eraseMem = 0x5090; // init. erase of flash or EEPROM (write)
        //
        public const int ObjIdx_initFwBuf = 0x50A0; // initialize FW buffer access
        /// <summary>
        /// The encrypted variants sit one index above their plain counterparts: 0x50A1 next to
        /// 0x50A0, and 0x50B1 next to 0x50B0.
        /// </summary>
        public const int ObjIdx_initFwBufEncr = 0x50A1; // initialize encryption of encrypted FW buffer
        public const int ObjIdx_readFwBufWrIdx = 0x50A8; // read FW buffer write index
        public const int ObjIdx_fwBufEntry = 0x50B0; // write FW buffer entry
        public const int ObjIdx_fwBufEncrEntry = 0x50B1; // write encrypted FW buffer entry
        public const int ObjIdx_flashFwBuf = 0x50B8; // flash FW buffer 
        //
        public const int ObjIdx_uaStatusFlags = 0x50C0; // UA status flags
        public const int ObjIdx_resetCauseFlags = 0x50C1; // reset cause flags
        public const int ObjIdx_uaReasonFlags = 0x50C2; // UA reason flags
        public const int ObjIdx_signFw = 0x50D0; // sign firmware
        //
        public const int ObjIdx_resetDev = 0x50F0; // reset device (write)

        //
        // Device Identification definitions
        //
        private const uint CalrenorVendorId = 0x00000001A1; // 417; CANopen Device Profile 0xA1
        private const uint UaDeviceType = 0x00700000;  // Update Agent (7340032)
        private const uint UaProductCode = 0x5541004C; // complies with firmware converter

        //-----------------------------------------------------------------------
        /// <summary>
        /// Returns the chip ID of the specific device.
        /// </summary>
        /// <param name="devId">Tiva device ID.</param>
        /// <returns>The chip ID of the device.</returns>
        //-----------------------------------------------------------------------        
        public static ChipId GetChipId(Model.DeviceId devId)
        {
            // Matching goes family first, then device class, then part number. A mismatch at any
            // level gives UNKNOWN.
            if (devId.Family == Model.Family.TivaCSeries)
            {
                if (devId.DeviceClass == Model.DeviceClass.TivaTm4c123x)
                {
                    if (devId.PartNumber == Model.PartNumber.TM4C123FH6PM)
                        return ChipId.TM4C123FH6PM;
                    else if (devId.PartNumber == Model.PartNumber.TM4C123GH6PGE)
                        return ChipId.TM4C123GH6PGE;
                    else if (devId.PartNumber == Model.PartNumber.TM4C123GH6PM)
                        return ChipId.TM4C123GH6PM;
                }
                else if (devId.DeviceClass == Model.DeviceClass.TivaSnowflake)
                {
                    if (devId.PartNumber == Model.PartNumber.TM4C1294NCPDT)
                        return ChipId.TM4C1294NCPDT;
                    else if (devId.PartNumber == Model.PartNumber.TM4C1294KCPDT)
                        return ChipId.TM4C1294KCPDT;
                }
            }

            // Also reached for a known family and class whose part number is not listed.
            return ChipId.UNKNOWN;
        }
        //-----------------------------------------------------------------------

        //-----------------------------------------------------------------------
        /// <summary>
        /// Returns if the chip ID is supported or not.
        /// </summary>
        /// <param name="chipId">Tiva chip ID.</param>
        /// <returns>True if supported otherwise false.</returns>
        //-----------------------------------------------------------------------        
        public static bool IsSupportedChipId(ChipId chipId)
        {
            // Every member other than UNKNOWN counts as supported. A new enum member therefore
            // also needs a flash map, or GetFlashMemMap returns its default map.
            if (chipId == ChipId.UNKNOWN)
                return false;
            else
                return true;
        }
        //-----------------------------------------------------------------------

        //-----------------------------------------------------------------------
        /// <summary>
        /// Returns the flash memory map of the specific device.
        /// </summary>
        /// <param name="chipId">Tiva chip ID.</param>
        /// <returns>The flash memory map of the device.</returns>
        //-----------------------------------------------------------------------        
        public static Model.FlashMemMap GetFlashMemMap(ChipId chipId)
        {
            // TM4C123 parts: a 0x5800 (22 KiB) boot region plus 0x3A800 (234 KiB) of firmware ends
            // at 0x40000, which is 256 KiB. The application starts 0x280 bytes past the firmware
            // start, at 0x5A80.
            if (chipId == ChipId.TM4C123FH6PM)
            {
                return new Model.FlashMemMap(0x00000000,    //FlashFwBootStartAddr
                                             0x00005800,    //FlashFwBootMaxsize
                                             0x00005800,    //FlashFwStartAddr     
                                             0x0003A800,    //FlashFwMaxSize       
                                             0x0000026C,    //FlashUaStartOffset
                                             0x00000020,    //FlashUaBlockSize
                                             0x00005800,    //FlashFwDescrStartAddr
                                             0x0000026C,    //FlashFwDescrOffset
                                             0x00005A80,    //FlashAppStartAddr
                                             0x00000030);   //FlashAppDescrOffset;
            }
            else if (chipId == ChipId.TM4C123GH6PGE)
            {
                return new Model.FlashMemMap(0x00000000,    //FlashFwBootStartAddr
                                             0x00005800,    //FlashFwBootMaxsize
                                             0x00005800,    //FlashFwStartAddr     
                                             0x0003A800,    //FlashFwMaxSize       
                                             0x0000026C,    //FlashUaStartOffset
                                             0x00000020,    //FlashUaBlockSize
                                             0x00005800,    //FlashFwDescrStartAddr
                                             0x0000026C,    //FlashFwDescrOffset
                                             0x00005A80,    //FlashAppStartAddr
                                             0x00000030);   //FlashAppDescrOffset;
            }
            else if (chipId == ChipId.TM4C123GH6PM)
            {
                return new Model.FlashMemMap(0x00000000,    //FlashFwBootStartAddr
                                             0x00005800,    //FlashFwBootMaxsize
                                             0x00005800,    //FlashFwStartAddr     
                                             0x0003A800,    //FlashFwMaxSize       
                                             0x0000026C,    //FlashUaStartOffset
                                             0x00000020,    //FlashUaBlockSize
                                             0x00005800,    //FlashFwDescrStartAddr
                                             0x0000026C,    //FlashFwDescrOffset
                                             0x00005A80,    //FlashAppStartAddr
                                             0x00000030);   //FlashAppDescrOffset;
            }
            else if (chipId == ChipId.TM4C1294NCPDT)
            {
                // 1 MiB part: 0xC000 (48 KiB) of boot plus 0xF4000 of firmware ends at 0x100000.
                // The application starts at 0xC000 + 0x210.
                return new Model.FlashMemMap(0x00000000,    //FlashFwBootStartAddr
                                             0x0000C000,    //FlashFwBootMaxsize
                                             0x0000C000,    //FlashFwStartAddr     
                                             0x000F4000,    //FlashFwMaxSize       
                                             0x00000208,    //FlashUaStartOffset
                                             0x00000020,    //FlashUaBlockSize
                                             0x0000C000,    //FlashFwDescrStartAddr
                                             0x00000208,    //FlashFwDescrOffset
                                             0x0000C210,    //FlashAppStartAddr
                                             0x00000030);   //FlashAppDescrOffset;
            }
            else if (chipId == ChipId.TM4C1294KCPDT)
            {
                // Same layout as the NCPDT, but 0xC000 + 0x74000 ends at 0x80000, which is 512
                // KiB.
                return new Model.FlashMemMap(0x00000000,    //FlashFwBootStartAddr
                                             0x0000C000,    //FlashFwBootMaxsize
                                             0x0000C000,    //FlashFwStartAddr     
                                             0x00074000,    //FlashFwMaxSize       
                                             0x00000208,    //FlashUaStartOffset
                                             0x00000020,    //FlashUaBlockSize
                                             0x0000C000,    //FlashFwDescrStartAddr
                                             0x00000208,    //FlashFwDescrOffset
                                             0x0000C210,    //FlashAppStartAddr
                                             0x00000030);   //FlashAppDescrOffset;
            }

            // Reached only for UNKNOWN or for a member without a branch above.
            return new Model.FlashMemMap();
        }
        //-----------------------------------------------------------------------

        //-----------------------------------------------------------------------
        /// <summary>
        /// Checks if it's the Update Agent. 
        /// This means we check if the identity obj. and analog the device type and prod. code match. 
        /// (If we are accepting the agent we want to recover.)
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="idObj"></param>
        /// <returns>True if it's the Update Agent otherwise false.</returns>
        //-----------------------------------------------------------------------
        public static bool IsUpdateAgent(uint devType, Model.IdentityObject idObj)
        {
            // check device type
            if (devType != UaDeviceType)
                return false;
            //
            // check vendor id
            if (idObj.VendorId != CalrenorVendorId)
                return false;
            //
            // check product code
            if (idObj.ProductCode != UaProductCode)
                return false;
            //
            return true;
        }
        //-----------------------------------------------------------------------

    }
}
