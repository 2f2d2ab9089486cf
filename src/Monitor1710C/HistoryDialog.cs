/*
 * Shows stored events for all pagers or for one, over a chosen period, and can print them. Both
 * buttons go through LoadEvents, which sets m_From, m_To and m_Table from the controls and binds
 * the table to the grid. Print then builds a PrintOut from that table and the unit choice, and the
 * PrintPage handler draws one page of lines at a time until the PrintOut's Count falls to zero. So
 * the query has to run before the PrintOut is made, and the PrintOut must exist before printing
 * starts.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Monitor1710C.Properties;

namespace Monitor1710C
{
    /// <summary>
    /// Shows the stored events of one pager, or of all, for a period and prints them through PrintOut.
    /// </summary>
    public partial class HistoryDialog : Form
    {
        // 79 characters, the width of PrintOut's page number line.
        const int LineWidth = 79;

        private PagerList m_Pagers;
        private PlaceList m_Places;
        private DataTable m_Table;
        private DateTime m_From;
        private DateTime m_To;
        /// <summary>
        /// Shared by btnPrint_Click and each PrintPage call, so one print job reads all its pages
        /// from the same PrintOut.
        /// </summary>
        private PrintOut m_Print;

        public HistoryDialog(PagerList pagers, PlaceList places)
        {
            InitializeComponent();
            m_Pagers = pagers;
            m_Places = places;

            // Item i + 1 is m_Pagers[i], shown with its place.
            cbPager.Items.Add(ResourceReader.GetString("AllPagers"));
            foreach (Pager pager in m_Pagers)
            {
                Place place = m_Places.Find(p => p.ID == pager.PlaceID);
                // A pager with no matching place is listed by name alone.
                cbPager.Items.Add(place == null ? pager.Name : pager.Name + " (" + place.Name + ")");
            }
            cbPager.SelectedIndex = 0;

            rbRen.Text = ResourceReader.GetString("uRenH");
            rbSv.Text = ResourceReader.GetString("uSvH");
            dtpFrom.Value = DateTime.Today;
            // The default range runs from midnight today to midnight tomorrow, the whole current
            // day.
            dtpTo.Value = DateTime.Today.AddDays(1);
        }

        private ItemChoiceType Period
        {
            get
            {
                if (rbLastDay.Checked)
                    return ItemChoiceType.LastDay;
                if (rbLastMonth.Checked)
                    return ItemChoiceType.LastMonth;
                return ItemChoiceType.FromTo;
            }
        }

        /// <summary>
        /// Reads the chosen events into m_Table and the grid; false, after saying so, when there are none.
        /// </summary>
        private bool LoadEvents()
        {
            // Relative periods end now; LastMonth uses AddMonths(-1), so the span is a calendar
            // month of 28 to 31 days, not a fixed 30.
            m_To = DateTime.Now;
            switch (Period)
            {
                case ItemChoiceType.LastDay:
                    m_From = m_To.AddDays(-1);
                    break;
                case ItemChoiceType.LastMonth:
                    m_From = m_To.AddMonths(-1);
                    break;
                default:
                    m_From = dtpFrom.Value;
                    m_To = dtpTo.Value;
                    break;
            }

            string sql = "SELECT dt, PagerName, EventName, ValueG FROM Events WHERE dt >= ? AND dt <= ?";
            // Index 0 is the all-pagers item, so the filter and its parameter are added only for a
            // real pager; the two checks must agree because the parameters are bound by position.
            if (cbPager.SelectedIndex > 0)
                sql += " AND PagerID = ?";
            sql += " ORDER BY dt";

            m_Table = new DataTable();
            using (OleDbConnection conn = new OleDbConnection(Settings.Default.dataConnectionString))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("?", m_From);
                cmd.Parameters.AddWithValue("?", m_To);
                if (cbPager.SelectedIndex > 0)
                    cmd.Parameters.AddWithValue("?", m_Pagers[cbPager.SelectedIndex - 1].strID);
                new OleDbDataAdapter(cmd).Fill(m_Table);
                conn.Close();
            }
            // Bound before the empty check, so an empty result still clears the rows of an earlier
            // query.
            dgvEvents.DataSource = m_Table;

            if (m_Table.Rows.Count == 0)
            {
                MessageBox.Show(ResourceReader.GetString("NoData"), Text);
                return false;
            }
            return true;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            LoadEvents();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The printer dialog opens only when there are rows; cancelling it prints nothing, but
            // the grid keeps the new rows.
            if (!LoadEvents() || printDialog1.ShowDialog() != DialogResult.OK)
                return;

            m_Print = new PrintOut(m_Table, rbRen.Checked);
            m_Print.strHeader = new string('-', LineWidth);
            m_Print.Title = ResourceReader.GetString("HistoryTitle") + " " +
                m_From.ToString("dd-MM-yyyy HH:mm") + " - " + m_To.ToString("dd-MM-yyyy HH:mm");
            m_Print.PageNumberTitle = ResourceReader.GetString("PageNumber");
            printDocument1.Print();
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font font = new Font("Courier New", 9))
            {
                // Lines per page is the margin height over the line height with the fraction
                // dropped, e.g. 900 over 15 gives 60, so no line is cut off at the bottom.
                int lines = (int)(e.MarginBounds.Height / font.GetHeight(e.Graphics));
                // Mono's libgdiplus places and sizes printed text in points instead of hundredths
                // of an inch (and clips a layout rectangle wrongly), so scale back and draw at a point.
                if (Type.GetType("Mono.Runtime") != null)
                    e.Graphics.ScaleTransform(0.72f, 0.72f);
                e.Graphics.DrawString(m_Print.getPage(lines), font, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top);
            }
            // PrintDocument raises PrintPage again while this is true, so printing stops once the
            // PrintOut has no lines left.
            e.HasMorePages = m_Print.Count > 0;
        }
    }
}
