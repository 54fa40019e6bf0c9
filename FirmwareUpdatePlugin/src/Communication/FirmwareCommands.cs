/*
 * Drives firmware-related services on one CANopen node through SDO transfers on coCtrl.Comm:
 * switching the node into its update agent, reformatting EEPROM, raw EEPROM reads and writes, and
 * locking or unlocking a manufacturer password. Raw EEPROM access is a fixed sequence. The target
 * object index, subindex and data offset are each downloaded to subindices 3 to 5 of object
 * 0x2400, and then the data word moves through subindex 1. ProgramSerialNr builds on both parts:
 * it unlocks the password, writes the serial number as two 16-bit words and resets the node. The
 * EEPROM and password methods replace any failure with an ApplicationException carrying a fixed
 * message.
 */
using System;
using FirmwareUpdatePlugin.Control;
using VelbeFen.Communication;
using System.Threading;
using FirmwareUpdatePlugin.Resources;

namespace FirmwareUpdatePlugin.Communication
{
    public class FirmwareCommands
    {
        private const int IDENTITY_OBJ_INDEX = 0x1018;
        private const int ID_SN_OBJ_SIDX     =      4;

        private const int FW_UPDATE_MODE_OBJ_INDEX  =  0x2300;
        private const int FW_CMD_GOTO_UA            =   0x5F5F;
        private const int FW_CMD_REFORMAT_EEPROM    =   0x5F6F;

        private const int EEPROM_RAW_ACC_OBJ_INDEX      =   0x2400;
        private const int ERA_DATA_OBJ_SIDX             =        1;
        private const int ERA_ADDR_OBJ_SIDX             =        2;
        private const int ERA_OD_INDEX_OBJ_SIDX         =        3;
        private const int ERA_OD_SIDX_OBJ_SIDX          =        4;
        private const int ERA_OD_DATAOFFS_OBJ_SIDX      =        5;

        private const int MNF_PASSWORD_OBJ_INDEX        =   0x2401;
        private const int MNF_PASSWORD_OBJ_SIDX         =        1;
        private const int MNF_PASSWORD_STATUS_OBJ_SIDX  =        2;
        private const int INVALID_MNF_PASSWORD          =        0;
        private const int MNF_PASSWORD_STATUS_UNLOCKED  =        1;

        private const int UA_SWITCH_DELAY_MS            =       20;

        private CanOpenController coCtrl = null;
        private int nodeId;

        /// <summary>
        /// Copies coCtrl.NodeId once, at construction, so coCtrl must not be null here.
        /// </summary>
        public FirmwareCommands(CanOpenController coCtrl) : this(coCtrl, coCtrl.NodeId)
        {
        }

        public FirmwareCommands(CanOpenController coCtrl, int nodeId)
        {
            this.coCtrl = coCtrl;
            this.nodeId = nodeId;
        }


        //
        // update the serial number which is used for networking
        //
        public void ProgramSerialNr(Int32 serialNr)
        {
            // The serial is written only after the unlock reports success. A false result throws
            // here, while an exception inside DisablePwProtection propagates as its own
            // ApplicationException.
            if (this.DisablePwProtection())
            {
                // Low word goes to offset 0 and high word to offset 1. For example, 0x00012345
                // writes 0x2345 and then 0x0001. The 0xFFFF mask keeps each half to 16 bits even
                // for negative serials.
                this.WriteEepromData(FirmwareCommands.IDENTITY_OBJ_INDEX, FirmwareCommands.ID_SN_OBJ_SIDX, 0, (serialNr & 0xFFFF));
                this.WriteEepromData(FirmwareCommands.IDENTITY_OBJ_INDEX, FirmwareCommands.ID_SN_OBJ_SIDX, 1, ((serialNr >> 16) & 0xFFFF));
                // The reset comes only after both halves are written.
                this.coCtrl.ResetNode(this.nodeId);
            }
            else
            {
                throw new ApplicationException(LegacyStrings.DisablePwFailed);
            }
        }

        /// <summary>
        /// Returns true on success or timeout and false on an SDO abort. Any other exception
        /// propagates.
        /// </summary>
        public bool SwitchToUpdateAgentFb()
        {
            try
            {
                this.coCtrl.Comm.SdoDl(this.nodeId,
                                       FirmwareCommands.FW_UPDATE_MODE_OBJ_INDEX,
                                       0,
                                       4,
                                       FirmwareCommands.FW_CMD_GOTO_UA);
            }
            catch (CanOpenTimeoutException)
            {
                // The node doesn't respond. This is normal in UA missing 
                // because the the node is in boot agent mode.
                return true;
            }
            catch (SdoAbortException)
            {
                // There is a SDO abort. So the node currently is in PD and can't accept
                // this service and the function is  not supported.
                return false;
            }
            return true;
        }

        public void SwitchToUpdateAgent()
        {
            this.SwitchToUpdateAgent(this.nodeId);
        }

        public void SwitchToUpdateAgent(int nodeId)
        {
            // The unattended download gives this method no result, so the caller gets no
            // confirmation that the switch happened.
            coCtrl.Comm.UnattendedSdoDl(nodeId, FirmwareCommands.FW_UPDATE_MODE_OBJ_INDEX, 0, 4, FirmwareCommands.FW_CMD_GOTO_UA);

            // Some delay is required after to write this service for the node. 
            Thread.Sleep(FirmwareCommands.UA_SWITCH_DELAY_MS);
        }

        /// <summary>
        /// Passes a 20000 ms timeout instead of the configured one. Any exception, including a
        /// timeout or an abort, yields false.
        /// </summary>
        public Boolean ReformatEeprom()
        {
            try
            {
                this.coCtrl.Comm.SdoDl(this.nodeId,
                                       FirmwareCommands.FW_UPDATE_MODE_OBJ_INDEX,
                                       0,
                                       4,
                                       FirmwareCommands.FW_CMD_REFORMAT_EEPROM, 20000);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public void WriteEepromData(int index, int subindex, int offset, int value)
        {
            try
            {
                // The three selectors (object index, subindex, data offset) must be set before the
                // data write, because the data subindex acts on whatever they currently point at.
                // Each is sent as a 2-byte value.
                this.coCtrl.Comm.SdoDl(this.nodeId,
                    FirmwareCommands.EEPROM_RAW_ACC_OBJ_INDEX,
                    FirmwareCommands.ERA_OD_INDEX_OBJ_SIDX, 2, index);
                this.coCtrl.Comm.SdoDl(this.nodeId,
                    FirmwareCommands.EEPROM_RAW_ACC_OBJ_INDEX,
                    FirmwareCommands.ERA_OD_SIDX_OBJ_SIDX, 2, subindex);
                this.coCtrl.Comm.SdoDl(this.nodeId,
                    FirmwareCommands.EEPROM_RAW_ACC_OBJ_INDEX,
                    FirmwareCommands.ERA_OD_DATAOFFS_OBJ_SIDX, 2, offset);

                this.coCtrl.Comm.SdoDl(this.nodeId,
                    FirmwareCommands.EEPROM_RAW_ACC_OBJ_INDEX,
                    FirmwareCommands.ERA_DATA_OBJ_SIDX, 2, value);
            }
            catch (Exception)
            {
                // Any failure in the four transfers gives this one message, and selectors
                // downloaded before the failure stay set on the node.
                throw new ApplicationException("EEPROM raw access isn't supported!");
            }
        }

        public int ReadEepromData(int index, int subindex, int offset)
        {
            try
            {
                // Same selector sequence as WriteEepromData, so the following upload reads the
                // word the selectors point at.
                this.coCtrl.Comm.SdoDl(this.nodeId,
                    FirmwareCommands.EEPROM_RAW_ACC_OBJ_INDEX,
                    FirmwareCommands.ERA_OD_INDEX_OBJ_SIDX, 2, index);
                this.coCtrl.Comm.SdoDl(this.nodeId,
                    FirmwareCommands.EEPROM_RAW_ACC_OBJ_INDEX,
                    FirmwareCommands.ERA_OD_SIDX_OBJ_SIDX, 2, subindex);
                this.coCtrl.Comm.SdoDl(this.nodeId,
                    FirmwareCommands.EEPROM_RAW_ACC_OBJ_INDEX,
                    FirmwareCommands.ERA_OD_DATAOFFS_OBJ_SIDX, 2, offset);

                return this.coCtrl.Comm.SdoUl(this.nodeId,
                    FirmwareCommands.EEPROM_RAW_ACC_OBJ_INDEX,
                    FirmwareCommands.ERA_DATA_OBJ_SIDX);
            }
            catch (Exception)
            {
                throw new ApplicationException("EEPROM raw access isn't supported!");
            }
        }

        /// <summary>
        /// Reads the current value of subindex 1, transforms it with calcPw, writes the result
        /// back, and then reads the status subindex. Returns true only when that status equals 1,
        /// the unlocked value.
        /// </summary>
        public Boolean DisablePwProtection()
        {
            try
            {
                UInt32 pw;
                pw = (UInt32)this.coCtrl.Comm.SdoUl(this.nodeId,
                    FirmwareCommands.MNF_PASSWORD_OBJ_INDEX,
                    FirmwareCommands.MNF_PASSWORD_OBJ_SIDX);

                pw = this.calcPw(pw);
                this.coCtrl.Comm.SdoDl(this.nodeId,
                    FirmwareCommands.MNF_PASSWORD_OBJ_INDEX,
                    FirmwareCommands.MNF_PASSWORD_OBJ_SIDX,
                    4, (int)pw);

                return 1 == this.coCtrl.Comm.SdoUl(this.nodeId,
                    FirmwareCommands.MNF_PASSWORD_OBJ_INDEX,
                    FirmwareCommands.MNF_PASSWORD_STATUS_OBJ_SIDX);
            }
            catch (Exception)
            {
                throw new ApplicationException("Manufacturer password isn't supported!");
            }
        }

        public Boolean EnablePwProtection()
        {
            try
            {
                // Writes INVALID_MNF_PASSWORD and returns true when the status no longer reads as
                // unlocked. Any status other than 1 counts as locked.
                this.coCtrl.Comm.SdoDl(this.nodeId,
                    FirmwareCommands.MNF_PASSWORD_OBJ_INDEX,
                    FirmwareCommands.MNF_PASSWORD_OBJ_SIDX,
                    4, FirmwareCommands.INVALID_MNF_PASSWORD);

                return (FirmwareCommands.MNF_PASSWORD_STATUS_UNLOCKED
                    != this.coCtrl.Comm.SdoUl(this.nodeId,
                    FirmwareCommands.MNF_PASSWORD_OBJ_INDEX,
                    FirmwareCommands.MNF_PASSWORD_STATUS_OBJ_SIDX));
            }
            catch (Exception)
            {
                throw new ApplicationException("Manufacturer password isn't supported!");
            }
        }

        private uint calcPw(uint pw)
        {
            // The constant has bits only in the upper 16 bits, so the low 16 bits pass through and
            // those upper bits are forced on. For example, 0x00003344 becomes 0x11223344.
            return (pw | 0x11220000);
        }
    }
}
