using System.Windows.Forms;

namespace PRIRIVIA.View
{
    /// <summary>
    /// Holds the check boxes of the six emulation outputs, INJ1 to INJ6.
    /// </summary>
    public class EmuOutControls
    {
        public EmuOutControls(CheckBox inj1, CheckBox inj2, CheckBox inj3, CheckBox inj4, CheckBox inj5, CheckBox inj6)
        {
            Inj1 = inj1;
            Inj2 = inj2;
            Inj3 = inj3;
            Inj4 = inj4;
            Inj5 = inj5;
            Inj6 = inj6;
        }

        public CheckBox Inj1 { get; }
        public CheckBox Inj2 { get; }
        public CheckBox Inj3 { get; }
        public CheckBox Inj4 { get; }
        public CheckBox Inj5 { get; }
        public CheckBox Inj6 { get; }
    }
}
