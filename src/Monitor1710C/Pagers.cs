/*
 * Holds one pager's state: identity GUIDs, name, G and N values, a checked flag, alarm details and
 * a status made of flag bits. Assigning Status records the previous status, counts consecutive
 * read errors, ORs the new value with Connected and raises StatusChanged, all under one lock. The
 * value, Checked and Status setters take the same lock, but the getters read without it. PagerList
 * is a plain List of these objects.
 */
using System;
using System.Collections.Generic;
namespace Monitor1710C
{
    /// <summary>
    /// The positive values are separate bits, so one status can hold several of them, e.g.
    /// Connected|Alarm_Gamma = 5; Error_read is -1, which has every bit set.
    /// </summary>
    public enum PagerStatus
    {
        Error_read = -1,
        Connected = 1,
        Normal = 2,
        Alarm_Gamma = 4,
        Alarm_Neutron = 16,
        
    };
#region Pager class
    public class Pager
    {
        public int Index=-1;
        private long ValG;
        private long ValN;
        private Guid _PagerID;
        private Guid _PlaceID;
        private Guid _PultID;
        private Guid _UserID;
        private string PagerName;
        private PagerStatus _status;
        private PagerStatus _Oldstatus;
        private int _ErrCount;
        private bool _checked;
        private bool _type; // true - G (beta-gamma), false - N (neutron)
        private bool _alarmst;
        private double _alarmMax;
        private object _alarmLVI;
        private DateTime _alarmBegin;
        /// <summary>
        /// Guards the writes in the value, Checked and Status setters; none of the getters take it.
        /// </summary>
        private object locker=new object();
        /// <summary>
        /// The IDs keep their default Guid and the name stays null, so ToString returns null for
        /// such a pager.
        /// </summary>
        public Pager()
        {
            _status  = PagerStatus.Connected;
            _Oldstatus = PagerStatus.Connected;
            _checked = true;
        }
        public Pager(Guid id, Guid place_id, Guid pult_id, Guid user_id, string sname, PagerStatus st,bool ptype)
        {
            _checked = true;
            _PagerID = id;
            _PlaceID = place_id;
            _PultID = pult_id;
            _UserID = user_id;
            _type = ptype;
            PagerName = sname; 
            _status  = st;
            _Oldstatus = PagerStatus.Connected;
        }
        /// <summary>
        /// The type defaults to true, the G (beta-gamma) kind.
        /// </summary>
        public Pager(Guid id, Guid place_id, Guid pult_id, Guid user_id, string sname, PagerStatus st)
            :this(id, place_id, pult_id, user_id, sname, st,true)
        {
        }
        public Pager(Guid id, Guid place_id, Guid pult_id, Guid user_id, string sname)
            : this(id, place_id, pult_id, user_id, sname, PagerStatus.Connected)
        {
        }

        public override string ToString()
        {
            return PagerName;
        }

        /// <summary>
        /// Checks the status passed in, not this pager's own status, against both alarm flags
        /// through CSet.In.
        /// </summary>
        public bool IsAlarmStatus(PagerStatus _stat)
        {
            return CSet.In(PagerStatus.Alarm_Gamma, _stat) ||
                CSet.In(PagerStatus.Alarm_Neutron, _stat);
        }
        public string PultName
        {
            get;
            set;
        }
        //if alarm status
        public bool AlarmStat
        {
            get
            {
                return _alarmst;
            }
            set
            {
                _alarmst = value;
            }
        }
        public double AlarmMaxValue
        {
            get
            {
                return _alarmMax;
            }
            set
            {
                _alarmMax = value;
            }
        }
        public object AlarmLVI
        {
            get
            {
                return _alarmLVI;
            }
            set
            {
                _alarmLVI = value;
            }
        }

        public DateTime AlarmTimeBegin
        {
            get { return _alarmBegin; }
            set { _alarmBegin = value; }
        }
        public long ValueG
        {
          get
          {
              return ValG;
          }          
          set
          {
              lock (locker)
              {
                  ValG = value;
              }
          }
        }
        public long ValueN
       {
          get
          {
              return ValN;
          }          
          set
          {
              lock (locker)
              {
                  ValN = value;
              }
          }
        }
        public bool Checked
        {
          get
          {
              return _checked;
          }          
          set
          {
              lock(locker)
              {
                  _checked = value;
              }
          }
        }
        public bool GNType
        {
            get
            {
                return _type;
            }
        }
        public event EventHandler StatusChanged;
        public PagerStatus OldStatus
        {
            get
            {
                return _Oldstatus;
            }
        }
        public PagerStatus Status
        {
          get
          {
              return _status;
          }          
          set
          {
              // StatusChanged handlers run inside this lock. They can set this pager's properties
              // on the same thread because Monitor locks are reentrant, but other threads calling
              // these setters wait until the handlers return.
              lock(locker)
              {
                  // OldStatus is overwritten on every assignment, including an Error_read that
                  // leaves _status unchanged, so OldStatus can end up equal to Status.
                  _Oldstatus = _status;
                  if (value ==  PagerStatus.Error_read)
                  {
                      // Error reads one to four leave the status as it was; the fifth in a row
                      // sets it to 0, which has no flags. Any value other than Error_read resets
                      // the count.
                      _ErrCount++;
                      if (_ErrCount>4)
                          _status = (PagerStatus)0;
                      }
                  else
                  {
                      _ErrCount = 0;
                      if (value == PagerStatus.Normal)
                      {
                          // Both branches OR in Connected, so Normal is stored as 3 and
                          // Alarm_Gamma as 5.
                          _status = PagerStatus.Connected | value;
                      }
                      else
                      {
                          _status = PagerStatus.Connected | value;
                      }
                  }
                  // The event fires on every assignment, even when the stored status has not
                  // changed.
                  if (StatusChanged!=null)
                  {
                      StatusChanged(this, new EventArgs());
                  }
              }
          }
        }
        public Guid ID
        {
            get
            {
                return _PagerID;
            }
        }
        public string strID
        {
            get
            {
                // The "B" format puts the GUID in braces with hyphens.
                return _PagerID.ToString("B");
            }
        }
        public Guid PlaceID
        {
            get
            {
                return _PlaceID;
            }
        }
        public Guid UserID
        {
            get
            {
                return _UserID;
            }
        }
        public string Name
        {
            get
            {
                return PagerName;
            }
        }
    }
    /// <summary>
    /// Adds nothing to List&lt;Pager&gt;; it is the type of list the Calibrater works through.
    /// </summary>
    public class PagerList : List<Pager>
    {
    }
#endregion
}
