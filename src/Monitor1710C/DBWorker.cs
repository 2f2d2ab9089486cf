using System.Collections.Generic;
using System.Data.OleDb;
using System.Collections;
using System;
using System.Threading;

namespace Monitor1710C
{
	public class DBWorker : ReaderBase
	{
		const int MaxEventCount = 2;
		
		private OleDbConnection conn;
		private OleDbCommand cmd;
		private Hashtable ev_table = new Hashtable();
		private Hashtable pg_alarm = new Hashtable();

		public DBWorker()
		{
			conn = 	new System.Data.OleDb.OleDbConnection(Monitor1710C.Properties.Settings.Default.dataConnectionString);
			cmd = new System.Data.OleDb.OleDbCommand();
			
			cmd.Connection = conn;

			ReadInreval = Monitor1710C.Properties.Settings.Default.SendDBInterval;
		}

		/// <summary>
		/// Writes an alarm only the first time per pager name; the key stays until StoreDB sees a
		/// non-alarm value for that pager.
		/// </summary>
		public void Alarm(EventAlarm ea)
		{
			// The updater's thread calls Alarm while this worker's thread stores; both use conn.
			lock (conn)
			try
			{
				conn.Open();

				string pgnm = ea.GetPagerName();

				if (!pg_alarm.ContainsKey(pgnm))
				{
					ea.evToDatabase(conn);
					pg_alarm[pgnm] = 1;
				}
			}
			finally
			{
				conn.Close();
			}
		}

		/// <summary>
		/// Keeps only the last value per pager, so many readings collapse to one row each.
		/// </summary>
		public void StoreDB()
		{
			ev_table.Clear();
			lock (conn)
			try
			{
				conn.Open();

				Event1710c ev;
				while ((ev = GetEvent()) != null)
				{
					// Stops draining at an exit marker, but the finally block still writes the
					// rows collected so far.
					if (ev.ToString() == "EventExit")
					{
						dowork = false;
						return;
					}

					if(ev is EventValue1710c)
					{
						string pgnm = (ev as EventValue1710c).GetPagerName();
						if (ev is EventAlarm) pg_alarm[pgnm] = 1;
						else if(pg_alarm.ContainsKey(pgnm)) pg_alarm.Remove(pgnm);

						// A later event for the same pager replaces the earlier one here.
						ev_table[pgnm] = ev;
					}
				}
			}
			catch
			{
				// A failed store drops what is still queued; events queued after the drain stay.
				ClearEvent();
				throw;
			}
			finally
			{
				// Writes from finally, so rows gathered before an exception still reach the
				// database; the connection is closed even when a write fails.
				try
				{
					foreach (string s in ev_table.Keys)
						((Event1710c)ev_table[s]).evToDatabase(conn);
				}
				finally
				{
					conn.Close();
				}
			}
		}

		/// <summary>
		/// Stores every ReadInreval ms, or at once when woken, until the exit event.
		/// </summary>
		public override void Read()
		{
			try
			{
				while (dowork)
				{
					eat_event.WaitOne(ReadInreval, false);
					try
					{
						StoreDB();
					}
					catch (Exception e)
					{
						Logger.append(e.Message);
					}
				}
			}
			catch (ThreadAbortException) { }
		}

	}
}
