/*
 * Exercises the cyclic drive-test plug-in against a simulated node 9 on a CanOpen bus, checking
 * both what the plug-in sends and what its panel shows. Each test opens the panel through the
 * shared harness and works its controls and buttons. It then checks SDO values read back from the
 * node, NMT and control-word frames captured from PacketLogged, and RPDO1 frames sent by the
 * cyclic thread. TPDOs from the drive are injected by invoking the bus's private receive event
 * directly. The constructor points XDG_CONFIG_HOME at a fresh temporary folder so stored settings
 * stay within one test, and Dispose restores the variable and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.DriveCyclic
{
    using DriveCyclicTestPlugin.Control;
    using DriveCyclicTestPlugin.View;

    /// <summary>
    /// The plug-in on node 9. The simulated node sends no PDOs: the tests read the RPDO1 frames the
    /// plug-in sends from PacketLogged and play the drive's TPDOs on the bus themselves.
    /// </summary>
    public class DriveCyclicTestTests : IDisposable
    {
        /// <summary>
        /// CANopen node id of the drive; the COB-IDs below are built from it, for example 0x200 + 9
        /// = 0x209 for RPDO1 and 0x600 + 9 = 0x609 for SDO requests.
        /// </summary>
        private const int Node = 9;
        private readonly CanOpen canOpen = new CanOpen();
        /// <summary>
        /// Every transmitted frame in send order. It has its own lock because PacketLogged can fire
        /// from the cyclic thread while the test thread is filtering the list.
        /// </summary>
        private readonly List<CanPacket> sent = new List<CanPacket>();
        /// <summary>
        /// A unique folder per test instance, so a config.xml written by one test is not read by
        /// another.
        /// </summary>
        private readonly string configHome = Path.Combine(Path.GetTempPath(), "dct-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept so Dispose can put the environment back; if the variable was unset this is null,
        /// and setting null removes it again.
        /// </summary>
        private readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public DriveCyclicTestTests()
        {
            // Must come before any Open, because the plug-in looks up its config location through
            // this variable.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            // Only Tx frames are kept, so SDO answers and other frames received from the simulated
            // node never reach the lists the helpers filter.
            canOpen.PacketLogged += (s, e) => { if (e.CanPacket.MsgType == MessageTypes.Tx) lock (sent) sent.Add(e.CanPacket.CanPacket); };
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
            // A test that never configures leaves no folder, hence the check before the recursive
            // delete.
            if (Directory.Exists(configHome))
            {
                Directory.Delete(configHome, true);
            }
        }

        private DriveCyclicTest Open(CanOpen bus = null)
        {
            // Uses the shared bus unless a test passes its own, built from a node file with
            // special SDO behaviour.
            return Open<DriveCyclicTest>(bus ?? canOpen, Node);
        }

        private static string Text(object panel, string box)
        {
            return Get<TextBox>(panel, box).Text;
        }

        private int Sdo(int index, int sub = 0)
        {
            // Reads the value the plug-in actually stored in the drive, by SDO upload from node 9.
            return canOpen.SdoUl(Node, index, sub, 100);
        }

        private List<CanPacket> Frames(int cobId)
        {
            lock (sent)
            {
                // Copies under the lock, so callers can enumerate the result while the capture
                // handler keeps adding frames.
                return sent.Where(f => f.CobId == cobId).ToList();
            }
        }

        private List<CanPacket> Rpdos()
        {
            // RPDO1 of node 9 is COB-ID 0x209, the value asserted in 0x1400/1 after Open.
            return Frames(0x200 + Node);
        }

        private void Clear()
        {
            lock (sent)
            {
                // Tests clear the capture after Open or Start, so later assertions see only the
                // frames caused by the next action.
                sent.Clear();
            }
        }

        /// <summary>NMT commands to this node, in order.</summary>
        private List<int> Nmt()
        {
            // NMT commands use COB-ID 0, with the command in byte 0 and the target node in byte 1;
            // frames for other nodes, and broadcasts to node 0, are dropped.
            return Frames(0).Where(f => f.Data[1] == Node).Select(f => (int)f.Data[0]).ToList();
        }

        /// <summary>The values written to 0x6040 by SDO, in order.</summary>
        private List<int> ControlWordWrites()
        {
            // 0x2B is an expedited two-byte SDO download. Bytes 1 and 2 hold index 0x6040 low byte
            // first, and the value starts at byte 4. Control words carried inside RPDO1 are not
            // counted here.
            return Frames(0x600 + Node).Where(f => f.Data[0] == 0x2B && f.Data[1] == 0x40 && f.Data[2] == 0x60)
                .Select(f => (int)BitConverter.ToUInt16(f.Data, 4)).ToList();
        }

        /// <summary>The drive sends a TPDO: the frame reaches every AsyncCanRx listener of the bus.</summary>
        private void Tpdo(int cobId, short first, int second)
        {
            // The layout matches the TPDO mappings set up at Open: a 16-bit value in bytes 0–1 and
            // a 32-bit value in bytes 2–5, six bytes in all. For example, first 0x0027 and second
            // 4321 give 27 00 E1 10 00 00, the bytes one test expects in the log.
            byte[] data = new byte[8];
            BitConverter.GetBytes(first).CopyTo(data, 0);
            BitConverter.GetBytes(second).CopyTo(data, 2);
            // the cyclic thread unsubscribes while it takes the TPDOs of each cycle: wait for it
            FieldInfo field = typeof(CanOpen).GetField("asyncCanRx", BindingFlags.Instance | BindingFlags.NonPublic);
            EventHandler<AsyncCanRxEventArgs> handlers = null;
            // A null delegate means no listener is subscribed at that moment, so PumpUntil keeps
            // pumping until the cyclic thread has subscribed again.
            Assert.True(PumpUntil(() => (handlers = (EventHandler<AsyncCanRxEventArgs>)field.GetValue(canOpen)) != null));
            // Calls every current listener synchronously on the test thread, as the bus would on
            // reception, with the frame tagged AsyncRx.
            handlers(canOpen, new AsyncCanRxEventArgs(new CanPacketLog(new CanPacket { CobId = cobId, DataLength = 6, Data = data }, MessageTypes.AsyncRx)));
        }

        private static int Target(CanPacket rpdo)
        {
            // In RPDO1 the 32-bit target follows the 16-bit control word.
            return BitConverter.ToInt32(rpdo.Data, 2);
        }

        /// <summary>
        /// Open puts the node in pre-operational (NMT 0x80) and writes fault reset 0x80, then
        /// shutdown 0x06, to the control word. It selects interpolated position mode 7 and sets an
        /// interpolation period of 30 × 10^-3 s through 0x60C2 subs 1 and 2. It also maps the
        /// interpolation target, the actual position and the following error into the PDOs.
        /// </summary>
        [Fact]
        public void OpenInitialisesDriveAndShowsSettings()
        {
            var panel = Open();
            Assert.Equal("Drive Cyclic Test Plugin", panel.DisplayName);
            Assert.Equal(new[] { 0x80 }, Nmt());
            Assert.Equal(new[] { 0x80, 0x06 }, ControlWordWrites());
            Assert.Equal(2, Sdo(0x2053, 1));
            Assert.Equal(5, Sdo(0x2055));
            Assert.Equal(30, Sdo(0x60C2, 1));
            Assert.Equal(0xFD, Sdo(0x60C2, 2));
            Assert.Equal(1, Sdo(0x60C4, 6));
            Assert.Equal(7, Sdo(0x6060));
            Assert.Equal(0x209, Sdo(0x1400, 1));
            Assert.Equal(0x60C10120, Sdo(0x1600, 2));
            Assert.Equal(0x189, Sdo(0x1800, 1));
            Assert.Equal(0xFF, Sdo(0x1800, 2));
            Assert.Equal(100, Sdo(0x1800, 3));
            Assert.Equal(0x60640020, Sdo(0x1A00, 2));
            Assert.Equal(0x289, Sdo(0x1801, 1));
            Assert.Equal(0x60F40020, Sdo(0x1A01, 2));
            Assert.Equal("4096", Text(panel, "tbxEncResolution"));
            Assert.Equal("IQ4", Text(panel, "tbxPosFormat"));
            Assert.Equal(30, Get<NumericUpDown>(panel, "numudCycleTime").Value);
            Assert.Equal(655360, Get<NumericUpDown>(panel, "numudPos1").Value);
            Assert.Equal(0.35m, Get<NumericUpDown>(panel, "numudRampPow").Value);
            Assert.Equal("IP", Get<ComboBox>(panel, "cobxModeOfOpCfg").Text);
            Timer timer = Get<Timer>(panel, "timerUpdate");
            Assert.True(timer.Enabled);
            Assert.Equal(250, timer.Interval);
            // The drive state text comes from the 250 ms update timer, so the test pumps messages
            // until the timer has run.
            Assert.True(PumpUntil(() => Text(panel, "tbxDriveState") == "Switch On Disabled"));
            Close(panel);
        }

        /// <summary>
        /// Selection index 2 is CSV (mode 9). It remaps RPDO1 to target velocity 0x60FF and changes
        /// the position format, and the inputs are saved to config.xml and applied to the drive
        /// again on the next Open.
        /// </summary>
        [Fact]
        public void ConfigureAppliesInputsAndStoresThemForTheNextOpen()
        {
            var panel = Open();
            Get<NumericUpDown>(panel, "numudCycleTime").Value = 50;
            Get<ComboBox>(panel, "cobxModeOfOpCfg").SelectedIndex = 2;
            Get<NumericUpDown>(panel, "numudVelocity").Value = 1200;
            Click(panel, "btnConfigure");
            Assert.Equal(50, Sdo(0x60C2, 1));
            Assert.Equal(9, Sdo(0x6060));
            Assert.True(PumpUntil(() => Text(panel, "tbxModeOfOpDisp") == "CSV"));
            Assert.Equal(0x60FF0020, Sdo(0x1600, 2));
            Assert.Equal("Integer", Text(panel, "tbxPosFormat"));
            Assert.True(File.Exists(Path.Combine(configHome, @"VelbeFen AG\Drive Cyclic Test Plugin\config.xml")));
            Close(panel);

            // A second Open on the same config home shows that the stored values replace the
            // defaults.
            panel = Open();
            Assert.Equal(50, Get<NumericUpDown>(panel, "numudCycleTime").Value);
            Assert.Equal("CSV", Get<ComboBox>(panel, "cobxModeOfOpCfg").Text);
            Assert.Equal(1200, Get<NumericUpDown>(panel, "numudVelocity").Value);
            Assert.Equal(9, Sdo(0x6060));
            Close(panel);
        }

        /// <summary>
        /// Index 3 is cyclic torque (mode 10). Load Defaults resets the controls and also writes
        /// mode 7 and the 30 ms period back to the drive.
        /// </summary>
        [Fact]
        public void LoadDefaultsRestoresTheDefaultSettings()
        {
            var panel = Open();
            Get<NumericUpDown>(panel, "numudCycleTime").Value = 100;
            Get<ComboBox>(panel, "cobxModeOfOpCfg").SelectedIndex = 3;
            Get<NumericUpDown>(panel, "numudIdleTime").Value = 5000;
            Click(panel, "btnConfigure");
            Assert.Equal(10, Sdo(0x6060));
            Click(panel, "btnLoadDefaults");
            Assert.Equal(30, Get<NumericUpDown>(panel, "numudCycleTime").Value);
            Assert.Equal("IP", Get<ComboBox>(panel, "cobxModeOfOpCfg").Text);
            Assert.Equal(1000, Get<NumericUpDown>(panel, "numudIdleTime").Value);
            Assert.Equal(30, Sdo(0x60C2, 1));
            Assert.Equal(7, Sdo(0x6060));
            Close(panel);
        }

        [Fact]
        public void ConfigureInCstKeepsTheDrivesTargetTorque()
        {
            // Plants 150 in target torque 0x6071 before Open; after switching to mode 10 the drive
            // must still hold it.
            canOpen.SdoDl(Node, 0x6071, 0, 2, 150, 100);
            var panel = Open();
            Get<ComboBox>(panel, "cobxModeOfOpCfg").SelectedIndex = 3;
            Click(panel, "btnConfigure");
            Assert.Equal(10, Sdo(0x6060));
            Assert.Equal(150, Sdo(0x6071));
            Close(panel);
        }

        [Fact]
        public void FailedConfigureShowsItsMessage()
        {
            var panel = Open();
            Get<ComboBox>(panel, "cobxModeOfOpCfg").SelectedIndex = 2;
            Click(panel, "btnConfigure");
            Close(panel);
            // CSV was configured and stored first, so the second Open on the new bus starts from
            // it. In the node file, 0x60C4/6 answers with SDO abort 0x06020000, and choosing index
            // 0 makes Configure fail with a message box.
            string nodes = Path.Combine(Path.GetTempPath(), "dct-nodes-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(nodes, "<SimulatedNodes><Node id=\"9\"><Entry index=\"0x60C4\" sub=\"6\" abort=\"0x06020000\" /></Node></SimulatedNodes>");
            CanOpen bus = new CanOpen(nodes);
            panel = Open(bus);
            Get<ComboBox>(panel, "cobxModeOfOpCfg").SelectedIndex = 0;
            bool told = false;
            // AnswerDialog runs the click and presses OK in the modal box; told stays false if no
            // dialog appears.
            AnswerDialog(() => Click(panel, "btnConfigure"), dialog => { told = true; Press(dialog, "OK"); });
            Assert.True(told);
            Close(panel);
            bus.Close();
            File.Delete(nodes);
        }

        /// <summary>
        /// Reset node sends NMT 0x81 before the 0x80 of the normal initialisation, whose two
        /// control-word writes are repeated.
        /// </summary>
        [Fact]
        public void ResetNodeResetsBeforeTheInit()
        {
            var panel = Open();
            Clear();
            Click(panel, "btnResetNode");
            Assert.Equal(new[] { 0x81, 0x80 }, Nmt());
            Assert.Equal(new[] { 0x80, 0x06 }, ControlWordWrites());
            Close(panel);
        }

        /// <summary>
        /// Start sends NMT 0x01 after the 0x80 from Open. Each RPDO1 carries control word 0x1F in a
        /// six-byte payload, and the target grows from the second to the fourth frame as the ramp
        /// advances.
        /// </summary>
        [Fact]
        public void StartSendsRpdo1WithTheRampedTarget()
        {
            var panel = Open();
            Click(panel, "btnStart");
            Assert.Equal(new[] { 0x80, 0x01 }, Nmt());
            Assert.True(PumpUntil(() => Rpdos().Count >= 4));
            List<CanPacket> rpdos = Rpdos();
            Assert.All(rpdos, f => Assert.Equal(0x1F, BitConverter.ToUInt16(f.Data, 0)));
            Assert.All(rpdos, f => Assert.Equal(6, f.DataLength));
            Assert.True(Target(rpdos[3]) > Target(rpdos[1]));
            Assert.True(PumpUntil(() => Text(panel, "tbxMotionState") == "Acceleration"));
            Close(panel);
        }

        [Fact]
        public void StopHaltsAtTheActualPosition()
        {
            var panel = Open();
            Click(panel, "btnStart");
            // The TPDO reports status 0x0027 and actual position 1234. Stop then sends 0x011F,
            // which is 0x1F with halt bit 8 added, and uses 1234 as the target.
            Tpdo(0x189, 0x0027, 1234);
            Click(panel, "btnStop");
            // Cleared after Stop so that Last() returns a frame sent after the halt.
            Clear();
            Assert.True(PumpUntil(() => Rpdos().Count >= 2));
            CanPacket rpdo = Rpdos().Last();
            Assert.Equal(0x011F, BitConverter.ToUInt16(rpdo.Data, 0));
            Assert.Equal(1234, Target(rpdo));
            Assert.True(PumpUntil(() => Text(panel, "tbxMotionState") == "Halt"));
            Close(panel);
        }

        /// <summary>
        /// Shutdown writes 0x1E by SDO and the cyclic RPDOs end: the count taken after 100 ms must
        /// not grow over the next 200 ms.
        /// </summary>
        [Fact]
        public void ShutdownWritesTheShutdownControlWord()
        {
            var panel = Open();
            Click(panel, "btnStart");
            Clear();
            Click(panel, "btnShutdown");
            Assert.Equal(new[] { 0x80 }, Nmt());
            Assert.Equal(0x1E, Sdo(0x6040));
            Assert.Contains("Info: Shutdown", Text(panel, "tbxLog"));
            Pump(100);
            int count = Rpdos().Count;
            Pump(200);
            Assert.Equal(count, Rpdos().Count);
            Close(panel);
        }

        /// <summary>
        /// Status word 0x0008 is a fault. Once the timer shows it, Shutdown sends neither NMT nor
        /// control-word SDOs.
        /// </summary>
        [Fact]
        public void ShutdownIsSkippedWhileTheDriveIsInFault()
        {
            var panel = Open();
            canOpen.SdoDl(Node, 0x6041, 0, 2, 0x0008, 100);
            Assert.True(PumpUntil(() => Text(panel, "tbxStatusWord") == "0x0008"));
            Clear();
            Click(panel, "btnShutdown");
            Assert.Empty(Nmt());
            Assert.Empty(ControlWordWrites());
            Close(panel);
        }

        /// <summary>
        /// Fault reset writes the current control word 0x1F, then 0x9F, the same value with bit 7
        /// set.
        /// </summary>
        [Fact]
        public void FaultResetRaisesBit7()
        {
            var panel = Open();
            Click(panel, "btnStart");
            Clear();
            Click(panel, "btnFaultReset");
            Assert.Equal(new[] { 0x80 }, Nmt());
            Assert.Equal(new[] { 0x1F, 0x9F }, ControlWordWrites());
            Assert.Equal(0x9F, Sdo(0x6040));
            Assert.Contains("Info: Fault Reset", Text(panel, "tbxLog"));
            Close(panel);
        }

        /// <summary>
        /// All values are planted by SDO and picked up by the update timer. Mode display 8 shows as
        /// CSP, and error code 0x2310 is appended to the fault state. The control word still shows
        /// 0x0006 from the initial shutdown.
        /// </summary>
        [Fact]
        public void TimerShowsDriveStatusWithErrorCode()
        {
            var panel = Open();
            canOpen.SdoDl(Node, 0x6041, 0, 2, 0x0008, 100);
            canOpen.SdoDl(Node, 0x603F, 0, 2, 0x2310, 100);
            canOpen.SdoDl(Node, 0x6061, 0, 1, 8, 100);
            canOpen.SdoDl(Node, 0x6064, 0, 4, -5000, 100);
            canOpen.SdoDl(Node, 0x2054, 7, 2, -12, 100);
            Assert.True(PumpUntil(() => Text(panel, "tbxDriveState") == "Fault: 0x2310"));
            Assert.Equal("CSP", Text(panel, "tbxModeOfOpDisp"));
            Assert.Equal("0x0008", Text(panel, "tbxStatusWord"));
            Assert.Equal("0x0006", Text(panel, "tbxControlWord"));
            Assert.Equal("-5000", Text(panel, "tbxActualPosition"));
            Assert.Equal("-12", Text(panel, "tbxFollowingErrorTorque"));
            Assert.Equal("IP", Text(panel, "tbxModeOfOp"));
            Close(panel);
        }

        [Fact]
        public void DriveStateIsDecodedFromTheStatusWord()
        {
            var panel = Open();
            // Reaches the drive controller through private fields. 0x0237 decodes like 0x0027, so
            // bits outside the state pattern do not change the result, while 0x0001 matches no
            // state and gives Unknown.
            var drive = Get<DriveController>(Get<MainController>(panel, "mainController"), "_driveCtrl");
            var expected = new Dictionary<ushort, string>
            {
                { 0x0008, "Fault" }, { 0x0028, "Fault" }, { 0x000F, "Fault Reaction Active" },
                { 0x0007, "Quick Stop Active" }, { 0x0027, "Operation Enabled" }, { 0x0237, "Operation Enabled" },
                { 0x0023, "Switched On" }, { 0x0021, "Ready To Switch On" }, { 0x0250, "Switch On Disabled" },
                { 0x0000, "Not Ready To Switch On" }, { 0x0001, "Unknown" },
            };
            foreach (var pair in expected)
            {
                Assert.Equal(pair.Value, drive.GetDriveStateString(drive.GetDriveState(pair.Key)));
            }
            Close(panel);
        }

        /// <summary>
        /// Subs 1 to 5 get 11, 22, 33, 44 and 55, which show as actual latency, max latency, min
        /// latency, actual cycle and nominal cycle. Max latency is zeroed on the node before the
        /// button, so the re-read after Clear Statistics writes 1 to sub 6 shows 0.
        /// </summary>
        [Fact]
        public void CycleStatisticsAreShownAndCleared()
        {
            var panel = Open();
            for (int sub = 1; sub <= 5; sub++)
            {
                canOpen.SdoDl(Node, 0x2054, sub, 4, sub * 11, 100);
            }
            canOpen.SdoDl(Node, 0x2054, 6, 1, 0, 100);
            Assert.True(PumpUntil(() => Text(panel, "tbxNominalCycle") == "55"));
            Assert.Equal("11", Text(panel, "tbxActualLatency"));
            Assert.Equal("22", Text(panel, "tbxMaxLatency"));
            Assert.Equal("33", Text(panel, "tbxMinLatency"));
            Assert.Equal("44", Text(panel, "tbxActualCycle"));
            canOpen.SdoDl(Node, 0x2054, 2, 4, 0, 100);
            Click(panel, "btnClearStatistics");
            Assert.Equal(1, Sdo(0x2054, 6));
            Assert.Equal("0", Text(panel, "tbxMaxLatency"));
            Close(panel);
        }

        /// <summary>
        /// CST (index 3) disables the velocity and ramp inputs and enables the torque inputs; index
        /// 1 turns velocity on again and torque step size off.
        /// </summary>
        [Fact]
        public void ModeComboEnablesTheModesInputs()
        {
            var panel = Open();
            ComboBox mode = Get<ComboBox>(panel, "cobxModeOfOpCfg");
            mode.SelectedIndex = 3;
            Assert.False(Get<NumericUpDown>(panel, "numudVelocity").Enabled);
            Assert.False(Get<NumericUpDown>(panel, "numudRampPow").Enabled);
            Assert.True(Get<NumericUpDown>(panel, "numudMaxTargetTorque").Enabled);
            Assert.True(Get<CheckBox>(panel, "chbxEnaConstTargetTorque").Enabled);
            mode.SelectedIndex = 1;
            Assert.True(Get<NumericUpDown>(panel, "numudVelocity").Enabled);
            Assert.False(Get<NumericUpDown>(panel, "numudTorqueStepSize").Enabled);
            Close(panel);
        }

        /// <summary>
        /// With SDO read, SDO write and info unchecked, fault reset logs only its NMT line, since
        /// its control-word writes are SDO writes. Pausing the log then suppresses all output, even
        /// while the cycle runs.
        /// </summary>
        [Fact]
        public void LogShowsOnlyCheckedCategoriesAndNothingWhilePaused()
        {
            var panel = Open();
            TextBox log = Get<TextBox>(panel, "tbxLog");
            Assert.Contains("SDO write: Node 9 0x2055/0 = 5", log.Text);
            Assert.Contains("NMT: 0x80 Node 9", log.Text);
            Get<CheckBox>(panel, "chbxLogSdoRead").Checked = false;
            Get<CheckBox>(panel, "chbxLogSdoWrite").Checked = false;
            Get<CheckBox>(panel, "chbxLogInfo").Checked = false;
            log.Clear();
            Click(panel, "btnFaultReset");
            Assert.Equal("NMT: 0x80 Node 9" + Environment.NewLine, log.Text);
            Get<CheckBox>(panel, "chbxLogPause").Checked = true;
            log.Clear();
            Click(panel, "btnStart");
            Pump(200);
            Assert.Equal("", log.Text);
            Close(panel);
        }

        /// <summary>
        /// TPDO1 0x189 carries the status word and actual position, and TPDO2 0x289 carries actual
        /// torque and following error. A later fault status 0x0008 ends the RPDO stream, which the
        /// two counts confirm.
        /// </summary>
        [Fact]
        public void TpdosUpdateTheDriveAndAFaultEndsOperation()
        {
            var panel = Open();
            Click(panel, "btnStart");
            Tpdo(0x189, 0x0027, 4321);
            Tpdo(0x289, -7, 99);
            Assert.True(PumpUntil(() => Text(panel, "tbxActualPosition") == "4321"));
            Assert.Equal("0x0027", Text(panel, "tbxStatusWord"));
            Assert.Equal("-7", Text(panel, "tbxActualTorque"));
            Assert.Equal("99", Text(panel, "tbxFollowingErrorPos"));
            Assert.Contains("PDO receive: 0x189 27 00 E1 10 00 00", Text(panel, "tbxLog"));
            Tpdo(0x189, 0x0008, 4321);
            Pump(200);
            int count = Rpdos().Count;
            Pump(200);
            Assert.Equal(count, Rpdos().Count);
            Close(panel);
        }

        [Fact]
        public void GatewayFilterBitDecidesWhetherThePluginLoads()
        {
            string nodes = Path.Combine(Path.GetTempPath(), "dct-nodes-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // Node 126 holds the filter in 0x2138/1, and a fresh bus is built from the
                // rewritten node file for each value. With 0x200 the panel opens enabled and
                // silent; with 0x1FF it shows a warning and is disabled.
                foreach (int filter in new[] { 0x200, 0x1FF })
                {
                    File.WriteAllText(nodes, "<SimulatedNodes><Node id=\"9\"><Entry index=\"0x1000\" value=\"0x00020192\" /></Node>"
                        + "<Node id=\"126\"><Entry index=\"0x2138\" sub=\"1\" value=\"" + filter + "\" /></Node></SimulatedNodes>");
                    CanOpen bus = new CanOpen(nodes);
                    string message = null;
                    DriveCyclicTest panel = null;
                    AnswerDialog(() => panel = Open(bus), dialog =>
                    {
                        // The text of Mono's message box form.
                        message = (string)dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                        Press(dialog, "OK");
                    });
                    if (filter == 0x200)
                    {
                        Assert.Null(message);
                        Assert.True(panel.Enabled);
                    }
                    else
                    {
                        Assert.Equal("The E2CAN Gateway PDO Filter blocks PDOs from Node 9!", message);
                        Assert.False(panel.Enabled);
                    }
                    Close(panel);
                    bus.Close();
                }
            }
            finally
            {
                File.Delete(nodes);
            }
        }

        /// <summary>
        /// Close disables the update timer and stops RPDO1 transmission; the counts taken before
        /// and after a 200 ms pump must match.
        /// </summary>
        [Fact]
        public void CloseStopsTheCyclicTimer()
        {
            var panel = Open();
            Click(panel, "btnStart");
            Assert.True(PumpUntil(() => Rpdos().Count > 0));
            Timer timer = Get<Timer>(panel, "timerUpdate");
            Close(panel);
            Pump(100);
            int count = Rpdos().Count;
            Pump(200);
            Assert.Equal(count, Rpdos().Count);
            Assert.False(timer.Enabled);
        }
    }
}
