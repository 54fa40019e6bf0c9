/*
 * Startup, polling and UI event handling for a plugin that shows and drives a CANopen I/O device
 * with digital and analog inputs and outputs. initializePlugin checks the device type, creates the
 * SDO, error and profile handlers, reads which of the four modules the device reports, fills the
 * control lists and configuration tabs, then starts timerRead and subscribes to heartbeat frames.
 * timerRead_Tick is the polling loop: it applies the NMT state, refreshes the selected I/O groups
 * and the device information at their own tick intervals, and disables the module controls while
 * the device reports STOPPED. canOpen_AsyncCanRx turns heartbeat frames into the nmtState string,
 * which it shares with updateNmtState under one mutex. Click, key and trackbar handlers write
 * outputs or open SettingsWindow with the current masks or ranges. userIsScrolling and
 * updateIoData gate the polling so a refresh does not overwrite a value the user is editing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;

namespace DS401DevicePlugin
{
    public partial class CanOpenIoProfile : CanPluginBase
    {
        /*********************************************************************************************/
        //Set Bit by clicking on it
        private void picDigitalOutputSecondGroup_Click(object sender, EventArgs e)
        {
            // The Hand cursor doubles as an enable flag: only bit images showing it react to
            // clicks, so a click on an image with another cursor sends nothing.
            if ((((PictureBox)sender).Cursor == Cursors.Hand))
            {
                // Tag holds the bit position 1 to 8 within the group, turned into a one-hot mask:
                // Tag 3 gives 2^2 = 4 (0x04) and Tag 8 gives 128 (0x80), which still fits in a
                // byte.
                byte number_to_write = (byte)System.Math.Pow(2, Convert.ToInt32(((PictureBox)sender).Tag) - 1);
                // Each combo entry shows two groups of eight outputs, so this second row maps to
                // group number SelectedIndex * 2 + 1: entry 0 gives 1 and entry 2 gives 5. The bit
                // number and its mask are passed together.
                writeDigitalOutputGroup(cmbDigitalOutputs.SelectedIndex * 2 + 1, Convert.ToInt32(((PictureBox)sender).Tag), number_to_write);
            }
        }

        //Write the value after mouse up
        private void trbAnalogOutput_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag first lets timerRead_Tick refresh the analog output view again.
            // While it is set, the tick skips changeAnalogOutputTrackbarView.
            userIsScrolling = false;
            // The trackbar Tag carries the channel number that is written. The event args are not
            // read, which is why the key handlers can pass null.
            writeAnalogOutputGroup(Convert.ToInt32(((TrackBar)sender).Tag));
        }

        //Write the value after enter-key
        private void numAnalogOutputValue01_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter commits the typed value by running the mouse-up path with channel 1's
                // trackbar, so typing and dragging end in the same write.
                trbAnalogOutput_MouseUp(trbAnalogOutput01, null);
            }
            else
            {
                // Any other key marks an edit in progress and holds off the timer's output refresh
                // until Enter or a trackbar mouse-up clears the flag.
                userIsScrolling = true;
            }
        }

        /// <summary>
        /// Same as channel 1 for channel 2. All eight key handlers differ only in the trackbar they
        /// hand to trbAnalogOutput_MouseUp.
        /// </summary>
        private void numAnalogOutputValue02_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                trbAnalogOutput_MouseUp(trbAnalogOutput02, null);
            }
            else
            {
                userIsScrolling = true;
            }
        }

        private void numAnalogOutputValue03_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                trbAnalogOutput_MouseUp(trbAnalogOutput03, null);
            }
            else
            {
                userIsScrolling = true;
            }
        }

        private void numAnalogOutputValue04_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                trbAnalogOutput_MouseUp(trbAnalogOutput04, null);
            }
            else
            {
                userIsScrolling = true;
            }
        }

        private void numAnalogOutputValue05_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                trbAnalogOutput_MouseUp(trbAnalogOutput05, null);
            }
            else
            {
                userIsScrolling = true;
            }
        }

        private void numAnalogOutputValue06_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                trbAnalogOutput_MouseUp(trbAnalogOutput06, null);
            }
            else
            {
                userIsScrolling = true;
            }
        }

        private void numAnalogOutputValue07_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                trbAnalogOutput_MouseUp(trbAnalogOutput07, null);
            }
            else
            {
                userIsScrolling = true;
            }
        }

        private void numAnalogOutputValue08_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                trbAnalogOutput_MouseUp(trbAnalogOutput08, null);
            }
            else
            {
                userIsScrolling = true;
            }
        }

        /*********************************************************************************************/
        //Timer Button
        private void btnTimerSwitch_Click(object sender, EventArgs e)
        {
            // Only updateIoData is toggled, not timerRead, so the NMT state and device information
            // keep being polled while I/O polling is paused.
            if (updateIoData)
            {
                updateIoData = false;
                btnTimerSwitch.Image = Resource.PlayHS;
                btnTimerSwitch.Text = "Start";
                btnTimerSwitch.ForeColor = timerGreen;
                // The interval box can be edited only while paused, since timerRead_Tick divides
                // its value by the timer interval on every tick.
                numTimerInterval.Enabled = true;
                picAutoUpdate.Visible = false;
            }
            else
            {
                updateIoData = true;
                btnTimerSwitch.Image = Resource.StopHS;
                btnTimerSwitch.Text = "Stop";
                btnTimerSwitch.ForeColor = timerRed;
                numTimerInterval.Enabled = false;
                picAutoUpdate.Visible = true;
            }
        }

        /*********************************************************************************************/
        //turn timer on and off
        private void CanOpenIoProfile_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                // The running state is saved before the timer stops, so showing the plugin again
                // restores it rather than always restarting polling.
                timerWasEnabled = timerRead.Enabled;
                timerRead.Enabled = false;
                // deviceErrors stays null until initializePlugin passes its device checks, so
                // visibility changes before then skip the heartbeat calls.
                if (deviceErrors != null)
                {
                    // A heartbeat time of 0 is sent while hidden. The HEARTBEAT value is sent
                    // again when the plugin becomes visible.
                    deviceErrors.setHeartbeat(0);
                }
            }
            else
            {
                if (timerWasEnabled)
                {
                    timerRead.Enabled = true;
                }
                else
                {
                    timerRead.Enabled = false;
                }
                if (deviceErrors != null)
                {
                    deviceErrors.setHeartbeat(HEARTBEAT);
                }
            }
        }

        private void picDigitalOutputSettings_Click(object sender, EventArgs e)
        {
            List<SettingValue> deviceSettings = new List<SettingValue>();
            bool hideNmtOffset = false;
            int maskUpperGroup = -1;
            int maskLowerGroup = -1;

            // The digital output view shows two groups at once, the current one and the next. A
            // group with no read mask is passed as -1; with only one mask in the list, the lower
            // group gets -1.
            if (currentShowedDigitalOutputGroup < digitalOutputMasks.Count)
            {
                maskUpperGroup = digitalOutputMasks[currentShowedDigitalOutputGroup];
            }

            if ((currentShowedDigitalOutputGroup + 1) < digitalOutputMasks.Count)
            {
                maskLowerGroup = digitalOutputMasks[currentShowedDigitalOutputGroup + 1];
            }

            // deviceSettings stays empty here. The masks travel in DigitalSettings, and edits come
            // back through settingsDigitalOutputCallBack.
            SettingsWindow.ShowSettings(deviceSettings, hideNmtOffset, settingsDigitalOutputCallBack, new DigitalSettings(maskUpperGroup, maskLowerGroup), "Digital Output Settings");
        }

        private void picDigitalInputSettings_Click(object sender, EventArgs e)
        {
            List<SettingValue> deviceSettings = new List<SettingValue>();
            bool hideNmtOffset = false;
            int maskUpperGroup = -1;
            int maskLowerGroup = -1;

            // Same pairing as for outputs: the mask of the shown group and of the one after it, or
            // -1 where digitalInputMasks has no entry.
            if (currentShowedDigitalInputGroup < digitalInputMasks.Count)
            {
                maskUpperGroup = digitalInputMasks[currentShowedDigitalInputGroup];
            }

            if ((currentShowedDigitalInputGroup + 1) < digitalInputMasks.Count)
            {
                maskLowerGroup = digitalInputMasks[currentShowedDigitalInputGroup + 1];
            }

            SettingsWindow.ShowSettings(deviceSettings, hideNmtOffset, settingsDigitalInputCallBack, new DigitalSettings(maskUpperGroup, maskLowerGroup), "Digital Input Settings");
        }

        private void picAnalogInputSettings_Click(object sender, EventArgs e)
        {
            List<SettingValue> deviceSettings = new List<SettingValue>();
            List<RangeValues> ranges = new List<RangeValues>();
            bool hideNmtOffset = false;

            // One entry is added for each of the eight channels, so list index i always matches
            // channel i+1. Unavailable channels get null instead of being left out.
            for (int i = 0; i < 8; i++)
            {
                // A textbox reading NOT_AVAILABLE marks an absent input channel. Other channels
                // pass their trackbar's current Minimum and Maximum as the range.
                if (!(inputTextboxValues[i].Text.Equals(NOT_AVAILABLE)))
                {
                    ranges.Add(new RangeValues(inputTrackbarValues[i].Minimum, inputTrackbarValues[i].Maximum));
                }
                else
                {
                    ranges.Add(null);
                }
            }

            SettingsWindow.ShowSettings(deviceSettings, hideNmtOffset, settingsAnalogInputCallBack, new AnalogSettings(ranges), "Analog Input Settings");
        }

        private void picAnalogOutputSettings_Click(object sender, EventArgs e)
        {
            List<SettingValue> deviceSettings = new List<SettingValue>();
            List<RangeValues> ranges = new List<RangeValues>();
            bool hideNmtOffset = false;

            for (int i = 0; i < 8; i++)
            {
                // Here availability is read from the output label: a channel whose label is
                // visible is passed as null, and one with a hidden label passes its trackbar
                // limits.
                if(outputLabelValues[i].Visible == false)
                {
                    ranges.Add(new RangeValues(outputTrackbarValues[i].Minimum, outputTrackbarValues[i].Maximum));
                }
                else
                {
                    ranges.Add(null);
                }
            }

            SettingsWindow.ShowSettings(deviceSettings, hideNmtOffset, settingsAnalogOutputCallBack, new AnalogSettings(ranges), "Analog Output Settings");
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Polling runs only while the first tab is selected, and switching to a configuration
            // tab stops timerRead. Coming back re-enables the timer, and I/O polling then still
            // follows updateIoData.
            if (((TabControl)sender).SelectedIndex == 0)
            {
                timerRead.Enabled = true;
            }
            else
            {
                timerRead.Enabled = false;
            }
        }

        private void canOpen_AsyncCanRx(object sender, AsyncCanRxEventArgs e)
        {
            try
            {
                // The handler sees frames from the shared CANopen connection and acts only on this
                // node's one-byte heartbeat.
                CanPacket packet = e.CanPacket.CanPacket;

                // COB-ID 0x700 + node id with one data byte is this node's CANopen heartbeat or
                // boot-up message. The byte carries the NMT state.
                if (
                    (packet.CobId == 0x700 + canNode.NodeId) &&
                    (packet.DataLength == 1)
                    )
                {
                    // A matching frame whose byte is none of the four listed below is stored as
                    // "UNKNOWN".
                    string state = NOT_AVAILABLE;
                    
                    if (packet.Data[0] == 0x00)
                    {
                        state = "BOOTUP";
                    }
                    else if (packet.Data[0] == 0x04)
                    {
                        state = "STOPPED";
                    }
                    else if (packet.Data[0] == 0x05)
                    {
                        state = "OPERATIONAL";
                    }
                    else if (packet.Data[0] == 0x7F)
                    {
                        state = "PRE-OPERATIONAL";
                    }
                    else
                    {
                        state = "UNKNOWN";
                    }

                    // nmtState is shared with updateNmtState, which reads it under the same mutex.
                    // Only a string is stored here, and no control is touched.
                    mutex.WaitOne();
                    nmtState = state;
                    mutex.ReleaseMutex();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are written to the console and swallowed, so none propagates back
                // into the event source.
                System.Console.WriteLine("\nException @ CanOpenIoProfile - canOpen_AsyncCanRx\n" + ex.Message + "\n" + ex.StackTrace);
            }
        }
        
        /*********************************************************************************************/
        //read
        private void timerRead_Tick(object sender, EventArgs e)
        {
            // The NMT state is applied first on every tick because the flags it sets decide which
            // branch below runs.
            updateNmtState();

            if(!deviceNmtStateStopped)
            {
                // Both counters advance once per tick and only while the device is not stopped, so
                // polling pauses in step with the stopped state.
                ioUpdate++;
                infoUpdate++;

                //IO Polling
                if (updateIoData && ioUpdate >= numTimerInterval.Value / timerRead.Interval)
                {
                    // The poll threshold is numTimerInterval.Value / timerRead.Interval, a decimal
                    // division. With 500 ms over a 100 ms tick, polling runs every 5 ticks; 250 ms
                    // over 100 ms gives 2.5, so polling runs on the third tick.
                    ioUpdate = 0;

                    //Read input
                    if (gotDigitalInput == true)
                    {
                        // Each view is refreshed only for a module that initializePlugin found,
                        // and only for the group currently chosen in its combo box.
                        changeDigitalInputBitView(currentShowedDigitalInputGroup);
                    }
                    if (gotAnalogInput == true)
                    {
                        changeAnalogInputTrackbarView(currentShowedAnalogInputGroup);
                    }
                    //Read output

                    if (gotDigitalOutput == true)
                    {
                        changeDigitalOutputBitView(currentShowedDigitalOutputGroup);
                    }
                    // The analog output view is skipped while userIsScrolling is set, so a value
                    // being typed or dragged is not replaced by the device's value.
                    if (!userIsScrolling && gotAnalogOutput == true)
                    {
                        changeAnalogOutputTrackbarView(currentShowedAnalogOutputGroup);
                    }
                    // Pending window messages are processed after the I/O reads so the UI keeps
                    // responding within a tick full of SDO requests.
                    Application.DoEvents();
                }

                //Infoblock Control
                if (updateInfoData && infoUpdate >= INFOUPDATE_INTERVAL)
                {
                    // Device information and the error and status registers are read every
                    // INFOUPDATE_INTERVAL ticks, independent of the I/O interval and of
                    // updateIoData.
                    infoUpdate = 0;
                    fillInDeviceInformations();
                    readErrorRegister();
                    readStatusRegister();
                }

                // updateNmtState sets this flag only on the tick where the device leaves STOPPED
                // and clears it on the next tick, so the groups are re-enabled once per
                // transition.
                if (deviceNmtStateChanged)
                {
                    grpTimer.Enabled = true;
                    grpAnalogInputModule.Enabled = true;
                    grpAnalogOutputModule.Enabled = true;
                    grpDigitalInputModule.Enabled = true;
                    grpDigitalOutputModule.Enabled = true;
                    // Arming this flag makes the next entry into STOPPED read the device
                    // information one more time before the controls are disabled.
                    updateInfoDataLastTime = true;
                }
            }
            else
            {
                // Runs once per stop: the flag is cleared after the read and set again only when
                // the device leaves STOPPED.
                if (updateInfoDataLastTime)
                {
                    fillInDeviceInformations();
                    readErrorRegister();
                    readStatusRegister();
                    updateInfoDataLastTime = false;
                }

                grpTimer.Enabled = false;
                grpAnalogInputModule.Enabled = false;
                grpAnalogOutputModule.Enabled = false;
                grpDigitalInputModule.Enabled = false;
                grpDigitalOutputModule.Enabled = false;
                // While the device stays stopped, this text is forced on every tick over whatever
                // updateNmtState wrote.
                tbNmtState.Text = "STOPPED";
            }
        }


        private void initializePlugin()
        {
            // The plugin version is shown before any device check, so it appears even when
            // initialization stops early.
            readPluginVersion();

            deviceInformations = new DeviceinformationHandler(base.CanNode, base.CanOpen);

            // Both checks return before any handler, list or mutex is created and before timerRead
            // is enabled, so a rejected device leaves the plugin without polling.
            if (!checkDeviceType())
            {
                return;
            }

            if (!checkCompatibility())
            {
                return;
            }

            List<int> configObjects = new List<int>();

            sdoHandler = new SdoHandler(canOpen, canNode, OPERATION_TIMEOUT);
            deviceErrors = new ErrorHandler(canNode, canOpen);
            profileObjects = new ObjectProfileHandler(canObjects);
            inputBitsFirstRow = new List<PictureBox>();
            inputBitsSecondRow = new List<PictureBox>();
            inputTextboxValues = new List<TextBox>();
            outputTextboxValues = new List<NumericUpDown>();
            inputTrackbarValues = new List<TrackBar>();
            outputTrackbarValues = new List<TrackBar>();
            outputLabelValues = new List<Label>();
            inputMaxValues = new List<Label>();
            inputMinValues = new List<Label>();
            outputMaxValues = new List<Label>();
            outputMinValues = new List<Label>();
            outputBitsFirstRow = new List<PictureBox>();
            outputBitsSecondRow = new List<PictureBox>();
            digitalInputMasks = new List<byte>();
            digitalOutputMasks = new List<byte>();
            analogInputRanges = new List<RangeValues>();
            analogOutputRanges = new List<RangeValues>();
            digitalInputLedStatesFirstRow = new List<LedState>();
            digitalInputLedStatesSecondRow = new List<LedState>();
            digitalOutputLedStatesFirstRow = new List<LedState>();
            digitalOutputLedStatesSecondRow = new List<LedState>();
            // This mutex guards nmtState between canOpen_AsyncCanRx and updateNmtState.
            mutex = new Mutex();

            userIsScrolling = false;
            asyncCanRxEnabled = false;
            // timerWasEnabled starts true, so a VisibleChanged event that shows the plugin enables
            // the timer unless it was hidden while stopped.
            timerWasEnabled = true;
            updateIoData = true;
            updateInfoData = true;
            deviceNmtStateStopped = false;
            deviceNmtStateChanged = false;
            // Starting with this flag set means a device that is already STOPPED at start still
            // gets one information read in timerRead_Tick.
            updateInfoDataLastTime = true;

            //counter to distribute IO and information polling on timer events
            ioUpdate = 0;
            infoUpdate = 0;

            // -1 equals no byte value of the error register, so the first successful read always
            // fills the error display.
            oldErrorRegisterData = -1;

            // An empty nmtState means no heartbeat has been received yet, and updateNmtState shows
            // NOT_AVAILABLE until one arrives.
            nmtState = "";
            tbNmtState.Text = NOT_AVAILABLE;

            //fill information labels with given device information
            fillInStaticDeviceInformations();
            // Device type and versions are read only here. Power supply and temperature are read
            // here and again on the timer.
            fillInDeviceInformations();

            //fill in the startvalues of analog src trackbars in the textboxes at start
            fillInAnalogInputValues(); 

            //initialize Status-LED-Objects in the device plugin
            initializeLedStates();

            // The flags come from bits 16 to 19 of the device type, and each module block below
            // reads one of the four keys.
            Dictionary<string, bool> availableModules = getAvailableInputsOutputs();

            #region initialize Digital Input Module
            if (availableModules["Digital Input"] == true)
            {
                // Each module block reads its object, registers its controls in index order, reads
                // masks or ranges, shows group 0 and selects combo entry 0, then adds a
                // configuration tab.
                digitalInputObjectIndex = 0x6000;
                gotDigitalInput = true;

                readDigitalInputs();
                putDigitalInputBitsFirstRowInList();
                putDigitalInputBitsSecondRowInList();
                readDigitalInputGroupMasks();
                changeDigitalInputBitView(0);
                currentShowedDigitalInputGroup = 0;
                cmbDigitalInputs.SelectedIndex = 0;

                configObjects = new List<int>();

                // Nine consecutive object indices, 0x6000 to 0x6008, are handed to the
                // configuration tab.
                for (int i = 0; i < 9; i++)
                {
                    configObjects.Add(0x6000 + i);
                }
                createConfigurationTabPage("Digital Input Config", "Digital Input Group", Resource.DigitalInputs, profileObjects, 0x6000, configObjects);
            }
            else
            {
                panDigitalInputModule.Visible = false;
            }
            #endregion

            #region initialize Analog Input Module
            if (availableModules["Analog Input"] == true)
            {
                analogInputObjectIndex = 0x6401;
                gotAnalogInput = true; //got Analog Inputs

                readAnalogInputs();
                putAnalogInputTrackbarsInList();
                putAnalogInputTextboxesInList();
                putAnalogInputMaxValueLabelsInList();
                putAnalogInputMinValueLabelsInList();
                readAnalogInputValueRanges();
                changeAnalogInputTrackbarView(0);
                currentShowedAnalogInputGroup = 0;
                cmbAnalogInputs.SelectedIndex = 0;

                configObjects = new List<int>();
                for (int i = 0; i < 9; i++)
                {
                    configObjects.Add(0x6420 + i);
                }

                // Four more indices are appended after the nine objects 0x6420 to 0x6428, so the
                // analog input tab gets thirteen objects.
                configObjects.Add(0x6401);
                configObjects.Add(0x6430);
                configObjects.Add(0x6431);
                configObjects.Add(0x6432);

                createConfigurationTabPage("Analog Input Config", "Analog Input", Resource.AnalogInputs, profileObjects, 0x6401, configObjects);
            }
            else
            {
                panAnalogInputModule.Visible = false;
            }
            #endregion
            
            #region initialize Digital Output module
            if (availableModules["Digital Output"] == true)
            {
                digitalOutputObjectIndex = 0x6200;
                gotDigitalOutput = true;

                readDigitalOutputs(); //read all Digital Outputs
                putDigitalOutputBitsFirstRowInList();
                putDigitalOutputBitsSecondRowInList();
                readDigitalOutputGroupMasks();

                changeDigitalOutputBitView(0);
                currentShowedDigitalOutputGroup = 0;
                cmbDigitalOutputs.SelectedIndex = 0;

                configObjects = new List<int>();
                for (int i = 0; i < 9; i++)
                {
                    configObjects.Add(0x6200 + i);
                }
                createConfigurationTabPage("Digital Output Config", "Digital Output Group", Resource.DigitalOutputs, profileObjects, 0x6200, configObjects);
            }
            else
            {
                panDigitalOutputModule.Visible = false;
            }
        #endregion

            #region initialize Analog Output Module
        if (availableModules["Analog Output"] == true)
            {
                analogOutputObjectIndex = 0x6411;
                gotAnalogOutput = true;

                readAnalogOutputs();
                putAnalogOutputNumericUpDownsInList();
                putAnalogOutputTrackbarsInList();
                putAnalogOutputLabelsInList();
                putAnalogOutputMaxValueLabelsInList();
                putAnalogOutputMinValueLabelsInList();
                readAnalogOutputValueRanges();
                changeAnalogOutputTrackbarView(0);
                currentShowedAnalogOutputGroup = 0;
                cmbAnalogOutputs.SelectedIndex = 0;

                // The analog output tab gets a fixed list of six indices instead of a consecutive
                // range.
                configObjects = new List<int>() { 0x6411, 0x6443, 0x6444, 0x6446, 0x6447, 0x6450 };

                createConfigurationTabPage("Analog Output Config", "Analog Output", Resource.AnalogOutputs, profileObjects, 0x6411, configObjects);
            }
            else
            {
                panAnalogOutputModule.Visible = false;
            }
            #endregion

            //start reading
            timerRead.Enabled = true;
            // The timer was just enabled, so the button takes its Stop look to match the running
            // poll.
            if (timerRead.Enabled)
            {
                btnTimerSwitch.Image = Resource.StopHS;
                btnTimerSwitch.Text = "Stop";
                btnTimerSwitch.ForeColor = timerRed;
                numTimerInterval.Enabled = false;
            }
            else
            {
                btnTimerSwitch.Image = Resource.PlayHS;
                btnTimerSwitch.Text = "Start";
                btnTimerSwitch.ForeColor = timerGreen;
                numTimerInterval.Enabled = true;
            }

            // Heartbeat frames are subscribed to only if this request succeeded. Otherwise
            // nmtState stays empty and the NMT box keeps showing NOT_AVAILABLE.
            deviceErrors.setHeartbeat(HEARTBEAT);
            if(deviceErrors.RequestSuccessful)
            {
                subscribeAsyncCanRx();
            }
        }

        private bool checkDeviceType()
        {
            uint deviceType = 0;
            // A failed read of the device type rejects the device without disabling tabControl.
            if (!DeviceinformationHandler.getDeviceType(canOpen, canNode, ref deviceType))
            {
                return false;
            }

            // Only the last three hex digits are compared, e.g. 0x000F0191 formats as "F0191" and
            // passes on "191" (0x191 is 401 decimal). At least three digits are formatted, so a
            // device type below 0x100 (e.g. 0 for no profile) is rejected too.
            string deviceTypeS = deviceType.ToString("X3");
            if (!deviceTypeS.Substring(deviceTypeS.Length - 3, 3).Equals("191"))
            {
                // Only a wrong profile disables the whole tab control, which blocks both the I/O
                // page and any configuration pages.
                tabControl.Enabled = false;
                return false;
            }

            return true;
        }

        private bool checkCompatibility()
        {
            // canObjects feeds ObjectProfileHandler later in initializePlugin. When it is null,
            // the user is told and initialization stops.
            if (null == canObjects)
            {
                MessageBox.Show("This plugin needs a newer Version of the CANopen Commander. Please contact the manufacturer.");
                return false;
            }

            return true;
        }

        private void readPluginVersion()
        {
            // The version comes from this assembly's own metadata, not from the device.
            labPluginVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private Dictionary<string, bool> getAvailableInputsOutputs()
        {
            uint value = 0;
            Dictionary<string, bool> toReturn = new Dictionary<string, bool>();

            try
            {
                // If the device type cannot be read, the dictionary is returned empty.
                if (DeviceinformationHandler.getDeviceType(canOpen, canNode, ref value))
                {
                    // BitConverter.GetBytes uses host byte order, so on a little-endian host
                    // BitArray index n is bit n of value. For 0x000F0191 bits 16 to 19 are all set
                    // and all four modules count as present. For 0x00050191 only Digital Input
                    // (bit 16) and Analog Input (bit 18) are.
                    BitArray bitField = new BitArray(BitConverter.GetBytes(value));

                    toReturn.Add("Digital Input", bitField[16]);
                    toReturn.Add("Digital Output", bitField[17]);
                    toReturn.Add("Analog Input", bitField[18]);
                    toReturn.Add("Analog Output", bitField[19]);

                    // A successful read clears any error icon left on the information group.
                    errorProvider.SetError(grpDeviceInformations, "");
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError(grpDeviceInformations, ex.Message + "@" + ex.Source);
            }

            return toReturn;
        }

        private void createConfigurationTabPage(string tabTitle, string moduleName, Image moduleImage, ObjectProfileHandler objects, int objectIndex, List<int> confObj)
        {
            // A tab is added only when both the image and the object handler exist. Otherwise the
            // module gets no configuration tab, and nothing is reported.
            if ((null != moduleImage) && (null != objects))
            {
                TabPage newTabPage = new TabPage(tabTitle);
                newTabPage.BackColor = this.backgroundColor;
                // The hosted ModuleConfigTab receives this plugin's sdoHandler, so its requests go
                // through the same handler as the polling.
                newTabPage.Controls.Add(new ModuleConfigTab(moduleName, moduleImage, objects, objectIndex, sdoHandler, confObj));
                tabControl.TabPages.Add(newTabPage);
            }
        }

        private void fillInDeviceInformations()
        {
            int value = 0;

            try
            {
                // The value is divided by 1000 and shown with one decimal: 23960 becomes 23.96,
                // which rounds to 24.0 and shows as "24.0 V".
                value = deviceInformations.getPowerSupply();

                // RequestSuccessful is checked after each call, so a failed power read shows
                // NOT_AVAILABLE and the temperature is still read.
                if (deviceInformations.RequestSuccessful)
                {
                    tbPowerSupply.Text = (((Math.Round((value / 1000.0f), 1)).ToString("F1")) + " V");
                }
                else
                {
                    tbPowerSupply.Text = NOT_AVAILABLE;
                }

                value = deviceInformations.getTemperature();

                if (deviceInformations.RequestSuccessful)
                {
                    // The temperature is shown as read, without scaling.
                    tbTemperature.Text = (value.ToString() + " °C");
                }
                else
                {
                    tbTemperature.Text = NOT_AVAILABLE;
                }

                // Reaching this line means nothing threw, so any earlier error marker on the group
                // is cleared. An exception skips the remaining fields and sets the marker instead.
                errorProvider.SetError(grpDeviceInformations, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(grpDeviceInformations, ex.Message + "@" + ex.Source);
            }
        }

        private void fillInStaticDeviceInformations()
        {
            uint device_type = 0;
            string value = "";

            try
            {
                if (DeviceinformationHandler.getDeviceType(canOpen, canNode, ref device_type))
                {
                    // X8 pads to eight hex digits, so the box shows a value such as 0x000F0191.
                    tbDeviceType.Text = "0x" + device_type.ToString("X8");
                }
                else
                {
                    tbDeviceType.Text = NOT_AVAILABLE;
                }

                value = deviceInformations.getHardwareVersion();

                if (deviceInformations.RequestSuccessful)
                {
                    tbHardwareVersion.Text = value;
                }
                else
                {
                    tbHardwareVersion.Text = NOT_AVAILABLE;
                }

                value = deviceInformations.getFirmwareVersion();

                if (deviceInformations.RequestSuccessful)
                {
                    tbFirmwareVersion.Text = value;
                }
                else
                {
                    tbFirmwareVersion.Text = NOT_AVAILABLE;
                }

                errorProvider.SetError(grpDeviceInformations, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(grpDeviceInformations, ex.Message + "@" + ex.Source);
            }
        }

        private void initializeLedStates()
        {
            // Each of the four LED state lists gets eight gray entries, one per bit of a row.
            for (byte counter = 0; counter < 8; counter++)
            {
                digitalInputLedStatesFirstRow.Add(new LedState(LedState.GRAY));
                digitalInputLedStatesSecondRow.Add(new LedState(LedState.GRAY));
                digitalOutputLedStatesFirstRow.Add(new LedState(LedState.GRAY));
                digitalOutputLedStatesSecondRow.Add(new LedState(LedState.GRAY));
            }
        }

        /// <summary>
        /// this function rounds up a float number to integer ( .5 => rounds up: not like (int) cast )
        /// </summary>
        /// <param name="value">the float value that will be rounded</param>
        /// <returns>returns the rounded up value of the input variable value</returns>
        private int roundUpToInteger(float value)
        {
            // Adding 0.5 before the truncating cast rounds halves up for positive values: 1.5
            // gives 2 and 1.4 gives 1.
            int roundedInt = (int)(value + 0.5);
            return roundedInt;
        }

        private void fillInAnalogInputValues()
        {
            try
            {
                // The textboxes start out showing the trackbar positions, before any value has
                // been read from the device.
                tbAnalogInputValue01.Text = trbAnalogInput01.Value.ToString();
                tbAnalogInputValue02.Text = trbAnalogInput02.Value.ToString();
                tbAnalogInputValue03.Text = trbAnalogInput03.Value.ToString();
                tbAnalogInputValue04.Text = trbAnalogInput04.Value.ToString();
                tbAnalogInputValue05.Text = trbAnalogInput05.Value.ToString();
                tbAnalogInputValue06.Text = trbAnalogInput06.Value.ToString();
                tbAnalogInputValue07.Text = trbAnalogInput07.Value.ToString();
                tbAnalogInputValue08.Text = trbAnalogInput08.Value.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void fillInAnalogOutputValues()
        {
            try
            {
                // NumericUpDown.Value throws when set outside its Minimum and Maximum. The catch
                // then shows the message, and the remaining channels are not copied.
                numAnalogOutputValue01.Value = trbAnalogOutput01.Value;
                numAnalogOutputValue02.Value = trbAnalogOutput02.Value;
                numAnalogOutputValue03.Value = trbAnalogOutput03.Value;
                numAnalogOutputValue04.Value = trbAnalogOutput04.Value;
                numAnalogOutputValue05.Value = trbAnalogOutput05.Value;
                numAnalogOutputValue06.Value = trbAnalogOutput06.Value;
                numAnalogOutputValue07.Value = trbAnalogOutput07.Value;
                numAnalogOutputValue08.Value = trbAnalogOutput08.Value;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void subscribeAsyncCanRx()
        {
            // The method toggles: the first call subscribes and a second one would unsubscribe.
            // Removal works with a new delegate instance because delegates for the same method and
            // target compare equal.
            if (!asyncCanRxEnabled)
            {
                canOpen.AsyncCanRx += new EventHandler<AsyncCanRxEventArgs>(canOpen_AsyncCanRx);
                asyncCanRxEnabled = true;
            }
            else
            {
                canOpen.AsyncCanRx -= new EventHandler<AsyncCanRxEventArgs>(canOpen_AsyncCanRx);
                asyncCanRxEnabled = false;
            }
        }

        private void updateNmtState()
        {
            // The shared string is copied under the mutex, and all later work uses the copy, so
            // the lock is held only for the read.
            mutex.WaitOne();
            string toPresent = nmtState;
            mutex.ReleaseMutex();

            if (toPresent != String.Empty)
            {
                // A BOOTUP message makes the plugin send its heartbeat setting again.
                if (toPresent.Equals("BOOTUP"))
                {
                    deviceErrors.setHeartbeat(HEARTBEAT);
                }

                if (!(toPresent.Equals("STOPPED")))
                {
                    // Leaving STOPPED flags a change for one tick and sends the heartbeat again.
                    // Staying non-stopped clears the flag on the following tick.
                    if (deviceNmtStateStopped)
                    {
                        deviceNmtStateStopped = false;
                        deviceNmtStateChanged = true;
                        deviceErrors.setHeartbeat(HEARTBEAT);
                    }
                    else
                    {
                        deviceNmtStateChanged = false;
                    }
                }
                else if(!deviceNmtStateStopped)
                {
                    // Entering STOPPED only sets the flag. timerRead_Tick then disables the module
                    // controls.
                    deviceNmtStateStopped = true;
                }
            }
            else 
            {
                // Nothing has been received yet, so the box shows NOT_AVAILABLE.
                toPresent = NOT_AVAILABLE;
            }

            // The textbox is written only when its text differs, which avoids resetting it on
            // every tick.
            if (!(tbNmtState.Text.Equals(toPresent)))
            {
                tbNmtState.Text = toPresent;
            }
        }

        private void readErrorRegister()
        {
            try
            {
                int errorRegisterValue = deviceErrors.readErrorRegister();

                if (deviceErrors.RequestSuccessful)
                {
                    // The display is rebuilt only when the register value differs from the one
                    // last shown.
                    if (oldErrorRegisterData != errorRegisterValue)
                    {
                        // The cast keeps the low eight bits, and BitArray index i is bit i. For
                        // 0x05, bits 0 and 2 are set, giving the Generic Error and Voltage Error
                        // lines.
                        byte[] array = { (byte)errorRegisterValue };
                        BitArray bits = new BitArray(array);
                        tbErrorRegister.Text = "0x" + errorRegisterValue.ToString("X2");
                        rtbErrorRegisterOutputs.Clear();

                        oldErrorRegisterData = errorRegisterValue;

                        // Bits are listed from 0 upward. Bit 6 has no case and adds no line.
                        for (int i = 0; i < bits.Count; i++)
                        {
                            if (bits[i])
                            {
                                switch (i)
                                {
                                    case 0:
                                        {
                                            rtbErrorRegisterOutputs.Text += "> Generic Error\n";
                                            break;
                                        }
                                    case 1:
                                        {
                                            rtbErrorRegisterOutputs.Text += "\n> Current Error\n";
                                            break;
                                        }
                                    case 2:
                                        {
                                            rtbErrorRegisterOutputs.Text += "> Voltage Error\n";
                                            break;
                                        }
                                    case 3:
                                        {
                                            rtbErrorRegisterOutputs.Text += "> Temperature Error\n";
                                            break;
                                        }
                                    case 4:
                                        {
                                            rtbErrorRegisterOutputs.Text += "> Communication Error (Overrun,Error State)\n";
                                            break;
                                        }
                                    case 5:
                                        {
                                            rtbErrorRegisterOutputs.Text += "> Device Profile Specific Error\n";
                                            break;
                                        }
                                    case 7:
                                        {
                                            rtbErrorRegisterOutputs.Text += "> Manufacturer Specific Error";
                                            break;
                                        }
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    tbErrorRegister.Text = NOT_AVAILABLE;
                    // Resetting the sentinel makes the next successful read redraw the display
                    // even if the value matches the one shown before the failure.
                    oldErrorRegisterData = -1;
                    rtbErrorRegisterOutputs.Clear();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("\nException @ CanOpenIoProfile - readErrorRegister\n" + ex.Message + "\n" + ex.StackTrace);
            }
        }

        private void readStatusRegister()
        {
            try
            {
                int statusRegisterValue = deviceErrors.readStatusRegister();

                if (deviceErrors.RequestSuccessful)
                {
                    // Shown as eight hex digits, so 16 appears as 0x00000010.
                    tbStatusRegister.Text = ("0x" + statusRegisterValue.ToString("X8"));
                }
                else
                {
                    tbStatusRegister.Text = NOT_AVAILABLE;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("\nException @ CanOpenIoProfile - readStatusRegister\n" + ex.Message + "\n" + ex.StackTrace);
            }
        }

        /*********************************************************************************************/
        //Digital input
        private bool readDigitalInputs()
        {
            try
            {
                // The number of sub-objects of the digital input object is taken as the number of
                // eight-bit input groups.
                numberOfDigitalInputGroups = sdoHandler.getNumberOfSubObjects(digitalInputObjectIndex);
                if (sdoHandler.RequestSuccessful)
                {
                    //Combobox init
                    cmbDigitalInputs.Items.Clear();
                    // Each combo entry covers two groups, sixteen inputs, and the count is rounded
                    // up. Three groups give 1.5, so there are two entries: "Digital Inputs 1-16"
                    // and "Digital Inputs 17-32".
                    int first_value = 1;
                    for (int i = 1, combo_size = roundUpToInteger((float)numberOfDigitalInputGroups / 2.0f); i <= combo_size; i++)
                    {
                        cmbDigitalInputs.Items.Add("Digital Inputs " + first_value.ToString() + "-" + (first_value + 15).ToString());
                        first_value += 16;
                    }
                    errorProvider.SetError(grpDigitalInputModule, "");
                    return true;
                }
                // A failed request returns false without setting an error message.
                return false;
            }
            catch (Exception ex)
            {
                errorProvider.SetError(grpDigitalInputModule, ex.Message + "@" + ex.Source);
                return false;
            }
        }


        /*********************************************************************************************/
        //prepare output on GUI
        private void putDigitalInputBitsFirstRowInList()
        {
            // Clearing first keeps the list at eight entries if the method runs again. Index 0 is
            // picDigitalInput01 and index 7 is picDigitalInput08, the first row of a group pair.
            inputBitsFirstRow.Clear();
            inputBitsFirstRow.Add(picDigitalInput01);
            inputBitsFirstRow.Add(picDigitalInput02);
            inputBitsFirstRow.Add(picDigitalInput03);
            inputBitsFirstRow.Add(picDigitalInput04);
            inputBitsFirstRow.Add(picDigitalInput05);
            inputBitsFirstRow.Add(picDigitalInput06);
            inputBitsFirstRow.Add(picDigitalInput07);
            inputBitsFirstRow.Add(picDigitalInput08);
        }

        private void putDigitalInputBitsSecondRowInList()
        {
            // The second row holds inputs 9 to 16 in the same order, at indices 0 to 7.
            inputBitsSecondRow.Clear();
            inputBitsSecondRow.Add(picDigitalInput09);
            inputBitsSecondRow.Add(picDigitalInput10);
            inputBitsSecondRow.Add(picDigitalInput11);
            inputBitsSecondRow.Add(picDigitalInput12);
            inputBitsSecondRow.Add(picDigitalInput13);
            inputBitsSecondRow.Add(picDigitalInput14);
            inputBitsSecondRow.Add(picDigitalInput15);
            inputBitsSecondRow.Add(picDigitalInput16);
        }
    }
}
