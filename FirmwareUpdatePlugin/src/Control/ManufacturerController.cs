/*
 * Switches the plugin's main tab control between a locked customer view and an unlocked
 * manufacturer view. The starting state depends on whether an unlock key file exists. After that,
 * each UpdateMnfLogin call sets the state anew from the typed phrase. The class also reports two
 * manufacturer checkbox options and can enable or disable the tab control.
 */
using System;
using System.Windows.Forms;
using FirmwareUpdatePlugin.ViewControls;
using System.Drawing;

namespace FirmwareUpdatePlugin.Control
{
    public class ManufacturerController
    {
        private ManufacturerControlsCollection mnfCtrls = null;

        private const string KEY_FILENAME = "FirmwareUpdate.unlock";
        private const string UNLOCK_PHRASE = "UNLOCK_PHRASE_PLACEHOLDER";

        public ManufacturerController(ManufacturerControlsCollection mnfCtrls)
        {
            this.mnfCtrls = mnfCtrls;
            this.updateControls(this.keyfileAvailable());
        }

        public void EnableMainTabControl(bool enable)
        {
            this.mnfCtrls.MainTabCtrl.Enabled = enable;
            // DoEvents processes pending window messages, so the new enabled state is drawn before
            // a long operation continues.
            Application.DoEvents();
        }

        public void UpdateMnfLogin()
        {
            // A wrong phrase locks the view even if the key file had unlocked it. The login box is
            // cleared in both cases.
            if (this.isUnlockPhrase(this.mnfCtrls.MnfLogin.Text))
            {
                this.updateControls(true);
            }
            else
            {
                this.updateControls(false);
            }
            this.mnfCtrls.MnfLogin.Text = string.Empty;
        }

        public Boolean EraseOnlyUsedFwSectors()
        {
            // Inverted check: true unless the box is Checked, so an Indeterminate state also means
            // erasing only used sectors.
            return this.mnfCtrls.EraseAllFwSectorsChbx.CheckState != CheckState.Checked;
        }

        public Boolean IgnoreUaFeatures()
        {
            return this.mnfCtrls.IgnoreUaFeaturesChbx.CheckState == CheckState.Checked;
        }

        /// <summary>
        /// The tabs are rebuilt from scratch each time: clear, add the Update page, then add
        /// Advanced and Settings if unlocked. This fixes the tab order and avoids adding a page
        /// twice.
        /// </summary>
        private void updateControls(Boolean unlock)
        {
            this.setLoginStatus(unlock);
            this.removeTabPages();
            this.addCustomerTabPages();
            if (unlock)
            {
                this.addManufacturerTabPages();
            }
        }

        private bool keyfileAvailable()
        {
            // Looks for FirmwareUpdate.unlock in a GUI_Plugins folder under the executable's
            // directory. Only the file's existence is checked, never its content.
            return System.IO.File.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) +
                    @"\GUI_Plugins\" + KEY_FILENAME);
        }

        private bool isUnlockPhrase(string loginPhrase)
        {
            // String == compares ordinally, so the match is exact and case-sensitive.
            return loginPhrase == UNLOCK_PHRASE;
        }

        private void setLoginStatus(Boolean unlock)
        {
            if (unlock)
            {
                this.mnfCtrls.MnfLoginStatus.Text = "unlocked";
                this.mnfCtrls.MnfLoginStatus.ForeColor = Color.DarkGreen;
            }
            else
            {
                this.mnfCtrls.MnfLoginStatus.Text = "locked";
                this.mnfCtrls.MnfLoginStatus.ForeColor = Color.DarkRed;
            }
        }

        private void removeTabPages()
        {
            this.mnfCtrls.MainTabCtrl.TabPages.Clear();
        }

        private void addCustomerTabPages()
        {
            this.mnfCtrls.MainTabCtrl.TabPages.Add(this.mnfCtrls.UpdateTp);
        }

        private void addManufacturerTabPages()
        {
            this.mnfCtrls.MainTabCtrl.TabPages.Add(this.mnfCtrls.AdvancedTp);
            this.mnfCtrls.MainTabCtrl.TabPages.Add(this.mnfCtrls.SettingsTp);
        }
    }
}
