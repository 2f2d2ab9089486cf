/*
 * Builds an isolated data folder for each test and gives helpers to read and edit its port file
 * and query its SQLite database. Reset makes a new temp folder and points both the AppDomain
 * "DataDirectory" value and the USBPORT_DIR variable at it. It then copies COM1.txt into the
 * folder and runs schema.sql and then example.sql against Monitor1710C.mdb. Reset must run first,
 * since PortFile, Sql, SetField and Field all resolve paths through Dir.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using Monitor1710C.Properties;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Monitor1710C.Tests
{
    /// <summary>
    /// A fresh data folder for each test: the example database and the example port file COM1.
    /// </summary>
    static class TestEnv
    {
        /// <summary>
        /// Static and shared by all tests; parallel runs are turned off for the assembly, so only
        /// one test's Reset owns it at a time.
        /// </summary>
        public static string Dir;

        public static string PortFile
        {
            get { return Path.Combine(Dir, "COM1.txt"); }
        }

        public static void Reset()
        {
            // The "N" format gives 32 hex digits with no dashes, so every Reset gets a new folder
            // name.
            Dir = Path.Combine(Path.GetTempPath(), "m1710c-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", Dir);
            Environment.SetEnvironmentVariable("USBPORT_DIR", Dir);
            // Keeps the configured port name matching the COM1.txt file copied below.
            Settings.Default.ComPort = "COM1";
            File.Copy(Asset("COM1.txt"), PortFile);
            // The schema text goes first so the tables exist before the example rows in the same
            // command insert into them.
            Sql(File.ReadAllText(Asset("schema.sql")) + File.ReadAllText(Asset("example.sql")));
        }

        public static string Asset(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        }

        public static object Sql(string sql)
        {
            // Each call opens its own connection to the database file in Dir and closes it on
            // return.
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(Dir, "Monitor1710C.mdb")))
            {
                c.Open();
                SqliteCommand cmd = c.CreateCommand();
                cmd.CommandText = sql;
                // Returns the first column of the first row. For example, COUNT(*) comes back as a
                // long, which is why callers compare with 2L.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Sets one field of a pager's line in the port file, as a user editing it would.</summary>
        public static void SetField(string pager, string field, string value)
        {
            // Only lines starting with the pager name and a space change. For example,
            // SetField("PG-01", "gamma", "300") rewrites gamma=... up to the next whitespace as
            // gamma=300. A line without that field stays as it was.
            string[] lines = File.ReadAllLines(PortFile);
            for (int i = 0; i < lines.Length; i++)
                if (lines[i].StartsWith(pager + " "))
                    lines[i] = Regex.Replace(lines[i], field + "=\\S*", field + "=" + value);
            File.WriteAllLines(PortFile, lines);
        }

        public static string Field(string pager, string field)
        {
            // Returns the value from the first line for the pager. The result is an empty string
            // if that line lacks the field, and null if no line names the pager.
            foreach (string line in File.ReadAllLines(PortFile))
                if (line.StartsWith(pager + " "))
                    return Regex.Match(line, field + "=(\\S*)").Groups[1].Value;
            return null;
        }

        public static Pager NewPager(string name, bool gamma)
        {
            // Each pager gets a new first Guid, the same fixed second Guid, and starts as
            // Connected.
            return new Pager(Guid.NewGuid(), new Guid("{6f1c2a10-0000-4000-8000-000000000002}"), Guid.Empty, Guid.Empty, name, PagerStatus.Connected, gamma);
        }
    }

    /// <summary>A reader that only keeps what it is handed.</summary>
    class Collector : ReaderBase
    {
        /// <summary>
        /// Does nothing, so events handed to this reader stay queued until Drain takes them.
        /// </summary>
        public override void Read()
        {
        }

        public List<Event1710c> Drain()
        {
            List<Event1710c> list = new List<Event1710c>();
            // Takes GetEvent first and then GetNextEvent until one returns null, so the queue is
            // empty afterwards.
            for (Event1710c ev = GetEvent(); ev != null; ev = GetNextEvent())
                list.Add(ev);
            return list;
        }
    }
}
