/*
 * Collects the four NumericUpDown inputs for the encoder supply limits as get-only properties, Vcc
 * bounds first and Icc bounds second.
 */
using System.Windows.Forms;

namespace LanreNor.View {
    /// <summary>
    /// Holds the encoder Vcc (volts) and Icc (mA) threshold inputs.
    /// </summary>
    public class EncVccIccThreshControls {

        /// <summary>
        /// The boxes are stored as given; nothing here ties each minimum to its maximum or checks
        /// ranges.
        /// </summary>
        public EncVccIccThreshControls(NumericUpDown numudEncVccMin, NumericUpDown numudEncVccMax, NumericUpDown numudEncIccMin, NumericUpDown numudEncIccMax) {
            NumudEncVccMin = numudEncVccMin;
            NumudEncVccMax = numudEncVccMax;
            NumudEncIccMin = numudEncIccMin;
            NumudEncIccMax = numudEncIccMax;
        }

        public NumericUpDown NumudEncVccMin { get; }
        public NumericUpDown NumudEncVccMax { get; }
        public NumericUpDown NumudEncIccMin { get; }
        public NumericUpDown NumudEncIccMax { get; }
    }
}
