namespace Monitor1710C
{
    /// <summary>
    /// What one event sends to the web server; the events fill it in evToWeb.
    /// </summary>
    public class ExtAttrs
    {
        public string date_time;
        public int time_zone;
        public string pager;
        public string event_name;
        public string ev_time;
        public double gamma;
        public double neutron;
        public bool alarm;

        /// <summary>
        /// XML-RPC has no null, so empty strings take the place of missing ones.
        /// </summary>
        public void PrepareToSend()
        {
            date_time = date_time ?? "";
            pager = pager ?? "";
            event_name = event_name ?? "";
            ev_time = ev_time ?? "";
        }
    }

    /// <summary>
    /// The struct that SendMeasure sends.
    /// </summary>
    public struct SAttrs
    {
        public string date_time;
        public int time_zone;
        public string pager;
        public string event_name;
        public string ev_time;
        public double gamma;
        public double neutron;
        public bool alarm;

        public SAttrs(ExtAttrs a)
        {
            date_time = a.date_time;
            time_zone = a.time_zone;
            pager = a.pager;
            event_name = a.event_name;
            ev_time = a.ev_time;
            gamma = a.gamma;
            neutron = a.neutron;
            alarm = a.alarm;
        }
    }

    public struct SAttrsGPS
    {
    }

    public struct LoginAttrs
    {
    }

    public struct LogoutAttrs
    {
    }
}
