/*
 * Runs the main window's workflow: Connect opens the Connection, routes its two bus events to one
 * handler and scans node ids into the node list, where each item carries its CanNode in Tag.
 * Opening a node reads its device type, finds a device configuration in the factory list, then the
 * user list, or asks the user for one, parses its EDS file and fills the tab control with an
 * object dictionary page plus one tab per supported plug-in that was loaded. Bus events come in on
 * other threads and pass through monitorQueue, which monitorTimer drains on the UI thread into the
 * CAN monitor. Tool windows are created on first use, and UpdateToolWindows hands them the current
 * CanOpen after each connect and disconnect.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CANopenCommander.ExtendedCanTransmission;
using CANopenCommander.LSS;
using CANopenCommander.Utils;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;

namespace CANopenCommander
{
    /// <summary>
    /// The main window: connects to the CAN bus, lists its nodes and shows the plug-ins of the
    /// selected node in tabs.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Its CanOpen is null while disconnected; nodes are listed only after a connect, so the
        /// node handlers reach ReadDeviceType with an open stack.
        /// </summary>
        private Connection connection = new Connection();
        private GuiPlugin[] guiPlugins;
        /// <summary>
        /// Both lists start empty so that a failed read in the constructor still leaves arrays to
        /// search.
        /// </summary>
        private DeviceConfiguration[] factoryConfigs = new DeviceConfiguration[0];
        private DeviceConfiguration[] userConfigs = new DeviceConfiguration[0];
        private CanMonitor canMonitor;
        private CanTransmission canTransmission;
        private ExtendedCanTransmissionForm extCanTransmission;
        private LssForm lssForm;
        /// <summary>Frames for the monitor, queued on the bus threads and shown by monitorTimer.</summary>
        private readonly List<CanPacketLog> monitorQueue = new List<CanPacketLog>();
        /// <summary>
        /// These flags start from the saved monitor settings and afterwards change only through
        /// canMonitor_LogOptionChange.
        /// </summary>
        private bool logTx = Properties.Settings.Default.MonitorTxMsg;
        private bool logRx = Properties.Settings.Default.MonitorRxMsg;
        private bool logAsyncRx = Properties.Settings.Default.MonitorAsyncRxMsg;

        public MainForm()
        {
            InitializeComponent();
            try
            {
                guiPlugins = GuiPlugin.GetGuiPlugins();
            }
            catch (Exception ex)
            {
                // One library that fails to load stops the whole search.
                guiPlugins = new GuiPlugin[0];
                ShowError(ex.Message);
            }
            try
            {
                // The factory file is read first: if it throws, the user list and the version in
                // the title are skipped as well.
                factoryConfigs = DeviceConfiguration.ReadCalrenorDeviceConfigFile();
                userConfigs = DeviceConfiguration.ReadUserDeviceConfigFile();
                Text += " - device configurations " + DeviceConfiguration.ReadCalrenorDeviceConfigFileVersion();
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }

        public static void ShowError(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Finds the nodes on the bus: each id 1..127 that answers 0x1000, with its identity
        /// (0x1018 sub 1..4).
        /// </summary>
        public static CanNode[] FindNodes(CanOpen canOpen)
        {
            // Ids are tried one after another on the calling thread, so with no node present the
            // scan waits through one SDO timeout per id.
            int timeout = Properties.Settings.Default.CanTimeout;
            List<CanNode> nodes = new List<CanNode>();
            for (int nodeId = 1; nodeId <= 127; nodeId++)
            {
                try
                {
                    // This read only tests that a node answers; a CanOpenException on it or on any
                    // of the four identity reads drops the id, so a node that answers 0x1000 but
                    // fails one 0x1018 entry is not listed.
                    canOpen.SdoUl(nodeId, 0x1000, 0, timeout);
                    nodes.Add(new CanNode(nodeId, (uint)canOpen.SdoUl(nodeId, 0x1018, 1, timeout), (uint)canOpen.SdoUl(nodeId, 0x1018, 2, timeout),
                        (uint)canOpen.SdoUl(nodeId, 0x1018, 3, timeout), (uint)canOpen.SdoUl(nodeId, 0x1018, 4, timeout)));
                }
                catch (CanOpenException)
                {
                    // No node with this id.
                }
            }
            return nodes.ToArray();
        }

        /// <summary>
        /// Creates a plug-in and hands it the node, all before it is shown.
        /// </summary>
        public static CanPluginBase CreatePlugin(Type pluginType, CanOpen canOpen, CanNode canNode, CanOpenObject[] canObjects, int baudrate)
        {
            // All properties are set before Initialize so the plug-in can already use the bus and
            // node there; the SDO timeout comes from the settings, not from the caller.
            CanPluginBase plugin = CanPluginBase.CreateInstance(pluginType);
            plugin.CanOpen = canOpen;
            plugin.CanNode = canNode;
            plugin.CanObjects = canObjects;
            plugin.Baudrate = baudrate;
            plugin.SdoTimeout = Properties.Settings.Default.CanTimeout;
            plugin.Initialize();
            return plugin;
        }

        private CanNode SelectedNode
        {
            // Null when nothing is selected, which the node handlers treat as nothing to do.
            get { return lvNodes.SelectedItems.Count > 0 ? (CanNode)lvNodes.SelectedItems[0].Tag : null; }
        }

        private uint ReadDeviceType(CanNode node)
        {
            // CanNode does not carry the device type, so it is read again from 0x1000 each time it
            // is needed.
            return (uint)connection.CanOpen.SdoUl(node.NodeId, 0x1000, 0, Properties.Settings.Default.CanTimeout);
        }

        private void menuConnect_Click(object sender, EventArgs e)
        {
            ConnectionSettings connectionSettings = new ConnectionSettings();
            if (connectionSettings.ShowDialog(this) == DialogResult.OK)
            {
                // Disconnecting first clears the old node list, plug-in tabs and stack, so a
                // reconnect never mixes nodes of two buses.
                menuDisconnect_Click(sender, e);
                try
                {
                    connection.Open(connectionSettings.connSettings);
                    // Both events go to one handler, which tells them apart by the frame's
                    // MsgType.
                    connection.CanOpen.AsyncCanRx += canOpen_Packet;
                    connection.CanOpen.PacketLogged += canOpen_Packet;
                    // The tool windows get the new stack before the scan, so they have it even
                    // when the scan throws.
                    UpdateToolWindows();
                    foreach (CanNode node in FindNodes(connection.CanOpen))
                    {
                        // The identity values show as eight hex digits, e.g. vendor id 42 as
                        // "0x0000002A".
                        lvNodes.Items.Add(new ListViewItem(new[] { node.NodeId.ToString(), "0x" + node.VendorId.ToString("X8"),
                            "0x" + node.ProductCode.ToString("X8"), "0x" + node.RevisionNumber.ToString("X8"), "0x" + node.SerialNr.ToString("X8") }) { Tag = node });
                    }
                }
                catch (Exception ex)
                {
                    ShowError(ex.Message);
                }
            }
        }

        private void menuDisconnect_Click(object sender, EventArgs e)
        {
            ClosePlugins();
            lvNodes.Items.Clear();
            connection.Close();
            UpdateToolWindows();
        }

        /// <summary>
        /// Opens the selected node: looks its device up (factory list, then user list; an unknown
        /// device is added to the user list), parses its EDS and shows each supported plug-in.
        /// </summary>
        private void menuOpenNode_Click(object sender, EventArgs e)
        {
            CanNode node = SelectedNode;
            if (node == null)
            {
                return;
            }
            // The previous node's tabs go before anything is read, so a failed open leaves the tab
            // control empty.
            ClosePlugins();
            try
            {
                uint deviceType = ReadDeviceType(node);
                // AddUserDevice runs only when both lists miss; its null on cancel ends the open
                // with no tabs.
                DeviceConfiguration config = DeviceConfiguration.SearchDeviceConfig(factoryConfigs, deviceType, node.VendorId, node.ProductCode, node.RevisionNumber)
                    ?? DeviceConfiguration.SearchDeviceConfig(userConfigs, deviceType, node.VendorId, node.ProductCode, node.RevisionNumber)
                    ?? AddUserDevice(deviceType, node);
                if (config == null)
                {
                    return;
                }
                // Path.Combine returns a rooted second path unchanged, so entries holding the full
                // path chosen in AddUserDevice resolve as well as names inside the program folder.
                string edsFile = ProgramDataPath.GetPath(config.DeviceDescriptionFile);
                CanOpenObject[] canObjects = new EdsFileParser().ReadFile(edsFile);
                // The object page gets its own objects, since it keeps the values it reads in them;
                // the descriptions are read from a text file of the EDS file's name, where there is one.
                TabPage objectPage = new TabPage("Object dictionary");
                objectPage.Controls.Add(new ObjectDictionaryPage(connection.CanOpen, node.NodeId, new EdsFileParser().ReadFile(edsFile),
                    Path.ChangeExtension(edsFile, ".txt")) { Dock = DockStyle.Fill });
                tabPlugins.TabPages.Add(objectPage);
                foreach (GuiPluginId pluginId in config.SupportedPlugins)
                {
                    // An id with no matching loaded plug-in gives null and gets no tab.
                    GuiPlugin guiPlugin = GuiPlugin.SearchPlugin(guiPlugins, pluginId);
                    if (guiPlugin != null)
                    {
                        CanPluginBase plugin = CreatePlugin(guiPlugin.Type, connection.CanOpen, node, canObjects, connection.CanBaudrate);
                        plugin.Dock = DockStyle.Fill;
                        // Each plug-in adds one image, so its tab's index is the last one;
                        // ClosePlugins clears images with the tabs, so indexes restart at 0.
                        pluginImages.Images.Add(plugin.DisplayImage);
                        TabPage page = new TabPage(plugin.DisplayName) { ImageIndex = pluginImages.Images.Count - 1,
                            ToolTipText = CanPluginBase.GetDescription(guiPlugin.Type) + " (version " + guiPlugin.Version + ")" };
                        page.Controls.Add(plugin);
                        tabPlugins.TabPages.Add(page);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }

        /// <summary>
        /// For an unknown device the user picks its EDS file and its plug-ins; the entry is stored
        /// in the user list. Null when cancelled.
        /// </summary>
        private DeviceConfiguration AddUserDevice(uint deviceType, CanNode node)
        {
            EdsFileParser parser = new EdsFileParser();
            // The filter is built from the parser's extension: with "eds" it reads "EDS files
            // (*.eds)|*.eds".
            OpenFileDialog fileDialog = new OpenFileDialog { Title = "Unknown device: choose its EDS file", InitialDirectory = ProgramDataPath.GetPath(),
                Filter = "EDS files (*." + parser.ProfileFileExtension + ")|*." + parser.ProfileFileExtension };
            if (fileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return null;
            }
            Form pluginDialog = new Form { Text = "Plug-ins for " + parser.GetProductName(fileDialog.FileName), StartPosition = FormStartPosition.CenterParent };
            // Every loaded plug-in is offered; ticking none gives an entry whose node opens with
            // only the object dictionary page.
            CheckedListBox lbxPlugins = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, DisplayMember = "Type" };
            lbxPlugins.Items.AddRange(guiPlugins);
            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            pluginDialog.Controls.Add(lbxPlugins);
            pluginDialog.Controls.Add(btnOk);
            // Closing this dialog without OK drops the entry, though a file was already chosen.
            if (pluginDialog.ShowDialog(this) != DialogResult.OK)
            {
                return null;
            }
            // The description file is stored as the full path from the file dialog.
            DeviceConfiguration config = new DeviceConfiguration { DeviceType = deviceType, VendorId = node.VendorId, ProductCode = node.ProductCode,
                RevisionNr = node.RevisionNumber, DeviceDescriptionFile = fileDialog.FileName,
                SupportedPlugins = lbxPlugins.CheckedItems.Cast<GuiPlugin>().Select(p => p.PluginId).ToArray() };
            DeviceConfiguration.AddUserDeviceConfigEntry(config);
            // The list is read back from the file, so the next open of this device finds it among
            // the user entries.
            userConfigs = DeviceConfiguration.ReadUserDeviceConfigFile();
            return config;
        }

        private void menuRemoveUserDevice_Click(object sender, EventArgs e)
        {
            CanNode node = SelectedNode;
            if (node == null)
            {
                return;
            }
            try
            {
                // Only the user list is searched, so factory entries cannot be removed here.
                DeviceConfiguration config = DeviceConfiguration.SearchDeviceConfig(userConfigs, ReadDeviceType(node), node.VendorId, node.ProductCode, node.RevisionNumber);
                if (config != null)
                {
                    // The open tabs are closed so none remain from a configuration that is being
                    // removed.
                    ClosePlugins();
                    DeviceConfiguration.RemoveUserDeviceConfigEntry(config);
                    userConfigs = DeviceConfiguration.ReadUserDeviceConfigFile();
                }
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }

        private void ClosePlugins()
        {
            // The pages are copied first: disposing a page removes it from TabPages, and walking
            // the live collection while it shrinks would skip pages.
            foreach (TabPage page in tabPlugins.TabPages.Cast<TabPage>().ToArray())
            {
                page.Dispose();
            }
            pluginImages.Images.Clear();
        }

        private void UpdateToolWindows()
        {
            // Only windows already created are updated; a later one gets the stack when its menu
            // handler calls this. CanTransmission is not here because it holds the Connection
            // object itself.
            if (extCanTransmission != null)
            {
                extCanTransmission.CanOpen = connection.CanOpen;
            }
            if (lssForm != null)
            {
                lssForm.CanOpen = connection.CanOpen;
                lssForm.Baudrate = connection.CanBaudrate;
            }
        }

        private void menuCanMonitor_Click(object sender, EventArgs e)
        {
            // Created once, so the option handler is attached only once.
            if (canMonitor == null)
            {
                canMonitor = new CanMonitor();
                canMonitor.LogOptionChange += canMonitor_LogOptionChange;
            }
            canMonitor.Show();
        }

        private void canMonitor_LogOptionChange(object sender, EventArgs e)
        {
            logTx = canMonitor.chkbxLogTx.Checked;
            logRx = canMonitor.chkbxLogRx.Checked;
            logAsyncRx = canMonitor.chkbxLogAsyncRx.Checked;
        }

        /// <summary>
        /// Queues a frame of the bus (AsyncCanRx) or of the host's own traffic (PacketLogged: Tx and
        /// the replies to its SDOs, Rx) when the monitor's box for its type is ticked. Runs on the
        /// bus threads.
        /// </summary>
        private void canOpen_Packet(object sender, AsyncCanRxEventArgs e)
        {
            MessageTypes type = e.CanPacket.MsgType;
            // The flag is chosen by type: Tx uses logTx, Rx uses logRx, and any other type uses
            // logAsyncRx.
            if (type == MessageTypes.Tx ? logTx : type == MessageTypes.Rx ? logRx : logAsyncRx)
            {
                // Bus threads add here while the timer empties the list on the UI thread, so both
                // sides take the same lock.
                lock (monitorQueue)
                {
                    monitorQueue.Add(e.CanPacket);
                }
            }
        }

        /// <summary>Hands the queued frames to the monitor on the UI thread.</summary>
        private void monitorTimer_Tick(object sender, EventArgs e)
        {
            List<CanPacketLog> packets;
            lock (monitorQueue)
            {
                // Copying and clearing under the lock, then handing the copy over outside it,
                // keeps the monitor's work from holding up the bus threads.
                packets = new List<CanPacketLog>(monitorQueue);
                monitorQueue.Clear();
            }
            // While no monitor exists, each tick's frames are discarded.
            if (canMonitor != null)
            {
                canMonitor.AddMessages(packets);
            }
        }

        private void menuCanTransmission_Click(object sender, EventArgs e)
        {
            // CanTransmission has no FormClosing handler: once closed it is created again.
            if (canTransmission == null || canTransmission.IsDisposed)
            {
                canTransmission = new CanTransmission { Connection = connection };
            }
            canTransmission.Show();
        }

        private void menuPacketLists_Click(object sender, EventArgs e)
        {
            // The window is kept after it is first made and gets the current stack before each
            // Show.
            extCanTransmission = extCanTransmission ?? new ExtendedCanTransmissionForm();
            UpdateToolWindows();
            extCanTransmission.Show();
        }

        private void menuLss_Click(object sender, EventArgs e)
        {
            // Same as the packet list window: one instance, given the current stack and baud rate
            // before each Show.
            lssForm = lssForm ?? new LssForm();
            UpdateToolWindows();
            lssForm.Show();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.Save();
            // Close does nothing when no stack is open, so closing while disconnected is fine.
            connection.Close();
        }
    }
}
