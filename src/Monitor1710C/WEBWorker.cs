/*
 * Sends queued events over XML-RPC. Each event gets a fresh ExtAttrs stamped with the current UTC
 * time, fills it and is sent. Any failure is logged and clears whatever is still queued.
 */
using System;
using CookComputing.XmlRpc;
using System.Threading;

namespace Monitor1710C
{
	public class WEBWorker : ReaderBase
	{
		IRpcCalls RpcCall;

		public WEBWorker()
		{
			RpcCall = XmlRpcProxyGen.Create<IRpcCalls>();
			RpcCall.Url = Monitor1710C.Properties.Settings.Default.SendURL;
			RpcCall.KeepAlive = false;
			ReadInreval = Monitor1710C.Properties.Settings.Default.SendWEBInterval;
		}

		public override void Read()
		{
			try
			{
				// The loop has no exit condition; a ThreadAbortException ends it quietly.
				while (true)
				{
					eat_event.WaitOne(ReadInreval, false);

					try
					{
						for(Event1710c ev = GetEvent(); ev != null; ev = GetNextEvent())
						{
							ExtAttrs eattrs = new ExtAttrs();

							eattrs.date_time = DateTime.Now.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss");
							eattrs.time_zone = -2;
							ev.evToWeb(eattrs);
							eattrs.PrepareToSend();

							RpcCall.SendMeasure(new SAttrs(eattrs));
						}
					}
					catch (Exception e)
					{
						Logger.append(e.Message);
						ClearEvent();
					}
				}
			}
			catch (ThreadAbortException) { }
		}
	}
}
