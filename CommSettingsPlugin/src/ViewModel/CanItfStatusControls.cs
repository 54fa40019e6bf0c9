/*
 * Groups the form controls that display CAN interface status: three text boxes and three
 * checkboxes, all fixed at construction.
 */
using System.Windows.Forms;

namespace CommSettingsPlugin.ViewModel
{
    public class CanItfStatusControls
    {
        public TextBox Rec { get; }

        public TextBox Tec { get; }

        public TextBox StatusReg { get; }

        public CheckBox Boff { get; }

        public CheckBox Epass { get; }

        public CheckBox Ewarn { get; }

        /// <summary>
        /// The three TextBox and three CheckBox arguments bind by position only.
        /// </summary>
        public CanItfStatusControls(TextBox rec, TextBox tec, TextBox statusReg, CheckBox boff, CheckBox epass, CheckBox ewarn)
        {
            Rec = rec;
            Tec = tec;
            StatusReg = statusReg;
            Boff = boff;
            Epass = epass;
            Ewarn = ewarn;
        }
    }
}
