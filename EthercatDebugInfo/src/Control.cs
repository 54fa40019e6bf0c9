/*
 * Ties the form's list views and status box to the device. It owns one CommManager, two register
 * snapshots (A and B), the visibility settings and the debug info store, and copies their contents
 * into the views. Register rows exist only for visible categories, so every method that fills or
 * colors rows walks the categories in the same order, applies the same visibility filter and keeps
 * a separate row counter. Reads, saves and loads cover all categories; the view refresh then fills
 * one data column and recolors rows where A and B differ. Debug info updates read all entries and
 * redraw that list in full.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using EthercatDebugInfo.View;

namespace EthercatDebugInfo
{
    internal class Control
    {
        /// <summary>
        /// Selects which snapshot and which list view column (3 for A, 4 for B) an operation uses.
        /// </summary>
        public enum DataSet
        {
            DataSetA,
            DataSetB
        }
        /// <summary>
        /// Only chooses the verb at the start of the register status text.
        /// </summary>
        private enum ControlCmd
        {
            Read,
            Save,
            Load
        }

        private CommManager comm;
        private RegData regDataA;
        private RegData regDataB;
        private RegSettings regSettings;
        private DebugInfo debugInfo;
        private ListView ecatRegsListView;
        private TextBox statusTextBox;
        private ListView ecatDebugInfoListView;

        //Output
        private string devIdName;
        private string fileFilter;

        /// <summary>
        /// Builds the register rows, reads the product code for default file names, then probes the
        /// device; construction throws when the probe fails, so no Control is created for a device
        /// that cannot read registers.
        /// </summary>
        public Control(CommManager.Params commParams, ref ListView ecatRegs, ref TextBox status, ref ListView ecatDebugInfo)
        {
            comm = new CommManager(commParams);
            regDataA = new RegData();
            regDataB = new RegData();
            regSettings = new RegSettings();
            debugInfo = new DebugInfo();
            ecatRegsListView = ecatRegs;
            statusTextBox = status;
            ecatDebugInfoListView = ecatDebugInfo;

            populateEcatRegsListViewDesc();

            //output
            devIdName = comm.ReadProdCode().ToString("X03");
            fileFilter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";

            //Check to see if the device supports this feature by reading one register
            bool error;
            try
            {
                List<byte> data;
                // Byte 0 with length 1 transfers a single word; both a false result and any
                // exception count as unsupported.
                error = !comm.ReadEcatRegs(0, 1, out data);
            }
            catch(Exception)
            {
                error = true;
            }

            if (error) { throw new Exception("This device doesn't support reading of EtherCAT registers!"); }
        }

        /// <summary>
        /// Each visible category gets one row: address, size, description and two empty cells that
        /// later hold the A and B data strings.
        /// </summary>
        private void populateEcatRegsListViewDesc()
        {
            ecatRegsListView.Items.Clear();

            for (int i = 0; i < RegMap.RegCatCount(); i++)
            {
                if (regSettings.GetCatSettings(i).Visible)
                {
                    RegMap.RegCatDescr regCatDescr = RegMap.GetRegCatDescr(i);

                    ListViewItem newItem = new ListViewItem(regCatDescr.AddrStr);
                    newItem.SubItems.Add(regCatDescr.SizeStr);
                    newItem.SubItems.Add(regCatDescr.DescrStr);
                    newItem.SubItems.Add(string.Empty);
                    newItem.SubItems.Add(string.Empty);

                    ecatRegsListView.Items.Add(newItem);
                }
            }
        }

        /// <summary>
        /// Row j advances only for visible categories, so category i maps to the right row only
        /// while the rows match the current settings; populateEcatRegsListViewDesc must run first
        /// whenever visibility changes.
        /// </summary>
        private void populateEcatRegsListViewData(DataSet ds)
        {
            int column;
            RegData regData;

            if (ds == DataSet.DataSetA)
            {
                regData = regDataA;
                column = 3;
            }
            else
            {
                regData = regDataB;
                column = 4;
            }

            int j = 0;
            for (int i = 0; i < RegMap.RegCatCount(); i++)
            {
                if (regSettings.GetCatSettings(i).Visible)
                {
                    ecatRegsListView.Items[j].SubItems[column].Text = regData.GetRegDataStr(i);
                    j++;
                }
            }
        }

        /// <summary>
        /// Reset before each register operation so the previous result is not shown while the new
        /// one runs.
        /// </summary>
        private void clearEcatRegsStatus()
        {
            statusTextBox.BackColor = SystemColors.Window;
            statusTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Builds text such as "Read DataSet A: OK"; a non-empty text replaces OK or Error, so
        /// Load, B, error, "Missing data!" gives "Load DataSet B: Missing data!" on a tomato
        /// background. The color follows error alone.
        /// </summary>
        private void writeEcatRegsStatus(ControlCmd cmd, DataSet ds, bool error, string text)
        {
            string status = string.Empty;

            if(cmd == ControlCmd.Read)
            {
                status += "Read";
            }
            else if(cmd == ControlCmd.Save)
            {
                status += "Save";
            }
            else
            {
                status += "Load";
            }

            status += " DataSet ";

            if(ds == DataSet.DataSetA)
            {
                status += "A";
            }
            else
            {
                status += "B";
            }

            status += ": ";

            if(text == string.Empty)
            {
                if(error)
                {
                    status += "Error";
                }
                else
                {
                    status += "OK";
                }
            }
            else
            {
                status += text;
            }

            if(error)
            {
                statusTextBox.BackColor = Color.Tomato;
            }
            else
            {
                statusTextBox.BackColor = Color.PaleGreen;
            }

            statusTextBox.Text = status;
        }

        /// <summary>
        /// A row turns tomato only when both snapshots hold data for the category and their strings
        /// differ; a category filled in just one snapshot stays uncolored.
        /// </summary>
        private void highlightEcatRegsDiffs()
        {
            int j = 0;
            for (int i = 0; i < RegMap.RegCatCount(); i++)
            {
                if (regSettings.GetCatSettings(i).Visible)
                {
                    if ((String.Compare(regDataA.GetRegDataStr(i), string.Empty) != 0) && (string.Compare(regDataB.GetRegDataStr(i), string.Empty) != 0) && (String.Compare(regDataA.GetRegDataStr(i), regDataB.GetRegDataStr(i)) != 0))
                    {
                        ecatRegsListView.Items[j].BackColor = Color.Tomato;
                    }
                    else
                    {
                        ecatRegsListView.Items[j].BackColor = SystemColors.Window;
                    }
                    j++;
                }
            }
        }

        /// <summary>
        /// Every category is read, hidden or not, so rows made visible later already have data.
        /// </summary>
        public void ReadEcatRegs(DataSet ds)
        {
            clearEcatRegsStatus();
            Cursor.Current = Cursors.WaitCursor;

            RegData regData;
            if(ds == DataSet.DataSetA)
            {
                regData = regDataA;
            }
            else
            {
                regData = regDataB;
            }

            bool error = false;
            string errMsg = string.Empty;

            for (int i = 0; i < RegMap.RegCatCount(); i++)
            {
                RegMap.RegCatDescr regCatDescr = RegMap.GetRegCatDescr(i);
                List<byte> data = new List<byte>();

                // A failed read skips the category, which keeps whatever that snapshot held
                // before; errMsg keeps only the last failure.
                if (!comm.ReadEcatRegs(regCatDescr.Addr, regCatDescr.Size, out data))
                {
                    error = true;
                    errMsg = "Couldn't read the registers!";
                    continue;
                }

                if (!regData.SetRegData(i, data))
                {
                    error = true;
                    errMsg = "Internal buffer error!";
                }
            }

            writeEcatRegsStatus(ControlCmd.Read, ds, error, errMsg);

            // Fills only this snapshot's column, then recolors all rows against the other
            // snapshot.
            populateEcatRegsListViewData(ds);
            highlightEcatRegsDiffs();

            Cursor.Current = Cursors.Default;
        }

        public void SaveEcatRegsData(DataSet ds, string descr)
        {
            clearEcatRegsStatus();
            Cursor.Current = Cursors.WaitCursor;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The default name joins the product code text, a timestamp, the data set letter and
            // an optional description, ending like "_A_mydescr.txt".
            string fileName = devIdName + devIdName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            if(ds == DataSet.DataSetA)
            {
                fileName += "_A";
            }
            else
            {
                fileName += "_B";
            }
            if(descr != string.Empty)
            {
                fileName += "_" + descr;
            }
            fileName += ".txt";

            saveFileDialog.FileName = fileName;
            saveFileDialog.Filter = fileFilter;

            // Cancelling the dialog returns before any status is written.
            if (saveFileDialog.ShowDialog() != DialogResult.OK) { return; }

            StreamWriter sw = new StreamWriter(saveFileDialog.FileName);

            RegData regData;
            if(ds == DataSet.DataSetA)
            {
                regData = regDataA;
            }
            else
            {
                regData = regDataB;
            }

            bool error = false;
            string errMsg = string.Empty;

            // Each line is the category address, ": " and the spaced hex string, in category
            // order; LoadEcatRegsData expects exactly this layout and line count.
            for (int i = 0; i < RegMap.RegCatCount(); i++)
            {
                sw.WriteLine(RegMap.GetRegCatDescr(i).AddrStr + ": " + regData.GetRegDataStr(i));
            }

            sw.Close();

            writeEcatRegsStatus(ControlCmd.Save, ds, error, errMsg);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads a file in the layout SaveEcatRegsData writes back into the chosen snapshot, then
        /// refreshes the view.
        /// </summary>
        public void LoadEcatRegsData(DataSet ds)
        {
            clearEcatRegsStatus();
            Cursor.Current = Cursors.WaitCursor;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = fileFilter;
            
            if (openFileDialog.ShowDialog() != DialogResult.OK) { return; }

            StreamReader sr = new StreamReader(openFileDialog.FileName);

            RegData regData;
            if (ds == DataSet.DataSetA)
            {
                regData = regDataA;
            }
            else
            {
                regData = regDataB;
            }

            bool error = false;
            string errMsg = string.Empty;
            string data = string.Empty;

            // Lines must map one to one onto categories: a missing line stops the loop, and any
            // line left after the last category is flagged once the loop ends.
            for (int i = 0; i < RegMap.RegCatCount(); i++)
            {
                if ((data = sr.ReadLine()) == null)
                {
                    error = true;
                    errMsg = "Missing data!";
                    break;
                }

                // Takes the first 5 characters as the address and data from character 7, which
                // skips the colon and space written on save. Shorter lines are reported as invalid.
                if (data.Length < 7)
                {
                    error = true;
                    errMsg = "Invalid data!";
                    continue;
                }

                // An address mismatch is flagged, but the line's data is still stored for category
                // i.
                if (string.Compare(data.Substring(0, 5), RegMap.GetRegCatDescr(i).AddrStr) != 0)
                {
                    error = true;
                    errMsg = "Missing register address!";
                }

                if (!regData.SetRegData(i, data.Substring(7)))
                {
                    error = true;
                    errMsg = "Invalid data!";
                }
            }

            if (sr.ReadLine() != null)
            {
                error = true;
                errMsg = "Invalid data!";
            }

            sr.Close();

            writeEcatRegsStatus(ControlCmd.Load, ds, error, errMsg);

            populateEcatRegsListViewData(ds);
            highlightEcatRegsDiffs();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The settings form edits regSettings through the shared reference; afterwards the rows
        /// are rebuilt first, because both data fills and the highlight index rows by visible
        /// position.
        /// </summary>
        public void ChangeEcatRegsSettings()
        {
            SettingsForm settingsForm = new SettingsForm(ref regSettings);

            settingsForm.ShowDialog();

            populateEcatRegsListViewDesc();
            populateEcatRegsListViewData(DataSet.DataSetA);
            populateEcatRegsListViewData(DataSet.DataSetB);
            highlightEcatRegsDiffs();
        }

        /// <summary>
        /// Only failures are reported, in a message box; success shows nothing.
        /// </summary>
        private void writeEcatDebugInfoStatus(bool error, string errMsg)
        {
            if(error)
            {
                MessageBox.Show(errMsg);
            }
        }

        /// <summary>
        /// Rebuilt from scratch each time, so Items[i] is the row just added for entry i; light
        /// blue marks a value that changed since the previous update.
        /// </summary>
        private void populateEcatDebugInfoListView()
        {
            ecatDebugInfoListView.Items.Clear();

            for(int i=0; i<debugInfo.GetEcatDebugInfoEntryCount(); i++)
            {
                ListViewItem lvi = new ListViewItem(debugInfo.GetEcatDebugInfoCategory(i));
                lvi.SubItems.Add(debugInfo.GetEcatDebugInfoDescr(i));
                lvi.SubItems.Add(debugInfo.GetEcatDebugInfoDataStr(i));
                lvi.SubItems.Add(debugInfo.GetEcatDebugInfoPrevDataStr(i));

                ecatDebugInfoListView.Items.Add(lvi);

                if (debugInfo.DataToPrevDataChanged(i))
                {
                    ecatDebugInfoListView.Items[i].BackColor = Color.LightSkyBlue;
                }
                else
                {
                    ecatDebugInfoListView.Items[i].BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Requests one value per DebugInfo entry; each store moves the current values into the
        /// previous column.
        /// </summary>
        public void UpdateEcatDebugInfo()
        {
            Cursor.Current = Cursors.WaitCursor;

            bool error = false;
            string errMsg = string.Empty;
            List<UInt16> data;

            if(!comm.ReadEcatDebugInfo(debugInfo.GetEcatDebugInfoEntryCount(), out data))
            {
                error = true;
                errMsg = "Couldn't read the EtherCAT debug info!";
            }

            if(!debugInfo.SetEcatDebugInfoData(data))
            {
                error = true;
                errMsg = "Couldn't set the EtherCAT debug info!";
            }

            writeEcatDebugInfoStatus(error, errMsg);

            populateEcatDebugInfoListView();

            Cursor.Current = Cursors.Default;
        }
    }
}
