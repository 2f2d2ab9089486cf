/*
 * Pulls the stored history off each pager over the USB port, turns each record into an alarm or
 * value event and passes it to every reader. Work clears all readers first, then handles the
 * pagers one at a time; an exception for one pager becomes an error event for that pager, and the
 * loop moves on to the next.
 */
using System;
using System.Collections.Generic;
using USBPort;

namespace Monitor1710C
{
    public class HistoryLoader : Controller
    {
        
        public HistoryLoader(PagerList _list) : base(_list) { }

        private void ReadHistory(Pager p)
        {
            string pagerName = p.Name;
            Queue<byte> q = new Queue<byte>();
            // The decimals flag is fetched first because it is passed to RestoreHistory to decode
            // the raw bytes collected in q.
            bool bdec = cusbPort1.GetDecimals(pagerName);
            cusbPort1.GetHistory(pagerName, q);
            Queue<USBPort.HistoryElement> qhist = new Queue<USBPort.HistoryElement>();
            cusbPort1.RestoreHistory(q, qhist, bdec); 
            Event1710c ev;
            
            foreach (USBPort.HistoryElement el in qhist)
            {
                // Records whose Tip is 'a' become alarm events and all others become value events;
                // the same event object goes to every reader.
                if (el.Tip == 'a')
                {
                    ev = new EventAlarm(p, el, true,false);
                }
                else
                {
                    ev = new EventValue(p, el,false);
                }
                foreach(ReaderBase r in m_ReaderList)
                {
                    r.AddEvent(ev, false);
                }
                        
            }
            // The device is cleared only once its history is decoded and handed on, so a failure
            // before that leaves the history on the pager.
            cusbPort1.DeleteHistory(pagerName);

            // Each reader then gets a null event with true; if decoding or deleting throws, these
            // calls are skipped and Work reports the error instead.
            foreach (ReaderBase r in m_ReaderList)
            {
                r.AddEvent(null, true);
            }
        }

        override public void Work()
        {
            foreach (ReaderBase r in m_ReaderList)
            {
                r.ClearEvent();
            }

            foreach (Pager p in m_PagerList)
            {
                try
                {
                    ReadHistory(p);
                }
                catch (USBPort.USBException e)
                {
                    AddErrorEvent(e.Message, p);
                }
                catch (Exception e)
                {
                    AddErrorEvent(e.Message, p);
                }
            }      
        }
    }
}
