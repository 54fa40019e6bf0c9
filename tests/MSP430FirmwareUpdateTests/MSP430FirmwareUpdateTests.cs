/*
 * Tests for the MSP430 firmware update plugin, run against a simulated CANopen bus. Each test
 * opens the plugin on node 17 through the harness, writes Intel HEX images into a private temp
 * folder, then starts jobs by clicking buttons or by invoking their private handlers through
 * reflection. Each job is awaited by pumping until the auto-update button is enabled again. A
 * handler attached in Open records every expedited SDO download sent to the node as index,
 * sub-index and value. Tests then assert on the status and operation text, the list views, and the
 * exact order of those recorded writes. A test that needs another node setup must assign canOpen
 * from Bus before calling Open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.MSP430FirmwareUpdateTests
{
    using MSP430FirmwareUpdatePlugin;

    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own folder, bus and
    /// download log, and Dispose removes the folder afterwards.
    /// </summary>
    public class MSP430FirmwareUpdateTests : IDisposable
    {
        /// <summary>
        /// Matches the id attribute Bus picks from SimulatedNodes.xml, and gives the SDO request
        /// COB-ID 0x600 + 17 = 0x611 that Open filters on.
        /// </summary>
        private const int Node = 17;
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so parallel or repeated runs never
        /// share a folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "msp430-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Not readonly because tests replace it with a bus from Bus; Open attaches its logger to
        /// whatever this holds at that moment.
        /// </summary>
        private CanOpen canOpen = new CanOpen();
        /// <summary>
        /// Each entry is { index, sub-index, value }, appended in the order the frames were logged;
        /// the list is locked both when adding and when reading.
        /// </summary>
        private readonly List<int[]> downloads = new List<int[]>();

        public MSP430FirmwareUpdateTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // Recursive delete, because the folder holds the hex files and nodes.xml.
            Directory.Delete(dir, true);
        }

        /// <summary>The 30-byte firmware descriptor at 0xFFC0, little endian.</summary>
        private static byte[] Descriptor(uint start = 0x9800, uint product = 0x17, ushort signCrc = 0xFFFF)
        {
            // Field sizes are 4+2+2+4+4+4+8+2 = 30 bytes: start sits at offset 8, the 0x1A1 value
            // at 12, product at 16, eight zero bytes at 20–27 and signCrc at 28.
            return BitConverter.GetBytes(0x20B5B49Fu).Concat(BitConverter.GetBytes((ushort)1)).Concat(BitConverter.GetBytes((ushort)0x0102))
                .Concat(BitConverter.GetBytes(start)).Concat(BitConverter.GetBytes(0x1A1u)).Concat(BitConverter.GetBytes(product))
                .Concat(new byte[8]).Concat(BitConverter.GetBytes(signCrc)).ToArray();
        }

        /// <summary>
        /// 1027 bytes is one full 1024-byte chunk plus 3 bytes, so flashing needs chunks at 0x9800
        /// and 0x9C00 and ends with a 2-byte and a 1-byte write.
        /// </summary>
        private static readonly byte[] Code = Enumerable.Range(0, 1027).Select(i => (byte)(i * 7 + 3)).ToArray();

        /// <summary>An Intel HEX file of 16-byte data records: a code block (default at 0x9800) and the descriptor block.</summary>
        private string HexFile(string name, byte[] descriptor = null, ushort codeAddr = 0x9800)
        {
            // Only 16-bit record addresses are produced, with no extended-address records, so both
            // blocks must lie below 0x10000.
            StringBuilder hex = new StringBuilder();
            // The code block becomes 64 full records plus a 3-byte record at 0x9C00; the
            // descriptor becomes a 16-byte record at 0xFFC0 and a 14-byte record at 0xFFD0.
            foreach (var block in new[] { (addr: codeAddr, data: Code), (addr: (ushort)0xFFC0, data: descriptor ?? Descriptor()) })
            {
                for (int i = 0; i < block.data.Length; i += 16)
                {
                    // The header is length, address high byte, address low byte, and record type 0
                    // for data; the casts keep only the low 8 bits of the int address.
                    byte[] record = new byte[] { (byte)Math.Min(16, block.data.Length - i), (byte)((block.addr + i) >> 8), (byte)(block.addr + i), 0 }
                        .Concat(block.data.Skip(i).Take(16)).ToArray();
                    // The checksum is the low byte of the negated byte sum, so the record bytes
                    // plus the checksum add up to 0 mod 256.
                    hex.Append(":" + string.Concat(record.Select(b => b.ToString("X2"))) + ((byte)-record.Sum(b => b)).ToString("X2") + "\r\n");
                }
            }
            // The end-of-file record; its checksum FF is the negation of 0x01.
            hex.Append(":00000001FF\r\n");
            string path = Path.Combine(dir, name + ".hex");
            File.WriteAllText(path, hex.ToString());
            return path;
        }

        /// <summary>A bus with the node of SimulatedNodes.xml as often as given, each with the extra entries.</summary>
        private CanOpen Bus(int copies, string extra = "")
        {
            // Loads SimulatedNodes.xml from the CanOpen assembly's folder and takes the node with
            // id 17; First throws if that node is absent.
            XElement node = XDocument.Load(Path.Combine(Path.GetDirectoryName(typeof(CanOpen).Assembly.Location), "SimulatedNodes.xml"))
                .Root.Elements("Node").First(n => (string)n.Attribute("id") == "17");
            // Wrapping in <x> lets several sibling entries parse as one fragment; they are
            // appended after the node's existing children.
            node.Add(XElement.Parse("<x>" + extra + "</x>").Elements());
            string file = Path.Combine(dir, "nodes.xml");
            // LINQ to XML clones an element that already has a parent, so Repeat yields
            // independent copies. Bus(2) therefore gives two nodes with the same id.
            new XElement("SimulatedNodes", Enumerable.Repeat(node, copies)).Save(file);
            return new CanOpen(file);
        }

        private MSP430FirmwareUpdate Open()
        {
            // The handler is added to the current bus only, so a bus set up after Open would not
            // be logged.
            canOpen.PacketLogged += (sender, e) =>
            {
                CanPacket frame = e.CanPacket.CanPacket;
                // Per CANopen SDO framing, command byte 0x23 with the 0x0C size bits masked out
                // matches an expedited download of 1 to 4 bytes.
                if (frame.CobId == 0x600 + Node && (frame.Data[0] & 0xE3) == 0x23)
                {
                    lock (downloads)
                    {
                        // The index is little endian in bytes 1–2, the sub-index is byte 3, and
                        // the value is the 32-bit word in bytes 4–7.
                        downloads.Add(new[] { frame.Data[1] | frame.Data[2] << 8, frame.Data[3], BitConverter.ToInt32(frame.Data, 4) });
                    }
                }
            };
            return PluginHarness.Open<MSP430FirmwareUpdate>(canOpen, Node);
        }

        /// <summary>The values written to index/sub, in order.</summary>
        private int[] Written(int index, int sub = 0)
        {
            lock (downloads)
            {
                // Keeps log order and copies inside the lock, so the caller gets a fixed snapshot.
                return downloads.Where(d => d[0] == index && d[1] == sub).Select(d => d[2]).ToArray();
            }
        }

        private int Read(int index, int sub = 0)
        {
            // Reads and writes go straight to the simulated node; tests use Write to change what
            // the node answers before a job runs.
            return canOpen.SdoUl(Node, index, sub, 100);
        }

        private void Write(int index, int sub, int length, int value)
        {
            canOpen.SdoDl(Node, index, sub, length, value, 100);
        }

        private static void WaitForJob(MSP430FirmwareUpdate plugin)
        {
            // The auto-update button is the finish signal for every job; a job that takes longer
            // than 20000 fails the assert.
            Assert.True(PumpUntil(() => plugin.BtnAutoUpdate.Enabled, 20000));
        }

        /// <summary>
        /// Calls the wired handler of a button and waits for its job: the Manual page is behind the
        /// password, and Info, Restore Reset Vector and Reset Device of the Main page are hidden.
        /// </summary>
        private static void Job(MSP430FirmwareUpdate plugin, string handler)
        {
            // Passes a null sender and EventArgs.Empty, as a click would; a renamed handler makes
            // GetMethod return null and the call throw.
            typeof(MSP430FirmwareUpdate).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, new object[] { null, EventArgs.Empty });
            WaitForJob(plugin);
        }

        private static void OpenFile(MSP430FirmwareUpdate plugin, string path)
        {
            // the dialog starts in the file's folder: Mono's starts on the desktop and stops if it is missing
            Get<OpenFileDialog>(plugin, "openFileDialog").InitialDirectory = Path.GetDirectoryName(path);
            // AnswerDialog performs the click and answers the modal file dialog that it opens.
            AnswerDialog(() => Click(plugin, "btnOpenFwFile"), dialog => AnswerFileDialog(dialog, path));
        }

        /// <summary>The file the jobs read, as the file dialog leaves it.</summary>
        private static void SetFile(MSP430FirmwareUpdate plugin, string path)
        {
            // Setting only the text skips the dialog, so no file size or age fields are filled.
            Get<TextBox>(plugin, "txtbxFirmware").Text = path;
        }

        private static string Status(MSP430FirmwareUpdate plugin)
        {
            return plugin.TbxStatus.Text;
        }

        private static string[] Column(ListView view, int column = 1)
        {
            // Yields null for items without that sub-item, which is how tests detect cleared rows.
            return view.Items.Cast<ListViewItem>().Select(item => item.SubItems.Count > column ? item.SubItems[column].Text : null).ToArray();
        }

        private static byte Xor(IEnumerable<byte> data)
        {
            // Folds from 0, so an empty sequence gives 0.
            return data.Aggregate((byte)0, (x, b) => (byte)(x ^ b));
        }

        [Fact]
        public void OpenFileShowsTheFileAndDropsTheProcessedBinary()
        {
            MSP430FirmwareUpdate plugin = Open();
            Assert.Equal("MSP430 Firmware Update", plugin.DisplayName);
            Assert.Equal("The CAN firmware update plugin.", CanPluginBase.GetDescription(typeof(MSP430FirmwareUpdate)));
            string path = HexFile("fw");
            OpenFile(plugin, path);
            Assert.Equal(path, Get<TextBox>(plugin, "txtbxFirmware").Text);
            // Integer division: the generated file is 65×… lines totalling 2880 + 19 + 45 + 41 +
            // 13 = 2998 characters, shown as "2 kB".
            Assert.Equal(new FileInfo(path).Length / 1024 + " kB", Get<TextBox>(plugin, "tbxFileSize").Text);
            Assert.StartsWith("0h 0m", Get<TextBox>(plugin, "tbxFileAge").Text);
            Job(plugin, "btnInfo_Click");
            Assert.Equal("OK", Status(plugin));
            // Opening the file again drops the binary that Info processed, so the compatibility
            // test has nothing to check.
            OpenFile(plugin, path);
            Job(plugin, "btnManFwCompatibilityTest_Click");
            Assert.Equal("FW_BIN_NOT_PROCESSED", Status(plugin));
            Close(plugin);
        }

        [Fact]
        public void AutoUpdateBootsFlashesVerifiesAndResetsTheDevice()
        {
            MSP430FirmwareUpdate plugin = Open();
            SetFile(plugin, HexFile("fw"));
            Click(plugin, "btnAutoUpdate");
            WaitForJob(plugin);
            Assert.Equal("Update: Done", plugin.TbxOperation.Text);
            Assert.Equal("OK", Status(plugin));
            Assert.Equal(100, plugin.PbarStatus.Value);
            // The job's writes in order: 1 then 0 to 0x3F00, one write to 0x3010, one 0x3020 write
            // per chunk, and read-back set-ups only at the chunk starts 0x9800 and 0xFFC0.
            Assert.Equal(new[] { 1, 0 }, Written(0x3F00));
            Assert.Equal(new[] { 0 }, Written(0x3010));
            Assert.Equal(new[] { 0x9800, 0x9C00, 0xFFC0 }, Written(0x3020));
            Assert.Equal(new[] { 0x9800, 0xFFC0 }, Written(0x3000));
            Close(plugin);
        }

        [Fact]
        public void AutoUpdateRestoresTheResetVectorAfterAFailedFlash()
        {
            MSP430FirmwareUpdate plugin = Open();
            // With the simulated 0x3021 entry set to 5, flashing stops after the first chunk
            // set-up: no data or XOR bytes are written, and the job ends by restoring the reset
            // vector.
            Write(0x3021, 0, 2, 5);
            SetFile(plugin, HexFile("fw"));
            Click(plugin, "btnAutoUpdate");
            WaitForJob(plugin);
            Assert.Equal("Restore RESET Vector", plugin.TbxOperation.Text);
            Assert.Equal(new[] { 0x9800 }, Written(0x3020));
            Assert.Empty(Written(0x3028, 3));
            Assert.Empty(Written(0x3029));
            Close(plugin);
        }

        [Fact]
        public void InfoReadsTheDeviceProcessesTheBinaryAndReadsTheFlags()
        {
            MSP430FirmwareUpdate plugin = Open();
            Write(0x3040, 0, 2, 0x0141);
            SetFile(plugin, HexFile("fw"));
            Job(plugin, "btnInfo_Click");
            Assert.Equal("Update Status Flags", plugin.TbxOperation.Text);
            Assert.Equal("OK", Status(plugin));
            // Row 4 of the memory map is the 0x9800 region; row 4 of the processed descriptor
            // column is the product value 0x17 taken from the file.
            Assert.Equal("0x9800", Column(plugin.ListviewMemMap)[4]);
            Assert.Equal("0x00000017", Column(plugin.ListviewFwDescr, 2)[4]);
            Assert.True(plugin.ChbxUaStatusFlagsUaDescrValid.Checked);
            Close(plugin);
        }

        [Fact]
        public void RestoreResetVectorNeedsTheReplyOne()
        {
            MSP430FirmwareUpdate plugin = Open();
            Job(plugin, "btnRestoreResetVec_Click");
            Assert.Equal("OK", Status(plugin));
            Assert.Equal(System.Drawing.Color.PaleGreen, plugin.TbxStatus.BackColor);
            // Any reply other than 1 from 0x3030 fails the restore and turns the status red.
            Write(0x3030, 0, 1, 0);
            Job(plugin, "btnRestoreResetVec_Click");
            Assert.Equal("RESTORE_RESET_VEC_FAILED", Status(plugin));
            Assert.Equal(System.Drawing.Color.Tomato, plugin.TbxStatus.BackColor);
            Close(plugin);
        }

        [Fact]
        public void ResetDeviceWritesTheStayInUaFlagOfTheMirroredBoxes()
        {
            MSP430FirmwareUpdate plugin = Open();
            CheckBox main = Get<CheckBox>(plugin, "chbxStayInUagent");
            CheckBox manual = Get<CheckBox>(plugin, "chbxManStayInUagent");
            // The two boxes mirror each other in both directions; the two resets write 1 and then
            // 0 to 0x3F00.
            main.Checked = true;
            Assert.True(manual.Checked);
            Job(plugin, "btnResetDevice_Click");
            manual.Checked = false;
            Assert.False(main.Checked);
            Job(plugin, "btnResetDevice_Click");
            Assert.Equal(new[] { 1, 0 }, Written(0x3F00));
            Assert.Equal("OK", Status(plugin));
            Close(plugin);
        }

        [Fact]
        public void ManualPageStaysHiddenAfterACancelledOrWrongPassword()
        {
            MSP430FirmwareUpdate plugin = Open();
            TabControl tabs = Get<TabControl>(plugin, "tabctrlControl");
            // Selecting the Manual tab asks for a password; cancelling returns to tab 0.
            AnswerDialog(() => tabs.SelectedIndex = 1, dialog => Press(dialog, "Cancel"));
            Assert.Equal(0, tabs.SelectedIndex);
            Assert.False(Get<TabPage>(plugin, "tabpageManual").Visible);
            foreach (string password in new[] { "wrong", "MANUFACTURER_PASSWORD_PLACEHOLDER" })
            {
                AnswerDialog(() => tabs.SelectedIndex = 1, dialog =>
                {
                    Find<TextBox>(dialog, box => true).Text = password;
                    Press(dialog, "OK");
                });
                // Gives queued messages a turn before checking that the tab switched back.
                Pump(50);
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.False(Get<TabPage>(plugin, "tabpageManual").Visible);
            }
            Assert.True(Get<TabPage>(plugin, "tabpageMain").Visible);
            Close(plugin);
        }

        [Fact]
        public void BootUaResetsIntoTheAgentAndChecksItsIdentity()
        {
            MSP430FirmwareUpdate plugin = Open();
            Job(plugin, "btnManBootUa_Click");
            Assert.Equal("OK", Status(plugin));
            Assert.Equal(1, Read(0x3F00));
            // Under CANopen, 0x1018 sub 2 is the product code; setting it to the application value
            // makes the agent-identity check fail.
            Write(0x1018, 2, 4, 0x00000017);
            Job(plugin, "btnManBootUa_Click");
            Assert.Equal("NOT_IN_UPDATE_AGENT", Status(plugin));
            Close(plugin);
        }

        [Fact]
        public void CheckCanBusStateNeedsExactlyOneConfirmation()
        {
            MSP430FirmwareUpdate plugin = Open();
            Job(plugin, "btnManCheckCanBusState_Click");
            Assert.Equal("OK", Status(plugin));
            Close(plugin);

            // With no node on the bus, nothing confirms the check.
            plugin = OpenWithoutNode<MSP430FirmwareUpdate>(canOpen);
            Job(plugin, "btnManCheckCanBusState_Click");
            Assert.Equal("BUS_ERR_NO_CONF", Status(plugin));
            Close(plugin);

            // Two copies of node 17 produce the shared-node-id error.
            canOpen = Bus(2);
            plugin = Open();
            Job(plugin, "btnManCheckCanBusState_Click");
            Assert.Equal("BUS_ERR_SHARED_NODEID", Status(plugin));
            Close(plugin);
        }

        [Fact]
        public void ManualStepsFillTheListViewsAndTestCompatibility()
        {
            MSP430FirmwareUpdate plugin = Open();
            Write(0x2020, 9, 1, 0xA5);
            SetFile(plugin, HexFile("fw"));
            Job(plugin, "btnManUaInfo_Click");
            Assert.Equal("OK", Status(plugin));
            Assert.Equal(new[] { "0x8000", "0x1800", "0x8000", "0x001C", "0x9800", "0x6800", "0xFFC0", "0x001E" }, Column(plugin.ListviewMemMap));
            // Column 1 holds the values read from the device, while column 2 of the firmware
            // descriptor holds those from the processed file. That is why the device version
            // 0x0100 differs from the file's 0x0102.
            Assert.Equal(new[] { "0x14EED634", "0x0001", "0x1000" }, Column(plugin.ListviewUaDescr).Take(3));
            Assert.Equal(new[] { "0x20B5B49F", "0x0001", "0x0100", "0x000001A1", "0x00000017" }, Column(plugin.ListviewFwDescr).Take(5));
            Assert.Equal("0xFFFF", Column(plugin.ListviewFwDescr)[9]);
            Assert.Equal("A5 00 00 00 00 00 00 00 ", Column(plugin.ListviewInfoA)[1]);
            Assert.Equal("00 00 00 00 00 00 00 00 ", Column(plugin.ListviewInfoD)[7]);

            Job(plugin, "btnManProcFwBin_Click");
            Assert.Equal("OK", Status(plugin));
            Assert.Equal(new[] { "0x20B5B49F", "0x0001", "0x0102", "0x000001A1", "0x00000017" }, Column(plugin.ListviewFwDescr, 2).Take(5));

            Job(plugin, "btnManFwCompatibilityTest_Click");
            Assert.Equal("OK", Status(plugin));

            // Product 0x18 in the file no longer matches the device's 0x17.
            SetFile(plugin, HexFile("other", Descriptor(product: 0x18)));
            Job(plugin, "btnManProcFwBin_Click");
            Job(plugin, "btnManFwCompatibilityTest_Click");
            Assert.Equal("INCOMPATIBLE_PRODUCT_CODE", Status(plugin));
            // a device without a product code takes any image
            Write(0x2010, 8, 2, 0xFFFF);
            Write(0x2010, 9, 2, 0xFFFF);
            Job(plugin, "btnManUaInfo_Click");
            Job(plugin, "btnManFwCompatibilityTest_Click");
            Assert.Equal("OK", Status(plugin));
            Close(plugin);
        }

        [Fact]
        public void UpdateAgentInfoChecksChipAndUaDescriptor()
        {
            MSP430FirmwareUpdate plugin = Open();
            // Each written entry breaks one check in turn: UA version, then the first UA
            // descriptor field, then the chip id. The wrong descriptor value is still displayed,
            // and an unknown chip clears the memory map.
            Write(0x2000, 3, 2, 0x1100);
            Job(plugin, "btnManUaInfo_Click");
            Assert.Equal("UA_VERS_NOT_SUPPORTED", Status(plugin));
            Write(0x2000, 1, 4, 0x14EED635);
            Job(plugin, "btnManUaInfo_Click");
            Assert.Equal("INVALID_UA_DESCR", Status(plugin));
            Assert.Equal("0x14EED635", Column(plugin.ListviewUaDescr)[0]);
            Write(0x2030, 0, 2, 0xF228);
            Job(plugin, "btnManUaInfo_Click");
            Assert.Equal("UNKNOWN_CHIP_ID", Status(plugin));
            Assert.All(Column(plugin.ListviewMemMap), value => Assert.Null(value));
            // without a flash map no binary is processed
            SetFile(plugin, HexFile("fw"));
            Job(plugin, "btnManProcFwBin_Click");
            Assert.Equal("UNKNOWN_CHIP_ID", Status(plugin));
            Close(plugin);
        }

        [Fact]
        public void ProcessBinaryRefusesBadDescriptorOutOfRangeAndSignedImages()
        {
            MSP430FirmwareUpdate plugin = Open();
            Job(plugin, "btnManUaInfo_Click");
            // A descriptor start of 0x9000 and a set signature CRC are rejected as invalid; code
            // placed at 0x9000 falls below the 0x9800 start in the memory map; a zeroed descriptor
            // block is not recognised.
            foreach (var (file, expected) in new[]
            {
                (HexFile("start", Descriptor(start: 0x9000)), "INVALID_FW_DESCR"),
                (HexFile("range", codeAddr: 0x9000), "INVALID_FW_RANGE"),
                (HexFile("signed", Descriptor(signCrc: 0x1234)), "INVALID_FW_DESCR"),
                (HexFile("nodescr", new byte[30]), "FW_DESCR_NOT_FOUND"),
            })
            {
                SetFile(plugin, file);
                Job(plugin, "btnManProcFwBin_Click");
                Assert.Equal(expected, Status(plugin));
                // A refused binary leaves the processed descriptor column empty.
                Assert.Null(Column(plugin.ListviewFwDescr, 2)[0]);
            }
            Close(plugin);
        }

        [Fact]
        public void FlashFirmwareErasesAndWritesEachChunkWithItsXorByte()
        {
            MSP430FirmwareUpdate plugin = Open();
            SetFile(plugin, HexFile("fw"));
            Job(plugin, "btnInfo_Click");
            Job(plugin, "btnManFlashFw_Click");
            Assert.Equal("OK", Status(plugin));
            Assert.Equal(100, plugin.PbarStatus.Value);
            Assert.Equal(new[] { 0 }, Written(0x3010));
            Assert.Equal(new[] { 0x9800, 0x9C00, 0xFFC0 }, Written(0x3020));
            byte[] descriptor = Descriptor();
            // Each chunk's data is followed by the XOR of its bytes: the first 1024 code bytes,
            // the last 3, and the 30-byte descriptor.
            Assert.Equal(new int[] { Xor(Code.Take(1024)), Xor(Code.Skip(1024)), Xor(descriptor) }, Written(0x3029));
            // Sub 3 carries 4 bytes: 256 words fill the first chunk, none fit the 3-byte chunk,
            // and 7 cover descriptor bytes 0–27.
            Assert.Equal(263, Written(0x3028, 3).Length);
            // The leftover 2 bytes go through sub 2: code bytes 1024–1025, then descriptor bytes
            // 28–29, which hold signCrc 0xFFFF.
            Assert.Equal(new[] { Code[1024] | Code[1025] << 8, 0xFFFF }, Written(0x3028, 2));
            Assert.Equal(new[] { (int)Code[1026] }, Written(0x3028, 1));
            // The last 4-byte descriptor write is bytes 24–27, part of the zero field.
            Assert.Equal(BitConverter.ToInt32(descriptor, 24), Written(0x3028, 3).Last());
            Close(plugin);
        }

        [Fact]
        public void VerifyReadsTheFlashBackAndEndsWithAnErrorWhenItsSetUpFails()
        {
            MSP430FirmwareUpdate plugin = Open();
            SetFile(plugin, HexFile("fw"));
            Job(plugin, "btnInfo_Click");
            // the erased flash differs from the image
            Job(plugin, "btnManVerifyDevFw_Click");
            Assert.Equal("FW_DATA_INCONSISTENT", Status(plugin));
            // Verification stops at the first chunk that differs, so only 0x9800 is set up for
            // reading.
            Assert.Equal(new[] { 0x9800 }, Written(0x3000));
            Job(plugin, "btnManFlashFw_Click");
            Job(plugin, "btnManVerifyDevFw_Click");
            Assert.Equal("OK", Status(plugin));
            // Cumulative log: the failed verify's 0x9800, then both chunks of the successful one.
            Assert.Equal(new[] { 0x9800, 0x9800, 0xFFC0 }, Written(0x3000));
            Close(plugin);

            // The node aborts any access to 0x3000, so read-back cannot be set up.
            canOpen = Bus(1, "<Entry index=\"0x3000\" abort=\"0x06010002\" />");
            plugin = Open();
            SetFile(plugin, HexFile("fw"));
            Job(plugin, "btnInfo_Click");
            Job(plugin, "btnManVerifyDevFw_Click");
            Assert.Equal("COMM_ERR", Status(plugin));
            Close(plugin);
        }

        [Fact]
        public void ReadBackReturnsTheAbortWhenTheDeviceRefusesItsSetUp()
        {
            canOpen = Bus(1, "<Entry index=\"0x3000\" abort=\"0x06010002\" />");
            MSP430FirmwareUpdate plugin = Open();
            // Reaches the private guiCtrl.ctrl.uaComm object by reflection to call
            // ReadFirmwareFlash directly.
            object uaComm = Get<object>(Get<object>(Get<object>(plugin, "guiCtrl"), "ctrl"), "uaComm");
            // The third slot is the out parameter; reflection writes its result back into args.
            object[] args = { (ushort)0x9800, 16, null };
            Assert.Equal("SDO_ABORT", uaComm.GetType().GetMethod("ReadFirmwareFlash").Invoke(uaComm, args).ToString());
            Assert.Empty((List<byte>)args[2]);
            object abort = uaComm.GetType().GetProperty("LastSdoAbort").GetValue(uaComm);
            // The code field keeps the abort code the node sent.
            Assert.Equal(0x06010002u, abort.GetType().GetField("code").GetValue(abort));
            Close(plugin);
        }

        [Fact]
        public void StatusFlagsShowTheBitsOfTheDevice()
        {
            MSP430FirmwareUpdate plugin = Open();
            Write(0x3040, 0, 2, 0x0141);
            Job(plugin, "btnManUpdStatusFlags_Click");
            Assert.Equal("OK", Status(plugin));
            Assert.True(plugin.ChbxUaStatusFlagsUaDescrValid.Checked);
            Assert.True(plugin.ChbxUaStatusFlagsWdReset.Checked);
            Assert.True(plugin.ChbxUaStatusFlagsStayInUagent.Checked);
            Assert.False(plugin.ChbxUaStatusFlagsFwDescrValid.Checked);
            Close(plugin);
        }

        [Fact]
        public void SignFirmwareSendsTheImageXorUnlessAlreadySigned()
        {
            string path = HexFile("fw");
            MSP430FirmwareUpdate plugin = Open();
            SetFile(plugin, path);
            Job(plugin, "btnInfo_Click");
            Job(plugin, "btnManSignFw_Click");
            Assert.Equal("OK", Status(plugin));
            // Signing sends one XOR over the whole image: code followed by descriptor.
            Assert.Equal(new[] { (int)Xor(Code.Concat(Descriptor())) }, Written(0x3050));
            // A signature CRC other than 0xFFFF marks the device firmware as already signed, so
            // nothing more is written to 0x3050.
            Write(0x2010, 14, 2, 0x1234);
            Job(plugin, "btnManSignFw_Click");
            Assert.Equal("FW_ALREADY_SIGNED", Status(plugin));
            Assert.Single(Written(0x3050));
            Close(plugin);
        }

        [Fact]
        public void EraseFirmwareAsksThenErasesAndRestoresTheResetVector()
        {
            MSP430FirmwareUpdate plugin = Open();
            // Erasing first asks for confirmation, then erases and restores the reset vector.
            AnswerDialog(() => Job(plugin, "btnManEraseFw_Click"), dialog => Press(dialog, "OK"));
            Assert.Equal(new[] { 0 }, Written(0x3010));
            Assert.Equal("Restore RESET Vector", plugin.TbxOperation.Text);
            Assert.Equal("OK", Status(plugin));
            Write(0x3030, 0, 1, 0);
            AnswerDialog(() => Job(plugin, "btnManEraseFw_Click"), dialog => Press(dialog, "OK"));
            Assert.Equal("Restore RESET Vector failed!", plugin.TbxOperation.Text);
            Assert.Equal("RESTORE_RESET_VEC_FAILED", Status(plugin));
            Close(plugin);
        }
    }
}
