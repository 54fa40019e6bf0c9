/*
 * Runs the Pyrometer plugin's service-code unlock, its temperature unit and hex helpers, the log
 * file viewer and writer, live diagram updates and the decimal-to-hex preview of analog input
 * limits. Timer tick handlers only raise flags (readLogFileFlagSet, writeLogFileFlagSet,
 * diagramFlagSet). The endless loops in loadSensorDataForLog and diagramThread wait for their
 * flag, fetch six values from pyrometerData, do the work and then lower the flag. Code that
 * touches controls from these loops goes through Control.Invoke with the delegate types declared
 * below. Log data comes back from logFile as a flat array of six values per entry and is laid out
 * as reordered grid columns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VelbeFen.CanPlugin;

namespace Temperatursensor
{
    public partial class Pyrometer : CanPluginBase
    {
        /// <summary>
        /// Concrete delegate types to cast lambdas to before passing them to Control.Invoke, which
        /// takes a Delegate and cannot take an untyped lambda; GenericDelegate takes nothing,
        /// StringArrayDelegate carries one grid row and StringDelegate one text or error message.
        /// </summary>
        private delegate void GenericDelegate();
        private delegate void StringArrayDelegate(string[] array);
        private delegate void StringDelegate(string text);

        #region private events, methods for password protection

        /// <summary>
        /// Function to set password
        /// </summary>
        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            // The text box is compared with a fixed code on each click; a match shows the service
            // controls and tabs, and any other text, including an empty box, takes the else
            // branch.
            if (edPasswordProtection.Text == "1523")
            {
                this.btnWriteSerialnumber.Visible = true;
                this.edWriteSerialNumber.Visible = true;
                this.btnSerialNodeReset.Visible = true;
                this.btnUnlockPassword.Visible = true;
                this.btnLockPassword.Visible = true;
                this.edPasswordState.Visible = true;
                this.cbEepromCommand.Visible = true;
                this.btnSendEepromCommand.Visible = true;
                this.btnResetNode.Visible = true;
                this.cbShowFilteredThermopile2Temperature.Visible = true;
                this.cbShowThermopile2Temperature.Visible = true;

                // The Contains check keeps a repeated click from adding the EEPROM tab a second
                // time; the serial number tab below follows the same rule.
                if (this.heatDetectorTabs.TabPages.Contains(this.tabEeprom) == false)
                {
                    this.heatDetectorTabs.TabPages.Add(this.tabEeprom);
                }

                if (this.heatDetectorTabs.TabPages.Contains(this.tabSerialNumber) == false)
                {
                    this.heatDetectorTabs.TabPages.Add(this.tabSerialNumber);
                }

                labPasswordSet.Text = "Master Password set";
            }
            else
            {
                // Any wrong entry hides the service buttons and edits again, so a correct code
                // followed by a wrong one locks them away.
                this.btnWriteSerialnumber.Visible = false;
                this.edWriteSerialNumber.Visible = false;
                this.btnSerialNodeReset.Visible = false;
                this.btnUnlockPassword.Visible = false;
                this.btnLockPassword.Visible = false;
                this.edPasswordState.Visible = false;
                this.cbEepromCommand.Visible = false;
                this.btnSendEepromCommand.Visible = false;
                this.btnResetNode.Visible = false;
                this.cbShowFilteredThermopile2Temperature.Visible = true;
                this.cbShowThermopile2Temperature.Visible = true;

                // Removal is guarded the same way, so clicking with a wrong code while the tabs
                // are already gone does nothing to the tab list.
                if (this.heatDetectorTabs.TabPages.Contains(this.tabEeprom) == true)
                {
                    this.heatDetectorTabs.TabPages.Remove(this.tabEeprom);
                }

                if (this.heatDetectorTabs.TabPages.Contains(this.tabSerialNumber) == true)
                {
                    this.heatDetectorTabs.TabPages.Remove(this.tabSerialNumber);
                }

                // Clearing the label is the only visible sign that the service controls are now
                // locked.
                labPasswordSet.Text = "";
            }
        }
        #endregion


        #region helper methods

        /// <summary>
        /// Converts the value of Centi Kelvin in Kelvin
        /// </summary>
        /// <param name="centiKlevin">Centi Kelvin value</param>
        /// <returns>Value in Kelvin</returns>
        private double convertCentiKelvinToKelvin(double centiKlevin)
        {
            return centiKlevin / 100.0;
        }

        /// <summary>
        /// Converts Value of Kelvin in CentiKelvin
        /// </summary>
        /// <param name="Kelvin">Keelvin value</param>
        /// <returns>Value in Centi Kelvin</returns>
        private double convertKelvinToCentiKelvin(double kelvin)
        {
            return kelvin * 100.0;
        }

        /// <summary>
        /// Inverse of kelvinToCelcius: for 25 °C this gives 2500 + KELVIN_TO_CELCIUS, and
        /// kelvinToCelcius turns that back into (2500 + KELVIN_TO_CELCIUS - KELVIN_TO_CELCIUS) /
        /// 100 = 25.
        /// </summary>
        private double convertCelciusToCentiKelvin(double celcius)
        {
            return celcius * 100.0 + KELVIN_TO_CELCIUS;
        }

        /// <summary>
        /// Converts the value of Kelvin in Celsius
        /// </summary>
        /// <param name="kelvin">Kelvin value</param>
        /// <returns>Value in Celsius</returns>
        private double kelvinToCelcius(double kelvin)
        {
            // The input is taken in the same hundredths scale as convertCelciusToCentiKelvin
            // returns, so the offset is removed first and the division by 100 comes last; swapping
            // the two steps would subtract the offset from an already scaled value.
            double tempKelvin = kelvin - KELVIN_TO_CELCIUS;

            tempKelvin /= 100.0;

            return tempKelvin;
        }

        /// <summary>
        /// Converts the decimal value into hexadecimal value  
        /// </summary>
        /// <param name="decimalValue">Decimal value</param>
        /// <returns>Value in hexadecimal</returns>
        private string DecimalToHexadecimal(int decimalValue)
        {
            // The "x" format gives lowercase hex with no prefix, such as 255 giving "ff"; a
            // negative int comes out in two's complement, so -1 gives "ffffffff".
            return string.Format("{0:x}", decimalValue);
        }

        /// <summary>
        /// Function allow to enter only hexadecimal characters in hexadecimal boxes 
        /// </summary>
        /// <param name="key">Key</param>
        /// <returns>Only hexadecimal characters</returns>
        private char hexKeyCheck(char key)
        {
            // Lets through digits, A-F, a-f, the 'x' of a "0x" prefix and backspace; any other
            // key, such as 'g', becomes (char)0, which the caller can treat as a rejected key.
            if ((key < '0' || key > '9') && (key < 'A' || key > 'F') && (key < 'a' || key > 'f') && key != 'x' && key != BACKSPACE)
                return (char)0;
            return key;
        }
        #endregion

        #region events and methods for log file reader

        /// <summary>
        /// Timer event, sets a flag to read log file
        /// </summary>
        private void interruptReadLogFile_Tick(object sender, EventArgs e)
        {
            // Only sets the flag that the log reading code checks; the file work itself is left to
            // that code rather than done on the timer tick.
            readLogFileFlagSet = true;
        }

        /// <summary>
        /// Read log file data for tabe
        /// </summary>
        /// <param name="path">File path</param>
        private void readDataForTabel(object path)
        {
            // Fills the log grid from the file at path; the object parameter fits a
            // ParameterizedThreadStart. Every grid change goes through Invoke, which blocks until
            // the UI thread has run it.
            System.Windows.Forms.DataGridViewRowCollection viewCollection = this.viewLogFileData.Rows;

            string[] readData = new string[this.logFile.LineCounter];
            string[] timeData = new string[this.logFile.LineCounter];

            int dataCounter = 0;

            string userPath = path.ToString();
            // The same path is passed for both arguments of ReadLogFile, so both readings come
            // from one file.
            string commonPath = path.ToString();

            // The grid is emptied first so reading a second file replaces the rows instead of
            // adding to them.
            this.viewLogFileData.Invoke((GenericDelegate)(() => { viewCollection.Clear(); }));

            readData = this.logFile.ReadLogFile(userPath, commonPath);

            // ReadedTimeData is used only for its length, which gives the entry count; readData
            // must then hold at least six values per entry, or the indexing below goes past its
            // end.
            timeData = this.logFile.ReadedTimeData;

            for (int i = 0; i < timeData.Length; i++)
            {
                // Each of the six values of an entry is parsed as a number and replaced by
                // "Unavailable" when it is below ILLEGAL_VALUE; a value that does not parse
                // throws, and nothing in this method catches it.
                if (Convert.ToDouble(readData[dataCounter]) < ILLEGAL_VALUE)
                    readData[dataCounter] = "Unavailable";

                if (Convert.ToDouble(readData[dataCounter + 1]) < ILLEGAL_VALUE)
                    readData[dataCounter + 1] = "Unavailable";

                if (Convert.ToDouble(readData[dataCounter + 2]) < ILLEGAL_VALUE)
                    readData[dataCounter + 2] = "Unavailable";

                if (Convert.ToDouble(readData[dataCounter + 3]) < ILLEGAL_VALUE)
                    readData[dataCounter + 3] = "Unavailable";

                if (Convert.ToDouble(readData[dataCounter + 4]) < ILLEGAL_VALUE)
                    readData[dataCounter + 4] = "Unavailable";

                if (Convert.ToDouble(readData[dataCounter + 5]) < ILLEGAL_VALUE)
                    readData[dataCounter + 5] = "Unavailable";

                StringArrayDelegate d = (arr) =>
                {
                    viewCollection.Add(new object[] { arr[0], arr[1], arr[2], arr[3], arr[4], arr[5], arr[6] });
                };

                // Grid columns are the entry number, then values 3 to 5, then values 0 to 2; for
                // the second entry (i = 1, dataCounter = 6) the row is "1", readData[9], [10],
                // [11], [6], [7], [8].
                string[] item =
                        {
                            i.ToString(),
                            readData[dataCounter+3],
                            readData[dataCounter+4],
                            readData[dataCounter+5],
                            readData[dataCounter],
                            readData[dataCounter+1],
                            readData[dataCounter+2],
                        };

                this.viewLogFileData.Invoke(d, new object[] { item });

                // Advances to the next group of six, matching the layout that loadSensorDataForLog
                // writes.
                dataCounter += 6;
            }
        }

        /// <summary>
        /// Function reading, display and save log file in thrad
        /// </summary>
        private void readLogFileThread()
        {
            // Reads the file chosen in openLogFile into the grid and shows its name; any exception
            // from opening, parsing or Invoke ends the reading and is shown in a message box, and
            // rows already added stay in the grid.
            System.Windows.Forms.DataGridViewRowCollection viewCollection = this.viewLogFileData.Rows;

            string[] readData = new string[this.logFile.LineCounter];
            string[] timeData = new string[this.logFile.LineCounter];

            int dataCounter = 0;
            try
            {
                // The wait cursor stays until the last line, which resets it after success and
                // after an error alike.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                GenericDelegate del = () => { viewCollection.Clear(); };
                this.viewLogFileData.Invoke(del);

                // OpenFile is called twice, so ReadLogFile gets two separate streams over the same
                // chosen file.
                Stream userStream = openLogFile.OpenFile();
                Stream commonStream = openLogFile.OpenFile();

                // Only the part after the last backslash is shown, so "C:\logs\run.csv" appears as
                // "run.csv".
                string[] splitPath = openLogFile.FileName.Split('\\');

                StringDelegate d = (str) =>
                {
                    this.edLogFileName.Text = str;
                };

                this.edLogFileName.Invoke(d, splitPath[splitPath.Length - 1]);

                // Same flat six-values-per-entry result as in readDataForTabel, read from streams
                // instead of a path.
                readData = this.logFile.ReadLogFile(userStream, commonStream);

                timeData = this.logFile.ReadedTimeData;

                for (int i = 0; i < timeData.Length; i++)
                {
                    // Values below ILLEGAL_VALUE are shown as "Unavailable"; a value that does not
                    // parse throws and lands in the catch below.
                    if (Convert.ToDouble(readData[dataCounter]) < ILLEGAL_VALUE)
                        readData[dataCounter] = "Unavailable";

                    if (Convert.ToDouble(readData[dataCounter + 1]) < ILLEGAL_VALUE)
                        readData[dataCounter + 1] = "Unavailable";

                    if (Convert.ToDouble(readData[dataCounter + 2]) < ILLEGAL_VALUE)
                        readData[dataCounter + 2] = "Unavailable";

                    if (Convert.ToDouble(readData[dataCounter + 3]) < ILLEGAL_VALUE)
                        readData[dataCounter + 3] = "Unavailable";

                    if (Convert.ToDouble(readData[dataCounter + 4]) < ILLEGAL_VALUE)
                        readData[dataCounter + 4] = "Unavailable";

                    if (Convert.ToDouble(readData[dataCounter + 5]) < ILLEGAL_VALUE)
                        readData[dataCounter + 5] = "Unavailable";

                    StringArrayDelegate s = (arr) =>
                        {
                            viewCollection.Add(new object[] 
                            {arr[0],
                                arr[1],
                                arr[2],
                                arr[3],
                                arr[4],
                                arr[5],
                                arr[6]
                            });
                        };

                    // Same column order as readDataForTabel: entry number, values 3 to 5, then
                    // values 0 to 2.
                    this.viewLogFileData.Invoke(s, new object[] { new string[] { i.ToString(), readData[dataCounter + 3], readData[dataCounter + 4], 
                    readData[dataCounter + 5], readData[dataCounter], readData[dataCounter + 1], readData[dataCounter + 2], } });

                    dataCounter += 6;

                    // The flag is cleared once per added row, so it stays as it was when the file
                    // has no entries or when the first entry fails.
                    readLogFileFlagSet = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "error");
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        #endregion

        #region event and methods for log file writer

        /// <summary>
        /// Timer event function, sets a flar to write a log file
        /// </summary>
        private void interruptReadSensorDataForLogfile_Tick(object sender, EventArgs e)
        {
            // Only raises the flag that loadSensorDataForLog is waiting for; the sensor read and
            // file write happen in that loop.
            writeLogFileFlagSet = true;
        }

        /// <summary>
        /// Function to loads sensor data in thread and from HD1_Expert
        /// </summary>
        private void loadSensorDataForLog()
        {
            // Endless polling loop that handles one log write each time the timer raises
            // writeLogFileFlagSet.
            while (true)
            {
                if (writeLogFileFlagSet == true)
                {
                    try
                    {
                        // The returned array must hold at least six values; fewer throws and is
                        // reported on the reload button like any other failure.
                        int[] sensorData = this.pyrometerData.GetPyrometerSensorData();

                        // Sensor data is read even when logging is off, so the reload button's
                        // error indicator still reflects whether the device answers.
                        if (logFile.State == true)
                        {
                            // Each value goes through kelvinToCelcius and the six are joined with
                            // ';'; Convert.ToString uses the current culture, so the decimal
                            // separator may be a comma, which the semicolon keeps apart from the
                            // field separator.
                            logFile.WriteLogFile(Convert.ToString(this.kelvinToCelcius(sensorData[0]))+";"+
                                Convert.ToString(this.kelvinToCelcius(sensorData[1]))+";"+
                                Convert.ToString(this.kelvinToCelcius(sensorData[2]))+";"+
                                Convert.ToString(this.kelvinToCelcius(sensorData[3]))+";"+
                                Convert.ToString(this.kelvinToCelcius(sensorData[4]))+";"+
                                Convert.ToString(this.kelvinToCelcius(sensorData[5])));
                        }

                        // An empty message removes any earlier error mark from the reload button
                        // once a read succeeds.
                        this.btnPyrometerSensorDataReload.Invoke((StringDelegate)((msg) => { this.errorProvider.SetError(this.btnPyrometerSensorDataReload, msg); }), "");
                    }
                    catch (Exception ex) { this.btnPyrometerSensorDataReload.Invoke((StringDelegate)((msg) => { this.errorProvider.SetError(this.btnPyrometerSensorDataReload, msg); }), ex.Message); }

                    // The flag is cleared after success and failure alike, so each tick leads to
                    // at most one attempt.
                    this.writeLogFileFlagSet = false;
                }
            }
        }
        #endregion

        #region events and methods for diagram

        /// <summary>
        /// Timer, sets a flag for diagram function
        /// </summary>
        private void interruptDiagram_Tick(object sender, EventArgs e)
        {
            // Only raises the flag that diagramThread is waiting for.
            diagramFlagSet = true;
        }

        /// <summary>
        /// Function with diagram thread
        /// </summary>
        private void diagramThread()
        {
            // Endless polling loop that adds one diagram point each time the timer raises
            // diagramFlagSet.
            while (true)
            {
                if (diagramFlagSet == true)
                {
                    // Returns null when reading failed; that null is still handed on to
                    // readValuesForDiagram below.
                    int[] sensorData = this.loadSensorDataForDiagram();

                    // With no diagram window the data is dropped and the counter does not move, so
                    // the time axis goes on from where it stopped.
                    if (this.diagramForm != null)
                    {
                        // Once the counter reaches the window width and newDiagramSection is set,
                        // the visible range slides so it ends at the current point; with
                        // rangeChangeValue 60 and counter 75 the call is SetXAxesValueRange(15,
                        // 60).
                        if (this.ReloadSensorDataTimeCounter >= this.rangeChangeValue && this.newDiagramSection == true)
                        {
                            this.diagramForm.SetXAxesValueRange(this.ReloadSensorDataTimeCounter - this.rangeChangeValue, this.rangeChangeValue);
                        }

                        readValuesForDiagram(this.ReloadSensorDataTimeCounter, sensorData);
                        // The counter is the x position of the next point and goes up by one per
                        // flag handled while a diagram exists.
                        this.ReloadSensorDataTimeCounter += 1;
                    }

                    this.diagramFlagSet = false;
                }
            }
        }

        /// <summary>
        /// Function, loads sensor data for diagram from HD1_Expert
        /// </summary>
        /// <returns>Value in kelvins</returns>
        private int[] loadSensorDataForDiagram()
        {
            // Stays null when GetPyrometerSensorData throws, so callers must allow for a null
            // result.
            int[] sensorData = null;

            try
            {
                sensorData = this.pyrometerData.GetPyrometerSensorData();
                // Clears the error mark on the diagram button after a good read; a failed read
                // puts the exception message there instead.
                this.btnCreateDiagram.Invoke((StringDelegate)((msg) => { this.errorProvider.SetError(this.btnCreateDiagram, msg); }), "");
            }
            catch (Exception ex) { this.btnCreateDiagram.Invoke((StringDelegate)((msg) => { this.errorProvider.SetError(this.btnCreateDiagram, msg); }), ex.Message); }

            return sensorData;
        }

        /// <summary>
        /// Gives other code access to the diagram x counter; setting it moves where the next point
        /// is drawn and where the sliding window starts.
        /// </summary>
        public int ReloadSensorDataTimeCounter1
        {
            get { return ReloadSensorDataTimeCounter; }
            set { ReloadSensorDataTimeCounter = value; }
        }

        /// <summary>
        /// Setting this to null halts diagram updates and freezes the counter until a form is set
        /// again.
        /// </summary>
        public Diagram.ShowDiagram DiagramForm
        {
            get { return diagramForm; }
            set { diagramForm = value; }
        }
        #endregion


        #region events and methods analog input upper and lower limits

        /// <summary>
        /// Function converts ambient analog input values to hex
        /// </summary>
        /// <param name="source">Textbox with value in decimal</param>
        /// <param name="destination">Textbox withvalue in hex</param>
        private void analogInputHexView(System.Windows.Forms.TextBox source, System.Windows.Forms.TextBox destination)
        {
            try
            {
                if (source.Text != "")
                {
                    double doubleData = Convert.ToDouble(source.Text);

                    // Math.Round defaults to round-half-to-even, so "12.6" gives 13 and "0xd",
                    // while "12.5" gives 12 and "0xc".
                    int intData = Convert.ToInt32(Math.Round(doubleData));

                    destination.Text = "0x" + this.DecimalToHexadecimal(intData);
                }
                else
                    destination.Text = "";

                // Clear removes every error mark on the provider, not just the one on destination.
                this.errorProvider.Clear();
            }
            catch (Exception ex) { this.errorProvider.SetError(destination, ex.Message); }
        }

        private void analogInputDescriptionChanges(System.Windows.Forms.Label description)
        {
            // Toggles between the two colours: Silver becomes Black, and any other colour becomes
            // Silver, so the label only follows its checkbox if both start in matching states.
            if (description.ForeColor == System.Drawing.Color.Silver)
                description.ForeColor = System.Drawing.Color.Black;
            else
                description.ForeColor = System.Drawing.Color.Silver;
        }

        /// <summary>
        /// Refreshes all five ambient hex previews at once, in the same pairs the single Leave
        /// handlers use.
        /// </summary>
        private void allAmbientAnalogInputHexView()
        {
            this.analogInputHexView(this.edAmbientInterruptUpperLimit, this.edAmbientInterruptUpperLimitHex);
            this.analogInputHexView(this.edAmbientInterruptLowerLimit, this.edAmbientInterruptLowerLimitHex);
            this.analogInputHexView(this.edAmbientInterruptDelta, this.edAmbientInterruptDeltaHex);
            this.analogInputHexView(this.edAmbientInterruptNegativeDelta, this.edAmbientInterruptNegativeDeltaHex);
            this.analogInputHexView(this.edAmbientInterruptPositiveDelta, this.edAmbientInterruptPositiveDeltaHex);
        }

        /// <summary>
        /// Same refresh for the five thermopile 1 limit boxes.
        /// </summary>
        private void allTermopile1AnalogInputHexView()
        {
            this.analogInputHexView(this.edThermopile1InterruptUpperLimit, this.edThermopile1InterruptUpperLimitHex);
            this.analogInputHexView(this.edThermopile1InterruptLowerLimit, this.edThermopile1InterruptLowerLimitHex);
            this.analogInputHexView(this.edThermopile1InterruptDelta, this.edThermopile1InterruptDeltaHex);
            this.analogInputHexView(this.edThermopile1InterruptNegativeDelta, this.edThermopile1InterruptNegativeDeltaHex);
            this.analogInputHexView(this.edThermopile1InterruptPositiveDelta, this.edThermopile1InterruptPositiveDeltaHex);
        }

        /// <summary>
        /// Same refresh for the five thermopile 2 limit boxes.
        /// </summary>
        private void allTermopile2AnalogInputHexView()
        {
            this.analogInputHexView(this.edThermopile2InterruptUpperLimit, this.edThermopile2InterruptUpperLimitHex);
            this.analogInputHexView(this.edThermopile2InterruptLowerLimit, this.edThermopile2InterruptLowerLimitHex);
            this.analogInputHexView(this.edThermopile2InterruptDelta, this.edThermopile2InterruptDeltaHex);
            this.analogInputHexView(this.edThermopile2InterruptNegativeDelta, this.edThermopile2InterruptNegativeDeltaHex);
            this.analogInputHexView(this.edThermopile2InterruptPositiveDelta, this.edThermopile2InterruptPositiveDeltaHex);
        }

        #region ambient analog input 

        /// <summary>
        /// The hex preview is refreshed when focus leaves the decimal box, not on each key press.
        /// </summary>
        private void edAmbientInterruptUpperLimit_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edAmbientInterruptUpperLimit, this.edAmbientInterruptUpperLimitHex);
        }

        private void edAmbientInterruptLowerLimit_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edAmbientInterruptLowerLimit, this.edAmbientInterruptLowerLimitHex);
        }

        private void edAmbientInterruptDelta_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edAmbientInterruptDelta, this.edAmbientInterruptDeltaHex);
        }

        private void edAmbientInterruptNegativeDelta_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edAmbientInterruptNegativeDelta, this.edAmbientInterruptNegativeDeltaHex);
        }

        private void edAmbientInterruptPositiveDelta_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edAmbientInterruptPositiveDelta, this.edAmbientInterruptPositiveDeltaHex);
        }

        /// <summary>
        /// Each checkbox change flips its label's colour once, so label and checkbox stay in step
        /// only while no other code changes either one.
        /// </summary>
        private void cbAmbientUpperLimitExceeded_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labAmbientInterruptUpperLimit);
        }

        private void cbAmbientInputBelowLowerLimit_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labAmbientInterruptLowerLimit);
        }

        private void cbAmbientInputChanged_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labAmbientInterruptDelta);
        }

        private void cbAmbientInputReduced_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labAmbientNegativeDelta);
        }

        private void cbAmbientInputIncreased_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labAmbientInterruptPositiveDelta);
        }
        #endregion

        #region termopile 1 analog input

        /// <summary>
        /// The thermopile 1 handlers repeat the ambient pattern: Leave refreshes one hex preview
        /// and CheckedChanged flips one label.
        /// </summary>
        private void edThermopile1InterruptUpperLimit_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edThermopile1InterruptUpperLimit, this.edThermopile1InterruptUpperLimitHex);
        }

        private void edThermopile1InterruptLowerLimit_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edThermopile1InterruptLowerLimit, this.edThermopile1InterruptLowerLimitHex);
        }

        private void edThermopile1InterruptDelta_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edThermopile1InterruptDelta, this.edThermopile1InterruptDeltaHex);
        }

        private void edThermopile1InterruptNegativeDelta_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edThermopile1InterruptNegativeDelta, this.edThermopile1InterruptNegativeDeltaHex);
        }

        private void edThermopile1InterruptPositiveDelta_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edThermopile1InterruptPositiveDelta, this.edThermopile1InterruptPositiveDeltaHex);
        }

        private void cbThermopile1UpperLimitExceeded_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labThermopile1InterruptUpperLimit);
        }

        private void cbThermopile1InputBelowLowerLimit_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labThermopile1InterruptLowerLimit);
        }

        private void cbThermopile1InputChanged_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labThermopile1InterruptDelta);
        }
        private void cbThermopile1InputReduced_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labThermopile1NegativeDelta);
        }

        private void cbThermopile1InputIncreased_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labThermopile1InterruptPositiveDelta);
        }
        #endregion

        #region termopile 2 analog input

        /// <summary>
        /// The thermopile 2 handlers repeat the same pattern with their own boxes and labels.
        /// </summary>
        private void edThermopile2InterruptUpperLimit_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edThermopile2InterruptUpperLimit, this.edThermopile2InterruptUpperLimitHex);
        }

        private void edThermopile2InterruptLowerLimit_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edThermopile2InterruptLowerLimit, this.edThermopile2InterruptLowerLimitHex);
        }

        private void edThermopile2InterruptDelta_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edThermopile2InterruptDelta, this.edThermopile2InterruptDeltaHex);
        }

        private void edThermopile2InterruptNegativeDelta_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edThermopile2InterruptNegativeDelta, this.edThermopile2InterruptNegativeDeltaHex);
        }

        private void edThermopile2InterruptPositiveDelta_Leave(object sender, EventArgs e)
        {
            this.analogInputHexView(this.edThermopile2InterruptPositiveDelta, this.edThermopile2InterruptPositiveDeltaHex);
        }

        private void cbThermopile2UpperLimitExceeded_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labThermopile2InterruptUpperLimit);
        }

        private void cbThermopile2InputBelowLowerLimit_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labThermopile2InterruptLowerLimit);
        }

        private void cbThermopile2InputChanged_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labThermopile2InterruptDelta);
        }
        private void cbThermopile2InputReduced_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labThermopile2NegativeDelta);
        }

        private void cbThermopile2InputIncreased_CheckedChanged(object sender, EventArgs e)
        {
            this.analogInputDescriptionChanges(this.labThermopile2InterruptPositiveDelta);
        }
        #endregion
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts and may be null when none were created;
            // base.Dispose is called either way so the base class can release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
