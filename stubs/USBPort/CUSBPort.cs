// Stand-in for the port library of the dosimeter console: the console behind port P is the text
// file P.txt in USBPORT_DIR (default: the program's folder), one line a pager (see COM1.txt).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace USBPort
{
    /// <summary>
    /// The console behind one port. Every call reads the port file again; the setters write the
    /// pager's line back.
    /// </summary>
    public class CUSBPort
    {
        private const string TimeFormat = "yyyy-MM-ddTHH:mm:ss";
        // The status, history and calibration threads share the port.
        private static readonly object s_lock = new object();
        private string m_sPortName;

        public CUSBPort(string portName)
        {
            m_sPortName = portName;
        }

        internal static string PortDir()
        {
            string dir = Environment.GetEnvironmentVariable("USBPORT_DIR");
            return string.IsNullOrEmpty(dir) ? AppDomain.CurrentDomain.BaseDirectory : dir;
        }

        public void GetStatus(string name, out long gamma, out long neutron, out bool alarmGamma, out bool alarmNeutron)
        {
            Dictionary<string, string> f = ReadPager(name);
            gamma = long.Parse(Field(f, "gamma", "0"), CultureInfo.InvariantCulture);
            neutron = long.Parse(Field(f, "neutron", "0"), CultureInfo.InvariantCulture);
            string alarm = Field(f, "alarm", "none").ToUpperInvariant();
            alarmGamma = alarm != "NONE" && alarm.Contains("G");
            alarmNeutron = alarm != "NONE" && alarm.Contains("N");
        }

        public void CalibratePager(string name)
        {
            WriteField(name, "calibrated", DateTime.Now.ToString(TimeFormat, CultureInfo.InvariantCulture));
        }

        public void GetDevTime(string name, out DateTime time)
        {
            long clock = long.Parse(Field(ReadPager(name), "clock", "0"), CultureInfo.InvariantCulture);
            time = DateTime.Now.AddSeconds(clock);
        }

        public void SetDevTime(string name, DateTime time)
        {
            long clock = (long)Math.Round((time - DateTime.Now).TotalSeconds);
            WriteField(name, "clock", clock.ToString(CultureInfo.InvariantCulture));
        }

        public void GetIntervalHist(string name, out uint interval)
        {
            interval = uint.Parse(Field(ReadPager(name), "interval", "0"), CultureInfo.InvariantCulture);
        }

        public void SetIntervalHist(string name, int interval)
        {
            // The pager keeps the bits as unsigned, as GetIntervalHist returns them.
            WriteField(name, "interval", unchecked((uint)interval).ToString(CultureInfo.InvariantCulture));
        }

        public void GetSigma(string name, out double sigma)
        {
            sigma = double.Parse(Field(ReadPager(name), "sigma", "0"), CultureInfo.InvariantCulture);
        }

        public void SetSigma(string name, float sigma)
        {
            WriteField(name, "sigma", sigma.ToString("R", CultureInfo.InvariantCulture));
        }

        public bool GetDecimals(string name)
        {
            return Decimals(ReadPager(name));
        }

        private static bool Decimals(Dictionary<string, string> f)
        {
            return string.Equals(Field(f, "decimals", "false"), "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Appends the pager's records to q, 13 bytes each: time ticks (Int64), type (1 byte),
        /// value (Int32, value*100 when the pager keeps decimals), all little-endian.
        /// </summary>
        public void GetHistory(string name, Queue<byte> q)
        {
            Dictionary<string, string> f = ReadPager(name);
            bool decimals = Decimals(f);
            foreach (string rec in Field(f, "history", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = rec.Split('/');
                DateTime time = DateTime.ParseExact(parts[0], TimeFormat, CultureInfo.InvariantCulture);
                double value = double.Parse(parts[2], CultureInfo.InvariantCulture);
                Put(q, time.Ticks, 8);
                q.Enqueue((byte)parts[1][0]);
                Put(q, (int)Math.Round(decimals ? value * 100 : value), 4);
            }
        }

        public void DeleteHistory(string name)
        {
            WriteField(name, "history", "");
        }

        /// <summary>Decodes the bytes of GetHistory into hist.</summary>
        public void RestoreHistory(Queue<byte> q, Queue<HistoryElement> hist, bool decimals)
        {
            while (q.Count >= 13)
            {
                HistoryElement el = new HistoryElement();
                el.Time = new DateTime(Take(q, 8));
                el.Tip = (char)q.Dequeue();
                int value = (int)Take(q, 4);
                el.Value = decimals ? value / 100.0 : value;
                hist.Enqueue(el);
            }
        }

        private static void Put(Queue<byte> q, long v, int n)
        {
            for (int i = 0; i < n; i++)
                q.Enqueue((byte)(v >> (8 * i)));
        }

        private static long Take(Queue<byte> q, int n)
        {
            ulong v = 0;
            for (int i = 0; i < n; i++)
                v |= (ulong)q.Dequeue() << (8 * i);
            return n == 8 ? (long)v : (long)(int)(uint)v;
        }

        private static string Field(Dictionary<string, string> f, string key, string def)
        {
            string v;
            return f.TryGetValue(key, out v) ? v : def;
        }

        private string PortFile()
        {
            return Path.Combine(PortDir(), m_sPortName + ".txt");
        }

        private string[] ReadLines()
        {
            string path = PortFile();
            if (!File.Exists(path))
                throw new USBException("Port " + m_sPortName + " is not available (no file " + path + ")");
            return File.ReadAllLines(path);
        }

        private static string[] Tokens(string line)
        {
            return line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private int FindLine(string[] lines, string name)
        {
            for (int i = 0; i < lines.Length; i++)
            {
                string t = lines[i].Trim();
                if (t.Length == 0 || t.StartsWith("#"))
                    continue;
                if (Tokens(t)[0] == name)
                    return i;
            }
            throw new USBException("Pager " + name + " does not answer on port " + m_sPortName);
        }

        private Dictionary<string, string> ReadPager(string name)
        {
            lock (s_lock)
            {
                string[] lines = ReadLines();
                string[] tokens = Tokens(lines[FindLine(lines, name)]);
                Dictionary<string, string> f = new Dictionary<string, string>();
                for (int i = 1; i < tokens.Length; i++)
                {
                    int eq = tokens[i].IndexOf('=');
                    if (eq > 0)
                        f[tokens[i].Substring(0, eq)] = tokens[i].Substring(eq + 1);
                }
                return f;
            }
        }

        // Sets key=value on the pager's line, in place (or at the end), and writes the file back.
        private void WriteField(string name, string key, string value)
        {
            lock (s_lock)
            {
                string[] lines = ReadLines();
                int n = FindLine(lines, name);
                List<string> tokens = new List<string>(Tokens(lines[n]));
                int k = tokens.FindIndex(1, t => t.StartsWith(key + "="));
                if (k < 0)
                    tokens.Add(key + "=" + value);
                else
                    tokens[k] = key + "=" + value;
                lines[n] = string.Join(" ", tokens);
                File.WriteAllLines(PortFile(), lines);
            }
        }
    }
}
