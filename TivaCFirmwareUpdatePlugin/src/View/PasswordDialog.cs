/*
 * A small modal form with a masked text box and OK and Cancel buttons, all laid out in the
 * constructor. Either button closes the dialog and sets its DialogResult, and the caller then
 * reads Password.
 */
using System.Windows.Forms;

namespace TivaCFirmwareUpdatePlugin.View
{
    /// <summary>
    /// Asks for the manufacturer password before the manufacturer pages are shown. The password is
    /// checked by the caller (UpdaterInfo.ValidateManufacturerPassword), not here.
    /// </summary>
    public class PasswordDialog : Form
    {
        private TextBox tbxPassword;
        private Button btnOk;
        private Button btnCancel;

        public PasswordDialog()
        {
            this.tbxPassword = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            // 
            // tbxPassword
            // 
            this.tbxPassword.Location = new System.Drawing.Point(12, 12);
            this.tbxPassword.Size = new System.Drawing.Size(200, 20);
            // Masks the characters on screen only; Password still returns the plain text.
            this.tbxPassword.UseSystemPasswordChar = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(56, 40);
            this.btnOk.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(137, 40);
            this.btnCancel.Text = "Cancel";
            // 
            // PasswordDialog
            // 
            this.AcceptButton = this.btnOk;
            // With AcceptButton set above, Enter presses OK and Esc presses Cancel. Because both
            // buttons carry a DialogResult, either one closes a dialog shown with ShowDialog and
            // returns that result.
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(224, 75);
            this.Controls.Add(this.tbxPassword);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Manufacturer Password";
        }

        public string Password
        {
            // Returns the typed text whether the dialog ended with OK or Cancel, and an empty
            // string if nothing was typed, so the caller has to check DialogResult before using
            // it.
            get { return this.tbxPassword.Text; }
        }
    }
}
