/*
 * Holds two TextBoxes and a ComboBox set once in the constructor, with the ctrlValue argument
 * exposed as CtrlValue_mV.
 */
using System.Windows.Forms;

namespace JALMERIO.View
{
    public class H2o2AddControls
    {
        public H2o2AddControls(TextBox status, ComboBox overrideStatus, TextBox ctrlValue)
        {
            Status = status;
            OverrideStatus = overrideStatus;
            CtrlValue_mV = ctrlValue;
        }

        public TextBox Status { get; }
        public ComboBox OverrideStatus { get; }
        public TextBox CtrlValue_mV { get; }
    }
}
