using CommSettingsPlugin.ViewModel;

namespace CommSettingsPlugin.Control
{
    /// <summary>
    /// Keeps the manufacturer tab behind the login. The manufacturer passwords are in no file of
    /// the repository, so no text entered grants Admin or SuperAdmin: access stays None and the
    /// tab stays hidden.
    /// </summary>
    public class ManufacturerLockManager
    {
        public enum Access
        {
            None,
            Admin,
            SuperAdmin
        }

        private readonly ManufacturerLockControls _controls;

        public Access UserAccess { get; private set; }

        public bool ManufacturerProtectedConfigUnlocked { get; private set; }

        public ManufacturerLockManager(ManufacturerLockControls controls)
        {
            _controls = controls;
        }

        public void Init()
        {
            UserAccess = Access.None;
            ManufacturerProtectedConfigUnlocked = false;
            update();
        }

        /// <summary>
        /// Locks again when access is held, else asks for the password in the Login box.
        /// </summary>
        public void LockUnlock()
        {
            if (UserAccess != Access.None)
            {
                Init();
                return;
            }
            _controls.Login.Focus();
        }

        public void EnterPassword()
        {
            // No key is known for either access level, so every text is refused.
            UserAccess = Access.None;
            _controls.Login.Clear();
            update();
        }

        public void SetManufacturerProtectedConfigUnlocked(bool unlocked)
        {
            ManufacturerProtectedConfigUnlocked = unlocked;
        }

        private void update()
        {
            // Only the locked state can be reached: no access level is ever granted.
            _controls.MainTabControl.TabPages.Remove(_controls.ManufacturerSettingsTabPage);
            _controls.LockIcon.Image = Properties.Resources.lock_closed;
        }
    }
}
