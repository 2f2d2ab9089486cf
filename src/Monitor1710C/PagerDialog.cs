using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Monitor1710C
{
    /// <summary>
    /// Shows one pager: name, type, place, user, phone, readings and status, as they are when it
    /// opens.
    /// </summary>
    public partial class PagerDialog : Form
    {
        public PagerDialog(Pager pager, string placeName, string userName, string tel)
        {
            InitializeComponent();

            lblName.Text = pager.Name;
            lblType.Text = pager.GNType ? "G" : "N";
            lblPlace.Text = placeName;
            lblUser.Text = userName;
            lblTel.Text = tel;
            lblValueG.Text = pager.ValueG + " " + ResourceReader.GetString("uRenH");
            lblValueN.Text = pager.ValueN.ToString();
            lblStatus.Text = StatusText(pager.Status);
        }

        /// <summary>
        /// PagerStatus has no [Flags], so the set bits are named here; 0 means the link is lost.
        /// </summary>
        private static string StatusText(PagerStatus st)
        {
            List<string> names = new List<string>();
            foreach (PagerStatus f in new PagerStatus[] { PagerStatus.Connected, PagerStatus.Normal, PagerStatus.Alarm_Gamma, PagerStatus.Alarm_Neutron })
                if (CSet.In(f, st))
                    names.Add(f.ToString());
            return names.Count == 0 ? "No link" : string.Join(", ", names.ToArray());
        }
    }
}
