using System.Windows.Forms;

namespace LanreNor.View
{
    /// <summary>
    /// Bundles the reference and test trigger-position inputs so both travel as one reference.
    /// </summary>
    public class TriggerPosControls
    {
        public TriggerPosControls(NumericUpDown numudRefEncTriggerPos, NumericUpDown numudTestEncTriggerPos)
        {
            this.numudRefEncTriggerPos = numudRefEncTriggerPos;
            this.numudTestEncTriggerPos = numudTestEncTriggerPos;
        }

        // getters
        public NumericUpDown NumudRefEncTriggerPos { get { return numudRefEncTriggerPos; } }
        /// <summary>
        /// The property says Tst while the field says Test; both name the test encoder input.
        /// </summary>
        public NumericUpDown NumudTstEncTriggerPos { get { return numudTestEncTriggerPos; } }


        // serves as an object (to pass by reference) to keep NumericUpDown controls together
        private NumericUpDown numudRefEncTriggerPos;
        private NumericUpDown numudTestEncTriggerPos;

    }
}
