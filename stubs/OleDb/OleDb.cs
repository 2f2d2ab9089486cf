// Stands in for System.Data.OleDb and the Access (Jet) provider, which Mono lacks: the same
// classes hand the SQL on to SQLite through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        VarChar,
        Integer,
        Double,
        Date,
        Boolean
    }

    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection m_Conn;

        public OleDbConnection(string connectionString)
        {
            string file = "";
            // Only the Data Source keyword is read, and Provider and every other keyword are
            // ignored. The library's OleDbConnection instead hands the whole string to the
            // provider and fails on Open when no Provider is given.
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    file = part.Substring(eq + 1).Trim();
            }
            string dir = (AppDomain.CurrentDomain.GetData("DataDirectory") as string) ?? "";
            file = file.Replace("|DataDirectory|", dir).Replace('\\', '/');
            m_Conn = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
        }

        public void Open()
        {
            m_Conn.Open();
        }

        public void Close()
        {
            m_Conn.Close();
        }

        public void Dispose()
        {
            m_Conn.Dispose();
        }
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType type)
        {
            ParameterName = name;
            OleDbType = type;
        }

        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public new OleDbParameter Add(OleDbParameter p)
        {
            base.Add(p);
            return p;
        }

        public OleDbParameter AddWithValue(string name, object value)
        {
            return Add(new OleDbParameter(name, OleDbType.VarChar) { Value = value });
        }
    }

    public class OleDbCommand
    {
        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection conn)
        {
            CommandText = cmdText;
            Connection = conn;
        }

        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        // Each "?" outside a string literal becomes @p1, @p2, ... bound to Parameters in order.
        internal SqliteCommand Build()
        {
            SqliteCommand cmd = Connection.m_Conn.CreateCommand();
            StringBuilder sql = new StringBuilder();
            bool quoted = false;
            int n = 0;
            foreach (char c in CommandText)
            {
                if (c == '\'')
                    quoted = !quoted;
                if (c == '?' && !quoted)
                {
                    n++;
                    sql.Append("@p" + n);
                }
                else
                    sql.Append(c);
            }
            cmd.CommandText = sql.ToString();
            for (int i = 0; i < n && i < Parameters.Count; i++)
                cmd.Parameters.AddWithValue("@p" + (i + 1), Parameters[i].Value ?? DBNull.Value);
            return cmd;
        }

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand cmd = Build();
            return new OleDbDataReader(cmd, cmd.ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build())
                return cmd.ExecuteNonQuery();
        }
    }

    public class OleDbDataReader : IDisposable
    {
        private SqliteCommand m_Cmd;
        private SqliteDataReader m_Reader;

        internal OleDbDataReader(SqliteCommand cmd, SqliteDataReader reader)
        {
            m_Cmd = cmd;
            m_Reader = reader;
        }

        public object this[string name]
        {
            get { return m_Reader[name]; }
        }

        public bool Read()
        {
            return m_Reader.Read();
        }

        public void Close()
        {
            m_Reader.Close();
            m_Cmd.Dispose();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbDataAdapter
    {
        private OleDbCommand m_Select;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            m_Select = selectCommand;
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand cmd = m_Select.Build())
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
                return da.Fill(dataTable);
        }
    }
}
