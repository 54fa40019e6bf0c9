/*
 * Hosts a CANopen test panel for one node: button handlers read and write object-dictionary
 * entries by SDO and show them in the designer's controls, and errors land on the button that
 * started the action. Initialize must run before anything else, because it captures the node id,
 * probes the hardware generation, fills the fields and creates the input buffers that the poller
 * needs. When auto update is on, a background thread polls both analog inputs into two bounded
 * queues under inputBufferLock. A UI timer copies snapshots of the queues into the line diagram.
 * updateInputs, the current thread reference and the connection-lost and parent-disposed handlers
 * together decide when polling stops.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.Collections.Generic;
using VelbeFen.CanPlugin;
using VelbeFen.LineDiagram.Data;

namespace DMSTestPlugin
{
    public partial class MainPanel : CanPluginBase
    {
        /// <summary>
        /// Each group holds an object-dictionary index and subindex for one SDO; a SIZE constant is
        /// the byte count passed to SdoDl when writing that entry.
        /// </summary>
        private const int SYSTEM_TEMPERATURE_INDEX = 0x2111;
        private const int SYSTEM_TEMPERATUR_SUBINDEX = 0;

        private const int SYSTEM_FIRMWARE_INDEX = 0x2010;
        private const int SYSTEM_FIRMWARE_SUBINDEX = 0;

        private const int SYSTEM_HARDWARE_INDEX = 0x2000;
        private const int SYSTEM_HARDWARE_SUBINDEX = 0;

        private const int SYSTEM_TIME_INDEX = 0x2110;
        private const int SYSTEM_TIME_SUBINDEX = 0;

        private const int GLOBAL_ANALOG_INTERRUPT_ENABLE_INDEX = 0x6423;
        private const int GLOBAL_ANALOG_INTERRUPT_ENABLE_SUBINDEX = 0;
        private const int GLOBAL_ANALOG_INTERRUPT_ENABLE_SIZE = 1;

        /// <summary>
        /// Used with subindex 1 or 2 to pick the analog input, so no fixed subindex is needed.
        /// </summary>
        private const int ANALOG_INPUT_INTERRUPT_DELTA_INDEX = 0x6426;
        private const int ANALOG_INPUT_INTERRUPT_DELTA_SIZE = 4;

        private const int CALIBRATE_DMS_INDEX = 0x3000;
        private const int CALIBRATE_DMS_SUBINDEX = 0;
        private const int CALIBRATE_DMS_SIZE = 1;

        private const int AUTO_CALIBRATE_DMS_INDEX = 0x3001;
        private const int AUTO_CALIBRATE_DMS_SUBINDEX = 0;
        private const int AUTO_CALIBRATE_DMS_SIZE = 1;

        private const int AUTO_PREOP_TO_OP_INDEX = 0x3010;
        private const int AUTO_PREOP_TO_OP_SUBINDEX = 0;
        private const int AUTO_PREOP_TO_OP_SIZE = 1;

        private const int INTERNAL_POWER_SUPPLY_INDEX = 0x2220;
        private const int INTERNAL_POWER_SUPPLY_SUBINDEX = 0;

        private const int EXTERNAL_POWER_SUPPLY_INDEX = 0x2200;
        private const int EXTERNAL_POWER_SUPPLY_SUBINDEX = 0;

        private const int OFFSET_INTEGER_INDEX = 0x6431;
        private const int OFFSET_INTEGER_SIZE = 4;

        /// <summary>
        /// The generation decides which object the poller reads: TM4C uses 0x6402, and every other
        /// value, including unknown, uses 0x6401.
        /// </summary>
        private enum HwGen
        {
            HW_GEN_UNKNOWN = 0,
            HW_GEN_1_MSP430 = 1,
            HW_GEN_2_TM4C = 2
        }

        /// <summary>
        /// These are positions in lineDiagram.Channels and match the designer's add order: "Input
        /// 1" first, then "Input 2".
        /// </summary>
        private const int CHANNEL_INPUT_1 = 0;
        private const int CHANNEL_INPUT_2 = 1;

        /// <summary>
        /// Each queue keeps at most this many samples, which fits the diagram's X axis range of 0
        /// to 100.
        /// </summary>
        private const int INPUT_BUFFER_SIZE = 100;
        /// <summary>
        /// This is the default poll period in ms that Initialize applies.
        /// </summary>
        private const int UPDATE_INPUTS_INTERVAL = 50;

        private int nodeId;

        private object updateInputsIntervalLock = new object();
        /// <summary>
        /// The poller reads this as its sleep time; it is volatile so the background thread sees
        /// changes made on the UI thread.
        /// </summary>
        private volatile int updateInputsInterval;
        private Thread inputUpdateThread;
        /// <summary>
        /// This is the run flag for the poller loop; clearing it ends the loop after the current
        /// read-and-sleep cycle.
        /// </summary>
        private bool updateInputs;

        /// <summary>
        /// Guards both queues, so the poller's enqueues and the timer's snapshots never interleave.
        /// </summary>
        private object inputBufferLock = new object();
        private Queue<UInt32> input1Buffer;
        private Queue<UInt32> input2Buffer;

        private Converter<UInt32, Double> uintDoubleConv;
        private HwGen hwGen;

        /// <summary>
        /// The version label can only be filled after InitializeComponent has created it.
        /// </summary>
        public MainPanel()
        {
            InitializeComponent();
            this.displayName = "DMS Test Plugin";
            showPluginVersion();
        }

        /// <summary>
        /// While false, the channel visibility checkboxes do not push their state to the diagram.
        /// </summary>
        private bool processGuiChanges = true;

        public override void Initialize()
        {
            base.Initialize();
            // Capture the node id once; every SDO call in this class targets it.
            nodeId = canNode.NodeId;

            updateInputsInterval = UPDATE_INPUTS_INTERVAL;
            // Setting the control raises numUpdateInputsInterval_ValueChanged, which copies 50
            // back and sets the diagram timer to 40 ms.
            numUpdateInputsInterval.Value = updateInputsInterval;

            // Reset before probing, so a failed probe leaves the poller on the 0x6401 object.
            hwGen = HwGen.HW_GEN_UNKNOWN;
            readSystemInformation();
            readSystemSettings();

            // Seeding the checkboxes from the diagram would otherwise fire CheckedChanged and
            // write the same value straight back.
            ignoreGuiChanges();
            panInput1.BackColor = lineDiagram.Channels[CHANNEL_INPUT_1].LineColor;
            cbInput1Visible.Checked = lineDiagram.Channels[CHANNEL_INPUT_1].Visible;
            panInput2.BackColor = lineDiagram.Channels[CHANNEL_INPUT_2].LineColor;
            cbInput2Visible.Checked = lineDiagram.Channels[CHANNEL_INPUT_2].Visible;
            regardGuiChanges();

            // Created here rather than in the constructor; startInputsUpdate clears them, so it
            // relies on Initialize having run.
            input1Buffer = new Queue<UInt32>();
            input2Buffer = new Queue<UInt32>();

            uintDoubleConv = uintToDouble;

            canOpen.ConnectionLost += canOpen_ConnectionLost;
        }

        private void startInputsUpdate()
        {
            // A new thread is started when none is running or the running one has been told to
            // stop; an old thread still finishing its cycle exits on its own, so toggling auto
            // update twice cannot leave two pollers.
            if ((inputUpdateThread == null) || (!inputUpdateThread.IsAlive) || (!updateInputs))
            {
                inputUpdateThread = new Thread(runUpdateInputs);
                updateInputs = true;
                input1Buffer.Clear();
                input2Buffer.Clear();
                inputUpdateThread.Start();
                timUpdateDiagram.Start();
            }
        }

        private void stopInputsUpdate()
        {
            if (inputUpdateThread.IsAlive)
            {
                timUpdateDiagram.Stop();
                updateInputs = false;
            }
        }

        private void runUpdateInputs()
        {
            // The identity check makes a superseded thread exit as soon as startInputsUpdate has
            // replaced inputUpdateThread.
            while (updateInputs && (Thread.CurrentThread == inputUpdateThread))
            {
                try
                {
                    // Both inputs are read inside the lock, so a timer tick waits and never sees
                    // one queue a sample ahead of the other.
                    lock (inputBufferLock)
                    {
                        UInt32 newInput1;
                        UInt32 newInput2;

                        if (hwGen == HwGen.HW_GEN_2_TM4C)
                        {
                            newInput1 = (UInt32)canOpen.SdoUl(nodeId, 0x6402, 1, sdoTimeout);
                            newInput2 = (UInt32)canOpen.SdoUl(nodeId, 0x6402, 2, sdoTimeout);
                        }
                        else
                        {
                            newInput1 = (UInt32)canOpen.SdoUl(nodeId, 0x6401, 1, sdoTimeout);
                            newInput2 = (UInt32)canOpen.SdoUl(nodeId, 0x6401, 2, sdoTimeout);
                        }

                        // This works as a ring buffer: at 100 entries the oldest sample is dropped
                        // before the new one is added.
                        if (input1Buffer.Count == INPUT_BUFFER_SIZE)
                        {
                            input1Buffer.Dequeue(); // old data removed
                        }
                        input1Buffer.Enqueue(newInput1);

                        if (input2Buffer.Count == INPUT_BUFFER_SIZE)
                        {
                            input2Buffer.Dequeue();
                        }
                        input2Buffer.Enqueue(newInput2);
                    }

                    // The sleep holds this lock, and the interval handler takes the same lock.
                    lock (updateInputsIntervalLock)
                    {
                        Thread.Sleep(updateInputsInterval);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Thread " + inputUpdateThread.ManagedThreadId + " terminated due to the following exception: " + ex.Message);
                    // Any failed read, such as an SDO timeout, clears the run flag and stops the
                    // timer, so the loop ends instead of retrying.
                    stopInputsUpdate();
                }
            }
        }

        private void ignoreGuiChanges()
        {
            processGuiChanges = false;
        }

        private void regardGuiChanges()
        {
            processGuiChanges = true;
        }

        #region --- Methods ---

        private void showPluginVersion()
        {
            labPluginVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Widens a raw sample to a diagram value unchanged. Used as the Converter for
        /// Array.ConvertAll.
        /// </summary>
        private Double uintToDouble(UInt32 value)
        {
            return value;
        }

        #endregion

        #region --- SDO Methods ---

        /// <summary>
        /// readHwGen runs first so hwGen is set before any later read can throw. The first
        /// exception skips the remaining reads, and its message is shown on the Read button.
        /// errorProvider.Clear removes the marks on every button, not only this group's.
        /// </summary>
        private void readSystemInformation()
        {
            try
            {
                errorProvider.Clear();
                readHwGen();
                readSystemTemperature();
                readFirmwareVersion();
                readHardwareVersion();
                readSystemTime();
                readPowerSupply();
                readExternalPowerSupply();
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnReadSystemInformation, ex.Message);
            }
        }

        private void readHwGen()
        {
            // CANopen identity object 0x1018, subindex 2. The value is checked only against the
            // two numbers below.
            UInt32 value = (UInt32)canOpen.SdoUl(nodeId, 0x1018, 2, sdoTimeout);
            switch (value)
            {
                case 46:
                    hwGen = HwGen.HW_GEN_1_MSP430;
                    tbHwGen.Text = "Gen1 MSP430";
                    break;
                case 54:
                    hwGen = HwGen.HW_GEN_2_TM4C;
                    tbHwGen.Text = "Gen2 TM4C";
                    break;
                default:
                    hwGen = HwGen.HW_GEN_UNKNOWN;
                    tbHwGen.Text = "Unknown";
                    break;
            }
        }

        private void readSystemTemperature()
        {
            // The Int16 cast keeps the sign of the low 16 bits, so below-zero readings show as
            // negative.
            Int16 temperature = (Int16)canOpen.SdoUl(nodeId, SYSTEM_TEMPERATURE_INDEX, SYSTEM_TEMPERATUR_SUBINDEX, sdoTimeout);
            tbSystemTemperature.Text = temperature.ToString() + " °C";
        }

        private void readFirmwareVersion()
        {
            UInt16 version = (UInt16)canOpen.SdoUl(nodeId, SYSTEM_FIRMWARE_INDEX, SYSTEM_FIRMWARE_SUBINDEX, sdoTimeout);
            // The high byte is the major part and the low byte the minor part; for example, 0x0102
            // is shown as "1.2".
            byte firmwareMajor = (byte)(version >> 8);  //upper
            byte firmwareMinor = (byte)(version & 0xFF); //lower
            tbFirmwareVersion.Text = firmwareMajor.ToString() + "." + firmwareMinor.ToString();
        }

        private void readHardwareVersion()
        {
            UInt16 hardwareVersion = (UInt16)canOpen.SdoUl(nodeId, SYSTEM_HARDWARE_INDEX, SYSTEM_HARDWARE_SUBINDEX, sdoTimeout);

            // Values 0 to 25 map to letters: 0 gives "A" and 2 gives "C". A value of 26 is shown
            // as "? [0x1A]".
            if (hardwareVersion < 26)
            {
                tbHardwareVersion.Text = ((char)('A' + hardwareVersion)).ToString();
            }
            else
            {
                tbHardwareVersion.Text = "? [0x" + hardwareVersion.ToString("X02") + "]";
            }
        }

        private void readSystemTime()
        {
            UInt32 systemTime = (UInt32)canOpen.SdoUl(nodeId, SYSTEM_TIME_INDEX, SYSTEM_TIME_SUBINDEX, sdoTimeout);
            // The seconds are added to DateTime's zero value and only the time of day is printed,
            // so whole days drop out. For example, 90061 s (1 day 1 h 1 min 1 s) shows as
            // "01:01:01".
            DateTime dateTime = new DateTime(); dateTime = dateTime.AddSeconds(systemTime);
            tbSystemTime.Text = dateTime.ToString("HH:mm:ss");
        }

        private void readPowerSupply()
        {
            UInt16 powerSupply = (UInt16)canOpen.SdoUl(nodeId, INTERNAL_POWER_SUPPLY_INDEX, INTERNAL_POWER_SUPPLY_SUBINDEX, sdoTimeout);
            // The raw value is in millivolts; for example, 12345 is shown as "12.345 V".
            tbPowerSupply.Text = (powerSupply / 1000.0f).ToString("F3") + " V"; //float milli volt
        }

        private void readExternalPowerSupply()
        {
            UInt16 externalPowerSupply = (UInt16)canOpen.SdoUl(nodeId, EXTERNAL_POWER_SUPPLY_INDEX, EXTERNAL_POWER_SUPPLY_SUBINDEX, sdoTimeout);
            tbExternalPowerSupply.Text = (externalPowerSupply / 1000.0f).ToString("F3") + " V";
        }

        private void readSystemValues()
        {
            try
            {
                errorProvider.Clear();
                readDeltaLimitAnalogInput(1, numDeltaLimitAnalogInput1);
                readDeltaLimitAnalogInput(2, numDeltaLimitAnalogInput2);
                readOffsetIntegerAnalogInput(1, numOffsetIntegerAnalogInput1);
                readOffsetIntegerAnalogInput(2, numOffsetIntegerAnalogInput2);
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnReadSystemValues, ex.Message);
            }
        }

        /// <summary>
        /// An nr outside 1 to 2 is silently ignored; nr is used directly as the subindex.
        /// </summary>
        private void readDeltaLimitAnalogInput(int nr, NumericUpDown control)
        {
            if ((nr >= 1) && (nr <= 2))
            {
                // The UInt32 cast shows a raw -1 as 4294967295, which is the maximum the designer
                // allows on these controls.
                UInt32 value = (UInt32)canOpen.SdoUl(nodeId, ANALOG_INPUT_INTERRUPT_DELTA_INDEX, nr, sdoTimeout);
                control.Value = value;
            }
        }

        private void readOffsetIntegerAnalogInput(int nr, NumericUpDown control)
        {
            if ((nr >= 1) && (nr <= 2))
            {

                // Signed values go in as they are; the designer gives these controls the full
                // Int32 range.
                Int32 value = canOpen.SdoUl(nodeId, OFFSET_INTEGER_INDEX, nr, sdoTimeout);
                control.Value = value;
            }
        }

        private void readSystemSettings()
        {
            try
            {
                errorProvider.Clear();
                readGlobalAnalogInterruptEnable();
                readCalibrateDms();
                readAutoCalibrateDms();
                readAutoPreopToOp();
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnReadSystemSettings, ex.Message);
            }
        }

        private void readGlobalAnalogInterruptEnable()
        {
            // Any nonzero value reads as checked.
            Boolean globalAnalogInterruptEnable = Convert.ToBoolean(canOpen.SdoUl(nodeId, GLOBAL_ANALOG_INTERRUPT_ENABLE_INDEX, GLOBAL_ANALOG_INTERRUPT_ENABLE_SUBINDEX, sdoTimeout));
            cbGlobalAnalogInterruptEnable.Checked = globalAnalogInterruptEnable;
        }

        private void readCalibrateDms()
        {
            Boolean calibrateDms = Convert.ToBoolean(canOpen.SdoUl(nodeId, CALIBRATE_DMS_INDEX, CALIBRATE_DMS_SUBINDEX, sdoTimeout));
            cbCalibrateDms.Checked = calibrateDms;
        }

        private void readAutoCalibrateDms()
        {
            Boolean autoCalibrateDms = Convert.ToBoolean(canOpen.SdoUl(nodeId, AUTO_CALIBRATE_DMS_INDEX, AUTO_CALIBRATE_DMS_SUBINDEX, sdoTimeout));
            cbAutoCalibrateDms.Checked = autoCalibrateDms;
        }

        private void readAutoPreopToOp()
        {
            Boolean autoPreopToOp = Convert.ToBoolean(canOpen.SdoUl(nodeId, AUTO_PREOP_TO_OP_INDEX, AUTO_PREOP_TO_OP_SUBINDEX, sdoTimeout));
            cbAutoPreopToOp.Checked = autoPreopToOp;
        }

        /// <summary>
        /// The four writes run in order, and a failure stops the later ones, so the device can be
        /// left partly updated.
        /// </summary>
        private void writeSystemSettings()
        {
            try
            {
                errorProvider.Clear();
                writeGlobalAnalogInterruptEnable();
                writeCalibrateDms();
                writeAutoCalibrateDms();
                writeAutoPreopToOp();
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnWriteSystemSettings, ex.Message);
            }
        }

        private void writeGlobalAnalogInterruptEnable()
        {
            // Checked is sent as 1 and unchecked as 0, in a one-byte SDO.
            canOpen.SdoDl(nodeId, GLOBAL_ANALOG_INTERRUPT_ENABLE_INDEX, GLOBAL_ANALOG_INTERRUPT_ENABLE_SUBINDEX,
                GLOBAL_ANALOG_INTERRUPT_ENABLE_SIZE, Convert.ToInt32(cbGlobalAnalogInterruptEnable.Checked), sdoTimeout);
        }

        private void writeCalibrateDms()
        {
            canOpen.SdoDl(nodeId, CALIBRATE_DMS_INDEX, CALIBRATE_DMS_SUBINDEX,
                CALIBRATE_DMS_SIZE, Convert.ToInt32(cbCalibrateDms.Checked), sdoTimeout);
        }

        private void writeAutoCalibrateDms()
        {
            canOpen.SdoDl(nodeId, AUTO_CALIBRATE_DMS_INDEX, AUTO_CALIBRATE_DMS_SUBINDEX,
                AUTO_CALIBRATE_DMS_SIZE, Convert.ToInt32(cbAutoCalibrateDms.Checked), sdoTimeout);
        }

        private void writeAutoPreopToOp()
        {
            canOpen.SdoDl(nodeId, AUTO_PREOP_TO_OP_INDEX, AUTO_PREOP_TO_OP_SUBINDEX,
                AUTO_PREOP_TO_OP_SIZE, Convert.ToInt32(cbAutoPreopToOp.Checked), sdoTimeout);
        }

        private void writeSystemValues()
        {
            try
            {
                errorProvider.Clear();
                writeDeltaLimitAnalogInput(1, numDeltaLimitAnalogInput1);
                writeDeltaLimitAnalogInput(2, numDeltaLimitAnalogInput2);
                writeOffsetIntegerAnalogInput(1, numOffsetIntegerAnalogInput1);
                writeOffsetIntegerAnalogInput(2, numOffsetIntegerAnalogInput2);
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnWriteSystemValues, ex.Message);
            }
        }

        private void writeDeltaLimitAnalogInput(int nr, NumericUpDown control)
        {
            if ((nr >= 1) && (nr <= 2))
            {
                // Mirrors the read: the decimal is converted to uint and then reinterpreted as
                // int, so 4294967295 is sent as -1 with the same 32 bits.
                canOpen.SdoDl(nodeId, ANALOG_INPUT_INTERRUPT_DELTA_INDEX, nr,
                    ANALOG_INPUT_INTERRUPT_DELTA_SIZE, (int)(uint)control.Value, sdoTimeout);
            }
        }

        private void writeOffsetIntegerAnalogInput(int nr, NumericUpDown control)
        {
            if ((nr >= 1) && (nr <= 2))
            {
                canOpen.SdoDl(nodeId, OFFSET_INTEGER_INDEX, nr,
                    OFFSET_INTEGER_SIZE, (int)control.Value, sdoTimeout);
            }
        }

        #endregion

        #region --- Control Event Handlers ---

        private void MainPanel_Load(object sender, EventArgs e)
        {
            // The poller is stopped when the hosting parent is disposed rather than when this
            // panel is.
            base.Parent.Disposed += new EventHandler(MainPanel_Disposed);
        }

        private void MainPanel_Disposed(object sender, EventArgs e)
        {
            if (updateInputs)
            {
                stopInputsUpdate();
            }
        }

        private void btnReadSystemInformation_Click(object sender, EventArgs e)
        {
            readSystemInformation();
        }

        private void btnReadSystemSettings_Click(object sender, EventArgs e)
        {
            readSystemSettings();
        }

        private void btnWriteSystemSettings_Click(object sender, EventArgs e)
        {
            writeSystemSettings();
        }

        private void btnReadSystemValues_Click(object sender, EventArgs e)
        {
            readSystemValues();
        }

        private void btnWriteSystemValues_Click(object sender, EventArgs e)
        {
            writeSystemValues();
        }

        #endregion

        #region --- Control Event Handlers for Diagram ---

        private void cbInput1Visible_CheckedChanged(object sender, EventArgs e)
        {
            if (processGuiChanges)
            {
                lineDiagram.Channels[CHANNEL_INPUT_1].Visible = cbInput1Visible.Checked;
            }
        }

        private void cbInput2Visible_CheckedChanged(object sender, EventArgs e)
        {
            if (processGuiChanges)
            {
                lineDiagram.Channels[CHANNEL_INPUT_2].Visible = cbInput2Visible.Checked;
            }
        }

        /// <summary>
        /// Unchecking calls stopInputsUpdate, which dereferences inputUpdateThread, so a thread
        /// must have been created by an earlier check.
        /// </summary>
        private void cbAutoUpdateInputs_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAutoUpdateInputs.Checked)
            {
                startInputsUpdate();
            }
            else
            {
                stopInputsUpdate();
            }
        }

        private void numUpdateInputsInterval_ValueChanged(object sender, EventArgs e)
        {
            lock (updateInputsIntervalLock)
            {
                updateInputsInterval = (int)numUpdateInputsInterval.Value;
                // The diagram refreshes 10 ms faster than the poll, with a floor of 1 ms. For
                // example, 50 gives 40, while anything up to 11 gives 1.
                if ((updateInputsInterval - 10) > 1)
                {
                    timUpdateDiagram.Interval = updateInputsInterval - 10;
                }
                else
                {
                    timUpdateDiagram.Interval = 1;
                }
            }
        }

        private void timUpdateDiagram_Tick(object sender, EventArgs e)
        {
            lock (inputBufferLock)
            {
                // ToArray takes a snapshot under the lock, so the diagram gets a stable copy while
                // the poller keeps adding.
                Double[] input1 = Array.ConvertAll(input1Buffer.ToArray(), uintDoubleConv);
                // With an empty queue the diagram keeps its previous data, and the last-value box
                // is never indexed at -1.
                if (input1.Length > 0)
                {
                    lineDiagram.Channels[CHANNEL_INPUT_1].SetYData(input1);
                    tbLastInput1Value.Text = input1[input1.Length - 1].ToString();
                }

                Double[] input2 = Array.ConvertAll(input2Buffer.ToArray(), uintDoubleConv);
                if (input2.Length > 0)
                {
                    lineDiagram.Channels[CHANNEL_INPUT_2].SetYData(input2);
                    tbLastInput2Value.Text = input2[input2.Length - 1].ToString();
                }
            }
        }

        #endregion

        #region --- CAN-Open Events ---

        private void canOpen_ConnectionLost(object sender, EventArgs e)
        {
            if (updateInputs)
            {
                stopInputsUpdate();
            }
        }

        #endregion

        /// <summary>
        /// Sets the Y axis to 0 through 2^bits; for example, 16 bits gives 65536, the designer's
        /// initial maximum. The 12 to 24 range keeps the result within int.
        /// </summary>
        private void numudYScaleBits_ValueChanged(object sender, EventArgs e)
        {
            int bits = (int)numudYScaleBits.Value;
            int value = 1;
            for (int j = 0; j < bits; ++j)
            {
                value <<= 1;
            }
            lineDiagram.DiagramScale.YAxis.MinValue = 0;
            lineDiagram.DiagramScale.YAxis.MaxValue = value;
        }



    }
}
