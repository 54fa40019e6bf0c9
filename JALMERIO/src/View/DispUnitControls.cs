/*
 * Groups twelve TextBoxes and one ComboBox given at construction behind get-only properties. The
 * references cannot be swapped afterwards; only the controls' own contents change.
 */
using System.Windows.Forms;

namespace JALMERIO.View
{
    public class DispUnitControls
    {
        /// <summary>
        /// The nine LED boxes are taken by position as led0 to led8, so swapping two arguments
        /// silently swaps which box each LedN property returns.
        /// </summary>
        public DispUnitControls(TextBox cmd, TextBox dataExt, TextBox dataLed, TextBox led0, TextBox led1, TextBox led2,
            TextBox led3, TextBox led4, TextBox led5, TextBox led6, TextBox led7, TextBox led8, ComboBox mode)
        {
            Cmd = cmd;
            DataExt = dataExt;
            DataLed = dataLed;
            Led0 = led0;
            Led1 = led1;
            Led2 = led2;
            Led3 = led3;
            Led4 = led4;
            Led5 = led5;
            Led6 = led6;
            Led7 = led7;
            Led8 = led8;
            Mode = mode;
        }

        public TextBox Cmd { get; }
        public TextBox DataExt { get; }
        public TextBox DataLed { get; }
        public TextBox Led0 { get; }
        public TextBox Led1 { get; }
        public TextBox Led2 { get; }
        public TextBox Led3 { get; }
        public TextBox Led4 { get; }
        public TextBox Led5 { get; }
        public TextBox Led6 { get; }
        public TextBox Led7 { get; }
        public TextBox Led8 { get; }
        public ComboBox Mode { get; }
    }
}
