/*
 * Converts integers or booleans to WinForms check box states and back, treating zero or false as
 * unchecked and anything else as checked.
 */
using System.Windows.Forms;

namespace DortaLix.Utils
{
    public static class UserControlsUtils
    {
        /// <summary>
        /// Any nonzero value gives Checked, including negatives such as -1.
        /// </summary>
        public static CheckState ConvertIntToCheckstate(int value)
        {
            if (value == 0)
                return CheckState.Unchecked;
            else
                return CheckState.Checked;
        }

        public static CheckState ConvertBoolToCheckstate(bool value)
        {
            if (value == false)
                return CheckState.Unchecked;
            else
                return CheckState.Checked;
        }

        /// <summary>
        /// Indeterminate counts as checked, so it returns 1. A null box throws when its CheckState
        /// is read.
        /// </summary>
        public static int ConvertCheckstateToInt(CheckBox chbx)
        {
            if (chbx.CheckState == CheckState.Unchecked)
                return 0;
            else
                return 1;
        }
    }
}
