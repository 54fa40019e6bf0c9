using System;
using System.Threading;
using System.Windows.Forms;

using FirmwareUpdatePlugin.Control;
using FirmwareUpdatePlugin.Utils;
using VelbeFen.Communication;

namespace FirmwareUpdatePlugin.Communication
{
    ///
    /// <summary>
    /// This class contains all commands (as methods) to communicate with the
    /// Bulwark 7140 Updateagent application which is combined with the BRA51 and
    /// BRI55 firmware features (FAST CAN).
    /// Every communication partner in the bus that is capabla of FAST CAN (currently
    /// all BRA51 and BRI55 processors) can receive these commands. 
    /// </summary>
    public class UagentCommands
    {
        #region Class constants
        /// - Object dictionary indexes to be used -
        /// \note Most indexes are used temporarily for proprietary communication during
        /// an active update job and only for Plugin internal used. Therefor the private modifier
        /// is used for these object indexes.
        private const int FW_VERS_OBJ_INDEX = 0x2801;          // (1) Used for class method GetLegacyFirmwareVersion().
		private const int ERASE_FLASH_OBJ_INDEX = 0x2803;      // (1)
		private const int ERASE_FLASH_FW = 14;                 // Value: The name means that here it is erased only user firmware
                                                               //         but later in BRA51 application software in UAgent this sets 
                                                               //         the sectors for user firmware in UAgent. Table entry must be
                                                               //         deleted in future. Attention: BOSU does not burn all flash.        
        private const int ERASE_FLASH_UA = 0x0436;     // (2) Erase flash
        private const int ERASE_FLASH_UA_WITH_VEEPROM = 0xA285; // (2,3)
		private const int ERASE_FLASH_FW_SECTORS = 0x5400;      // (2)
		private const int ERASE_EEPROM_OBJ_INDEX = 0x2804;     // (2)
		private const int ERASE_EEPROM_CMD = 0xABCD;           // (2)
		private const int FLASH_OBJ_INDEX = 0x2805;            // (2)
        private const int FLASH_ITERATOR_OBJ_INDEX = 0x2806;   // (2)
        private const int EEPROM_OBJ_INDEX = 0x2807;           // (2)
		private const int EEPROM_ITERATOR_OBJ_INDEX = 0x2808;  // (2)
		private const int CONFIG_OBJ_INDEX = 0x2809;           // (2)
		private const int STATUS_OBJ_INDEX = 0x280A;           // (2)
		private const int BYTESTREAM_OBJ_INDEX = 0x280B;        // (2)
		private const int BYTESTREAM_CNT_OBJ_INDEX = 0x280C;   // (2)
        private const int UA_VERS_OBJ_INDEX = 0x2810;          // (2)
        private const int RESET_OBJ_INDEX = 0x2811;            // (2)
        private const int RESET_CMD = 0x10C0;                  // (2)
        private const int PROC_ID_OBJ_INDEX = 0x2812;          // (2)
        private const int PROC_REV_OBJ_INDEX = 0x2813;          // (2)
        private const int BYTESTREAM_CRC_OBJ_INDEX = 0x2815;    // (2)
        private const int BURN_FW_CRC_OBJ_INDEX = 0x2816;       // (2)
        private const int BURN_FW_CRC_WITHOUT_COMPARE_CMD = 0x0000; // (2)
        private const int FW_SECTORS_OBJ_INDEX = 0x2820;       // (2)
        private const int VEEPROM_ADDR_OBJ_INDEX = 0x28F5;     // (2)
        private const int VEEPROM_DATA_OBJ_INDEX = 0x28F6;     // (2)   
        private const int BOOT_SEC_MARKER_OBJ_INDEX = 0x2C00;  // (2)  
        private const long BOOT_SEC_MARKER_VAL = 0x54A938F0;   // (2)  
        private const int BOOT_SEC_CTR_OBJ_INDEX = 0x2C01;     // (2)        
        private const int BOOT_SEC_CTR_OVERFLOW = 100;
        private const int CPU_REG_ACCESS_OBJ_INDEX = 0x3FC0;
        /// - VirtualEeprom (VEEPROM) addresses -
        /// \note The VEEPROM addresses are not published in the Host-UAgent interface and
        /// are therefor known by the Plugin only to access some CPU configuration and other data.
        /// The VeeeprocAccessPalettes are used in the dialog for user/system-parameters (\ref GUIDEREF_WIN).     
        public const int VEEPROM_ADDR_OF_PRODUCT_CODE = 0x0000; // Address of VirtualEeprom.         
        #endregion

        #region Normal class members 
        //////////////////////////////////////////////////
        // - Normal class members -

        private CanOpenController coCtrl;
        /// <summary>
        /// Commands are target-adressed with the Node-ID of the Bulwark 7140 in the based bus-system.
        /// </summary>
        private int nodeId;
        #endregion


        #region Constructors
        //////////////////////////////////////////////////
        // - Constructors -

        /// <summary>
        /// Contructor one uses if the controller object is existing already.
        /// When the Node-ID is changing the class CAN const UcNodeListReq shall be deleted 
        /// before this constructor is called for the changed Node-ID! 
        /// </summary>
        /// <param name="coCtrl">CanOpenController object for access to the CAN bus communication</param>
        public UagentCommands(CanOpenController coCtrl)
            :this(coCtrl, coCtrl.NodeId)
        {
        }

        /// <summary>
        /// Contructor two.
        /// When the Node-ID is changing the class CAN const UcNodeListReq shall be deleted 
        /// before this constructor is called for the changed Node-ID! 
        /// </summary>
        /// <param name="coCtrl">CanOpenController object for access to the CAN bus communication</param>
        /// <param name="nodeId">Node-ID of the target device in the bus</param>
        public UagentCommands(CanOpenController coCtrl, Int32 nodeId)
        {
            // All later commands go to this node until AmendNodeId changes it.
            this.coCtrl = coCtrl;
            this.nodeId = nodeId;
        }

        /// <summary>
        /// Sets / amends the Node-ID used for the target device of following commands.
        /// </summary>
        /// <param name="nodeId"></param>
        public void AmendNodeId(Int32 nodeId)
        {
            this.nodeId = nodeId;
        }
        #endregion

        #region Public methods
        //////////////////////////////////////////////////
        // - Public methods -

        /// <summary>
        /// Sends a read command to the Host to get its legacy firmware version.
        /// \attention This OD index is NOT supported by UAgent and will result in a
        /// device access violation. This function shall no longer be used for latest device types!
        /// </summary>
        /// <returns>A 16-bit uint32_t which contains in HB the main version and LB the sub version of one single firmware.</returns>
        public UInt16 GetLegacyFirmwareVersion()
        {
            // The 32-bit upload is cut to its low 16 bits. The 500 ms timeout applies here.
            return (UInt16)coCtrl.Comm.SdoUl(nodeId, FW_VERS_OBJ_INDEX, 0, 500);
        }

        /// <summary>
        /// Sends a read command to the Host to get its Uagent version.
        /// </summary>
        /// <returns>A 16-bit uint32_t which contains in HB the version and LB the revision of the UAgent.</returns>
        public UInt16 GetUagentVersion()
        {
            return (UInt16)coCtrl.Comm.SdoUl(nodeId, UA_VERS_OBJ_INDEX, 0, 500);
        }

        /// <summary>
        /// Sends a read command to the Host to get its Uagent version.
        /// </summary>
        /// <param name="nId">Different node id from node id in constructor.</param>
        /// <returns>A 16-bit uint32_t which contains in HB the version and LB the revision of the UAgent.</returns>
        public UInt16 GetUagentVersion(Int32 nId)
        {
            return (UInt16)coCtrl.Comm.SdoUl(nId, UA_VERS_OBJ_INDEX, 0, 500);
        }

        /// <summary>
        /// Sends a read command to the Host to get its processor type.
        /// </summary>
        /// <returns>A 16-bit uint32_t which contains the ProcessorType.</returns>
        public Int32 GetProcessorType()
        {
            return coCtrl.Comm.SdoUl(nodeId, PROC_ID_OBJ_INDEX, 0, 500);
        }

        /// <summary>
        /// Sends a read command to the Host, which sends this request via CAN to get its processor type.
        /// </summary>
        /// <param name="paramNodeId">node id of CAN device to request processor id.</param>
        /// <returns>A 16-bit uint32_t which contains the ProcessorType.</returns>
        public Int32 GetProcessorType(Int32 paramNodeId)
        {
            return coCtrl.Comm.SdoUl(paramNodeId, PROC_ID_OBJ_INDEX, 0, 500);
        }

        /// <summary>
        /// Sends a read command to the Host,  which sends this request via CAN to get its processor revision.
        /// </summary>
        /// <param name="paramNodeId">node id of CAN device to request processor revision id.</param>
        /// <returns>A 32-bit uint32_t which contains additionally to the processor type the 
        /// processor revision in HW. This could be needed to distinguishing between different
        /// RAM/FLASH sizes or other different hardware revisions.</returns>
        public Int32 GetProcessorRevision(Int32 paramNodeId)
        {
            return coCtrl.Comm.SdoUl(paramNodeId, PROC_REV_OBJ_INDEX, 0, 500);
        }

        /// <summary>
        /// Sends a write command to the Host to reset the CPU using the watchdog.
        /// The BRA51/BRI55 watchdog will only be supported by a CAN-Reset-Node command if watchdog
        /// support activated via CANopen State Change Object.
        /// State is preserved through watchdog reset. 
        /// </summary>
        public void WdReset_WarmRestart()
        {
            // This is sent unattended because the device resets and may not answer. The short
            // sleep gives it time before the next frame.
            coCtrl.Comm.UnattendedSdoDl(nodeId, RESET_OBJ_INDEX, 0, 2, RESET_CMD);
            Thread.Sleep(20);
        }

        /// <summary>
        /// Sends a write command to the Host to reset the CPU using the watchdog.
        /// The BRA51/BRI55 watchdog will only be supported by a CAN-Reset-Node command if watchdog
        /// support activated via CANopen State Change Object.
        /// State is preserved through watchdog reset. 
        /// </summary>
        /// <param name="nId">CAN bus id of CAN device, which need to be restarted</param>
        public void WdReset_WarmRestart(Int32 nId)
        {
            coCtrl.Comm.UnattendedSdoDl(nId, RESET_OBJ_INDEX, 0, 2, RESET_CMD);
            Thread.Sleep(20);
        }

       

        /// <summary>
        /// Sends a read command to the Host to get its Uagent status flags.
        /// </summary>
        /// <returns>StatusFlag enumeration about Uagent status.</returns>
        public UpdateAgentStatus GetStatus()
        {
            // Several flags can be set at once, so test them with UpdateAgentStatusFlagsAsserted
            // rather than ==.
            return (UpdateAgentStatus)coCtrl.Comm.SdoUl(nodeId, STATUS_OBJ_INDEX, 0, 500);
        }

        /// <summary>
        /// Sends a write command to the Host to clear Uagent status flags.
        /// </summary>
        /// <param name="statusFlags">The StatusFlag enumeration to clear.</param>
        /// <returns>none</returns>
        public void ClearStatusFlags(UpdateAgentStatus statusFlags)
        { 
            // Status flags are cleared by writing the corresponding bit in the status object
            coCtrl.Comm.SdoDl(nodeId, STATUS_OBJ_INDEX, 0, 2, (int)statusFlags);
        }

        public static Boolean UpdateAgentStatusFlagsAsserted(UpdateAgentStatus status, UpdateAgentStatus flags)
        {
            // True only when every bit in flags is set in status. Passing Ok (0) always gives
            // true.
            return (status & flags) == flags;
        }

        /// <summary>
        /// Sends a write command to the Host to erase the whole UAgent Flash and VEEPROM mirror.
        /// It is the only command that erases both parts independently and the VEEPROM mirror
        /// is not written with a factory default. Therefore we have to do it manually after programming.
        /// Against EraseUagentFlash() the VEEPROM will be erased additionally.
        /// </summary>
        /// \attention This command causes big delays and gets a maxiumum timeout till 10 seconds, because the
        /// erasing is not split in host-unattended periods and the erasing goes very slow. 
        public void EraseUagentFlashAndVeeprom()
        {
            // The 10 s timeout covers a slow erase that is done in one transfer.
            coCtrl.Comm.SdoDl(nodeId, ERASE_FLASH_OBJ_INDEX, 0, 2, ERASE_FLASH_UA_WITH_VEEPROM, 10000);
        }

        /// <summary>
        /// Sends a write command to the Host to erase the whole UAgent Flash.
        /// en.\ref erase_veeprom "produce code".
        /// </summary>
        public void EraseUagentFlash()
        {
            coCtrl.Comm.SdoDl(nodeId, ERASE_FLASH_OBJ_INDEX, 0, 2, ERASE_FLASH_UA, 10000);
        }

        /// <summary>
        /// Sends a write command to the Host to erase the firmware Flash.
        /// \attention This command causes big delays and gets a timeout till 30 seconds, because the
        /// erasing is not split in host-unattended periods and the erasing goes very slow.
        /// Erase via Plugin takes approx. 120 ms per sector, e.g. 17 seconds in case BRA51 107 is used as master.
        /// </summary>
        public void EraseFirmwareFlash()
        {
            // 30 s leaves room for roughly 120 ms per sector across all firmware sectors.
            coCtrl.Comm.SdoDl(nodeId, ERASE_FLASH_OBJ_INDEX, 0, 2, ERASE_FLASH_FW, 30000);
        }

        /// <summary>
        /// Sends a write command to the Host to erase the firmware Flash.
        /// \attention This command causes big delays and gets a timeout till 30 seconds, because the
        /// erasing is not split in host-unattended periods and the erasing goes very slow.
        /// Erase via Plugin takes approx. 120 ms per sector, e.g. 17 seconds in case BRA51 107 is used as master.
        /// </summary>
        public void EraseFirmwareFlashSectors(UInt16 sectors)
        {
            // attention: zero sectors invalidates the processors memory sector tables :(
            coCtrl.Comm.SdoDl(nodeId, ERASE_FLASH_OBJ_INDEX, 0, 2, ERASE_FLASH_FW_SECTORS + sectors, 30000);
        }

        /// <summary>
        /// Sends a read command to get the sector count of firmware in Flash defined by uagent.
        /// </summary>
        public Int32 GetFirmwareFlashSectors()
        {
            return coCtrl.Comm.SdoUl(nodeId, FW_SECTORS_OBJ_INDEX, 0);
        }
        /// <summary>
        /// Sends a write command to the Host to erase the unlocked EEPROM.
        /// </summary>
        public void EraseEeprom()
        {
            // This gets a 15 s timeout for the EEPROM erase.
            coCtrl.Comm.SdoDl(nodeId, ERASE_EEPROM_OBJ_INDEX, 0, 2, ERASE_EEPROM_CMD, 15000);
        }

        /// <summary>
        /// Sends a write command to the Host to disable answering.
        /// \note For simplified implementations of bootloaders or other special cases only.
        /// </summary>
        public void DisableAnsweringSuppression()
        {
            coCtrl.Comm.SdoDl(nodeId, CONFIG_OBJ_INDEX, 0, 2, 0);
        }

        /// <summary>
        /// Sends a write command to the Host to enable answering (default setting of UAgent new message info).
        /// </summary>
        public void EnableAnsweringSuppression()
        {
            coCtrl.Comm.SdoDl(nodeId, CONFIG_OBJ_INDEX, 0, 2, 1);
        }

         
         public void SendBytestreamWord(Int32 sequenceNr, UInt16 data)
         {
             // On the BRA51 transport the word is sent without waiting for an answer, and the
             // method returns straight away. All other transports wait for the download to be
             // confirmed.
             if( coCtrl.IsCanProtocolType(CanTransportProtocolType.BRA51))
             {
                 // Communication Error, when sending (no responde arrive) e.g. when Byte or Bitstream Command nessesary !!! 
                 coCtrl.Comm.UnattendedSdoDl(nodeId, BYTESTREAM_OBJ_INDEX, sequenceNr, 2, data);
                 return;
             }
             coCtrl.Comm.SdoDl(nodeId, BYTESTREAM_OBJ_INDEX, sequenceNr, 2, data);
         }

          public void SendBytestreamDWord(Int32 sequenceNr, UInt32 data)
         {
             // Same split as SendBytestreamWord, but with a 4-byte payload. The UInt32 is cast to
             // Int32 only to pass the bits through unchanged.
             if( coCtrl.IsCanProtocolType(CanTransportProtocolType.BRA51))
             {
                 // Communication Error, when sending (no responde arrive) e.g. when Byte or Bitstream Command nessesary !!! 
                 coCtrl.Comm.UnattendedSdoDl(nodeId, BYTESTREAM_OBJ_INDEX, sequenceNr, 4, (Int32)data);
                 return;
             }
             coCtrl.Comm.SdoDl(nodeId, BYTESTREAM_OBJ_INDEX, sequenceNr, 4, (Int32)data);
         }

        public UInt32 GetBytestreamCounter()
        {
            return (UInt32) coCtrl.Comm.SdoUl(nodeId, BYTESTREAM_CNT_OBJ_INDEX, 0);
            
        }

        public UInt32 GetBytestreamDestAdr()
        {
            // This reads subindex 0 of the bytestream object. The words themselves are sent to
            // subindex sequenceNr.
            return (UInt32)coCtrl.Comm.SdoUl(nodeId, BYTESTREAM_OBJ_INDEX, 0);
        }

        //in Flash last access
        public void SetFlashIterator(UInt32 iterator)
        {
            coCtrl.Comm.SdoDl(nodeId, FLASH_ITERATOR_OBJ_INDEX, 0, 4, (Int32)iterator );
        }
        public void SetEepromIterator(UInt32 iterator)
        {
            // The Flash iterator is written with 4 bytes, but this iterator is written with only
            // 2, so only the low 16 bits are sent.
            coCtrl.Comm.SdoDl(nodeId, EEPROM_ITERATOR_OBJ_INDEX, 0, 2, (Int32)iterator);
        }

        public UInt32 GetEepromIterator()
        {
            return (UInt32)coCtrl.Comm.SdoUl(nodeId, EEPROM_ITERATOR_OBJ_INDEX, 0);
        }

        public void SetEepromValue(UInt16 data)
        {
            coCtrl.Comm.SdoDl(nodeId, EEPROM_OBJ_INDEX, 0, 2, data);
        }

        public Int32 GetEepromValue()
        {
            return coCtrl.Comm.SdoUl(nodeId, EEPROM_OBJ_INDEX, 0);
        }

       

        /// <summary>
        /// Get CRC value from UAgent, e.g.
        /// </summary>
        /// <returns>latest calculated Host side CRC16-CCITT.</returns>
        public UInt32 GetCrc()
        {
            return (UInt32)coCtrl.Comm.SdoUl(nodeId, BYTESTREAM_CRC_OBJ_INDEX, 0);    // read CRC from e.g. BRA51 UAgent
        }

        /// <summary>
        /// Sends a write command to the Host to burn (write only and for virgin clear flash) Bytestream CRC within UA to host, without comparing/verifying it beforehand.
        /// </summary>
        public void BurnFwCrcWithoutCompare()
        {
            // The written value is a dummy. The device takes the write itself as the burn command.
            coCtrl.Comm.SdoDl(nodeId, BURN_FW_CRC_OBJ_INDEX, 0, 4, BURN_FW_CRC_WITHOUT_COMPARE_CMD, 2000);    // Write operation (0) + 4 byte length of CRC field + dummy value
        }

        /// <summary>
        /// Sends a read request for application CRC located at end of the flash to UAgent, which calculates this CRC.
        /// </summary>
        /// <returns></returns>
        public UInt32 GetFwCrcFromFlash()
        {
            return (UInt32)coCtrl.Comm.SdoUl(nodeId, BURN_FW_CRC_OBJ_INDEX, 0);    // read CRC from e.g. BRA51 UAgent
        }

        public UInt32 GetFwCrcFromFlash(Int32 nId)
        {
            return (UInt32)coCtrl.Comm.SdoUl(nId, BURN_FW_CRC_OBJ_INDEX, 0);    // read CRC from e.g. BRA51 UAgent
        }

        /// <summary>
        /// Write control register of CPU (in BOSU if necessary).
        /// </summary>
        /// <param name="addr">virtual 16 bit address of data in VirtualEEPROM.</param>
        /// <param name="data">data to write in VEEPROM.</param>
        public void WriteVeeprom16(Int32 addr, UInt16 data)
        {
            coCtrl.Comm.SdoDl(nodeId, VEEPROM_ADDR_OBJ_INDEX, 0, 2, addr);
            UInt16 oldData = (UInt16)coCtrl.Comm.SdoUl(nodeId, VEEPROM_DATA_OBJ_INDEX, 0);
            // Vereprom can only write 0-bits, so reject all requests which would change 0 to 1:
            if (((oldData ^ data) & data) != 0)
            {
                throw new ApplicationException("VirtualEeprom write denied (0 -> 1 bit change not possible without erase): old value 0x" + oldData.ToString("X04") +", denied value 0x" + data.ToString("X04"));
            }
            coCtrl.Comm.SdoDl(nodeId, VEEPROM_DATA_OBJ_INDEX, 0, 2, data);
        }

        /// <summary>
        /// Read control register of CPU (in BOSU if necessary).
        /// </summary>
        /// <param name="addr">address of register in UAgent</param>
        /// <returns>Value from register in UAgent</returns>
        public UInt16 ReadVeeprom16(Int32 addr)
        {
            coCtrl.Comm.SdoDl(nodeId, VEEPROM_ADDR_OBJ_INDEX, 0, 2, addr);
            return (UInt16)coCtrl.Comm.SdoUl(nodeId, VEEPROM_DATA_OBJ_INDEX, 0);
        }

        /// <summary>
        /// Write 32 bit control register of CPU (in BOSU if necessary).
        /// </summary>
        /// <param name="addr">virtual 16 bit address of data in VirtualEEPROM.</param>
        /// <param name="data">data to write in VEEPROM.</param>
        public void WriteVeeprom32(Int32 addr, UInt32 data)
        {
            coCtrl.Comm.SdoDl(nodeId, VEEPROM_ADDR_OBJ_INDEX, 0, 2, addr);
            UInt32 oldData = (UInt32)coCtrl.Comm.SdoUl(nodeId, VEEPROM_DATA_OBJ_INDEX, 0);
            coCtrl.Comm.SdoDl(nodeId, VEEPROM_ADDR_OBJ_INDEX, 0, 2, addr+1);
            // The word at addr fills the low half and the word at addr+1 is shifted into the high
            // half, e.g. 0x1234 then 0x5678 give 0x56781234, the same order as ReadVeeprom32.
            oldData = (UInt32)(UInt16)oldData | ((UInt32)(UInt16)coCtrl.Comm.SdoUl(nodeId, VEEPROM_DATA_OBJ_INDEX, 0) << 16);

            // Vereprom can only write 0-bits, so reject all requests which would change 0 to 1:
            if (((oldData ^ data) & data) != 0)
            {
                throw new ApplicationException("VirtualEeprom write denied (0 -> 1 bit change not possible without erase): old value 0x" + oldData.ToString("X08") + ", denied value 0x" + data.ToString("X08"));
            }
            // The high word is written first, at addr+1 where the address still points after the
            // second read; the address is then set back to addr for the low word.
            coCtrl.Comm.SdoDl(nodeId, VEEPROM_DATA_OBJ_INDEX, 0, 2, (Int32)(data >> 16) & 0xFFFF);     // HW : MSW first !!! will be offered later via endian config ...
            coCtrl.Comm.SdoDl(nodeId, VEEPROM_ADDR_OBJ_INDEX, 0, 2, addr);
            coCtrl.Comm.SdoDl(nodeId, VEEPROM_DATA_OBJ_INDEX, 0, 2, (Int32)data & 0xFFFF);     // HW : LSW second !!! will be offered later via endian config ...
        }

        /// <summary>
        /// Read 32 bit control register of CPU (in BOSU if necessary).
        /// </summary>
        /// <param name="addr">address of register in UAgent</param>
        /// <returns>Value from register in UAgent</returns>
        public UInt32 ReadVeeprom32(Int32 addr)
        {
            coCtrl.Comm.SdoDl(nodeId, VEEPROM_ADDR_OBJ_INDEX, 0, 2, addr);
            int veepromValue = coCtrl.Comm.SdoUl(nodeId, VEEPROM_DATA_OBJ_INDEX, 0);
            coCtrl.Comm.SdoDl(nodeId, VEEPROM_ADDR_OBJ_INDEX, 0, 2, addr + 1);
            // The word at addr becomes the low half and the word at addr+1 the high half. SdoUl
            // returns an Int32, so a value with bit 15 set would also set the upper bits before
            // the OR.
            return (UInt32)(veepromValue | (coCtrl.Comm.SdoUl(nodeId, VEEPROM_DATA_OBJ_INDEX, 0) << 16));
        }

        public Boolean IsValidBootSecurityMarker()
        {
            Boolean marker = false;

            try
            {
                // Any read failure counts as "no valid marker": false is returned and nothing is
                // thrown.
                if (coCtrl.Comm.SdoUl(nodeId, BOOT_SEC_MARKER_OBJ_INDEX, 0) == BOOT_SEC_MARKER_VAL)
                {
                    marker = true;
                }
            }
            catch (Exception)
            {
                // no exception escalation
            }
            return marker;
        }
        public Boolean GetBootSecurityCounter(ref UInt16 counter)
        {
            try
            {
                // The value is cut to 16 bits. On failure the counter is set to 0 and false is
                // returned.
                counter = (UInt16)coCtrl.Comm.SdoUl(nodeId, BOOT_SEC_CTR_OBJ_INDEX, 0);
            }
            catch (Exception)
            {
                counter = 0;
                return false;
            }
            return true;
        }

        public Boolean SetBootSecurityCounter(UInt16 counter)
        {
            try
            {
                // A failed write is reported as false instead of an exception.
                coCtrl.Comm.SdoDl(nodeId, BOOT_SEC_CTR_OBJ_INDEX, 0, 2, counter);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public Boolean IsBootSecurityCounterOverflow()
        {
            UInt16 counter = 0;

            // A failed read counts as no overflow. Overflow means a count of 100 or more.
            if ((GetBootSecurityCounter(ref counter)) && (counter >= BOOT_SEC_CTR_OVERFLOW))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tries to read UAgent descriptor from CPU via UAgent CAN Access command
        /// </summary>
        /// <param name="procType"></param>
        /// <param name="uaDescr"></param>
        /// <returns></returns>
        public Boolean ReadUaDescr(ProcessorData.ProcessorType procType, ref UaDescr uaDescr)
        {

            // The fields are cleared first, so a caller never sees stale values from an earlier
            // call when this returns false early.
            uaDescr.UaHeaderMarker = 0x00000000;
            uaDescr.UaVersion = 0x00000000;
            uaDescr.UaFeatures = 0x00000000;
            uaDescr.UaCrc = 0x00000000;

            // for BRA and BRA2 this must be done via UAgent features            
            if ((procType != ProcessorData.ProcessorType.BRA51) &&
                (procType != ProcessorData.ProcessorType.TMS320F28335))
            {
                return false;
            }



            try
            {
                ProcessorData data = new ProcessorData(procType);
                UInt32 uaDescrAddr = data.UaDescrAddr;

                // BRA51/TMS320F2833 need special command to read memory location and different CAN OD entry for CPU_REG_ACCESS
                // BRA51 requires 4 byte alignment while TMS320F2833 works with fixed 32 Bit read/write sizes as well
                coCtrl.Comm.SdoDl(nodeId, CPU_REG_ACCESS_OBJ_INDEX, 1, 4, (Int32)uaDescrAddr);     // send address to be read
                UInt32 fieldValue = (UInt32)coCtrl.Comm.SdoUl(nodeId, CPU_REG_ACCESS_OBJ_INDEX, 2);  // read register value    
                // Two reads of subindex 2 after a single address write make one 32-bit value: the
                // first read is the low half and the second is shifted into the high half.
                fieldValue |= (UInt32)(coCtrl.Comm.SdoUl(nodeId, CPU_REG_ACCESS_OBJ_INDEX, 2) << 16);  // (TMS320F2833) read 32 Bit
                uaDescr.UaHeaderMarker = fieldValue;

                // The offsets 0, 2, 4 and 14 are added to UaDescrAddr. Each one is a fresh address
                // write followed by a two-read pair, so the order of the three steps matters for
                // every field.
                uaDescrAddr = data.UaDescrAddr + 2;                                             // second part
                coCtrl.Comm.SdoDl(nodeId, CPU_REG_ACCESS_OBJ_INDEX, 1, 4, (Int32)uaDescrAddr);     // send address to be read
                fieldValue = (UInt32)coCtrl.Comm.SdoUl(nodeId, CPU_REG_ACCESS_OBJ_INDEX, 2);  // read register value
                fieldValue |= (UInt32)(coCtrl.Comm.SdoUl(nodeId, CPU_REG_ACCESS_OBJ_INDEX, 2) << 16);
                uaDescr.UaVersion = fieldValue;

                uaDescrAddr = data.UaDescrAddr + 4;                                             // third part
                coCtrl.Comm.SdoDl(nodeId, CPU_REG_ACCESS_OBJ_INDEX, 1, 4, (Int32)uaDescrAddr);     // send address to be read
                fieldValue = (UInt32)coCtrl.Comm.SdoUl(nodeId, CPU_REG_ACCESS_OBJ_INDEX, 2);  // read register value
                fieldValue |= (UInt32)(coCtrl.Comm.SdoUl(nodeId, CPU_REG_ACCESS_OBJ_INDEX, 2) << 16);
                uaDescr.UaFeatures = fieldValue;

                uaDescrAddr = data.UaDescrAddr + 14;                                            // forth part
                coCtrl.Comm.SdoDl(nodeId, CPU_REG_ACCESS_OBJ_INDEX, 1, 4, (Int32)uaDescrAddr);     // send address to be read
                fieldValue = (UInt32)coCtrl.Comm.SdoUl(nodeId, CPU_REG_ACCESS_OBJ_INDEX, 2);  // read register value
                fieldValue |= (UInt32)(coCtrl.Comm.SdoUl(nodeId, CPU_REG_ACCESS_OBJ_INDEX, 2) << 16);
                uaDescr.UaCrc = fieldValue;
            }
            catch (Exception)
            {
                // Any failure part way through zeroes every field again. A half-read descriptor
                // never comes back with true.
                uaDescr.UaHeaderMarker = 0x00000000;
                uaDescr.UaVersion = 0x00000000;
                uaDescr.UaFeatures = 0x00000000;
                uaDescr.UaCrc = 0x00000000;

                return false;
            }
            return true;
        }
        #endregion
    }

    /// Bulwark 7140 Updateagent status flags (status object 0x280A)
    /// \ref BOSU_FLAGS 
    [Flags]
    public enum UpdateAgentStatus
    {
        /// <summary>
        /// Ok is 0, so it cannot be tested as a flag bit. Compare the whole status with it instead.
        /// </summary>
        Ok = 0x0000,
        Busy = 0x0001,
        InBytestream = 0x0002,
        Error = 0x0010,
        NotSupportedCommand = 0x0200,
        AccessViolation = 0x0400,
        CanRxOverflow = 0x0800,
        BytestreamLostSync = 0x1000,
        FlashAccessError = 0x2000,
        EepromAccessError = 0x4000,
        FirmwareCrcError = 0x8000
    }
}
