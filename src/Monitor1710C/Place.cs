using System;
using System.Collections.Generic;

namespace Monitor1710C
{
    /// <summary>
    /// A node of the place tree; a Guid.Empty parent is top level.
    /// </summary>
    public class Place
    {
        public Place(Guid id, Guid parent_id, string name, string comment)
        {
            ID = id;
            ParentID = parent_id;
            Name = name;
            Comment = comment;
        }

        public Guid ID { get; private set; }
        public Guid ParentID { get; private set; }
        public string Name { get; private set; }
        public string Comment { get; private set; }
    }

    public class PlaceList : List<Place>
    {
    }

    public static class CSet
    {
        /// <summary>
        /// True when every bit of flag is set in value.
        /// </summary>
        public static bool In(PagerStatus flag, PagerStatus value)
        {
            return (value & flag) == flag;
        }
    }
}
