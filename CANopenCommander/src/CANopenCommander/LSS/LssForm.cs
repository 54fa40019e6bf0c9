/*
 * Drives LSS configuration of CANopen devices through two tabs: a quick single-node setup and a
 * multi-node table of scanned devices. The constructor builds the model, the log and the LSS
 * sequence, then fills both baudrate combo boxes from the model's baudrate list, so a combo index
 * is the index handed to the sequence. Showing the form loads the vendor ID and product code
 * filter grid from an XML file and puts the bus in pre-operational. Hiding it writes the grid
 * back. The _initialized flag gates that save and the device-table edit handling. An edit to the
 * node ID column of the device table starts an LSS node ID change. The hidden column next to it
 * holds the last confirmed ID for comparison.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CANopenCommander.LSS
{
    public partial class LssForm : Form
    {
        /// <summary>
        /// True only while the form is visible. VisibleChanged sets it before loading the filter
        /// grid and clears it after saving. Cell edits and saves are ignored while it is false.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Source of the baudrate list, the filter file path and the last scan result. The sequence
        /// works with this same instance.
        /// </summary>
        private readonly LssModel _lssModel;
        private readonly LssLog _lssLog;
        /// <summary>
        /// Does the LSS exchanges on the bus. Its CanOpen reference is updated by the CanOpen
        /// property, not only at construction.
        /// </summary>
        private readonly VelbeFen.LSS.LssSequence _lssSequence;
        /// <summary>
        /// Set around programmatic writes to device-table cells so that CellValueChanged does not
        /// treat them as user edits and start an LSS call.
        /// </summary>
        private bool _ignoreCellValueChangedEvent;
        /// <summary>
        /// Bus baudrate in the units used by getLssBaudrateIndex, for example 500. The same value
        /// is passed as the current index when the bus timing is changed.
        /// </summary>
        private int _baudrate;
        /// <summary>
        /// May be null. The Baudrate and CanOpen properties and VisibleChanged then disable the
        /// three configuration groups.
        /// </summary>
        private VelbeFen.Communication.CanOpen _canOpen;

        public LssForm()
        {
            // Must run first, because the log is bound to the two log text boxes that this call
            // creates.
            InitializeComponent();

            _lssModel = new LssModel(CANopenCommander.Utils.ProgramDataPath.GetPath());
            _lssLog = new LssLog(tbxQuickCfgLog, tbxStdCfgLog);
            // _canOpen is still null here. A later assignment to the CanOpen property passes the
            // real instance on to the sequence.
            _lssSequence = new VelbeFen.LSS.LssSequence(_canOpen, _lssLog, _lssModel);

            cobxSingleNodeBaudrate.Items.Clear();
            cobxStdCfgBaudrate.Items.Clear();

            // Both combos get the descriptions in the same order, so SelectedIndex is the position
            // in _lssModel.Baudrates.
            foreach (LssBaudrate baudrate in _lssModel.Baudrates)
            {
                cobxSingleNodeBaudrate.Items.Add(baudrate.Description);
                cobxStdCfgBaudrate.Items.Add(baudrate.Description);
            }

            _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "LSS Single Node Quick Configuration", true);
            _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "Please ensure that only one device is on the CAN bus." + Environment.NewLine, true);
        }

        private void LssForm_Load(object sender, EventArgs e)
        {
            // Opens on the second tab, the multi-node standard configuration.
            tabControl.SelectedIndex = 1;

            // Applies the current _baudrate to both combos. An unknown value selects index 0.
            cobxSingleNodeBaudrate.SelectedIndex = getLssBaudrateIndex(_baudrate);
            cobxStdCfgBaudrate.SelectedIndex = getLssBaudrateIndex(_baudrate);
        }

        private void LssForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is turned into a hide, so the instance, its logs and its
            // tables stay for the next show. Other close reasons, such as application shutdown, go
            // ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void LssForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Re-checked on each show, because the connection may have changed while the form
                // was hidden.
                bool enabled = _canOpen != null;

                grbxStdCfgDevTable.Enabled      = enabled;
                grbxQuickCfg.Enabled            = enabled;
                grbxStdCfgVidAndPcTable.Enabled = enabled;

                // Set before the filter grid is reloaded, so a later hide will save it.
                _initialized = true;

                setupVendorIdAndProductCodeTable();

                if (_canOpen != null)
                {
                    // Node 0 in an NMT command addresses every node. All devices are put in
                    // pre-operational before LSS work starts.
                    _canOpen.SendNmt(0, VelbeFen.Communication.NmtCommands.EnterPreOperational);
                }
            }
            else
            {
                // Must come before _initialized is cleared, because
                // saveVendorIdAndProductCodeTable returns early when the flag is false.
                saveVendorIdAndProductCodeTable();
                _initialized = false;
            }
        }

        /// <summary>
        /// Replaces the filter grid contents with the list stored at the model's file path. Each
        /// value is shown as "0x" plus eight hex digits, for example 0x1A becomes "0x0000001A".
        /// getVendorIdAndProductCodeList later parses that same text.
        /// </summary>
        private void setupVendorIdAndProductCodeTable()
        {
            VelbeFen.LSS.XmlHandler xmlHandler = new VelbeFen.LSS.XmlHandler();
            List<VelbeFen.LSS.LssDevInfo> list = xmlHandler.ReadVendorIdAndProductCodeList(_lssModel.VendorIdAndProductCodeFilePath);

            dgvStdCfgVidAndPcTable.Rows.Clear();

            foreach (VelbeFen.LSS.LssDevInfo devInfo in list)
            {
                dgvStdCfgVidAndPcTable.Rows.Add("0x" + devInfo.VendorId.ToString("X08"), "0x" + devInfo.ProductCode.ToString("X08"));
            }
        }

        /// <summary>
        /// Writes the filter grid back to the XML file. The list comes from
        /// getVendorIdAndProductCodeList, so empty, unparsable and duplicate rows are not saved. A
        /// failure is shown in a message box instead of being thrown to the caller.
        /// </summary>
        private void saveVendorIdAndProductCodeTable()
        {
            try
            {
                if (!_initialized)
                {
                    return;
                }

                List<VelbeFen.LSS.LssDevInfo> list;
                getVendorIdAndProductCodeList(out list);

                VelbeFen.LSS.XmlHandler xmlHandler = new VelbeFen.LSS.XmlHandler();
                xmlHandler.WriteVendorIdAndProductCodeList(_lssModel.VendorIdAndProductCodeFilePath, list);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "[Exception]");
                Console.Out.WriteLine(ex.StackTrace + Environment.NewLine + ex.Message, "Error");
            }
        }

        /// <summary>
        /// Quick configuration of the single device on the bus. It validates the node ID and the
        /// baudrate selection, runs the LSS sequence, then logs the identity the device reported.
        /// The wait cursor is restored in finally, including on each early return.
        /// </summary>
        private void btnSingleNodeSet_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                VelbeFen.LSS.ErrorCode errorCode = VelbeFen.LSS.ErrorCode.Successful;
                byte nodeId;

                // The text must parse to a byte. A value above 255 or a non-number is rejected
                // here before the range check.
                if (!CustomConvert.TryParseStrToByte(tbxSingleNodeNodeId.Text, out nodeId))
                {
                    _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "Please enter a valid Node ID!" + Environment.NewLine, true);
                    return;
                }

                // Accepts 1 to 127 plus 255. For example, 0 and 128 are rejected and 255 passes.
                if ((nodeId < 1 || nodeId > 127) && nodeId != 255)
                {
                    _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "Node ID " + nodeId.ToString() + " is out of range!" + Environment.NewLine, true);
                    return;
                }

                int baudrateIndex = cobxSingleNodeBaudrate.SelectedIndex;
                // -1 means nothing is selected in the drop-down list.
                if (baudrateIndex == -1)
                {
                    _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "Please enter a valid baudrate!" + Environment.NewLine, true);
                    return;
                }

                VelbeFen.LSS.LssDevInfo devInfo;
                // The index is the combo position, which matches the order of the model's baudrate
                // list. devInfo receives the identity of the configured device.
                errorCode = _lssSequence.QuickConfiguration(nodeId, baudrateIndex, out devInfo);

                if (errorCode != VelbeFen.LSS.ErrorCode.Successful)
                {
                    _lssLog.AddLogMessage(LssLog.Log.QuickCfg, errorCode);
                    return;
                }

                _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "Successfully configured device:", true);
                _lssLog.AddLogMessage(LssLog.Log.QuickCfg, " - Vendor ID    : 0x" + devInfo.VendorId.ToString("X8"), true);
                _lssLog.AddLogMessage(LssLog.Log.QuickCfg, " - ProductCode  : 0x" + devInfo.ProductCode.ToString("X8"), true);
                _lssLog.AddLogMessage(LssLog.Log.QuickCfg, " - Revision     : 0x" + devInfo.Revision.ToString("X8"), true);
                _lssLog.AddLogMessage(LssLog.Log.QuickCfg, " - Serialnumber : 0x" + devInfo.Serialnumber.ToString("X8"), true);
                _lssLog.AddLogMessage(LssLog.Log.QuickCfg, Environment.NewLine + "Please restart the device.." + Environment.NewLine, true);
            }
            catch (ArgumentException ex)
            {
                _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "[ArgumentException] " + ex.Message + Environment.NewLine, true);
            }
            catch (FormatException ex)
            {
                _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "[FormatException] " + ex.Message, true);
                Console.Out.WriteLine(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine);
            }
            catch (OverflowException ex)
            {
                _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "[OverflowException] " + ex.Message, true);
                Console.Out.WriteLine(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine);
            }
            catch (Exception ex)
            {
                _lssLog.AddLogMessage(LssLog.Log.QuickCfg, "[Exception] " + ex.Message + Environment.NewLine, true);
                Console.Out.Write(ex.Message + Environment.NewLine + ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnQuickCfgClearLog_Click(object sender, EventArgs e)
        {
            tbxQuickCfgLog.Text = string.Empty;
        }

        private void btnStdCfgScanDevices_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Old rows are removed before scanning, so the grid only shows the result of this
                // scan.
                dgvStdCfgDevTable.Rows.Clear();

                List<VelbeFen.LSS.LssDevInfo> filterList;
                getVendorIdAndProductCodeList(out filterList);

                List<VelbeFen.LSS.LssDevInfo> foundDevices;
                // The scan is limited to the vendor ID and product code pairs in the filter grid.
                // The result replaces the model's FoundDevices.
                _lssSequence.ScanDevices(filterList, out foundDevices);
                _lssModel.FoundDevices = foundDevices;

                foreach (VelbeFen.LSS.LssDevInfo devInfo in _lssModel.FoundDevices)
                {
                    string vendorId     = "0x" + devInfo.VendorId.ToString("X08");
                    string productCode  = "0x" + devInfo.ProductCode.ToString("X08");
                    string revision     = "0x" + devInfo.Revision.ToString("X08");
                    string serialnumber = "0x" + devInfo.Serialnumber.ToString("X08");
                    string nodeId       = devInfo.NodeId.ToString();

                    // The same node ID goes into column 4 (editable) and column 5 (hidden
                    // baseline) so a later edit can be compared. Mono raises CellValueChanged
                    // for the added cells, so the add is not taken as an edit.
                    _ignoreCellValueChangedEvent = true;
                    dgvStdCfgDevTable.Rows.Add(vendorId, productCode, revision, serialnumber, nodeId, nodeId);
                    _ignoreCellValueChangedEvent = false;
                }
            }
            catch (Exception ex)
            {
                _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[Exception] " + ex.Message, true);
                Console.Out.Write(ex.Message + Environment.NewLine + ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Changes the bus timing of the devices matching the filter. The new index comes from the
        /// combo and the current index is derived from _baudrate. Without a selection it returns
        /// without logging.
        /// </summary>
        private void btnStdCfgSetBaudrate_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                List<VelbeFen.LSS.LssDevInfo> filterList;
                getVendorIdAndProductCodeList(out filterList);

                int newBaudrateIndex = cobxStdCfgBaudrate.SelectedIndex;
                if (newBaudrateIndex == -1)
                {
                    return;
                }

                int currentBaudrateIndex = getLssBaudrateIndex(_baudrate);

                List<VelbeFen.LSS.LssDevInfo> failedDevices;
                // failedDevices lists the devices that did not accept the new timing.
                VelbeFen.LSS.ErrorCode errorCode = _lssSequence.SetBusBitTiming(filterList, newBaudrateIndex, currentBaudrateIndex, out failedDevices);

                // The error code is logged only when no device failed. Otherwise each failed
                // device is listed, numbered from 1.
                if (failedDevices.Count == 0)
                {
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, errorCode);
                }
                else
                {
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "Following devices didn't accept the new baudrate..", true);

                    for (int i = 0; i < failedDevices.Count; i++)
                    {
                        VelbeFen.LSS.LssDevInfo devInfo = failedDevices[i];

                        _lssLog.AddLogMessage(LssLog.Log.StdCfg, "Device " + (i + 1).ToString() + ":", true);
                        _lssLog.AddLogMessage(LssLog.Log.StdCfg, " - Vendor ID    : 0x" + devInfo.VendorId.ToString("X08"), true);
                        _lssLog.AddLogMessage(LssLog.Log.StdCfg, " - ProductCode  : 0x" + devInfo.ProductCode.ToString("X08"), true);
                        _lssLog.AddLogMessage(LssLog.Log.StdCfg, " - Revision     : 0x" + devInfo.Revision.ToString("X08"), true);
                        _lssLog.AddLogMessage(LssLog.Log.StdCfg, " - Serialnumber : 0x" + devInfo.Serialnumber.ToString("X08"), true);
                        _lssLog.AddLogMessage(LssLog.Log.StdCfg, " - Node ID      : " + devInfo.NodeId.ToString(), true);
                    }
                }
            }
            catch (Exception ex)
            {
                _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[Exception] " + ex.Message, true);
                Console.Out.Write(ex.Message + Environment.NewLine + ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnStdCfgResetDevices_Click(object sender, EventArgs e)
        {
            // The table is cleared after the reset. A new scan fills it again.
            _lssSequence.ResetAllNodes();
            dgvStdCfgDevTable.Rows.Clear();
        }

        private void btnStdCfgClearLog_Click(object sender, EventArgs e)
        {
            tbxStdCfgLog.Text = string.Empty;
        }

        /// <summary>
        /// The editing control is a TextBox for every text column. Only the node ID column is
        /// editable, because columns 0 to 3 are read-only and column 5 is hidden.
        /// </summary>
        private void dgvStdCfgDevTable_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                ((TextBox)e.Control).KeyDown += nodeIdCell_KeyDown;
            }
        }

        /// <summary>
        /// Key filter for hex input such as "0x7F". Ctrl combinations pass, so copy and paste work.
        /// Digits, keypad digits and A to F pass; letters arrive as one KeyCode whatever the shift
        /// state. X, Back, Delete, Caps Lock, Home, End and the arrow keys pass. Any other key has
        /// its character suppressed.
        /// </summary>
        private void nodeIdCell_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                return;
            }

            Keys key = e.KeyCode;

            bool isDigit    = key >= Keys.D0 && key <= Keys.D9;
            bool isNumPad   = key >= Keys.NumPad0 && key <= Keys.NumPad9;
            bool isHexDigit = key >= Keys.A && key <= Keys.F;

            if (isDigit || isNumPad || isHexDigit)
            {
                return;
            }

            if (key != Keys.X && key != Keys.Back && key != Keys.Delete && key != Keys.Capital &&
                key != Keys.Home && key != Keys.End && key != Keys.Left && key != Keys.Right &&
                key != Keys.Up && key != Keys.Down)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void dgvStdCfgDevTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores changes made before the form is shown, changes made by code inside the
            // suppress flag, and every column except 4, the editable node ID.
            if (!_initialized || _ignoreCellValueChangedEvent || e.ColumnIndex != 4)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            DataGridViewRow row = ((DataGridView)sender).Rows[e.RowIndex];
            setNodeIdFromTable(row);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Applies an edited node ID to one device through LSS. The row's four identity columns
        /// give the device address, and column 5 is the last confirmed ID. On an unparsable new ID
        /// the cell is set back to the baseline. When the IDs match, or the new ID is outside 1 to
        /// 127 and not 255, no LSS call is made.
        /// </summary>
        private void setNodeIdFromTable(DataGridViewRow row)
        {
            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "Configure Node ID..", true);

            try
            {
                byte newNodeId;
                if (!CustomConvert.TryParseStrToByte(row.Cells[4].Value.ToString(), out newNodeId))
                {
                    // The revert is wrapped in the suppress flag so that it does not re-enter this
                    // method through CellValueChanged.
                    _ignoreCellValueChangedEvent = true;
                    row.Cells[4].Value = row.Cells[5].Value;
                    _ignoreCellValueChangedEvent = false;

                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[Error] Invalid Node ID!" + Environment.NewLine, true);
                    return;
                }

                byte oldNodeId;
                if (!CustomConvert.TryParseStrToByte(row.Cells[5].Value.ToString(), out oldNodeId))
                {
                    _ignoreCellValueChangedEvent = true;
                    // When the baseline cannot be parsed, the new value becomes the baseline and
                    // nothing is sent. The next edit is then compared against it.
                    row.Cells[5].Value = row.Cells[4].Value;
                    _ignoreCellValueChangedEvent = false;

                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[Warning] Couldn't get old Node ID!" + Environment.NewLine, true);
                    return;
                }

                if (newNodeId == oldNodeId)
                {
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[Info] Node ID didn't change!" + Environment.NewLine, true);
                    return;
                }

                if ((newNodeId < 1 || newNodeId > 127) && newNodeId != 255)
                {
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, VelbeFen.LSS.ErrorCode.NodeIdOutOfRange);
                    return;
                }

                uint vendorId, productCode, revision, serialnumber;
                // Non-short-circuit & runs all four parses, so every out variable is definitely
                // assigned when the values are used after the check.
                bool parsed = CustomConvert.TryParseStrToUint32(row.Cells[0].Value.ToString(), out vendorId)
                            & CustomConvert.TryParseStrToUint32(row.Cells[1].Value.ToString(), out productCode)
                            & CustomConvert.TryParseStrToUint32(row.Cells[2].Value.ToString(), out revision)
                            & CustomConvert.TryParseStrToUint32(row.Cells[3].Value.ToString(), out serialnumber);

                if (!parsed)
                {
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[Error] Couldn't parse LSS address!" + Environment.NewLine, true);
                    return;
                }

                VelbeFen.LSS.LssDevInfo devInfo = new VelbeFen.LSS.LssDevInfo(vendorId, productCode, revision, serialnumber);
                // Addresses the device by its full identity: vendor ID, product code, revision and
                // serial number.
                VelbeFen.LSS.ErrorCode errorCode = _lssSequence.SetNodeId(devInfo, newNodeId);

                if (errorCode != VelbeFen.LSS.ErrorCode.Successful)
                {
                    _lssLog.AddLogMessage(LssLog.Log.StdCfg, errorCode);
                    return;
                }

                // The baseline moves to the new ID only after success, so a failed change leaves
                // column 4 edited and column 5 unchanged. This write needs no suppress flag,
                // because the column check ignores column 5.
                row.Cells[5].Value = newNodeId.ToString();
                _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[OK] Successfully configured new Node ID" + Environment.NewLine, true);
            }
            catch (Exception ex)
            {
                _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[Exception] " + ex.Message, true);
                Console.Out.WriteLine(ex.StackTrace + Environment.NewLine + ex.Message, "Error" + Environment.NewLine);
            }
        }

        /// <summary>
        /// Highlights the current row. RowLeave sets it back to white.
        /// </summary>
        private void dgvStdCfgDevTable_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            ((DataGridView)sender).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightCyan;
        }

        private void dgvStdCfgDevTable_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            ((DataGridView)sender).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
        }

        private void dgvStdCfgVidAndPcTable_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                ((TextBox)e.Control).KeyDown += VendorIDAndProductCodeField_KeyDown;
            }
        }

        /// <summary>
        /// Same filter as the node ID cells, except that Delete and Caps Lock are suppressed here.
        /// </summary>
        private void VendorIDAndProductCodeField_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                return;
            }

            Keys key = e.KeyCode;

            bool isDigit    = key >= Keys.D0 && key <= Keys.D9;
            bool isNumPad   = key >= Keys.NumPad0 && key <= Keys.NumPad9;
            bool isHexDigit = key >= Keys.A && key <= Keys.F;

            if (isDigit || isNumPad || isHexDigit)
            {
                return;
            }

            if (key != Keys.X && key != Keys.Back &&
                key != Keys.Home && key != Keys.End && key != Keys.Left && key != Keys.Right &&
                key != Keys.Up && key != Keys.Down)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same key rules as the node ID cells of the device table, applied to the quick
        /// configuration node ID box.
        /// </summary>
        private void edQuickConfigurationNodeId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                return;
            }

            Keys key = e.KeyCode;

            bool isDigit    = key >= Keys.D0 && key <= Keys.D9;
            bool isNumPad   = key >= Keys.NumPad0 && key <= Keys.NumPad9;
            bool isHexDigit = key >= Keys.A && key <= Keys.F;

            if (isDigit || isNumPad || isHexDigit)
            {
                return;
            }

            if (key != Keys.X && key != Keys.Back && key != Keys.Delete && key != Keys.Capital &&
                key != Keys.Home && key != Keys.End && key != Keys.Left && key != Keys.Right &&
                key != Keys.Up && key != Keys.Down)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Builds the filter list from the grid and logs one line per row. A row is added only when
        /// both cells parse and its pair is not already in the list. For example, rows (0x1, 0x2),
        /// (0x1, 0x2), (0x1, 0x3) give two entries. An exception is logged and the entries
        /// collected so far are returned.
        /// </summary>
        private void getVendorIdAndProductCodeList(out List<VelbeFen.LSS.LssDevInfo> vendorIdAndProductCodeList)
        {
            _lssLog.AddLogMessage(LssLog.Log.StdCfg, "Get Vendor ID + Product Code list..", true);

            vendorIdAndProductCodeList = new List<VelbeFen.LSS.LssDevInfo>();

            try
            {
                // Count - 1 skips the last row, which is the grid's empty row for new input.
                for (int i = 0; i < dgvStdCfgVidAndPcTable.Rows.Count - 1; i++)
                {
                    DataGridViewRow row = dgvStdCfgVidAndPcTable.Rows[i];
                    string entry = "Entry " + (i + 1).ToString();
                    uint vendorId, productCode;

                    if (row.Cells[0].Value == null || row.Cells[1].Value == null)
                    {
                        _lssLog.AddLogMessage(LssLog.Log.StdCfg, entry + ": empty", true);
                    }
                    else if (!CustomConvert.TryParseStrToUint32(row.Cells[0].Value.ToString(), out vendorId))
                    {
                        _lssLog.AddLogMessage(LssLog.Log.StdCfg, entry + ": invalid vendor ID", true);
                    }
                    else if (!CustomConvert.TryParseStrToUint32(row.Cells[1].Value.ToString(), out productCode))
                    {
                        _lssLog.AddLogMessage(LssLog.Log.StdCfg, entry + ": invalid product code", true);
                    }
                    else
                    {
                        VelbeFen.LSS.LssDevInfo devInfo = new VelbeFen.LSS.LssDevInfo(vendorId, productCode);

                        _lssLog.AddLogMessage(LssLog.Log.StdCfg, entry + ": vendor id = 0x" + vendorId.ToString("X08") + ", product code = 0x" + productCode.ToString("X08"), true);

                        if (!checkIfTheCombinationAlreadyExists(vendorIdAndProductCodeList, devInfo))
                        {
                            vendorIdAndProductCodeList.Add(devInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _lssLog.AddLogMessage(LssLog.Log.StdCfg, "[Exception] " + ex.Message + Environment.NewLine, true);
                Console.Out.WriteLine(ex.StackTrace + Environment.NewLine + ex.Message, "Error");
            }

            _lssLog.AddLogMessage(LssLog.Log.StdCfg, Environment.NewLine, true);
        }

        /// <summary>
        /// Linear search on vendor ID and product code only; revision and serial number are not
        /// compared.
        /// </summary>
        private static bool checkIfTheCombinationAlreadyExists(List<VelbeFen.LSS.LssDevInfo> list, VelbeFen.LSS.LssDevInfo item)
        {
            foreach (VelbeFen.LSS.LssDevInfo entry in list)
            {
                if (entry.VendorId == item.VendorId && entry.ProductCode == item.ProductCode)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Maps a baudrate to its combo and sequence index, for example 250 gives 3. Index 5 is
        /// never returned. Any value without a case, including 0, gives index 0.
        /// </summary>
        private int getLssBaudrateIndex(int baudrate)
        {
            switch (baudrate)
            {
                case 800: return 1;
                case 500: return 2;
                case 250: return 3;
                case 125: return 4;
                case 50:  return 6;
                case 20:  return 7;
                case 10:  return 8;
                default:  return 0;
            }
        }
    }
}
