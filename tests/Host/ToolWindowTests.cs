/*
 * Tests drive the host's Windows Forms tool windows over a simulated CAN bus. They cover the
 * connection settings dialog, the CAN monitor and transmission windows, the packet lists, the LSS
 * form, user device entries made from the main window, and the object dictionary page. Each test
 * builds or opens a form, reaches its private controls by field name with the harness's Get, and
 * fires clicks or protected On... handlers through reflection. It pumps the message loop so that
 * bus traffic and follow-up work reach the windows. Modal windows are answered through Answer, in
 * the order they open. Files go to fresh temp folders; the LSS tests swap the program-data vendor
 * table and put it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CANopenCommander.ExtendedCanTransmission;
using CanPacket = VelbeFen.Communication.CanPacket;
using CANopenCommander.LSS;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.Host
{
    /// <summary>The host's tool windows and object page, reached from the main window on the simulated bus.</summary>
    public class ToolWindowTests
    {
        private static string Here([CallerFilePath] string file = "")
        {
            // CallerFilePath is filled in at compile time with this source file's path, so the EDS
            // fixture is found next to the source rather than next to the built test assembly.
            return Path.GetDirectoryName(file);
        }

        /// <summary>A new file in a folder of its own: the file dialogs list the folder of a typed path.</summary>
        private static string TempFile(string extension)
        {
            // Each call makes a new folder named by a fresh Guid under the temp path and returns a
            // path inside it, such as <temp>/<guid>/test.xml; the file itself is not created.
            // TempFile("") is used only to get such a folder.
            return Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName, "test" + extension);
        }

        /// <summary>Runs an action that opens modal windows and answers each new one in turn.</summary>
        private static void Answer(Action action, params Action<Form>[] answers)
        {
            // The answers are used in order: the first window that opens gets answers[0], the next
            // answers[1], and so on.
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            AnswerDialog(action, dialog =>
            {
                // Windows that open after every answer has been used get no answer from this
                // callback.
                if (queue.Count > 0)
                {
                    queue.Dequeue()(dialog);
                }
            });
            // Fails the test if fewer windows opened than answers were given, so an expected
            // dialog that never appears is caught.
            Assert.Empty(queue);
        }

        /// <summary>The text of a message box (Mono's MessageBox form draws it from this field).</summary>
        private static string Message(Action action)
        {
            string message = null;
            // The box is answered with OK after its text is read. If no box opens, message stays
            // null and Answer's Assert.Empty fails first, so callers always get a real text.
            Answer(action, box => { message = Get<string>(box, "msgbox_text"); Press(box, "OK"); });
            return message;
        }

        private static void Menu(Form form, string item)
        {
            Get<ToolStripMenuItem>(form, item).PerformClick();
            // Gives the window time to handle what the click set off before the caller inspects
            // it.
            Pump(50);
        }

        private static MainForm ConnectedMainForm()
        {
            MainForm form = new MainForm();
            form.Show();
            // Connect opens the connection dialog, which is accepted with the settings it opens
            // with, so the main window is connected to the simulated bus when this returns.
            Answer(() => Menu(form, "menuConnect"), dialog => Press(dialog, "OK"));
            return form;
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // Looks up a non-public instance method by name whose single parameter has exactly the
            // runtime type of e. For example, EventArgs.Empty matches OnClick(EventArgs). If no
            // such method exists, GetMethod returns null and Invoke throws.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private static CanOpen LssBus(params string[] nodes)
        {
            // GetTempFileName creates an empty file. It is overwritten with one SimulatedNodes
            // document wrapping the given node fragments, and the CanOpen is built from that file.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<SimulatedNodes>" + string.Concat(nodes) + "</SimulatedNodes>");
            return new CanOpen(file);
        }

        private static string LssNode(int id, int serial)
        {
            // Each node has entries 0x1000 and 0x1018 subs 1 to 4, the CANopen identity object:
            // vendor ID, product code, revision number and serial number. Vendor 0x1A1 and product
            // 0x5EED match the pair written to the vendor table in WithVendorTable, and serial is
            // the value a test reads back.
            return "<Node id='" + id + "'><Entry index='0x1000' value='0x191' /><Entry index='0x1018' sub='1' value='0x1A1' />" +
                "<Entry index='0x1018' sub='2' value='0x5EED' /><Entry index='0x1018' sub='3' value='1' /><Entry index='0x1018' sub='4' value='" + serial + "' /></Node>";
        }

        /// <summary>Runs an LSS test with a vendor table of the test slaves' pair only, then puts the shipped table back.</summary>
        private static void WithVendorTable(Action<LssForm, CanOpen, string> test, CanOpen canOpen)
        {
            string table = Utils.ProgramDataPath.GetPath("VendorIDAndProductCodeTable.xml");
            // The shipped text is read before the table is replaced, so the finally block can
            // write it back even if the test fails.
            string shipped = File.ReadAllText(table);
            File.WriteAllText(table, "<VendorIdAndProductCodeTable>\n  <VendorIdAndProductCodeNode VendorID=\"0x000001A1\" ProductCode=\"0x00005EED\" />\n</VendorIdAndProductCodeTable>\n");
            // The form is created after the table is swapped, so it sees only the test pair.
            LssForm lss = new LssForm { CanOpen = canOpen, Baudrate = 250 };
            try
            {
                test(lss, canOpen, table);
            }
            finally
            {
                // Disposing first means anything the form writes to the table while closing is
                // overwritten by the shipped text.
                lss.Dispose();
                File.WriteAllText(table, shipped);
            }
        }

        [Fact]
        public void ConnectionSettingsKeepABadAddressOpenAndSaveAGoodOne()
        {
            ConnectionSettings dialog = new ConnectionSettings();
            dialog.Show();
            Pump(50);
            // A click on the Ethernet panel selects the Ethernet connection type. The later
            // assertion that ConnType is Ethernet depends on this.
            Raise(Get<Panel>(dialog, "panEthernet"), "OnClick", EventArgs.Empty);
            ComboBox gateway = Get<ComboBox>(dialog, "cmbobxCanGateway");
            TextBox port = Get<TextBox>(dialog, "txtbxPort");
            // Choosing a gateway fills in its port: index 1 gives 19227 and index 2 gives 7235.
            gateway.SelectedIndex = 1;
            Assert.Equal("19227", port.Text);
            gateway.SelectedIndex = 2;
            Assert.Equal("7235", port.Text);
            // The serial defaults change only serial fields. The Ethernet port 7235 chosen above
            // is still what gets saved at the end.
            Click(dialog, "buttonSerialDefaults");
            Assert.Equal("115200", Get<ComboBox>(dialog, "cmbobxSpBaudrate").Text);
            Assert.Equal("Simulated CAN interface", Get<ComboBox>(dialog, "cmbobxUsbPort").Text);
            bool advancedOpened = false;
            Answer(() => Click(dialog, "btnAdvSettings"), advanced => { advancedOpened = true; Press(advanced, "OK"); });
            Assert.True(advancedOpened);

            TextBox ipAddress = Get<TextBox>(dialog, "txtbxIpAdr");
            ipAddress.Text = "300.1.2.3";
            // DialogResult must be OK before Close, so the closing handler takes the accepting
            // path that checks the address. The octet 300 is above 255, so the check fails, a
            // message box shows InvalidIpAdr, and the dialog stays open.
            dialog.DialogResult = DialogResult.OK;
            Assert.Equal(strings.InvalidIpAdr, Message(() => dialog.Close()));
            Assert.True(dialog.Visible);

            Answer(() => Click(dialog, "btnIpSearch"), search => Press(search, "OK"));
            Assert.Equal("127.0.0.1", ipAddress.Text);
            dialog.DialogResult = DialogResult.OK;
            dialog.Close();
            Assert.Equal(ConnectionType.Ethernet, dialog.connSettings.ConnType);
            Assert.Equal("127.0.0.1", dialog.connSettings.EthSettings.IpAdr);
            Assert.Equal(7235, dialog.connSettings.EthSettings.Port);
        }

        [Fact]
        public void MonitorShowsTheTrafficTheMainWindowFeedsIt()
        {
            MainForm form = ConnectedMainForm();
            Menu(form, "menuCanMonitor");
            CanMonitor monitor = Get<CanMonitor>(form, "canMonitor");
            Menu(form, "menuCanTransmission");
            CanTransmission transmission = Get<CanTransmission>(form, "canTransmission");
            // Lets the frames already on the bus arrive before the monitor is cleared, so only the
            // frames sent below are counted.
            Pump(200);
            Click(monitor, "btnClearMon");
            ListView rows = monitor.listviewMonitor;
            // Finds the first row whose COB-ID column, sub-item 3, shows the given text, or
            // returns null.
            Func<string, ListViewItem> row = cobId => rows.Items.Cast<ListViewItem>().FirstOrDefault(r => r.SubItems[3].Text == cobId);

            Get<TextBox>(transmission, "txtbxCobId").Text = "0x181";
            Get<NumericUpDown>(transmission, "numLength").Value = 2;
            Get<TextBox>(transmission, "txtbxByte0").Text = "1";
            Get<TextBox>(transmission, "txtbxByte1").Text = "0xA2";
            // Sends a raw frame: COB-ID 0x181, two bytes, 01 and A2. An SDO upload of node 2's
            // 0x1000 follows, and its answer comes back on 0x582 (0x580 + 2). Then an NMT reset of
            // node 2, whose boot-up comes on 0x702 (0x700 + 2).
            Click(transmission, "btnSendCan");
            Get<NumericUpDown>(transmission, "numNodeId").Value = 2;
            Get<TextBox>(transmission, "txtbxIndex").Text = "0x1000";
            Get<TextBox>(transmission, "txtbxSubindex").Text = "0";
            Click(transmission, "btnSdoUl");
            Get<NumericUpDown>(transmission, "numNmtNodeId").Value = 2;
            Click(transmission, "btnResetNode");
            // The boot-up is the last frame expected, so once it shows, the earlier frames are in
            // the list too.
            Assert.True(PumpUntil(() => row("0x702") != null));

            // Sub-items 1, 4 and 5 are direction, length and data. The data bytes are shown as
            // two-digit hex separated by spaces.
            Assert.Equal(new[] { "Tx", "2", "01 A2" }, new[] { 1, 4, 5 }.Select(i => row("0x181").SubItems[i].Text));
            Assert.Equal(System.Drawing.Color.LightGreen, row("0x181").BackColor);
            Assert.Equal("Rx", row("0x582").SubItems[1].Text);
            Assert.Equal("AsyncRx", row("0x702").SubItems[1].Text);
            // The count label must match the number of rows in the list.
            Assert.Equal(rows.Items.Count.ToString(), Get<ToolStripStatusLabel>(monitor, "labMsgCnt").Text);

            Click(monitor, "btnCopyAll");
            // The copied text has one line per row with fields separated by semicolons, as in
            // 0x181;2;01 A2.
            Assert.Contains("0x181;2;01 A2", Clipboard.GetText());

            // Tx unticked: the main window stops handing on the host's frames; PDO unticked: the monitor drops them.
            Click(monitor, "btnClearMon");
            // Raising OnClick toggles the check box, the same as a user click. Each untick is
            // ticked again straight after the one frame it should hold back.
            Raise(monitor.chkbxLogTx, "OnClick", EventArgs.Empty);
            Click(transmission, "btnSendCan");
            Raise(monitor.chkbxLogTx, "OnClick", EventArgs.Empty);
            Raise(Get<CheckBox>(monitor, "chbxLogPdo"), "OnClick", EventArgs.Empty);
            Click(transmission, "btnSendCan");
            Pump(250);
            Raise(Get<CheckBox>(monitor, "chbxLogPdo"), "OnClick", EventArgs.Empty);
            Click(transmission, "btnResetNode");
            // The reset's boot-up is waited for after both sends, so by the time it shows, a 0x181
            // row would have shown too if either frame had been logged.
            Assert.True(PumpUntil(() => row("0x702") != null));
            Assert.Null(row("0x181"));

            Get<TextBox>(monitor, "txtbxMaxElements").Text = "1";
            // With a limit of 1 the list keeps a single row after a new frame arrives. The limit
            // is set back to 1000 so later traffic in this test is not cut.
            Click(monitor, "btnSetMaxElement");
            Click(transmission, "btnSendCan");
            Pump(300);
            Assert.Single(rows.Items);
            Get<TextBox>(monitor, "txtbxMaxElements").Text = "1000";
            Click(monitor, "btnSetMaxElement");

            monitor.Close();
            // Closing hides the monitor but does not dispose it, so the main window's canMonitor
            // field can still show it again.
            Assert.False(monitor.Visible);
            Assert.False(monitor.IsDisposed);
            form.Close();
        }

        [Fact]
        public void MonitorRefusesANegativeLimitAndKeepsShowingTraffic()
        {
            MainForm form = ConnectedMainForm();
            Menu(form, "menuCanMonitor");
            CanMonitor monitor = Get<CanMonitor>(form, "canMonitor");
            TextBox limit = Get<TextBox>(monitor, "txtbxMaxElements");
            string stored = limit.Text;
            limit.Text = "-5";
            Click(monitor, "btnSetMaxElement");
            // A negative limit is refused and the box goes back to the stored value.
            Assert.Equal(stored, limit.Text);
            Click(monitor, "btnClearMon");
            // The frame is sent through the connection's CanOpen directly, with COB-ID 0x181, one
            // data byte and length 1. This checks that the monitor still logs traffic after the
            // refused limit.
            Get<Connection>(form, "connection").CanOpen.SendCan(0x181, new byte[] { 1 }, 1);
            Assert.True(PumpUntil(() => monitor.listviewMonitor.Items.Count > 0));
            form.Close();
        }

        [Fact]
        public void TransmissionUploadsDownloadsAndCommandsNodesOnceConnected()
        {
            MainForm form = new MainForm();
            form.Show();
            Menu(form, "menuCanTransmission");
            CanTransmission transmission = Get<CanTransmission>(form, "canTransmission");
            // Before Connect, an SDO upload shows NotConnected in a message box.
            Assert.Equal(strings.NotConnected, Message(() => Click(transmission, "btnSdoUl")));
            Answer(() => Menu(form, "menuConnect"), dialog => Press(dialog, "OK"));
            CanOpen canOpen = Get<Connection>(form, "connection").CanOpen;
            List<int> bootUps = new List<int>();
            // Counts boot-up frames: one data byte whose value is 0. The COB-ID of each is
            // recorded, so 0x702 means node 2.
            canOpen.AsyncCanRx += (sender, e) => { if (e.CanPacket.CanPacket.DataLength == 1 && e.CanPacket.CanPacket.Data[0] == 0) lock (bootUps) bootUps.Add(e.CanPacket.CanPacket.CobId); };

            Get<NumericUpDown>(transmission, "numNodeId").Value = 2;
            TextBox index = Get<TextBox>(transmission, "txtbxIndex");
            TextBox value = Get<TextBox>(transmission, "txtbxValue");
            index.Text = "0x1018";
            Get<TextBox>(transmission, "txtbxSubindex").Text = "1";
            Click(transmission, "btnSdoUl");
            // Sub-index 1 of 0x1018 is the vendor ID, shown in hex as 0x1A1.
            Assert.Equal("0x1A1", value.Text);

            index.Text = "0x2000";
            Get<TextBox>(transmission, "txtbxSubindex").Text = "0";
            Get<ComboBox>(transmission, "cmbobxSize").Text = "2";
            value.Text = "0x55AA";
            // Downloads 0x55AA as 2 bytes to 0x2000. The upload read-back with a 1000 timeout
            // confirms the node stored it.
            Click(transmission, "btnSdoDl");
            Assert.Equal(0x55AA, canOpen.SdoUl(2, 0x2000, 0, 1000));

            index.Text = "zz";
            // A non-hex index is refused with InvalidInputs, and nothing is sent.
            Assert.Equal(strings.InvalidInputs, Message(() => Click(transmission, "btnSdoUl")));

            Get<NumericUpDown>(transmission, "numNmtNodeId").Value = 2;
            Click(transmission, "btnResetComm");
            // Resetting the communication of node 2 alone yields exactly one boot-up, from 0x702.
            // It is asserted right after the click with no pumping.
            Assert.Equal(new[] { 0x702 }, bootUps);
            Get<NumericUpDown>(transmission, "numNmtNodeId").Value = 0;
            Click(transmission, "btnResetNode");
            // NMT node id 0 addresses every node. More than 3 boot-ups means at least three nodes
            // answered on top of the one counted above.
            Assert.True(bootUps.Count > 3);
            form.Close();
        }

        [Fact]
        public void PacketListSendsARowReordersAndSavesAndOpensIt()
        {
            MainForm form = ConnectedMainForm();
            Menu(form, "menuPacketLists");
            ExtendedCanTransmissionForm packetLists = Get<ExtendedCanTransmissionForm>(form, "extCanTransmission");
            DataGridView grid = Get<DataGridView>(packetLists, "viewPacketlist");
            List<CanPacket> sent = new List<CanPacket>();
            // PacketLogged gives each frame the connection sends, so the test can check what a row
            // sent.
            Get<Connection>(form, "connection").CanOpen.PacketLogged += (sender, e) => sent.Add(e.CanPacket.CanPacket);
            // Columns are 1 COB-ID, 2 data and 3 description. Column 0 holds the send button,
            // which gets a value once a row is added.
            foreach (string[] cells in new[] { new[] { "181", "1 A2", "first" }, new[] { "182", "3", "second" } })
            {
                int i = grid.Rows.Add();
                grid[1, i].Value = cells[0];
                grid[2, i].Value = cells[1];
                grid[3, i].Value = cells[2];
            }
            // The data text is normalised on entry: "1 A2" becomes "01 A2".
            Assert.Equal("01 A2", grid[2, 0].Value);
            Assert.NotNull(grid[0, 0].Value);

            // A content click on column 0 of row 0 sends that row as one frame: COB-ID 0x181 with
            // bytes 1 and 0xA2. The status box then shows the success text.
            Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(0x181, sent.Single().CobId);
            Assert.Equal(new byte[] { 1, 0xA2 }, sent.Single().Data.Take(sent.Single().DataLength));
            Assert.Equal(ErrorHandler.GetErrorString(ErrorCode.Successful), Get<TextBox>(packetLists, "edSendCanPacketStatus").Text);

            System.Drawing.Rectangle first = grid.GetCellDisplayRectangle(1, 0, false), second = grid.GetCellDisplayRectangle(1, 1, false);
            // A drag is a left mouse-down on row 0's COB-ID cell, then a drop over row 1.
            // DragEventArgs takes screen coordinates, so the drop point is converted with
            // PointToScreen. The rows swap, so "182" comes first.
            Raise(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, first.X + 5, first.Y + 5, 0));
            System.Drawing.Point drop = grid.PointToScreen(new System.Drawing.Point(second.X + 5, second.Y + 5));
            Raise(grid, "OnDragDrop", new DragEventArgs(new DataObject(grid.Rows[0]), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move));
            Assert.Equal(new object[] { "182", "181" }, new[] { grid[1, 0].Value, grid[1, 1].Value });

            string file = TempFile(".xml");
            // Save As asks for the file once. The plain Save after the description change writes
            // to that same file without asking, which the reopened "changed" value proves.
            Answer(() => Get<ToolStripMenuItem>(packetLists, "savePacketlistAsToolStripMenuItem").PerformClick(), dialog => AnswerFileDialog(dialog, file));
            grid[3, 0].Value = "changed";
            Get<ToolStripMenuItem>(packetLists, "savePacketlistToolStripMenuItem").PerformClick();
            grid.Rows.Clear();
            Answer(() => Get<ToolStripMenuItem>(packetLists, "openPacketlistToolStripMenuItem").PerformClick(), dialog => AnswerFileDialog(dialog, file));
            // Reopening restores the moved order and the normalised data "03" for the single digit
            // typed as "3".
            Assert.Equal(new object[] { "182", "03", "changed", "181", "01 A2", "first" },
                Enumerable.Range(0, 2).SelectMany(r => new[] { grid[1, r].Value, grid[2, r].Value, grid[3, r].Value }));
            form.Close();
        }

        [Fact]
        public void PacketListKeepsItsRowsWhenTheNewRowIsDraggedOrARowDroppedOnItOrBelowTheRows()
        {
            // A packet list with no main window and no connection is enough for reordering.
            ExtendedCanTransmissionForm packetLists = new ExtendedCanTransmissionForm();
            packetLists.Show();
            Pump(50);
            DataGridView grid = Get<DataGridView>(packetLists, "viewPacketlist");
            foreach (string cobId in new[] { "181", "182" })
            {
                grid[1, grid.Rows.Add()].Value = cobId;
            }
            // to -1: the empty area below the rows.
            foreach (int[] move in new[] { new[] { 0, grid.NewRowIndex }, new[] { grid.NewRowIndex, 0 }, new[] { 0, -1 } })
            {
                System.Drawing.Rectangle source = grid.GetCellDisplayRectangle(1, move[0], false);
                Raise(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, source.X + 5, source.Y + 5, 0));
                // For a drop below the rows the point is 5 pixels above the grid's bottom edge, in
                // the same column as the drag source.
                System.Drawing.Point drop = grid.PointToScreen(new System.Drawing.Point(source.X + 5, move[1] < 0 ? grid.Height - 5 : grid.GetCellDisplayRectangle(1, move[1], false).Y + 5));
                Raise(grid, "OnDragDrop", new DragEventArgs(new DataObject(grid.Rows[move[0]]), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move));
            }
            Assert.Equal(new object[] { "181", "182", null }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            packetLists.Dispose();
        }

        /// <summary>Types into a cell as a user does: selects it (the grid edits on enter), sets its editing control's text, moves on to the next cell.</summary>
        private static void Type(DataGridView grid, int column, int row, string text)
        {
            // Making the cell current and calling BeginEdit(true) gives it an editing control
            // whose text stands for what the user typed.
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            Pump(20);
            // Moving the current cell away commits the edit. After the description column, 3, the
            // next cell is the COB-ID of the new row, so Type(grid, 3, 0, ...) moves to grid[1,
            // NewRowIndex].
            grid.CurrentCell = column < 3 ? grid[column + 1, row] : grid[1, grid.NewRowIndex];
            Pump(20);
        }

        [Fact]
        public void PacketListRowsTypedIntoTheGridAreSentToANodeSavedAndOpened()
        {
            MainForm form = ConnectedMainForm();
            Menu(form, "menuCanMonitor");
            CanMonitor canMonitor = Get<CanMonitor>(form, "canMonitor");
            ListView monitor = canMonitor.listviewMonitor;
            Menu(form, "menuPacketLists");
            ExtendedCanTransmissionForm packetLists = Get<ExtendedCanTransmissionForm>(form, "extCanTransmission");
            DataGridView grid = Get<DataGridView>(packetLists, "viewPacketlist");
            CanOpen canOpen = Get<Connection>(form, "connection").CanOpen;
            // Two SDO downloads to node 2: 0x2000 = 0x55AA (2 bytes), 0x2001:01 = 7 (1 byte).
            string[][] rows = { new[] { "602", "2B002000AA550000", "write 0x2000" }, new[] { "602", "2f 1 20 1 7", "write 0x2001:1" } };
            foreach (string[] row in rows)
            {
                // The new row's index is read once per row. Typing into the new row adds another
                // new row, so NewRowIndex moves on while this row is still being filled.
                int index = grid.NewRowIndex;
                for (int column = 1; column <= 3; column++)
                {
                    Type(grid, column, index, row[column - 1]);
                }
            }
            // Typed data is normalised to upper-case two-digit hex bytes: "2f 1 20 1 7" becomes
            // "2F 01 20 01 07", and "2B002000AA550000" is cut into pairs.
            object[] typed = { "602", "2B 00 20 00 AA 55 00 00", "write 0x2000", "602", "2F 01 20 01 07", "write 0x2001:1" };
            // Rows.Count - 1 leaves out the new row, which holds no values.
            Func<IEnumerable<object>> cells = () => Enumerable.Range(0, grid.Rows.Count - 1).SelectMany(r => new[] { grid[1, r].Value, grid[2, r].Value, grid[3, r].Value });
            Assert.Equal(typed, cells());

            Pump(200);
            Click(canMonitor, "btnClearMon");
            for (int row = 0; row < 2; row++)
            {
                // Sends row 0, then row 1. Each send must report success before the next.
                Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(0, row));
                Assert.Equal(ErrorHandler.GetErrorString(ErrorCode.Successful), Get<TextBox>(packetLists, "edSendCanPacketStatus").Text);
            }
            // Each SDO download is answered on 0x582, so two such rows mean both requests reached
            // node 2. The data column of the 0x602 rows shows exactly what was sent.
            Assert.True(PumpUntil(() => monitor.Items.Cast<ListViewItem>().Count(r => r.SubItems[3].Text == "0x582") == 2));
            Assert.Equal(new[] { "2B 00 20 00 AA 55 00 00", "2F 01 20 01 07" },
                monitor.Items.Cast<ListViewItem>().Where(r => r.SubItems[3].Text == "0x602").Select(r => r.SubItems[5].Text));
            Assert.Equal(0x55AA, canOpen.SdoUl(2, 0x2000, 0, 1000));
            Assert.Equal(7, canOpen.SdoUl(2, 0x2001, 1, 1000));

            string file = TempFile(".xml");
            // Save on a list never saved before asks for a file. Answer fails if no dialog opens.
            Answer(() => Get<ToolStripMenuItem>(packetLists, "savePacketlistToolStripMenuItem").PerformClick(), dialog => AnswerFileDialog(dialog, file));
            grid.Rows.Clear();
            Answer(() => Get<ToolStripMenuItem>(packetLists, "openPacketlistToolStripMenuItem").PerformClick(), dialog => AnswerFileDialog(dialog, file));
            Assert.Equal(typed, cells());

            string shown = null;
            // AnswerDialog is used directly so that no box is expected. Clearing the data of row 1
            // must open no message box and leave the cell empty or null.
            AnswerDialog(() => Type(grid, 2, 1, ""), box => { shown = Get<string>(box, "msgbox_text"); Press(box, "OK"); });
            Assert.Null(shown);
            Assert.Equal("", grid[2, 1].Value ?? "");

            // The Windows grid shows one editing TextBox in every text column (Mono gives each edit a
            // new one): a description typed into it after a Data edit stays whole.
            DataGridViewTextBoxEditingControl shared = new DataGridViewTextBoxEditingControl();
            foreach (int column in new[] { 2, 3 })
            {
                grid.CurrentCell = grid[column, 0];
                // The same editing control is handed to the grid for the Data column and then for
                // the description column, as the Windows grid does.
                Raise(grid, "OnEditingControlShowing", new DataGridViewEditingControlShowingEventArgs(shared, grid.DefaultCellStyle));
            }
            shared.Text = "write 0x2000";
            // Once the control is shown for the description column, text typed into it is kept as
            // typed, without the Data column's splitting into byte pairs.
            Assert.Equal("write 0x2000", shared.Text);
            form.Close();
        }

        [Fact]
        public void PacketListDataCellKeepsPastedTextThatIsNotHexWhenSpaceIsPressed()
        {
            ExtendedCanTransmissionForm packetLists = new ExtendedCanTransmissionForm();
            packetLists.Show();
            Pump(50);
            DataGridView grid = Get<DataGridView>(packetLists, "viewPacketlist");
            grid.CurrentCell = grid[2, 0];
            grid.BeginEdit(true);
            // Ctrl+V is not filtered: the pasted words are cut into groups of two, then Space.
            grid.EditingControl.Text = "01 write";
            // Space makes the Data cell cut its text into two-character groups. Non-hex characters
            // are kept and grouped too, so "write" becomes "wr it e".
            Raise(grid.EditingControl, "OnKeyDown", new KeyEventArgs(Keys.Space));
            Assert.Equal("01 wr it e", grid.EditingControl.Text);
            // Cancelling the edit keeps the grouped text out of the cell before the form is
            // disposed.
            grid.CancelEdit();
            packetLists.Dispose();
        }

        [Fact]
        public void LssScanFindsBothOfTwoSlavesAndSetsANodeId()
        {
            WithVendorTable((lss, canOpen, table) =>
            {
                List<CanPacket> sent = new List<CanPacket>();
                canOpen.PacketLogged += (sender, e) => sent.Add(e.CanPacket.CanPacket);
                lss.Show();
                Pump(50);
                DataGridView vendorTable = Get<DataGridView>(lss, "dgvStdCfgVidAndPcTable");
                // The vendor table shown on the form holds only the pair written by
                // WithVendorTable.
                Assert.Equal(new object[] { "0x000001A1", "0x00005EED" }, new[] { vendorTable[0, 0].Value, vendorTable[1, 0].Value });
                // Opening the form sends NMT command 128 (enter pre-operational) with node id 0,
                // which addresses every node, on COB-ID 0.
                Assert.Contains(sent, p => p.CobId == 0 && p.Data[0] == 128 && p.Data[1] == 0);

                // Both slaves answer each identify request of the scan.
                Click(lss, "btnStdCfgScanDevices");
                DataGridView devices = Get<DataGridView>(lss, "dgvStdCfgDevTable");
                // Column 3 is the serial number and column 4 the node id. The slaves with serials
                // 1 and 2 show at nodes 21 and 22.
                Assert.Equal(new object[] { "0x00000001", "21", "0x00000002", "22" },
                    devices.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).SelectMany(r => new[] { r.Cells[3].Value, r.Cells[4].Value }));

                // An id in use asks first (answered No); a free one is configured.
                TextBox log = Get<TextBox>(lss, "tbxStdCfgLog");
                // Setting the first device to 22, the other slave's id, asks for confirmation.
                // Answering No leaves the id unchanged and logs a user abort.
                Answer(() => devices[4, 0].Value = "22", box => Press(box, "No"));
                Assert.EndsWith("[Warning] User abort!" + Environment.NewLine, log.Text);
                devices[4, 0].Value = "40";
                Assert.EndsWith("[OK] Successfully configured new Node ID" + Environment.NewLine, log.Text);
                // A broadcast reset puts the new id into effect. Serial 1 read from node 40 shows
                // that the first slave moved there.
                canOpen.SendNmt(0, NmtCommands.ResetNode);
                Assert.Equal(1, canOpen.SdoUl(40, 0x1018, 4, 1000));

                vendorTable.Rows.Add("0x000001A1", "0x00001234");
                // Closing the form writes the vendor table, including the row added above, to the
                // file. This is checked before WithVendorTable restores the shipped text.
                lss.Close();
                Assert.Contains("0x00001234", File.ReadAllText(table));
            }, LssBus(LssNode(21, 1), LssNode(22, 2)));
        }

        [Fact]
        public void LssBitTimingRollsBackAnUnsupportedRateAndResetsAll()
        {
            WithVendorTable((lss, canOpen, table) =>
            {
                lss.Show();
                Pump(50);
                TextBox log = Get<TextBox>(lss, "tbxStdCfgLog");
                // Index 5 is a rate that the simulated slave does not accept. The form rolls the
                // bus back to the old rate and logs the refusing device as Device 1.
                Get<ComboBox>(lss, "cobxStdCfgBaudrate").SelectedIndex = 5;
                Click(lss, "btnStdCfgSetBaudrate");
                Assert.Contains("Rollback of the old baudrate..", log.Text);
                Assert.Contains("Following devices didn't accept the new baudrate.." + Environment.NewLine + "Device 1:", log.Text);

                List<int> bootUps = new List<int>();
                canOpen.AsyncCanRx += (sender, e) => { if (e.CanPacket.CanPacket.DataLength == 1 && e.CanPacket.CanPacket.Data[0] == 0) bootUps.Add(e.CanPacket.CanPacket.CobId); };
                Click(lss, "btnStdCfgResetDevices");
                // Reset devices reboots the single slave at node 0x17, so its boot-up comes on
                // 0x717 (0x700 + 0x17).
                Assert.Equal(new[] { 0x717 }, bootUps);
                Click(lss, "btnStdCfgClearLog");
                Assert.Equal("", log.Text);
            }, LssBus(LssNode(0x17, 3)));
        }

        [Fact]
        public void LssQuickConfigurationGivesTheOnlySlaveItsNodeId()
        {
            // This test does not use WithVendorTable, so the form works with whatever vendor table
            // file is in the program data folder.
            CanOpen canOpen = LssBus(LssNode(24, 7));
            LssForm lss = new LssForm { CanOpen = canOpen, Baudrate = 250 };
            lss.Show();
            Pump(50);
            Get<TextBox>(lss, "tbxSingleNodeNodeId").Text = "25";
            // Setting the id of the only slave asks for confirmation, which is answered Yes.
            Answer(() => Click(lss, "btnSingleNodeSet"), box => Press(box, "Yes"));
            TextBox log = Get<TextBox>(lss, "tbxQuickCfgLog");
            Assert.Contains("Successfully configured device:", log.Text);
            Assert.Contains(" - Serialnumber : 0x00000007", log.Text);
            // The serial 7 read from node 25 shows the slave now answers at the new id.
            Assert.Equal(7, canOpen.SdoUl(25, 0x1018, 4, 1000));
            Click(lss, "btnQuickCfgClearLog");
            Assert.Equal("", log.Text);
            lss.Dispose();
        }

        [Fact]
        public void UnknownNodeGetsAUserEntryFromTheMainWindowUntilRemoved()
        {
            // Deleting the user device file first means the entry searched for below can only come
            // from this test.
            File.Delete(Utils.ProgramDataPath.GetPath(Properties.Settings.Default.UserDeviceConfigFile));
            string eds = Path.Combine(Here(), "HostTestDevice.eds");
            MainForm form = ConnectedMainForm();
            Assert.EndsWith("device configurations " + DeviceConfiguration.ReadCalrenorDeviceConfigFileVersion(), form.Text);
            // Selects node 2 in the node list. Its tag is the CanNode the menu actions work on.
            Get<ListView>(form, "lvNodes").Items.Cast<ListViewItem>().Single(i => ((CanNode)i.Tag).NodeId == 2).Selected = true;

            // Open node asks for an EDS file, then shows a plugin choice, which is accepted with
            // OK.
            Answer(() => Menu(form, "menuOpenNode"), dialog => AnswerFileDialog(dialog, eds), plugins => Press(plugins, "OK"));
            // The search arguments 0x1A1, 2 and 1 are the identity values that the EDS holds under
            // 0x1018, read at the end of this test.
            DeviceConfiguration config = DeviceConfiguration.SearchDeviceConfig(DeviceConfiguration.ReadUserDeviceConfigFile(), 0x191, 0x1A1, 2, 1);
            Assert.Equal(eds, config.DeviceDescriptionFile);
            TabControl tabs = Get<TabControl>(form, "tabPlugins");
            // The chosen device gets one plugin tab, the object dictionary.
            Assert.Equal("Object dictionary", tabs.TabPages.Cast<TabPage>().Single().Text);

            // Removing the user device empties the user file and closes the node's tabs.
            Menu(form, "menuRemoveUserDevice");
            Assert.Empty(DeviceConfiguration.ReadUserDeviceConfigFile());
            Assert.Empty(tabs.TabPages);
            form.Close();

            // What the EDS choice reads: the identity, all under 0x1018.
            CanOpenObject[] identity = new EdsFileParser().GetDeviceIdentification(eds);
            // Element 1 of the identification holds the 0x1018 sub-objects: vendor 0x1A1, product
            // 2 and revision 1, as default values in hex.
            Assert.Equal(new[] { "0x000001A1", "0x00000002", "0x00000001" }, identity[1].Subobjects.Select(o => o.DefaultValue));
            Assert.All(identity[1].Subobjects, o => Assert.Equal(0x1018, o.Index));
        }

        private static ObjectDictionaryPage ObjectPage(CanOpen canOpen)
        {
            string eds = Path.Combine(Here(), "HostTestDevice.eds");
            // The page is for node 2 and takes the EDS objects plus the description file with the
            // same name and a .txt extension.
            ObjectDictionaryPage page = new ObjectDictionaryPage(canOpen, 2, new EdsFileParser().ReadFile(eds), Path.ChangeExtension(eds, ".txt"));
            // The file dialogs start in a folder of the test's own (Mono's dialog lists the folder it starts in).
            Get<SaveFileDialog>(page, "saveProfileDialog").InitialDirectory = Get<OpenFileDialog>(page, "openProfileDialog").InitialDirectory = Path.GetDirectoryName(TempFile(""));
            // The page is hosted in a shown form so that its controls are created and drawn before
            // the test uses them.
            Form form = new Form { Width = 900, Height = 600 };
            page.Dock = DockStyle.Fill;
            form.Controls.Add(page);
            form.Show();
            Pump(50);
            return page;
        }

        private static ListViewItem Select(ObjectDictionaryPage page, string index, string subIndex)
        {
            // Single fails unless exactly one row has that index and sub-index. Selecting the row
            // fills the details and value boxes that the callers read.
            ListViewItem item = Get<ListView>(page, "lvObjects").Items.Cast<ListViewItem>().Single(i => i.Text == index && i.SubItems[1].Text == subIndex);
            item.Selected = true;
            Pump(20);
            return item;
        }

        [Fact]
        public void ObjectPageReadsWritesAndKeepsTheValuesInAProfile()
        {
            CanOpen canOpen = new CanOpen();
            ObjectDictionaryPage page = ObjectPage(canOpen);
            ListView rows = Get<ListView>(page, "lvObjects");
            // The EDS gives 11 rows. The writable filter leaves only 0x2000 and the two
            // sub-objects of 0x2001.
            Assert.Equal(11, rows.Items.Count);
            Get<ComboBox>(page, "cobxFilter").SelectedItem = CanObjectFilter.WritableObjects;
            Assert.Equal(new[] { "0x2000/0", "0x2001/1", "0x2001/2" }, rows.Items.Cast<ListViewItem>().Select(i => i.Text + "/" + i.SubItems[1].Text));

            ListViewItem setPoint = Select(page, "0x2000", "0");
            // The details text shows the object's limits and then its description from the .txt
            // file.
            Assert.Contains("limits 0..65535" + Environment.NewLine + "The set point of the host test device.", Get<TextBox>(page, "txtbxDetails").Text);
            Click(page, "btnRead");
            // Reading fills the value column, sub-item 5, with the node's value in hex.
            Assert.Equal("0x1234", setPoint.SubItems[5].Text);
            Select(page, "0x2001", "1");
            Get<TextBox>(page, "txtbxValue").Text = "9";
            Click(page, "btnWrite");
            int length;
            // The segmented upload reports the byte count. Length 1 shows that writing 9 to
            // 0x2001:1 sent a single byte.
            canOpen.SegmentedSdoUl(2, 0x2001, 1, out length, new byte[8], 1000);
            Assert.Equal(new[] { 9, 1 }, new[] { canOpen.SdoUl(2, 0x2001, 1, 1000), length });

            string file = TempFile(".ccp");
            Answer(() => Click(page, "btnSaveProfile"), dialog => AnswerFileDialog(dialog, file));
            // A second page on the same bus loads the saved profile, so the shown values come from
            // the file rather than from the first page.
            ObjectDictionaryPage loaded = ObjectPage(canOpen);
            Answer(() => Click(loaded, "btnLoadProfile"), dialog => AnswerFileDialog(dialog, file));
            Assert.Equal(new[] { "0x1234", "9" }, new[] { Select(loaded, "0x2000", "0").SubItems[5].Text, Select(loaded, "0x2001", "1").SubItems[5].Text });
            // 0x2001:2 was never read or written, so its value stays empty after the load.
            Assert.Equal("", Select(loaded, "0x2001", "2").SubItems[5].Text);
        }

        [Fact]
        public void DescriptionOfTheLastObjectInTheFileIsRead()
        {
            string eds = Path.Combine(Here(), "HostTestDevice.eds");
            string file = TempFile(".txt");
            // The copy keeps every line before the first "1000:" line. The 0x2001 description then
            // ends the file, and it must still be read in full.
            File.WriteAllLines(file, File.ReadAllLines(Path.ChangeExtension(eds, ".txt")).TakeWhile(line => line != "1000:"));
            CanOpenObject[] objects = new EdsFileParser().ReadFile(eds);
            CanObjectDescriptionReader.ReadDescriptions(ref objects, file);
            // Each description keeps its trailing line break.
            Assert.Equal("The set point of the host test device." + Environment.NewLine, objects.Single(o => o.Index == 0x2000).Description);
            Assert.Equal("Gain and offset of the output." + Environment.NewLine, objects.Single(o => o.Index == 0x2001).Description);
        }

        [Fact]
        public void EdsAccessTypesRwwRwrAndUpperCaseRwAreWritable()
        {
            string eds = TempFile(".eds");
            Queue<string> types = new Queue<string>(new[] { "rww", "rwr", "RW" });
            // The first three "AccessType=rw" lines become rww, rwr and RW, in that order. A
            // fourth such line would make Dequeue throw.
            File.WriteAllLines(eds, File.ReadAllLines(Path.Combine(Here(), "HostTestDevice.eds")).Select(line => line == "AccessType=rw" ? "AccessType=" + types.Dequeue() : line));
            CanOpenObject[] objects = new EdsFileParser().ReadFile(eds);
            Assert.All(new[] { CanOpenObject.SearchObject(0x2000, objects), CanOpenObject.SearchSubobject(0x2001, 1, objects), CanOpenObject.SearchSubobject(0x2001, 2, objects) },
                o => Assert.Equal(CanOpenAccessType.ReadWrite, o.AccessType));
        }

        [Fact]
        public void ObjectPageRefusesABadValueAndWarnsOfObjectsTheDeviceLacks()
        {
            ObjectDictionaryPage page = ObjectPage(new CanOpen());
            Select(page, "0x2000", "0");
            Get<TextBox>(page, "txtbxValue").Text = "zz";
            // A non-hex value is refused with InvalidInputs before any write.
            Assert.Equal(strings.InvalidInputs, Message(() => Click(page, "btnWrite")));

            string file = TempFile(".ccp");
            // The indices are written without 0x, and the warning names 0x3000, so they are read
            // as hex.
            File.WriteAllText(file, "<CustomCANProfile><ProfileName>p</ProfileName><ProfileComment /><CANopenObjectList>" +
                "<CANopenObject index=\"3000\" value=\"1\" /><CANopenObject index=\"2000\" value=\"0x42\" /></CANopenObjectList></CustomCANProfile>");
            string warning = null;
            // The first window is the file dialog and the second is the warning about the object
            // the device does not have.
            Answer(() => Click(page, "btnLoadProfile"), dialog => AnswerFileDialog(dialog, file), box => { warning = Get<string>(box, "msgbox_text"); Press(box, "OK"); });
            Assert.Contains("Object with index 0x3000", warning);
            // The missing object does not stop the load: 0x2000 still gets 0x42, shown as written.
            Assert.Equal("0x42", Select(page, "0x2000", "0").SubItems[5].Text);
        }
    }
}
