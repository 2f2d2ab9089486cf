/*
 * Main window of the monitor. On load it reads places and pagers from an OLE DB database, binds
 * the places to the tree, and starts a StatusUpdater on its own thread plus one thread per reader
 * (GUI, database, optional web). Worker events reach the form through Updater, which moves them
 * onto the UI thread. Choosing a place in the tree fills the pager list, and the shared m_Pagers
 * list is locked there and when nodes are checked. Start/stop, calibration and pager settings
 * suspend and resume the updater, several of them behind a login remembered for the session. On
 * close, an exit event goes to every reader, the form waits one second, then aborts threads still
 * running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using xmlrpc = CookComputing.XmlRpc;

using Chaliy.Windows.Forms;
using Monitor1710C.Options;
using Monitor1710C.Properties;
using System.Drawing;
using System.Media;

namespace Monitor1710C
{
    /// <summary>
    /// Главное окно программы
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Filled in MainForm_Load: the updater's Work thread first, then one Read thread per
        /// reader in m_ReaderList order. MainForm_FormClosed aborts any that are still alive.
        /// </summary>
        private List<Thread> Th_arr = new List<Thread>();

        private PagerDialog m_pagerDial;
        /// <summary>
        /// Created in MainForm_Load; every handler that touches it assumes loading finished.
        /// </summary>
        private StatusUpdater updater;
        /// <summary>
        /// Set after the first successful login and never cleared, so later protected actions skip
        /// the dialog for the rest of the session.
        /// </summary>
        private bool m_Loged = false;

        /// <summary>
        /// Viewer process from the last help request; null until help is first asked for.
        /// </summary>
        private Process help_pr;

        /// <summary>
        /// Список приборов
        /// </summary>
        public PagerList m_Pagers = new PagerList();
        /// <summary>
        /// Список агрегатов
        /// </summary>
        public PlaceList m_Places = new PlaceList();

        /// <summary>
        /// Конструктор главного окна, по умолчанию
        /// </summary>
        public MainForm()
        {
            // The setting value "0" means no port chosen yet. The first detected port is taken,
            // and "COM0" is used when detection returns an empty string.
            if (Settings.Default.ComPort == "0")
            {
                string port = USBPort.PortDetect.GetFirstPort();
                if (port == "")
                    port = "COM0";
                Settings.Default.ComPort = port;
            }
            
            InitializeComponent();
        }
                
        private void MainForm_Load(object sender, EventArgs e)
        {
            string connString = Settings.Default.dataConnectionString;

            using (OleDbConnection conn = new OleDbConnection(connString))
            {
                // Places are read before pagers on the same open connection. A malformed ID throws
                // out of Load, and the finally block still closes the connection.
                OleDbCommand cmd = new OleDbCommand("Select * from Places", conn);
                conn.Open();
                try
                {
                    OleDbDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // A missing ParentID leaves Guid.Empty as the place's parent.
                        Guid pid = Guid.Empty;
                        string strpid = reader["ParentID"].ToString();
                        if (!string.IsNullOrEmpty(strpid))
                            pid = new Guid(strpid);
                        m_Places.Add(new Place(
                            new Guid(reader["ID"].ToString())
                            , pid
                            , reader["Name"].ToString()
                            , reader["Comment"].ToString()
                        ));
                    }
                    reader.Close();

                    // The inner join loads only pagers whose PultID matches a Pult row, and adds
                    // that row's name as PultName.
                    cmd.CommandText = "SELECT Pagers.*, Pult.Name AS PultName FROM Pult INNER JOIN Pagers ON Pult.ID = Pagers.PultID;";
                    reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        Guid uid = Guid.Empty;
                        string struid = reader["UserID"].ToString();
                        if (!string.IsNullOrEmpty(struid))
                            uid = new Guid(struid);
                        // Every pager starts as Connected. Type is cast straight to bool, so a
                        // null Type value throws.
                        m_Pagers.Add(new Pager(
                            new Guid(reader["ID"].ToString())
                            , new Guid(reader["PlaceID"].ToString())
                            , new Guid(reader["PultID"].ToString())
                            , uid
                            , reader["Name"].ToString()
                            , PagerStatus.Connected
                            , (bool)reader["Type"])
                            { PultName = reader["PultName"].ToString() }
                        );
                    }
                    reader.Close(); 
                }
                finally
                {
                    conn.Close();
                }

            }

            // Bound only after both lists are filled. The tree's ID, ParentID and Name columns are
            // set in the designer.
            dataTreeView1.DataSource = m_Places;

            // Readers are added in a fixed order: GUI, database, then web only when SendToWEB is
            // on. The thread list below follows this order.
            updater = new StatusUpdater(m_Pagers);
            updater.m_ReaderList.Add(new GUIWorker(new UpdateGUI(Updater)));
            updater.m_ReaderList.Add(new DBWorker());
            if (Settings.Default.SendToWEB)
                updater.m_ReaderList.Add(new WEBWorker());
            Th_arr.Add(new Thread(new ThreadStart(updater.Work)));
            foreach (ReaderBase reader in updater.m_ReaderList)
                Th_arr.Add(new Thread(new ThreadStart(reader.Read)));
            foreach (Thread th in Th_arr)
                th.Start();

            // Blocks the UI thread until the history loader's thread ends, so the window waits for
            // history before it finishes loading.
            ReadHistory();

            // Index 1 is the log page, since tpAlarms is added to the tab control before tpLog.
            tabControl1.SelectedIndex = 1;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 aboutBox = new AboutBox1();
            aboutBox.ShowDialog();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The same exit event goes to every reader. The one-second pause gives readers
                // time to stop before surviving threads are aborted. Any exception, for example
                // updater still null after a failed load, is discarded so closing goes on.
                EventExit ev = new EventExit();
                foreach (ReaderBase reader in updater.m_ReaderList)
                    reader.AddEvent(ev, true);

                System.Threading.Thread.Sleep(1000);
                foreach (Thread th in Th_arr)
                    if (th.IsAlive) th.Abort();
            }
            catch (Exception)
            {

            }
        }

        private void showLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The details item checks on click, so Checked already holds the new state. Unchecking
            // collapses the lower panel and disables the log toggle while it is hidden.
            splitContainer1.Panel2Collapsed = !detailsToolStripMenuItem.Checked;
            logToolStripMenuItem.Enabled = detailsToolStripMenuItem.Checked;
        }

        private bool isLoged()
        {
            // A cancelled or failed login shows an error and returns false. m_Loged stays false,
            // so the next protected action asks again.
            if (m_Loged) return true;

            using (LoginDialog login = new LoginDialog())
                if (login.ShowDialog() != DialogResult.OK)
                {
                    MessageBox.Show(ResourceReader.GetString("AppCanceldOrFaild"),
                        ResourceReader.GetString("Error")
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

            m_Loged = true;
            return true;
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isLoged())
            {
                OptionsDlg dlg = new OptionsDlg();
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Обновить данные на форме
        /// </summary>
        /// <param name="ev">Событие от приставки</param>
        public void Updater(Event1710c ev)
        {
            // Worker threads call this through the GUIWorker delegate. BeginInvoke queues the call
            // without blocking the worker.
            if (InvokeRequired)
            {
                BeginInvoke(new UpdateGUI(Updater), ev);
                return;
            }
            try
            {
                if (ev != null)
                {
                    // Keeps at most 100 log lines: at 100 the oldest is removed before the new one
                    // is added.
                    if (textLog.Items.Count == 100)
                        textLog.Items.RemoveAt(0);

                    ListViewItem item = textLog.Items.Add(ev.evToString());

                    textLog.EnsureVisible(item.Index);
                    // A width of -1 sizes the column to its longest item.
                    textLog.Columns[0].Width = -1;

                    ev.evToForm(this);
                    return;
                }

                // A null event means recompute the alarm indicator. Any pager with a gamma or
                // neutron alarm flag shows the red label and plays the sound, and each such null
                // call plays it again. Exceptions are discarded so none escapes the UI callback.
                bool alarm = false;
                foreach (Pager pager in m_Pagers)
                {
                    if ((pager.Status & PagerStatus.Alarm_Gamma) != 0 || (pager.Status & PagerStatus.Alarm_Neutron) != 0)
                    {
                        alarm = true;
                        break;
                    }
                }
                tsAlarm.Visible = alarm;
                if (alarm)
                {
                    string path = Application.StartupPath + @"\Sounds\redalert.wav";
                    SoundPlayer player = new SoundPlayer(path);
                    player.Play();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Resumes the updater after login and swaps the button states, so only the opposite action
        /// stays enabled.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (isLoged())
            {
                updater.Resume();
                tsbtnStart.Enabled = false;
                tsbtnStop.Enabled = true;
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (isLoged())
            {
                // Answering No leaves monitoring running and the buttons unchanged.
                if (MessageBox.Show(ResourceReader.GetString("StopMonitoring"),
                    ResourceReader.GetString("Confirmation")
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                updater.Suspend();
                tsbtnStart.Enabled = true;
                tsbtnStop.Enabled = false;
            }
        }

        /// <summary>
        /// Each style item carries its View in Tag. Clicking the already checked item does nothing.
        /// Otherwise every sibling in the same drop-down is unchecked before this one is checked
        /// and applied.
        /// </summary>
        private void Pagers_ListViewStyle(object sender, EventArgs e)
        {
            ToolStripMenuItem mm = (ToolStripMenuItem)sender;

            if (!mm.Checked)
            {
                foreach (ToolStripMenuItem i in mm.Owner.Items)
                    i.Checked = false;
                mm.Checked = true;
                lvPagers.View = (View)mm.Tag;
            }
        }

        private void GetUserParams(string sGuid, out string Name, out string Tel)
        {
            string connString = Settings.Default.dataConnectionString;

            using (OleDbConnection conn = new OleDbConnection(connString))
            {


                // OLE DB binds '?' placeholders by position, so the parameter's name plays no
                // part. The caller passes the ID in braced "B" format.
                OleDbCommand cmd = new OleDbCommand("Select Name,PhoneNum from Users where ID=?", conn);
                OleDbParameter param1 = new OleDbParameter("1", OleDbType.VarChar);
                param1.Value = sGuid;
                cmd.Parameters.Add(param1);

                conn.Open();
                try
                {
                    OleDbDataReader reader = cmd.ExecuteReader();
                    // A user row that is gone leaves the name and phone empty.
                    Name = Tel = "";
                    // No matching user row leaves both outputs empty.
                    if (reader.Read())
                    {
                        Name = reader["Name"].ToString();
                        Tel = reader["PhoneNum"].ToString();
                    }
                    reader.Close();
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Also runs from the pager context menu's first item. The place shown comes from the
        /// tree's current binding item. A pager with no user gets an empty name and phone.
        /// </summary>
        private void lvPagers_DoubleClick(object sender, EventArgs e)
        {
            if (lvPagers.SelectedItems.Count <= 0) return;

            CurrencyManager cm = dataTreeView1.BindingContext[dataTreeView1.DataSource, dataTreeView1.DataMember] as CurrencyManager;
            Place place = cm.Current as Place;
            Pager pager = lvPagers.SelectedItems[0].Tag as Pager;

            string Name = "", Tel = "";
            if (pager.UserID!=Guid.Empty)
                GetUserParams(pager.UserID.ToString("B"),out Name,out Tel);

            m_pagerDial = new PagerDialog(pager, place.Name, Name, Tel);
            m_pagerDial.ShowDialog();
        }


        private void dataTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The tree's Value is the ID column of the selected place.
            Guid gid = new Guid(dataTreeView1.Value.ToString());
            lvPagers.Items.Clear();

            lock (m_Pagers)
            {
                foreach (Pager pager in m_Pagers)
                {
                    // Every pager is reset to -1, and only pagers at this place get their row
                    // number, so Index maps each pager to its visible row or -1.
                    pager.Index = -1;
                    if (gid == pager.PlaceID)
                    {
                        ListViewItem item = lvPagers.Items.Add( pager.Name );
                        pager.Index = item.Index;
                        item.Tag = pager;
                        item.ToolTipText = pager.Name;
                        // No image index is set, because large-icon pictures come from
                        // lvPagers_DrawItem.
                        item.ImageIndex = -1;
                    }
                }
            }
        }

        private void tsmnuhistory_Click(object sender, EventArgs e)
        {
            HistoryDialog frmHistory = new HistoryDialog(m_Pagers, m_Places);
            frmHistory.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataTreeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            DataTreeView.DataTreeViewNode node = e.Node as DataTreeView.DataTreeViewNode;

            // Unchecking needs a login; checking does not. On refusal the node is re-checked,
            // which raises AfterCheck again with Checked true, and that pass sets the place's
            // pagers to checked.
            if (!e.Node.Checked && !isLoged())
            {
                e.Node.Checked = true;
                return;
            }

            lock (m_Pagers)
            {
                // Applies only to pagers of the node's own place.
                List<Pager> ll = m_Pagers.FindAll(_pager => _pager.PlaceID == (Guid)node.ID);
                foreach (Pager pager in ll)
                    pager.Checked = e.Node.Checked;
            }

        }

        private void mnuSaveValue_Click(object sender, EventArgs e)
        {
            // Sends a null event with the flag set to every reader.
            foreach (ReaderBase reader in updater.m_ReaderList)
                reader.AddEvent(null, true);
        }

        private void mnuCalibrate_Click(object sender, EventArgs e)
        {
            // Suspends only if the updater was running, and the finally block resumes only in that
            // case. This also holds on the early return when no pager is selected.
            bool updaterSuspended = updater.IsSuspended;
            if (!updaterSuspended) updater.Suspend();
            try
            {
                if (lvPagers.SelectedItems.Count <= 0) return;
                Pager pager = lvPagers.SelectedItems[0].Tag as Pager;

                // Calibration runs for the single selected pager with the same readers. Join keeps
                // the UI blocked until it ends.
                Calibrater cali = new Calibrater(new PagerList() { pager },0);
                foreach (ReaderBase reader in updater.m_ReaderList)
                    cali.m_ReaderList.Add(reader);

                Thread clThread = new Thread(new ThreadStart(cali.Work));
                clThread.Start();
                clThread.Join();
            }
            finally
            {
                if (!updaterSuspended) updater.Resume();
            }
        }

        private void ReadHistory()
        {
            // The loader shares the updater's readers, so history goes through the same GUI,
            // database and web paths.
            HistoryLoader historyLoader = new HistoryLoader(m_Pagers);
            foreach (ReaderBase reader in updater.m_ReaderList)
                historyLoader.m_ReaderList.Add(reader);

            Thread th = new Thread(new ThreadStart(historyLoader.Work));
            th.Start();
            th.Join();
        }

        private void lvAlarm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A double-click off any row gives a null Item, and the exception it causes is
                // discarded.
                ListViewHitTestInfo info = lvAlarm.HitTest(e.X, e.Y);

                Pager pager = info.Item.Tag as Pager;

                TreeNode node = dataTreeView1.FindNodeByID(pager.PlaceID);
                node.EnsureVisible();
                // Selecting the node raises AfterSelect, which refills lvPagers. The loop below
                // then finds this pager's new row and selects it.
                dataTreeView1.SelectedNode = node;
                
                foreach (ListViewItem item in lvPagers.Items)
                {
                    if (item.Tag == pager)
                        item.Selected = true;
                }
                
            
            }catch (Exception)
            { }
        }

        private void lvPagers_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // Views other than LargeIcon, and rows without a pager, keep default drawing.
            e.DrawDefault = true;
            if (lvPagers.View != View.LargeIcon) return;

            Pager pager = e.Item.Tag as Pager;
            if (pager == null) return;


            if ((pager.Status & PagerStatus.Alarm_Gamma) != 0 || (pager.Status & PagerStatus.Alarm_Neutron) != 0)
            {
                // GNType picks between the two picture sets, each in an alarm and a normal form.
                if (pager.GNType)
                    e.Graphics.DrawImage(Resources.pager_alarmText, e.Bounds.X, e.Bounds.Y);
                else
                    e.Graphics.DrawImage(Resources.pager_alarmGText, e.Bounds.X, e.Bounds.Y);
            }
            else
            {
                if (pager.GNType)
                    e.Graphics.DrawImage(Resources.pagerText, e.Bounds.X, e.Bounds.Y);
                else
                    e.Graphics.DrawImage(Resources.pagerGText, e.Bounds.X, e.Bounds.Y);
            }

            // Three lamps sit 80 pixels right of the item, at 7, 22 and 37 pixels down: connected
            // (green), gamma alarm (red), neutron alarm (red). An off flag draws the unlit lamp.
            if ((pager.Status & PagerStatus.Connected) != 0)
                e.Graphics.DrawImage(Resources.light_green, e.Bounds.X + 80, e.Bounds.Y + 7);
            else
                e.Graphics.DrawImage(Resources.light_no, e.Bounds.X + 80, e.Bounds.Y + 7);

            if ((pager.Status & PagerStatus.Alarm_Gamma) != 0)
                e.Graphics.DrawImage(Resources.light_red, e.Bounds.X + 80, e.Bounds.Y + 22);
            else
                e.Graphics.DrawImage(Resources.light_no, e.Bounds.X + 80, e.Bounds.Y + 22);

            if ((pager.Status & PagerStatus.Alarm_Neutron) != 0)
                e.Graphics.DrawImage(Resources.light_red, e.Bounds.X + 80, e.Bounds.Y + 37);
            else
                e.Graphics.DrawImage(Resources.light_no, e.Bounds.X + 80, e.Bounds.Y + 37);
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Login is checked before the updater is touched, and the updater is then suspended
            // and restored exactly as in calibration.
            if (!isLoged()) return;
            
            bool updaterSuspended = updater.IsSuspended;
            if (!updaterSuspended) updater.Suspend();

            try
            {
                if (lvPagers.SelectedItems.Count <= 0) return;
                Pager pager = lvPagers.SelectedItems[0].Tag as Pager;

                PagerSettings dlg = new PagerSettings(pager);
                dlg.ShowDialog();
            }
            finally
            {
                if (!updaterSuspended) updater.Resume();
            }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Process.Start can return null when the shell hands the file to a viewer that is
            // already running. The null check then starts it anew next time. The relative name
            // resolves against the current directory. Mono opens no document through the shell, so
            // there the desktop's opener is asked.
            if (help_pr == null || help_pr.HasExited)
                help_pr = Type.GetType("Mono.Runtime") == null ? Process.Start("Help_1710C.pdf")
                    : Process.Start("xdg-open", "Help_1710C.pdf");
            else
                help_pr.Start();
            
        }

        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LogMenu is attached to both the tab control and the log list, so either place clears
            // the log lines.
            textLog.Items.Clear();
        }

        private void OnSaveLog(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;

            // Writes one line per log item, so at most 100 lines. A cancelled dialog writes
            // nothing.
            using (StreamWriter w = new StreamWriter(saveFileDialog1.FileName))
                foreach (ListViewItem item in textLog.Items)
                    w.WriteLine(item.Text);
        }

        private void mnuClearLog_Click(object sender, EventArgs e)
        {
            // Clears only the alarm list; pager statuses are left as they are.
            lvAlarm.Items.Clear();
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void logToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A page added back goes to the end, which is still index 1 while tpAlarms remains.
            if (logToolStripMenuItem.Checked)
                tabControl1.TabPages.Add(tpLog);
            else
            {
                // Mono throws when the removed page holds the focus, so the focus leaves it first.
                tabControl1.Focus();
                tabControl1.TabPages.Remove(tpLog);
            }
        }
    }
}
