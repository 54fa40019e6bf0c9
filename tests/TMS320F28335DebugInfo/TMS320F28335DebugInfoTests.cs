/*
 * Reads TMS320F28335 debug memory through the plugin and checks both the whole table and the
 * single decoders. The read test watches SDO requests to index 0x3FC0 of node 14. Sub 1 downloads
 * set a 32-bit memory address and sub 2 uploads fetch data, so the recorded addresses show which
 * regions are read and in what order. The decoder tests feed word lists built here to
 * UagentParams, FirmwareDescr, UagentDescr and RamBootSelection and check their ValStr and InfoStr
 * texts.
 */
extern alias Tms320;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tms320::CANopenCommanderPlugin;
using Tms320::CANopenCommanderPlugin.DebugInfo;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.TMS320F28335DebugInfo
{
    public class TMS320F28335DebugInfoTests
    {
        private const int Node = 14;
        private readonly CanOpen canOpen = new CanOpen();

        private static List<string[]> Rows(TMS320F28335DebugInfoPlugin plugin)
        {
            // Returns each row as its column texts. The tests read column 0 as category, 3 as
            // field name, 4 as value and 5 as the valid or invalid note.
            return Get<ListView>(plugin, "listviewDebugInfo").Items.Cast<ListViewItem>()
                .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
        }

        private static readonly string[] Categories = { "RAM Boot Selection", "Watchdog Reset Info", "Uagent Params", "Boot Security Module",
            "Firmware Descriptor", "Firmware Entry", "Firmware CRC", "Uagent Descriptor", "Uagent VEEPROM", "Reset Vector", "Uagent Entry" };

        [Fact]
        public void ReadDecodesEachCategoryFromTheNodesMemory()
        {
            List<int> addresses = new List<int>();
            int reads = 0;
            canOpen.PacketLogged += (s, e) =>
            {
                CanPacket p = e.CanPacket.CanPacket;
                // 0x600 + node is the client-to-server SDO COB-ID, and bytes 1 and 2 hold the
                // object index, low byte first.
                if (p.CobId == 0x600 + Node && (p.Data[1] | p.Data[2] << 8) == 0x3FC0)
                {
                    // A command byte whose top three bits are 001 starts an SDO download, and
                    // bytes 4 to 7 carry the written value. 0x40 starts an upload.
                    if ((p.Data[0] & 0xE0) == 0x20 && p.Data[3] == 1) addresses.Add(BitConverter.ToInt32(p.Data, 4));
                    if (p.Data[0] == 0x40 && p.Data[3] == 2) reads++;
                }
            };
            TMS320F28335DebugInfoPlugin plugin = Open<TMS320F28335DebugInfoPlugin>(canOpen, Node);
            Click(plugin, "btnRead");

            // Eleven addresses, one per category, in the order of the Categories list. In total,
            // 200 uploads read their contents.
            Assert.Equal(new[] { 0x50, 0x54, 0x58, 0x70, 0x300000, 0x30000C, 0x30000E, 0x33FEF0, 0x33FF00, 0x3FFFC0, 0x33FFF6 }, addresses);
            Assert.Equal(200, reads);
            List<string[]> rows = Rows(plugin);
            Assert.Equal(27, rows.Count);
            Assert.Equal(Categories, rows.Select(r => r[0]).Distinct());
            // Row 4 is the first Uagent Params field, at address 0x000058.
            Assert.Equal(new[] { "Uagent Params", "0x000058", "2", "FW Vendor ID", "0x000001A1", "" }, rows[4]);
            Assert.Equal(new[] { "XOR Checksum", "Boot Security Marker", "Boot Security Counter", "FW Header Marker", "Uagent Header Marker" },
                rows.Where(r => r[5] == "valid").Select(r => r[3]));
            Assert.DoesNotContain(rows, r => r[5] == "invalid");
            Assert.Equal(new[] { "0x7AB35F00", "0x0E", "v1.0", "0x00300020", "v2.5.3", "0x00001234", "0x00338000" },
                new[] { 0, 1, 13, 17, 20, 24, 26 }.Select(i => rows[i][4]));
            Assert.Equal("Reads the debug memory categories of TMS320F28335 devices", CanPluginBase.GetDescription(typeof(TMS320F28335DebugInfoPlugin)));
            Close(plugin);
        }

        [Fact]
        public void ANodeThatDoesNotAnswerLeavesTheValuesEmpty()
        {
            // Without an answering node, the table still lists all 27 rows of the eleven
            // categories, and every value stays empty.
            TMS320F28335DebugInfoPlugin plugin = OpenWithoutNode<TMS320F28335DebugInfoPlugin>(canOpen);
            Click(plugin, "btnRead");
            List<string[]> rows = Rows(plugin);
            Assert.Equal(27, rows.Count);
            Assert.Equal(Categories, rows.Select(r => r[0]).Distinct());
            Assert.All(rows, r => Assert.Equal("", r[4]));
            Close(plugin);
        }

        [Fact]
        public void AFailedSetupDisablesThePlugin()
        {
            string title = null;
            // Showing the form runs the plugin's setup. With two null arguments it fails, and
            // AnswerDialog confirms the Exception dialog with OK.
            CanPluginBase plugin = CANopenCommander.MainForm.CreatePlugin(typeof(TMS320F28335DebugInfoPlugin), canOpen, null, null, 1000);
            Form form = new Form();
            form.Controls.Add(plugin);
            AnswerDialog(() => form.Show(), dialog => { title = dialog.Text; Press(dialog, "OK"); });
            Assert.Equal("Exception", title);
            Assert.False(plugin.Enabled);
            form.Dispose();
        }

        /// <summary>The block as the firmware updater writes it: vendor, product code, flags, SCI mode, checksum = XOR of words 0..22.</summary>
        private static List<ushort> UagentBlock(ushort vendor)
        {
            List<ushort> words = new List<ushort>(new ushort[24]);
            words[0] = vendor;
            words[2] = 0x0014;
            words[8] = 1;
            words[9] = 1;
            // Word 23 is the XOR of words 0 to 22. For vendor 0x01A1 that is 0x01A1 ^ 0x0014 ^ 1 ^
            // 1 = 0x01B5.
            words[23] = (ushort)words.Take(23).Aggregate(0, (x, w) => x ^ w);
            return words;
        }

        [Fact]
        public void UagentParamsCheckTheChecksumAndTheVendor()
        {
            UagentParams uap = new UagentParams();
            // A wrong vendor is still accepted but flagged invalid. The checksum stays valid
            // because UagentBlock computes it.
            Assert.True(uap.SetData(UagentBlock(0x01A2)));
            Assert.Equal("invalid", uap.FwVendorId.InfoStr);
            Assert.True(uap.SetData(UagentBlock(0x01A1)));
            Assert.Equal("", uap.FwVendorId.InfoStr);
            Assert.Equal("valid", uap.XorChecksum.InfoStr);
            Assert.Equal("stay in Uagent", uap.GlobalFlags.InfoStr);
            Assert.Equal("PRT.5088 specific", uap.SciaInitMode.InfoStr);
            List<ushort> broken = UagentBlock(0x01A1);
            // Flipping one bit of the stored checksum makes the XOR check fail.
            broken[23] ^= 1;
            uap.SetData(broken);
            Assert.Equal("invalid", uap.XorChecksum.InfoStr);
        }

        private static List<ushort> Words(params uint[] values)
        {
            // Each 32-bit value becomes two words, low half first, so 0x693CBE3E gives 0xBE3E and
            // then 0x693C.
            return values.SelectMany(v => new[] { (ushort)v, (ushort)(v >> 16) }).ToList();
        }

        [Fact]
        public void DescriptorsCheckTheirMarkersAndShowTheVersion()
        {
            FirmwareDescr fwd = new FirmwareDescr();
            // Command value 3 yields both flags listed. Version 0x01020000 shows as v1.2 here, and
            // as v1.2.3 when the low byte is 3.
            fwd.SetData(Words(0x693CBE3E, 3, 0x01020000, 0x14, 1, 0x300010));
            Assert.Equal("valid", fwd.FwHeaderMarker.InfoStr);
            Assert.Equal("unlock CSM; skip CRC; ", fwd.FwCommands.InfoStr);
            Assert.Equal("v1.2", fwd.FwVersion.ValStr);
            // With one bit off in the marker, the marker and the version info both read invalid.
            fwd.SetData(Words(0x693CBE3F, 3, 0x01020003, 0x14, 1, 0x300010));
            Assert.Equal("invalid", fwd.FwHeaderMarker.InfoStr);
            Assert.Equal("invalid", fwd.FwVersion.InfoStr);
            Assert.Equal("v1.2.3", fwd.FwVersion.ValStr);

            UagentDescr uad = new UagentDescr();
            List<ushort> words = Words(0x693CFA47, 0x02050003, 0, 0, 0, 0, 0, 0);
            uad.SetData(words);
            Assert.Equal("valid", uad.UaHeaderMarker.InfoStr);
            words[0] = 0;
            uad.SetData(words);
            Assert.Equal("invalid", uad.UaHeaderMarker.InfoStr);
        }

        [Fact]
        public void RamBootSelectionDecodesReasonAndNodeIdRangeAndRefusesAShortBlock()
        {
            RamBootSelection rbs = new RamBootSelection();
            // Node ID 0x7F passes and bitrate 1001 is flagged. The next block flags node ID 0x80
            // and accepts 1000.
            Assert.True(rbs.SetData(new List<ushort> { 0xA0FE, 0x854C, 0x7F, 1001 }));
            Assert.Equal("warm restart + stay in Uagent", rbs.BootReason.InfoStr);
            Assert.Equal("", rbs.CanNodeId.InfoStr);
            Assert.Equal("invalid", rbs.CanBitrate.InfoStr);
            rbs.SetData(new List<ushort> { 0x5F00, 0x7AB3, 0x80, 1000 });
            Assert.Equal("cold restart / watchdog reset", rbs.BootReason.InfoStr);
            Assert.Equal("invalid", rbs.CanNodeId.InfoStr);
            Assert.Equal("", rbs.CanBitrate.InfoStr);
            // A three-word block is refused with false, and the fields fall back to "n/a".
            Assert.False(rbs.SetData(new List<ushort> { 0x5F00, 0x7AB3, 0x80 }));
            Assert.Equal("n/a", rbs.BootReason.ValStr);
        }
    }
}
