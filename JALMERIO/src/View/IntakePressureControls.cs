/*
 * Holds two TextBoxes set at construction, one per unit suffix in the property names, exposed
 * through get-only properties.
 */
using System.Windows.Forms;

namespace JALMERIO.View
{
    public class IntakePressureControls
    {
        public IntakePressureControls(TextBox intakePressure_mV, TextBox intakePressure_kPa)
        {
            IntakePressure_mV = intakePressure_mV;
            IntakePressure_kPa = intakePressure_kPa;
        }

        public TextBox IntakePressure_mV { get; }
        public TextBox IntakePressure_kPa { get; }
    }
}
