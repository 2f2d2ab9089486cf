/*
 * Appends time-stamped lines to a log file in the application's startup folder, naming the file by
 * applying the LogFileFormat setting to the current time and moving on to numbered files once one
 * passes 20480 bytes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Monitor1710C
{
   public class Logger
   {
      /// <summary>
      /// Serializes appends within the process, so the size check, rollover and write run as one
      /// step.
      /// </summary>
      private static object locker = new object();
      private static string logDirectory = Application.StartupPath;
      private static string filePath = "";      

      /// <summary>
      /// Holds the path last chosen by append, or an empty string before the first call.
      /// </summary>
      public static string LogFile {
         get { return filePath; }
      }

      public static void append(string message)
      {
        lock (locker)
        {
            DateTime T = System.DateTime.Now;
            string logFileName = Properties.Settings.Default.LogFileFormat;

            filePath = logDirectory + "\\" + T.ToString(logFileName) + ".log";
            
            bool logging = true;
            int i = 0;
            // Creates each missing candidate so its length can be read; if the base file is over
            // the limit, it tries _0, then _1, stopping at the first file of 20480 bytes or less.
            while (logging)
            {
               if (!File.Exists(filePath))
               {
                  FileStream s = File.Create(filePath);
                  s.Close();
               }
               
               FileInfo f = new FileInfo(filePath);
               if (f.Length > 20480)
               {
                  filePath = logDirectory + "\\" + T.ToString(logFileName) + "_" + i++.ToString() + ".log";
               }
               else
               {
                  logging = false;
               }
            }

            try 
            {
             StreamWriter w = File.AppendText(filePath);
             message = T.ToString("HH:mm:ss") + "|" + message;
             w.WriteLine(message);
             w.Flush();
             w.Close();
            }
            catch (Exception e)
            {
             // A failed write is only reported to the console, and the message is lost.
             Console.WriteLine(e.Message);
            }
        }   
      }
   }
}
