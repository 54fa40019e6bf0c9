/*
 * Drives a complete firmware update of one CANopen node through its update agent and reports each
 * stage through the StatusController. UpdateDevice reads and checks the binary, switches the node
 * into the update agent if needed and checks its processor. It then erases flash, writes the image
 * with WriteFlash, burns the CRC and reboots the node. The erase helpers block in
 * waitWhileEraseBusy, and FirmwareCmd and UagentCmd, bound to the node given at construction, are
 * shared by every step. A failure ends in an ApplicationException or in the exception of the
 * failing call.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using FirmwareUpdatePlugin.Communication;
using FirmwareUpdatePlugin.Control;
using FirmwareUpdatePlugin.DeviceSpecific;
using FirmwareUpdatePlugin.FirmwareBinary;
using FirmwareUpdatePlugin.Resources;
using FirmwareUpdatePlugin.Utils;
using VelbeFen.Communication;

namespace FirmwareUpdatePlugin
{
    /// <summary>
    /// Updates the firmware of one node through its update agent: switch, checks, erase, write,
    /// sign and reboot. Every failure ends in an exception whose message the caller logs.
    /// </summary>
    public class CanopenFwUpdate
    {
        public enum FlashRange
        {
            FIRMWARE
        }

        private CanOpenController coCtrl;
        private StatusController statusCtrl;

        public CanopenFwUpdate(CanOpenController coCtrl, StatusController statusCtrl)
            : this(coCtrl, coCtrl.NodeId, statusCtrl)
        {
        }

        public CanopenFwUpdate(CanOpenController coCtrl, int nodeId, StatusController statusCtrl)
        {
            this.coCtrl = coCtrl;
            this.statusCtrl = statusCtrl;
            // Both command objects talk to the constructor's nodeId. UpdateDevice's nodeId
            // parameter is used only for the device-type SDO read, error texts and EcatDevice, so
            // the two must name the same node for every step to reach one device.
            this.FirmwareCmd = new FirmwareCommands(coCtrl, nodeId);
            this.UagentCmd = new UagentCommands(coCtrl, nodeId);
        }

        public FirmwareCommands FirmwareCmd { get; private set; }

        public UagentCommands UagentCmd { get; private set; }

        public void EraseFlashRange(FlashRange range)
        {
            // FIRMWARE is the only range: the update agent's firmware erase command.
            this.UagentCmd.EraseFirmwareFlash();
            // Returns only after the agent stops reporting Busy, or throws when waitWhileEraseBusy
            // times out.
            this.waitWhileEraseBusy();
        }

        public void EraseFirmwareSectors(ushort mask)
        {
            this.UagentCmd.EraseFirmwareFlashSectors(mask);
            this.waitWhileEraseBusy();
        }

        /// <summary>
        /// Writes every block of the word image (as read by FirmwareParser.ReadFwFile) to the
        /// flash: iterator to the block address, then the data words as bytestream.
        /// </summary>
        public void WriteFlash(List<ushort> fwBuffer)
        {
            int sequenceNr = 0;
            // Each block is laid out as length, address high word, address low word, then that
            // many data words. For example, at i = 11 with words 2, 0x0033, 0x8000, d0, d1, the
            // iterator becomes 0x00338000, d0 and d1 are sent, and i moves to 16. sequenceNr is
            // not reset between blocks.
            int i = 11;
            // Blocks start after key and entry point; a length of 0 ends the list.
            while (i < fwBuffer.Count && fwBuffer[i] != 0)
            {
                int length = fwBuffer[i];
                this.UagentCmd.SetFlashIterator(((uint)fwBuffer[i + 1] << 16) + fwBuffer[i + 2]);
                for (int w = 0; w < length; w++)
                {
                    // Sub 0 holds the destination address, so the sequence runs 1..255.
                    sequenceNr = (sequenceNr % 255) + 1;
                    // After 255 the counter wraps, because (255 % 255) + 1 gives 1.
                    this.UagentCmd.SendBytestreamWord(sequenceNr, fwBuffer[i + 3 + w]);
                }
                i = i + 3 + length;

                // Progress is the integer percent of words consumed: i = 500 of 2000 words gives
                // 25.
                this.statusCtrl.ShowProgressInfo(string.Format(ProgressInfoStrings.UpdatingFlashNPercent, 100 * i / fwBuffer.Count));
                this.statusCtrl.SetProgressBar(i, fwBuffer.Count);
                // The agent status is read once per block, so an Error flag aborts the write with
                // an exception after the block that raised it.
                if (UagentCommands.UpdateAgentStatusFlagsAsserted(this.UagentCmd.GetStatus(), UpdateAgentStatus.Error))
                {
                    throw new ApplicationException(LegacyStrings.StatusError);
                }
            }
            this.statusCtrl.ShowProgressInfo(ProgressInfoStrings.UpdatingFlashDone);
        }

        public void UpdateDevice(int nodeId, string filePath, A00Data a00, bool eraseOnlyUsedFwSectors, bool ignoreUaFeatures)
        {
            // read and verify the firmware file
            this.statusCtrl.ShowProgressInfo(ProgressInfoStrings.ReadFwInfo);
            List<ushort> fwBuffer = new List<ushort>();
            BinDescr binDescr = new BinDescr();
            FirmwareParser fwParser = new FirmwareParser();
            fwParser.ReadFwFile(filePath, ref fwBuffer);
            // ReadFwFile fills fwBuffer and AnalyseBinaryStructure fills binDescr through their
            // ref parameters; both run before the first command to the node.
            fwParser.AnalyseBinaryStructure(fwBuffer, filePath, ref binDescr);

            this.statusCtrl.ShowProgressInfo(ProgressInfoStrings.VerifyFwInfo);
            // The key check uses the caller's A00Data, not data read from fwBuffer here.
            if (!a00.IsValidKeyValue())
            {
                throw new ApplicationException("Invalid firmware file: key value 0x" + a00.KeyValue.ToString("X04") + "!");
            }
            if (binDescr.BinaryType != BinDescr.BIN_TYPE_FW)
            {
                throw new ApplicationException("The binary holds no firmware descriptor!");
            }
            this.statusCtrl.SetProgressBar(5);

            this.statusCtrl.ShowProgressInfo(ProgressInfoStrings.SwitchNodeToUagent);
            // A node whose device type already reads as update agent skips the switch and the 3.5
            // s wait.
            if (this.coCtrl.Comm.SdoUl(nodeId, CoOdIndex.DEVICE_TYPE, 0) != CanNodeInfo.DEVICE_TYPE_UAGENT)
            {
                if (!this.FirmwareCmd.SwitchToUpdateAgentFb())
                {
                    throw new ApplicationException(string.Format(LogErrorMsg.NodeNCouldNotSwitchUagent, nodeId));
                }

                // wait for 3.5 s
                Thread.Sleep(3500);
            }
            this.statusCtrl.SetProgressBar(10);

            // the binary must be made for the node's processor
            this.statusCtrl.ShowProgressInfo(ProgressInfoStrings.ReadUaInfo);
            // Only the two processor IDs below are accepted, and the one found must equal the
            // processor named in the A00Data.
            uint procId = (uint)this.UagentCmd.GetProcessorType();
            this.statusCtrl.ShowProgressInfo(ProgressInfoStrings.VerifyUaInfo);
            ProcessorData.ProcessorType procType;
            if (ProcessorData.IsProcIdTMS320F2812(procId))
            {
                procType = ProcessorData.ProcessorType.TMS320F2812;
            }
            else if (ProcessorData.IsProcIdTMS320F28335(procId))
            {
                procType = ProcessorData.ProcessorType.TMS320F28335;
            }
            else
            {
                throw new ApplicationException("The target node has an unsupported processor with PARTID 0x" + procId.ToString("X08") + ".");
            }
            if (procType != a00.ProcData.ProcType)
            {
                throw new ApplicationException("The binary is made for processor " + a00.ProcData.ProcType + ", the node has a " + procType + "!");
            }

            if (!ignoreUaFeatures)
            {
                this.statusCtrl.ShowProgressInfo(ProgressInfoStrings.VerifyUaFeatures);
                UaDescr uaDescr = new UaDescr();
                // Only the success of this read is required; uaDescr's contents are not checked
                // here.
                if (!this.UagentCmd.ReadUaDescr(procType, ref uaDescr))
                {
                    throw new ApplicationException("Couldn't read the update agent descriptor!");
                }
            }
            this.statusCtrl.SetProgressBar(15);

            EcatDevice ecatDevice = new EcatDevice(binDescr, this.coCtrl, nodeId);
            // For a restricted EtherCAT device the agent parameters are set before erasing, and
            // the firmware boot is enabled after the CRC burn.
            if (ecatDevice.IsRestrictedEcatDevice)
            {
                this.statusCtrl.ShowProgressInfo(ProgressInfoStrings.ConfigEcatUagentParams);
                EcatDevice.RetStatus ret = ecatDevice.ConfigUagentParams(true, binDescr);
                if (ret != EcatDevice.RetStatus.OK)
                {
                    throw new ApplicationException("Configuring the EtherCAT update agent parameters failed: " + ret + "!");
                }
            }

            this.statusCtrl.ShowProgressInfo(ProgressInfoStrings.EraseFlash);
            if (eraseOnlyUsedFwSectors)
            {
                // A mask of 0 would invalidate the processor's sector tables.
                ushort sectors = (ushort)(a00.FlashSectorsUsed & a00.ProcData.GetFirmwareSectorsMask());
                if (sectors == 0)
                {
                    throw new ApplicationException("The binary uses no firmware flash sector!");
                }
                this.EraseFirmwareSectors(sectors);
            }
            else
            {
                this.EraseFlashRange(FlashRange.FIRMWARE);
            }

            // the update agent burns the CRC, so the descriptor must not ask to skip it
            this.statusCtrl.ShowProgressInfo(ProgressInfoStrings.SignFw);
            // This must precede WriteFlash, because it edits fwBuffer at the descriptor's position
            // before the words are sent.
            fwParser.NeutralizeCrcSkipCommand(fwBuffer, binDescr.IteratorOfDescriptorInsideBinary);
            this.WriteFlash(fwBuffer);
            try
            {
                this.UagentCmd.BurnFwCrcWithoutCompare();
            }
            catch (Exception)
            {
                // Any exception from the burn is replaced by this fixed message, and the original
                // cause is not passed on.
                throw new ApplicationException(LegacyStrings.BurnFwCrcFailed);
            }

            if (ecatDevice.IsRestrictedEcatDevice && ecatDevice.EnableFwBoot() != EcatDevice.RetStatus.OK)
            {
                throw new ApplicationException("Enabling the firmware boot failed!");
            }

            this.statusCtrl.ShowProgressInfo(ProgressInfoStrings.RebootNode);
            // Progress reaches 100 only after the 3.5 s wait that follows the restart command.
            this.UagentCmd.WdReset_WarmRestart();

            // wait for 3.5 s
            Thread.Sleep(3500);
            this.statusCtrl.SetProgressBar(100);
        }

        /// <summary>
        /// Polls the update agent status every 500 ms while it is busy erasing; a timeout counts
        /// as busy. Gives up after about 16 s.
        /// </summary>
        private void waitWhileEraseBusy()
        {
            // Only a CanOpenTimeoutException is caught. It sets ret to false, which keeps the loop
            // going whatever uaState holds, while other exceptions end the wait.
            UpdateAgentStatus uaState = UpdateAgentStatus.Ok;
            bool ret;
            int retryCnt = 0;
            do
            {
                Thread.Sleep(500);
                try
                {
                    uaState = this.UagentCmd.GetStatus();
                    ret = true;
                }
                catch (CanOpenTimeoutException)
                {
                    ret = false;
                }

                // retryCnt is checked before it is incremented, so the exception comes on the 32nd
                // pass, after 32 sleeps of 500 ms, about 16 s.
                if (retryCnt > 30)
                {
                    throw new ApplicationException(LegacyStrings.FlashEraseTimeout);
                }

                retryCnt++;
            } while ((!ret) || UagentCommands.UpdateAgentStatusFlagsAsserted(uaState, UpdateAgentStatus.Busy));
        }
    }
}
