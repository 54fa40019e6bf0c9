using System.Windows.Forms;

namespace PRIRIVIA.View
{
    /// <summary>
    /// Holds the text boxes for the injection times of the selected channel.
    /// </summary>
    public class InfoControls
    {
        public InfoControls(TextBox oemInjTime, TextBox quasadexInjTime)
        {
            OemInjTime = oemInjTime;
            QuasadexInjTime = quasadexInjTime;
        }

        public TextBox OemInjTime { get; }
        public TextBox QuasadexInjTime { get; }
    }
}
