/*
 * Drives the TivaCFirmwareUpdate plugin against a simulated CANopen node 21 and checks both what
 * it shows and the object values it leaves on the node. Firmware images are built in a per-test
 * temporary directory as .behx text in Intel HEX record format, and some tests swap the default
 * bus for one built from XML node descriptions. Buttons on the update page are clicked, while
 * handlers of the password-locked manufacturer pages are invoked by reflection. Each job is
 * awaited by polling until btnUpdateDevice is enabled again, and results are read from tbxStatus,
 * the list views and the node through Read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.TivaCFirmwareUpdateTests
{
    using TivaCFirmwareUpdatePlugin;

    /// <summary>
    /// xUnit creates one instance per test, so each test gets its own directory and bus, and
    /// Dispose removes the directory with everything written into it.
    /// </summary>
    public class TivaCFirmwareUpdateTests : IDisposable
    {
        private const int Node = 21;
        /// <summary>
        /// 620 (0x26C) bytes, each equal to the low byte of its offset, so any byte read back
        /// identifies its position in the block.
        /// </summary>
        private static readonly byte[] Vectors = Enumerable.Range(0, 0x26C).Select(i => (byte)i).ToArray();
        /// <summary>
        /// A unique name per instance keeps tests from sharing image or node files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "tivac-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Not readonly: CheckCanBusState swaps in buses built by Bus, and Open always uses the
        /// current one.
        /// </summary>
        private CanOpen canOpen = new CanOpen();

        public TivaCFirmwareUpdateTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Twelve 32-bit firmware descriptor words. Word 3 is the product code that the
        /// compatibility check compares, and word 11 is the sign CRC. 0xFFFFFFFF is accepted there;
        /// 0x12345678 makes processing fail with "Invalid FW descriptor!".
        /// </summary>
        private static uint[] Descriptor(uint productCode, uint signCrc)
        {
            return new uint[] { 0x581ACA58, 0x00010000, 0x0102, productCode, 0x5800, 0x2B0, 0, 0, 0, 0, 0, signCrc };
        }

        private static string Record(int type, int addr, byte[] data)
        {
            // Intel HEX record layout: byte count, 16-bit big-endian address, type, then data; any
            // address bits above 16 are dropped by the byte casts.
            byte[] rec = new byte[] { (byte)data.Length, (byte)(addr >> 8), (byte)addr, (byte)type }.Concat(data).ToArray();
            // The checksum is the two's complement of the byte sum: the EOF record 00 00 00 01
            // sums to 1 and gets 0xFF, giving ":00000001FF".
            byte sum = (byte)((0x100 - rec.Sum(b => b)) & 0xFF);
            return ":" + string.Concat(rec.Concat(new[] { sum }).Select(b => b.ToString("X2"))) + "\r\n";
        }

        private static string Data(int addr, byte[] data)
        {
            StringBuilder sb = new StringBuilder();
            // Splits the data into 32-byte records at consecutive addresses: the 620 vector bytes
            // become 19 full records from 0x5800 and a 12-byte record at 0x5A60.
            for (int i = 0; i < data.Length; i += 32)
            {
                sb.Append(Record(0, addr + i, data.Skip(i).Take(32).ToArray()));
            }
            return sb.ToString();
        }

        /// <summary>
        /// A .behx image: vectors at 0x5800 (encrypted when asked, init vector 0x12345678), the
        /// descriptor block at 0x5A80, an optional block at extraAddr, EOF.
        /// </summary>
        private string Behx(uint productCode = 0x21, uint signCrc = 0xFFFFFFFF, bool encrypted = false, int extraAddr = -1)
        {
            StringBuilder sb = new StringBuilder();
            if (encrypted)
            {
                // Type 0x80 carries the init vector as 4 little-endian bytes; 0x81 before the
                // vector data and 0x82 after it enclose the encrypted part.
                sb.Append(Record(0x80, 0, BitConverter.GetBytes(0x12345678))).Append(Record(0x81, 0, new byte[0]));
            }
            sb.Append(Data(0x5800, Vectors));
            if (encrypted)
            {
                sb.Append(Record(0x82, 0, new byte[0]));
            }
            // Descriptor words are written little-endian, so the 48 bytes become records at 0x5A80
            // and 0x5AA0.
            sb.Append(Data(0x5A80, Descriptor(productCode, signCrc).SelectMany(BitConverter.GetBytes).ToArray()));
            if (extraAddr >= 0)
            {
                // extraAddr adds four bytes outside the vector and descriptor blocks; 0x5000 lies
                // below the 0x5800 start and is refused as out of range.
                sb.Append(Data(extraAddr, new byte[] { 1, 2, 3, 4 }));
            }
            // Type 1 with no data is the EOF record.
            sb.Append(Record(1, 0, new byte[0]));
            string path = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".behx");
            File.WriteAllText(path, sb.ToString());
            return path;
        }

        private CanOpen Bus(params string[] nodes)
        {
            string file = Path.Combine(dir, "nodes.xml");
            // Each call overwrites nodes.xml in the test directory before building the bus from
            // it.
            File.WriteAllText(file, "<SimulatedNodes>" + string.Concat(nodes) + "</SimulatedNodes>");
            return new CanOpen(file);
        }

        private static string NodeXml(string extra = "")
        {
            // Node 21 with device type 0x00700000 and identity entries in 0x1018 subs 1 and 2;
            // extra adds more entries inside the same node.
            return "<Node id=\"21\"><Entry index=\"0x1000\" value=\"0x00700000\" /><Entry index=\"0x1018\" sub=\"1\" value=\"0x1A1\" />"
                + "<Entry index=\"0x1018\" sub=\"2\" value=\"0x5541004C\" />" + extra + "</Node>";
        }

        private TivaCFirmwareUpdate Open()
        {
            return PluginHarness.Open<TivaCFirmwareUpdate>(canOpen, Node);
        }

        private static void Wait(TivaCFirmwareUpdate plugin)
        {
            // Treats the update button being enabled as the end of a job, waiting up to 20 s and
            // failing the test otherwise.
            Assert.True(PumpUntil(() => Get<Button>(plugin, "btnUpdateDevice").Enabled, 20000));
        }

        /// <summary>Presses a tab-0 button and waits for its job.</summary>
        private static void ClickAndWait(TivaCFirmwareUpdate plugin, string button)
        {
            Click(plugin, button);
            Wait(plugin);
        }

        /// <summary>Runs a wired handler of the manufacturer pages (locked behind the password) and waits for its job.</summary>
        private static void Handler(TivaCFirmwareUpdate plugin, string handler)
        {
            // The handler is private, so it is invoked by reflection with a null sender and empty
            // event args, without the password dialog.
            typeof(TivaCFirmwareUpdate).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, new object[] { null, EventArgs.Empty });
            Wait(plugin);
        }

        private static string Status(TivaCFirmwareUpdate plugin)
        {
            return Get<TextBox>(plugin, "tbxStatus").Text;
        }

        private static string Row(TivaCFirmwareUpdate plugin, string list, int row, int column = 1)
        {
            return Get<ListView>(plugin, list).Items[row].SubItems[column].Text;
        }

        private static void OpenFile(TivaCFirmwareUpdate plugin, string path)
        {
            // Clicks the open button and answers the file dialog it shows with path.
            AnswerDialog(() => Click(plugin, "btnOpenFwFile"), dialog => AnswerFileDialog(dialog, path));
        }

        /// <summary>Chooses the file (as the file dialog leaves it), reads the device info and processes the binary.</summary>
        private static void Prepare(TivaCFirmwareUpdate plugin, string path)
        {
            // Sets the path text directly, as the file dialog would leave it, then reads device
            // info before processing the binary.
            Get<TextBox>(plugin, "txtbxFirmware").Text = path;
            Handler(plugin, "btnMnfReadDeviceInfo_Click");
            Handler(plugin, "btnMnfProcessFwBin_Click");
        }

        private uint Read(int index, int sub = 0)
        {
            // Reinterpreted as uint so values at or above 0x80000000 compare with uint literals.
            return (uint)canOpen.SdoUl(Node, index, sub, 100);
        }

        private void Write(int index, int sub, uint value)
        {
            // unchecked keeps the bit pattern of values such as 0xFFFFFFFF when they are passed as
            // int.
            canOpen.SdoDl(Node, index, sub, 4, unchecked((int)value), 100);
        }

        [Fact]
        public void LoadShowsUaModeAndEnablesTheCommandsOfTheUaVersion()
        {
            TivaCFirmwareUpdate plugin = Open();
            Assert.Equal("TivaC Firmware Update", plugin.DisplayName);
            Assert.NotEmpty(CanPluginBase.GetDescription(typeof(TivaCFirmwareUpdate)));
            // The default simulated node reports UA mode, shown in gold.
            Assert.Equal("UA Mode", Get<TextBox>(plugin, "tbxDeviceMode").Text);
            Assert.Equal(Color.Gold, Get<TextBox>(plugin, "tbxDeviceMode").BackColor);
            Assert.True(Get<Button>(plugin, "btnMnfClearSharedMem").Enabled);
            Assert.True(Get<Button>(plugin, "btnMnfProgramFw").Enabled);
            Assert.False(Get<CheckBox>(plugin, "chbxForceUaNodeID").Enabled);

            // After 0x02050000 is written to 0x5000 sub 3 and the flags are reread,
            // version-requirement erase stays enabled but build-variant erase and shared-memory
            // clear are disabled.
            Write(0x5000, 3, 0x02050000);
            Handler(plugin, "btnMnfUpdateInfoFlags_Click");
            Assert.True(Get<Button>(plugin, "btnMnfEraseFwVersReqrm").Enabled);
            Assert.False(Get<Button>(plugin, "btnMnfEraseFwBuildVar").Enabled);
            Assert.False(Get<Button>(plugin, "btnMnfClearSharedMem").Enabled);
            Close(plugin);
        }

        [Fact]
        public void TheHostsDeviceListNamesThePluginForTheNodesIdentity()
        {
            // Checks the host side: the node found on the bus maps, through the device
            // configuration file with device type 0x00700000 and its identity, to this plugin
            // alone, and its EDS lists exactly these four objects.
            CanNode node = MainForm.FindNodes(canOpen).Single(n => n.NodeId == Node);
            DeviceConfiguration config = DeviceConfiguration.SearchDeviceConfig(DeviceConfiguration.ReadCalrenorDeviceConfigFile(),
                0x00700000, node.VendorId, node.ProductCode, node.RevisionNumber);
            Assert.Equal(new GuiPluginId("TivaCFirmwareUpdatePlugin", "TivaCFirmwareUpdate"), config.SupportedPlugins.Single());
            Assert.Equal(new[] { 0x1000, 0x1008, 0x1018, 0x50C0 },
                new EdsFileParser().ReadFile(Utils.ProgramDataPath.GetPath(config.DeviceDescriptionFile)).Select(o => o.Index));
        }

        [Fact]
        public void FirmwareModeEnablesForcingByFeatureAndSharedMemoryEntriesAndNoNodeIsUnknown()
        {
            // Device type 0x00010000 makes the node report FW mode.
            Write(0x1000, 0, 0x00010000);
            // streamed UA descriptor: every word 6 = ConfigurableNodeId | ConfigurableCanBaudrate
            Write(0x5001, 2, 6);
            // 0x5021 sub 0 = 3 provides sub 3, used for the node ID, but not sub 4, used for the
            // baudrate, so only the node-ID force box is enabled.
            Write(0x5021, 0, 3);
            TivaCFirmwareUpdate plugin = Open();
            Assert.Equal("FW Mode", Get<TextBox>(plugin, "tbxDeviceMode").Text);
            Assert.Equal(Color.DeepSkyBlue, Get<TextBox>(plugin, "tbxDeviceMode").BackColor);
            Assert.True(Get<CheckBox>(plugin, "chbxForceUaNodeID").Enabled);
            Assert.False(Get<CheckBox>(plugin, "chbxForceUaBaudrate").Enabled);
            Assert.False(Get<Button>(plugin, "btnMnfProgramFw").Enabled);
            Close(plugin);

            // Without a node the mode cannot be read, so it shows Unknown Mode in tomato.
            plugin = OpenWithoutNode<TivaCFirmwareUpdate>(canOpen);
            Assert.Equal("Unknown Mode", Get<TextBox>(plugin, "tbxDeviceMode").Text);
            Assert.Equal(Color.Tomato, Get<TextBox>(plugin, "tbxDeviceMode").BackColor);
            Close(plugin);
        }

        [Fact]
        public void OpenFileShowsTheFileAndDropsTheProcessedBinary()
        {
            TivaCFirmwareUpdate plugin = Open();
            string path = Behx();
            OpenFile(plugin, path);
            // After Prepare the image processes without error and the size and age fields are
            // filled.
            Prepare(plugin, path);
            Assert.Equal("OK", Status(plugin));
            Assert.Equal(path, Get<TextBox>(plugin, "txtbxFirmware").Text);
            Assert.EndsWith(" kB", Get<TextBox>(plugin, "tbxFileSize").Text);
            Assert.StartsWith("0h 0m", Get<TextBox>(plugin, "tbxFileAge").Text);

            // Opening a file again discards the processed binary, so programming straight
            // afterwards reports "Invalid file!".
            OpenFile(plugin, path);
            Handler(plugin, "btnMnfProgramFw_Click");
            Assert.Equal("Invalid file!", Status(plugin));
            Close(plugin);
        }

        [Fact]
        public void UpdateDeviceChecksTheBusAndProgramsAndSignsTheFirmware()
        {
            // 0x50D0 is set to 1 before the update; the signing step leaves it at 0.
            Write(0x50D0, 0, 1);
            TivaCFirmwareUpdate plugin = Open();
            Get<TextBox>(plugin, "txtbxFirmware").Text = Behx();
            Get<CheckBox>(plugin, "chbxAutoResetAfterUpdate").Checked = true;
            Get<CheckBox>(plugin, "chbxStayInUagent").Checked = true;
            // The update erases (0x5090 = 0xFFFFFFFF, the same code btnMnfEraseFw writes),
            // programs, and signs with the XOR of all descriptor words in 0x50B8. With auto-reset
            // and stay-in-UA checked, it writes boot flags 1 to 0x50F0.
            ClickAndWait(plugin, "btnUpdateDevice");
            Assert.Equal("Update Device", Get<TextBox>(plugin, "tbxOperation").Text);
            Assert.Equal("OK", Status(plugin));
            Assert.Equal(0xFFFFFFFF, Read(0x5090));
            Assert.Equal(0x5A80u, Read(0x50A0));
            Assert.Equal(Descriptor(0x21, 0xFFFFFFFF).Aggregate((a, b) => a ^ b), Read(0x50B8));
            Assert.Equal(0u, Read(0x50D0));
            Assert.Equal(1u, Read(0x50F0));
            Assert.Equal("0x00000021", Row(plugin, "listviewFwDescr", 4, 2));
            Assert.Equal(CheckState.Checked, Get<CheckBox>(plugin, "chbxUaStatusFlagsFwDescrValid").CheckState);
            Close(plugin);
        }

        [Fact]
        public void UpdateDeviceInFirmwareModeResetsIntoTheUaAndStopsWhenTheNodeStaysInFirmware()
        {
            Write(0x1000, 0, 0x00010000);
            TivaCFirmwareUpdate plugin = Open();
            Get<TextBox>(plugin, "txtbxFirmware").Text = Behx();
            // In FW mode the update first writes boot flags 1 to reset into the UA; the simulated
            // node stays in firmware, so the job stops before erasing and 0x5090 stays 0.
            ClickAndWait(plugin, "btnUpdateDevice");
            Assert.Equal("Device not in UA mode!", Status(plugin));
            Assert.Equal(1u, Read(0x50F0));
            Assert.Equal(0u, Read(0x5090));
            Close(plugin);
        }

        [Fact]
        public void UpdateDeviceInfoFillsTheListsAndTheFlags()
        {
            TivaCFirmwareUpdate plugin = Open();
            Get<TextBox>(plugin, "txtbxFirmware").Text = Behx();
            // Reading the info fills the memory map, the UA and FW descriptor lists and 64 EEPROM
            // rows, plus the reset-cause and UA-reason fields, from the default node.
            ClickAndWait(plugin, "btnUpdateDeviceInfo");
            Assert.Equal("OK", Status(plugin));
            Assert.Equal("Read Info Flags", Get<TextBox>(plugin, "tbxOperation").Text);
            Assert.Equal("0x00005800", Row(plugin, "listviewMemMap", 4));
            Assert.Equal("0x02060001", Row(plugin, "listviewUaDescr", 2));
            Assert.Equal("0x581ACA58", Row(plugin, "listviewFwDescr", 0));
            Assert.Equal("0x0102", Row(plugin, "listviewFwDescr", 2, 2));
            Assert.Equal(64, Get<ListView>(plugin, "listviewEeprom").Items.Count);
            Assert.Equal(CheckState.Checked, Get<CheckBox>(plugin, "chbxResetCauseFlagsPor").CheckState);
            Assert.Equal("Stay in UA", Get<TextBox>(plugin, "tbxUaReason").Text);
            Close(plugin);
        }

        [Fact]
        public void ResetDeviceWritesTheForcedValuesThenTheBootFlags()
        {
            Write(0x1000, 0, 0x00010000);
            Write(0x5001, 2, 6);
            // Sub 0 = 4 makes sub 4 available, so both force boxes can be enabled.
            Write(0x5021, 0, 4);
            TivaCFirmwareUpdate plugin = Open();
            Get<CheckBox>(plugin, "chbxStayInUagent").Checked = true;
            Get<CheckBox>(plugin, "chbxForceUaNodeID").Checked = true;
            Get<CheckBox>(plugin, "chbxForceUaBaudrate").Checked = true;
            Get<CheckBox>(plugin, "chbxRebrandFwBuildVar").Checked = true;
            Get<NumericUpDown>(plugin, "numudUaNodeId").Value = 5;
            Get<ComboBox>(plugin, "cobxUaBaudrate").SelectedIndex = 1;
            // The forced node ID 5 goes to 0x5021 sub 3 and baudrate index 1 goes as 250 to sub 4;
            // stay-in-UA and the two force boxes together give boot flags 0x0007.
            ClickAndWait(plugin, "btnResetDevice");
            Assert.Equal("OK", Status(plugin));
            Assert.Equal(5u, Read(0x5021, 3));
            Assert.Equal(250u, Read(0x5021, 4));
            // the rebrand box was never enabled (no manufacturer access), so its check is not sent
            Assert.Equal(0x0007u, Read(0x50F0));
            Close(plugin);
        }

        [Fact]
        public void ClearResetCauseFlagsWritesZeroAndShowsTheFlagsAgain()
        {
            TivaCFirmwareUpdate plugin = Open();
            // Reading the flags first shows the power-on-reset cause set by the default node, so
            // clearing has something to change.
            Handler(plugin, "btnMnfUpdateInfoFlags_Click");
            Assert.Equal(CheckState.Checked, Get<CheckBox>(plugin, "chbxResetCauseFlagsPor").CheckState);
            ClickAndWait(plugin, "btnClearResetCauseFlags");
            Assert.Equal("OK", Status(plugin));
            Assert.Equal(0u, Read(0x50C1));
            Assert.Equal(CheckState.Unchecked, Get<CheckBox>(plugin, "chbxResetCauseFlagsPor").CheckState);
            Close(plugin);
        }

        [Fact]
        public void ARefusedOrCancelledPasswordKeepsTheUpdatePage()
        {
            TivaCFirmwareUpdate plugin = Open();
            TabControl tabs = Get<TabControl>(plugin, "tabctrlControl");
            // Switching to a manufacturer tab opens the password dialog; a wrong entry sends the
            // selection back to the update page and leaves the rebrand box disabled.
            AnswerDialog(() => tabs.SelectedIndex = 1, dialog =>
            {
                Find<TextBox>(dialog, t => true).Text = "wrong";
                PluginHarness.Press(dialog, "OK");
            });
            Pump(50);
            Assert.Equal(0, tabs.SelectedIndex);
            Assert.Same(Get<TabPage>(plugin, "tabpageUpdate"), tabs.SelectedTab);
            Assert.False(Get<CheckBox>(plugin, "chbxRebrandFwBuildVar").Enabled);

            // Cancelling the dialog for tab 2 also returns to tab 0.
            AnswerDialog(() => tabs.SelectedIndex = 2, dialog => PluginHarness.Press(dialog, "Cancel"));
            Pump(50);
            Assert.Equal(0, tabs.SelectedIndex);
            Close(plugin);
        }

        [Fact]
        public void ARebrandBoxDisabledByARefusedPasswordIsNotSentWithTheUpdatesReset()
        {
            TivaCFirmwareUpdate plugin = Open();
            Get<TextBox>(plugin, "txtbxFirmware").Text = Behx();
            Get<CheckBox>(plugin, "chbxAutoResetAfterUpdate").Checked = true;
            Get<CheckBox>(plugin, "chbxStayInUagent").Checked = true;
            // The rebrand box is checked while still disabled and stays disabled after the refused
            // password, so the update's reset sends only the stay-in-UA flag, 1.
            Get<CheckBox>(plugin, "chbxRebrandFwBuildVar").Checked = true;
            AnswerDialog(() => Get<TabControl>(plugin, "tabctrlControl").SelectedIndex = 1, dialog =>
            {
                Find<TextBox>(dialog, t => true).Text = "wrong";
                PluginHarness.Press(dialog, "OK");
            });
            Pump(50);
            ClickAndWait(plugin, "btnUpdateDevice");
            Assert.Equal("OK", Status(plugin));
            Assert.Equal(1u, Read(0x50F0));
            Close(plugin);
        }

        [Fact]
        public void BootUaSendsPreOperationalThenBootUaToAllNodes()
        {
            List<CanPacket> sent = new List<CanPacket>();
            // Collects NMT frames (COB-ID 0) from this point on; node 0 in byte 1 addresses all
            // nodes.
            canOpen.PacketLogged += (sender, e) => { if (e.CanPacket.CanPacket.CobId == 0) sent.Add(e.CanPacket.CanPacket); };
            TivaCFirmwareUpdate plugin = Open();
            Handler(plugin, "btnMnfSwitchAllToUa_Click");
            Assert.Equal("OK", Status(plugin));
            // Expects exactly two frames: 0x80 (enter pre-operational), then 0xC0, both to node 0.
            Assert.Equal(new byte[] { 0x80, 0, 0xC0, 0 }, sent.SelectMany(p => p.Data.Take(2)).ToArray());
            Close(plugin);
        }

        [Fact]
        public void CheckCanBusStateFindsOneAnswerNoneTwoOrForeignTraffic()
        {
            TivaCFirmwareUpdate plugin = Open();
            Handler(plugin, "btnMnfCheckCanBusState_Click");
            Assert.Equal("OK", Status(plugin));
            Close(plugin);

            // With no node answering, the check reports no response.
            plugin = OpenWithoutNode<TivaCFirmwareUpdate>(canOpen);
            Handler(plugin, "btnMnfCheckCanBusState_Click");
            Assert.Equal("Bus error: no response from device!", Status(plugin));
            Close(plugin);

            // Two nodes with ID 21 answer the same request, which is reported as a shared ID.
            canOpen = Bus(NodeXml(), NodeXml());
            plugin = Open();
            Handler(plugin, "btnMnfCheckCanBusState_Click");
            Assert.Equal("Bus error: shared node ID!", Status(plugin));
            Close(plugin);

            // Node 22 sets a producer heartbeat time in the standard object 0x1017, so it sends
            // traffic and the bus is reported as not idle.
            canOpen = Bus(NodeXml(), "<Node id=\"22\"><Entry index=\"0x1000\" value=\"1\" /><Entry index=\"0x1017\" value=\"100\" /></Node>");
            plugin = Open();
            Handler(plugin, "btnMnfCheckCanBusState_Click");
            Assert.Equal("Bus error: bus not idle!", Status(plugin));
            Close(plugin);
        }

        [Fact]
        public void ReadDeviceInfoRefusesAnUnknownChipAnInvalidUaDescriptorAndAMissingNode()
        {
            TivaCFirmwareUpdate plugin = Open();
            // 0x5040 sub 2 carries the chip ID; 0x10FF0000 is not recognised, and the memory map
            // shows "n/a".
            Write(0x5040, 2, 0x10FF0000);
            Handler(plugin, "btnMnfReadDeviceInfo_Click");
            Assert.Equal("Unknown chip ID!", Status(plugin));
            Assert.Equal("n/a", Row(plugin, "listviewMemMap", 4));

            // With the known chip ID 0x10A10000 restored, clearing 0x5000 sub 1 breaks the UA
            // descriptor marker instead.
            Write(0x5040, 2, 0x10A10000);
            Write(0x5000, 1, 0);
            Handler(plugin, "btnMnfReadDeviceInfo_Click");
            Assert.Equal("Invalid UA descriptor!", Status(plugin));
            Assert.Equal("invalid marker", Row(plugin, "listviewUaDescr", 0, 2));
            Close(plugin);

            plugin = OpenWithoutNode<TivaCFirmwareUpdate>(canOpen);
            Handler(plugin, "btnMnfReadDeviceInfo_Click");
            Assert.Equal("Communication Error!", Status(plugin));
            Close(plugin);
        }

        [Fact]
        public void ProcessRefusesSignedOutOfRangeAndMalformedImages()
        {
            TivaCFirmwareUpdate plugin = Open();
            // A sign CRC other than 0xFFFFFFFF makes the descriptor invalid.
            Prepare(plugin, Behx(signCrc: 0x12345678));
            Assert.Equal("Invalid FW descriptor!", Status(plugin));

            // Data at 0x5000 lies below the 0x5800 vector start.
            Prepare(plugin, Behx(extraAddr: 0x5000));
            Assert.Equal("Invalid FW range!", Status(plugin));

            string path = Behx();
            // ":20580000" opens the first vector record: length 0x20, address 0x5800, type 00.
            // Changing the type to 01 leaves its checksum stale, and the file is rejected.
            File.WriteAllText(path, File.ReadAllText(path).Replace(":20580000", ":20580001"));
            Prepare(plugin, path);
            Assert.Equal("Invalid file!", Status(plugin));
            Assert.Equal("Process FW Binary", Get<TextBox>(plugin, "tbxOperation").Text);
            Close(plugin);
        }

        [Fact]
        public void CompatibilityCheckComparesTheProductCode()
        {
            TivaCFirmwareUpdate plugin = Open();
            Prepare(plugin, Behx());
            Handler(plugin, "btnMnfFwCompatibilityCheck_Click");
            Assert.Equal("OK", Status(plugin));

            // Product code 0x22 in descriptor word 3 replaces the 0x21 that the default image
            // carries and the check accepts.
            Prepare(plugin, Behx(productCode: 0x22));
            Handler(plugin, "btnMnfFwCompatibilityCheck_Click");
            Assert.Equal("Incompatible product code!", Status(plugin));
            Close(plugin);
        }

        [Fact]
        public void EraseAndManufacturerCommandsWriteTheirCodes()
        {
            TivaCFirmwareUpdate plugin = Open();
            // Each handler writes its own 32-bit command code to 0x5090, which is read back after
            // the job.
            foreach (var command in new (string, uint)[] { ("btnMnfEraseFw_Click", 0xFFFFFFFF), ("btnMnfMassEraseFlashMemory_Click", 0x1636CD94),
                ("btnMnfMassEraseEepromMemory_Click", 0xA8142129), ("btnMnfEraseFwVersReqrm_Click", 0x4F2EDA88),
                ("btnMnfEraseFwBuildVar_Click", 0xCFED3504), ("btnMnfClearSharedMem_Click", 0xD486547B) })
            {
                Handler(plugin, command.Item1);
                Assert.Equal("OK", Status(plugin));
                Assert.Equal(command.Item2, Read(0x5090));
            }
            Close(plugin);
        }

        [Fact]
        public void ProgramSendsEncryptedDataToItsOwnObjectAndStopsAtABusyBuffer()
        {
            TivaCFirmwareUpdate plugin = Open();
            Prepare(plugin, Behx(encrypted: true));
            Handler(plugin, "btnMnfProgramFw_Click");
            Assert.Equal("OK", Status(plugin));
            // The init vector from the 0x80 record goes to 0x50A1.
            Assert.Equal(0x12345678u, Read(0x50A1));
            // 0x50B1 holds the last vector word: offsets 0x268–0x26B have the low bytes 0x68–0x6B,
            // read little-endian as 0x6B6A6968.
            Assert.Equal(0x6B6A6968u, Read(0x50B1));
            // 0x50B0 keeps 0xFFFFFFFF, so the encrypted data went to 0x50B1 alone.
            Assert.Equal(0xFFFFFFFF, Read(0x50B0));

            // Setting 0x50A8 to 4 leaves a nonzero buffer write index, which stops programming
            // with an error after the start address 0x5800 was written to 0x50A0.
            Write(0x50A0, 0, 0);
            Write(0x50A8, 0, 4);
            Handler(plugin, "btnMnfProgramFw_Click");
            Assert.Equal("Invalid FW buf wr-index!", Status(plugin));
            Assert.Equal(0x5800u, Read(0x50A0));
            Close(plugin);
        }

        [Fact]
        public void VerifyFindsTheUpdatedFirmwareAndThenAChangedWord()
        {
            TivaCFirmwareUpdate plugin = Open();
            Get<TextBox>(plugin, "txtbxFirmware").Text = Behx();
            ClickAndWait(plugin, "btnUpdateDevice");
            Handler(plugin, "btnMnfVerifyDevFw_Click");
            Assert.Equal("OK", Status(plugin));
            // Verify leaves 0x5080 at 0x5A80, the descriptor address.
            Assert.Equal(0x5A80u, Read(0x5080));

            // A zero word written through 0x50B0 with 0x50A0 at 0x5804 no longer matches the
            // image's bytes 4–7 there, so verify reports inconsistent data.
            Write(0x50A0, 0, 0x5804);
            Write(0x50B0, 0, 0);
            Handler(plugin, "btnMnfVerifyDevFw_Click");
            Assert.Equal("FW data inconsistent!", Status(plugin));
            Close(plugin);
        }

        [Fact]
        public void SignRefusesSignedFirmware()
        {
            // 0x50D0 is set to 1 before signing; a successful sign leaves it at 0.
            Write(0x50D0, 0, 1);
            TivaCFirmwareUpdate plugin = Open();
            Handler(plugin, "btnMnfSignFw_Click");
            Assert.Equal("OK", Status(plugin));
            Assert.Equal(0u, Read(0x50D0));

            Write(0x50D0, 0, 1);
            // A sign CRC of 0x12345678 in 0x5010 sub 12 makes signing refuse, and 0x50D0 stays at
            // 1.
            Write(0x5010, 12, 0x12345678);
            Handler(plugin, "btnMnfSignFw_Click");
            Assert.Equal("Firmware already signed!", Status(plugin));
            Assert.Equal(1u, Read(0x50D0));
            Close(plugin);
        }
    }
}
