using System;
using System.Drawing;
using System.Windows.Forms;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// Factory login dialog: a password box with OK and Cancel. The admin and super-admin
    /// passwords are not part of this code, so no entry matches: AdminLogin and SuperAdminLogin
    /// stay false and OK closes the dialog with DialogResult.Cancel.
    /// </summary>
    public class LoginForm : Form
    {
        private TextBox tbPassword;

        public LoginForm()
        {
            Text = "Factory Login";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 75);
            tbPassword = new TextBox { Location = new Point(12, 12), Size = new Size(236, 20), PasswordChar = '*' };
            Button btnOk = new Button { Text = "OK", Location = new Point(92, 42) };
            Button btnCancel = new Button { Text = "Cancel", Location = new Point(173, 42), DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { tbPassword, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        public bool AdminLogin { get; }

        public bool SuperAdminLogin { get; }

        public string Password
        {
            get { return tbPassword.Text; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // No password is known here, so the entry is refused.
            DialogResult = DialogResult.Cancel;
        }
    }
}
