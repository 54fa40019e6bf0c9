/*
 * Bundles four WinForms text boxes for a file's name, size, last write time and age so they can be
 * handed around as one object.
 */
using System.Windows.Forms;

namespace FirmwareUpdatePlugin.ViewControls
{
    /// <summary>
    /// The data structure for binary controls.
    /// </summary>
    public class BinaryControlsCollection
    {
        /// <summary>
        /// Stores the given references without copying or null checks and exposes them read-only;
        /// text written through a property changes the control on the form itself.
        /// </summary>
        public BinaryControlsCollection(TextBox tbFileName, TextBox tbFileSize, TextBox tbFileLastWriteTime, TextBox tbFileAge)
        {
            this.fileName = tbFileName;
            this.fileSize = tbFileSize;
            this.fileLastWriteTime = tbFileLastWriteTime;
            this.fileAge = tbFileAge;
        }

        public TextBox FileName
        {
            get { return this.fileName; }
        }

        public TextBox FileSize
        {
            get { return this.fileSize; }
        }

        public TextBox FileLastWriteTime
        {
            get { return this.fileLastWriteTime; }
        }

        public TextBox FileAge
        {
            get { return this.fileAge; }
        }

        private TextBox fileName;
        private TextBox fileSize;
        private TextBox fileLastWriteTime;
        private TextBox fileAge;
    }
}
