/*
 * Holds the functional-range combo box passed in at construction and exposes it read-only; it adds
 * no behaviour of its own.
 */
using System.Windows.Forms;

namespace LanreNor.View {
    public class EncFunctionalRangeControls {
        private ComboBox cobxEncFuncRange;

        public EncFunctionalRangeControls(ComboBox cobxEncFuncRange) {
            this.cobxEncFuncRange = cobxEncFuncRange;
        }

        public ComboBox CobxEncFuncRange {
            get {
                return cobxEncFuncRange;
            }
        }
    }
}
