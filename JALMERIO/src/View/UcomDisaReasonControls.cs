/*
 * Holds three CheckBoxes, set at construction and exposed read-only. The class neither reads nor
 * changes their Checked state.
 */
using System.Windows.Forms;

namespace JALMERIO.View
{
    public class UcomDisaReasonControls
    {
        public UcomDisaReasonControls(CheckBox hwLicMissing, CheckBox snInvalid, CheckBox csDisa)
        {
            HwLicMissing = hwLicMissing;
            SnInvalid = snInvalid;
            CsDisa = csDisa;
        }

        public CheckBox HwLicMissing { get; }
        public CheckBox SnInvalid { get; }
        public CheckBox CsDisa { get; }
    }
}
