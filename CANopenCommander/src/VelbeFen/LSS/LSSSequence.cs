/*
 * Drives CANopen layer setting services sequences over a CanOpen connection: a scan for devices by
 * vendor ID and product code, node ID assignment, a bus bit timing change with rollback, and a
 * one-device quick configuration. Each public operation chains NMT broadcasts, timed sleeps and
 * LssCommandos calls in a fixed order, and logs every step to the shared LssLog. ScanDevices fills
 * _foundDevices through the recursive search. SetBusBitTiming reuses that scan after it collects
 * boot-up messages through a temporary AsyncCanRx handler. The scan, node ID and bit timing
 * sequences send per-device commands only after selectDevice has picked the device.
 */
using System;
using System.Collections.Generic;
using VelbeFen.Communication;
using System.Threading;
using System.Windows.Forms;
using JR.Utils.GUI.Forms;
using CANopenCommander.LSS;

namespace VelbeFen.LSS
{
    public class LssSequence
    {
        /// <summary>
        /// Milliseconds. Used for the pause after NMT Stop, and passed as the response timeout to
        /// LssCommandos and to the SDO upload in SetNodeId.
        /// </summary>
        const int TimeOut = 100;
        /// <summary>
        /// Milliseconds to wait after a broadcast NMT reset, so nodes can restart and send their
        /// boot-up messages before listening stops.
        /// </summary>
        const int SleepAfterNmtReset = 1500;
        /// <summary>
        /// The search starts over the full 32-bit serial number and revision ranges, 0 to
        /// 0xFFFFFFFF, so any device with the given vendor ID and product code answers the first
        /// identify request.
        /// </summary>
        const UInt32 StartSerialnumberLower = 0;
        const UInt32 StartSerialnumberUpper = 0xFFFFFFFF;
        const UInt32 StartRevisionLower = 0;
        const UInt32 StartRevisionUpper = 0xFFFFFFFF;
        /// <summary>
        /// Packets with this COB-ID are dropped by canOpen_AsyncRxForNmt, so they never count as
        /// boot-up messages even though the value lies inside the 0x701..0x77F boot-up range.
        /// </summary>
        const UInt32 InterfaceCobId = 0x77E;
        /// <summary>
        /// NMT node ID 0 addresses every node on the bus.
        /// </summary>
        const int BroadcastNodeId = 0;

        private CanOpen _canOpen = null;

        /// <summary>
        /// Setting the connection also hands it to _lssCommandos, so NMT and LSS traffic keep going
        /// through the same connection.
        /// </summary>
        public CanOpen CanOpen
        {
            get { return _canOpen; }
            set
            {
                _canOpen = value;
                this._lssCommandos.CanOpen = value;
            }
        }
        private readonly LssCommandos _lssCommandos = null;

        /// <summary>
        /// Rebuilt by each ScanDevices call and filled by search; the list that ScanDevices hands
        /// out is this same instance.
        /// </summary>
        private List<LssDevInfo> _foundDevices = null;
        /// <summary>
        /// Receives packets only while getBootupNodes is subscribed to AsyncCanRx, and is cleared
        /// at the start of each such call.
        /// </summary>
        private readonly List<CanPacketLog> _canPackets = null;

        private readonly LssLog _lssLog;
        private readonly LssModel _lssModel;

        /// <summary>
        /// The same canOpen instance goes to LssCommandos, together with TimeOut as its response
        /// timeout.
        /// </summary>
        public LssSequence(CanOpen canOpen, LssLog lssLog, LssModel lssModel)
        {
            _canOpen = canOpen;
            _lssCommandos = new LssCommandos(canOpen, LssSequence.TimeOut);

            _lssLog = lssLog;
            _lssModel = lssModel;
            _canPackets = new List<CanPacketLog>();
        }

        /// <summary>
        /// Stops all nodes and puts every LSS device in wait state. Then, for each vendor ID and
        /// product code pair, it asks whether any device in the full serial number and revision
        /// ranges answers, and only then runs the binary search. Returns foundDevices.Count. An
        /// entry is added only when its device could be selected and its node ID read back.
        /// </summary>
        public int ScanDevices(List<LssDevInfo> vendorIdAndProductCodeList, out List<LssDevInfo> foundDevices)
        {
            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS Scan Devices..", true);

            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "NMT: broadcast Stop Remote Node", true);
            // Every node is put into NMT stopped state before any LSS request goes out.
            _canOpen.SendNmt(LssSequence.BroadcastNodeId, NmtCommands.StopRemoteNode);
            Thread.Sleep(TimeOut);

            _foundDevices = new List<LssDevInfo>();

            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: global switch to Wait State", true);
            // A global switch to wait state deselects any device still selected by an earlier
            // sequence before the identify requests start.
            _lssCommandos.SwitchStateGlobal(LssState.Wait);
            _lssLog.AddLogMessage(LssLog.Log.StdCfg, string.Empty, true);

            foreach (LssDevInfo lssDevInfo in vendorIdAndProductCodeList)
            {
                _lssLog.AddLogMessage(LssLog.Log.StdCfg,
                    "LSS: scanning for vendor ID = 0x" + lssDevInfo.VendorId.ToString("X08") +
                    ", product code = 0x" + lssDevInfo.ProductCode.ToString("X08"),
                    true);

                // True means at least one device with this pair answered within the ranges. The
                // ranges are narrowed by search only in that case, so a product that is absent
                // costs a single request.
                if (_lssCommandos.IdentifyRemoteSlave(lssDevInfo, StartSerialnumberLower, StartSerialnumberUpper, StartRevisionLower, StartRevisionUpper))
                {
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: at least one device has responded", true);
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: search for specific devices", true);
                    search(lssDevInfo, StartSerialnumberLower, StartSerialnumberUpper, StartRevisionLower, StartRevisionUpper);
                }
                else
                {
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: no devices found", true);
                }

                _lssLog.AddLogMessage(LssLog.Log.StdCfg, string.Empty, true);
            }

            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS scan devices result: " + _foundDevices.Count.ToString() + " device(s) found" + Environment.NewLine, true);

            foundDevices = _foundDevices;
            return foundDevices.Count;
        }

        /// <summary>
        /// Binary search over revision first, then serial number. While revLower differs from
        /// revUpper, the revision range is halved and each half that answers an identify request is
        /// searched again. Once the revision is a single value, the serial number range is halved
        /// the same way. A one-value half that answers is one device: it is selected, asked for its
        /// node ID and added to _foundDevices. The second half is tried whatever the first half
        /// returned, so several devices under one pair are all found.
        /// </summary>
        private void search(LssDevInfo lssDevInfo, UInt32 snLower, UInt32 snUpper, UInt32 revLower, UInt32 revUpper)
        {
            const bool iteration = true;

            if (!iteration)
                _lssLog.AddLogMessage(LssLog.Log.StdCfg, ". ");

            // Zero means the revision is pinned to one value, so the serial number range is split
            // instead.
            UInt32 numberRange = revUpper - revLower;

            if (numberRange == 0)
            {
                // wir suchen im snLower .. snUpper
                UInt64 half = ((UInt64)snUpper - (UInt64)snLower) / 2;

                // erste Haelfte
                UInt32 sn_lower = snLower;
                // The first half runs from snLower to snLower + (snUpper - snLower) / 2. For
                // example, {0, 0xFFFFFFFF} gives {0, 0x7FFFFFFF}, {4, 7} gives {4, 5}, and {4, 5}
                // gives the single value {4, 4}.
                UInt32 sn_upper = snLower + (UInt32)half;
                if (iteration)
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "S/N = { " + sn_lower.ToString("X08") + ", " + sn_upper.ToString("X08") + " }", true);
                else
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, ". ");
                // Only devices whose serial number and revision lie inside both ranges answer. A
                // false result drops this half with no further requests.
                if (_lssCommandos.IdentifyRemoteSlave(lssDevInfo, sn_lower, sn_upper, revLower, revUpper))
                {
                    if (iteration)
                        _lssLog.AddLogMessage(LssLog.Log.StdCfg, " => device responded");
                    // iterieren bis genau 1 gefunden wird
                    // 1. sn_lower = sn_upper?
                    if ((sn_upper - sn_lower) == 0)
                    {
                        // A single serial number within a single revision pins one LSS address, so
                        // the full address can be built from the searched values.
                        LssDevInfo lssAddress = new LssDevInfo(lssDevInfo.VendorId, lssDevInfo.ProductCode, revLower, sn_lower);
                        byte nodeId;

                        // Selection puts only this device in configuration state, so it alone
                        // answers the node ID inquiry. If either the selection or the inquiry
                        // fails, the device is skipped and not reported.
                        if (selectDevice(lssAddress))
                        {
                            if (_lssCommandos.InquireNodeId(out nodeId))
                            {
                                lssAddress.NodeId = nodeId;
                                _foundDevices.Add(lssAddress);

                                _lssLog.AddLogMessage(LssLog.Log.StdCfg,
                                    "Found Device: Rev = 0x" + lssAddress.Revision.ToString("X08") +
                                    ", S/N = 0x" + lssAddress.Serialnumber.ToString("X08") +
                                    ", Node ID = " + lssAddress.NodeId.ToString() + Environment.NewLine, true);
                            }
                        }
                    }
                    else
                        search(lssDevInfo, sn_lower, sn_upper, revLower, revUpper);
                }

                // zweite Haelfte
                half = ((UInt64)snUpper - (UInt64)snLower + 1) / 2;
                // The second-half width is computed with + 1 in 64 bits; for the full range that
                // is 0x100000000, which would wrap to zero in 32 bits. The half starts right after
                // the first half and ends at snUpper: {0, 0xFFFFFFFF} gives {0x80000000,
                // 0xFFFFFFFF}, {4, 7} gives {6, 7}, and {4, 6} gives {6, 6}.
                sn_lower = sn_upper + 1;
				sn_upper = sn_lower + (UInt32)half - 1;
                if (iteration)
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "S/N = { " + sn_lower.ToString("X08") + ", " + sn_upper.ToString("X08") + " }", true);
                else
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, ". ");
                // Same test and recursion as for the first half, run whether or not the first half
                // answered.
                if (_lssCommandos.IdentifyRemoteSlave(lssDevInfo, sn_lower, sn_upper, revLower, revUpper))
                {
                    if (iteration)
                        _lssLog.AddLogMessage(LssLog.Log.StdCfg, " => device responded");
                    // iterieren bis genau 1 gefunden wird
                    // 1. sn_lower sn_upper?
                    if ((sn_upper - sn_lower) == 0)
                    {
                        LssDevInfo LssAddress = new LssDevInfo(lssDevInfo.VendorId, lssDevInfo.ProductCode, revLower, sn_lower);
                        byte nodeId;

                        if (selectDevice(LssAddress))
                        {
                            if (_lssCommandos.InquireNodeId(out nodeId))
                            {
                                LssAddress.NodeId = nodeId;
                                _foundDevices.Add(LssAddress);

                                _lssLog.AddLogMessage(LssLog.Log.StdCfg,
                                    "Found Device: Rev = 0x" + LssAddress.Revision.ToString("X08") +
                                    ", S/N = 0x" + LssAddress.Serialnumber.ToString("X08") +
                                    ", Node ID = " + LssAddress.NodeId.ToString() + Environment.NewLine, true);
                            }
                        }
                    }
                    else
                        search(lssDevInfo, sn_lower, sn_upper, revLower, revUpper);
                }
            }
            else
            {
                // wir suchen im revLower .. revUpper
                UInt64 half = ((UInt64)revUpper - (UInt64)revLower) / 2;

                // erste Haelfte
                UInt32 rev_lower = revLower;
                // Revision halves use the same arithmetic as the serial number halves, for example
                // {0, 0xFFFFFFFF} splits into {0, 0x7FFFFFFF} and {0x80000000, 0xFFFFFFFF}. The
                // serial number range is passed on unchanged.
                UInt32 rev_upper = rev_lower + (UInt32)half;
                if (iteration)
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "Rev = { " + rev_lower.ToString("X08") + ", " + rev_upper.ToString("X08") + " }", true);
                else
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, ". ");
                // There is no single-value check here. A half that answers is searched again, and
                // once its width reaches zero, the recursive call switches to the serial number
                // search with that revision.
                if (_lssCommandos.IdentifyRemoteSlave(lssDevInfo, snLower, snUpper, rev_lower, rev_upper))
                {
                    if (iteration)
                        _lssLog.AddLogMessage(LssLog.Log.StdCfg, " => device responded");
                    search(lssDevInfo, snLower, snUpper, rev_lower, rev_upper);
                }

                // zweite Haelfte
                half = ((UInt64)revUpper - (UInt64)revLower + 1) / 2;
                rev_lower = rev_upper + 1;
				rev_upper = rev_lower + (UInt32)half - 1;
                if (iteration)
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "Rev = { " + rev_lower.ToString("X08") + ", " + rev_upper.ToString("X08") + " }", true);
                else
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, ". ");
                if (_lssCommandos.IdentifyRemoteSlave(lssDevInfo, snLower, snUpper, rev_lower, rev_upper))
                {
                    if (iteration)
                        _lssLog.AddLogMessage(LssLog.Log.StdCfg, " => device responded");
                    search(lssDevInfo, snLower, snUpper, rev_lower, rev_upper);
                }
            }
        }

        /// <summary>
        /// Assigns nodeId to the device with the given LSS address and stores it on the device. An
        /// SDO upload to nodeId first tests whether the ID is taken, and a reply makes the user
        /// decide whether to continue. Then the device is selected, configured and told to store,
        /// and all devices return to wait state. Each failing step returns its own ErrorCode at
        /// once.
        /// </summary>
        public ErrorCode SetNodeId(LssDevInfo lssAddress, byte nodeId)
        {
            int sdoCnt = 0;
            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "Set Node ID..", true);
            try
            {
                // check if nodeId is already in use
                _lssLog.AddLogMessage(LssLog.Log.StdCfg, "Check if node ID is already in use", true);
                // Object 0x1000 subindex 0 is the CANopen device type entry, so a reply means some
                // node already answers at nodeId. A timeout leaves sdoCnt at 0 and counts as the
                // ID being free.
                sdoCnt = _canOpen.SdoUl(Convert.ToInt32(nodeId), 0x1000, 0x00, TimeOut);
            }
            catch (CanOpenTimeoutException cto)
            {
                // ok
                _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[OK] No response", true);
                Console.Out.WriteLine(cto.StackTrace + Environment.NewLine + cto.Message);
            }
            catch (CanOpenException co)
            {
                // error
                _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[CanOpenException] " + co.Message, true);
            }
            catch (Exception ee)
            {
                // Other failures are only logged. sdoCnt stays 0, so the sequence goes on as if
                // the ID were free.
                _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[Exception] " + ee.Message, true);
            }

            // Any nonzero count returned by the upload is treated as a reply from a node already
            // using this ID.
            if (sdoCnt != 0)
            {
                // node id already used on bus
                string info = "[Warning] Node ID is already in use!";
                _lssLog.AddLogMessage(LssLog.Log.StdCfg, info, true);
                if (MessageBox.Show(info + Environment.NewLine + "Do you wish to continue?", "Node ID already in use",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return ErrorCode.UserAbort;
            }

            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: select device", true);
            // Selecting by LSS address puts only this device in configuration state, so the
            // configure and store commands below reach it alone.
            if (!selectDevice(lssAddress))
                return ErrorCode.DeviceNotFound;

            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: configure node ID", true);
            if (!_lssCommandos.ConfigureNodeId(nodeId))
                return ErrorCode.NodeIdOutOfRange;

            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: store configuration", true);
            if (!_lssCommandos.StoreConfiguration())
                return ErrorCode.StoreError;

            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: global switch to Wait State", true);
            // No NMT reset follows in this method.
            _lssCommandos.SwitchStateGlobal(LssState.Wait);

            return ErrorCode.Successful;
        }

        /// <summary>
        /// Collects the node IDs of all nodes that answer a broadcast NMT reset with a boot-up
        /// message. The handler is attached only for the reset and the sleep after it, so
        /// _canPackets holds just the traffic of that window. Returns the number of IDs found.
        /// </summary>
        private int getBootupNodes(out List<byte> bootupNodes)
        {
            bootupNodes = new List<byte>();

            // clear can packet list
            _canPackets.Clear();

            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "Get all bootup messages on the bus", true);
            // Subscribing before the reset is sent keeps boot-ups from fast nodes from being
            // missed.
            _canOpen.AsyncCanRx += canOpen_AsyncRxForNmt;

            // reset all nodes
            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "NMT: broadcast Reset Node", true);
            _canOpen.SendNmt(LssSequence.BroadcastNodeId, NmtCommands.ResetNode);
            Thread.Sleep(LssSequence.SleepAfterNmtReset);

            // Detaching stops _canPackets from growing while it is enumerated below.
            _canOpen.AsyncCanRx -= canOpen_AsyncRxForNmt;

            foreach (CanPacketLog cpl in _canPackets)
            {
                CanPacket cp = cpl.CanPacket;
                // A boot-up message has COB-ID 0x700 plus the node ID and one data byte 0x00. The
                // range 0x701..0x77F covers node IDs 1 to 127.
                if (cp.CobId >= 0x701 && cp.CobId <= 0x77F && cp.DataLength == 1 && cp.Data[0] == 0x00)
                {
                    // Clearing the 0x700 bits leaves the node ID: COB-ID 0x705 gives node 5, and
                    // 0x77F gives 127.
                    int nodeId = cp.CobId & ~0x700;
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, " - Node ID: " + nodeId.ToString(), true);
                    bootupNodes.Add((byte)nodeId);
                }
            }

            return bootupNodes.Count;
        }

        /// <summary>
        /// Moves every known device to the bit timing at bitTimingTableIndex. Boot-up messages give
        /// the set of nodes on the bus, and the LSS scan must find exactly those nodes, matched by
        /// node ID, or nothing is configured. Each device is then selected, configured and told to
        /// store. If any of them fails, all found devices are set back to
        /// rollbackBitTimingTableIndex and BitTimingError is returned. Once past the checks, every
        /// path ends with a global configuration switch, bit timing activation and a node reset.
        /// </summary>
        public ErrorCode SetBusBitTiming(List<LssDevInfo> vendorIdAndProductCodeList, int bitTimingTableIndex, int rollbackBitTimingTableIndex, out List<LssDevInfo> devicesWithError)
        {
            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "Configure Bit Timing..", true);

            // get all bootup messages
            List<Byte> bootupNodeIds = null;
            int bootupNodes = this.getBootupNodes(out bootupNodeIds);
            
            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "NMT: broadcast Stop Remote Node", true);
            _canOpen.SendNmt(LssSequence.BroadcastNodeId, NmtCommands.StopRemoteNode);
            Thread.Sleep(LssSequence.TimeOut);

            devicesWithError = new List<LssDevInfo>();

            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: global switch to Wait State", true);
            _lssCommandos.SwitchStateGlobal(LssState.Wait);

            // scan for supported devices, ensure that all detected nodes at start could be found
            List<LssDevInfo> foundDevices;
            // Only the listed vendor ID and product code pairs are scanned, so a node that booted
            // but is not in the list makes the counts differ.
            this.ScanDevices(vendorIdAndProductCodeList, out foundDevices);
            if (foundDevices.Count == 0)
                return ErrorCode.NoDeviceFound;
            // For example, boot-ups from nodes 2 and 5 need a scan result of two devices. Found
            // IDs 2 and 5 pass the membership check below, while IDs 2 and 7 fail it.
            if (foundDevices.Count != bootupNodes)
                return ErrorCode.UnsupportedDevicesFound;

            // check if every node that has sent a bootup message could be found by the LSS scan
            foreach (LssDevInfo foundDevice in foundDevices)
            {
                bool found = false;
                for (int index = 0; index < bootupNodeIds.Count; index++)
                {
                    if (foundDevice.NodeId == bootupNodeIds[index])
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                    return ErrorCode.UnsupportedDevicesFound;
            }

            // configure all devices to new baudrate
            foreach (LssDevInfo foundDevice in foundDevices)
            {
                _lssLog.AddLogMessage(LssLog.Log.StdCfg,
                    "Configure new baudrate for node ID " + foundDevice.NodeId.ToString(),
                    true);

                _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: select device", true);
                // A device that fails any step is recorded and the loop moves on, so the remaining
                // devices are still configured before the rollback decision.
                if (!selectDevice(foundDevice))
                {
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[Error] Couldn't select device!", true);
                    devicesWithError.Add(foundDevice);
                    continue;
                }

                _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: configure bit timing", true);
                if (!_lssCommandos.ConfigureBitTiming(bitTimingTableIndex))
                {
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[Error] Couldn't configure bit timing!", true);
                    devicesWithError.Add(foundDevice);
                    continue;
                }

                _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: store configuration", true);
                if (!_lssCommandos.StoreConfiguration())
                {
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[Error] Couldn't store configuration!", true);
                    devicesWithError.Add(foundDevice);
                }
            }

            ErrorCode returnValue = ErrorCode.Successful;

            // check if una device had an error => rollback of all devices!
            if (devicesWithError.Count > 0)
            {
                // Every found device, including those that succeeded, is set back to
                // rollbackBitTimingTableIndex and stored again. The results of these calls are not
                // checked.
                _lssLog.AddLogMessage(LssLog.Log.StdCfg, "Rollback of the old baudrate..", true);
                returnValue = ErrorCode.BitTimingError;

                foreach (LssDevInfo foundDevice in foundDevices)
                {
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg,
                        "Configure old baudrate for node ID " + foundDevice.NodeId.ToString(),
                        true);

                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: select device", true);
                    this.selectDevice(foundDevice);

                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: configure bit timing", true);
                    this._lssCommandos.ConfigureBitTiming(rollbackBitTimingTableIndex);

                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: store configuration", true);
                    this._lssCommandos.StoreConfiguration();
                }
            }

            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: global switch to Configure State", true);
            // Activation is sent while all devices are in configuration state, so each switches to
            // the bit timing last configured on it, whether that is the new one or the rolled-back
            // one.
            this._lssCommandos.SwitchStateGlobal(LssState.Configuration);

            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "LSS: activate bit timing", true);
            this._lssCommandos.ActivateBitTiming();

            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "NMT: broadcast Reset Node", true);
            // Nodes are reset and given SleepAfterNmtReset milliseconds before the result is
            // returned.
            _canOpen.SendNmt(LssSequence.BroadcastNodeId, NmtCommands.ResetNode);
            Thread.Sleep(LssSequence.SleepAfterNmtReset);

            return returnValue;
        }

        /// <summary>
        /// Configures the device on the bus without a scan. All devices are switched to
        /// configuration state and the device's LSS address and current node ID are read back.
        /// After the user confirms, nodeId and the bit timing are configured, stored and activated,
        /// followed by a broadcast reset. lssAddress holds the address that was read, or an empty
        /// LssDevInfo if reading failed.
        /// </summary>
        public ErrorCode QuickConfiguration(byte nodeId, int bitTimingTableIndex, out LssDevInfo lssAddress)
        {
            lssAddress = new LssDevInfo();

            _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "LSS: global switch to Config State", true);
            // A global switch puts every present device into configuration state, so the commands
            // below reach all of them.
            _lssCommandos.SwitchStateGlobal(LssState.Configuration);

            UInt32 vendorId, productCode, revision, serialnumber;
            byte tmpId;
            // The non-short-circuit & sends every inquiry even after one has failed. Any failure
            // returns MoreThanOneDeviceForQuickConfig.
            if (!(_lssCommandos.InquireVendorId(out vendorId) &
                _lssCommandos.InquireProductCode(out productCode) &
                _lssCommandos.InquireRevision(out revision) &
                _lssCommandos.InquireSerialnumber(out serialnumber) &
                _lssCommandos.InquireNodeId(out tmpId)))
                return ErrorCode.MoreThanOneDeviceForQuickConfig;

            lssAddress = new LssDevInfo(vendorId, productCode, revision, serialnumber, tmpId);
            string msg = 
                "Found device with following LSS address:" + Environment.NewLine +
                " - Vendor ID     : 0x" + lssAddress.VendorId.ToString("X08") + Environment.NewLine +
                " - Product Code  : 0x" + lssAddress.ProductCode.ToString("X08") + Environment.NewLine +
                " - Revision      : 0x" + lssAddress.Revision.ToString("X08") + Environment.NewLine +
                " - Serial Number : 0x" + lssAddress.Serialnumber.ToString("X08") + Environment.NewLine +
                " - Node ID       : " + lssAddress.NodeId.ToString() + Environment.NewLine;
            _lssLog.AddLogMessage(LssLog.Log.QuickCfg, msg, true);

            // Any answer other than Yes aborts before the device's configuration is changed.
            if (FlexibleMessageBox.Show(msg + Environment.NewLine + "Do you want to configure this device?", "LSS Quick Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return ErrorCode.UserAbort;

            _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "LSS: configure node ID " + nodeId.ToString(), true);
            if (!_lssCommandos.ConfigureNodeId(nodeId))
                return ErrorCode.NodeIdOutOfRange;

            string bitTimingInfoString = string.Empty;
            // This affects only the log. An index inside _lssModel.Baudrates shows that entry's
            // description, and any other index is logged as its number. The index itself is sent
            // unchanged.
            if (bitTimingTableIndex < this._lssModel.Baudrates.Count)
                bitTimingInfoString = this._lssModel.Baudrates[bitTimingTableIndex].Description;
            else
                bitTimingInfoString  = bitTimingTableIndex.ToString();

            _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "LSS: configure baudrate " + bitTimingInfoString, true);
            if (!_lssCommandos.ConfigureBitTiming(bitTimingTableIndex))
                return ErrorCode.BitTimingError;

            _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "LSS: store configuration", true);
            if (!_lssCommandos.StoreConfiguration())
                return ErrorCode.StoreError;

            _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "LSS: activate new baudrate", true);
            _lssCommandos.ActivateBitTiming();

            _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "NMT: broadcast Reset Node" + Environment.NewLine, true);
            // No wait follows this reset, unlike the one in SetBusBitTiming.
            _canOpen.SendNmt(LssSequence.BroadcastNodeId, NmtCommands.ResetNode);                    

            return ErrorCode.Successful;
        }

        /// <summary>
        /// Sends a broadcast NMT reset without waiting for the nodes to restart.
        /// </summary>
        public void ResetAllNodes()
        {
            this._lssLog.AddLogMessage(LssLog.Log.StdCfg, "NMT: broadcast Reset Node", true);
            this._canOpen.SendNmt(LssSequence.BroadcastNodeId, NmtCommands.ResetNode);     
        }

        /// <summary>
        /// A global wait switch runs first, so a device selected earlier does not stay selected
        /// alongside the addressed one. Returns false when SwitchStateSelective reports failure.
        /// </summary>
        private bool selectDevice(LssDevInfo lssAddress)
        {
            this._lssCommandos.SwitchStateGlobal(LssState.Wait);
            if (!this._lssCommandos.SwitchStateSelective(lssAddress))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs for each received packet while getBootupNodes is subscribed. The packet log entry
        /// is kept unless its COB-ID equals InterfaceCobId.
        /// </summary>
        private void canOpen_AsyncRxForNmt(object sender, AsyncCanRxEventArgs e)
        {
            if (e.CanPacket.CanPacket.CobId != (Int32)InterfaceCobId)
                this._canPackets.Add(e.CanPacket);
        }
    }
}
