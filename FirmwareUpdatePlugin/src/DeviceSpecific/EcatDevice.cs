/*
 * Prepares the parameter block that an update agent reads from a restricted EtherCAT device before
 * a firmware download. The constructor decides once whether the binary is firmware for such a
 * device, and only then stores the controller and node. ConfigUagentParams runs a fixed chain over
 * the 24 entries of object 0x2A00: read, validate against the binary, set flags and SCI init mode,
 * clear the tail and recompute an XOR checksum, write entries 8 to 23, read all back to verify.
 * The first step that is not OK ends the chain. EnableFwBoot instead writes zero to entries 8 to
 * 23.
 */
using System;

namespace FirmwareUpdatePlugin.DeviceSpecific
{
    /// <summary>
    /// This class handles all EtherCAT device related special treatment
    /// </summary>
    public class EcatDevice
    {
        #region Public enums
        /// <summary>
        /// OK is the only success value. ConfigUagentParams returns the first other value
        /// unchanged.
        /// </summary>
        public enum RetStatus
        {
            OK                          = 0,
            GEN_ERR                     = 1,
            UA_PARAMS_OBJ_NOT_SUPPORTED = 2,
            NOT_ECAT_DEVICE             = 3,
            PROD_CODE_MISSMATCH         = 4,
            GEN_INVALID_UA_PARAMS       = 5,
            NOT_MARKED_AS_CALRENOR_DEVICE    = 6,
            VERIFY_FAILED               = 7
        }
        #endregion

        #region Constructor

        public EcatDevice(FirmwareUpdatePlugin.FirmwareBinary.BinDescr binDescr,
                          FirmwareUpdatePlugin.Control.CanOpenController coCtrl,
                          int nodeId)
        {
            // Only firmware binaries (BIN_TYPE_FW) whose product code IsRestrictedEthercatDevice
            // accepts get the special treatment. Otherwise coCtrl and nodeId stay unset, and
            // ConfigUagentParams returns NOT_ECAT_DEVICE.
            if ((binDescr.BinaryType == FirmwareUpdatePlugin.FirmwareBinary.BinDescr.BIN_TYPE_FW) &&
                FirmwareUpdatePlugin.Utils.CalrenorProductCodes.IsRestrictedEthercatDevice(binDescr.ProductCode))
            {
                this.isEcatDevice = true;
                this.coCtrl = coCtrl;
                this.nodeId = nodeId;
                this.globalFlags = 0;

                // Product code 45 gets SCI init mode 1. Every other accepted code keeps the
                // default 0, which setUaParams copies into entry 9.
                if (binDescr.ProductCode == 45)
                {
                    this.sciaInitMode = 1;
                }
            }
            else
            {
                this.isEcatDevice = false;
            }
        }
        #endregion
        #region Public properties

        public bool IsRestrictedEcatDevice
        {
            get { return this.isEcatDevice; }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Zeroes subindices 9 to 24, checksum included. Unlike ConfigUagentParams it neither
        /// checks IsRestrictedEcatDevice nor reads or verifies anything.
        /// </summary>
        public RetStatus EnableFwBoot()
        {
            return resetUaParams();
        }

        public RetStatus ConfigUagentParams(bool stayInUagent, FirmwareUpdatePlugin.FirmwareBinary.BinDescr binDescr)
        {
            RetStatus retStatus;

            if (!this.isEcatDevice)
            {
                return RetStatus.NOT_ECAT_DEVICE;
            }

            // Entry i of this array maps to subindex i+1 of object 0x2A00.
            int[] uaParams = new int[UA_PARAMS_OBJ_SIZE];

            retStatus = readUaParams(ref uaParams);
            if(retStatus != RetStatus.OK)
            {
                return retStatus;
            }

            retStatus = validateUaParams(uaParams, binDescr);
            if (retStatus != RetStatus.OK)
            {
                return retStatus;
            }

            // Must run before setUaParams, which copies globalFlags into entry 8.
            setGlobalFlags(stayInUagent);

            retStatus = setUaParams(ref uaParams);
            if (retStatus != RetStatus.OK)
            {
                return retStatus;
            }

            retStatus = writeUaParams(ref uaParams);
            if (retStatus != RetStatus.OK)
            {
                return retStatus;
            }

            // The read-back compares all 24 entries, so a change in entries 0 to 7 is also caught,
            // although they are never written.
            retStatus = verifyUaParams(ref uaParams);

            return retStatus;

        }
        #endregion

        #region Private methods

        /// <summary>
        /// An SDO failure on any subindex ends the read with UA_PARAMS_OBJ_NOT_SUPPORTED. Entries
        /// read before the failure stay in the array.
        /// </summary>
        private RetStatus readUaParams(ref int[] uaParams)
        {
            try
            {
                // read complete param block
                for (int i = 0; i < UA_PARAMS_OBJ_SIZE; i++)
                {
                    uaParams[i] = this.coCtrl.Comm.SdoUl(this.nodeId, UA_PARAMS_OBJ_INDEX, i+1); // Subindex starts with 1
                }
                return RetStatus.OK;
            }
            catch(Exception)
            {
                return RetStatus.UA_PARAMS_OBJ_NOT_SUPPORTED;
            }
        }

        private RetStatus validateUaParams(int[] uaParams, FirmwareUpdatePlugin.FirmwareBinary.BinDescr binDescr)
        {
            // The checks run in order and the first failing one decides the status. Entries 0 and
            // 1 are the low and high 16 bits of a 32-bit value that must equal
            // UA_PARAMS_IS_CALRENOR_VALUE.
            try
            {
                // validate param block
                if (((uint)uaParams[UA_PARAMS_OFFSET_CALRENOR_DEVICE_IS_CALRENOR_LO] + ((uint)uaParams[UA_PARAMS_OFFSET_CALRENOR_DEVICE_IS_CALRENOR_HI] << 16)) != UA_PARAMS_IS_CALRENOR_VALUE)
                {
                    return RetStatus.NOT_MARKED_AS_CALRENOR_DEVICE;  // we don't recieve a error message if the subindex was not supported
                }
                // The product code is rebuilt the same way from entries 2 and 3 and must equal
                // that of the binary. For example, 0x002D in entry 2 and 0 in entry 3 give 45.
                if ((uaParams[UA_PARAMS_OFFSET_PROD_CODE_LO] + (uaParams[UA_PARAMS_OFFSET_PROD_CODE_HI] << 16)) != binDescr.ProductCode)
                {
                    return RetStatus.PROD_CODE_MISSMATCH;
                }
                // All four reserved entries, 4 to 7, must read as zero.
                if (uaParams[UA_PARAMS_OFFSET_RESERVED_1_LO] != UA_PARAMS_RESERVED_VALUE || uaParams[UA_PARAMS_OFFSET_RESERVED_1_HI] != UA_PARAMS_RESERVED_VALUE || uaParams[UA_PARAMS_OFFSET_RESERVED_2_LO] != UA_PARAMS_RESERVED_VALUE || uaParams[UA_PARAMS_OFFSET_RESERVED_2_HI] != UA_PARAMS_RESERVED_VALUE)
                {
                    return RetStatus.GEN_INVALID_UA_PARAMS;
                }
                return RetStatus.OK;
            }
            catch(Exception)
            {
                return RetStatus.GEN_ERR;
            }
        }

        /// <summary>
        /// globalFlags is rebuilt from zero on each call. Only the update-agent bit can be set, and
        /// nothing from an earlier call remains.
        /// </summary>
        private void setGlobalFlags(bool stayInUagent)
        {
            this.globalFlags = 0;

            if (stayInUagent)
	        {
                this.globalFlags |= UA_PARAMS_FLAG_ENABLE_UPDATE_AGENT;
	        }
        }

        private RetStatus setUaParams(ref int[] uaParams)
        {
            try
            {
                uaParams[UA_PARAMS_OFFSET_GLOBAL_FLAGS]         = this.globalFlags;
                uaParams[UA_PARAMS_OFFSET_SCI_INIT_MODE]        = this.sciaInitMode;

                // Entries 10 to 22 are always cleared. Entries 0 to 7 keep the values read from
                // the device.
                for (int i = UA_PARAMS_OFFSET_BYPASS_DONE_LO; i < UA_PARAMS_OFFSET_CHECKSUM; i++)
                {
                    uaParams[i] = 0;
                }
                // The checksum is accumulated with ^= into entry 23, so it must start at zero. The
                // loop XORs entries 0 to 22: entries holding 3 and 5 with all others zero give 6.
                uaParams[UA_PARAMS_OFFSET_CHECKSUM] = 0;
                // calculate xorsum
                for (int i = 0; i < UA_PARAMS_OFFSET_CHECKSUM; i++)
                {
                    uaParams[UA_PARAMS_OFFSET_CHECKSUM] ^= uaParams[i];
                }
                
                return RetStatus.OK;
            }
            catch(Exception)
            {
                return RetStatus.GEN_ERR;
            }
        }

        private RetStatus resetUaParams()
        {
            try
            {
                // write complete param block
                for (int i = UA_PARAMS_OFFSET_GLOBAL_FLAGS; i < UA_PARAMS_OBJ_SIZE; i++)
                {
                    // Subindex i+1 for entries 8 to 23, that is subindices 9 to 24. The identity
                    // and reserved entries 0 to 7 are never overwritten.
                    this.coCtrl.Comm.SdoDl(this.nodeId, UA_PARAMS_OBJ_INDEX, i+1, UA_PARAMS_DATA_TYPE, 0);
                }
                return RetStatus.OK;
            }
            catch(Exception)
            {
                return RetStatus.UA_PARAMS_OBJ_NOT_SUPPORTED;
            }
        }

        private RetStatus writeUaParams(ref int[] uaParams)
        {
            try
            {
                // write complete param block
                for (int i = UA_PARAMS_OFFSET_GLOBAL_FLAGS; i < UA_PARAMS_OBJ_SIZE; i++)
                {
                    // Same range as resetUaParams, now carrying the new flags, the SCI init mode,
                    // the cleared entries and the checksum.
                    this.coCtrl.Comm.SdoDl(this.nodeId, UA_PARAMS_OBJ_INDEX, i+1, UA_PARAMS_DATA_TYPE, uaParams[i]);
                }
                return RetStatus.OK;
            }
            catch(Exception)
            {
                return RetStatus.UA_PARAMS_OBJ_NOT_SUPPORTED;
            }
        }

        private RetStatus verifyUaParams(ref int[] uaParams)
        {
            try
            {
                int[] readUaParams = new int[UA_PARAMS_OBJ_SIZE];

                // read complete param block
                for (int i = 0; i < UA_PARAMS_OBJ_SIZE; i++)
                {
                    // Stops at the first mismatching entry with VERIFY_FAILED. An SDO failure
                    // yields UA_PARAMS_OBJ_NOT_SUPPORTED instead.
                    readUaParams[i] = this.coCtrl.Comm.SdoUl(this.nodeId, UA_PARAMS_OBJ_INDEX, i + 1);
                    if(readUaParams[i] != uaParams[i])
                    {
                        return RetStatus.VERIFY_FAILED;
                    }
                }
                return RetStatus.OK;
            }
            catch(Exception)
            {
                return RetStatus.UA_PARAMS_OBJ_NOT_SUPPORTED;
            }
        }

        #endregion

        #region Private constants

        /// <summary>
        /// The offsets below are array indices, one less than the subindex they are written to.
        /// </summary>
        private const int UA_PARAMS_OBJ_INDEX           = 0x2A00;
        private const int UA_PARAMS_OBJ_SIZE            = 24;
        private const byte UA_PARAMS_DATA_TYPE          = 2;

        private const int UA_PARAMS_OFFSET_CALRENOR_DEVICE_IS_CALRENOR_LO         = 0;
        private const int UA_PARAMS_OFFSET_CALRENOR_DEVICE_IS_CALRENOR_HI         = 1;
        private const int UA_PARAMS_OFFSET_PROD_CODE_LO                 = 2;
        private const int UA_PARAMS_OFFSET_PROD_CODE_HI                 = 3;
        private const int UA_PARAMS_OFFSET_RESERVED_1_LO                = 4;
        private const int UA_PARAMS_OFFSET_RESERVED_1_HI                = 5;
        private const int UA_PARAMS_OFFSET_RESERVED_2_LO                = 6;
        private const int UA_PARAMS_OFFSET_RESERVED_2_HI                = 7;
        private const int UA_PARAMS_OFFSET_GLOBAL_FLAGS                 = 8;
        private const int UA_PARAMS_OFFSET_SCI_INIT_MODE                = 9;
        private const int UA_PARAMS_OFFSET_BYPASS_DONE_LO               = 10;
        private const int UA_PARAMS_OFFSET_CHECKSUM                     = 23;

        private const int UA_PARAMS_IS_CALRENOR_VALUE                        = 0x000001A1;
        private const int UA_PARAMS_RESERVED_VALUE                      = 0;

        /// <summary>
        /// Bit 0 of the global flags. It is set only when ConfigUagentParams is asked to stay in
        /// the update agent.
        /// </summary>
        private const int UA_PARAMS_FLAG_ENABLE_UPDATE_AGENT            = 0x00000001;
        
        #endregion

        #region Private fields

        /// <summary>
        /// Fixed at construction; gates ConfigUagentParams and is exposed as
        /// IsRestrictedEcatDevice.
        /// </summary>
        private bool                                            isEcatDevice;
        private FirmwareUpdatePlugin.Control.CanOpenController  coCtrl;
        private int                                             nodeId;
        private int                                             globalFlags;
        private int                                             sciaInitMode;

        #endregion
    }
}
