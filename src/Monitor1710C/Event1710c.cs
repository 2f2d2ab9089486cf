/*
 * Event types that the readers pass along, each turning itself into a log line, a form update, a
 * database row or web attributes through four virtual methods. The base class formats time, pager
 * and name, and repaints the pager's list row. Value events add gamma and neutron readings and
 * insert a database row. Alarm events open or extend a row in the alarm list and keep it on the
 * pager through AlarmStat and AlarmLVI, which a later live normal value clears. Error events add a
 * message, and the exit event only tells the readers to stop.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using USBPort;

namespace Monitor1710C
{
    /// <summary>
    /// An event from the console, handed to every reader: the log, the form, the database and the web.
    /// </summary>
    public abstract class Event1710c
    {
        protected Pager m_Pager;
        /// <summary>
        /// Defaults to creation time; value events overwrite it with the history element's time, so
        /// a stored reading keeps the time it was taken.
        /// </summary>
        protected DateTime m_Time = DateTime.Now;

        protected abstract string EventName { get; }

        public virtual string evToString()
        {
            return string.Format("{0:dd.MM.yyyy HH:mm:ss} {1} {2}", m_Time, m_Pager, EventName);
        }

        /// <summary>
        /// Skips events with no pager or with an Index outside the list, such as -1, so the row
        /// lookup cannot go out of range.
        /// </summary>
        public virtual void evToForm(MainForm form)
        {
            // The item redraws its lamps from the pager's status.
            if (m_Pager != null && m_Pager.Index >= 0 && m_Pager.Index < form.lvPagers.Items.Count)
                form.lvPagers.Invalidate(form.lvPagers.Items[m_Pager.Index].Bounds);
        }

        /// <summary>
        /// Empty by default, so error and exit events write no row.
        /// </summary>
        public virtual void evToDatabase(OleDbConnection conn)
        {
        }

        public virtual void evToWeb(ExtAttrs attrs)
        {
            // A null name is later turned into an empty string by ExtAttrs.PrepareToSend.
            attrs.pager = m_Pager == null ? null : m_Pager.Name;
            attrs.event_name = EventName;
            // Converted to UTC and written year first, so the web gets the same instant whatever
            // the machine's time zone.
            attrs.ev_time = m_Time.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss");
        }
    }

    /// <summary>
    /// A reading of a pager, live or from its stored history.
    /// </summary>
    public abstract class EventValue1710c : Event1710c
    {
        protected double m_ValueG;
        protected double m_ValueN;
        protected bool m_Live;

        protected EventValue1710c(Pager p, HistoryElement el, bool live)
        {
            m_Pager = p;
            m_Time = el.Time;
            m_ValueG = el.Value;
            // Only a live reading takes the pager's current ValueN; a history element carries one
            // value, so stored readings get neutron 0.
            m_ValueN = live ? p.ValueN : 0;
            m_Live = live;
        }

        public string GetPagerName()
        {
            return m_Pager.Name;
        }

        public override string evToString()
        {
            string s = string.Format("{0}: {1} {2}, N {3}", base.evToString(), m_ValueG, ResourceReader.GetString("uRenH"), m_ValueN);
            // A stored reading gets the history tag, e.g. "<time> <pager> Value: 12.5 <unit>, N 0
            // (<history text>)".
            return m_Live ? s : s + " (" + ResourceReader.GetString("FromHistory") + ")";
        }

        public override void evToForm(MainForm form)
        {
            base.evToForm(form);
            // Stored readings only repaint the row; the tree icon and the alarm list follow live
            // readings alone.
            if (!m_Live) return;
            // The place shows the alarm door while any of its pagers is in alarm.
            TreeNode node = form.dataTreeView1.FindNodeByID(m_Pager.PlaceID);
            // The node is null when the place is not in the tree; setting both image indexes keeps
            // the icon the same when the node is selected.
            if (node != null)
                node.ImageIndex = node.SelectedImageIndex =
                    form.m_Pagers.Exists(p => p.PlaceID == m_Pager.PlaceID && p.IsAlarmStatus(p.Status)) ? 2 : 0;
        }

        public override void evToDatabase(OleDbConnection conn)
        {
            // OleDb binds "?" parameters by position, so the six AddWithValue calls must stay in
            // the column order; their names are not used.
            OleDbCommand cmd = new OleDbCommand("INSERT INTO Events (dt, PagerID, PagerName, EventName, ValueG, ValueN) VALUES (?, ?, ?, ?, ?, ?)", conn);
            cmd.Parameters.AddWithValue("?", m_Time);
            cmd.Parameters.AddWithValue("?", m_Pager.strID);
            cmd.Parameters.AddWithValue("?", m_Pager.Name);
            cmd.Parameters.AddWithValue("?", EventName);
            cmd.Parameters.AddWithValue("?", m_ValueG);
            cmd.Parameters.AddWithValue("?", m_ValueN);
            cmd.ExecuteNonQuery();
        }

        public override void evToWeb(ExtAttrs attrs)
        {
            base.evToWeb(attrs);
            attrs.gamma = m_ValueG;
            attrs.neutron = m_ValueN;
        }
    }

    public class EventValue : EventValue1710c
    {
        public EventValue(Pager p, HistoryElement el, bool live) : base(p, el, live) { }

        protected override string EventName
        {
            get { return ResourceReader.GetString("Value"); }
        }

        public override void evToForm(MainForm form)
        {
            base.evToForm(form);
            // A normal reading ends the pager's alarm row; the row stays with its last duration.
            if (m_Live && m_Pager.AlarmStat)
            {
                // Clearing AlarmLVI makes the next alarm open a new row instead of updating this
                // one.
                m_Pager.AlarmStat = false;
                m_Pager.AlarmLVI = null;
            }
        }
    }

    public class EventAlarm : EventValue1710c
    {
        /// <summary>
        /// Chooses which reading is compared and shown: gamma (G) or neutron (N).
        /// </summary>
        private bool m_Gamma;

        /// <param name="gamma">True for a gamma alarm, false for a neutron one.</param>
        public EventAlarm(Pager p, HistoryElement el, bool gamma, bool live) : base(p, el, live)
        {
            m_Gamma = gamma;
        }

        protected override string EventName
        {
            get { return ResourceReader.GetString("Alarm"); }
        }

        public override void evToForm(MainForm form)
        {
            base.evToForm(form);
            if (!m_Live) return;

            double value = m_Gamma ? m_ValueG : m_ValueN;
            ListViewItem item = m_Pager.AlarmLVI as ListViewItem;
            // A new row starts when the pager is not in alarm or has no row; the maximum and begin
            // time restart from this event.
            if (!m_Pager.AlarmStat || item == null)
            {
                m_Pager.AlarmStat = true;
                m_Pager.AlarmMaxValue = value;
                m_Pager.AlarmTimeBegin = m_Time;
                item = form.lvAlarm.Items.Add(m_Pager.Name);
                // Five empty subitems give columns 1 to 5, so the SubItems[1..5] writes below stay
                // in range.
                item.SubItems.AddRange(new string[] { "", "", "", "", "" });
                item.Tag = m_Pager;
                m_Pager.AlarmLVI = item;
            }
            // Keeps the peak, e.g. alarms of 30, 45 and 40 leave 45 in column 1.
            if (value > m_Pager.AlarmMaxValue)
                m_Pager.AlarmMaxValue = value;

            Place place = form.m_Places.Find(p => p.ID == m_Pager.PlaceID);
            item.SubItems[1].Text = m_Pager.AlarmMaxValue.ToString();
            item.SubItems[2].Text = m_Gamma ? "G" : "N";
            item.SubItems[3].Text = place == null ? "" : place.Name;
            item.SubItems[4].Text = m_Pager.AlarmTimeBegin.ToString("dd.MM.yyyy HH:mm:ss");
            // Counts from the first alarm of the row; "hh" is the hours part only, so 1 day 2
            // hours shows as 02:00:00.
            item.SubItems[5].Text = (m_Time - m_Pager.AlarmTimeBegin).ToString(@"hh\:mm\:ss");
        }

        public override void evToWeb(ExtAttrs attrs)
        {
            base.evToWeb(attrs);
            // Only this override sets alarm; the other events leave the field as it is.
            attrs.alarm = true;
        }
    }

    /// <summary>
    /// A pager that failed to answer.
    /// </summary>
    public class EventError : Event1710c
    {
        private string m_Message;

        public EventError(Pager p, string message)
        {
            m_Pager = p;
            m_Message = message;
        }

        protected override string EventName
        {
            get { return ResourceReader.GetString("Error"); }
        }

        public override string evToString()
        {
            return base.evToString() + ": " + m_Message;
        }
    }

    /// <summary>
    /// Tells the readers to end.
    /// </summary>
    public class EventExit : Event1710c
    {
        protected override string EventName
        {
            // Logs as "EventExit"; GUIWorker returns from its loop when it gets this event.
            get { return ToString(); }
        }

        public override string ToString()
        {
            return "EventExit";
        }
    }
}
