/*
 * Holds a COM port name and a language and stores them as XML in Settings.xml under the
 * AppDomain's DataDirectory. Load copies the values from the file into this instance and leaves
 * them unchanged when the file does not exist. Save replaces the whole file. Both methods close
 * the stream in finally and pass exceptions on to the caller.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MySettings
{
    [Serializable]
    public class ComPortSettings
    {
        public ComPortSettings()
        {

        }

        string _comport;

        public string Language
        {
            get
            {
                return _lang;
            }
            set
            {
                _lang = value;
            }
        }

        string _lang;

        public string ComPortName
        {
            get
            {
                return _comport;
            }
            set
            {
                _comport = value;
            }
        }


        public void Load()
        {
            XmlSerializer xmlSer = new  XmlSerializer(typeof(ComPortSettings));
            // If DataDirectory is not set, GetData returns null and the path becomes
            // "\Settings.xml" at the root of the current drive.
            string path = AppDomain.CurrentDomain.GetData("DataDirectory") + "\\Settings.xml";
            FileStream fs = null;
            try
            {
                if (File.Exists(path))
                {
                    fs = new FileStream(path,FileMode.Open);
                    // The serializer builds a separate instance through the public parameterless
                    // constructor and the property setters, and only its two values are copied
                    // into this one.
                    ComPortSettings s = (ComPortSettings)xmlSer.Deserialize(fs);
                    _comport = s.ComPortName;
                    _lang = s.Language;
                }
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        public void Save()
        {
            XmlSerializer xmlSer = new XmlSerializer(typeof(ComPortSettings));
            string path = AppDomain.CurrentDomain.GetData("DataDirectory") + "\\Settings.xml";
            FileStream fs = null;
            try
            {
                // The file is deleted first because FileMode.CreateNew throws an IOException when
                // the file already exists.
                if (File.Exists(path))
                    File.Delete(path);

                fs = new FileStream(path, FileMode.CreateNew);
                xmlSer.Serialize(fs, this);
            }
            finally
            {
                if (fs != null)
                    fs.Close();

            }
        }
        
    }
}
