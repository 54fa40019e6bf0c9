/*
 * Runs the firmware update of a device's update agent over CANopen as separate steps, each
 * reporting its outcome as a RetCode. RetrieveUpdateAgentInfo stores the flash map of the chip,
 * and ProcessFirmwareBinary needs that map to check and keep the parsed image. The flash, verify,
 * sign and compatibility steps then work on that kept image and report FW_BIN_NOT_PROCESSED while
 * it is empty. FlashFirmware erases and writes in buffer-sized chunks, reporting progress through
 * the shared background worker, while VerifyDeviceFirmware and SignFirmware read device state back
 * afterwards. The list properties turn the stored map, descriptors and info flash segments into
 * hex strings for display, giving empty lists for whatever has not been read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using VelbeFen.Communication;

namespace MSP430FirmwareUpdatePlugin
{
    /// <summary>
    /// Device and firmware logic of the update: keeps what was read from the update agent and the
    /// processed firmware binary between the steps that GuiControl runs one at a time.
    /// </summary>
    class Control
    {
        /// <summary>
        /// Result of a step; GuiControl shows the name to the user.
        /// </summary>
        public enum RetCode
        {
            /// <summary>
            /// OK is 0 and the other values follow in declaration order, so inserting a member
            /// shifts the numbers of every member after it.
            /// </summary>
            OK = 0,
            BUSY,
            INVALID_FILE,
            FILE_READ_ERR,
            COMM_ERR,
            UNKNOWN_CHIP_ID,
            INVALID_UA_DESCR,
            UA_VERS_NOT_SUPPORTED,
            INVALID_FW_RANGE,
            INVALID_FW_DESCR,
            FW_DESCR_NOT_FOUND,
            FW_BIN_NOT_PROCESSED,
            INCOMPATIBLE_PRODUCT_CODE,
            NOT_IN_UPDATE_AGENT,
            ERASE_FW_FLASH_FAILED,
            INIT_FW_BUF_FAILED,
            INVALID_FW_BUF_WR_IDX,
            WRITE_FW_BUF_FAILED,
            FLASH_FW_BUF_FAILED,
            FW_DATA_INCONSISTENT,
            SIGN_FW_ERR,
            FW_ALREADY_SIGNED,
            BUS_ERR_SHARED_NODEID,
            BUS_ERR_NO_CONF,
            BUS_ERR_NOT_IDLE,
            RESTORE_RESET_VEC_FAILED,
        }

        /// <summary>
        /// Manufacturer password for the Manual page; the key is not part of the code, so none is
        /// held and no typed text matches.
        /// </summary>
        private const string CALRENOR_PW = null;

        /// <summary>
        /// Largest number of bytes sent to the firmware buffer before it is flashed.
        /// </summary>
        private const int maxFwBufSize = 1024;

        /// <summary>
        /// Time the other devices on the bus get to answer the unattended upload.
        /// </summary>
        private const int busCheckWaitMillisecs = 200;

        /// <summary>
        /// Performs every device access; created once in the constructor for the given CANopen
        /// connection and node id.
        /// </summary>
        private UpdateAgentCommunication uaComm;
        /// <summary>
        /// Worker through which FlashFirmware reports progress; the same worker is handed to
        /// uaComm.
        /// </summary>
        private View.CustomBackgroundWorker bw;

        /// <summary>
        /// Set only by TestCalrenorPassword; each call overwrites the previous result.
        /// </summary>
        private bool calrenorLogin;

        /// <summary>
        /// FwSize 0 is treated as an unknown map, both before a chip id is read and for a chip id
        /// HwSpec does not know.
        /// </summary>
        private FlashMemMap memMap;
        /// <summary>
        /// The Available flags tell the list properties whether the descriptor fields hold values
        /// read from the device.
        /// </summary>
        private bool uaDescrAvailable;
        private HwSpec.UpdateAgentDescriptor uaDescr;
        private bool fwDescrAvailable;
        private HwSpec.FirmwareDescriptor fwDescr;
        /// <summary>
        /// Filled in the order RetrieveUpdateAgentInfo reads the segments; infoDataList indexes it
        /// by segment type.
        /// </summary>
        private List<HwSpec.InfoFlash> infoFlash;

        /// <summary>
        /// An empty list means no image is kept, which every step that needs an image checks.
        /// </summary>
        private List<FirmwareBlock> binFw;
        private HwSpec.FirmwareDescriptor binFwDescr;

        /// <summary>
        /// Last flags read by UpdateStatusFlags; starts from a zero value.
        /// </summary>
        private HwSpec.UpdateAgentStatusFlags statusFlags;

        public Control(CanOpen canOpen, int nodeId, View.CustomBackgroundWorker bw)
        {
            this.bw = bw;
            this.uaComm = new UpdateAgentCommunication(canOpen, nodeId, bw);
            this.calrenorLogin = false;
            // Both invalidations run so that the list properties return empty lists and the Count
            // and FwSize checks fail until a device and an image have been read.
            this.invalidateUaInfo();
            this.InvalidateBinFw();
            this.statusFlags = new HwSpec.UpdateAgentStatusFlags(0);
        }

        public bool CalrenorLogin
        {
            get { return this.calrenorLogin; }
        }

        public void TestCalrenorPassword(string pw)
        {
            // A later call with a different text clears the login again.
            this.calrenorLogin = (pw == CALRENOR_PW);
        }

        public HwSpec.UpdateAgentStatusFlags StatusFlags
        {
            get { return this.statusFlags; }
        }

        public void InvalidateBinFw()
        {
            // The other steps look only at the Count of this list to tell whether an image is
            // kept.
            this.binFw = new List<FirmwareBlock>();
            this.binFwDescr = new HwSpec.FirmwareDescriptor();
        }

        /// <summary>
        /// Parses the Intel HEX file and checks it against the flash map of the chip read by
        /// RetrieveUpdateAgentInfo; only an image that passes every check is kept.
        /// </summary>
        public RetCode ProcessFirmwareBinary(string path)
        {
            // Cleared first so that any early return leaves no image from an earlier file behind.
            this.InvalidateBinFw();

            // The range and descriptor checks below need the flash map, so RetrieveUpdateAgentInfo
            // must have read a known chip id first.
            if (this.memMap.FwSize == 0)
            {
                return RetCode.UNKNOWN_CHIP_ID;
            }

            // A new parser each time, because a parser never clears the bytes it has read.
            FirmwareParser parser = new FirmwareParser();
            FirmwareParser.RetCode parseRetCode = parser.ParseFile(path);
            // An unparsable file and an unreadable file are reported apart; every other parser
            // failure counts as a read error.
            if (parseRetCode == FirmwareParser.RetCode.INVALID_FILE)
            {
                return RetCode.INVALID_FILE;
            }
            if (parseRetCode != FirmwareParser.RetCode.OK)
            {
                return RetCode.FILE_READ_ERR;
            }
            // A file that parses but holds no data is treated like an invalid file.
            if (parser.GetFirmwareBlockCount() == 0)
            {
                return RetCode.INVALID_FILE;
            }
            if (!parser.IsFirmwareInValidRange(this.memMap))
            {
                return RetCode.INVALID_FW_RANGE;
            }
            if (parser.ExtractFirmwareDescriptor(this.memMap) != FirmwareParser.RetCode.OK)
            {
                return RetCode.FW_DESCR_NOT_FOUND;
            }
            // An image whose UA sign CRC is already assigned is refused: the device signs it.
            if (!parser.IsFirmwareDescrValid(this.memMap) || !parser.IsUaSignCrcUnassigned())
            {
                return RetCode.INVALID_FW_DESCR;
            }

            // Stored only after all checks pass, so binFw and binFwDescr always come from the same
            // parse.
            this.binFw = parser.GetFirmwareBlockList();
            this.binFwDescr = parser.FirmwareDescr;
            return RetCode.OK;
        }

        public RetCode ResetDevice(bool stayInUagent)
        {
            // stayInUagent goes into the second flag of the reset request; any failure of the
            // request is reported as COMM_ERR.
            if (this.uaComm.ResetDevice(new HwSpec.ResetDeviceFlags(true, stayInUagent, false, false)) != UpdateAgentCommunication.RetCode.OK)
            {
                return RetCode.COMM_ERR;
            }
            return RetCode.OK;
        }

        public RetCode IsInUpdateAgent()
        {
            uint devType;
            HwSpec.IdentityObject idObj;

            // Short-circuit order: the identity object is read only if the device type read
            // worked, and a failing read or a device that is not the update agent both give
            // NOT_IN_UPDATE_AGENT rather than COMM_ERR.
            if ((this.uaComm.ReadDeviceType(out devType) != UpdateAgentCommunication.RetCode.OK) ||
                (this.uaComm.ReadIdentityObject(out idObj) != UpdateAgentCommunication.RetCode.OK) ||
                !HwSpec.IsUpdateAgent(devType, idObj))
            {
                return RetCode.NOT_IN_UPDATE_AGENT;
            }
            return RetCode.OK;
        }

        /// <summary>
        /// Sends one unattended upload of the device type and counts what arrives: exactly one
        /// confirmation from this node and no other frame means the bus is usable.
        /// </summary>
        public RetCode CheckCanBusState()
        {
            int confCount = 0;
            int otherCount = 0;

            // Async reception is set up before the upload is sent so replies during the wait are
            // collected; the finally block tears it down even if sending throws.
            this.uaComm.InitAsyncCommunication();
            try
            {
                this.uaComm.UnattendedSdoUpload(HwSpec.ObjIdx_devType, 0x0);
                // Fixed wait; frames arriving after it are not counted.
                Thread.Sleep(busCheckWaitMillisecs);

                for (int i = 0; i < this.uaComm.GetAsyncCanResponseCount(); i++)
                {
                    SdoPacket sdoConf;
                    // A frame counts as a confirmation only if it is an SDO confirmation for the
                    // device type object at subindex 0; everything else, including a confirmation
                    // for another object, counts as other traffic.
                    if (this.uaComm.IsAsyncSdoConfirmation(i) && this.uaComm.GetAsyncSdoConfirmation(i, out sdoConf) &&
                        (sdoConf.Index == HwSpec.ObjIdx_devType) && (sdoConf.Subindex == 0x0))
                    {
                        confCount++;
                    }
                    else
                    {
                        otherCount++;
                    }
                }
            }
            finally
            {
                this.uaComm.UninitAsyncCommunication();
            }

            // Checked in this order, so no confirmation outranks duplicates and duplicates outrank
            // other traffic. Example: two confirmations plus one other frame give
            // BUS_ERR_SHARED_NODEID.
            if (confCount == 0)
            {
                return RetCode.BUS_ERR_NO_CONF;
            }
            if (confCount > 1)
            {
                return RetCode.BUS_ERR_SHARED_NODEID;
            }
            if (otherCount > 0)
            {
                return RetCode.BUS_ERR_NOT_IDLE;
            }
            return RetCode.OK;
        }

        /// <summary>
        /// Reads chip id (and with it the flash map), UA descriptor, FW descriptor and the info
        /// flash segments A to D; what was read before a failure stays shown.
        /// </summary>
        public RetCode RetrieveUpdateAgentInfo()
        {
            ushort chipId;

            // Clearing first means the views show only what this call read; after an early return
            // the later fields stay empty.
            this.invalidateUaInfo();

            if (this.uaComm.ReadChipId(out chipId) != UpdateAgentCommunication.RetCode.OK)
            {
                return RetCode.COMM_ERR;
            }
            // An unknown chip id yields a map with FwSize 0, which ends the read here and also
            // makes ProcessFirmwareBinary refuse any file.
            this.memMap = HwSpec.GetFlashMemMap((HwSpec.ChipId)chipId);
            if (this.memMap.FwSize == 0)
            {
                return RetCode.UNKNOWN_CHIP_ID;
            }

            if (this.uaComm.ReadUpdateAgentDescriptor(out this.uaDescr) != UpdateAgentCommunication.RetCode.OK)
            {
                return RetCode.COMM_ERR;
            }
            // Marked available before the validity checks, so an invalid or unsupported descriptor
            // can still be shown.
            this.uaDescrAvailable = true;
            if (!this.uaDescr.IsUaDescrValid())
            {
                return RetCode.INVALID_UA_DESCR;
            }
            if (!this.uaDescr.IsUaVersSupported())
            {
                return RetCode.UA_VERS_NOT_SUPPORTED;
            }

            // Stored without a validity check; FirmwareCompatibilityTest checks it against the map
            // later.
            if (this.uaComm.ReadFirmwareDescriptor(out this.fwDescr) != UpdateAgentCommunication.RetCode.OK)
            {
                return RetCode.COMM_ERR;
            }
            this.fwDescrAvailable = true;

            // Read in A, B, C, D order, which infoDataList relies on; on a failure the segments
            // already added are kept.
            foreach (HwSpec.InfoFlashType type in new[] { HwSpec.InfoFlashType.INFO_A, HwSpec.InfoFlashType.INFO_B, HwSpec.InfoFlashType.INFO_C, HwSpec.InfoFlashType.INFO_D })
            {
                HwSpec.InfoFlash info;
                if (this.uaComm.ReadInfoFlash(type, out info) != UpdateAgentCommunication.RetCode.OK)
                {
                    return RetCode.COMM_ERR;
                }
                this.infoFlash.Add(info);
            }
            return RetCode.OK;
        }

        /// <summary>
        /// The product codes must be equal when the device's firmware descriptor is valid and has
        /// one assigned; a device without valid firmware takes any image.
        /// </summary>
        public RetCode FirmwareCompatibilityTest()
        {
            if (this.binFw.Count == 0)
            {
                return RetCode.FW_BIN_NOT_PROCESSED;
            }
            // Refused only when all four conditions hold. Example: a valid device descriptor with
            // an assigned product code differing from the image's gives INCOMPATIBLE_PRODUCT_CODE,
            // while an unassigned code on the device lets any image pass.
            if (this.fwDescrAvailable && FirmwareParser.IsFirmwareDescrValid(this.fwDescr, this.memMap) &&
                (this.fwDescr.productCode != this.fwDescr.UnassignedProductCode) &&
                (this.binFwDescr.productCode != this.fwDescr.productCode))
            {
                return RetCode.INCOMPATIBLE_PRODUCT_CODE;
            }
            return RetCode.OK;
        }

        /// <summary>
        /// Erases the firmware flash, then writes every block in chunks of at most maxFwBufSize
        /// bytes: set the buffer address, check the write index is 0, write the bytes, flash the
        /// buffer with the XOR of the chunk's bytes.
        /// </summary>
        public RetCode FlashFirmware()
        {
            if (this.binFw.Count == 0)
            {
                return RetCode.FW_BIN_NOT_PROCESSED;
            }
            // The whole firmware area is erased once before any chunk is written; a failure
            // further on leaves the flash partly written.
            if (this.uaComm.EraseAllFirmwareFlashSegments() != UpdateAgentCommunication.RetCode.OK)
            {
                return RetCode.ERASE_FW_FLASH_FAILED;
            }

            // Total over all blocks, used as the 100 percent mark for progress.
            int totSize = this.binFw.Sum(block => block.Size);
            int doneSize = 0;

            foreach (FirmwareBlock fwBlock in this.binFw)
            {
                // Copied to an array so BitConverter can read words and dwords from it by offset.
                byte[] data = fwBlock.Data.ToArray();
                for (int i = 0; i < fwBlock.Size; )
                {
                    // Chunks never exceed maxFwBufSize. Example: a 2500-byte block is sent as
                    // 1024, 1024 and 452 bytes, each at StartAddr plus its offset.
                    int chunkSize = Math.Min(maxFwBufSize, fwBlock.Size - i);
                    int wrIndex;

                    // Each chunk gets its own buffer start address, and the device must then
                    // report write index 0; any other index stops the update before bytes are
                    // written.
                    if (this.uaComm.InitFirmwareBuffer(fwBlock.StartAddr + i) != UpdateAgentCommunication.RetCode.OK)
                    {
                        return RetCode.INIT_FW_BUF_FAILED;
                    }
                    if (this.uaComm.ReadFirmwareBufferWriteIndex(out wrIndex) != UpdateAgentCommunication.RetCode.OK)
                    {
                        return RetCode.COMM_ERR;
                    }
                    if (wrIndex != 0)
                    {
                        return RetCode.INVALID_FW_BUF_WR_IDX;
                    }

                    // XOR of every byte of the chunk, whatever unit size carried the bytes.
                    byte xorChecksum = 0;
                    for (int j = i; j < i + chunkSize; )
                    {
                        UpdateAgentCommunication.RetCode wrRetCode;
                        int left = i + chunkSize - j;
                        // Largest unit first: dwords while at least 4 bytes are left, then at most
                        // one word and one byte. Example: 7 bytes go as a dword, a word and a
                        // byte; bytes 0x12 0x34 0x56 go as a word and a byte, with checksum
                        // 0x12^0x34^0x56 = 0x70.
                        if (left >= 4)
                        {
                            // BitConverter packs the bytes in the machine's byte order.
                            wrRetCode = this.uaComm.WriteFirmwareBufferDword(BitConverter.ToUInt32(data, j));
                            xorChecksum ^= (byte)(data[j] ^ data[j + 1] ^ data[j + 2] ^ data[j + 3]);
                            j += 4;
                        }
                        else if (left >= 2)
                        {
                            wrRetCode = this.uaComm.WriteFirmwareBufferWord(BitConverter.ToUInt16(data, j));
                            xorChecksum ^= (byte)(data[j] ^ data[j + 1]);
                            j += 2;
                        }
                        else
                        {
                            wrRetCode = this.uaComm.WriteFirmwareBufferByte(data[j]);
                            xorChecksum ^= data[j];
                            j += 1;
                        }
                        if (wrRetCode != UpdateAgentCommunication.RetCode.OK)
                        {
                            return RetCode.WRITE_FW_BUF_FAILED;
                        }
                    }

                    // The device receives the chunk's checksum with the flash request.
                    if (this.uaComm.FlashFirmwareBuffer(xorChecksum) != UpdateAgentCommunication.RetCode.OK)
                    {
                        return RetCode.FLASH_FW_BUF_FAILED;
                    }

                    i += chunkSize;
                    doneSize += chunkSize;
                    // Integer percent of all bytes. Example: 1024 of 2500 bytes gives 102400 /
                    // 2500 = 40.
                    this.bw.ReportPartialProgress(100 * doneSize / totSize);
                }
            }
            return RetCode.OK;
        }

        public RetCode RestoreResetVector()
        {
            // The dedicated failure code is kept; every other non-OK result becomes COMM_ERR.
            UpdateAgentCommunication.RetCode retCode = this.uaComm.RestoreResetVector();
            if (retCode == UpdateAgentCommunication.RetCode.RESTORE_RESET_VEC_FAILED)
            {
                return RetCode.RESTORE_RESET_VEC_FAILED;
            }
            if (retCode != UpdateAgentCommunication.RetCode.OK)
            {
                return RetCode.COMM_ERR;
            }
            return RetCode.OK;
        }

        /// <summary>
        /// Reads every block of the processed image back from the device flash and compares it;
        /// the UA sign CRC of the descriptor is masked, because the device sets it when signing.
        /// </summary>
        public RetCode VerifyDeviceFirmware()
        {
            if (this.binFw.Count == 0)
            {
                return RetCode.FW_BIN_NOT_PROCESSED;
            }

            foreach (FirmwareBlock fwBlock in this.binFw)
            {
                List<byte> readFw;
                try
                {
                    // A failed read and an exception thrown during the read are both reported as
                    // COMM_ERR.
                    if (this.uaComm.ReadFirmwareFlash(fwBlock.StartAddr, fwBlock.Size, out readFw) != UpdateAgentCommunication.RetCode.OK)
                    {
                        return RetCode.COMM_ERR;
                    }
                }
                catch (Exception)
                {
                    return RetCode.COMM_ERR;
                }

                // Masking applies only when the whole descriptor lies inside this block. Example:
                // a block at 0x1000 with the descriptor at 0x1040 masks bytes 92 and 93 of the
                // read data, 28 bytes into the descriptor.
                if ((this.memMap.FwDescrAddr >= fwBlock.StartAddr) &&
                    (this.memMap.FwDescrAddr + this.memMap.FwDescrSize <= fwBlock.StartAddr + fwBlock.Size))
                {
                    int signCrcOffset = this.memMap.FwDescrAddr - fwBlock.StartAddr + 28;
                    // The read bytes are overwritten with 0xFF, so the compare passes only if the
                    // image holds 0xFF at these two offsets.
                    readFw[signCrcOffset] = 0xFF;
                    readFw[signCrcOffset + 1] = 0xFF;
                }

                // Compares byte by byte; a length difference also fails.
                if (!readFw.SequenceEqual(fwBlock.Data))
                {
                    return RetCode.FW_DATA_INCONSISTENT;
                }
            }
            return RetCode.OK;
        }

        public RetCode UpdateStatusFlags()
        {
            ushort flags;
            if (this.uaComm.ReadUpdateAgentStatusFlags(out flags) != UpdateAgentCommunication.RetCode.OK)
            {
                return RetCode.COMM_ERR;
            }
            // Replaced only on a successful read; a failure keeps the previous flags.
            this.statusFlags = new HwSpec.UpdateAgentStatusFlags(flags);
            return RetCode.OK;
        }

        /// <summary>
        /// Signs the flashed firmware unless the device's descriptor already carries a sign CRC;
        /// the check byte is the XOR of all bytes of the processed image, the checksum the flash
        /// step uses.
        /// </summary>
        public RetCode SignFirmware()
        {
            // Read fresh from the device, which also refreshes what FwDescrValueList shows; a
            // failed read removes it from the view.
            if (this.uaComm.ReadFirmwareDescriptor(out this.fwDescr) != UpdateAgentCommunication.RetCode.OK)
            {
                this.fwDescrAvailable = false;
                return RetCode.COMM_ERR;
            }
            this.fwDescrAvailable = true;

            // Checked before the image, so an already signed device reports FW_ALREADY_SIGNED even
            // when no image is processed.
            if (this.fwDescr.uaSignCrc != this.fwDescr.UnassignedUaSignCrc)
            {
                return RetCode.FW_ALREADY_SIGNED;
            }
            if (this.binFw.Count == 0)
            {
                return RetCode.FW_BIN_NOT_PROCESSED;
            }

            // XOR over all image bytes equals the XOR of the chunk checksums FlashFirmware sent.
            // Example: chunk checksums 0x70 and 0x0F give 0x7F.
            byte signCrc = 0;
            foreach (FirmwareBlock fwBlock in this.binFw)
            {
                foreach (byte b in fwBlock.Data)
                {
                    signCrc ^= b;
                }
            }

            if (this.uaComm.SignFirmware(signCrc) != UpdateAgentCommunication.RetCode.OK)
            {
                return RetCode.SIGN_FW_ERR;
            }
            return RetCode.OK;
        }

        public RetCode EraseFirmware()
        {
            // Erases without checking for an image or the status flags first.
            if (this.uaComm.EraseAllFirmwareFlashSegments() != UpdateAgentCommunication.RetCode.OK)
            {
                return RetCode.ERASE_FW_FLASH_FAILED;
            }
            return RetCode.OK;
        }

        #region List View Values

        public List<string> MemMapValueList
        {
            get
            {
                List<string> values = new List<string>();
                // Empty list while the map is unknown.
                if (this.memMap.FwSize != 0)
                {
                    values.Add(Utils.HexUInt16String(this.memMap.UaStartAddr));
                    values.Add(Utils.HexUInt16String(this.memMap.UaSize));
                    values.Add(Utils.HexUInt16String(this.memMap.UaDescrAddr));
                    values.Add(Utils.HexUInt16String(this.memMap.UaDescrSize));
                    values.Add(Utils.HexUInt16String(this.memMap.FwStartAddr));
                    values.Add(Utils.HexUInt16String(this.memMap.FwSize));
                    values.Add(Utils.HexUInt16String(this.memMap.FwDescrAddr));
                    values.Add(Utils.HexUInt16String(this.memMap.FwDescrSize));
                }
                return values;
            }
        }

        public List<string> UaDescrValueList
        {
            get
            {
                List<string> values = new List<string>();
                // Thirteen rows: the 32-bit marker, then twelve 16-bit fields in this fixed order.
                if (this.uaDescrAvailable)
                {
                    values.Add(Utils.HexUInt32String(this.uaDescr.uaDescrMarker));
                    foreach (ushort value in new ushort[] { this.uaDescr.uaDescrVers, this.uaDescr.uaVersion, this.uaDescr.uaFlags,
                        this.uaDescr.reserved0, this.uaDescr.reserved1, this.uaDescr.reserved2, this.uaDescr.reserved3, this.uaDescr.reserved4,
                        this.uaDescr.reserved5, this.uaDescr.reserved6, this.uaDescr.reserved7, this.uaDescr.reserved8 })
                    {
                        values.Add(Utils.HexUInt16String(value));
                    }
                }
                return values;
            }
        }

        public List<string> FwDescrValueList
        {
            get { return this.fwDescrAvailable ? fwDescrValues(this.fwDescr) : new List<string>(); }
        }

        public List<string> BinFwDescrValueList
        {
            // Shown only while an image is kept, keyed on binFw rather than on the descriptor.
            get { return (this.binFw.Count != 0) ? fwDescrValues(this.binFwDescr) : new List<string>(); }
        }

        public List<string> InfoADataList
        {
            get { return this.infoDataList(HwSpec.InfoFlashType.INFO_A); }
        }

        public List<string> InfoBDataList
        {
            get { return this.infoDataList(HwSpec.InfoFlashType.INFO_B); }
        }

        public List<string> InfoCDataList
        {
            get { return this.infoDataList(HwSpec.InfoFlashType.INFO_C); }
        }

        public List<string> InfoDDataList
        {
            get { return this.infoDataList(HwSpec.InfoFlashType.INFO_D); }
        }

        #endregion

        private void invalidateUaInfo()
        {
            // Resets everything RetrieveUpdateAgentInfo fills; the status flags are left as they
            // are.
            this.memMap = new FlashMemMap();
            this.uaDescrAvailable = false;
            this.fwDescrAvailable = false;
            this.infoFlash = new List<HwSpec.InfoFlash>();
        }

        /// <summary>
        /// The ten rows of the FW Descr view: the start address has no row.
        /// </summary>
        private static List<string> fwDescrValues(HwSpec.FirmwareDescriptor descr)
        {
            return new List<string>
            {
                Utils.HexUInt32String(descr.fwDescrMarker),
                Utils.HexUInt16String(descr.fwDescrVers),
                Utils.HexUInt16String(descr.fwVersion),
                Utils.HexUInt32String(descr.vendorId),
                Utils.HexUInt32String(descr.productCode),
                Utils.HexUInt16String(descr.reserved0),
                Utils.HexUInt16String(descr.reserved1),
                Utils.HexUInt16String(descr.reserved2),
                Utils.HexUInt16String(descr.reserved3),
                Utils.HexUInt16String(descr.uaSignCrc),
            };
        }

        /// <summary>
        /// Eight rows of eight bytes; a segment not read gives no rows.
        /// </summary>
        private List<string> infoDataList(HwSpec.InfoFlashType type)
        {
            List<string> values = new List<string>();
            // The segment type's numeric value is the list index, so a segment shows only if the
            // read reached it; a type numbered past the list gives no rows.
            if ((int)type < this.infoFlash.Count)
            {
                for (int row = 0; row < 8; row++)
                {
                    // Row r shows bytes r*8 to r*8+7, for example row 2 shows bytes 16 to 23.
                    values.Add(Utils.BytesAsSpaceSeparatedString(this.infoFlash[(int)type].Data, row * 8, 8));
                }
            }
            return values;
        }
    }
}
