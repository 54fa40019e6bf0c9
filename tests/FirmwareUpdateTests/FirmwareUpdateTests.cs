/*
 * Tests the TMS320 firmware update plug-in against node 14. Each test gets its own temporary
 * folder, created in the constructor and removed with its contents in Dispose. The tests write
 * synthetic .a00 images there and, for multi-node cases, a nodes.xml whose CanOpen replaces the
 * default one before the plug-in is opened. Each test selects an image through the harness's
 * file-dialog answer, presses a button, then checks the log text and reads object dictionary
 * entries back by SDO upload. A value of 0x10C0 in 0x2811 is checked after operations that are
 * expected to restart the firmware.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FirmwareUpdatePlugin;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.FirmwareUpdateTests
{
    public class FirmwareUpdateTests : IDisposable
    {
        /// <summary>
        /// This is the default node for Open and Read; every custom bus below includes node 14 so
        /// the plug-in still finds its node.
        /// </summary>
        private const int Node = 14;
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each test instance works in a
        /// folder of its own.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "fwupdate-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The field is not readonly because several tests replace it with Bus(...). Open reads
        /// this field, so the swap must happen before Open is called.
        /// </summary>
        private CanOpen canOpen = new CanOpen();

        public FirmwareUpdateTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// An .a00 file: key, entry point, one block at 0x300000 holding a firmware descriptor
        /// (marker, commands 0x0003 with the CRC-skip bit, version, product code, revision), end.
        /// </summary>
        private string A00File(string name, ushort key = 0x08AA, ushort productCode = 0x14)
        {
            // 60 words, each written as four hex characters, give 240 characters, which is the
            // "240 Byte" size the file info shows. Words past the 25 given stay zero.
            ushort[] words = new ushort[60];
            new ushort[] { key, 0, 0, 0, 0, 0, 0, 0, 0, 0x0030, 0x0000,
                10, 0x0030, 0x0000, 0xBE3E, 0x693C, 0x0003, 0, 0x0100, 0, productCode, 0, 1, 0, 0 }.CopyTo(words, 0);
            string path = Path.Combine(dir, name + ".a00");
            // Each word is written low byte first, so a key of 0x08AA becomes "AA08".
            File.WriteAllText(path, string.Concat(words.Select(w => (w & 0xFF).ToString("X2") + (w >> 8).ToString("X2"))));
            return path;
        }

        /// <summary>A bus with only the given nodes (id, device type, vendor, product code, extra entries).</summary>
        private CanOpen Bus(params string[] nodes)
        {
            // Every call rewrites the same nodes.xml in the test folder, so a test's last Bus call
            // decides the node list.
            string file = Path.Combine(dir, "nodes.xml");
            File.WriteAllText(file, "<SimulatedNodes>" + string.Concat(nodes) + "</SimulatedNodes>");
            return new CanOpen(file);
        }

        private static string NodeXml(int id, string devType, string vendor, string product, string extra = "")
        {
            // The id fills both the node id and 0x1018 sub 4. 0x2812 is fixed at 239, which the
            // scan shows as processor id 0x00EF; tests write other values there to change the
            // reported processor.
            return string.Format("<Node id=\"{0}\"><Entry index=\"0x1000\" value=\"{1}\" /><Entry index=\"0x1018\" sub=\"1\" value=\"{2}\" />"
                + "<Entry index=\"0x1018\" sub=\"2\" value=\"{3}\" /><Entry index=\"0x1018\" sub=\"3\" value=\"0x00010000\" />"
                + "<Entry index=\"0x1018\" sub=\"4\" value=\"{0}\" /><Entry index=\"0x2812\" value=\"239\" />{4}</Node>", id, devType, vendor, product, extra);
        }

        private FirmwareUpdate Open()
        {
            // The call is qualified because this class's own Open hides the harness method brought
            // in by the static using.
            return PluginHarness.Open<FirmwareUpdate>(canOpen, Node);
        }

        private static string Log(FirmwareUpdate plugin)
        {
            return Get<TextBox>(plugin, "tbxLogOutput").Text;
        }

        private static void OpenFile(FirmwareUpdate plugin, string path)
        {
            AnswerDialog(() => Click(plugin, "btnOpenFwFile"), dialog => AnswerFileDialog(dialog, path));
        }

        private int Read(int index, int sub = 0, int node = Node)
        {
            // Uploads with a 100 ms timeout, from node 14 unless another node is given.
            return canOpen.SdoUl(node, index, sub, 100);
        }

        [Fact]
        public void OpenFileShowsFileInfoAndAnalysis()
        {
            FirmwareUpdate plugin = Open();
            Assert.Equal("TMS320 Firmware Update", plugin.DisplayName);
            Assert.Equal("TMS320 Firmware Update", CanPluginBase.GetDescription(typeof(FirmwareUpdate)));
            string path = A00File("fw");
            OpenFile(plugin, path);
            Assert.Equal(path, Get<TextBox>(plugin, "tbxFileName").Text);
            Assert.Equal("240 Byte", Get<TextBox>(plugin, "tbxFileSize").Text);
            // The file was just written, so its age starts at zero days, hours and minutes.
            Assert.StartsWith("0d 0h 0m", Get<TextBox>(plugin, "tbxFileAge").Text);
            Assert.Contains("Analysing firmware binary done", Log(plugin));
            Assert.Contains("Binary type         = firmware", Log(plugin));
            Assert.Contains("FW product code     = 0x00000014", Log(plugin));
            Assert.Contains("    fw    0x300000  0x00000A     11", Log(plugin));
            Close(plugin);
        }

        [Fact]
        public void UpdateWritesTheFirmwareThroughTheUpdateAgent()
        {
            FirmwareUpdate plugin = Open();
            OpenFile(plugin, A00File("fw"));
            Click(plugin, "btnUpdateDevice");
            Assert.Contains("Updating node 14 done", Log(plugin));
            // The boot-to-update-agent test checks the same 0x5F5F in 0x2300, so the update passed
            // through that switch.
            Assert.Equal(0x5F5F, Read(0x2300));
            Assert.Equal(0x5480, Read(0x2803));
            Assert.Equal(0x00300000, Read(0x2806));
            // Sub n of 0x280B matches descriptor word 13 + n: sub 1 is word 14, 0xBE3E, and sub 9
            // is word 22, 1.
            Assert.Equal(0xBE3E, Read(0x280B, 1));
            // descriptor commands 0x0003 written with the CRC-skip bit cleared
            Assert.Equal(0x0001, Read(0x280B, 3));
            Assert.Equal(0x0001, Read(0x280B, 9));
            Assert.Equal(0x10C0, Read(0x2811));
            Close(plugin);
        }

        [Fact]
        public void UpdateIsRefusedForMissingFileBadKeyOtherProcessorAndUnmarkedEcatDevice()
        {
            FirmwareUpdate plugin = Open();
            // No file has been opened yet, so the update stops with only a log message.
            Click(plugin, "btnUpdateDevice");
            Assert.Contains("No firmware binary selected!", Log(plugin));

            OpenFile(plugin, A00File("badkey", key: 0x1234));
            Click(plugin, "btnUpdateDevice");
            Assert.Contains("Invalid firmware file: key value 0x1234!", Log(plugin));
            // 0x2300 is still 0, so the bad key is caught before the switch value is written.
            Assert.Equal(0, Read(0x2300));

            // node already in the update agent: no switch wait
            canOpen.SdoDl(Node, 0x1000, 0, 4, 0x00700000, 100);
            // Processor value 1 makes the node report a TMS320F2812, which does not match the
            // binary.
            canOpen.SdoDl(Node, 0x2812, 0, 2, 1, 100);
            OpenFile(plugin, A00File("fw"));
            Click(plugin, "btnUpdateDevice");
            Assert.Contains("The binary is made for processor TMS320F28335, the node has a TMS320F2812!", Log(plugin));

            // Restoring 239 passes the processor check, so product code 45 reaches the EtherCAT
            // configuration step. That step fails and leaves 0x2803 at 0, where a successful
            // update writes 0x5480.
            canOpen.SdoDl(Node, 0x2812, 0, 2, 239, 100);
            OpenFile(plugin, A00File("ecat", productCode: 45));
            Click(plugin, "btnUpdateDevice");
            Assert.Contains("Configuring the EtherCAT update agent parameters failed: NOT_MARKED_AS_CALRENOR_DEVICE!", Log(plugin));
            Assert.Equal(0, Read(0x2803));
            Assert.Contains("Updating node 14 failed with error", Log(plugin));
            Close(plugin);
        }

        [Fact]
        public void UpdateAllUpdatesTheNodesOfTheSameKind()
        {
            // Nodes 14 and 114 share product code 0x14, while node 15 has 0x15 and must be left
            // alone.
            canOpen = Bus(NodeXml(14, "0x000C0191", "0x000001A1", "0x14"), NodeXml(114, "0x000C0191", "0x000001A1", "0x14"),
                NodeXml(15, "0x000C0191", "0x000001A1", "0x15"));
            FirmwareUpdate plugin = Open();
            OpenFile(plugin, A00File("fw"));
            // Update-all asks for confirmation first, and answering Yes lets it run.
            AnswerDialog(() => Click(plugin, "btnUpdateSameDevices"), dialog => Press(dialog, "Yes"));
            Assert.Contains("Updated 2 nodes: 14, 114", Log(plugin));
            Assert.Equal(14, Read(0x2803, 0, 114));
            Assert.Equal(0x10C0, Read(0x2811, 0, 114));
            Assert.Equal(0x10C0, Read(0x2811, 0, 14));
            // Node 15's 0x2300 stays 0, so it was never switched.
            Assert.Equal(0, Read(0x2300, 0, 15));
            Close(plugin);
        }

        [Fact]
        public void UpdateAllIsRefusedForANodeInTheUpdateAgentOrOfAnotherVendor()
        {
            // Device type 0x00700000 is what a node reports once in the update agent, as the boot
            // test shows.
            canOpen = Bus(NodeXml(14, "0x00700000", "0x000001A1", "0x14"));
            FirmwareUpdate plugin = Open();
            OpenFile(plugin, A00File("fw"));
            Click(plugin, "btnUpdateSameDevices");
            Assert.Contains("Node 14 is already in the update agent!", Log(plugin));
            canOpen.SdoDl(Node, 0x1000, 0, 4, 0x000C0191, 100);
            // The normal device type is restored and vendor id 0x1A2 is set, unlike the 0x1A1 of
            // the other nodes here, so the vendor check is reached.
            canOpen.SdoDl(Node, 0x1018, 1, 4, 0x1A2, 100);
            Click(plugin, "btnUpdateSameDevices");
            Assert.Contains("Node 14 is not a Calrenor device!", Log(plugin));
            Assert.Equal(0, Read(0x2300));
            Close(plugin);
        }

        [Fact]
        public void ScanBusDescribesEveryNode()
        {
            // Node 14 adds a firmware version string and 0x2217. Node 15 reports the update agent
            // device type plus entries at 0x2816 and 0x280A.
            canOpen = Bus(NodeXml(14, "0x000C0191", "0x000001A1", "0x14", "<Entry index=\"0x100A\" string=\"FW 1.0\" /><Entry index=\"0x2217\" value=\"1\" />"),
                NodeXml(15, "0x00700000", "0x000001A1", "0x14", "<Entry index=\"0x2816\" value=\"0x12345678\" /><Entry index=\"0x280A\" value=\"0x8000\" />"));
            FirmwareUpdate plugin = Open();
            Click(plugin, "btnScanBus");
            string log = Log(plugin);
            Assert.Contains("Scanning for CAN nodes done successfully", log);
            // Node ids are shown in hex: 14 is 0x0E and 15 is 0x0F.
            Assert.Contains("Node ID          = 0x0E", log);
            Assert.Contains("Device type      = 0x000C0191", log);
            Assert.Contains("FW version       = \"FW 1.0\"", log);
            Assert.Contains("Processor ID     = 0x00EF", log);
            Assert.Contains("EEPROM state: OK", log);
            // After scanning, node 14 shows the same 0x10C0 that follows the other firmware
            // restarts.
            Assert.Equal(0x10C0, Read(0x2811));
            // node 15 is in the update agent and reports its own firmware CRC error
            Assert.Contains("Node ID          = 0x0F", log);
            Assert.Contains("Device is in UpdateAgent and has no valid firmware", log);
            Close(plugin);
        }

        [Fact]
        public void BootUaSwitchesToTheUpdateAgent()
        {
            FirmwareUpdate plugin = Open();
            Click(plugin, "btnBootUpdateAgent");
            Assert.Equal(0x5F5F, Read(0x2300));
            Assert.Contains("Successfully switched to UpdateAgent", Log(plugin));
            Assert.Equal(0x00700000, Read(0x1000));
            Click(plugin, "btnBootUpdateAgent");
            Assert.Contains("Device already in UpdateAgent", Log(plugin));
            Close(plugin);
        }

        [Fact]
        public void BootUaRefusesTheSecondDualDriveInstance()
        {
            FirmwareUpdate plugin = Open();
            // With product code 0xD14 and 0x3021 set to 1, booting is refused, and 0x2300 stays 0
            // because no switch is sent.
            canOpen.SdoDl(Node, 0x1018, 2, 4, 0xD14, 100);
            canOpen.SdoDl(Node, 0x3021, 0, 2, 1, 100);
            Click(plugin, "btnBootUpdateAgent");
            Assert.Contains("This dual drive instance cannot switch to the update agent!", Log(plugin));
            Assert.Equal(0, Read(0x2300));
            Close(plugin);
        }

        [Fact]
        public void ReadVersionShowsTheUpdateAgentVersion()
        {
            FirmwareUpdate plugin = Open();
            Click(plugin, "btnGetUaVersion");
            // the version word pair of the descriptor in the node's memory; the warm restart brings the firmware back
            Assert.Contains("UpdateAgent Version: v2.5.3", Log(plugin));
            Assert.Equal(0x33FEF0 + 14, Read(0x3FC0, 1));
            Assert.Equal(0x10C0, Read(0x2811));
            Assert.Equal(0x000C0191, Read(0x1000));
            Close(plugin);
        }

        [Fact]
        public void AFailureInTheUpdateAgentStillRestartsTheFirmware()
        {
            // scan: the update agent aborts the version read of the deep details
            canOpen = Bus(NodeXml(14, "0x000C0191", "0x000001A1", "0x14", "<Entry index=\"0x2810\" abort=\"0x06020000\" />"));
            FirmwareUpdate plugin = Open();
            Click(plugin, "btnScanBus");
            Assert.Contains("Node ID          = 0x0E", Log(plugin));
            Assert.Equal(0x10C0, Read(0x2811));

            // read version: the node reports a processor that is not supported
            canOpen.SdoDl(Node, 0x2811, 0, 2, 0, 100);
            // Processor value 5 is reported as PARTID 0x00000005.
            canOpen.SdoDl(Node, 0x2812, 0, 2, 5, 100);
            Click(plugin, "btnGetUaVersion");
            Assert.Contains("unsupported processor with PARTID 0x00000005", Log(plugin));
            Assert.Equal(0x10C0, Read(0x2811));
            Close(plugin);
        }

        [Fact]
        public void FactoryLoginStaysLockedAfterAWrongPhrase()
        {
            FirmwareUpdate plugin = Open();
            TabControl tabs = Get<TabControl>(plugin, "tabCtrlMain");
            // Before a login only the update tab is present.
            Assert.Equal(new[] { "tabpUpdate" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
            TextBox login = Get<TextBox>(plugin, "tbxMnfLogin");
            login.Text = "wrong phrase";
            // OnKeyDown is protected, so reflection calls it with Return to act as pressing Enter
            // in the box.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, new object[] { new KeyEventArgs(Keys.Return) });
            // The wrong phrase is cleared from the box, and no tab is added.
            Assert.Equal("", login.Text);
            Assert.Equal("locked", Get<TextBox>(plugin, "tbxMnfLoginStatus").Text);
            Assert.Single(tabs.TabPages);
            Close(plugin);
        }

        [Fact]
        public void ClearLogEmptiesTheScrolledLog()
        {
            FirmwareUpdate plugin = Open();
            // With the update agent device type already set, booting only logs that the node is
            // there.
            canOpen.SdoDl(Node, 0x1000, 0, 4, 0x00700000, 100);
            Click(plugin, "btnBootUpdateAgent");
            TextBox log = Get<TextBox>(plugin, "tbxLogOutput");
            Assert.NotEqual("", log.Text);
            // The caret sits at the end of the text, so the log was scrolled to its last line.
            Assert.Equal(log.Text.Length, log.SelectionStart);
            Click(plugin, "btnClearLog");
            Assert.Equal("", log.Text);
            Close(plugin);
        }
    }
}
