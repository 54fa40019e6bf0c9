/*
 * Groups the form's three action buttons and a rebrand check box, and enables or disables the
 * three buttons together.
 */
using System.Windows.Forms;

namespace TivaCFirmwareUpdatePlugin.View
{
    public class UpdaterControls
    {
        public Button BtnDeviceUpdate { get; }
        public Button BtnUpdateAllInfo { get; }
        public Button BtnResetDevice { get; }
        public CheckBox ChbxRebrandFwBuildVar { get; }

        public UpdaterControls(Button btnDeviceUpdate, Button btnUpdateAllInfo, Button btnResetDevice, CheckBox chbxRebrandFwBuildVar)
        {
            BtnDeviceUpdate = btnDeviceUpdate;
            BtnUpdateAllInfo = btnUpdateAllInfo;
            BtnResetDevice = btnResetDevice;
            ChbxRebrandFwBuildVar = chbxRebrandFwBuildVar;
        }

        /// <summary>
        /// The check box is left as it is; only the three buttons change.
        /// </summary>
        public void EnableUserControls(bool enable)
        {
            BtnDeviceUpdate.Enabled = enable;
            BtnUpdateAllInfo.Enabled = enable;
            BtnResetDevice.Enabled = enable;
        }
    }
}
