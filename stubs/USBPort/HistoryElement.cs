// Stand-in types of the port library of the dosimeter console (see CUSBPort.cs).
using System;
using System.Collections.Generic;
using System.IO;

namespace USBPort
{
    /// <summary>One stored record of a pager.</summary>
    public class HistoryElement
    {
        /// <summary>'a' an alarm record, anything else a measurement ('m').</summary>
        public char Tip;
        public DateTime Time;
        /// <summary>Gamma dose rate, µR/h.</summary>
        public double Value;

        public HistoryElement()
        {
        }
    }

    public class USBException : Exception
    {
        public USBException(string message)
            : base(message)
        {
        }
    }

    public static class PortDetect
    {
        /// <summary>The first port file's name (ordinal order), "" when there is none.</summary>
        public static string GetFirstPort()
        {
            string dir = CUSBPort.PortDir();
            if (!Directory.Exists(dir))
                return "";
            List<string> ports = new List<string>();
            foreach (string file in Directory.GetFiles(dir, "*.txt"))
                ports.Add(Path.GetFileNameWithoutExtension(file));
            ports.Sort(StringComparer.Ordinal);
            return ports.Count > 0 ? ports[0] : "";
        }
    }
}
