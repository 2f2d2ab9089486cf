using System.Threading;

namespace Monitor1710C
{
	/// <summary>
	/// Hands each queued event to the form, then a null that makes the form rescan the alarm bits.
	/// </summary>
	internal class GUIWorker : ReaderBase
	{
		UpdateGUI m_update;
		// The thread that makes the worker is the form's. Mono's InvokeRequired is false until the
		// form's handle creation ends, after Load, so the calls are posted to that thread here.
		SynchronizationContext m_context = SynchronizationContext.Current;

		public GUIWorker(UpdateGUI update)
		{
			m_update = update;
		}

		private void Update(Event1710c ev)
		{
			if (m_context == null)
				m_update(ev);
			else
				m_context.Post(delegate { m_update(ev); }, null);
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
						ev = GetEvent();
						if (ev == null) break;
						if (ev is EventExit) return;
						Update(ev);
					}
					Update(null);
				}
			}
			catch (ThreadAbortException) { }
		}
	}
}
