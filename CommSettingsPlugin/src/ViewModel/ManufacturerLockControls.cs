/*
 * Groups the controls tied to the manufacturer lock: an icon, a login box, the main tabs and the
 * manufacturer tab page.
 */
using System.Windows.Forms;

namespace CommSettingsPlugin.ViewModel
{
    public class ManufacturerLockControls
    {
        public PictureBox LockIcon { get; }
        public TextBox Login { get; }
        public TabControl MainTabControl { get; }
        public TabPage ManufacturerSettingsTabPage { get; }

        /// <summary>
        /// The icon parameter is named pLock but is stored as LockIcon.
        /// </summary>
        public ManufacturerLockControls(PictureBox pLock, TextBox login, TabControl mainTabControl, TabPage manufacturerSettingsTabPage)
        {
            LockIcon = pLock;
            Login = login;
            MainTabControl = mainTabControl;
            ManufacturerSettingsTabPage = manufacturerSettingsTabPage;
        }
    }
}
