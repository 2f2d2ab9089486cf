/*
 * Drives the monitor's main window and its dialogs in the test process. Each test starts from
 * TestEnv.Reset and sets pager fields with TestEnv.SetField. It then reaches private controls,
 * fields and event handlers by reflection through Priv and Call, and checks the controls or
 * TestEnv.Field afterwards. Where background work updates the window, WaitFor pumps the message
 * loop until a condition holds or about ten seconds pass. The two tests that show MainForm close
 * it in finally.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Monitor1710C.Options;
using Monitor1710C.Properties;
using Xunit;

namespace Monitor1710C.Tests
{
    public class FormTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Reset runs before every test.
        /// </summary>
        public FormTests()
        {
            TestEnv.Reset();
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null and
        /// the call throw NullReferenceException, and a wrong T throws InvalidCastException.
        /// </summary>
        static T Priv<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Invokes a private instance method by name. An exception thrown inside arrives wrapped in
        /// TargetInvocationException, and out parameters are written back into args.
        /// </summary>
        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Polls up to 200 times with 50 ms sleeps, so about ten seconds. DoEvents lets queued UI
        /// updates run between checks, and the final Assert turns a timeout into a failure.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(done());
        }

        [Fact]
        public void MainWindowShowsPlacesPagersReadingsAndAlarms()
        {
            MainForm f = new MainForm();
            f.Show();
            try
            {
                TreeNode plant = f.dataTreeView1.Nodes[0];
                TreeNode hall = plant.Nodes[0];
                Assert.Equal("Plant", plant.Text);
                Assert.Equal("Reactor hall", hall.Text);
                f.dataTreeView1.SelectedNode = hall;
                // Sorted, so the order the list view shows the pagers in does not matter.
                Assert.Equal(new[] { "PG-01", "PG-02" }, f.lvPagers.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s));
                Assert.Equal("", TestEnv.Field("PG-01", "history"));

                ListView log = Priv<ListView>(f, "textLog");
                // Waits for more than four log lines, then expects one to carry both the value 250
                // and the FromHistory text.
                WaitFor(() => log.Items.Count > 4);
                Assert.Contains(log.Items.Cast<ListViewItem>(), i => i.Text.Contains("250") && i.Text.Contains(ResourceReader.GetString("FromHistory")));

                // CUSBPort.GetStatus reads "G" as a gamma alarm only, and "none" clears both
                // alarms.
                TestEnv.SetField("PG-01", "alarm", "G");
                WaitFor(() => f.lvAlarm.Items.Count == 1 && f.tsAlarm.Visible);
                Pager pg1 = f.m_Pagers.Find(p => p.Name == "PG-01");
                Assert.Equal("G", f.lvAlarm.Items[0].SubItems[2].Text);
                Assert.Equal("Reactor hall", f.lvAlarm.Items[0].SubItems[3].Text);
                TestEnv.SetField("PG-01", "alarm", "none");
                // The alarm row itself stays in lvAlarm after the alarm ends; the double click
                // below uses it.
                WaitFor(() => !f.tsAlarm.Visible && !pg1.AlarmStat);

                // A double click on the alarm row selects its place and pager.
                f.dataTreeView1.SelectedNode = plant;
                System.Drawing.Rectangle row = f.lvAlarm.Items[0].Bounds;
                // The click count of 2 and a point 5 by 2 pixels inside the row's bounds make the
                // handler hit that row.
                Call(f, "lvAlarm_MouseDoubleClick", f.lvAlarm, new MouseEventArgs(MouseButtons.Left, 2, row.X + 5, row.Y + 2, 0));
                Assert.Same(hall, f.dataTreeView1.SelectedNode);
                Assert.Same(pg1, f.lvPagers.SelectedItems[0].Tag);

                // Unchecking the place, once logged in, stops its pagers.
                typeof(MainForm).GetField("m_Loged", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, true);
                hall.Checked = false;
                Assert.All(f.m_Pagers, p => Assert.False(p.Checked));
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void ViewMenuSwitchesListStyleDetailsPanelAndLogTab()
        {
            MainForm f = new MainForm();
            f.Show();
            try
            {
                // The List style is expected to set the list view's View to List.
                Priv<ToolStripMenuItem>(f, "tsmnuPagersList").PerformClick();
                Assert.Equal(View.List, f.lvPagers.View);

                ToolStripMenuItem details = Priv<ToolStripMenuItem>(f, "detailsToolStripMenuItem");
                ToolStripMenuItem logItem = Priv<ToolStripMenuItem>(f, "logToolStripMenuItem");
                // The first click collapses the details panel and disables the log menu item; the
                // second click at the next step restores them.
                details.PerformClick();
                Assert.True(Priv<SplitContainer>(f, "splitContainer1").Panel2Collapsed);
                Assert.False(logItem.Enabled);
                details.PerformClick();
                // The log tab is hidden while its list has the focus.
                TabControl tabs = Priv<TabControl>(f, "tabControl1");
                ListView log = Priv<ListView>(f, "textLog");
                tabs.SelectedTab = Priv<TabPage>(f, "tpLog");
                // Focus succeeds only with the form shown and the log tab selected, which the hide
                // check depends on.
                Assert.True(log.Focus());
                logItem.PerformClick();
                Assert.DoesNotContain(Priv<TabPage>(f, "tpLog"), tabs.TabPages.Cast<TabPage>());

                WaitFor(() => log.Items.Count > 0);
                Priv<ToolStripMenuItem>(f, "clearAllToolStripMenuItem").PerformClick();
                Assert.Empty(log.Items);
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void PagerDetailsFindTheUserWhateverTheCaseOfItsID()
        {
            // The out values come back in args[1] and args[2] through MethodInfo.Invoke.
            object[] args = { "{6F1C2A10-0000-4000-8000-000000000020}", null, null };
            Call(new MainForm(), "GetUserParams", args);
            Assert.Equal("Ivan Petrov", args[1]);
            Assert.Equal("+7 495 000-00-01", args[2]);
        }

        [Fact]
        public void LoginRefusesAWrongPassword()
        {
            LoginDialog login = new LoginDialog();
            Priv<TextBox>(login, "txtPassword").Text = "wrong";
            // The handler is invoked directly with a null sender; a wrong password must leave
            // DialogResult other than OK.
            Call(login, "btnOK_Click", null, EventArgs.Empty);
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Priv<TextBox>(login, "txtPassword").Text = Settings.Default.Password;
            Call(login, "btnOK_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, login.DialogResult);
        }

        [Fact]
        public void OptionsTakeATypedPortAndAddItToTheList()
        {
            // The port list starts with COM1 only, so the typed COM5 is new and must be appended
            // after a ';'.
            Settings.Default.ComPorts = "COM1";
            OptionsDlg dlg = new OptionsDlg();
            Priv<ComboBox>(dlg, "cbPort").Text = "COM5";
            Call(dlg, "btnOK_Click", null, EventArgs.Empty);
            Assert.Equal("COM5", Settings.Default.ComPort);
            Assert.Equal("COM1;COM5", Settings.Default.ComPorts);
        }

        [Fact]
        public void PagerSettingsShowTheDeviceValuesAndWriteThemBack()
        {
            TestEnv.SetField("PG-01", "interval", "120");
            PagerSettings dlg = new PagerSettings(TestEnv.NewPager("PG-01", true));
            // NumericUpDown holds a decimal, hence 120m for the interval field set to "120".
            Call(dlg, "PagerSettings_Load", null, EventArgs.Empty);
            NumericUpDown interval = Priv<NumericUpDown>(dlg, "nudInterval");
            Assert.Equal(120m, interval.Value);
            interval.Value = 900;
            Call(dlg, "btnOK_Click", null, EventArgs.Empty);
            Assert.Equal("900", TestEnv.Field("PG-01", "interval"));
            // CalibratePager stores DateTime.Now as yyyy-MM-ddTHH:mm:ss, so only the date part is
            // compared.
            Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), TestEnv.Field("PG-01", "calibrated"));
        }
            [Fact]
        public void HistoryListsOnePagersStoredEventsForAPeriod()
        {
            Pager pg1 = TestEnv.NewPager("PG-01", true);
            Pager pg2 = TestEnv.NewPager("PG-02", false);
            DBWorker db = new DBWorker();
            // Stores an alarm of 250 from three days ago for pg1, plus readings from an hour ago:
            // 12 for pg1 and 8 for pg2.
            db.Alarm(new EventAlarm(pg1, new USBPort.HistoryElement { Time = DateTime.Now.AddDays(-3), Value = 250 }, true, false));
            db.AddEvent(new EventValue(pg1, new USBPort.HistoryElement { Time = DateTime.Now.AddHours(-1), Value = 12 }, true), false);
            db.AddEvent(new EventValue(pg2, new USBPort.HistoryElement { Time = DateTime.Now.AddHours(-1), Value = 8 }, true), false);
            db.StoreDB();

            HistoryDialog dlg = new HistoryDialog(new PagerList { pg1, pg2 }, new PlaceList());
            Priv<ComboBox>(dlg, "cbPager").SelectedIndex = 1;
            // The last-day period leaves out the three-day-old alarm, so the single row expected
            // is the reading of 12, not pg2's 8.
            Priv<RadioButton>(dlg, "rbLastDay").Checked = true;
            Assert.True((bool)Call(dlg, "LoadEvents"));
            System.Data.DataTable table = Priv<System.Data.DataTable>(dlg, "m_Table");
            Assert.Equal(12.0, Convert.ToDouble(((System.Data.DataRow)Assert.Single(table.Rows))["ValueG"]));

            // The period from four to two days back holds only the alarm, so its single row must
            // be named with the Alarm text.
            Priv<RadioButton>(dlg, "rbFromTo").Checked = true;
            Priv<DateTimePicker>(dlg, "dtpFrom").Value = DateTime.Now.AddDays(-4);
            Priv<DateTimePicker>(dlg, "dtpTo").Value = DateTime.Now.AddDays(-2);
            Assert.True((bool)Call(dlg, "LoadEvents"));
            table = Priv<System.Data.DataTable>(dlg, "m_Table");
            Assert.Equal(ResourceReader.GetString("Alarm"), ((System.Data.DataRow)Assert.Single(table.Rows))["EventName"]);
        }
    }
}
