/*
 * Holds the status, override, latched-status and detection-time controls, fixed at construction
 * and exposed read-only.
 */
using System.Windows.Forms;

namespace JALMERIO.View
{
    public class UndervoltControls
    {
        public UndervoltControls(TextBox status, ComboBox overrideStatus, TextBox statusLatched,
            NumericUpDown detectionTime_ms)
        {
            Status = status;
            OverrideStatus = overrideStatus;
            StatusLatched = statusLatched;
            DetectionTime_ms = detectionTime_ms;
        }

        public TextBox Status { get; }
        public ComboBox OverrideStatus { get; }
        public TextBox StatusLatched { get; }
        /// <summary>
        /// The decimal Value of this NumericUpDown must be converted to fit the ushort taken by
        /// WriteUndervoltDetectionTime_ms.
        /// </summary>
        public NumericUpDown DetectionTime_ms { get; }
    }
}
