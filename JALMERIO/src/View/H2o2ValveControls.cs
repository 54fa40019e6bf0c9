/*
 * Holds the status, override, cutoff-time and activity controls, fixed at construction and exposed
 * read-only.
 */
using System.Windows.Forms;

namespace JALMERIO.View
{
    public class H2o2ValveControls
    {
        public H2o2ValveControls(TextBox status, ComboBox overrideStatus, NumericUpDown cutoffDetectionTime_ms,
            TextBox petrolInj2Activity)
        {
            Status = status;
            OverrideStatus = overrideStatus;
            CutoffDetectionTime_ms = cutoffDetectionTime_ms;
            PetrolInj2Activity = petrolInj2Activity;
        }

        public TextBox Status { get; }
        public ComboBox OverrideStatus { get; }
        /// <summary>
        /// NumericUpDown.Value is a decimal, while WriteH2o2ValveCutoffDetectionTime_ms takes a
        /// ushort, so any value moved between them must be converted to fit 0 to 65535.
        /// </summary>
        public NumericUpDown CutoffDetectionTime_ms { get; }
        public TextBox PetrolInj2Activity { get; }
    }
}
