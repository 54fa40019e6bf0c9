/*
 * Connects the hall encoder panel's buttons to a HallEncoderViewModel, which does the reading,
 * writing and display updates. Initialize must run first: it hands the view model the controls it
 * fills and starts a first read of the encoder objects. Most handlers run the device work on a
 * thread-pool task and then run a matching view update on the UI thread once that task ends. Plain
 * command buttons share one helper that starts the command and adds no UI step. The control itself
 * writes the register list to a CSV file and the test protocol text to a file or the clipboard.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using CANopenCommanderPlugin.Model.Enums;
using CANopenCommanderPlugin.ViewModel;
using System.Text;
using System.IO;

namespace CANopenCommanderPlugin.View
{
    public partial class HallEncoderUserControl : UserControl
    {
        public HallEncoderUserControl()
        {
            // Builds the controls declared in the designer part; they must exist before Initialize
            // passes them to the view model.
            InitializeComponent();

            // Handlers test this field for null to detect that Initialize has not been called yet.
            _hallEncoderViewModel = null;
        }

        /// <summary>
        /// Must be called on the UI thread, because TaskScheduler.FromCurrentSynchronizationContext
        /// throws InvalidOperationException when the calling thread has no synchronization context.
        /// </summary>
        public void Initialize(HallEncoderViewModel hallEncoderViewModel)
        {
            _hallEncoderViewModel = hallEncoderViewModel;

            // The view model keeps these references and writes results into them from its view
            // methods, so those methods have to run on the UI thread.
            _hallEncoderViewModel.PassGuiControls(errorProvider,
                                                  textBoxPosition,
                                                  textBoxStatus,
                                                  textBoxCommand,
                                                  numericUpDownAutoIncrement,
                                                  numericUpDowRegisterAddress,
                                                  numericUpDownRegisterData,
                                                  chbxStatusFlag0,
                                                  chbxStatusFlag1,
                                                  chbxStatusFlag2,
                                                  listviewHallEncRegs,
                                                  textBoxReadRegErrCtr,
                                                  textBoxWriteRegErrCtr,
                                                  textBoxReadPosErrCtr,
                                                  textBoxWriteCmdErrCtr);

            if (_hallEncoderViewModel == null)
            {
                throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be" +
                                                  " called before firing any events");
            }

            // Reads the raw encoder objects in the background and then shows them. ContinueWith
            // with default options runs the view step even if the read threw, so the view refresh
            // happens either way.
            Task.Factory.StartNew(() => { _hallEncoderViewModel.ReadRawEncAccessCategory(); }).ContinueWith(t => _hallEncoderViewModel.ReadRawEncAccessCategoryView(), TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            if (_hallEncoderViewModel == null)
            {
                throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be" +
                                                  " called before firing any events");
            }

            // Same read-then-show sequence as Initialize, started again on demand.
            Task.Factory.StartNew(() => { _hallEncoderViewModel.ReadRawEncAccessCategory(); }).ContinueWith(t => _hallEncoderViewModel.ReadRawEncAccessCategoryView(), TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            if (_hallEncoderViewModel == null)
            {
                throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be" +
                                                  " called before firing any events");
            }

            // After the write, the continuation calls the same raw view refresh used by the read
            // buttons.
            Task.Factory.StartNew(() => { _hallEncoderViewModel.WriteCategory(); }).ContinueWith(t => _hallEncoderViewModel.ReadRawEncAccessCategoryView(), TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void buttonReadData_Click(object sender, EventArgs e)
        {
            if (_hallEncoderViewModel == null)
            {
                throw new NotImplementedException("After creating an instance of HallEncoderUserControl, Initialize has to be" +
                                                  " called before firing any events");
            }

            // ReadData and WriteData use the same background-then-UI pattern as Read Info and
            // Write Info and end in the same view refresh.
            Task.Factory.StartNew(() => { _hallEncoderViewModel.ReadData(); }).ContinueWith(t => _hallEncoderViewModel.ReadRawEncAccessCategoryView(), TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void buttonWriteData_Click(object sender, EventArgs e)
        {
            if (_hallEncoderViewModel == null)
            {
                throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be" +
                                                  " called before firing any events");
            }

            Task.Factory.StartNew(() => { _hallEncoderViewModel.WriteData(); }).ContinueWith(t => _hallEncoderViewModel.ReadRawEncAccessCategoryView(), TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void buttonReadRegs_Click(object sender, EventArgs e)
        {
            // Each command button below maps one HallEncCommand value to the shared helper and
            // passes itself as the button.
            writeHallEncCommand(HallEncCommand.ReadHallEncRegs, sender as Button);
        }

        private void buttonWriteRegs_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.WriteHallEncRegs, sender as Button);
        }

        private void buttonRecallRegs_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.RecallHallEncRegs, sender as Button);
        }

        private void buttonStoreRegs_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.StoreHallEncRegs, sender as Button);
        }

        private void buttonRecalibrate_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.Recalibrate, sender as Button);
        }

        private void buttonCalibrate_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.Calibrate, sender as Button);
        }

        private void buttonExitCalibration_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.ExitCalibration, sender as Button);
        }

        private void buttonStoreMeasuredLimits_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.StoreUserCfgMeasLimits, sender as Button);
        }

        private void buttonStoreUserLimits_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.StoreUserCfgExtLmitis, sender as Button);
        }

        private void buttonResetMinMaxLimits_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.ResetMinMaxLimits, sender as Button);
        }

        private void buttonResetUserCfg_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.ResetUserCfg, sender as Button);
        }
       
        private void buttonResetRetainData_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.ResetRetainData, sender as Button);
        }

        private void buttonClearNoRetainFlag_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.ClearNoRetainFlag, sender as Button);
        }

        private void buttonSetNoRetainFlag_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.SetNoRetainFlag, sender as Button);
        }

        private void buttonClearCMDError_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.ClearCmdError, sender as Button);
        }

        private void buttonSWReset_Click(object sender, EventArgs e)
        {
            writeHallEncCommand(HallEncCommand.SwReset, sender as Button);
        }

        private void buttonUpdateAllRegs_Click(object sender, EventArgs e)
        {            
            writeHallEncCommand(HallEncCommand.UpdateAllRegs, sender as Button);
        }

        /// <summary>
        /// Shared by all command buttons. A missing view model throws here on the UI thread, before
        /// any task is started.
        /// </summary>
        private void writeHallEncCommand(HallEncCommand command, Button sender)
        {
            if (_hallEncoderViewModel == null)
            {
                throw new NotImplementedException();
            }

            // Fire-and-forget: the returned task is not awaited and has no UI continuation, so
            // anything WriteCommand does with the button happens on a worker thread.
            Task.Factory.StartNew(() => _hallEncoderViewModel.WriteCommand(command, sender));
        }

        private void btnReadHallEncRegs_Click(object sender, EventArgs e)
        {
            if (_hallEncoderViewModel == null)
            {
                throw new NotImplementedException("After creating an instance of HallEncoderUserControl, Initialize has to be" +
                                                  " called before firing any events");
            }

            // The button is passed into ReadAllRegs, and the list view is filled afterwards by
            // ReadAllRegsView on the UI thread.
            Task.Factory.StartNew(() => { _hallEncoderViewModel.ReadAllRegs(btnReadHallEncRegs); }).ContinueWith(t => _hallEncoderViewModel.ReadAllRegsView(), TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void btnSaveHallEncRegsToFile_Click(object sender, EventArgs e)
        {
            // The suggested name has the form HallEncRegs_yyyyMMdd_HHmmss.csv and uses the local
            // time when the dialog opens.
            SaveFileDialog fileDlg = new SaveFileDialog
            {
                FileName = "HallEncRegs_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv",
                Filter = "CSV (*.csv)|*.csv",
                InitialDirectory = Directory.GetCurrentDirectory()
            };

            // Cancel or close returns here, so no file is written.
            if (fileDlg.ShowDialog() != DialogResult.OK)
                return;

            StringBuilder sb = new StringBuilder();

            // Writes one semicolon-separated line per list row and no header line. A row whose
            // sub-items are "5", "Name", "10", "A" and "" becomes "5;Name;10;A;". Every item needs
            // at least five sub-items, or SubItems[4] throws ArgumentOutOfRangeException.
            foreach (ListViewItem item in listviewHallEncRegs.Items)
            {
                string sbRow = item.SubItems[0].Text + ";" + item.SubItems[1].Text + ";" +
                    item.SubItems[2].Text + ";" + item.SubItems[3].Text + ";" + item.SubItems[4].Text;
                sb.AppendLine(sbRow);
            }
                      
            // Creates the file or overwrites it with the collected rows; an empty list gives an
            // empty file.
            File.WriteAllText(fileDlg.FileName, sb.ToString());
        }

        private void buttonReadErrCtr_Click(object sender, EventArgs e)
        {
            if (_hallEncoderViewModel == null)
            {
                throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be" +
                                                  " called before firing any events");
            }

            // Reads the counters in the background, then UpdateErrCtrView fills the four counter
            // boxes on the UI thread.
            Task.Factory.StartNew(() => { _hallEncoderViewModel.ReadErrorCounters(); }).ContinueWith(t => _hallEncoderViewModel.UpdateErrCtrView(), TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void buttonClearErrCtr_Click(object sender, EventArgs e)
        {
            if (_hallEncoderViewModel == null)
            {
                throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be" +
                                                  " called before firing any events");
            }

            // Clearing ends in the same view update as reading, so the boxes show the counter
            // values after the clear.
            Task.Factory.StartNew(() => { _hallEncoderViewModel.ClearErrorCounters(); }).ContinueWith(t => _hallEncoderViewModel.UpdateErrCtrView(), TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void btnEncTestProtocolGenData_Click(object sender, EventArgs e)
        {
            if (_hallEncoderViewModel == null)
            {
                throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be" +
                                                  " called before firing any events");
            }

            // The text box values are read here on the UI thread and captured as strings, because
            // the task below must not touch the controls.
            string tester = tbxTestProtocolTester.Text;
            string vext = tbxTestProtocolVext.Text;
            string vint = tbxTestProtocolVint.Text;
            // RefreshTestProtocolData gathers the data in the background; ProcessTestProtocolData
            // then runs on the UI thread once that task ends.
            Task.Factory.StartNew(() => { _hallEncoderViewModel.RefreshTestProtocolData(btnEncTestProtocolGenData, tester, vext, vint); }).ContinueWith(t => _hallEncoderViewModel.ProcessTestProtocolData(), TaskScheduler.FromCurrentSynchronizationContext());            
        }

        private void btnEncTestProtocolCopyResult_Click(object sender, EventArgs e)
        {
            // Gets the protocol text synchronously on the UI thread.
            string info = _hallEncoderViewModel.GetTestProtocolInfo(btnEncTestProtocolCopyResult);
            // Clipboard.SetText throws for a null or empty string, so both cases are skipped and
            // the clipboard stays as it was.
            if (!string.IsNullOrEmpty(info))
            {
                Clipboard.SetText(info);
            }
        }

        private void btnEncTestProtocolWriteFile_Click(object sender, EventArgs e)
        {
            // An empty file name only sets the result text and returns, leaving the name box as
            // typed.
            if (tbxTestProtFile.Text == string.Empty)
            {
                tbxTestProtResult.Text = "Invalid File Name!";
                return;
            }

            // ".txt" is always appended to the typed name under a fixed directory, so "unit7"
            // becomes that directory plus "unit7.txt".
            string filepath = Path.Combine("I:\\Share\\CalnoVex\\Encoder\\" , tbxTestProtFile.Text + ".txt");
            StreamWriter file;
            string fileData;

            fileData = _hallEncoderViewModel.GetTestProtocolInfo(btnEncTestProtocolWriteFile);

            // Only an exact empty string counts as invalid data here.
            if (fileData == string.Empty)
            {
                tbxTestProtResult.Text = "Invalid Data!";
            }
            else
            {
                try
                {
                    // The append flag is false, so an existing file of the same name is
                    // overwritten. ASCII encoding turns each non-ASCII character into '?'.
                    using (file = new StreamWriter(filepath, false, Encoding.ASCII))
                    {
                        file.Write(fileData);
                    }
                    tbxTestProtResult.Text = "OK";
                }
                catch (Exception ex)
                {
                    // Any failure to open or write the file is reported both in the result box and
                    // in a message box with the exception text.
                    tbxTestProtResult.Text = "Error!";
                    MessageBox.Show(ex.Message);
                }
            }
            

            // Runs after both the invalid-data path and the write path, so each attempt needs the
            // name to be typed again.
            tbxTestProtFile.Text = string.Empty;
        }
    }
}
