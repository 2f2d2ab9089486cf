/*
 * Runs xUnit tests that drive the worker classes against the folder TestEnv prepares: the status
 * updater, history loader, database and XML-RPC senders, calibrater, logger, settings and page
 * printer. xUnit builds a new instance for each test, so each test gets a fresh Reset and new
 * pagers and collector. Loop workers run on their own threads for a fixed time and are then
 * aborted, so assertions depend on them finishing their reads within that window. The Collector is
 * added as a reader to capture the events a worker raises. The assertions expect every port
 * operation on PG-09 to fail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using CookComputing.XmlRpc;
using USBPort;
using Xunit;

namespace Monitor1710C.Tests
{
    public class WorkerTests
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these pagers exist before Reset.
        /// NewPager does not touch the data folder, so this order is harmless.
        /// </summary>
        Pager pg1 = TestEnv.NewPager("PG-01", true);
        Pager pg2 = TestEnv.NewPager("PG-02", false);
        Pager missing = TestEnv.NewPager("PG-09", true);
        Collector collector = new Collector();

        public WorkerTests()
        {
            TestEnv.Reset();
        }

        static HistoryElement Reading(double value)
        {
            return new HistoryElement { Tip = 'm', Time = DateTime.Now, Value = value };
        }

        StatusUpdater Updater(params Pager[] pagers)
        {
            // Adding the collector as a reader means the events the updater hands out can be taken
            // with Drain.
            StatusUpdater u = new StatusUpdater(new PagerList());
            u.m_PagerList.AddRange(pagers);
            u.m_ReaderList.Add(collector);
            return u;
        }

        static void RunFor(ThreadStart work, int ms)
        {
            Thread th = new Thread(work);
            th.Start();
            Thread.Sleep(ms);
            th.Abort();
            // Joining makes sure the aborted thread has stopped before the test reads state it
            // shared.
            th.Join();
        }

        [Fact]
        public void UpdaterReadsCheckedPagersAndRaisesAlarms()
        {
            TestEnv.SetField("PG-01", "alarm", "G");
            TestEnv.SetField("PG-01", "gamma", "300");
            // An unchecked pager must be skipped, so it gives no error event and the total stays
            // at two.
            missing.Checked = false;

            RunFor(Updater(pg1, pg2, missing).Work, 500);

            List<Event1710c> events = collector.Drain();
            // The alarm for PG-01, whose field now reads alarm=G gamma=300, comes before the plain
            // value for PG-02.
            Assert.Equal(2, events.Count);
            Assert.IsType<EventAlarm>(events[0]);
            Assert.IsType<EventValue>(events[1]);
            Assert.Contains("PG-01", events[0].evToString());
            Assert.Contains("300", events[0].evToString());
            Assert.Equal(300, pg1.ValueG);
            Assert.Equal(3, pg2.ValueN);
            Assert.Equal(PagerStatus.Connected | PagerStatus.Alarm_Gamma, pg1.Status);
            Assert.Equal(PagerStatus.Connected | PagerStatus.Normal, pg2.Status);
        }

        [Fact]
        public void MissingPagerGivesErrorsAndLosesLinkOnTheFifth()
        {
            StatusUpdater u = Updater(missing);
            DBWorker db = new DBWorker();
            // The database worker is registered as a second reader so the test can see that the
            // error reached it.
            u.m_ReaderList.Add(db);
            RunFor(u.Work, 500);

            EventError ev = Assert.IsType<EventError>(Assert.Single(collector.Drain()));
            // The error is queued for the database, which is not woken to store before its interval.
            Assert.IsType<EventError>(db.GetEvent());
            // Reads ReaderBase's private wake signal. WaitOne(0) returning false means it was
            // never set.
            AutoResetEvent woken = (AutoResetEvent)typeof(ReaderBase).GetField("eat_event", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(db);
            Assert.False(woken.WaitOne(0));
            Assert.Contains("PG-09", ev.evToString());
            Assert.Contains("PG-09", File.ReadAllText(Logger.LogFile));
            // Counting the run's single failed read as the first, three more keep Connected, and
            // the fifth clears the status to 0.
            for (int i = 0; i < 3; i++)
                missing.Status = PagerStatus.Error_read;
            Assert.True(CSet.In(PagerStatus.Connected, missing.Status));
            missing.Status = PagerStatus.Error_read;
            Assert.Equal((PagerStatus)0, missing.Status);
            // A good reading after the loss sets Connected again.
            missing.Status = PagerStatus.Normal;
            Assert.True(CSet.In(PagerStatus.Connected, missing.Status));
        }

        [Fact]
        public void SuspendedUpdaterReadsNothingUntilResumed()
        {
            StatusUpdater u = Updater(pg1);
            // Suspended before the thread starts, so the first pass of Work must already wait.
            u.Suspend();
            Thread th = new Thread(u.Work);
            th.Start();
            Thread.Sleep(500);
            Assert.True(u.IsSuspended);
            Assert.Empty(collector.Drain());
            u.Resume();
            Thread.Sleep(500);
            th.Abort();
            Assert.NotEmpty(collector.Drain());
        }

        [Fact]
        public void ReaderLosesNoEventTakenWhileAnotherThreadAddsThem()
        {
            EventValue ev = new EventValue(pg1, Reading(12), true);
            // The same event is queued one million times while this thread drains at the same
            // moment. The total must be exactly 1000000, so no event is dropped or counted twice.
            Thread producer = new Thread(() => { for (int i = 0; i < 1000000; i++) collector.AddEvent(ev, false); });
            producer.Start();
            int taken = 0;
            while (producer.IsAlive)
                taken += collector.Drain().Count;
            // Picks up anything added after the last drain inside the loop.
            taken += collector.Drain().Count;
            Assert.Equal(1000000, taken);
        }

        [Fact]
        public void HistoryIsReadDecodedAndClearedOnEachPager()
        {
            HistoryLoader h = new HistoryLoader(new PagerList { pg1, missing });
            h.m_ReaderList.Add(collector);
            // Work runs on this thread, so every event is in the collector when it returns.
            h.Work();

            List<Event1710c> events = collector.Drain();
            // PG-01's history gives a value and then an alarm marked as from history. PG-09 then
            // adds one error, and PG-01's history field is emptied.
            Assert.Equal(3, events.Count);
            Assert.IsType<EventValue>(events[0]);
            Assert.IsType<EventAlarm>(events[1]);
            Assert.Contains("250", events[1].evToString());
            Assert.Contains(ResourceReader.GetString("FromHistory"), events[1].evToString());
            Assert.IsType<EventError>(events[2]);
            Assert.Equal("", TestEnv.Field("PG-01", "history"));
        }

        [Fact]
        public void DBWorkerStoresLastReadingPerPagerWhenWokenAndEndsAtExit()
        {
            DBWorker db = new DBWorker();
            db.AddEvent(new EventValue(pg1, Reading(12), true), false);
            db.AddEvent(new EventValue(pg1, Reading(15), true), false);
            db.AddEvent(new EventValue(pg2, Reading(8), true), false);
            Thread th = new Thread(db.Read);
            th.Start();
            // Wakes the worker to store what is queued. Of the two PG-01 readings only the later
            // one, 15, is kept, giving two rows.
            db.AddEvent(null, true);
            // Polls up to 60 times, 50 ms apart, about 3 seconds, for the rows to appear.
            for (int i = 0; i < 60 && Convert.ToInt64(TestEnv.Sql("SELECT COUNT(*) FROM Events")) < 2; i++)
                Thread.Sleep(50);

            Assert.Equal(2L, TestEnv.Sql("SELECT COUNT(*) FROM Events"));
            Assert.Equal(15.0, Convert.ToDouble(TestEnv.Sql("SELECT ValueG FROM Events WHERE PagerName = 'PG-01'")));
            // An exit event must make Read return, which is checked with a 3 second join.
            db.AddEvent(new EventExit(), true);
            Assert.True(th.Join(3000));

            EventAlarm alarm = new EventAlarm(pg2, Reading(400), true, true);
            db.Alarm(alarm);
            // The same alarm stored twice must leave only one row with ValueG 400.
            db.Alarm(alarm);
            Assert.Equal(1L, TestEnv.Sql("SELECT COUNT(*) FROM Events WHERE ValueG = 400"));
        }

        [Fact]
        public void DBWorkerStoresWhileTheUpdaterWritesAnAlarm()
        {
            DBWorker db = new DBWorker();
            EventAlarm alarm = new EventAlarm(pg2, Reading(400), true, true);
            Exception failed = null;
            // The exception is caught inside the thread and checked below, so a failure there
            // fails this test.
            Thread updater = new Thread(() => { try { for (int i = 0; i < 300; i++) db.Alarm(alarm); } catch (Exception e) { failed = e; } });
            updater.Start();
            while (updater.IsAlive)
            {
                db.AddEvent(new EventValue(pg1, Reading(12), true), false);
                // Stores while the other thread writes alarms, so both paths use the database at
                // once.
                db.StoreDB();
            }
            Assert.Null(failed);
        }

        [Fact]
        public void WEBWorkerSendsEachEventAndOutlivesADownServer()
        {
            // Binding port 0 lets the system pick a free port, which is then released for the
            // HttpListener to use.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string url = "http://127.0.0.1:" + port + "/RPC2/";
            HttpListener server = new HttpListener();
            server.Prefixes.Add(url);
            server.Start();

            WEBWorker web = new WEBWorker();
            // Points the worker's private XML-RPC proxy at the local listener.
            IXmlRpcProxy proxy = (IXmlRpcProxy)typeof(WEBWorker).GetField("RpcCall", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(web);
            proxy.Url = url;
            Thread th = new Thread(web.Read);
            th.Start();
            web.AddEvent(new EventAlarm(pg1, Reading(250), true, true), true);

            IAsyncResult ar = server.BeginGetContext(null, null);
            Assert.True(ar.AsyncWaitHandle.WaitOne(5000));
            HttpListenerContext ctx = server.EndGetContext(ar);
            string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
            // A minimal XML-RPC reply holding the string ok, so the call made from the first event
            // completes.
            byte[] answer = System.Text.Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><methodResponse><params><param><value><string>ok</string></value></param></params></methodResponse>");
            ctx.Response.OutputStream.Write(answer, 0, answer.Length);
            ctx.Response.Close();
            server.Close();

            // The request must call a method ending in SendData and carry the pager name and a
            // struct member alarm set to true.
            Assert.Matches("<methodName>[^<]*SendData</methodName>", body);
            Assert.Contains("PG-01", body);
            Assert.Matches("<name>alarm</name>\\s*<value>\\s*<boolean>1</boolean>", body);

            // Sent after the server is closed. The worker thread must still be alive a second
            // later.
            web.AddEvent(new EventValue(pg1, Reading(12), true), true);
            Thread.Sleep(1000);
            Assert.True(th.IsAlive);
            th.Abort();
        }

        [Fact]
        public void CalibrateAndPagerSettingsWriteAndReadBack()
        {
            PagerList list = new PagerList { pg1 };
            // The second argument picks the operation: 0 calibrates, 2 writes settings, and 1
            // reads them back.
            Calibrater cal = new Calibrater(list, 0);
            cal.Work();
            Assert.True(cal.Res);
            // Calibration stamps the pager's calibrated field starting with today's date.
            Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), TestEnv.Field("PG-01", "calibrated"));

            Calibrater set = new Calibrater(list, 2) { tm = DateTime.Now.AddHours(-2), intervalHist = 600, Sigma = 2.5 };
            set.Work();
            Calibrater get = new Calibrater(list, 1);
            get.Work();
            Assert.True(get.Res);
            Assert.Equal(600u, get.intervalHist);
            Assert.Equal(2.5, get.Sigma);
            // The time read back must be within 5 seconds of two hours ago.
            Assert.InRange((DateTime.Now.AddHours(-2) - get.tm).TotalSeconds, -5, 5);
        }

        [Fact]
        public void CalibraterTriesAMissingPagerFourTimesAndFails()
        {
            Calibrater cal = new Calibrater(new PagerList { missing }, 0);
            cal.m_ReaderList.Add(collector);
            cal.Work();
            Assert.False(cal.Res);
            // Four failed tries give four error events and a false result.
            Assert.Equal(4, collector.Drain().FindAll(e => e is EventError).Count);
        }

        [Fact]
        public void LoggerUsesThe24HourClockAndRollsOverPast20480Bytes()
        {
            Logger.append("first");
            string file = Logger.LogFile;
            string[] lines = File.ReadAllLines(file);
            // Log lines are HH:mm:ss|message, so a two-digit hour field shows the 24-hour clock.
            Match m = Regex.Match(lines[lines.Length - 1], "^(\\d\\d):\\d\\d:\\d\\d\\|first$");
            Assert.True(m.Success);
            Assert.Equal(DateTime.Now.Hour, int.Parse(m.Groups[1].Value), new HourComparer());

            // 20481 extra bytes push the file past 20480, so the next append rolls over to a file
            // ending in _0.log.
            File.AppendAllText(file, new string('x', 20481));
            Logger.append("second");
            Assert.EndsWith("_0.log", Logger.LogFile);
            File.Delete(file);
            File.Delete(Logger.LogFile);
        }

        class HourComparer : IEqualityComparer<int>
        {
            // The hour may turn between the write and the check.
            public bool Equals(int a, int b) { return a == b || (a + 1) % 24 == b; }
            /// <summary>
            /// A constant hash makes every pair fall through to Equals.
            /// </summary>
            public int GetHashCode(int a) { return 0; }
        }

        [Fact]
        public void PortAndLanguageSurviveSaveAndLoad()
        {
            MySettings.ComPortSettings s = new MySettings.ComPortSettings { ComPortName = "COM7", Language = "Russian" };
            s.Save();
            MySettings.ComPortSettings loaded = new MySettings.ComPortSettings();
            loaded.Load();
            Assert.Equal("COM7", loaded.ComPortName);
            Assert.Equal("Russian", loaded.Language);
        }

        [Fact]
        public void PrintOutPagesLinesWithNumbersAndConvertsUnits()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("dt", typeof(DateTime));
            dt.Columns.Add("PagerName");
            dt.Columns.Add("EventName");
            dt.Columns.Add("ValueG", typeof(double));
            for (int i = 0; i < 3; i++)
                dt.Rows.Add(new DateTime(2026, 12, 13, 10, i, 0), "PG-01", "Value", 2350.0);

            PrintOut sv = new PrintOut(dt, false) { PageNumberTitle = "Page " };
            // Seven lines hold only two data rows plus the header and the "Page 1" number. The
            // value 2350 prints as 23.5, and the third row is left for the next page.
            string page1 = sv.getPage(7);
            Assert.Equal(2, Regex.Matches(page1, "PG-01").Count);
            Assert.Contains("23.5", page1);
            Assert.Contains("Page 1", page1);
            Assert.Single(Regex.Matches(sv.getPage(7), "PG-01"));
            // Once both pages are taken, Count must read 0.
            Assert.Equal(0, sv.Count);

            PrintOut ren = new PrintOut(dt, true);
            // With the flag set to true, all three rows on one page keep the value unconverted as
            // 2350.
            Assert.Equal(3, Regex.Matches(ren.getPage(0), "2350").Count);
        }
    }
}
