/*
 * Wraps one ComboBox, fixed at construction and exposed read-only.
 */
using System.Windows.Forms;

namespace JALMERIO.View
{
    public class UcomCfgControls
    {
        public UcomCfgControls(ComboBox mode)
        {
            Mode = mode;
        }

        public ComboBox Mode { get; }
    }
}
