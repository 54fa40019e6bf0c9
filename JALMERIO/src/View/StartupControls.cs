/*
 * Wraps a single NumericUpDown, set at construction and exposed through a get-only property.
 */
using System.Windows.Forms;

namespace JALMERIO.View
{
    public class StartupControls
    {
        public StartupControls(NumericUpDown switchToAutoDelay)
        {
            SwitchToAutoDelay = switchToAutoDelay;
        }

        public NumericUpDown SwitchToAutoDelay { get; }
    }
}
