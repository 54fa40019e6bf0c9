/*
 * Holds one channel's enable check box and five text boxes. Because one instance covers a single
 * channel, code that fills settings can take an instance and work the same way for either channel.
 */
using System.Windows.Forms;

namespace LanreNor.View {
    /// <summary>
    /// Holds the settings controls of one logical encoder channel (reference or test).
    /// </summary>
    public class EncSettingsControls {

        /// <summary>
        /// Five TextBox parameters follow the check box, and their order alone pairs each box with
        /// its property.
        /// </summary>
        public EncSettingsControls(CheckBox chbxEna, TextBox tbxPhysChan, TextBox tbxEncType, TextBox tbxEncMode, TextBox tbxEncRes, TextBox tbxOpMode) {
            ChbxEna = chbxEna;
            TbxPhysChan = tbxPhysChan;
            TbxEncType = tbxEncType;
            TbxEncMode = tbxEncMode;
            TbxEncRes = tbxEncRes;
            TbxOpMode = tbxOpMode;
        }

        public CheckBox ChbxEna { get; }
        public TextBox TbxPhysChan { get; }
        public TextBox TbxEncType { get; }
        public TextBox TbxEncMode { get; }
        public TextBox TbxEncRes { get; }
        public TextBox TbxOpMode { get; }
    }
}
