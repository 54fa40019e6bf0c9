/*
 * Lets the user pick a bootstrap binary (.bsb) through a file dialog, then shows its path, size,
 * last write time and age in the four text boxes of a BinaryControlsCollection. MainController
 * reads two pieces of state from here later: FileAvailable gates the download, and FilePath (the
 * path text box) feeds the parser. A SetBinaryFileInfo call that picks an existing file must
 * therefore come before a download can proceed.
 */
using System;
using System.IO;
using System.Windows.Forms;

using TMS320CanBootstrapPlugin.ViewControls;

namespace TMS320CanBootstrapPlugin.Control
{
    public class BinaryControlsController
    {
        private BinaryControlsCollection binCtrlsColl;

        /// <summary>
        /// Set true only after a dialog selection whose file exists; it is cleared by the
        /// constructor and at the start of every SetBinaryFileInfo call.
        /// </summary>
        private bool fileAvailable;

        public BinaryControlsController(BinaryControlsCollection binCtrlsColl)
        {
            this.binCtrlsColl = binCtrlsColl;
            this.fileAvailable = false;
            // Empties the four text boxes so nothing is shown until a file is chosen.
            this.resetControls();
        }

        public string FilePath
        {
            get { return binCtrlsColl.FileName.Text; }
        }

        public bool FileAvailable
        {
            get { return fileAvailable; }
        }

        public void SetBinaryFileInfo()
        {
            fileAvailable = false;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Bootstrap Binary (*.bsb)|*.bsb";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (!File.Exists(openFileDialog.FileName))
            {
                resetControls();
                return;
            }

            fileAvailable = true;

            /* file name info */
            binCtrlsColl.FileName.Text = openFileDialog.FileName;

            /* file size info */
            FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
            // Sizes are truncated by integer division: 1536 bytes shows as "1 kB", and 1048575
            // bytes as "1023 kB".
            if (fileInfo.Length < 1024)
            {
                binCtrlsColl.FileSize.Text = fileInfo.Length.ToString() + " Byte";
            }
            else if (fileInfo.Length < 1048576)
            {
                binCtrlsColl.FileSize.Text = (fileInfo.Length / 1024).ToString() + " kB";
            }
            else
            {
                binCtrlsColl.FileSize.Text = (fileInfo.Length / 1048576).ToString() + " MB";
            }

            /* last write time info */
            binCtrlsColl.FileLastWriteTime.Text = fileInfo.LastWriteTime.ToString();

            /* file age info */
            TimeSpan fileAge = DateTime.Now.Subtract(fileInfo.LastWriteTime);
            // Built from the TimeSpan components, so an age of 26 hours reads "1d 2h 0m 0s"; Days
            // is not capped.
            binCtrlsColl.FileAge.Text = fileAge.Days.ToString() + "d "
                                        + fileAge.Hours.ToString() + "h "
                                        + fileAge.Minutes.ToString() + "m "
                                        + fileAge.Seconds.ToString() + "s";
        }

        private void resetControls()
        {
            binCtrlsColl.FileName.Text = String.Empty;
            binCtrlsColl.FileSize.Text = String.Empty;
            binCtrlsColl.FileLastWriteTime.Text = String.Empty;
            binCtrlsColl.FileAge.Text = String.Empty;
        }
    }
}
