/*
 * Drives the TMS320 CAN bootstrap panel against node 111. A boot stream is written as a hex text
 * file into a temporary folder, picked through the panel's file dialog and downloaded, and every
 * frame sent on COB-ID 1 is recorded. Other tests set the node's CAN status entries at 0x2161 and
 * check how the panel shows counters, flags and the last error code, and how that code changes a
 * download. Refused downloads, for no file, a wrong gateway, old firmware, a bad key or a block
 * outside RAM, must send no frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.TMS320CanBootstrap
{
    // Inside the namespace, so that Panel is this part's and not System.Windows.Forms.Panel.
    using TMS320CanBootstrapPlugin;

    public class TMS320CanBootstrapTests : IDisposable
    {
        private const int Node = 111;
        /// <summary>
        /// A unique folder per test instance keeps tests from sharing boot.bsb. Dispose deletes it
        /// with its contents.
        /// </summary>
        private readonly string dir = Path.Combine(TempFolder, "tms320-" + Guid.NewGuid().ToString("N"));
        private readonly CanOpen canOpen = new CanOpen();
        private readonly List<byte[]> frames = new List<byte[]>();

        public TMS320CanBootstrapTests()
        {
            Directory.CreateDirectory(dir);
            canOpen.PacketLogged += (sender, e) =>
            {
                CanPacket p = e.CanPacket.CanPacket;
                // Only sent frames with COB-ID 1 count as bootstrap data. The payload is cut to
                // DataLength so each entry holds just the bytes sent.
                if (e.CanPacket.MsgType == MessageTypes.Tx && p.CobId == 1)
                {
                    frames.Add(p.Data.Take(p.DataLength).ToArray());
                }
            };
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// A boot stream: key, 8 reserved words, entry point, one block of 4 words at addr (high
        /// word first), end of blocks.
        /// </summary>
        private static ushort[] Stream(ushort key = 0x08AA, uint addr = 0x0003FE)
        {
            // The stream has nineteen words: key, eight reserved, entry point, block size 4,
            // address high and low, four data words and a closing 0. For addr 0x300000 the address
            // words are 0x0030 and 0x0000.
            return new ushort[] { key, 0, 0, 0, 0, 0, 0, 0, 0, 0x0000, 0x03FE,
                4, (ushort)(addr >> 16), (ushort)addr, 0x1234, 0x5678, 0x9ABC, 0xDEF0, 0 };
        }

        private string File(ushort[] words)
        {
            string path = Path.Combine(dir, "boot.bsb");
            // Each word is written as two hex pairs, low byte first, so 0x08AA becomes "AA 08".
            // Every call overwrites the same path.
            System.IO.File.WriteAllText(path, string.Join(" ", words.Select(w => (w & 0xFF).ToString("X2") + " " + (w >> 8).ToString("X2"))));
            return path;
        }

        private Panel Open(int node = Node)
        {
            return PluginHarness.Open<Panel>(canOpen, node);
        }

        private static void Choose(Panel panel, string path)
        {
            // The click opens a file dialog, which AnswerDialog answers with the given path.
            AnswerDialog(() => Click(panel, "btnOpenBin"), dialog => AnswerFileDialog(dialog, path));
        }

        private Panel Download(ushort[] words, int node = Node)
        {
            Panel panel = Open(node);
            Choose(panel, File(words));
            Click(panel, "btnDownloadBootstrapBin");
            return panel;
        }

        private static string Text(Panel panel, string control)
        {
            return Get<Control>(panel, control).Text;
        }

        private void Write(int sub, int value)
        {
            // Writes one byte to 0x2161. Subs 1 and 2 hold the counters shown as REC and TEC. Sub
            // 3 holds the status, whose low three bits are the last error code.
            canOpen.SdoDl(Node, 0x2161, sub, 1, value, 100);
        }

        [Fact]
        public void TheHostsDeviceListNamesThePluginForTheLcGateway()
        {
            // The host's own node discovery and its config lookup by vendor, product code and
            // revision must offer this panel for the node.
            VelbeFen.CanPlugin.CanNode node = MainForm.FindNodes(canOpen).Single(n => n.NodeId == Node);
            DeviceConfiguration config = DeviceConfiguration.SearchDeviceConfig(DeviceConfiguration.ReadCalrenorDeviceConfigFile(),
                0, node.VendorId, node.ProductCode, node.RevisionNumber);
            Assert.Contains(new GuiPluginId("TMS320CanBootstrapPlugin", "Panel"), config.SupportedPlugins);
        }

        [Fact]
        public void OpenShowsFileInfo()
        {
            Panel panel = Open();
            string path = File(Stream());
            Choose(panel, path);
            Assert.Equal(path, Text(panel, "tbxFileName"));
            Assert.Equal(new FileInfo(path).Length + " Byte", Text(panel, "tbxFileSize"));
            // The file was just written, so days, hours and minutes are zero and only the seconds
            // vary.
            Assert.Matches(@"^0d 0h 0m \d+s$", Text(panel, "tbxFileAge"));
            Assert.NotEqual("", Text(panel, "tbxFileLastWriteTime"));
            Close(panel);
        }

        [Fact]
        public void DownloadSendsEveryWordLowByteFirst()
        {
            ushort[] words = Stream();
            Panel panel = Download(words);
            // One frame per word, two bytes each, low byte first, in stream order.
            Assert.Equal(words.Select(w => new[] { (byte)w, (byte)(w >> 8) }), frames);
            // A successful download leaves 0x2160 sub 0 at 2. Refused downloads leave it at 0.
            Assert.Equal(2, canOpen.SdoUl(Node, 0x2160, 0, 100));
            string log = Text(panel, "tbxLogOutput");
            Assert.Contains("Block Address: 0x0003FE Block Size: 0x000004", log);
            Assert.Contains("M0 SARAM 0x000000-0x0003FF", log);
            Assert.Contains("M1 SARAM 0x000400-0x0007FF", log);
            Assert.Contains("Downloading bootstrap binary done successfully", log);
            Assert.DoesNotContain("[ERROR]", log);
            Assert.Equal("Downloading bootstrap binary done successfully\r\n", Text(panel, "tbxStatusInfo"));
            Assert.Equal(100, Get<ProgressBar>(panel, "progrBarStatus").Value);
            Assert.Equal("NO_ERROR", Text(panel, "tbxLec"));
            Close(panel);
        }

        [Fact]
        public void ClearStatusWritesNoEventAndShowsIt()
        {
            Panel panel = Open();
            // 0xE3 sets bits 7, 6 and 5 plus error code 3. The clear button writes back 7, which
            // the panel shows as NO_EVENT on white with bus-off unchecked.
            Write(3, 0xE3);
            Click(panel, "btnClearCanStsRegs");
            Assert.Equal(7, canOpen.SdoUl(Node, 0x2161, 3, 100));
            Assert.Equal("NO_EVENT", Text(panel, "tbxLec"));
            Assert.Equal(Color.White, Get<TextBox>(panel, "tbxLec").BackColor);
            Assert.False(Get<CheckBox>(panel, "chbxBoff").Checked);
            Close(panel);
        }

        [Fact]
        public void ReadShowsCountersFlagsAndLastErrorCode()
        {
            Panel panel = Open();
            Write(1, 5);
            Write(2, 130);
            // 0x10 sets RXOK and 0x40 sets EWARN. The low bits hold error code 3, ACK_ERROR, which
            // is shown on Tomato.
            Write(3, 0x10 | 0x40 | 3);
            Click(panel, "btnReadCanRegs");
            Assert.Equal("5", Text(panel, "tbxRec"));
            Assert.Equal("130", Text(panel, "tbxTec"));
            Assert.True(Get<CheckBox>(panel, "chbxRxok").Checked);
            Assert.False(Get<CheckBox>(panel, "chbxTxok").Checked);
            Assert.False(Get<CheckBox>(panel, "chbxEpass").Checked);
            Assert.True(Get<CheckBox>(panel, "chbxEwarn").Checked);
            Assert.False(Get<CheckBox>(panel, "chbxBoff").Checked);
            Assert.Equal("ACK_ERROR", Text(panel, "tbxLec"));
            Assert.Equal(Color.Tomato, Get<TextBox>(panel, "tbxLec").BackColor);
            Close(panel);
        }

        [Fact]
        public void DownloadWithoutFileIsRefusedAndClearLogEmptiesLog()
        {
            Panel panel = Open();
            Click(panel, "btnDownloadBootstrapBin");
            Assert.Contains("[ERROR]", Text(panel, "tbxLogOutput"));
            Assert.Contains("No valid bootstrap binary file selected!", Text(panel, "tbxLogOutput"));
            Assert.Equal(0, canOpen.SdoUl(Node, 0x2160, 0, 100));
            Click(panel, "btnClearLog");
            Assert.Equal("", Text(panel, "tbxLogOutput"));
            Assert.Equal("Process aborted!", Text(panel, "tbxStatusInfo"));
            Close(panel);
        }

        [Fact]
        public void DownloadIsRefusedOnGatewayThatIsNoLc()
        {
            // Node 11 answers but is not the LC gateway, so the download stops before any frame.
            Panel panel = Download(Stream(), 11);
            Assert.Contains("The connected device is not an E2CAN Gateway LC!", Text(panel, "tbxLogOutput"));
            Assert.Empty(frames);
            Close(panel);
        }

        [Fact]
        public void DownloadIsRefusedBelowVersion102()
        {
            // Revision 0x00010001 lies below the required V1.02.
            canOpen.SdoDl(Node, 0x1018, 3, 4, 0x00010001, 100);
            Panel panel = Download(Stream());
            Assert.Contains("V1.02 or higher required!", Text(panel, "tbxLogOutput"));
            Assert.Equal(0, canOpen.SdoUl(Node, 0x2160, 0, 100));
            Assert.Empty(frames);
            Close(panel);
        }

        [Fact]
        public void DownloadRejectsBadKeyAndBlockOutsideRam()
        {
            Panel panel = Download(Stream(key: 0x08AB));
            Assert.Contains("The key value of the bootstrap binary is invalid (0x08AA expected)!", Text(panel, "tbxLogOutput"));
            // The same panel is reused with a second file whose block at 0x300000 falls outside
            // the accepted RAM.
            Choose(panel, File(Stream(addr: 0x300000)));
            Click(panel, "btnDownloadBootstrapBin");
            string log = Text(panel, "tbxLogOutput");
            Assert.Contains("outside RAM 0x010000-0xFFFFFFFF", log);
            Assert.Contains("The block info of the bootstrap binary does not fit the DSP's RAM!", log);
            Assert.Empty(frames);
            Close(panel);
        }

        [Fact]
        public void AckErrorStopsAfterFirstFrame()
        {
            // Error code 3 set before the download stops it after the first frame.
            Write(3, 3);
            Panel panel = Download(Stream());
            Assert.Single(frames);
            string log = Text(panel, "tbxLogOutput");
            Assert.Contains("[ERROR]", log);
            Assert.Contains("reports no acknowledge", log);
            Assert.DoesNotContain("done successfully", log);
            Close(panel);
        }

        [Fact]
        public void OtherLastErrorCodeGivesWarningAfterAllFrames()
        {
            // Error code 1 is not an acknowledge error, so every frame is still sent and only a
            // warning is logged.
            Write(3, 1);
            ushort[] words = Stream();
            Panel panel = Download(words);
            Assert.Equal(words.Length, frames.Count);
            string log = Text(panel, "tbxLogOutput");
            Assert.Contains("[WARNING]", log);
            Assert.Contains("reports a CAN error!", log);
            Close(panel);
        }
    }
}
