using System;
using System.Collections.Generic;
using FirmwareUpdatePlugin.Utils;
using FirmwareUpdatePlugin.Control;
using FirmwareUpdatePlugin.Communication;
using System.Windows.Forms;
using System.Threading;
using VelbeFen.Communication;

namespace FirmwareUpdatePlugin
{
    /// <summary>
    /// Provides functions which are useful for CAN bus diagnostics.
    /// </summary>
    public class CanDiagnose
    {
        readonly CanOpenController coCtrl;
        readonly FirmwareCommands firmwareCmd;
        UagentCommands uagentCmd;
        readonly List<CanPacketLog> asyncCanResponses;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="coCtrl">CANopen controller object.</param>
        public CanDiagnose(CanOpenController coCtrl)
        {
            this.coCtrl = coCtrl;
            this.firmwareCmd = new FirmwareCommands(coCtrl, 0);
            this.uagentCmd = new UagentCommands(coCtrl, 0);
            this.asyncCanResponses = new List<CanPacketLog>();
        }

        #region Asynchronous CAN messages event handler

        /// <summary>
        /// Message event handler for UnattendedSdoUl command.
        ///
        /// Adds the received packet to the "asyncCanResponses" list for later
        /// analysis.
        /// </summary>
        /// <param name="sender">Object where this function is called.</param>
        /// <param name="e">Event arguments.</param>
        private void asyncRxCallback(object sender, AsyncCanRxEventArgs e)
        {
            this.asyncCanResponses.Add(e.CanPacket);
        }
        #endregion

        #region DiagDlg
        /// <summary>
        /// Stops the heartbeat mechanism of the nodes 54 to 65.
        /// </summary>
        public void StopHeartbeat()
        {
            for (int nodeId = 54; nodeId <= 65; nodeId++)
                this.coCtrl.StopHeartbeat(nodeId);
        }

        /// <summary>
        /// Find all available node IDs in the current network.
        /// </summary>
        /// <remarks>See for example CAN-Bus diagnostic dialog.</remarks>
        /// <param name="nodeIds">List of node IDs to fill.</param>
        public void ScanAllNodeIds(ref List<int> nodeIds)
        {
            // The response list is shared by every scan in this class, so it is cleared before
            // subscribing; a stale entry would report a phantom node.
            this.asyncCanResponses.Clear();
            this.coCtrl.SubscribeAsyncCanRxEvent(asyncRxCallback);

            // Trigger CAN nodes to report their existence by asking for some basic SDO.
            for (int nodeId = 1; nodeId <= 127; nodeId++)
            {
                // Unattended requests are fired without waiting for a reply; answers arrive
                // through the async callback and are sorted out afterwards.
                coCtrl.Comm.UnattendedSdoUl(nodeId, CoOdIndex.DEVICE_TYPE, 0);
                
                //give remote nodes some time to answer
                Thread.Sleep(10);
            }

            // Waits out the SDO timeout so the last nodes can still answer before the listener is
            // removed.
            coCtrl.WaitSdoTimeout();

            //wait a short time after last SDO
            Thread.Sleep(100);

            coCtrl.UnsubscribeAsyncCanRxEvent(asyncRxCallback);

            foreach (CanPacketLog canPkt in asyncCanResponses)
            {
                //examine device type responses from remote nodes
                if ((canPkt.MsgType == MessageTypes.SDO_UL))
                {
                    // Only SDO server responses count; requests this tool sent and other traffic
                    // in the log are skipped.
                    if (canPkt.CanPacket.CobId > 0x0580 && canPkt.CanPacket.CobId <= 0x05FF)
                    {
                        SdoPacket sdo = new SdoPacket();
                        coCtrl.Comm.CanToSdo(canPkt.CanPacket, sdo);

                        if (sdo.Index == CoOdIndex.DEVICE_TYPE)
                        {
                            // An SDO response COB-ID is 0x580 plus the node ID, so 0x585 gives
                            // node 5. The range check above excludes 0x580, so node 0 can never be
                            // reported.
                            int nodeId = sdo.CobId - 0x0580;

                            // A node answering more than once, or several devices on one ID, must
                            // still appear only once in the list.
                            if (false == nodeIds.Contains(nodeId))
                            {
                                nodeIds.Add(nodeId);
                            }
                        }
                    }
                }
            }

            nodeIds.Sort();
        }

        /// <summary>
        /// Collects information about the device with the given node-ID.
        /// </summary>
        /// <param name="nodeId">Node-ID of the device.</param>
        /// <param name="deepDetails">Set true if deep details shall be provided.</param>
        /// <param name="nodeDetails">Node information.</param>
        /// <returns>Returns a human readable multi-line description of the node_info object.</returns>
        public string FillNodeDetails(int nodeId, bool deepDetails, out CanNodeInfo nodeDetails)
        {
            String output = String.Empty;
            nodeDetails = new CanNodeInfo(); // invalid object in case something goes wrong.
            UpdateAgentStatus uaState = UpdateAgentStatus.Ok;
            CanNodeInfo tmpNodeDetails = new CanNodeInfo();

            tmpNodeDetails.NodeId = nodeId;
            DeviceIdentityUsage devIdUsage = new DeviceIdentityUsage();
            // Identity values are read in one burst here, so SetNodeIdUsage can judge from the
            // list counts whether exactly one device uses this ID.
            scanNodeIdUsage(tmpNodeDetails.NodeId, ref devIdUsage);
            tmpNodeDetails.SetNodeIdUsage(devIdUsage);

            if (tmpNodeDetails.GetNodeIdUsage() == CanNodeInfo.NodeIdUsage.VALID_CAN_NODE)
            {
                // Set identity informaiton to Node-Information.
                tmpNodeDetails.DeviceType = devIdUsage.DevTypeList[0];
                tmpNodeDetails.VendorId = devIdUsage.VendorIdList[0];
                tmpNodeDetails.ProductCode = devIdUsage.ProdCodeList[0];
                tmpNodeDetails.RevisionNumber = devIdUsage.RevNrList[0];
                tmpNodeDetails.SerialNr = devIdUsage.SerNrList[0];

                if (tmpNodeDetails.IsCalrenorDevice())
                {
                    // Device type 0x700000 is the one this class treats as "already in update
                    // agent", so the identity comes from the agent commands and the firmware
                    // strings are not available.
                    if (tmpNodeDetails.DeviceType == CanNodeInfo.DEVICE_TYPE_UAGENT)
                    {
                        tmpNodeDetails.FirmwareVersion = "n.a.";
                        tmpNodeDetails.HardwareVersion = "n.a.";
                        tmpNodeDetails.FirmwareFlashCrc = uagentCmd.GetFwCrcFromFlash(tmpNodeDetails.NodeId);
                        // The agent version is shifted into the upper 16 bits, the same layout
                        // fillDeepDetails uses, so both paths print alike.
                        tmpNodeDetails.UagentVersion = ((UInt32)this.uagentCmd.GetUagentVersion(tmpNodeDetails.NodeId)) << 16;
                        tmpNodeDetails.ProcessorId = (UInt32)this.uagentCmd.GetProcessorType(tmpNodeDetails.NodeId);
                        tmpNodeDetails.ProcessorRevision = (UInt32)this.uagentCmd.GetProcessorRevision(tmpNodeDetails.NodeId);

                        // Re-read status.
                        UagentCommands tmpUagentCmd = new UagentCommands(this.coCtrl, tmpNodeDetails.NodeId);
                        uaState = tmpUagentCmd.GetStatus();
                    }
                    else
                    {
                        tmpNodeDetails.EepromState = this.getEepromState(tmpNodeDetails.NodeId);
                        tmpNodeDetails.FirmwareVersion = coCtrl.ReadVisibleString(tmpNodeDetails.NodeId, CoOdIndex.FIRMWARE_VERSION, 0);
                        tmpNodeDetails.HardwareVersion = coCtrl.ReadVisibleString(tmpNodeDetails.NodeId, CoOdIndex.HARDWARE_VERSION, 0);

                        if (true == deepDetails)
                        {
                            this.fillDeepDetails(ref tmpNodeDetails);
                        }
                    }
                }
            }

            // Details are only published at the end, so an exception above leaves the caller with
            // the empty object set at the start.
            nodeDetails = tmpNodeDetails;

            return output + this.getNodeDescription(tmpNodeDetails, devIdUsage, uaState, deepDetails);
        }
        #endregion DiagDlg

        /// <summary>
        /// Checks whether the CAN bus is quite or has other messages.
        /// </summary>
        /// <param name="errorMsg">Contains error message in case of fail.</param>
        /// <returns>Returns true if CAN bus is idle, otherwise false.</returns>
        public bool IsCanBusIdle(out String errorMsg)
        {
            errorMsg = String.Empty;

            // Do passive CAN traffic observation.
            this.asyncCanResponses.Clear();
            this.coCtrl.SubscribeAsyncCanRxEvent(asyncRxCallback);

            // Any frame in this two-second window counts as foreign traffic, because this class
            // sends nothing while listening.
            const int CHECK_TIME_MS = 2000;
            Thread.Sleep(CHECK_TIME_MS);

            this.coCtrl.UnsubscribeAsyncCanRxEvent(asyncRxCallback);

            // Lets pending UI messages run after the blocking sleep so the form stays responsive.
            Application.DoEvents();

            if (this.asyncCanResponses.Count > 0)
            {
                errorMsg = "Check CAN bus idle: ERROR\r\n";

                errorMsg += "  Received " + this.asyncCanResponses.Count.ToString() + " foreign Messages:\r\n";
                int maxMessagesToPrint = this.asyncCanResponses.Count;

                const int MAX_BUS_MESSAGES = 10;
                // At most 10 frames are listed; "[..]" marks that more were received.
                if (maxMessagesToPrint > MAX_BUS_MESSAGES)
                {
                    maxMessagesToPrint = MAX_BUS_MESSAGES;
                }

                for (int msgIdx = 0; msgIdx < maxMessagesToPrint; msgIdx++)
                {
                    errorMsg += "  " + PacketToString(this.asyncCanResponses[msgIdx]) + "\r\n";
                }

                if (maxMessagesToPrint < this.asyncCanResponses.Count)
                {
                    errorMsg += "  [..]\r\n";
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the EEPROM values of the selected node.
        /// </summary>
        /// <param name="nodeId">Node ID of the desired node.</param>
        /// <returns>Returns a human readable ASCII string with the content.</returns>
        public String DumpEeprom(int nodeId)
        {
            // Change to update agent if the device is not already in update agent.
            // Because only update agent has EEPROM iterator functionality.
            if (this.coCtrl.Comm.SdoUl(nodeId, CoOdIndex.DEVICE_TYPE, 0) != CanNodeInfo.DEVICE_TYPE_UAGENT)
            {
                this.firmwareCmd.SwitchToUpdateAgent(nodeId);
                System.Threading.Thread.Sleep(3500);
            }

            String output = String.Empty;
            try
            {
                UagentCommands tmpUagentCmd = new UagentCommands(this.coCtrl, nodeId);

                ushort[] eepromDump = new ushort[4096];
                tmpUagentCmd.SetEepromIterator(0);
                // 4096 words are read, formatted as 16 per line with the word address in front,
                // for example "[0010]" starting the second line.
                for (int i = 0; i < 4096; i++)
                {
                    // Check the iterator position every 256 values.
                    if ((i & 0xff) == 0)
                    {
                        // Every 256 words the agent's iterator position is checked against the
                        // loop index; a mismatch stops the dump so the text never shows words from
                        // a wrong address.
                        if (tmpUagentCmd.GetEepromIterator() != (uint)i)
                        {
                            break;
                        }
                    }
                    eepromDump[i] = (ushort)tmpUagentCmd.GetEepromValue();

                    // Print address every 16 values
                    if ((i & 0xF) == 0)
                    {
                        output += "  [" + i.ToString("X04") + "] ";
                    }

                    output += eepromDump[i].ToString("X04") + " ";

                    // Start a new line after every 16 values
                    if ((i & 0xF) == 0xF)
                    {
                        output += "\r\n";
                    }
                }
            }
            catch (Exception)
            {
            }

            // Resetting brings the node out of the update agent it was switched into above.
            this.coCtrl.ResetNode(nodeId);

            return output;
        }

        /// <summary>
        /// Erase EEPROM of selected node.
        /// </summary>
        /// <param name="nodeId">Node ID of the desired node.</param>
        /// <param name="productCode">Product code of the node.</param>
        /// <param name="fullErase">Set true to also overwrite the first EEPROM values.</param>
        /// <returns>Human readable result of the erase.</returns>
        public String EraseEeprom(int nodeId, UInt32 productCode, bool fullErase)
        {
            // The shared command object is bound to this node for the erase and set back to node 0
            // at the end.
            this.uagentCmd = new UagentCommands(this.coCtrl, nodeId);

            // Change to update agent if the device is not already in update agent.
            // Because only update agent has EEPROM iterator functionality.
            UpdateAgentStatus uaState = UpdateAgentStatus.Ok;
            if (this.coCtrl.Comm.SdoUl(nodeId, CoOdIndex.DEVICE_TYPE, 0) != CanNodeInfo.DEVICE_TYPE_UAGENT)
            {
                this.firmwareCmd.SwitchToUpdateAgent(nodeId);
                System.Threading.Thread.Sleep(3500);
            }

            // Start erasing EEPROM
            try
            {
                this.uagentCmd.EraseEeprom();
            }
            catch (Exception)
            {
            }

            bool ret;

            // Wait until erase is finished. But keep timeout.
            int retryCnt = 0;
            // Polls every 500 ms until the status answers without the Busy flag; after about 31
            // polls, roughly 16 s, it gives up with an exception. A timeout counts as still busy.
            do
            {
                System.Threading.Thread.Sleep(500); // EEPROM is slow... give it some time.
                try
                {
                    uaState = this.uagentCmd.GetStatus();
                    ret = true;
                }
                catch (CanOpenTimeoutException)
                {
                    ret = false;
                }

                if (retryCnt > 30)
                {   // timeout
                    throw new System.ApplicationException(Resources.LegacyStrings.EepromEraseTimeout);
                }

                retryCnt++;
            } while ((!ret) || ((uaState & UpdateAgentStatus.Busy) != 0));

            string returnString = "";
            if (fullErase)
            {
                this.uagentCmd.SetEepromIterator(0);
                for (int i = 0; i < 32; i++)
                {
                    int eepromValue = this.uagentCmd.GetEepromValue();
                    returnString += eepromValue.ToString("X04") + " ";

                    // Start a new line after every 16 values
                    if ((i & 0xF) == 0xF)
                    {
                        returnString += "\r\n";
                    }
                }

                this.uagentCmd.SetEepromIterator(0);
                // Every word is written as 0xFFFF at its own position; afterwards the node no
                // longer has its node ID, so only LSS can reach it.
                for (int i = 0; i < 32; i++)
                {
                    this.uagentCmd.SetEepromIterator((uint)i);
                    this.uagentCmd.SetEepromValue(0xffff);
                }
                returnString = " Full Erase finished (use LSS to set new NodeID, no SDO/NMT/...)\r\n" + returnString;
            }
            else
            {
                returnString = " Regular Erase finished\r\n";
            }

            // Reset node. Node ID could change if LSS was used!
            this.uagentCmd.WdReset_WarmRestart();
            System.Threading.Thread.Sleep(3500);

            // The shared command object is reset to node 0 because the node ID may have changed.
            this.uagentCmd = new UagentCommands(this.coCtrl, 0);

            return returnString;
        }

        #region Internal helpers
        /// <summary>
        /// Returns the canopen packet as printable single line string.
        /// </summary>
        /// <param name="packet">CAN message to string.</param>
        /// <returns>Returns single line string representing the given CAN message.</returns>
        public static String PacketToString(CanPacketLog packet)
        {
            String output = String.Empty;

            // COB-ID ranges map to CANopen message kinds. The order of the checks matters: 0x000
            // and the 0x700 heartbeats are tested first, and IDs matching no range get no prefix.
            if (packet.CanPacket.CobId == 0x00)
            {
                output = "NMT ";
            }
            else if ((packet.CanPacket.CobId >= 0x0700) && (packet.CanPacket.CobId <= 0x077F))
            {
                output = "HBT ";
            }
            else if ((packet.CanPacket.CobId >= 0x001) && (packet.CanPacket.CobId <= 0x07F))
            {
                output = "UNC ";
            }
            else if ((packet.CanPacket.CobId >= 0x080) && (packet.CanPacket.CobId < 0x100))
            {
                output = "MCY ";
            }
            else if ((packet.CanPacket.CobId >= 0x100) && (packet.CanPacket.CobId < 0x580))
            {
                output = "PDO ";
            }
            else if ((packet.CanPacket.CobId >= 0x580) && (packet.CanPacket.CobId <= 0x67F))
            {
                output = "SDO ";
            }
            else if ((packet.CanPacket.CobId == 0x7E4) || (packet.CanPacket.CobId == 0x7E5))
            {
                output = "LSS ";
            }

            output += packet.CanPacket.CobId.ToString("X03");

            for (int dataIdx = 0; dataIdx < packet.CanPacket.DataLength; dataIdx++)
            {
                output += " " + packet.CanPacket.Data[dataIdx].ToString("X02");
            }

            return output;
        }

        /// <summary>
        /// Scans the usage of a device with a specific Node ID related to
        /// identification information.
        /// </summary>
        /// <param name="nodeId">Node to inspect.</param>
        /// <param name="devIdUsage">Device Identity usage variable to fill.</param>
        void scanNodeIdUsage(int nodeId, ref DeviceIdentityUsage devIdUsage)
        {
            devIdUsage.DevTypeList.Clear();
            devIdUsage.VendorIdList.Clear();
            devIdUsage.ProdCodeList.Clear();
            devIdUsage.RevNrList.Clear();
            devIdUsage.SerNrList.Clear();

            this.asyncCanResponses.Clear();
            this.coCtrl.SubscribeAsyncCanRxEvent(asyncRxCallback);
            this.coCtrl.Comm.UnattendedSdoUl(nodeId, CoOdIndex.DEVICE_TYPE, 0x00);
            this.coCtrl.Comm.UnattendedSdoUl(nodeId, CoOdIndex.IDENTITY_OBJECT, 0x01);
            this.coCtrl.Comm.UnattendedSdoUl(nodeId, CoOdIndex.IDENTITY_OBJECT, 0x02);
            this.coCtrl.Comm.UnattendedSdoUl(nodeId, CoOdIndex.IDENTITY_OBJECT, 0x03);
            this.coCtrl.Comm.UnattendedSdoUl(nodeId, CoOdIndex.IDENTITY_OBJECT, 0x04);

            // we need 5 answers
            const int RETRY_WAIT_MS = 300;
            Thread.Sleep(RETRY_WAIT_MS);
            // If fewer than five answers have arrived, this waits out the SDO timeout once and then
            // continues with what was received. The count also includes any other traffic seen
            // on the bus, not just this node's replies.
            if (this.asyncCanResponses.Count < 5)
            {
                this.coCtrl.WaitSdoTimeout();
            }

            this.coCtrl.UnsubscribeAsyncCanRxEvent(asyncRxCallback);

            foreach (CanPacketLog canPkt in this.asyncCanResponses)
            {
                if (canPkt.MsgType == MessageTypes.SDO_UL)
                {
                    // Only replies from this node are kept. Duplicate replies from devices sharing
                    // the ID all land in the lists, which is what marks the ID as used more than
                    // once.
                    if (canPkt.CanPacket.CobId == nodeId + 0x580)
                    {
                        SdoPacket sdo = new SdoPacket();
                        coCtrl.Comm.CanToSdo(canPkt.CanPacket, sdo);
                        if (sdo.Index == CoOdIndex.DEVICE_TYPE)
                        {
                            if (sdo.Subindex == 0)
                            {
                                devIdUsage.DevTypeList.Add((UInt32)sdo.Data);
                            }
                        }
                        else if (sdo.Index == CoOdIndex.IDENTITY_OBJECT)
                        {
                            if (sdo.Subindex == 1)
                            {
                                devIdUsage.VendorIdList.Add((UInt32)sdo.Data);
                            }
                            else if (sdo.Subindex == 2)
                            {
                                devIdUsage.ProdCodeList.Add((UInt32)sdo.Data);
                            }
                            else if (sdo.Subindex == 3)
                            {
                                devIdUsage.RevNrList.Add((UInt32)sdo.Data);
                            }
                            else if (sdo.Subindex == 4)
                            {
                                devIdUsage.SerNrList.Add((UInt32)sdo.Data);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the EEPROM state of the given node.
        /// </summary>
        /// <returns>State of valid (1), or invalid (else) or 0 if it can not be read.</returns>
        uint getEepromState(int nodeId)
        {
            try
            {
                // Reads object 0x2217 subindex 0 of the given node. A read failure gives 0, which
                // the description treats as "state unknown" and prints nothing.
                return (UInt32)this.coCtrl.Comm.SdoUl(nodeId, 0x2217, 0);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Fills some additional node details, which are not read automatically.
        /// This means switching the device to Update Agent.
        /// </summary>
        /// <param name="canNode">CAN node to complete.</param>
        void fillDeepDetails(ref CanNodeInfo canNode)
        {
            // Ignore Update-Agent and others
            canNode.UagentVersion = 0;
            canNode.FirmwareFlashCrc = 0;
            canNode.ProcessorId = 0;
            canNode.ProcessorRevision = 0;
            // Product code 38 is treated as already being the update agent, so it is not switched.
            if (canNode.ProductCode == 38)
            {
                return; // Nothing to detect. Device is already Update Agent.
            }

            try
            {
                // Change into update agent
                this.firmwareCmd.SwitchToUpdateAgent(canNode.NodeId);
                Thread.Sleep(3500);

                // The agent version goes into the upper 16 bits to match the format used in
                // FillNodeDetails.
                UInt32 uagentVersion = (UInt32)this.uagentCmd.GetUagentVersion(canNode.NodeId) << 16;

                UInt32 fwFlashCrc = this.uagentCmd.GetFwCrcFromFlash(canNode.NodeId);

                UInt32 processorId = (UInt32)this.uagentCmd.GetProcessorType(canNode.NodeId);
                UInt32 processorRev = (UInt32)this.uagentCmd.GetProcessorRevision(canNode.NodeId);

                // A warm restart sends the node back to its firmware. Values are only copied after
                // this, so an SDO abort anywhere above leaves all four at zero.
                this.uagentCmd.WdReset_WarmRestart(canNode.NodeId);
                Thread.Sleep(3500);

                canNode.UagentVersion = uagentVersion;
                canNode.FirmwareFlashCrc = fwFlashCrc;
                canNode.ProcessorId = processorId;
                canNode.ProcessorRevision = processorRev;
            }
            catch (SdoAbortException)
            {
                try
                {
                    this.uagentCmd.WdReset_WarmRestart(canNode.NodeId);
                    Thread.Sleep(3500);
                }
                catch (Exception)
                {
                }
                return;
            }
        }

        /// <summary>
        /// Creates human readable, multi-line string of a given CAN node.
        /// </summary>
        /// <param name="canNode">CAN node to describe (e.g. device type, versions, ...)</param>
        /// <param name="devIdUsage">Device Indentity Usage Object storing the values.</param>
        /// <param name="uaState">Update Agenta Status of the device.</param>
        /// <param name="deepDetails">Set true if deep details shall be provided</param>
        /// <returns>Human readable description of the node.</returns>
        String getNodeDescription(CanNodeInfo canNode, DeviceIdentityUsage devIdUsage, UpdateAgentStatus uaState, bool deepDetails)
        {
            String output = "  Node ID          = 0x" + canNode.NodeId.ToString("X02") + "\r\n";

            if (canNode.GetNodeIdUsage() == CanNodeInfo.NodeIdUsage.INVALID)
            {
                output += "  Invalid node ID usage!\r\n";
            }

            foreach (uint devType in devIdUsage.DevTypeList)
            {
                // The values are cast to int only for hex formatting; each entry is printed, so
                // repeated lines show that the ID is shared.
                output += "  Device type      = 0x" + ((int)devType).ToString("X08") + "\r\n";
            }

            foreach (uint vendorId in devIdUsage.VendorIdList)
            {
                output += "  Vendor ID        = 0x" + ((int)vendorId).ToString("X08") + "\r\n";
            }

            foreach (uint prodCode in devIdUsage.ProdCodeList)
            {
                output += "  Product code     = 0x" + ((int)prodCode).ToString("X08") + "\r\n";
            }

            foreach (uint revNr in devIdUsage.RevNrList)
            {
                output += "  Revision number  = 0x" + ((int)revNr).ToString("X08") + "\r\n";
            }

            foreach (uint serNr in devIdUsage.SerNrList)
            {
                output += "  Serial number    = 0x" + ((int)serNr).ToString("X08") + "\r\n";
            }

            if (canNode.FirmwareVersion != String.Empty)
            {
                output += "  FW version       = \"" + canNode.FirmwareVersion + "\"\r\n";
            }
            if (canNode.HardwareVersion != String.Empty)
            {
                output += "  HW version       = \"" + canNode.HardwareVersion + "\"\r\n";
            }

            // Deep-Details
            if (true == deepDetails)
            {
                output += "  FW flash CRC     = 0x" + canNode.FirmwareFlashCrc.ToString("X08") + "\r\n";
                output += "  Uagent version   = 0x" + canNode.UagentVersion.ToString("X08") + "\r\n";
                output += "  Processor ID     = 0x" + canNode.ProcessorId.ToString("X04") + "\r\n";
                output += "  Processor rev.   = 0x" + canNode.ProcessorRevision.ToString("X04") + "\r\n";
            }

            // EEPROM state
            if (0 != canNode.EepromState)
            {
                if (canNode.EepromState == 1)
                {
                    output += "  EEPROM state: OK\r\n";
                }
                else
                {
                    output += "  EEPROM state: INVALID (0x" + canNode.EepromState.ToString("X04") + ")\r\n";
                }
            }

            // Firmware-state
            if (canNode.DeviceType == CanNodeInfo.DEVICE_TYPE_UAGENT)
            {
                // A flash CRC of 0xFFFFFFFF is read as no signed firmware. This check comes before
                // the CRC-error flag, so it is reported first.
                if (canNode.FirmwareFlashCrc == 0xFFFFFFFF)
                {
                    output += "  Device is in UpdateAgent and has no signed firmware (please update this device).\r\n";
                }
                else if (UagentCommands.UpdateAgentStatusFlagsAsserted(uaState, UpdateAgentStatus.FirmwareCrcError))
                {
                    output += "  Device is in UpdateAgent and has no valid firmware (please update this device).\r\n";
                }
                else
                {
                    output += "  Device is in UpdateAgent.\r\n";
                }
            }

            return output;
        }
        #endregion Internal helpers
    }
}
