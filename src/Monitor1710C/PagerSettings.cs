using System;
using System.Windows.Forms;

namespace Monitor1710C
{
    /// <summary>
    /// Reads a pager's clock, history interval and sigma (Calibrater operation 1) and writes the
    /// edited values back (operation 2, which also calibrates).
    /// </summary>
    public partial class PagerSettings : Form
    {
        private Pager m_Pager;

        public PagerSettings(Pager pager)
        {
            m_Pager = pager;
            InitializeComponent();
        }

        private void PagerSettings_Load(object sender, EventArgs e)
        {
            Calibrater c = new Calibrater(new PagerList() { m_Pager }, 1);
            c.Work();
            // Nothing was read, so there is nothing to edit: the dialog closes with Cancel.
            if (!c.Res)
            {
                ShowFailed();
                DialogResult = DialogResult.Cancel;
                return;
            }
            dtpTime.Value = c.tm;
            nudInterval.Value = c.intervalHist;
            nudSigma.Value = Math.Max(nudSigma.Minimum, Math.Min(nudSigma.Maximum, (decimal)c.Sigma));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Calibrater c = new Calibrater(new PagerList() { m_Pager }, 2);
            c.tm = dtpTime.Value;
            c.intervalHist = (uint)nudInterval.Value;
            c.Sigma = (double)nudSigma.Value;
            c.Work();
            // On failure the dialog stays open, so the user can try again or cancel.
            if (!c.Res)
            {
                ShowFailed();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void ShowFailed()
        {
            MessageBox.Show(ResourceReader.GetString("SettingsFailed"), ResourceReader.GetString("Error")
                , MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Mono leaves the message box as a form owned by this one; left so, it lays this form
            // out again when finalized at exit, after the fonts are gone, and the process dies.
            foreach (Form f in OwnedForms)
                f.Owner = null;
        }
    }
}
