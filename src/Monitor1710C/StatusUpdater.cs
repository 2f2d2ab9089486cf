/*
 * Runs a loop that waits on a resume gate, reads the gamma and neutron counts and alarm flags of
 * each checked pager over the USB port, and stores them on the pager. Each reading becomes a value
 * or alarm event that goes to every reader, and database readers are also told of alarms. Suspend
 * and Resume close and open the gate between rounds.
 */
using System;
using System.Threading;
using Monitor1710C.Properties;
using USBPort;

namespace Monitor1710C
{
    /// <summary>
    /// Polls every checked pager each StatusInterval ms until its thread is aborted.
    /// </summary>
    public class StatusUpdater : Controller
    {
        /// <summary>
        /// Starts set, so the first round runs at once; Suspend resets it, so the next WaitOne
        /// blocks.
        /// </summary>
        private ManualResetEvent m_resume = new ManualResetEvent(true);
        private bool m_suspended;

        public StatusUpdater(PagerList _list) : base(_list) { }

        public bool IsSuspended
        {
            get { return m_suspended; }
        }

        public void Suspend()
        {
            m_suspended = true;
            m_resume.Reset();
        }

        public void Resume()
        {
            m_suspended = false;
            m_resume.Set();
        }

        public override void Work()
        {
            try
            {
                while (true)
                {
                    m_resume.WaitOne();
                    // A copy is walked, so a change to the list during the round does not break
                    // the loop.
                    foreach (Pager p in m_PagerList.ToArray())
                    {
                        // Checked for each pager, so a Suspend in the middle of a round skips the
                        // rest of that round.
                        if (p.Checked && !m_suspended)
                            ReadPager(p);
                    }
                    // Only the GUI is woken each round; the database and web readers keep their
                    // own intervals.
                    foreach (ReaderBase r in m_ReaderList)
                        r.AddEvent(null, r is GUIWorker);
                    Thread.Sleep(Settings.Default.StatusInterval);
                }
            }
            catch (ThreadAbortException) { }
        }

        private void ReadPager(Pager p)
        {
            long g, n;
            bool alarmG, alarmN;
            try
            {
                cusbPort1.GetStatus(p.Name, out g, out n, out alarmG, out alarmN);
            }
            catch (Exception e)
            {
                // ValueG and ValueN keep their last readings.
                p.Status = PagerStatus.Error_read;
                AddErrorEvent(e.Message, p);
                return;
            }

            p.ValueG = g;
            p.ValueN = n;
            PagerStatus st = PagerStatus.Normal;
            // Normal is replaced, not joined: a gamma alarm alone gives Alarm_Gamma, and both
            // alarms give Alarm_Gamma | Alarm_Neutron.
            if (alarmG || alarmN)
                st = (alarmG ? PagerStatus.Alarm_Gamma : 0) | (alarmN ? PagerStatus.Alarm_Neutron : 0);
            p.Status = st;

            HistoryElement el = new HistoryElement();
            el.Time = DateTime.Now;
            el.Value = g;
            Event1710c ev;
            if (alarmG || alarmN)
                ev = new EventAlarm(p, el, alarmG, true);
            else
                ev = new EventValue(p, el, true);

            foreach (ReaderBase r in m_ReaderList)
            {
                r.AddEvent(ev, false);
                DBWorker db = r as DBWorker;
                if (db == null || !(ev is EventAlarm)) continue;
                // A failing Alarm call is only logged, so the event still reaches the remaining
                // readers.
                try
                {
                    db.Alarm((EventAlarm)ev);
                }
                catch (Exception e)
                {
                    Logger.append(e.Message);
                }
            }
        }
    }
}
