using System;
using System.Collections.Generic;
using Monitor1710C.Properties;

namespace Monitor1710C
{
    /// <summary>
    /// Base of the workers that talk to the pagers through the port and hand events to the readers.
    /// </summary>
    public abstract class Controller
    {
        public PagerList m_PagerList;
        public List<ReaderBase> m_ReaderList = new List<ReaderBase>();
        public USBPort.CUSBPort cusbPort1;

        public Controller(PagerList _list)
        {
            m_PagerList = _list;
            cusbPort1 = new USBPort.CUSBPort(Settings.Default.ComPort);
        }

        /// <summary>
        /// Hands an error event to every reader and appends the error to the log file; only the GUI is
        /// woken, so the database and web readers keep their own intervals.
        /// </summary>
        public void AddErrorEvent(string message, Pager pager)
        {
            EventError ev = new EventError(pager, message);
            foreach (ReaderBase r in m_ReaderList)
                r.AddEvent(ev, r is GUIWorker);
            Logger.append(ev.evToString());
        }

        public abstract void Work();
    }
}
