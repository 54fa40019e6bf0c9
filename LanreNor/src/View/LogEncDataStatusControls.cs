using System.Windows.Forms;
using LanreNor.Model;

namespace LanreNor.View {
    /// <summary>
    /// Data status controls of one logical channel or of the deviation channel.
    /// </summary>
    public class LogEncDataStatusControls {

        CheckBox enable;
        TextBox position;
        TextBox resolution;

        public LogEncDataStatusControls(CheckBox enable, TextBox position, TextBox resolution) {
            this.enable = enable;
            this.position = position;
            this.resolution = resolution;
        }

        public void UpdateControls(LogEncDataStatus status) {
            enable.Checked = status.Enable;
            position.Text = status.GetPosition();
            resolution.Text = status.GetResolution();
        }
    }
}
