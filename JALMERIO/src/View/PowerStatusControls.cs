/*
 * Holds three TextBoxes fixed at construction. pow12V_mV is exposed as Pow12V_mV, and the other
 * two keep their parameter names in Pascal case.
 */
using System.Windows.Forms;

namespace JALMERIO.View
{
    public class PowerStatusControls
    {
        public PowerStatusControls(TextBox pow12V_mV, TextBox ignitionStatus, TextBox motorStarted)
        {
            Pow12V_mV = pow12V_mV;
            IgnitionStatus = ignitionStatus;
            MotorStarted = motorStarted;
        }

        public TextBox Pow12V_mV { get; }
        public TextBox IgnitionStatus { get; }
        public TextBox MotorStarted { get; }
    }
}
