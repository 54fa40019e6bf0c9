/*
 * Runs the bootstrap binary download to the gateway and keeps the status, file and CAN register
 * views in step. DownloadBootstrapBinary first checks four things: that a file was chosen via
 * OpenBootstrapBinaryFile, that the CAN transport protocol is ANY, and that the product code and
 * the version are supported. It then sets 500K baud and runs three stages in order: parse,
 * analyse, download. Each stage reports its own result and throws ApplicationException on failure,
 * which the outer catch turns into an abort message. The stages start the progress bar at 0, 5 and
 * 10, and the download fills it to 100.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using VelbeFen.Communication;

using TMS320CanBootstrapPlugin.ViewControls;
using TMS320CanBootstrapPlugin.Communication;
using TMS320CanBootstrapPlugin.BootstrapBinary;
using TMS320CanBootstrapPlugin.Resources;
using FirmwareUpdatePlugin.FirmwareBinary;
using FirmwareUpdatePlugin.Control;


namespace TMS320CanBootstrapPlugin.Control
{
    public class MainController
    {
        private CommController commCtrl;

        private StatusController statusCtrl;
        private BinaryControlsController binCtrlsCtrl;
        private CanStatusController canStsCtrl;

        /// <summary>
        /// COB-ID of every bootstrap data frame sent in downloadBootstrapBinary.
        /// </summary>
        private const int BOOTSTRAP_MSG_ID = 1;

        public MainController(CommController coCtrl,
                              StatusControlsCollection statusCtrlsColl,
                              BinaryControlsCollection binCtrlsColl,
                              CanStatusControlsCollection canStsCtrlsColl)
        {
            commCtrl = coCtrl;

            statusCtrl = new StatusController(statusCtrlsColl);
            binCtrlsCtrl = new BinaryControlsController(binCtrlsColl);
            canStsCtrl = new CanStatusController(canStsCtrlsColl);
        }

        public void OpenBootstrapBinaryFile()
        {
            this.binCtrlsCtrl.SetBinaryFileInfo();
        }

        /// <summary>
        /// Each failed pre-check logs and returns; only the baud rate write and the three stages
        /// sit inside try blocks.
        /// </summary>
        public void DownloadBootstrapBinary()
        {
            statusCtrl.ShowStatusInfo(StatusInfoStrings.DlBsBin);
            statusCtrl.SetProgressBar(0);

            /* check if selected bin file is available */
            if (!binCtrlsCtrl.FileAvailable)
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStrings.AbortProcess);
                statusCtrl.LogMessage(LogErrorMsg.InvalidBinFile + "\r\n");
                return;
            }

            /* check CAN transport protocol, it must be ANY for bootstrap binary download */
            if (!commCtrl.Gateway.IsCanProtocolType(CanTransportProtocolType.ANY))
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStrings.AbortProcess);
                statusCtrl.LogMessage(LogErrorMsg.InvalidCanTransportProtocolType + "\r\n");
                return;
            }

            /* check if the connected device is an E2CANGATEWAY_LC */
            uint prodCode = commCtrl.Gateway.ReadProdCode();
            if (!commCtrl.Gateway.IsSupportedE2canGateway(prodCode))
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStrings.AbortProcess);
                statusCtrl.LogMessage(LogErrorMsg.NotE2CanGatewayLc + "\r\n");
                return;
            }

            /* check version */
            if (!commCtrl.Gateway.VerifyVersion(prodCode))
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStrings.AbortProcess);
                statusCtrl.LogMessage(LogErrorMsg.InvalidVersion + "\r\n");
                return;
            }

            /* set CAN baudrate */
            /* CAN_BAUD_1M is only selectable in firmware V1.02 or higher which is checked before.
               For E2CANGATEWAY_LC is CAN_BAUD_500K a reasonable value. */
            try
            {
                // Any exception from the baud rate write aborts the download before the file is
                // parsed.
                commCtrl.Gateway.SetCanBaudrate(E2CanGateway.CanBaudrate.CAN_BAUD_500K);
            }
            catch (Exception)
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStrings.AbortProcess);
                statusCtrl.LogMessage(LogErrorMsg.InvalidCanBaudrate + "\r\n");
                return;
            }

            /* start bootstrap binary download procedure */
            try
            {
                // One A00Data instance is filled by the parser and then read by the analysis and
                // download stages, so the stages must run in this order.
                A00Data bsData = new A00Data();

                parseBootstrapBinary(ref bsData);
                analyseBootstrapBinary(ref bsData);
                downloadBootstrapBinary(ref bsData);

                /* process successfully completed */
                statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStrings.DlBsBinSuccess + "\r\n");
            }
            catch (Exception ex)
            {
                // Each stage has already logged its own result before throwing, so only the abort
                // status and the exception text are added here.
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStrings.AbortProcess);
                statusCtrl.LogMessage(ex.Message + "\r\n");
            }
        }

        /// <summary>
        /// Clears the status register, then re-reads all registers so the view shows the cleared
        /// state.
        /// </summary>
        public void ClearCanStatusRegisters()
        {
            /* clear status register in CAN module */
            commCtrl.Gateway.ClearCanStatusRegister();

            /* update GUI */
            this.updateCanRegisters();
        }

        public void UpdateCanRegisters()
        {
            this.updateCanRegisters();
        }

        public void ClearLogOutput()
        {
            this.statusCtrl.ClearLog();
        }

        /// <summary>
        /// Reads the selected file into bsData and throws ApplicationException on any parser status
        /// other than OK.
        /// </summary>
        private void parseBootstrapBinary(ref A00Data bsData)
        {
            statusCtrl.ShowStatusInfo(StatusInfoStrings.ParseBsBin);
            statusCtrl.SetProgressBar(0);

            /* check if selected bin file is still available */
            if (!binCtrlsCtrl.FileAvailable)
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStrings.ParseBsBinError + "\r\n");
                throw new System.ApplicationException(LogErrorMsg.InvalidBinFile + "\r\n");
            }

            /* parse selected bin file */
            A00DataParser parser = new A00DataParser();
            // The status name is appended to the exception message so the log shows which parser
            // result occurred.
            A00DataParser.Status status = parser.ParseA00File(binCtrlsCtrl.FilePath, ref bsData);
            if (status != A00DataParser.Status.OK)
            {
                /* process failed */
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStrings.ParseBsBinError + "\r\n");
                throw new System.ApplicationException(LogErrorMsg.BinFileParserError + " (" + status.ToString() + ")\r\n");
            }

            /* process successfully completed */
            statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStrings.ParseBsBinSuccess + "\r\n");
        }

        private void analyseBootstrapBinary(ref A00Data bsData)
        {
            statusCtrl.ShowStatusInfo(StatusInfoStrings.AnalyseBsBin);
            statusCtrl.SetProgressBar(5);

            /* check key value */
            if (!bsData.IsValidKeyValue())
            {
                // A failed key value check stops the stage before any block is examined.
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStrings.AnalyseBsBinError + "\r\n");
                throw new System.ApplicationException(LogErrorMsg.InvalidKeyValue + "\r\n");
            }

            /* check for empty file */
            if (bsData.BlockInfoList.Count == 0)
            {
                // A file with no blocks is not an error: only this note is logged, the stage still
                // succeeds, and the download stage then runs over whatever BinData holds.
                string msg = "Binary file only has an empty block.\r\n";
                statusCtrl.LogMessage(LogMsgType.INFO, msg);
            }
            else  /* log info and get valid block info */
            {
                string msg = "Block Info:\r\n";

                // Cleared by any block that GetMemoryBlockInfo marks invalid; the loop still
                // visits all blocks, so the log lists every one before the stage fails.
                bool validBlockInfo = true;     /* assume valid block info */
                foreach (A00Data.BlockInfo blkInfo in bsData.BlockInfoList)
                {
                    /* log block info */
                    List<string> memoryBlockList = new List<string>();
                    bool validBlock = false;
                    // Fills memoryBlockList with description lines for this block and sets
                    // validBlock; both start fresh for each block.
                    MemoryMap.GetMemoryBlockInfo(blkInfo.BlockAddress, blkInfo.BlockWordSize, ref memoryBlockList, ref validBlock);
                    if (!validBlock)
                    {
                        validBlockInfo = false;
                    }
                    // X6 pads to six hex digits, so an address of 0x100 is logged as 0x000100.
                    msg += "  Block Address: 0x" + blkInfo.BlockAddress.ToString("X6") + " Block Size: 0x" + blkInfo.BlockWordSize.ToString("X6") + "\r\n";
                    foreach (string s in memoryBlockList)
                    {
                        msg += "    " + s + "\r\n";
                    }
                }
                statusCtrl.LogMessage(LogMsgType.INFO, msg);

                if (!validBlockInfo)
                {
                    statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStrings.AnalyseBsBinError + "\r\n");
                    throw new System.ApplicationException(LogErrorMsg.IncompatibleBlockInfo + "\r\n");
                }
            }

            /* process successfully completed */
            statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStrings.AnalyseBsBinSuccess + "\r\n");
        }

        private void downloadBootstrapBinary(ref A00Data bsData)
        {
            statusCtrl.ShowStatusInfo(StatusInfoStrings.DlBsBin);
            statusCtrl.SetProgressBar(10);

            /* prepare CAN packet for each CAN message */
            CanPacket canPacket = new CanPacket();
            // The packet is built once, and only its Data array is replaced for each word.
            canPacket.CobId = BOOTSTRAP_MSG_ID;
            canPacket.DataLength = (byte)2;     /* one word containing the user program code */

            canPacket.Flags = 0x00;
            canPacket.Timestamp = 0x00;

            /* update GUI */
            this.updateCanRegisters();

            /* each word of the binary data has to be send via one CAN message */
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            // Stopwatch.Frequency is ticks per second, so dividing by 2500 gives the tick count of
            // 400 us; a 10 MHz timer gives 4000 ticks.
            long frequency2500 = Stopwatch.Frequency / 2500; //400us cycle time
            for (int i = 0; i < bsData.BinData.Count; i++)
            {
                /* fill data field with i-th user program code word */
                ushort curUserProgramCode = bsData.BinData[i];
                // Low byte goes first: the word 0x1234 is sent as data bytes 0x34, 0x12.
                byte[] curUserProgramCodeBytes =
                {
                    (byte)(curUserProgramCode & 0x00ff),
                    (byte)((curUserProgramCode >> 8) & 0x00ff),
                };
                canPacket.Data = curUserProgramCodeBytes;

                /* transmit CAN packet */
                commCtrl.CanComm.TransmitCanPacket(canPacket);

                /* safety delay */
                stopWatch.Restart();
                // Busy-waits after each frame; without high-resolution timing the wait grows to at
                // least 1 ms per frame.
                if (Stopwatch.IsHighResolution)
                {
                    /* Windows OS supports hardware timer */
                    while (stopWatch.ElapsedTicks < frequency2500) ;
                }
                else
                {
                    while (stopWatch.ElapsedMilliseconds < 1) ;
                }

                /* update GUI */
                if (i % 100 == 0)
                {
                    // Runs for i = 0, 100, 200 and so on; for i = 500 of 2000 words, progress is
                    // 25 and the bar gets 10 + 25*90/100 = 32 after integer division.
                    int progress = 100 * i / bsData.BinData.Count;
                    statusCtrl.SetProgressBar(10 + progress * 90 / 100);    /* [10,100] */

                    bool ackErrorDetected;
                    // These register reads are the only feedback during the loop; an ACK error
                    // stops sending the remaining words.
                    updateCanRegisters(out ackErrorDetected);
                    if (ackErrorDetected)
                    {
                        break;
                    }
                }
            }
            stopWatch.Stop();

            /* update GUI */
            byte rec, tec;
            E2CanGateway.CanStatusRegister sts;
            // A final read after the loop decides the result, so an ACK error that stopped the
            // loop is reported only if the status register still shows it.
            this.updateCanRegisters(out rec, out tec, out sts);
            statusCtrl.SetProgressBar(100);

            /* evaluate operation result */
            if (sts.lec == E2CanGateway.CanStatusLastErrorCode.ACK_ERROR)
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStrings.DlBsBinError + "\r\n");
                throw new System.ApplicationException(LogErrorMsg.GatewayCanStatusRegisterNoAck + "\r\n");
            }
            else if ((sts.lec != E2CanGateway.CanStatusLastErrorCode.NO_ERROR) &&
                     (sts.lec != E2CanGateway.CanStatusLastErrorCode.NO_EVENT))
            {
                // Any other error code is logged at WARNING level but still throws, so the outer
                // catch reports an abort.
                statusCtrl.ProcessResult(LogMsgType.WARNING, StatusInfoStrings.DlBsBinError + "\r\n");
                throw new System.ApplicationException(LogErrorMsg.GatewayCanStatusRegisterBad + "\r\n");
            }

            /* process successfully completed */
            statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStrings.DlBsBinSuccess + "\r\n");
        }

        /// <summary>
        /// All three overloads share one read path: it reads the receive and transmit error
        /// counters and the status register, then pushes them to the CAN status view. The shorter
        /// overloads discard the values they do not return.
        /// </summary>
        private void updateCanRegisters()
        {
            byte rec, tec;
            E2CanGateway.CanStatusRegister sts;
            updateCanRegisters(out rec, out tec, out sts);
        }

        private void updateCanRegisters(out bool ackErr)
        {
            byte rec, tec;
            E2CanGateway.CanStatusRegister sts;
            updateCanRegisters(out rec, out tec, out sts);
            // True only for ACK_ERROR; other error codes do not stop the download loop.
            ackErr = (sts.lec == E2CanGateway.CanStatusLastErrorCode.ACK_ERROR);
        }

        private void updateCanRegisters(out byte rec, out byte tec, out E2CanGateway.CanStatusRegister sts)
        {
            /* read CAN module registers */
            rec = commCtrl.Gateway.ReadRxErrorCounter();
            tec = commCtrl.Gateway.ReadTxErrorCounter();
            // A fresh register struct is filled by ReadCanStatusRegister through ref.
            sts = new E2CanGateway.CanStatusRegister();
            commCtrl.Gateway.ReadCanStatusRegister(ref sts);

            /* update GUI */
            canStsCtrl.UpdateCanStatus(rec, tec, sts);
        }
    }
}
