using System;
using System.Windows.Forms;
using Monitor1710C.Properties;

namespace Monitor1710C.Options
{
    /// <summary>
    /// Picks the port from Settings.Default.ComPorts or takes a typed name. Program saves the
    /// chosen Settings.Default.ComPort on exit.
    /// </summary>
    public partial class OptionsDlg : Form
    {
        public OptionsDlg()
        {
            InitializeComponent();

            // Program sets ComPorts to null when Settings.xml names no port.
            string ports = Settings.Default.ComPorts ?? "";
            cbPort.Items.AddRange(ports.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
            cbPort.Text = Settings.Default.ComPort;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string port = cbPort.Text.Trim();
            if (port != "")
            {
                Settings.Default.ComPort = port;
                // A typed name joins the list.
                if (!cbPort.Items.Contains(port))
                    Settings.Default.ComPorts = string.IsNullOrEmpty(Settings.Default.ComPorts) ? port : Settings.Default.ComPorts + ";" + port;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
