/*
 * Holds a CheckBox, a status TextBox and an override ComboBox, fixed at construction and exposed
 * read-only through get-only properties.
 */
using System.Windows.Forms;

namespace JALMERIO.View
{
    public class UserButtonControls
    {
        public UserButtonControls(CheckBox enabled, TextBox status, ComboBox overrideStatus)
        {
            Enabled = enabled;
            Status = status;
            OverrideStatus = overrideStatus;
        }

        public CheckBox Enabled { get; }
        public TextBox Status { get; }
        public ComboBox OverrideStatus { get; }
    }
}
