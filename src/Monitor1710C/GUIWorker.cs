using System.Threading;

namespace Monitor1710C
{
	/// <summary>
	/// Hands each queued event to the form, then a null that makes the form rescan the alarm bits.
	/// </summary>
	internal class GUIWorker : ReaderBase
	{
		UpdateGUI m_update;

		public GUIWorker(UpdateGUI update)
		{
			m_update = update;
		}

		public override void Read()
		{
			try
			{
				while (true)
				{
					eat_event.WaitOne();

					Event1710c ev;
					while (true)
					{
						lock (Sync_Obj)
							ev = GetEvent();
						if (ev == null) break;
						if (ev is EventExit) return;
						m_update(ev);
					}
					m_update(null);
				}
			}
			catch (ThreadAbortException) { }
		}
	}
}
