using System;
using System.Collections.Generic;
using System.Linq;
using VelbeFen.Communication;
using MSP430FirmwareUpdatePlugin.View;

namespace MSP430FirmwareUpdatePlugin
{
    /// <summary>
    /// Represents the communication methods available for an updateAgent instance.
    /// </summary>
    class UpdateAgentCommunication
    {
        /// <summary>
        /// The engine that carries every SDO request sent by this class; it also raises the
        /// AsyncCanRx event.
        /// </summary>
        private CanOpen canOpen;
        /// <summary>
        /// The node id of the update agent. Each request goes to this node, and async replies are
        /// matched against it.
        /// </summary>
        private int nodeId;

        /// <summary>
        /// Receives partial progress from the multi-transfer reads (info flash and flash
        /// read-back).
        /// </summary>
        private CustomBackgroundWorker bw;

        /// <summary>
        /// Timeout passed to every blocking SDO transfer, in the unit the engine expects; set once
        /// in the constructor.
        /// </summary>
        private int stdSdoTimeout;

        /// <summary>
        /// Enumerates the possible return codes of the methods implemented in this class.
        /// </summary>
        public enum RetCode
        {
            /// <summary>
            /// Callers compare results against OK, so OK must stay zero and first.
            /// </summary>
            OK = 0,
            GEN_ERR,
            INVALID_PARAM,
            SDO_ABORT,
            SDO_TIMEOUT,
            /// <summary>
            /// Only RestoreResetVector returns this code, when the transfer worked but the device
            /// did not answer with 1.
            /// </summary>
            RESTORE_RESET_VEC_FAILED,
        }

        /// <summary>
        /// Represents an SDO abort.
        /// </summary>
        public struct SdoAbort
        {
            /// <summary>
            /// Indicates the SDO abort code.
            /// </summary>
            public uint code;

            /// <summary>
            /// Indicates the SDO abort description.
            /// </summary>
            public string description;
        }

        /// <summary>
        /// Gets the sdo abort related to the last failed method invocation.
        /// </summary>
        public SdoAbort LastSdoAbort
        {
            // Reading this property clears the stored abort, so a second read returns code 0 and
            // an empty description. Read it once per failure.
            get 
            {
                // The values are copied into a new struct before the field is cleared, so the
                // caller keeps the values from the failure.
                SdoAbort retVal = new SdoAbort();

                retVal.code = lastSdoAbort.code;
                retVal.description = lastSdoAbort.description;

                lastSdoAbort.code = 0x0;
                lastSdoAbort.description = string.Empty;

                return retVal;
            }
        }

        /// <summary>
        /// Set only in SdoAbortException handlers and cleared only by the LastSdoAbort getter.
        /// After a later success or timeout it still holds an older abort.
        /// </summary>
        private SdoAbort lastSdoAbort;

        /// <summary>
        /// Contains the CAN responses received from asynchronously triggered CAN requests.
        /// </summary>
        private List<CanPacketLog> asyncCanResponses;

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="canOpen">Instance of a function layer communication engine.</param>
        /// <param name="nodeId">Node id of the update agent.</param>
        /// <param name="bw">Background worker reference used to indicate the progress.</param>
        public UpdateAgentCommunication(CanOpen canOpen, int nodeId, CustomBackgroundWorker bw)
        {
            this.canOpen = canOpen;
            this.nodeId = nodeId;

            this.bw = bw;

            // Applies to every blocking request in this class; the erase and flash requests use it
            // too.
            this.stdSdoTimeout = 2000;

            this.lastSdoAbort = new SdoAbort();

            // Filled by asyncRxCallback once InitAsyncCommunication has subscribed, and emptied
            // again on the next InitAsyncCommunication.
            this.asyncCanResponses = new List<CanPacketLog>();
        }

        /// <summary>
        /// Reads the device type (0x1000) from an connected device.
        /// </summary>
        /// <param name="devType">Indicates the device type.</param>
        /// <returns>
        /// OK: Successfully read the device type.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode ReadDeviceType(out uint devType)
        {
            RetCode retVal = RetCode.OK;

            // An out parameter must be assigned on every path, including the exception paths.
            devType = 0x0;
            
            try
            {
                devType = (uint)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_devType,
                    0x00,
                    this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            // On any failure the caller gets 0, never a value that was only partly converted.
            if (RetCode.OK != retVal)
            {
                devType = 0x0;
            }

            return retVal;
        }

        /// <summary>
        /// Reads the identity object (0x1018) from an connected device.
        /// </summary>
        /// <param name="idObj">Represents the retrieved identity object.</param>
        /// <returns>
        /// OK: Successfully read the identity object.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode ReadIdentityObject(out HwSpec.IdentityObject idObj)
        {
            RetCode retVal = RetCode.OK;

            // Each subindex is read in its own transfer. If a later read fails, the earlier fields
            // are discarded below rather than returned half-filled.
            idObj = new HwSpec.IdentityObject();

            try
            {
                // Subindices 1 to 4 fill vendor id, product code, revision and serial number, in
                // that order.
                idObj.vendorId = (uint)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_idObj,
                    0x01,
                    this.stdSdoTimeout);

                idObj.productCode = (uint)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_idObj,
                    0x02,
                    this.stdSdoTimeout);

                idObj.revisionNr = (uint)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_idObj,
                    0x03,
                    this.stdSdoTimeout);

                idObj.serialNr = (uint)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_idObj,
                    0x04,
                    this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            if (RetCode.OK != retVal)
            {
                // On failure the caller gets a fresh default object, not the fields read before
                // the error.
                idObj = new HwSpec.IdentityObject();
            }

            return retVal;
        }

        /// <summary>
        /// Reads the update agent descriptor from an connected device.
        /// </summary>
        /// <param name="uaDesc">Represents the UA descriptor.</param>
        /// <returns>
        /// OK: Successfully read the update agent descriptor.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode ReadUpdateAgentDescriptor(out HwSpec.UpdateAgentDescriptor uaDesc)
        {
            RetCode retVal = RetCode.OK;

            // Thirteen separate transfers, subindices 0x01 to 0x0D. One failure discards them all.
            uaDesc = new HwSpec.UpdateAgentDescriptor();

            try
            {
                uaDesc.uaDescrMarker = (uint)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_uaDescr,
                    0x01,
                    this.stdSdoTimeout);

                // The value is cast to ushort, so any bits above the low 16 are dropped.
                uaDesc.uaDescrVers = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_uaDescr,
                    0x02,
                    this.stdSdoTimeout);

                uaDesc.uaVersion = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_uaDescr,
                    0x03,
                    this.stdSdoTimeout);

                uaDesc.uaFlags = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_uaDescr,
                    0x04,
                    this.stdSdoTimeout);

                uaDesc.reserved0 = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_uaDescr,
                    0x05,
                    this.stdSdoTimeout);

                uaDesc.reserved1 = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_uaDescr,
                    0x06,
                    this.stdSdoTimeout);

                uaDesc.reserved2 = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_uaDescr,
                    0x07,
                    this.stdSdoTimeout);

                uaDesc.reserved3 = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_uaDescr,
                    0x08,
                    this.stdSdoTimeout);

                uaDesc.reserved4 = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_uaDescr,
                    0x09,
                    this.stdSdoTimeout);

                uaDesc.reserved5 = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_uaDescr,
                    0x0A,
                    this.stdSdoTimeout);

                uaDesc.reserved6 = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_uaDescr,
                    0x0B,
                    this.stdSdoTimeout);

                uaDesc.reserved7 = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_uaDescr,
                    0x0C,
                    this.stdSdoTimeout);

                uaDesc.reserved8 = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_uaDescr,
                    0x0D,
                    this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            if (RetCode.OK != retVal)
            {
                uaDesc = new HwSpec.UpdateAgentDescriptor();
            }

            return retVal;
        }

        /// <summary>
        /// Reads the firmware descriptor from an connected device.
        /// </summary>
        /// <param name="fwDesc">Represents the fw descriptor.</param>
        /// <returns>
        /// OK: Successfully read the firmware descriptor.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode ReadFirmwareDescriptor(out HwSpec.FirmwareDescriptor fwDesc)
        {
            RetCode retVal = RetCode.OK;

            // Fifteen transfers, subindices 0x01 to 0x0E. The 32-bit fields are built from two
            // 16-bit subindices each.
            fwDesc = new HwSpec.FirmwareDescriptor();

            try
            {
                fwDesc.fwDescrMarker = (uint)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_fwDescr,
                    0x01,
                    this.stdSdoTimeout);

                fwDesc.fwDescrVers = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_fwDescr,
                    0x02,
                    this.stdSdoTimeout);

                fwDesc.fwVersion = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_fwDescr,
                    0x03,
                    this.stdSdoTimeout);

                // Subindex 0x05 goes in as the first argument and 0x04 as the second.
                // Conv2UInt16ToUInt32 combines them by argument position, so swapping the two
                // subindices changes the address.
                fwDesc.fwStartAddr = Utils.Conv2UInt16ToUInt32((ushort)this.canOpen.SdoUl(this.nodeId,
                        HwSpec.ObjIdx_fwDescr,
                        0x05,
                        this.stdSdoTimeout),
                    (ushort)this.canOpen.SdoUl(this.nodeId,
                        HwSpec.ObjIdx_fwDescr,
                        0x04,
                        this.stdSdoTimeout));

                // Same pairing as the start address: subindex 0x07 is the first argument and 0x06
                // the second.
                fwDesc.vendorId = Utils.Conv2UInt16ToUInt32((ushort)this.canOpen.SdoUl(this.nodeId,
                        HwSpec.ObjIdx_fwDescr,
                        0x07,
                        this.stdSdoTimeout),
                    (ushort)this.canOpen.SdoUl(this.nodeId,
                        HwSpec.ObjIdx_fwDescr,
                        0x06,
                        this.stdSdoTimeout));

                // Same pairing again: subindex 0x09 is the first argument and 0x08 the second.
                fwDesc.productCode = Utils.Conv2UInt16ToUInt32((ushort)this.canOpen.SdoUl(this.nodeId,
                        HwSpec.ObjIdx_fwDescr,
                        0x09,
                        this.stdSdoTimeout),
                    (ushort)this.canOpen.SdoUl(this.nodeId,
                        HwSpec.ObjIdx_fwDescr,
                        0x08,
                        this.stdSdoTimeout));

                fwDesc.reserved0 = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_fwDescr,
                    0x0A,
                    this.stdSdoTimeout);

                fwDesc.reserved1 = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_fwDescr,
                    0x0B,
                    this.stdSdoTimeout);

                fwDesc.reserved2 = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_fwDescr,
                    0x0C,
                    this.stdSdoTimeout);

                fwDesc.reserved3 = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_fwDescr,
                    0x0D,
                    this.stdSdoTimeout);

                // This field is read as 16 bits here, while SignFirmware sends its CRC as a single
                // byte.
                fwDesc.uaSignCrc = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_fwDescr,
                    0x0E,
                    this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            if (RetCode.OK != retVal)
            {
                // On failure no partially filled descriptor reaches the caller.
                fwDesc = new HwSpec.FirmwareDescriptor();
            }

            return retVal;
        }

        /// <summary>
        /// Reads the selected info flash contents from an connected device.
        /// </summary>
        /// <param name="type">The flash info type to be read.</param>
        /// <param name="infoFlash">Represents the retrieved info flash.</param>
        /// <returns>
        /// OK: Successfully read the info flash.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode ReadInfoFlash(HwSpec.InfoFlashType type, out HwSpec.InfoFlash infoFlash)
        {
            RetCode retVal = RetCode.OK;

            int idx;

            // The data length comes from this default instance: one SDO transfer is made per entry
            // in infoFlash.Data.
            infoFlash = new HwSpec.InfoFlash();

            // The type is checked before any bus traffic, so an unknown type returns INVALID_PARAM
            // and sends nothing.
            switch(type)
            {
                case HwSpec.InfoFlashType.INFO_A:
                    idx = HwSpec.ObjIdx_hwInfoA;
                    break;

                case HwSpec.InfoFlashType.INFO_B:
                    idx = HwSpec.ObjIdx_hwInfoB;
                    break;

                case HwSpec.InfoFlashType.INFO_C:
                    idx = HwSpec.ObjIdx_hwInfoC;
                    break;

                case HwSpec.InfoFlashType.INFO_D:
                    idx = HwSpec.ObjIdx_hwInfoD;
                    break;

                default:
                    // This is an early return. infoFlash keeps the default instance that was
                    // assigned above.
                    return RetCode.INVALID_PARAM;
            }
            
            try
            {
                // Subindex i + 1 holds byte i, because subindex 0 is not used for data. With 64
                // entries, bytes 0 to 63 come from subindices 1 to 64.
                for (int i = 0; i < infoFlash.Data.Count; ++i)
                {
                    infoFlash.SetData((byte)this.canOpen.SdoUl(this.nodeId,
                        idx,
                        i + 1,
                        this.stdSdoTimeout), i);

                    // Progress is reported before the step completes. With 64 entries the last
                    // report is 100 * 63 / 64 = 98, so 100 is never reported here.
                    this.bw.ReportPartialProgress(100 * i / infoFlash.Data.Count);
                }
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            if (RetCode.OK != retVal)
            {
                // A failure partway through discards the bytes already read.
                infoFlash = new HwSpec.InfoFlash();
            }

            return retVal;
        }

        /// <summary>
        /// Reads the chip id of the MSPxxx from an connected device.
        /// </summary>
        /// <param name="chipId">Indicates the chip id.</param>
        /// <returns>
        /// OK: Successfully read the chip id.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode ReadChipId(out ushort chipId)
        {
            RetCode retVal = RetCode.OK;

            chipId = 0x0;

            try
            {
                // The cast keeps only the low 16 bits of the upload result.
                chipId = (ushort)this.canOpen.SdoUl(this.nodeId,
                    HwSpec.ObjIdx_chipId,
                    0x00,
                    this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            if (RetCode.OK != retVal)
            {
                chipId = 0x0;
            }

            return retVal;
        }

        /// <summary>
        /// Reads the firmware flash contents of the MSPxxx from an connected device.
        /// </summary>
        /// <param name="addr">Start address of the read region.</param>
        /// <param name="byteLen">Number of bytes to be read.</param>
        /// <param name="data">Stored MSPxxx read-back flash contents.</param>
        /// <returns>
        /// OK: Successfully read the firmware flash.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode ReadFirmwareFlash(ushort addr, int byteLen, out List<byte> data)
        {
            RetCode retVal = RetCode.OK;

            data = new List<byte>();

            try
            {
                /*
                 * Prepare read back address and length.
                 */
                this.canOpen.SdoDl(this.nodeId, HwSpec.ObjIdx_initRdFwFlash, 0x0, 0x2, (int)addr, this.stdSdoTimeout);

                // The loop takes the widest read that still fits. For byteLen 7 the reads are 4, 2
                // and 1 bytes, three transfers in total. A byteLen of 0 or less skips the loop and
                // returns an empty list with OK.
                for (int i = 0; i < byteLen;)
                {
                    if (byteLen - i >= 4)
                    {
                        // Subindex 3 returns four bytes, subindex 2 two bytes and subindex 1 one
                        // byte. The subindex must match the width taken, or the data and the byte
                        // count drift apart.
                        uint d = (uint)this.canOpen.SdoUl(this.nodeId, HwSpec.ObjIdx_readFwFlash, 0x3, this.stdSdoTimeout);
                        // Bytes are added least significant first. For example, d = 0x11223344
                        // yields 0x44, 0x33, 0x22, 0x11.
                        data.Add((byte)(d & 0xFF));
                        data.Add((byte)((d >> 0x8) & 0xFF));
                        data.Add((byte)((d >> 0x10) & 0xFF));
                        data.Add((byte)((d >> 0x18) & 0xFF));

                        i += 4;
                    }
                    else if (byteLen - i >= 2)
                    {
                        ushort d = (ushort)this.canOpen.SdoUl(this.nodeId, HwSpec.ObjIdx_readFwFlash, 0x2, this.stdSdoTimeout);
                        data.Add((byte)(d & 0xFF));
                        data.Add((byte)((d >> 0x8) & 0xFF));

                        i += 2;
                    }
                    else
                    {
                        byte d = (byte)this.canOpen.SdoUl(this.nodeId, HwSpec.ObjIdx_readFwFlash, 0x1, this.stdSdoTimeout);
                        data.Add(d);

                        i += 1;
                    }

                    // Reported after the step. For byteLen 7 the reports are 57, 85 and 100. The
                    // loop only runs when byteLen is above zero, so this never divides by zero.
                    this.bw.ReportPartialProgress(100 * i / byteLen);
                }
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            if (RetCode.OK != retVal)
            {
                // A failure partway through discards the bytes already read, and the caller gets
                // an empty list.
                data = new List<byte>();
            }

            return retVal;
        }

        /// <summary>
        /// Triggers a firmware flash erase on an connected device.
        /// </summary>
        /// <returns>
        /// OK: Successfully triggered the erase.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode EraseAllFirmwareFlashSegments()
        {
            RetCode retVal = RetCode.OK;

            try
            {
                // The two-byte value 0 written to the erase object is the request itself; the
                // erase covers whatever the device treats as firmware segments.
                this.canOpen.SdoDl(this.nodeId, HwSpec.ObjIdx_eraseFwSegs,
                    0x00, 0x02, 0x0, this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            return retVal;
        }

        /// <summary>
        /// Initializes the (update agent internal) firmware buffer.
        /// </summary>
        /// <param name="startAddr">Start address of the firmware to be written into the buffer.</param>
        /// <returns>
        /// OK: Successfully initialized the firmware buffer.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode InitFirmwareBuffer(int startAddr)
        {
            RetCode retVal = RetCode.OK;

            try
            {
                // Sets the start address for the buffered firmware. Later Write… calls append to
                // the device buffer from this point.
                this.canOpen.SdoDl(this.nodeId, HwSpec.ObjIdx_initFwBuf,
                    0x00, 0x02, startAddr, this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            return retVal;
        }

        /// <summary>
        /// Reads the firmware buffers current write index.
        /// </summary>
        /// <param name="wrIndex">Current buffer write index.</param>
        /// <returns>
        /// OK: Successfully read the write index.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode ReadFirmwareBufferWriteIndex(out int wrIndex)
        {
            RetCode retVal = RetCode.OK;

            wrIndex = 0x0;

            try
            {
                // The raw upload result is returned without a cast, so the index keeps the full
                // int range.
                wrIndex = this.canOpen.SdoUl(this.nodeId, HwSpec.ObjIdx_readFwBufWrIdx,
                    0x00, this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            if (RetCode.OK != retVal)
            {
                wrIndex = 0x0;
            }

            return retVal;
        }

        /// <summary>
        /// Reads the byte stored at the firmware buffer's current write index.
        /// </summary>
        /// <param name="dataByte">The read byte (at the current write index).</param>
        /// <returns>
        /// OK: Successfully read the byte.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode ReadFirmwareBufferByte(out byte dataByte)
        {
            RetCode retVal = RetCode.OK;

            dataByte = 0x0;

            try
            {
                // Subindex 1 of the buffer entry gives one byte, 2 gives a word and 3 gives a
                // dword. The same subindices select the width on write.
                dataByte = (byte)this.canOpen.SdoUl(this.nodeId, HwSpec.ObjIdx_fwBufEntry,
                    0x01, this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            if (RetCode.OK != retVal)
            {
                dataByte = 0x0;
            }

            return retVal;
        }

        /// <summary>
        /// Reads the word stored at the firmware buffer's current write index.
        /// </summary>
        /// <param name="dataWord">The read word (at the current write index).</param>
        /// <returns>
        /// OK: Successfully read the word.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode ReadFirmwareBufferWord(out ushort dataWord)
        {
            RetCode retVal = RetCode.OK;

            dataWord = 0x0;

            try
            {
                dataWord = (ushort)this.canOpen.SdoUl(this.nodeId, HwSpec.ObjIdx_fwBufEntry,
                    0x02, this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            if (RetCode.OK != retVal)
            {
                dataWord = 0x0;
            }

            return retVal;
        }

        /// <summary>
        /// Reads the dword stored at the firmware buffer's current write index.
        /// </summary>
        /// <param name="dataDword">The read dword (at the current write index).</param>
        /// <returns>
        /// OK: Successfully read the dword.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode ReadFirmwareBufferDword(out uint dataDword)
        {
            RetCode retVal = RetCode.OK;

            dataDword = 0x0;

            try
            {
                dataDword = (uint)this.canOpen.SdoUl(this.nodeId, HwSpec.ObjIdx_fwBufEntry,
                    0x03, this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            if (RetCode.OK != retVal)
            {
                dataDword = 0x0;
            }

            return retVal;
        }

        /// <summary>
        /// Pushes a byte to the firmware buffer entry. Write-index is auto-adjusted.
        /// </summary>
        /// <param name="dataByte">The data byte to be forwarded into the firmware buffer.</param>
        /// <returns>
        /// OK: Successfully updated the firmware buffer.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode WriteFirmwareBufferByte(byte dataByte)
        {
            RetCode retVal = RetCode.OK;

            try
            {
                // The data width, 1 byte here, must match subindex 1. The device advances its
                // write index by that width.
                this.canOpen.SdoDl(this.nodeId, HwSpec.ObjIdx_fwBufEntry,
                    0x01, 0x1, (int)dataByte, this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            return retVal;
        }

        /// <summary>
        /// Pushes a word to the firmware buffer entry. Write-index is auto-adjusted.
        /// </summary>
        /// <param name="dataWord">The data word to be forwarded into the firmware buffer.</param>
        /// <returns>
        /// OK: Successfully updated the firmware buffer.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode WriteFirmwareBufferWord(ushort dataWord)
        {
            RetCode retVal = RetCode.OK;

            try
            {
                // A two-byte download on subindex 2. The write index advances by 2.
                this.canOpen.SdoDl(this.nodeId, HwSpec.ObjIdx_fwBufEntry,
                    0x02, 0x2, (int)dataWord, this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            return retVal;
        }

        /// <summary>
        /// Pushes a dword to the firmware buffer entry. Write-index is auto-adjusted.
        /// </summary>
        /// <param name="dataDword">The data dword to be forwarded into the firmware buffer.</param>
        /// <returns>
        /// OK: Successfully updated the firmware buffer.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode WriteFirmwareBufferDword(uint dataDword)
        {
            RetCode retVal = RetCode.OK;

            try
            {
                // A four-byte download on subindex 3. The cast to int keeps the bit pattern, so
                // values above int.MaxValue go out as negative ints with the same 32 bits.
                this.canOpen.SdoDl(this.nodeId, HwSpec.ObjIdx_fwBufEntry,
                    0x03, 0x4, (int)dataDword, this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            return retVal;
        }

        /// <summary>
        /// Flashes the (update agent internal) firmware buffer.
        /// </summary>
        /// <returns>
        /// OK: Successfully flashed the firmware buffer.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode FlashFirmwareBuffer(byte xorChecksum)
        {
            RetCode retVal = RetCode.OK;

            try
            {
                // The XOR checksum goes out as the one-byte payload of the flash command.
                this.canOpen.SdoDl(this.nodeId, HwSpec.ObjIdx_flashFwBuf,
                    0x00, 0x01, (int)xorChecksum, this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            return retVal;
        }

        /// <summary>
        /// Restores a PUCs into a default state again.
        /// Attention: This method might fail if the update agent has already overwritten the PUC reset vector! 
        /// </summary>
        /// <returns>
        /// OK: Successfully restored the reset vector again.
        /// RESTORE_RESET_VEC_FAILED: The device did not confirm the restored reset vector.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode RestoreResetVector()
        {
            // This holds the device's one-byte reply, not a RetCode. Each failure below returns
            // directly.
            byte retVal;

            try
            {
                // This restore is an upload, not a download: the reply value reports the outcome.
                retVal = (byte)this.canOpen.SdoUl(this.nodeId, HwSpec.ObjIdx_restoreResetVec,
                    0x00, this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                return RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                return RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                return RetCode.GEN_ERR;
            }

            // Only a reply of exactly 1 counts as success. Any other value, 0 included, gives
            // RESTORE_RESET_VEC_FAILED.
            if (1 != retVal)
            {
                return RetCode.RESTORE_RESET_VEC_FAILED;
            }
            else
            {
                return RetCode.OK;
            }
        }

        /// <summary>
        /// Reads the current update agent status flags.
        /// </summary>
        /// <param name="flags">Containes the current status flags..</param>
        /// <returns>
        /// OK: Successfully read the status flags.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode ReadUpdateAgentStatusFlags(out ushort flags)
        {
            RetCode retVal = RetCode.OK;

            flags = 0x0;

            try
            {
                // The cast keeps the low 16 bits of the status.
                flags = (ushort)this.canOpen.SdoUl(this.nodeId, HwSpec.ObjIdx_readStatus, 0x0, this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            if (RetCode.OK != retVal)
            {
                flags = 0x0;
            }

            return retVal;
        }

        /// <summary>
        /// Invokes firmware signing.
        /// </summary>
        /// <param name="signCrc">CRC of the firmware. Used to determine if the buffer contents are identical
        /// to the firmware which shall be signed.</param>
        /// <returns>
        /// OK: Successfully invoked the firmware signing.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode SignFirmware(byte signCrc)
        {
            RetCode retVal = RetCode.OK;

            try
            {
                // The CRC is sent as a one-byte download. The device compares it with its buffer
                // contents before it signs.
                this.canOpen.SdoDl(this.nodeId, HwSpec.ObjIdx_signFw, 0x0, 0x1, (int)signCrc, this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            return retVal;
        }

        /// <summary>
        /// Reset the connected device.
        /// </summary>
        /// <param name="flags">Reset modalities.</param>
        /// <returns>
        /// OK: Successfully triggered the device reset.
        /// INVALID_PARAM: A invalid parameter was passed.
        /// SDO_ABORT: A SDO abort error occurred (use LastSdoAbort to get further info).
        /// SDO_TIMEOUT: A SDO timeout occurred.
        /// GEN_ERR: A general communication error occurred.
        /// </returns>
        public RetCode ResetDevice(HwSpec.ResetDeviceFlags flags)
        {
            RetCode retVal = RetCode.OK;

            try
            {
                // All of the flags go out as a two-byte value. Any bits above 16 would be cut off
                // by the transfer size.
                this.canOpen.SdoDl(this.nodeId, HwSpec.ObjIdx_resetDev, 0x0, 0x2, (int)flags.All, this.stdSdoTimeout);
            }
            catch (SdoAbortException e)
            {
                this.lastSdoAbort.code = e.SdoAbortErrorCode;
                this.lastSdoAbort.description = e.SdoAbortDescription;
                retVal = RetCode.SDO_ABORT;
            }
            catch (CanOpenTimeoutException)
            {
                retVal = RetCode.SDO_TIMEOUT;
            }
            catch (Exception)
            {
                retVal = RetCode.GEN_ERR;
            }

            return retVal;
        }

        /// <summary>
        /// Initializes the asynchronous communication. All incoming can packets
        /// that are not captured otherwise are logged an notified through the
        /// corresponding methods.
        /// </summary>
        public void InitAsyncCommunication()
        {
            // Clearing comes before subscribing, so the packets captured start from this call.
            // Each call adds one more handler, so calling it twice without
            // UninitAsyncCommunication stores each packet twice.
            this.asyncCanResponses.Clear();

            this.canOpen.AsyncCanRx += this.asyncRxCallback;
        }

        /// <summary>
        /// Uninitializes the asynchronous communication.
        /// </summary>
        public void UninitAsyncCommunication()
        {
            // Removes one subscription. Packets already captured stay in the list until the next
            // InitAsyncCommunication.
            this.canOpen.AsyncCanRx -= this.asyncRxCallback;
        }

        /// <summary>
        /// Called when a CAN datagram arrives.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void asyncRxCallback(object sender, AsyncCanRxEventArgs e)
        {
            // Runs for every packet the engine passes to AsyncCanRx. No filtering is done here;
            // the query methods below check the COB-ID.
            this.asyncCanResponses.Add(e.CanPacket);
        }

        /// <summary>
        /// Triggers a SDO upload. CAN packets MUST be queried via the corresponding methods
        /// defined further below.
        /// </summary>
        /// <param name="index">SDO object index.</param>
        /// <param name="subindex">SDO object subindex.</param>
        public void UnattendedSdoUpload(int index, int subindex)
        {
            // Returns without waiting for the reply. The answer arrives through AsyncCanRx, so
            // InitAsyncCommunication must be called first.
            this.canOpen.UnattendedSdoUl(this.nodeId, index, subindex);
        }

        /// <summary>
        /// Retrieves the number of captured (asynchronously) received CAN responses.
        /// </summary>
        /// <returns>Number of captured asynchronously received CAN responses.</returns>
        public int GetAsyncCanResponseCount()
        {
            return this.asyncCanResponses.Count;
        }

        /// <summary>
        /// Indicates whether the asynchronously received CAN response at the provided index
        /// represents an SDO confirmation.
        /// </summary>
        /// <param name="index">Queried packet index.</param>
        /// <returns>A boolean value indicating whether the queried packet available under the 
        /// provided index is an SDO confirmation or not.</returns>
        public bool IsAsyncSdoConfirmation(int index)
        {
            // An index past the end returns false instead of throwing.
            if (index >= this.asyncCanResponses.Count)
            {
                return false;
            }

            // 0x580 + node id is the CANopen COB-ID of an SDO response from that node. For node 5
            // this is 0x585.
            if (this.asyncCanResponses[index].CanPacket.CobId !=
                (this.nodeId + 0x580))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the SDO confirmation packet at the queried index. It MUST be
        /// checked whether the CAN packet indeed represents a SDO confirmation.
        /// </summary>
        /// <param name="index">Queried asynchronously received packet index.</param>
        /// <param name="sdoConf">SDO confirmation packet.</param>
        /// <returns>true on success or false on failure.</returns>
        public bool GetAsyncSdoConfirmation(
            int index, out SdoPacket sdoConf)
        {
            // The out packet is assigned before the bounds check, so a failed call still returns a
            // default instance.
            sdoConf = new SdoPacket();

            if (index >= this.asyncCanResponses.Count)
            {
                return false;
            }

            // The packet type is not checked here. Call IsAsyncSdoConfirmation first, or non-SDO
            // frames are converted as if they were SDO frames.
            this.canOpen.CanToSdo(this.asyncCanResponses[index].CanPacket, sdoConf);

            return true;
        }
    }
}
