/*
 * Tracks whether protected tab pages may be shown, using a login flag kept in the shared model.
 * Access is granted at once when a validation file is present. Otherwise a login dialog is shown
 * and its password is compared with a constant in the model. Revoking access just clears the flag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CANopenCommanderPlugin.Control;
using CANopenCommanderPlugin.Model;
using CANopenCommanderPlugin.View;
using CANopenCommanderPlugin.ViewModel.Helpers;

namespace CANopenCommanderPlugin.ViewModel
{
    public class MainUserControlViewModel
    {
        private EmModel _emModel = null;
        readonly EmCommController _emCommController;
        public List<TabPage> SkippedTabPages { get; set; }
        public List<TabPage> ProtectedTabPages { get; set; }

        #region ----- public -----

        public MainUserControlViewModel(EmCommController emCommController, EmModel emModel
                )
        {
            _emModel = emModel;
            _emCommController = emCommController;
            // Both lists start empty so callers can add pages without null checks.
            SkippedTabPages = new List<TabPage>();
            ProtectedTabPages = new List<TabPage>();
         }

        public bool GetAccessForProtectedControlPages()
        {
            return _emModel.CalrenorLogin;
        }

        public void GrantAccessForProtectedControlPages()
        {
            // The flag is overwritten first, so an earlier login is lost when no validation file
            // is found and the dialog is cancelled.
            _emModel.CalrenorLogin = MainUCController.ValidationFileAvailable();
            if(_emModel.CalrenorLogin) return;
            CalrenorLogin CalrenorLoginForm = new CalrenorLogin();
            if (CalrenorLoginForm.ShowDialog() == DialogResult.OK)
            {
                testCalrenorPassword(CalrenorLoginForm.Password);
            }
            // Close is called however the dialog ended.
            CalrenorLoginForm.Close();
           
        }

        public void RevokeAccessForProtectedControlPages()
        {
            _emModel.CalrenorLogin = false;
        }
        #endregion

        #region ----- private -----

        #region Test Calrenor password
        /// <summary>
        /// Used to test if a calrenor login was successful
        /// </summary>
        /// <returns>True if login was successful</returns>
        private bool testCalrenorPassword(string pw)
        {
            // A wrong password sets the flag to false rather than leaving it as it was.
            _emModel.CalrenorLogin = (pw == _emModel.CALRENOR_PW);
            return _emModel.CalrenorLogin;
        }
        #endregion

        #endregion
    }
}
