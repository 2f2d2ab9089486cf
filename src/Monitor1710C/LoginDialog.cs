using System;
using System.Windows.Forms;
using Monitor1710C.Properties;

namespace Monitor1710C
{
    /// <summary>
    /// Asks for the password; returns OK only when it matches Settings.Default.Password.
    /// </summary>
    public partial class LoginDialog : Form
    {
        public LoginDialog()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A wrong password closes the dialog with Cancel; the caller shows the message.
            if (txtPassword.Text == Settings.Default.Password)
                DialogResult = DialogResult.OK;
            else
                DialogResult = DialogResult.Cancel;
        }
    }
}
