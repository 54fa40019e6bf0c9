/*
 * Lets the user pick a firmware file (*.a00) with a file dialog and shows its path, size, last
 * write time and age in the four text controls of binCtrlsColl. fileAvailable records whether the
 * most recent pick gave an existing file. FilePath simply reads back the name text box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using FirmwareUpdatePlugin.ViewControls;

namespace FirmwareUpdatePlugin.Control
{
    public class BinaryControlsController
    {
        private BinaryControlsCollection binCtrlsColl = null;
        /// <summary>
        /// Stays false until a pick returns an existing file, and is cleared at the start of each
        /// SetBinaryFileInfo.
        /// </summary>
        private Boolean fileAvailable;

        public BinaryControlsController(BinaryControlsCollection binCtrlsColl)
        {
            this.binCtrlsColl = binCtrlsColl;
            this.fileAvailable = false;
            this.resetControls();
        }

        public String FilePath
        {
            get
            {
                return this.binCtrlsColl.FileName.Text;
            }
        }

        public Boolean FileAvailable
        {
            get
            {
                return this.fileAvailable;
            }
        }

        public void SetBinaryFileInfo()
        {
            // Cleared before the dialog opens. Cancelling therefore leaves FileAvailable false
            // while the text fields, and FilePath, still show the previous file.
            this.fileAvailable = false;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Firmware File (*.a00)|*.a00";
            if (DialogResult.OK == openFileDialog.ShowDialog())
            {
                if (File.Exists(openFileDialog.FileName))
                {
                    this.fileAvailable = true;
                    this.binCtrlsColl.FileName.Text = openFileDialog.FileName;

                    FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
                    // Integer division truncates: 1536 bytes shows "1 kB" and 3,000,000 bytes
                    // shows "2 MB".
                    if (fileInfo.Length < 1024)
                    {
                        this.binCtrlsColl.FileSize.Text = fileInfo.Length.ToString() + " Byte";
                    }
                    else if (fileInfo.Length < 1024 * 1024)
                    {
                        this.binCtrlsColl.FileSize.Text = (fileInfo.Length / 1024).ToString() + " kB";
                    }
                    else
                    {
                        this.binCtrlsColl.FileSize.Text = (fileInfo.Length / (1024 * 1024)).ToString() + " MB";
                    }

                    this.binCtrlsColl.FileLastWriteTime.Text = fileInfo.LastWriteTime.ToString();

                    // The age is the current local time minus the last write time. Days is the
                    // whole-day count, so 26 hours shows "1d 2h 0m 0s".
                    TimeSpan file_age = DateTime.Now.Subtract(fileInfo.LastWriteTime);
                    this.binCtrlsColl.FileAge.Text = file_age.Days.ToString() + "d " +
                                        file_age.Hours.ToString() + "h " +
                                        file_age.Minutes.ToString() + "m " +
                                        file_age.Seconds.ToString() + "s";
                }
                else
                {
                    // Reached when the chosen file no longer exists. The fields are cleared and
                    // fileAvailable is already false.
                    this.resetControls();
                }
            }
        }

        private void resetControls()
        {
            this.binCtrlsColl.FileName.Text = string.Empty;
            this.binCtrlsColl.FileSize.Text = string.Empty;
            this.binCtrlsColl.FileLastWriteTime.Text = string.Empty;
            this.binCtrlsColl.FileAge.Text = string.Empty;
        }        
    }
}
