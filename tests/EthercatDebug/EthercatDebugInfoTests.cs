/*
 * Drives the EtherCAT debug plug-in for node 13 through the shared harness. Each test opens the
 * plug-in, clicks buttons and answers dialogs by control name, checks list rows, status text and
 * row colours, and then closes it. Between reads the tests write SDO entries at 0x3FE0 and 0x3FE1
 * on the same CanOpen instance. Those writes change what the next register or debug-info read
 * returns, so differences and change highlights can be checked.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EthercatDebugInfo;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.EthercatDebug
{
    public class EthercatDebugInfoTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test gets its own
        /// CanOpen and SDO writes do not carry over between tests.
        /// </summary>
        private readonly CanOpen canOpen = new CanOpen();

        private static ListView Registers(EthercatDebugInfoPlugin plugin)
        {
            return Get<ListView>(plugin, "listviewEcatRegs");
        }

        private static string Status(EthercatDebugInfoPlugin plugin)
        {
            return Get<TextBox>(plugin, "tbxStatus").Text;
        }

        [Fact]
        public void OpenListsTheCategoriesAndTheHostGetsTheDescription()
        {
            EthercatDebugInfoPlugin plugin = Open<EthercatDebugInfoPlugin>(canOpen, 13);
            Assert.True(plugin.Enabled);
            // 120 rows appear with every category shown; the settings test expects 119 after
            // unticking one category.
            Assert.Equal(120, Registers(plugin).Items.Count);
            Assert.Equal("Reads the EtherCAT slave controller registers and debug counters", CanPluginBase.GetDescription(typeof(EthercatDebugInfoPlugin)));
            Close(plugin);
        }

        [Fact]
        public void ANodeWithoutRegisterAccessDisablesThePlugin()
        {
            string message = null;
            EthercatDebugInfoPlugin plugin = null;
            // The plug-in is assigned inside the lambda so it can still be checked and closed
            // afterwards; the dialog's caption is captured before OK is pressed.
            AnswerDialog(() => plugin = OpenWithoutNode<EthercatDebugInfoPlugin>(canOpen), dialog => { message = dialog.Text; Press(dialog, "OK"); });
            Assert.Equal("EtherCAT Regiser Exception", message);
            Assert.False(plugin.Enabled);
            Close(plugin);
        }

        private static ListViewItem Row(EthercatDebugInfoPlugin plugin, string address)
        {
            // Single throws when no row, or more than one row, has this address text, so each
            // address must appear exactly once in the list.
            return Registers(plugin).Items.Cast<ListViewItem>().Single(row => row.Text == address);
        }

        [Fact]
        public void ReadBothDataSetsShowsEachRegisterAndHighlightsDifferences()
        {
            EthercatDebugInfoPlugin plugin = Open<EthercatDebugInfoPlugin>(canOpen, 13);
            Click(plugin, "btnReadA");
            Assert.Equal("Read DataSet A: OK", Status(plugin));
            Assert.Equal(Color.PaleGreen, Get<TextBox>(plugin, "tbxStatus").BackColor);
            // Column 3 holds data set A and column 4 holds data set B, as the later checks after
            // btnReadB and after loading into B show.
            Assert.Equal("24", Row(plugin, "0x000").SubItems[3].Text);
            Assert.Equal("02", Row(plugin, "0x001").SubItems[3].Text);
            Assert.Equal("56 09", Row(plugin, "0x110").SubItems[3].Text);
            Assert.Equal("01", Row(plugin, "0x309").SubItems[3].Text);
            Assert.Equal("A1 01 00 00 00 13 00 00", Row(plugin, "0x508").SubItems[3].Text);
            Assert.Equal("0E 8B", Row(plugin, "0xE00").SubItems[3].Text);
            // More than 40 distinct values in column 3 shows the rows were not all filled with one
            // repeated value.
            Assert.True(Registers(plugin).Items.Cast<ListViewItem>().Select(row => row.SubItems[3].Text).Distinct().Count() > 40);
            // Sub 1 reads 0x700 before it is overwritten. The next two writes set sub 1 to 0x130
            // >> 1 = 0x98 and sub 2 to 0x0008, after which data set B shows register 0x130 as "08
            // 00", low byte first.
            Assert.Equal(0x700, canOpen.SdoUl(13, 0x3FE0, 1, 100));
            canOpen.SdoDl(13, 0x3FE0, 1, 2, 0x130 >> 1, 100);
            canOpen.SdoDl(13, 0x3FE0, 2, 2, 0x0008, 100);
            Click(plugin, "btnReadB");
            Assert.Equal("08 00", Row(plugin, "0x130").SubItems[4].Text);
            Assert.Equal(Color.Tomato, Row(plugin, "0x130").BackColor);
            // Exactly one row is Tomato: only the register changed between the two reads is
            // marked.
            Assert.Equal(1, Registers(plugin).Items.Cast<ListViewItem>().Count(row => row.BackColor == Color.Tomato));
            Close(plugin);
        }

        [Fact]
        public void SavedDataSetLoadsBackAndBadFilesAreRefused()
        {
            string file = Path.Combine(TempFolder, "ecat_regs_A.txt");
            EthercatDebugInfoPlugin plugin = Open<EthercatDebugInfoPlugin>(canOpen, 13);
            Click(plugin, "btnReadA");
            AnswerDialog(() => Click(plugin, "bntSaveDataA"), dialog => AnswerFileDialog(dialog, file));
            Assert.Equal("Save DataSet A: OK", Status(plugin));
            AnswerDialog(() => Click(plugin, "btnLoadDataB"), dialog => AnswerFileDialog(dialog, file));
            Assert.Equal("Load DataSet B: OK", Status(plugin));
            ListViewItem first = Registers(plugin).Items[0];
            // Loading the saved A file into B makes both columns of a row equal, so the row keeps
            // its normal colour.
            Assert.Equal(first.SubItems[3].Text, first.SubItems[4].Text);
            Assert.NotEqual(Color.Tomato, first.BackColor);

            string[] lines = File.ReadAllLines(file);
            // Dropping the last line leaves one register without data, which the load reports as
            // missing data.
            File.WriteAllLines(file, lines.Take(lines.Length - 1));
            AnswerDialog(() => Click(plugin, "btnLoadDataB"), dialog => AnswerFileDialog(dialog, file));
            Assert.Equal("Load DataSet B: Missing data!", Status(plugin));
            // The lines array still holds every line, so this write restores the full count. Only
            // the first address is unknown to the list, because "0x999" replaces its first five
            // characters.
            lines[0] = "0x999" + lines[0].Substring(5);
            File.WriteAllLines(file, lines);
            AnswerDialog(() => Click(plugin, "btnLoadDataB"), dialog => AnswerFileDialog(dialog, file));
            Assert.Equal("Load DataSet B: Missing register address!", Status(plugin));
            File.Delete(file);
            Close(plugin);
        }

        [Fact]
        public void SettingsHideAnUntickedCategory()
        {
            EthercatDebugInfoPlugin plugin = Open<EthercatDebugInfoPlugin>(canOpen, 13);
            AnswerDialog(() => Click(plugin, "btnSettings"), dialog =>
            {
                // The first checked list box in the dialog is used; unticking its item 1 drops the
                // row count from 120 to 119.
                Find<CheckedListBox>(dialog, list => true).SetItemChecked(1, false);
                Press(dialog, "OK");
            });
            Assert.Equal(119, Registers(plugin).Items.Count);
            Close(plugin);
        }

        [Fact]
        public void DebugInfoShowsDataPreviousDataAndChanges()
        {
            EthercatDebugInfoPlugin plugin = Open<EthercatDebugInfoPlugin>(canOpen, 13);
            ListView info = Get<ListView>(plugin, "listviewEcatDebugInfo");
            Click(plugin, "btnEcatDebugInfoRead");
            Assert.Equal(19, info.Items.Count);
            Assert.Equal("PREOP->SAFEOP", info.Items[0].SubItems[2].Text);
            // Column 2 holds the current value and column 3 holds the value from the previous
            // read.
            Assert.Equal("4", info.Items[3].SubItems[2].Text);
            Assert.Equal("9", info.Items[12].SubItems[2].Text);
            // Writing 3 to sub 1 and 5 to sub 2 makes the next read show row 3 at 5, with the
            // earlier 4 as its previous value.
            canOpen.SdoDl(13, 0x3FE1, 1, 2, 3, 100);
            canOpen.SdoDl(13, 0x3FE1, 2, 2, 5, 100);
            Click(plugin, "btnEcatDebugInfoRead");
            Assert.Equal("5", info.Items[3].SubItems[2].Text);
            Assert.Equal("4", info.Items[3].SubItems[3].Text);
            Assert.Equal(Color.LightSkyBlue, info.Items[3].BackColor);
            // Only the changed row is highlighted; row 4 kept its value and its colour.
            Assert.NotEqual(Color.LightSkyBlue, info.Items[4].BackColor);
            canOpen.SdoDl(13, 0x3FE1, 3, 2, 18, 100);
            string message = null;
            // The message comes from a label in the dialog, or from its caption when Find yields
            // null. The test only checks that some dialog text appeared after 18 was written to
            // sub 3.
            AnswerDialog(() => Click(plugin, "btnEcatDebugInfoRead"), dialog => { message = Find<Label>(dialog, l => true)?.Text ?? dialog.Text; Press(dialog, "OK"); });
            Assert.NotNull(message);
            Close(plugin);
        }
    }
}
