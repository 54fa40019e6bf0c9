/*
 * Groups a form's controls for manufacturer login and extra options: two text boxes, the main tab
 * control with three of its pages, and two check boxes. Code can reach them all through one object
 * instead of many parameters.
 */
using System.Windows.Forms;

namespace FirmwareUpdatePlugin.ViewControls
{
    /// <summary>
    /// The data structure for the manufacturer controls.
    /// </summary>
    public class ManufacturerControlsCollection
    {
        /// <summary>
        /// Keeps the passed control references as given, with no null checks. The tab pages are
        /// stored apart from MainTabCtrl, so nothing here ensures they belong to it. The references
        /// cannot be replaced after construction, but the controls they point to can still be
        /// changed.
        /// </summary>
        public ManufacturerControlsCollection(TextBox mnfLoginTbx, TextBox mnfLoginStatusTbx, TabControl mainTabCtrl, TabPage updateTp, TabPage advancedTp, TabPage settingsTp, CheckBox eraseAllFwSectorsChbx, CheckBox ignoreUaFeaturesChbx)
        {
            this.mnfLogin = mnfLoginTbx;
            this.mnfLoginStatus = mnfLoginStatusTbx;
            this.mainTabCtrl = mainTabCtrl;
            this.updateTp = updateTp;
            this.advancedTp = advancedTp;
            this.settingsTp = settingsTp;
            this.eraseAllFwSectorsChbx = eraseAllFwSectorsChbx;
            this.ignoreUaFeaturesChbx = ignoreUaFeaturesChbx;
        }

        public TextBox MnfLogin
        {
            get { return this.mnfLogin; }
        }

        public TextBox MnfLoginStatus
        {
            get { return this.mnfLoginStatus; }
        }

        public TabControl MainTabCtrl
        {
            get { return this.mainTabCtrl; }
        }

        public TabPage UpdateTp
        {
            get { return this.updateTp; }
        }

        public TabPage AdvancedTp
        {
            get { return this.advancedTp; }
        }

        public TabPage SettingsTp
        {
            get { return this.settingsTp; }
        }

        public CheckBox EraseAllFwSectorsChbx
        {
            get { return this.eraseAllFwSectorsChbx; }
        }

        public CheckBox IgnoreUaFeaturesChbx
        {
            get { return this.ignoreUaFeaturesChbx; }
        }

        private TextBox mnfLogin;
        private TextBox mnfLoginStatus;
        private TabControl mainTabCtrl;
        private TabPage updateTp;
        private TabPage advancedTp;
        private TabPage settingsTp;
        private CheckBox eraseAllFwSectorsChbx;
        private CheckBox ignoreUaFeaturesChbx;
    }
}
