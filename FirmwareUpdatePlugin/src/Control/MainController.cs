/*
 * Drives the plugin's user operations over a CANopen connection: choosing and parsing a firmware
 * binary, updating one node or several, switching a node into its update agent, and EEPROM and
 * flash service tasks. The constructor wraps the UI control collections in binary, manufacturer
 * and status sub-controllers. Each public operation follows one pattern: it announces itself
 * through the status controller and sets progress to 0. It then works through helper objects built
 * on the shared CanOpenController, and reports OK, WARNING or ERROR with a log line.
 * OpenFwBinaryFile has to succeed before the operations that use parsed data, because it fills the
 * A00 data, word buffer, binary description and interpretation text those operations read.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using FirmwareUpdatePlugin.ViewControls;
using FirmwareUpdatePlugin.FirmwareBinary;
using FirmwareUpdatePlugin.Communication;
using FirmwareUpdatePlugin.DeviceSpecific;
using FirmwareUpdatePlugin.Utils;
using FirmwareUpdatePlugin.View;

using StatusInfoStringsRes = FirmwareUpdatePlugin.Resources.StatusInfoStrings;
using ProgressInfoStringsRes = FirmwareUpdatePlugin.Resources.ProgressInfoStrings;
using LogErrorMsgRes = FirmwareUpdatePlugin.Resources.LogErrorMsg;
using LogInfoMsgRes = FirmwareUpdatePlugin.Resources.LogInfoMsg;
using LegacyStringsRes = FirmwareUpdatePlugin.Resources.LegacyStrings;

namespace FirmwareUpdatePlugin.Control
{
    /// <summary>
    /// Each operation runs synchronously in the caller's thread, including the MessageBox
    /// questions, the sector dialog and the fixed 3.5 s and 5 s sleeps. A call returns only after
    /// its device work and reporting have finished.
    /// </summary>
    public class MainController
    {
        #region Attributes

        // device type reported by a node running the update agent
        private const uint UAGENT_DEV_TYPE = 0x00700000;

        // private attributes
        private CanOpenController coCtrl;
        /// <summary>
        /// Holds the file selection. Its FileAvailable flag gates the update and analysis methods,
        /// and its FilePath is handed to both parsers and to every UpdateDevice call.
        /// </summary>
        private BinaryControlsController binCtrlsCtrl;
        /// <summary>
        /// Supplies the two option flags that a single-node update passes to UpdateDevice, and
        /// handles main tab enabling and the login refresh.
        /// </summary>
        private ManufacturerController mnfCtrl;
        /// <summary>
        /// Shared sink for status text, progress bar and log output; the same instance is also
        /// handed to every CanopenFwUpdate built here.
        /// </summary>
        private StatusController statusCtrl;
        /// <summary>
        /// Filled by reference in ParseA00File and passed to UpdateDevice in both the single-node
        /// and the multi-node update.
        /// </summary>
        private A00Data a00Data;
        /// <summary>
        /// Filled by AnalyseBinaryStructure; only its BinaryType is read, by EraseUagentAndVeeprom,
        /// to decide whether an update agent image is loaded.
        /// </summary>
        private BinDescr binDescr;
        /// <summary>
        /// Firmware image as 16-bit words read by ReadFwFile; it is analysed on open and written to
        /// flash only by EraseUagentAndVeeprom.
        /// </summary>
        private List<ushort> fwBuffer;
        /// <summary>
        /// Text produced by the structure analysis; it is logged right after opening and again on
        /// each AnalyseFwBinaryFile call.
        /// </summary>
        private string fwInterpretation;

        #endregion

        #region Constructor

        /// <summary>
        /// The CanOpenController reference is stored as given and shared by every helper created
        /// later. Each UI collection gets its own new sub-controller, which this instance keeps for
        /// its lifetime.
        /// </summary>
        public MainController(CanOpenController coCtrl,
            BinaryControlsCollection binCtrlsColl, ManufacturerControlsCollection mnfCtrlsColl,
            StatusControlsCollection statusCtrlsColl)
        {
            // save sub controllers
            this.coCtrl = coCtrl;

            // initialize sub controllers
            this.binCtrlsCtrl = new BinaryControlsController(binCtrlsColl);
            this.mnfCtrl = new ManufacturerController(mnfCtrlsColl);
            this.statusCtrl = new StatusController(statusCtrlsColl);

            // Parsed data starts empty and is filled by reference on each successful
            // OpenFwBinaryFile. A failed parse resets it to empty.
            this.a00Data = new A00Data();

            this.binDescr = new BinDescr();
            this.fwBuffer = new List<ushort>();
            this.fwInterpretation = string.Empty;
        }

        #endregion

        #region Device control access

        /// <summary>
        /// Both tab methods forward to the manufacturer controller; the only difference between
        /// them is the true or false they pass.
        /// </summary>
        public void EnableMainTabControl()
        {
            this.mnfCtrl.EnableMainTabControl(true);
        }

        public void DisableMainTabControl()
        {
            this.mnfCtrl.EnableMainTabControl(false);
        }

        #endregion

        #region File access

        public void UpdateMnfLogin()
        {
            this.mnfCtrl.UpdateMnfLogin();
        }

        /// <summary>
        /// Parses the selected file in a fixed order: A00 data, then the raw word buffer, then the
        /// structure analysis, which reads the buffer loaded in the step before. An exception from
        /// any step replaces all four parsed fields with empty values, so later operations never
        /// mix data from an older file with a half-parsed new one.
        /// </summary>
        public void OpenFwBinaryFile()
        {
            statusCtrl.ShowStatusInfo(StatusInfoStringsRes.AnalyseFwBinInfo);
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.StartProcedure);
            statusCtrl.SetProgressBar(0);

            // open the file dialog
            this.binCtrlsCtrl.SetBinaryFileInfo();
            // When the dialog yields no file, the method returns before parsing, and data parsed
            // from an earlier file stays in the fields.
            if (!binCtrlsCtrl.FileAvailable)
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.AnalyseFwBinAbort);
                statusCtrl.LogMessage(LogErrorMsgRes.NoFwBinSelected + "\r\n");
               
                return;
            }

            try
            {
                A00DataParser a00Parser = new A00DataParser();
                // Passing the field by ref lets the parser fill it or replace the instance the
                // field holds.
                a00Parser.ParseA00File(this.binCtrlsCtrl.FilePath, ref this.a00Data);

                FirmwareParser fwParser = new FirmwareParser();
                fwParser.ReadFwFile(this.binCtrlsCtrl.FilePath, ref this.fwBuffer);

                // Tries to identify the binary structure
                this.fwInterpretation = fwParser.AnalyseBinaryStructure(this.fwBuffer, binCtrlsCtrl.FilePath, ref this.binDescr);

                // This point is reached only when all three parsing steps returned without
                // throwing.
                statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStringsRes.AnalyseFwBinSuccess);
                statusCtrl.LogMessage(this.fwInterpretation + "\r\n");

            }
            catch (Exception e)
            {
                // creates a message
                string msg = e.Message;

                // drop partly parsed data
                this.a00Data = new A00Data();
                this.binDescr = new BinDescr();
                this.fwBuffer = new List<ushort>();
                this.fwInterpretation = string.Empty;

                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.AnalyseFwBinAbort);
                statusCtrl.LogMessage(msg + "\r\n");
            }
        }

        public void ClearLogOutput()
        {
            statusCtrl.ClearLog();
        }

        #endregion

        #region Firmware

        /// <summary>
        /// Updates the node currently selected in coCtrl. The manufacturer settings for erasing
        /// only used sectors and ignoring update agent features are passed as the last two
        /// arguments. Any exception from the update is turned into an abort status plus its message
        /// instead of reaching the caller.
        /// </summary>
        public void UpdateSingleNode()
        {
            statusCtrl.ShowStatusInfo(StatusInfoStringsRes.UpdateSingleNodeNInfo, coCtrl.NodeId);
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.StartProcedure);
            statusCtrl.SetProgressBar(0);

            if (!binCtrlsCtrl.FileAvailable)
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.UpdateSingleNodeNAbort, coCtrl.NodeId);
                statusCtrl.LogMessage(LogErrorMsgRes.NoFwBinSelected + "\r\n");

                return;
            }

            try
            {
                CanopenFwUpdate canFw = new CanopenFwUpdate(coCtrl, statusCtrl);
                canFw.UpdateDevice(coCtrl.NodeId, binCtrlsCtrl.FilePath, a00Data, mnfCtrl.EraseOnlyUsedFwSectors(), mnfCtrl.IgnoreUaFeatures());

               
                // Unlike the multi-node path, no bus-wide node reset follows a single-node update
                // here.
                statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStringsRes.UpdateSingleNodeNSuccess + "\r\n", coCtrl.NodeId);

            }
            catch (Exception e)
            {
                // creates a message
                string msg = e.Message;

                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.UpdateSingleNodeNAbort, coCtrl.NodeId);
                statusCtrl.LogMessage(msg + "\r\n");
            }
        }

        /// <summary>
        /// Scans the bus and uses the selected node as the reference. It picks every node matching
        /// that node's device type and coCtrl's product code, asks once for confirmation, updates
        /// the nodes one after another, and resets all nodes whether the update succeeded or
        /// failed.
        /// </summary>
        public void UpdateMultipleNodes()
        {
            statusCtrl.ShowStatusInfo(StatusInfoStringsRes.UpdateMultNodesInfo);
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.StartProcedure);
            statusCtrl.SetProgressBar(0);

            // check if a FW binary is selected
            if (!binCtrlsCtrl.FileAvailable)
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.UpdateMultNodesAbort);
                statusCtrl.LogMessage(LogErrorMsgRes.NoFwBinSelected + "\r\n");

                return;
            }

            // scan bus
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.ScanNodes);
            CanDiagnose canDiag = new CanDiagnose(coCtrl);
            List<int> nodeIdList = new List<int>();
            // The scan fills the list by reference with every node ID it finds; an empty list
            // leads to an empty update set further down.
            canDiag.ScanAllNodeIds(ref nodeIdList);
            List<CanNodeInfo> nodeInfos = new List<CanNodeInfo>();
            for (int i = 0; i < nodeIdList.Count; i++)
            {
                CanNodeInfo canNodeInfo;

                // Here false is passed and the returned detail text is not logged, while ScanBus
                // passes true and logs the text.
                canDiag.FillNodeDetails(nodeIdList[i], false, out canNodeInfo);
                nodeInfos.Add(canNodeInfo);

                // Integer percentage of nodes examined; with three nodes the bar shows 33, 66 and
                // then 100.
                statusCtrl.SetProgressBar(100 * (i + 1) / nodeIdList.Count);
            }

            // verify only PS devices with the same PCode
            // get the DevType of the PC
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.VerifyNodes);
            // Stays 0 if the selected node ID is not among the scanned nodes. In that case the
            // three checks below are skipped, and only nodes reporting device type 0 can pass the
            // filter.
            uint masterDevType = 0;
            foreach (CanNodeInfo canNodeInfo in nodeInfos)
            {
                // The selected node must pass three checks, and any failure aborts the whole run:
                // its ID must belong to a single valid node, IsCalrenorDevice must be true, and
                // its device type must not already be the update agent's. Its device type becomes
                // the reference for the other nodes.
                if (canNodeInfo.NodeId == coCtrl.NodeId)
                {
                    masterDevType = canNodeInfo.DeviceType;

                    // remove unsupported nodes
                    if (canNodeInfo.GetNodeIdUsage() != CanNodeInfo.NodeIdUsage.VALID_CAN_NODE)
                    {
                        // no further processing
                        statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.UpdateMultNodesAbort);
                        statusCtrl.LogMessage(LogErrorMsgRes.NodeNInvalidMultipleUsage + "\r\n", coCtrl.NodeId);

                        return;
                    }
                    if (!canNodeInfo.IsCalrenorDevice())
                    {
                        // no further processing
                        statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.UpdateMultNodesAbort);
                        statusCtrl.LogMessage(LogErrorMsgRes.NodeNNotCalrenorDevice + "\r\n", coCtrl.NodeId);

                        return;
                    }
                    if (canNodeInfo.DeviceType == UAGENT_DEV_TYPE)
                    {
                        // no further processing
                        statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.UpdateMultNodesAbort);
                        statusCtrl.LogMessage(LogErrorMsgRes.NodeNInUagent + "\r\n", coCtrl.NodeId);

                        return;
                    }
                }
            }

            // get compatible node ids for update
            List<int> updateNodeIds = new List<int>();
            foreach (CanNodeInfo canNodeInfo in nodeInfos)
            {
                // All four conditions must hold. The selected node itself also qualifies, and is
                // updated with the rest, whenever its own ProductCode equals coCtrl.ProductCode.
                if ((canNodeInfo.DeviceType == masterDevType)
                    && (canNodeInfo.IsCalrenorDevice())
                    && (canNodeInfo.ProductCode == coCtrl.ProductCode)
                    && (canNodeInfo.GetNodeIdUsage() == CanNodeInfo.NodeIdUsage.VALID_CAN_NODE))
                {
                    updateNodeIds.Add(canNodeInfo.NodeId);
                }
            }

            // create a string to ask for an update
            string updateNodes = string.Empty;
            // Builds the comma-separated list shown in the question and the final log; IDs 3, 5
            // and 7 give "3, 5, 7", and an empty set gives an empty string.
            bool first = true;
            foreach (int updateNodeId in updateNodeIds)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    updateNodes += ", ";
                }
                updateNodes += updateNodeId.ToString();
            }

            // ask for an update
            if (MessageBox.Show(LegacyStringsRes.UpdateDeviceQuestion + updateNodes + "\r\n", "Firmware Update",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // do the update of all nodes
                try
                {
                    // update each node  one after other
                    for (int i = 0; i < updateNodeIds.Count; i++)
                    {
                        int updateNodeId = updateNodeIds[i];
                        statusCtrl.ShowStatusInfo(StatusInfoStringsRes.UpdateMultNodesNodeNInfo, updateNodeId);
                        // The arguments are the node ID, i as the count of nodes already finished
                        // (starting at 0), and the total number of nodes.
                        statusCtrl.ShowProgressInfo(string.Format(ProgressInfoStringsRes.UpdatingNodeNUpdatedXofY, updateNodeId, i, updateNodeIds.Count));
                        statusCtrl.SetProgressBar(0);

                        // This constructor takes the target node ID explicitly, and both option
                        // flags are false here, whatever the manufacturer settings. An exception
                        // for one node leaves the loop, so the remaining nodes are not attempted.
                        CanopenFwUpdate canFw = new CanopenFwUpdate(coCtrl, updateNodeId, statusCtrl);
                        canFw.UpdateDevice(updateNodeId, binCtrlsCtrl.FilePath, a00Data, false, false);
                    }

                    // reset all nodes
                    statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.ResetAllNodes);
                    // Runs only after every node in the set has been updated; the catch below
                    // issues the same reset after a failure.
                    coCtrl.ResetAllNodes();

                    statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStringsRes.UpdateMultNodesSuccess);
                    // Logs how many nodes were updated and their ID list; with an empty set this
                    // still reports success with a count of 0.
                    statusCtrl.LogMessage(string.Format(LogInfoMsgRes.UpdatedNNodesS + "\r\n", updateNodeIds.Count, updateNodes));

                }
                catch (Exception e)
                {
                    // reset all nodes
                    statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.ResetAllNodes);
                    coCtrl.ResetAllNodes();

                    statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.UpdateMultNodesAbort);
                    statusCtrl.LogMessage(e.Message + "\r\n");
                }
            }
            else
            {
                // Choosing No leaves every node untouched and reports a warning instead of an
                // error.
                statusCtrl.ProcessResult(LogMsgType.WARNING, StatusInfoStringsRes.UpdateMultNodesCancelled + "\r\n");
            }
        }

        /// <summary>
        /// Reports the interpretation stored by the last OpenFwBinaryFile without reading the file
        /// again; after a failed open that text is empty.
        /// </summary>
        public void AnalyseFwBinaryFile()
        {
            statusCtrl.ShowStatusInfo(StatusInfoStringsRes.AnalyseFwBinInfo);
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.StartProcedure);
            statusCtrl.SetProgressBar(0);

             //check if a FW binary is selected
            if (!binCtrlsCtrl.FileAvailable)
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.AnalyseFwBinAbort);
                statusCtrl.LogMessage(LogErrorMsgRes.NoFwBinSelected + "\r\n");

                return;
            }
            try
            {
                statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStringsRes.AnalyseFwBinSuccess);
                statusCtrl.LogMessage(this.fwInterpretation + "\r\n");
            }
            catch (Exception e)
            {
                // creates a message
                string msg = e.Message;

                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.AnalyseFwBinAbort);
                statusCtrl.LogMessage(msg + "\r\n");
            }
        }

        #endregion

        #region Diagnosis & Service

        /// <summary>
        /// Prepares the bus in a set order before scanning: reset all nodes, switch them to
        /// pre-operational, stop heartbeats, then require an idle bus. If the idle check fails, the
        /// scan does not run and the reason from IsCanBusIdle is logged.
        /// </summary>
        public void ScanBus()
        {
            statusCtrl.ShowStatusInfo(StatusInfoStringsRes.ScanCanBusInfo);
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.StartProcedure);
            statusCtrl.SetProgressBar(0);

            CanDiagnose canDiag = new CanDiagnose(coCtrl);

            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.ResetAllNodes);
            this.coCtrl.ResetAllNodes();

            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.SwitchAllNodesToPreop);
            this.coCtrl.SwitchAllNodesToPreop();

            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.StopHeartbeat);
            canDiag.StopHeartbeat();

            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.CheckBusIdle);
            string msg;
            if (!canDiag.IsCanBusIdle(out msg))
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.ScanCanBusAbort);
                statusCtrl.LogMessage(msg + "\r\n");

                return;
            }

            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.ScanBus);
            List<int> nodeId_list = new List<int>();
            canDiag.ScanAllNodeIds(ref nodeId_list);

            // add node infos
            List<CanNodeInfo> canNodeInfoList = new List<CanNodeInfo>();
            for (int i = 0; i < nodeId_list.Count; i++)
            {
                statusCtrl.ShowProgressInfo(string.Format(ProgressInfoStringsRes.AnalyseNodeN, nodeId_list[i]));

                CanNodeInfo cni;
                // The true argument asks for the details that are logged for each node; an INFO
                // result is reported per node before its text is logged.
                string message = canDiag.FillNodeDetails(nodeId_list[i], true, out cni);
                canNodeInfoList.Add(cni);

                // Same integer percentage as in the multi-node scan; with four nodes the bar shows
                // 25, 50, 75 and 100.
                statusCtrl.SetProgressBar(100 * (i + 1) / nodeId_list.Count);
                statusCtrl.ProcessResult(LogMsgType.INFO, string.Format(StatusInfoStringsRes.ScanCanNodeNSuccess, nodeId_list[i]));
                statusCtrl.LogMessage(message);
            }


            statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStringsRes.ScanCanBusSuccess + "\r\n");
        }

        /// <summary>
        /// Brings the selected node into the update agent and leaves it there. This is the only
        /// operation here that reads the device type again after the wait to confirm the switch.
        /// </summary>
        public void BootUa()
        {
            statusCtrl.ShowStatusInfo("Boot UpdateAgent");
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.StartProcedure);
            statusCtrl.SetProgressBar(0);

            try
            {
                CanopenFwUpdate canFw = new CanopenFwUpdate(coCtrl, statusCtrl);

                // check if dual drive and try to switch to UpdateAgent
                if (coCtrl.Comm.SdoUl(0x1000, 0) != UAGENT_DEV_TYPE)
                {
                    // check if dual drive and suported
                    DualDrive dd = new DualDrive(coCtrl);
                    // Only a dual drive that is not updatable is refused; a node that is not a
                    // dual drive goes on to the switch command.
                    if (dd.IsDualDrive() && !dd.IsUpdatableDualDrive())
                    {
                        statusCtrl.ProcessResult(LogMsgType.ERROR, "Couldn't switch to UpdateAgent!");

                        string msg;
                        msg = "Error: not supported!\r\n";
                        msg += "This dual drive instance cannot switch to the update agent!\r\n";
                        msg += "Please retry the other dual drive instance.\r\n";
                        statusCtrl.LogMessage(msg);

                        return;
                    }

                    if (!canFw.FirmwareCmd.SwitchToUpdateAgentFb())
                    {
                        statusCtrl.ProcessResult(LogMsgType.ERROR, "Couldn't switch to UpdateAgent!\r\n");
                        statusCtrl.LogMessage(LogErrorMsgRes.NodeNCouldNotSwitchUagent + "\r\n", coCtrl.NodeId);

                        return;
                    }

                    // wait for 3.5 s
                    statusCtrl.SetProgressBar(25);
                    // Fixed pause before the device type is read again; the second read alone
                    // decides between the OK and ERROR results below.
                    Thread.Sleep(3500);

                    // verify UpdateAgent again
                    if (coCtrl.Comm.SdoUl(0x1000, 0) != UAGENT_DEV_TYPE)
                    {
                        // This failure is reported without an exception, so execution still
                        // reaches the final progress update.
                        statusCtrl.ProcessResult(LogMsgType.ERROR, "Couldn't switch to UpdateAgent!\r\n");
                        statusCtrl.LogMessage(LogErrorMsgRes.NodeNCouldNotSwitchUagent + "\r\n", coCtrl.NodeId);
                    }
                    else
                    {
                        statusCtrl.ProcessResult(LogMsgType.OK, "Successfully switched to UpdateAgent\r\n");
                    }
                }
                else
                {
                    statusCtrl.ProcessResult(LogMsgType.OK, "Device already in UpdateAgent\r\n");
                }

            }
            catch (Exception e)
            {
                // creates a message
                string msg = e.Message;

                statusCtrl.ProcessResult(LogMsgType.ERROR, "Couldn't switch to UpdateAgent!\r\n");
                statusCtrl.LogMessage(msg + "\r\n");
            }

            // The returns after the dual-drive refusal and the failed switch command leave the
            // method before this point, so the bar keeps its last value in those cases.
            statusCtrl.SetProgressBar(100);
        }

        /// <summary>
        /// Reads and logs the update agent version. If the node had to be switched into the agent
        /// for this, it is warm-restarted afterwards so the node returns to its firmware, on
        /// success as well as after an exception.
        /// </summary>
        public void DisplayUaVersion()
        {
            statusCtrl.ShowStatusInfo(StatusInfoStringsRes.ReadUaDescr);
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.StartProcedure);
            statusCtrl.SetProgressBar(0);

            // check if switch maneuver is required
            bool bSwitched = false;

            try
            {

                CanopenFwUpdate canFw = new CanopenFwUpdate(coCtrl, statusCtrl);

                // check if dual drive and try to switch to UpdateAgent
                if (coCtrl.Comm.SdoUl(0x1000, 0) != UAGENT_DEV_TYPE)
                {
                    // Set before the dual-drive and switch checks. Their returns leave the try
                    // normally, so the restart in the catch block runs only for exceptions thrown
                    // later.
                    bSwitched = true;

                    // check if dual drive and suported
                    DualDrive dd = new DualDrive(coCtrl);
                    if (dd.IsDualDrive() && !dd.IsUpdatableDualDrive())
                    {
                        statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.ReadUaDescrAbort);
                        string msg = "Error: not supported!\r\n";
                        msg += "This dual drive instance cannot switch to the update agent!\r\n";
                        msg += "Please retry the other dual drive instance.\r\n";
                        statusCtrl.LogMessage(msg);

                        return;
                    }

                    if (!canFw.FirmwareCmd.SwitchToUpdateAgentFb())
                    {
                        statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.ReadUaDescrAbort);
                        statusCtrl.LogMessage(LogErrorMsgRes.NodeNCouldNotSwitchUagent + "\r\n", coCtrl.NodeId);

                        return;
                    }

                    // wait for 3.5 s
                    Thread.Sleep(3500);
                }

                statusCtrl.SetProgressBar(25);
                // Agent commands are addressed to the node currently selected in coCtrl.
                UagentCommands uaCmds = new UagentCommands(coCtrl, coCtrl.NodeId);

                // get the processor type
                uint procIdDev = (uint)uaCmds.GetProcessorType();
                ProcessorData.ProcessorType procType;
                // Only the two listed processor IDs are accepted; any other ID throws, and the
                // catch reports it formatted as eight hex digits, so 0x1234 appears as 0x00001234.
                if (ProcessorData.IsProcIdTMS320F2812(procIdDev))
                {
                    procType = ProcessorData.ProcessorType.TMS320F2812;
                }
                else if (ProcessorData.IsProcIdTMS320F28335(procIdDev))
                {
                    procType = ProcessorData.ProcessorType.TMS320F28335;
                }
                else
                {
                    // no suppoted processor
                    throw new ApplicationException(
                        "The target node has an unsupported processor with PARTID 0x" + procIdDev.ToString("X08") + ".\r\n");
                }
                statusCtrl.SetProgressBar(50);

                // read UaDescr
                UaDescr uaDesc = new UaDescr();
                // The descriptor read needs the processor type found above; a false result is
                // turned into an exception so that the catch handles it and restarts the node.
                if (!uaCmds.ReadUaDescr(procType, ref uaDesc))
                {
                    throw new ApplicationException("Couldn't read the update agent descriptor!\r\n");
                }
                statusCtrl.SetProgressBar(75);

                // read UpdateAgent version
                statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStringsRes.ReadUaDescrSuccess + "\r\n");
                statusCtrl.LogMessage("UpdateAgent Version: " + StrUtils.GetVersionString(uaDesc.UaVersion) + "\r\n");

                // Restarts only a node that this method switched; a node found already in the
                // agent stays there.
                if (bSwitched)
                {
                    statusCtrl.ShowStatusInfo("Reboot Firmware");
                    // reboot firmware
                    uaCmds.WdReset_WarmRestart();

                    // wait for 3.5 s
                    Thread.Sleep(3500);
                }

            }
            catch (Exception e)
            {
                // creates a message
                string msg = e.Message;

                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.ReadUaDescrAbort);
                statusCtrl.LogMessage(msg + "\r\n");

                if (bSwitched)
                {
                    // Best-effort restart after an error; any exception from it is swallowed, so
                    // the error already logged stays the one reported.
                    try
                    {
                        // reboot firmware
                        new UagentCommands(coCtrl, coCtrl.NodeId).WdReset_WarmRestart();

                        // wait for 3.5 s
                        Thread.Sleep(3500);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            statusCtrl.SetProgressBar(100);
        }

        /// <summary>
        /// Dumps the selected node's EEPROM into the log. There is no catch here, so an exception
        /// from the dump reaches the caller.
        /// </summary>
        public void ReadEeprom()
        {
            statusCtrl.ShowStatusInfo(StatusInfoStringsRes.ReadEepromNodeNInfo, coCtrl.NodeId);
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.StartProcedure);
            statusCtrl.SetProgressBar(0);

            CanDiagnose canDiag = new CanDiagnose(coCtrl);
            string msg = canDiag.DumpEeprom(coCtrl.NodeId);

            statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStringsRes.ReadEepromNodeNSuccess, coCtrl.NodeId);
            statusCtrl.LogMessage(msg + "\r\n");
        }

        /// <summary>
        /// Erases the whole EEPROM of the selected node only after the user confirms in a Yes/No
        /// box. The device's product code then decides whether the erase is refused.
        /// </summary>
        public void EraseFullEeprom()
        {
            statusCtrl.ShowStatusInfo(StatusInfoStringsRes.EraseFullEepromNodeNInfo, coCtrl.NodeId);
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.StartProcedure);
            statusCtrl.SetProgressBar(0);

            string question = "Erase the whole EEPROM (including S/N, NodeID and Bitrate)?";

            if (MessageBox.Show(question, "EEPROM Erase",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The product code is read over SDO from object 0x1018 sub-index 2, and only after
                // confirmation, so a cancelled dialog sends nothing to the node.
                uint productCode = (uint)coCtrl.Comm.SdoUl(0x1018, 2);

                // check if erasing the whole eerpom is allowed
                if (CalrenorProductCodes.DeviceRejectsEepromFullErase(productCode))
                {
                    // Nodes whose product code is on the rejection list are refused before any
                    // erase command is sent.
                    statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.EraseFullEepromNodeNAbort, coCtrl.NodeId);
                    statusCtrl.LogMessage(LogErrorMsgRes.NodeNNoSupportEraseFullEeprom + "\r\n", coCtrl.NodeId);

                    return;
                }

                CanDiagnose canDiag = new CanDiagnose(coCtrl);
                // The product code read above is passed on to the erase call together with the
                // node ID.
                string msg = canDiag.EraseEeprom(coCtrl.NodeId, productCode, true);

                statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStringsRes.EraseFullEepromNodeNSuccess, coCtrl.NodeId);
                statusCtrl.LogMessage(msg + "\r\n");

            }
            else
            {
                statusCtrl.ProcessResult(LogMsgType.WARNING, StatusInfoStringsRes.EraseFullEepromNodeNCancelled + "\r\n", coCtrl.NodeId);
            }
        }

        /// <summary>
        /// Sends a single reformat command without switching to the update agent; its boolean
        /// result alone selects the OK or ERROR message.
        /// </summary>
        public void ReformatEeprom()
        {
            statusCtrl.ShowStatusInfo(StatusInfoStringsRes.ReformatEepromNodeNInfo, coCtrl.NodeId);
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.StartProcedure);
            statusCtrl.SetProgressBar(0);

            CanopenFwUpdate canFw = new CanopenFwUpdate(coCtrl, statusCtrl);
            if (canFw.FirmwareCmd.ReformatEeprom())
            {
                statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStringsRes.ReformatEepromNodeNSuccess + "\r\n", coCtrl.NodeId);
            }
            else
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.ReformatEepromNodeNAbort + "\r\n", coCtrl.NodeId);
            }
        }

        /// <summary>
        /// Erases the firmware flash range through the update agent, switching to it first when the
        /// device type shows the node is not already there. Unlike BootUa, it makes no dual-drive
        /// check before the switch.
        /// </summary>
        public void EraseFwFlash()
        {
            statusCtrl.ShowStatusInfo(StatusInfoStringsRes.EraseFwFlashNodeNInfo, coCtrl.NodeId);
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.StartProcedure);
            statusCtrl.SetProgressBar(0);

            try
            {
                CanopenFwUpdate canFw = new CanopenFwUpdate(coCtrl, statusCtrl);

                // check if dual drive and try to switch to UpdateAgent
                statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.SwitchNodeToUagent);
                if (coCtrl.Comm.SdoUl(0x1000, 0) != UAGENT_DEV_TYPE)
                {
                    if (!canFw.FirmwareCmd.SwitchToUpdateAgentFb())
                    {
                        statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.EraseFwFlashNodeNAbort, coCtrl.NodeId);
                        statusCtrl.LogMessage(LogErrorMsgRes.NodeNCouldNotSwitchUagent + "\r\n", coCtrl.NodeId);

                        return;
                    }

                    // wait for 3.5 s
                    Thread.Sleep(3500);
                }
                statusCtrl.SetProgressBar(20);

                statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.EraseFlash);
                // Progress jumps from 20 to 80 around this call, since the erase itself reports no
                // steps here.
                canFw.EraseFlashRange(CanopenFwUpdate.FlashRange.FIRMWARE);
                statusCtrl.SetProgressBar(80);

                statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.ResetNode);
                // Warm restart after erasing, followed by the usual 3.5 s wait before success is
                // reported.
                canFw.UagentCmd.WdReset_WarmRestart();

                // wait for 3.5 s
                Thread.Sleep(3500);
                statusCtrl.SetProgressBar(100);

                statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStringsRes.EraseFwFlashNodeNSuccess + "\r\n", coCtrl.NodeId);
            }
            catch (Exception e)
            {
                // creates a message
                string msg = e.Message;

                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.EraseFwFlashNodeNAbort, coCtrl.NodeId);
                statusCtrl.LogMessage(msg + "\r\n");
            }
        }

        /// <summary>
        /// Replaces the node's update agent. It requires that the last opened binary be classified
        /// as an update agent image, erases the agent sectors and all VEEPROM, and writes the
        /// buffered image. It then erases the firmware range and restarts the node.
        /// </summary>
        public void EraseUagentAndVeeprom()
        {
            statusCtrl.ShowStatusInfo(StatusInfoStringsRes.EraseUagentAndVeepromNodeNInfo, coCtrl.NodeId);
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.StartProcedure);
            statusCtrl.SetProgressBar(0);

            try
            {
                CanopenFwUpdate canFw = new CanopenFwUpdate(coCtrl, statusCtrl);

                // check if a FW binary with UpdateAgent code (sector G1) is selected
                statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.AnalyseFwBin);
                // binDescr keeps the empty value from construction or from a failed open until an
                // open succeeds, so this check also stops the operation when no binary has been
                // parsed.
                if (this.binDescr.BinaryType != 2)
                {
                    statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.EraseUagentAndVeepromNodeNAbort, coCtrl.NodeId);
                    statusCtrl.LogMessage(LogErrorMsgRes.NoUagentBinSelected + "\r\n");

                    return;
                }

                // switch to UpdateAgent
                statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.SwitchNodeToUagent);
                if (coCtrl.Comm.SdoUl(0x1000, 0) != UAGENT_DEV_TYPE)
                {
                    if (!canFw.FirmwareCmd.SwitchToUpdateAgentFb())
                    {
                        statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.EraseUagentAndVeepromNodeNAbort, coCtrl.NodeId);
                        statusCtrl.LogMessage(LogErrorMsgRes.NodeNCouldNotSwitchUagent + "\r\n", coCtrl.NodeId);

                        return;
                    }

                    // wait for 3.5 s
                    Thread.Sleep(3500);
                }
                statusCtrl.SetProgressBar(5);

                statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.EraseUagentAndVeeprom);
                // get the processor type
                canFw.UagentCmd.GetProcessorType();

                // Erase the UpdateAgent sectors and ALL veeprom
                canFw.UagentCmd.EraseUagentFlashAndVeeprom();
                // After the agent and VEEPROM erase comes a fixed 5 s pause before any writing
                // starts.
                statusCtrl.SetProgressBar(10);

                // Wait 5 s
                Thread.Sleep(5000);
                statusCtrl.SetProgressBar(20);

                // reprogramm device - write the update agent
                statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.ReprogramUagent);
                // Writes fwBuffer as loaded by the last successful OpenFwBinaryFile; the file is
                // not read again here.
                canFw.WriteFlash(fwBuffer);

                // erase FW section
                statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.EraseFw);
                // The firmware range is erased after the new agent is written, and the node is
                // only restarted once both steps have finished.
                canFw.EraseFlashRange(CanopenFwUpdate.FlashRange.FIRMWARE);
                statusCtrl.SetProgressBar(95);

                // reboot the device
                statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.RebootNode);
                canFw.UagentCmd.WdReset_WarmRestart();

                // wait for 3.5 s
                Thread.Sleep(3500);
                statusCtrl.SetProgressBar(100);

                statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStringsRes.EraseUagentAndVeepromNodeNSuccess + "\r\n", coCtrl.NodeId);
            }
            catch (Exception e)
            {
                // creates a message
                string msg = e.Message;

                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.EraseUagentAndVeepromNodeNAbort + "\r\n", coCtrl.NodeId);
                statusCtrl.LogMessage(msg);
            }
        }

        /// <summary>
        /// Lets the user choose which firmware flash sectors to erase. The node is switched to the
        /// update agent to read its sector mask, the mask is edited in a dialog, and the chosen
        /// sectors are erased. The erased sector letters are then logged.
        /// </summary>
        public void EraseFlashSectors()
        {
            statusCtrl.ShowStatusInfo(StatusInfoStringsRes.EraseFwSectorsNodeNInfo, coCtrl.NodeId);
            statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.StartProcedure);
            statusCtrl.SetProgressBar(0);

            CanopenFwUpdate canFw = new CanopenFwUpdate(coCtrl, statusCtrl);

            // This first switch command is sent without checking the device type, because the
            // sector mask can only be read from the update agent.
            if (!canFw.FirmwareCmd.SwitchToUpdateAgentFb())
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.EraseFwSectorsNodeNAbort, coCtrl.NodeId);
                statusCtrl.LogMessage(LogErrorMsgRes.NodeNCouldNotSwitchUagent + "\r\n", coCtrl.NodeId);

                return;
            }

            // wait for 3.5 s
            Thread.Sleep(3500);
			
            ushort flashSectors;
            try
            {
                // The mask is narrowed to 16 bits, one bit per sector; a failed read ends the
                // method here with an abort.
                flashSectors = (ushort)canFw.UagentCmd.GetFirmwareFlashSectors();
            }
            catch (Exception e)
            {
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.EraseFwSectorsNodeNAbort, coCtrl.NodeId);
                statusCtrl.LogMessage(e.Message + "\r\n");
                return;
            }
            // The dialog starts from the device's mask. The edited value is read back before
            // Close, and it is used only when the dialog was not cancelled.
            FlashEraseSectorsForm frmFlashEraseSectors = new FlashEraseSectorsForm(flashSectors);
            DialogResult dummy = frmFlashEraseSectors.ShowDialog();
            flashSectors = frmFlashEraseSectors.FlashSectors;
            frmFlashEraseSectors.Close();
            if (dummy == DialogResult.Cancel)
            {
                statusCtrl.ProcessResult(LogMsgType.WARNING, StatusInfoStringsRes.EraseFwSectorsNodeNCancelled + "\r\n", coCtrl.NodeId);
            }
			
            else if (flashSectors == 0)
            {
                // An empty mask after editing is treated as an error, and no erase command is
                // sent.
                statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.EraseFwSectorsNodeNAbort, coCtrl.NodeId);
                statusCtrl.LogMessage(LogErrorMsgRes.NoFwSectors + "\r\n");
            }
            else
            {
                statusCtrl.SetProgressBar(10);

                try
                {
                    // check if dual drive and try to switch to UpdateAgent
                    statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.SwitchNodeToUagent);
                    // The device type is checked again before erasing, and the switch is repeated
                    // only if the node is not in the agent.
                    if (coCtrl.Comm.SdoUl(0x1000, 0) != UAGENT_DEV_TYPE)
                    {
                        if (!canFw.FirmwareCmd.SwitchToUpdateAgentFb())
                        {
                            statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.EraseFwSectorsNodeNAbort, coCtrl.NodeId);
                            statusCtrl.LogMessage(LogErrorMsgRes.NodeNCouldNotSwitchUagent + "\r\n", coCtrl.NodeId);

                            return;
                        }

                        // wait for 3.5 s
                        Thread.Sleep(3500);
                    }
                    statusCtrl.SetProgressBar(20);

                    statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.EraseFw);
                    // Only the sectors whose bits are set in the edited mask are erased.
                    canFw.EraseFirmwareSectors(flashSectors);
                    statusCtrl.SetProgressBar(80);

                    statusCtrl.ShowProgressInfo(ProgressInfoStringsRes.RebootNode);
                    canFw.UagentCmd.WdReset_WarmRestart();

                    // wait for 3.5 s
                    Thread.Sleep(3500);
                    statusCtrl.SetProgressBar(100);

                    // create strings for the deleted sectors
                    string deletedSectors = string.Empty;
                    // Turns the erased mask into letters, bit 0 as A; mask 0x0005 has bits 0 and 2
                    // set and yields "A C ". Bit 15 maps to P.
                    int bitNr = 0;
                    while (flashSectors != 0)
                    {
                        // fetch bit
                        ushort bitMask = (ushort)(1 << bitNr);
                        if ((flashSectors & bitMask) != 0)
                        {
                            deletedSectors += ((char)('A' + bitNr)) + " ";
                        }

                        // remove the bit and next bit
                        flashSectors &= (ushort)(~bitMask);
                        // Clearing each visited bit makes the loop stop right after the highest
                        // set bit instead of stepping through all 16 positions.
                        bitNr++;
                    }

                    statusCtrl.ProcessResult(LogMsgType.OK, StatusInfoStringsRes.EraseFwSectorsNodeNSuccess, coCtrl.NodeId);
                    statusCtrl.LogMessage(string.Format(LogInfoMsgRes.ErasedFwSectorsS + "\r\n", deletedSectors));
                }
                catch (Exception e)
                {
                    // creates a message
                    string msg = e.Message;

                    statusCtrl.ProcessResult(LogMsgType.ERROR, StatusInfoStringsRes.EraseFwSectorsNodeNAbort, coCtrl.NodeId);
                    statusCtrl.LogMessage(msg + "\r\n");
                }

            }
        }

        #endregion

        #region Refresh Elements

        /// <summary>
        /// Only scrolls the log view to its newest entry; the log content is not changed.
        /// </summary>
        public void RefreshLogOutput()
        {
            statusCtrl.ScrollToNewLog();
        }

        #endregion
    }
}
