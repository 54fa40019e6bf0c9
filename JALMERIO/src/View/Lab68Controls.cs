/*
 * Pairs a status TextBox with an override ComboBox, both fixed at construction and exposed
 * read-only.
 */
using System.Windows.Forms;

namespace JALMERIO.View
{
    public class Lab68Controls
    {
        public Lab68Controls(TextBox status, ComboBox overrideStatus)
        {
            Status = status;
            OverrideStatus = overrideStatus;
        }

        public TextBox Status { get; }
        public ComboBox OverrideStatus { get; }
    }
}
