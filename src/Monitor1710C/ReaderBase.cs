/*
 * Base for background workers that drain a shared event queue. Producers call AddEvent from other
 * threads. Each subclass's Read loop waits on eat_event for its interval or a wake-up, then pulls
 * events with GetEvent until null.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Collections;

namespace Monitor1710C
{
	public abstract class ReaderBase : IDisposable
	{
		protected object Sync_Obj = new object();
		protected AutoResetEvent eat_event = new AutoResetEvent(false);

		int _read_int;
		protected int ReadInreval
		{
			get { return _read_int; }
			set { _read_int = value; }
		}

		Queue<Event1710c> EventList = new Queue<Event1710c>();

		public void AddEvent(Event1710c ev, bool bGo)
		{
			lock (Sync_Obj)
			{
				if(ev != null)
					EventList.Enqueue(ev);
				// A Set with no waiter stays signalled, so the next WaitOne returns at once; a
				// null ev with bGo only wakes the reader.
				if (bGo) eat_event.Set();
			}
		}

		public void ClearEvent()
		{
			lock (Sync_Obj)
			{
				EventList.Clear();
			}
		}

		/// <summary>
		/// Locked like AddEvent and ClearEvent, as producers add from other threads.
		/// </summary>
		public Event1710c GetEvent()
		{
			lock (Sync_Obj)
				return (EventList.Count != 0) ? EventList.Dequeue() : null;
		}

		public Event1710c GetNextEvent()
		{
			return GetEvent();
		}                     

		protected bool dowork = true;

		public abstract void Read();

		#region IDisposable Members

		public void Dispose()
		{
			eat_event.Close();
		}

		#endregion
	}
}
