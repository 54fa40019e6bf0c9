/*
 * Handles logging, live and log-file diagrams, and device service commands for the pyrometer
 * plugin's form. Starting a log creates the log file, writes a block of device and form settings,
 * then enables interruptReadSensorDataForLogfile and starts a background thread running
 * loadSensorDataForLog. Stopping aborts that thread, closes the file and starts another thread
 * that reads the same file back for the table. The live diagram builds only the lines whose
 * checkboxes are ticked and is fed by readValuesForDiagram. The log-file diagram always builds all
 * six lines from the table, and both diagrams share the same line-position fields and
 * rangeChangeValue for their X axis. The remaining handlers pass password, serial number, EEPROM
 * and node-reset requests to helper objects and show any exception text through errorProvider.
 */
using System;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using System.Drawing;
using System.Threading;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using Temperatursensor.Diagram;

namespace Temperatursensor
{
    public partial class Pyrometer : CanPluginBase
    {
        /// <summary>
        /// Gets the configuration information and writes it into the logfile.
        /// </summary>
        private void writeConfigurationInformation()
        {
            // The entries are filled in a fixed order, and the whole array is handed to the
            // logfile writer in that order.
            string[] configurationData = new string[30];

            // The identity entries come from the canNode object as decimal text; the device type
            // comes from config.
            configurationData[0] = "NodeId: " + canNode.NodeId.ToString();
            configurationData[1] = "Device Type: " + config.ReadConfigurationInformation();
            configurationData[2] = "VendorId: " + canNode.VendorId.ToString();
            configurationData[3] = "Product Code: " + canNode.ProductCode.ToString();
            configurationData[4] = "Revision Number: " + canNode.RevisionNumber.ToString();
            configurationData[5] = "Serial Number: " + canNode.SerialNr.ToString();
            // These entries copy whatever text the edit boxes show right now, so the log holds
            // what the form last displayed, not a fresh read from the device.
            configurationData[6] = "Software Version: " + edSoftwareVersion.Text;
            configurationData[7] = "Hardware Version: " + edHWVersion.Text;
            configurationData[8] = "Hardware Variant: " + edHWVariant.Text;
            configurationData[9] = "External Power Supply: " + edExternalPowerSupply.Text;
            configurationData[10] = "Internal Voltage 5V: " + edInternalVoltage5V.Text;
            configurationData[11] = "Internal Voltage 3,3V: " + edInternalVoltage33V.Text;
            configurationData[12] = "Internal Voltage 1,8V: " + edInternalVoltage18V.Text;
            configurationData[13] = "Total Operation Time: " + edTotalOperationTime.Text;
            configurationData[14] = "EEPROM State: " + edEepromState.Text;
            configurationData[15] = "Max Object Temperature: " + edMaxObjectTemperature.Text;
            configurationData[16] = "Min Object Temperature: " + edMinObjectTemperature.Text;
            configurationData[17] = "PWM Control: " + edPwmControl.Text;
            configurationData[18] = "Ambient Temperature Range: " + edAmbientTemperatureRange.Text;
            configurationData[19] = "Emissivity: " + edEmissivity.Text;
            configurationData[20] = "Config Register1: " + edConfigRegister1.Text;
            configurationData[21] = "ID: " + edInternalSettingsId.Text;
            // The slave address is taken from pyrometerData instead of from an edit box like its
            // neighbours.
            configurationData[22] = "Internal Slave Address: " + pyrometerData.GetPyrometerInternalSlaveAddress().ToString();
            configurationData[23] = "Averager Filter Length: " + edAveragerFilterLength.Text;
            configurationData[24] = "Init Error Code: " + edInitErrorCode.Text;
            configurationData[25] = "Current Sensor Data Error Code: " + edCurrentSensorDataErrorCode.Text;
            configurationData[26] = "Previous Sensor Data Error Code: " + edPreviousSensorDataErrorCode.Text;
            configurationData[27] = "Command Error Code: " + edCommandErrorCode.Text;

            // writeConfigurationInformation is called from btnStartEndLog_Click only after
            // CreateLogFile has reported the file open.
            logFile.WriteConfigurationData(configurationData);
        }

        /// <summary>
        /// Creates a diagram from the loaded logfile.
        /// </summary>
        private void btnCreateDiagramFromLogFile_Click(object sender, EventArgs e)
        {
            // Builds a separate diagram window from the rows already loaded into viewLogFileData,
            // independent of the live diagram.
            DataGridViewRow row = new DataGridViewRow();
            Cursor.Current = Cursors.WaitCursor;

            // The first row's column 1 serves as the "table loaded" test; a null there means no
            // file was read or the file had no data.
            row = viewLogFileData.Rows[0];
            if (row.Cells[1].Value != null)
            {
                try
                {
                    // Each click creates a new ShowDiagram and overwrites diagramFormForLog, so
                    // several log diagrams can be open at once.
                    diagramFormForLog = new ShowDiagram();

                    diagramFormForLog.MainForm = this;
                    // The title is set through edLogFileName.Invoke, which runs it on the thread
                    // that owns that text box; it reads "Diagram from Logfile: " plus the shown
                    // file name.
                    edLogFileName.Invoke(new GenericDelegate(() => { diagramFormForLog.SetFrmName("Diagram from Logfile: " + edLogFileName.Text); }));

                    diagramFormForLog.DiagramFormStyle();
                    diagramFormForLog.Show();

                    // The chart must be fetched before the lines are built, because
                    // createNewLinesFromLogFile attaches every line to chartForDiagram.Chart.
                    chartForDiagram = diagramFormForLog.GetChart();
                    createNewLinesFromLogFile();
                    // This range is only provisional; paintLinesFromLogFile sets the X range again
                    // from the table's row count.
                    diagramFormForLog.SetXAxesValueRange(0, rangeChangeValue);
                    paintLinesFromLogFile(linesForLogFile);

                    errorProvider.SetError(btnCreateDiagram, "");
                }
                catch (Exception ex)
                {
                    errorProvider.SetError(btnCreateDiagramFromLogFile, ex.Message);
                }
            }
            else
            {
                // The message is shown when the first row has no value in column 1.
                MessageBox.Show("Can't create the diagram. \nNo LogFile selected or empty LogFile", "No LogFile selected or empty");
            }

            // The cursor is reset on every path, including after a caught exception.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Creates the lines for the diagram, from the selected LogFile.
        /// </summary>
        private void createNewLinesFromLogFile()
        {
            // Builds all six lines unconditionally, in a fixed order, so the line index for each
            // table column is always 0 to 5.
            int counter = 0;

            linesForLogFile = new Line[6];

            linesForLogFile[counter] = new Line(chartForDiagram.Chart);
            linesForLogFile[counter].Title = "Ambient Temperature";
            linesForLogFile[counter].Color = Color.DarkBlue;
            // These position fields are the same ones the live diagram uses, so building a log
            // diagram sets them to 0 through 5 whatever createNewLines last stored.
            ambientTempPosition = counter;
            counter++;
            linesForLogFile[counter] = new Line(chartForDiagram.Chart);
            linesForLogFile[counter].Title = "Thermopile1 Temperature";
            linesForLogFile[counter].Color = Color.Red;
            thermopile1TempPosition = counter;
            counter++;
            linesForLogFile[counter] = new Line(chartForDiagram.Chart);
            linesForLogFile[counter].Title = "Thermopile2 Temperature";
            linesForLogFile[counter].Color = Color.ForestGreen;
            thermopile2TempPosition = counter;
            counter++;
            linesForLogFile[counter] = new Line(chartForDiagram.Chart);
            linesForLogFile[counter].Title = "Filtered Ambient Temperature";
            linesForLogFile[counter].Color = Color.SteelBlue;
            filteredAmbientTempPosition = counter;
            counter++;
            linesForLogFile[counter] = new Line(chartForDiagram.Chart);
            linesForLogFile[counter].Title = "Filtered Thermopile1 Temperature";
            linesForLogFile[counter].Color = Color.Tomato;
            filteredThermopile1TempPosition = counter;
            counter++;
            linesForLogFile[counter] = new Line(chartForDiagram.Chart);
            linesForLogFile[counter].Title = "Filtered Thermopile2 Temperature";
            linesForLogFile[counter].Color = Color.Lime;
            filteredThermopile2TempPosition = counter;
            counter++;

            // CreateLine is passed counter, which is 6 at this point.
            diagramFormForLog.CreateLine(linesForLogFile, counter);
        }

        /// <summary>
        /// Plots the table with the row index as X; column 1 goes to the ambient line, columns 2
        /// and 3 to the thermopile lines, and columns 4 to 6 to the filtered lines.
        /// </summary>
        private void paintLinesFromLogFile(Line[] lines)
        {
            int rows = viewLogFileData.RowCount;
            DataGridViewRow row = new DataGridViewRow();

            // Example: with 101 rows the X range is set from the current StartXAxes with a range
            // of 99, and the loop reads rows 0 to 99, so the grid's last row is never plotted.
            diagramFormForLog.SetXAxesValueRange(diagramFormForLog.StartXAxes, rows-2);
            for (int counter = 0; counter < rows-1; counter++)
            {
                row = viewLogFileData.Rows[counter];
                // Every column is handled the same way: the cell is converted to double, offered
                // to CheckMaxTemperature and CheckMinTemperature, then added to its line at X
                // equal to the row index.
                if (row.Cells[1].Value != "Unavailable")
                {
                    diagramFormForLog.CheckMaxTemperature(Convert.ToDouble(row.Cells[1].Value));
                    diagramFormForLog.CheckMinTemperature(Convert.ToDouble(row.Cells[1].Value));
                    lines[ambientTempPosition].Add(Convert.ToDouble(counter), Convert.ToDouble(row.Cells[1].Value));
                }
                if (row.Cells[2].Value != "Unavailable")
                {
                    diagramFormForLog.CheckMaxTemperature(Convert.ToDouble(row.Cells[2].Value));
                    diagramFormForLog.CheckMinTemperature(Convert.ToDouble(row.Cells[2].Value));
                    lines[thermopile1TempPosition].Add(Convert.ToDouble(counter), Convert.ToDouble(row.Cells[2].Value));
                }
                if (row.Cells[3].Value != "Unavailable")
                {
                    diagramFormForLog.CheckMaxTemperature(Convert.ToDouble(row.Cells[3].Value));
                    diagramFormForLog.CheckMinTemperature(Convert.ToDouble(row.Cells[3].Value));
                    lines[thermopile2TempPosition].Add(Convert.ToDouble(counter), Convert.ToDouble(row.Cells[3].Value));
                }
                if (row.Cells[4].Value != "Unavailable")
                {
                    diagramFormForLog.CheckMaxTemperature(Convert.ToDouble(row.Cells[4].Value));
                    diagramFormForLog.CheckMinTemperature(Convert.ToDouble(row.Cells[4].Value));
                    lines[filteredAmbientTempPosition].Add(Convert.ToDouble(counter), Convert.ToDouble(row.Cells[4].Value));
                }
                if (row.Cells[5].Value != "Unavailable")
                {
                    diagramFormForLog.CheckMaxTemperature(Convert.ToDouble(row.Cells[5].Value));
                    diagramFormForLog.CheckMinTemperature(Convert.ToDouble(row.Cells[5].Value));
                    lines[filteredThermopile1TempPosition].Add(Convert.ToDouble(counter), Convert.ToDouble(row.Cells[5].Value));
                }
                if (row.Cells[6].Value != "Unavailable")
                {
                    diagramFormForLog.CheckMaxTemperature(Convert.ToDouble(row.Cells[6].Value));
                    diagramFormForLog.CheckMinTemperature(Convert.ToDouble(row.Cells[6].Value));
                    lines[filteredThermopile2TempPosition].Add(Convert.ToDouble(counter), Convert.ToDouble(row.Cells[6].Value));
                }         
                // PaintDiagram runs once per row, so the chart is redrawn after each row is added.
                diagramFormForLog.PaintDiagram(lines);
            }
        }
  
        /// <summary>
        /// Toggle logging beginning and logging ending.
        /// </summary>
        private void btnStartEndLog_Click(object sender, EventArgs e)
        {
            // Toggles logging; logFile.State is true while a log file is open.
            bool newFileNameRequired = false;
             
            if (!logFile.State)
            {
                // A non-empty FileName means a file was picked earlier with the open dialog, and
                // in that case CreateLogFile is asked for a new file name.
                if (openLogFile.FileName != "")
                {
                    newFileNameRequired = true;
                }
                logFile.CreateLogFile(newFileNameRequired);

                // State is checked again because CreateLogFile may leave the file closed, in which
                // case nothing else is started and the button text stays the same.
                if (logFile.State) //LogFile is open
                {
                    // The shown name is LogDate plus ".log", the same name used later to read the
                    // finished log back.
                    edLogFileName.Text = logFile.LogDate + ".log";
                    // The configuration block is written before the data thread starts.
                    writeConfigurationInformation();

                    // The thread is started only when interruptReadSensorDataForLogfile is not
                    // already enabled, so a second writer thread is not started alongside a
                    // running one.
                    if (!interruptReadSensorDataForLogfile.Enabled)
                    {
                        interruptReadSensorDataForLogfile.Enabled = true;
                        writeLogFile = new Thread(loadSensorDataForLog);
                        writeLogFile.Name = "Write to LogFile";
                        writeLogFile.Priority = ThreadPriority.AboveNormal;
                        // As a background thread it does not keep the process alive when the form
                        // closes.
                        writeLogFile.IsBackground = true;
                        writeLogFile.Start();
                    }    
                    btnStartEndLog.Text = "Stop Log";
                }
            }
            else
            {
                // The writer thread is aborted before the file is closed, and the field is cleared
                // so the next start creates a new thread.
                writeLogFile.Abort();
                writeLogFile = null;

                logFile.CloseLogFile();

                // Only after a successful close is the finished file read back, on a below-normal
                // background thread that gets the file name as its start argument.
                if (!logFile.State) //LogFile is closed
                {
                    readLogFile = new Thread(readDataForTabel);
                    readLogFile.Name = "Read current LogFile";
                    readLogFile.Priority = ThreadPriority.BelowNormal;
                    readLogFile.IsBackground = true;
                    readLogFile.Start(logFile.LogDate + ".log");

                    btnStartEndLog.Text = "Start Log";

                    // Turning off interruptReadSensorDataForLogfile here lets the next Start Log
                    // create the writer thread again.
                    if (interruptReadSensorDataForLogfile.Enabled)
                    {
                        interruptReadSensorDataForLogfile.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the sensor data from the logfile and shows it in a table.
        /// </summary>
        private void btnReadTemparatureLogFile_Click(object sender, EventArgs e)
        {
            // Opens a stored log file and loads it into the table on a background thread.
            Cursor.Current = Cursors.WaitCursor;

            // The dialog starts in LogFileHandler.DefaultPath() each time.
            openLogFile.InitialDirectory = LogFileHandler.DefaultPath();
            if (openLogFile.ShowDialog() == DialogResult.OK)
            {
                // readLogFileThread gets no argument, so the chosen file is available only through
                // openLogFile; a non-empty FileName here also makes the next log start ask
                // CreateLogFile for a new file name.
                readOldLogFile = new Thread(readLogFileThread);
                readOldLogFile.Name = "Read old Logfile";
                readOldLogFile.Priority = ThreadPriority.BelowNormal;
                readOldLogFile.IsBackground = true;
                readOldLogFile.Start();
            }
            else
            {
                // Cancelling the dialog also shows this message.
                MessageBox.Show("Can't open the selected file. Please make sure that the file exists", "Can't open file");
            }
        }

        /// <summary>
        /// Ticks default checkboxes from the sensor number: number 1 ticks ambient, thermopile 1
        /// and thermopile 2, and any other number ticks only ambient and thermopile 1; no box is
        /// ever unticked here.
        /// </summary>
        private void setDefaultDiagramSettings()
        {
            if (pyrometerData.GetSensorNumber() == 0)
            {
                cbShowAmbientTemperature.Checked = true;
                cbShowThermopile1Temperature.Checked = true;
            }
            else if (pyrometerData.GetSensorNumber() == 1)
            {
                cbShowAmbientTemperature.Checked = true;
                cbShowThermopile1Temperature.Checked = true;
                cbShowThermopile2Temperature.Checked = true;
            }
            else
            {
                cbShowAmbientTemperature.Checked = true;
                cbShowThermopile1Temperature.Checked = true;
            }
        }

        /// <summary>
        /// Creates a Diagram with the pyrometer data.
        /// </summary>
        private void btnCreateDiagram_Click(object sender, EventArgs e)
        {
            // Toggles the live diagram: a click opens a new window when none is shown, otherwise
            // it closes the open one.
            Cursor.Current = Cursors.WaitCursor;

            // A form that was closed by its own close box is no longer Visible, so the next click
            // builds a new one.
            if(diagramForm == null || !diagramForm.Visible)
            {
                try
                {
                    // The data thread is started only when interruptDiagram is off, which keeps
                    // one diagram thread at a time.
                    if(!interruptDiagram.Enabled)
                    {
                        diagram = new Thread(diagramThread);
                        diagram.Name = "Diagram Thread";
                        diagram.Priority = ThreadPriority.Highest;
                        diagram.IsBackground = true;
                        diagram.Start();
                        interruptDiagram.Enabled = true;  
                    }

                    diagramForm = new ShowDiagram();
                    // Closing the window directly does the same clean-up as the Close button:
                    // checkboxes enabled, caption reset, interruptDiagram off and the diagram
                    // thread aborted.
                    diagramForm.FormClosing += (s, args) =>
                    {
                        cbShowAmbientTemperature.Enabled = true;
                        cbShowThermopile1Temperature.Enabled = true;
                        cbShowThermopile2Temperature.Enabled = true;
                        cbShowFilteredAmbientTemperature.Enabled = true;
                        cbShowFilteredThermopile1Temperature.Enabled = true;
                        cbShowFilteredThermopile2Temperature.Enabled = true;

                        btnCreateDiagram.Text = "Show";
                        interruptDiagram.Enabled = false;

                        diagram.Abort();
                    };
                    diagramForm.MainForm = this;

                    diagramForm.Show();
                    // ReloadSensorDataTimeCounter is reset each time a new live diagram opens.
                    ReloadSensorDataTimeCounter = 0;
                    // The chart must be fetched before createNewLines, which attaches the lines to
                    // chart.Chart.
                    chart = diagramForm.GetChart();

                    createNewLines();

                    // The live diagram starts at X = 0 and shows rangeChangeValue units, as chosen
                    // in dDiagramTime.
                    diagramForm.SetXAxesValueRange(0, rangeChangeValue);

                    btnCreateDiagram.Text = "Close";

                    // The checkboxes are locked while the diagram is open because
                    // readValuesForDiagram uses their Checked state to pick line positions; a box
                    // ticked later would point at a line that createNewLines never built.
                    cbShowAmbientTemperature.Enabled = false;
                    cbShowThermopile1Temperature.Enabled = false;
                    cbShowThermopile2Temperature.Enabled = false;
                    cbShowFilteredAmbientTemperature.Enabled = false;
                    cbShowFilteredThermopile1Temperature.Enabled = false;
                    cbShowFilteredThermopile2Temperature.Enabled = false;

                    errorProvider.SetError(btnCreateDiagram, "");
                }
                catch (Exception ex)
                {
                    errorProvider.SetError(btnCreateDiagram, ex.Message);
                }
            }
            else
            {
                // Closing path: the checkboxes are enabled again before the form is closed and the
                // thread stopped.
                cbShowAmbientTemperature.Enabled = true;
                cbShowThermopile1Temperature.Enabled = true;
                cbShowThermopile2Temperature.Enabled = true;
                cbShowFilteredAmbientTemperature.Enabled = true;
                cbShowFilteredThermopile1Temperature.Enabled = true;
                cbShowFilteredThermopile2Temperature.Enabled = true;

                // Any exception while closing or aborting is ignored, and the caption is reset in
                // every case.
                try
                {
                    diagramForm.CloseDiagramForm();
                    diagramForm = null;
                    interruptDiagram.Enabled = false;
                    diagram.Abort();
                }
                catch(Exception)
                { }
              
                btnCreateDiagram.Text = "Show";
            }

            Cursor.Current = Cursors.Default;
        }
       
        /// <summary>
        /// Gets the values for the diagram and adds it to the lines.
        /// </summary>
        private void readValuesForDiagram(int time, int[] temperature)
        {
            // Samples that arrive when no live diagram is open are dropped.
            if (diagramForm != null)
            {
                // The array holds raw ambient, thermopile 1 and thermopile 2 at indices 3, 4 and
                // 5, and the filtered values at 0, 1 and 2; each is converted by kelvinToCelcius
                // and plotted only when the result is at least ILLEGAL_VALUE.
                if(cbShowAmbientTemperature.Checked && kelvinToCelcius(temperature[3]) >= ILLEGAL_VALUE)
                {
                    diagramForm.CheckMaxTemperature(Convert.ToDouble(kelvinToCelcius(temperature[3])));
                    diagramForm.CheckMinTemperature(Convert.ToDouble(kelvinToCelcius(temperature[3])));
                    // X is the time argument, and the line index is the position createNewLines
                    // stored for this series.
                    lines[ambientTempPosition].Add(time, Convert.ToDouble(kelvinToCelcius(temperature[3])));  
                }
                if (cbShowThermopile1Temperature.Checked && kelvinToCelcius(temperature[4]) >= ILLEGAL_VALUE)
                {
                    diagramForm.CheckMaxTemperature(Convert.ToDouble(kelvinToCelcius(temperature[4])));
                    diagramForm.CheckMinTemperature(Convert.ToDouble(kelvinToCelcius(temperature[4])));
                    lines[thermopile1TempPosition].Add(time, Convert.ToDouble(kelvinToCelcius(temperature[4])));
                }
                if (cbShowThermopile2Temperature.Checked && kelvinToCelcius(temperature[5]) >= ILLEGAL_VALUE)
                {
                    diagramForm.CheckMaxTemperature(Convert.ToDouble(kelvinToCelcius(temperature[5])));
                    diagramForm.CheckMinTemperature(Convert.ToDouble(kelvinToCelcius(temperature[5])));
                    lines[thermopile2TempPosition].Add(time, Convert.ToDouble(kelvinToCelcius(temperature[5])));
                }
                if (cbShowFilteredAmbientTemperature.Checked && kelvinToCelcius(temperature[0]) >= ILLEGAL_VALUE)
                {
                    diagramForm.CheckMaxTemperature(Convert.ToDouble(kelvinToCelcius(temperature[0])));
                    diagramForm.CheckMinTemperature(Convert.ToDouble(kelvinToCelcius(temperature[0])));
                    lines[filteredAmbientTempPosition].Add(time, Convert.ToDouble(kelvinToCelcius(temperature[0])));
                }
                if (cbShowFilteredThermopile1Temperature.Checked && kelvinToCelcius(temperature[1]) >= ILLEGAL_VALUE)
                {
                    diagramForm.CheckMaxTemperature(Convert.ToDouble(kelvinToCelcius(temperature[1])));
                    diagramForm.CheckMinTemperature(Convert.ToDouble(kelvinToCelcius(temperature[1])));
                    lines[filteredThermopile1TempPosition].Add(time, Convert.ToDouble(kelvinToCelcius(temperature[1])));
                }
                if (cbShowFilteredThermopile2Temperature.Checked && kelvinToCelcius(temperature[2]) >= ILLEGAL_VALUE)
                {
                    diagramForm.CheckMaxTemperature(Convert.ToDouble(kelvinToCelcius(temperature[2])));
                    diagramForm.CheckMinTemperature(Convert.ToDouble(kelvinToCelcius(temperature[2])));
                    lines[filteredThermopile2TempPosition].Add(time, Convert.ToDouble(kelvinToCelcius(temperature[2])));
                }
                // The chart is repainted once per sample after all selected series are added.
                diagramForm.PaintDiagram(lines);
            }
        }

        /// <summary>
        /// Creates the lines for the diagram, selected in the settings.
        /// </summary>
        private void createNewLines()
        {
            // Builds only the ticked series and packs them into consecutive slots, so a line's
            // index depends on which boxes are ticked.
            int counter = 0;

            lines = new Line[6];

            // Example: with only ambient and filtered thermopile 1 ticked, ambientTempPosition
            // becomes 0, filteredThermopile1TempPosition becomes 1, counter ends at 2, and
            // lines[2] to lines[5] stay null; the unused position fields keep their earlier
            // values.
            if (cbShowAmbientTemperature.Checked)
            {
                lines[counter] = new Line(chart.Chart);
                lines[counter].Title = "Ambient Temperature";
                lines[counter].Color = Color.DarkBlue;
                ambientTempPosition = counter;
                counter++;
            }
            if (cbShowThermopile1Temperature.Checked)
            {
                lines[counter] = new Line(chart.Chart);
                lines[counter].Title = "Thermopile1 Temperature";
                lines[counter].Color = Color.Red;
                thermopile1TempPosition = counter;
                counter++;
            }
            if (cbShowThermopile2Temperature.Checked)
            {
                lines[counter] = new Line(chart.Chart);
                lines[counter].Title = "Thermopile2 Temperature";
                lines[counter].Color = Color.ForestGreen;
                thermopile2TempPosition = counter;
                counter++;
            }
            if (cbShowFilteredAmbientTemperature.Checked)
            {
                lines[counter] = new Line(chart.Chart);
                lines[counter].Title = "Filtered Ambient Temperature";
                lines[counter].Color = Color.SteelBlue;
                filteredAmbientTempPosition = counter;
                counter++;
            }
            if (cbShowFilteredThermopile1Temperature.Checked)
            {
                lines[counter] = new Line(chart.Chart);
                lines[counter].Title = "Filtered Thermopile1 Temperature";
                lines[counter].Color = Color.Tomato;
                filteredThermopile1TempPosition = counter;
                counter++;
            }
            if (cbShowFilteredThermopile2Temperature.Checked)
            {
                lines[counter] = new Line(chart.Chart);
                lines[counter].Title = "Filtered Thermopile2 Temperature";
                lines[counter].Color = Color.Lime;
                filteredThermopile2TempPosition = counter;
                counter++;
            }

            // counter is both the number of lines passed to CreateLine and the value stored in
            // lineCounter.
            diagramForm.CreateLine(lines, counter);
            lineCounter = counter;
        }

        /// <summary>
        /// Handles the selection of the diagram sections.
        /// </summary>
        private void dDiagramTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both manual input panels are hidden first, so at most one is shown after the switch.
            labTimeRange.Visible = false;
            edTimeRange.Visible = false;
            btnManualOk.Visible = false;

            labTimeWindow.Visible = false;
            labStartTimeWindow.Visible = false;
            labEndTimeWindow.Visible = false;
            edTimeWindowStart.Visible = false;
            edTimeWindowEnd.Visible = false;
            btnTimeWindowOk.Visible = false;

            // Any change of selection sets newDiagramSection; only btnTimeWindowOk_Click sets it
            // back to false.
            newDiagramSection = true;
            switch (dDiagramTime.SelectedIndex)
            {
                // Entries 0 to 4 map to the fixed ranges 30, 60, 300, 600 and 3600.
                case 0:
                    rangeChangeValue = 30;
                    break;
                case 1:
                    rangeChangeValue = 60;
                    break;
                case 2:
                    rangeChangeValue = 300;
                    break;
                case 3:
                    rangeChangeValue = 600;
                    break;
                case 4:
                    rangeChangeValue = 3600;
                    break;
                // Entries 5 and 6 leave rangeChangeValue unchanged and only show inputs; the new
                // range takes effect when their OK button is pressed.
                case 5:
                    labTimeRange.Visible = true;
                    edTimeRange.Visible = true;
                    btnManualOk.Visible = true;
                    break;
                case 6:
                    labTimeWindow.Visible = true;
                    labStartTimeWindow.Visible = true;
                    labEndTimeWindow.Visible = true;
                    edTimeWindowStart.Visible = true;
                    edTimeWindowEnd.Visible = true;
                    btnTimeWindowOk.Visible = true;
                    break;
                default:
                    break;
            }

            if (diagramForm != null)
            {
                // An open live diagram takes the new range at once and keeps its current start.
                diagramForm.SetXAxesValueRange(diagramForm.StartXAxes, rangeChangeValue);
            }
        }

        /// <summary>
        /// Use manual user selected time range.
        /// </summary>
        private void btnManualOk_Click(object sender, EventArgs e)
        {
            // An empty box is ignored; otherwise the text becomes the range, and a number above
            // Int32.MaxValue makes Convert.ToInt32 throw OverflowException.
            if (edTimeRange.Text != "")
            {
                rangeChangeValue = Convert.ToInt32(edTimeRange.Text);

                if (diagramForm != null)
                {
                    // The range is applied from the diagram's current start; with no live diagram
                    // open it is only stored for the next one.
                    diagramForm.SetXAxesValueRange(diagramForm.StartXAxes, rangeChangeValue);
                }
            }
        }

        /// <summary>
        /// Use the user selected time window.
        /// </summary>
        private void btnTimeWindowOk_Click(object sender, EventArgs e)
        {
            // Both boxes must be non-empty; the window is passed as a start and a length.
            if (edTimeWindowStart.Text != "" && edTimeWindowEnd.Text != "")
            {
                int range = 0;
                // Example: start 100 and end 400 give range 300, so the axis shows 100 to 400; an
                // end below the start gives a negative range, which is passed on unchanged.
                range = Convert.ToInt32(edTimeWindowEnd.Text) - Convert.ToInt32(edTimeWindowStart.Text);

                if (diagramForm != null)
                {
                    diagramForm.SetXAxesValueRange(Convert.ToInt32(edTimeWindowStart.Text), range);
                    // newDiagramSection is cleared only when the window is actually applied to an
                    // open live diagram.
                    newDiagramSection = false;
                }
            }
        }

        /// <summary>
        /// Validates the input of the time window start.
        /// </summary>
        private void edTimeWindowStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 8 is backspace; digits and backspace pass, and any other key is discarded by
            // setting KeyChar to '\0', so no sign or separator can be typed.
            const char Delete = (char)8;

            if ((e.KeyChar >= '0') && (e.KeyChar <= '9') || e.KeyChar == Delete)
            {
                e.KeyChar = e.KeyChar;
            }
            else
            {
                e.KeyChar = '\0';
            }
        }

        /// <summary>
        /// Validates the input of the time range.
        /// </summary>
        private void edTimeRange_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the window boxes: only digits and backspace reach edTimeRange.
            const char Delete = (char)8;

            if ((e.KeyChar >= '0') && (e.KeyChar <= '9') || e.KeyChar == Delete)
            {
                e.KeyChar = e.KeyChar;
            }
            else
            {
                e.KeyChar = '\0';
            }
        }

        /// <summary>
        /// Validates the input of the time window end.
        /// </summary>
        private void edTimeWindowEnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-and-backspace filter for the end of the time window.
            const char Delete = (char)8;

            if ((e.KeyChar >= '0') && (e.KeyChar <= '9') || e.KeyChar == Delete)
            {
                e.KeyChar = e.KeyChar;
            }
            else
            {
                e.KeyChar = '\0';
            }
        }    

        /// <summary>
        /// Unlocks the sensor configuration password.
        /// </summary>
        private void btnUnlockPassword_Click(object sender, EventArgs e)
        {
            // The cursor is reset after the call whether or not it throws.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The state colour and text are read back from passwordAccess after the call; when
                // the call throws, the previous state display stays.
                passwordAccess.UnlockPassword();
                errorProvider.SetError(btnUnlockPassword, "");

                edPasswordState.BackColor = passwordAccess.PasswordStateColor;
                edPasswordState.Text = passwordAccess.PasswordState;
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnUnlockPassword, ex.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Locks the sensor configuration password.
        /// </summary>
        private void btnLockPassword_Click(object sender, EventArgs e)
        {
            // The cursor is reset after the call whether or not it throws.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // As with unlocking, the display is refreshed from passwordAccess only when
                // LockPassword returns normally.
                passwordAccess.LockPassword();
                errorProvider.SetError(btnLockPassword, "");

                edPasswordState.BackColor = passwordAccess.PasswordStateColor;
                edPasswordState.Text = passwordAccess.PasswordState;
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnLockPassword, ex.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes the desired serialnumber into the device.
        /// </summary>
        private void btnWriteSerialnumber_Click(object sender, EventArgs e)
        {
            // The cursor is reset after both steps whether or not they throw.
            Cursor.Current = Cursors.WaitCursor;

            int serialNumberToSend = 0;

            // Only values below UInt32.MaxValue are written; a larger input does nothing and sets
            // no error.
            if (Convert.ToInt64(edWriteSerialNumber.Text) < UInt32.MaxValue)
            {
                try
                {
                    // The value is converted as unsigned and sent as the same 32-bit pattern, so
                    // input up to UInt32.MaxValue - 1 is written whole.
                    serialNumberToSend = unchecked((int)Convert.ToUInt32(edWriteSerialNumber.Text));
                    errorProvider.SetError(edWriteSerialNumber, "");
                }
                catch (Exception ex)
                {
                    errorProvider.SetError(edWriteSerialNumber, ex.Message);
                }
                try
                {
                    // The write is attempted after the conversion step, with an error at the
                    // button if it fails.
                    serialNumber.WriteSerialNumber(serialNumberToSend);
                    errorProvider.SetError(btnWriteSerialnumber, "");
                }
                catch (Exception ex)
                {
                    errorProvider.SetError(btnWriteSerialnumber, ex.Message);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads the serialnumber from the device.
        /// </summary>
        private void btnReadSerialNumber_Click(object sender, EventArgs e)
        {
            // The cursor is reset after the read whether or not it throws.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The serial number is read as unsigned and shown as decimal text, so values above
                // Int32.MaxValue display without a sign.
                uint serNr = serialNumber.ReadSerialNumber();
                edReadSerialNumber.Text = Convert.ToString(serNr); 
                errorProvider.SetError(btnReadSerialNumber, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnReadSerialNumber, ex.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Resets the node and shows the password as locked.
        /// </summary>
        private void btnSerialNodeReset_Click(object sender, EventArgs e)
        {
            // The cursor is reset after the reset call whether or not it throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // After a reset the password box is set to yellow "Password Locked" directly,
                // without querying passwordAccess.
                eepromFunctions.ResetNodes();
                errorProvider.SetError(btnReadEepromState, "");

                edPasswordState.BackColor = Color.Yellow;
                edPasswordState.Text = "Password Locked";
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnResetNode, ex.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Validates the input for the serial number.
        /// </summary>
        private void edWriteSerialNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are accepted, which keeps the text parseable for the
            // Convert.ToInt64 check in btnWriteSerialnumber_Click.
            const char Delete = (char)8;

            if ((e.KeyChar >= '0') && (e.KeyChar <= '9') || e.KeyChar == Delete)
            {
                e.KeyChar = e.KeyChar;
            }
            else
            {
                e.KeyChar = '\0';
            }
        }

        /// <summary>
        /// Gets the EEPROM state from the device.
        /// </summary>
        private void btnReadEepromState_Click(object sender, EventArgs e)
        {
            // The cursor is reset after the read whether or not it throws.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // StateCode is read after ReadEepromState, and the box shows the state message
                // followed by the numeric code, for example "message (3)".
                eepromFunctions.ReadEepromState();
                int eepromState = eepromFunctions.StateCode;
                string eepromStateMessage = eepromFunctions.GetStateMessage(eepromState);
                edEepromState.Text = eepromStateMessage + " (" + eepromState.ToString() + ")";

                errorProvider.SetError(btnReadEepromState, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnReadEepromState, ex.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sends the selected EEPROM command to the device.
        /// </summary>
        private void btnSendEepromCommand_Click(object sender, EventArgs e)
        {
            // The cursor is reset after the command whether or not it throws.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The combo box's SelectedIndex is sent as the command number, and it is -1 when
                // nothing is selected.
                eepromFunctions.WriteEepromCommand(cbEepromCommand.SelectedIndex);
                errorProvider.SetError(btnReadEepromState, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnSendEepromCommand, ex.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Resets the node.
        /// </summary>
        private void btnResetNode_Click_1(object sender, EventArgs e)
        {
            // The cursor is reset after the reset call whether or not it throws.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Same reset as btnSerialNodeReset_Click, but the password display is left as it
                // was.
                eepromFunctions.ResetNodes();
                errorProvider.SetError(btnReadEepromState, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnResetNode, ex.Message);
            }

            Cursor.Current = Cursors.Default;
        }
    }
}
