/*
 * Starts the application: it sets the data folder, loads the saved port settings and picks the UI
 * culture from them. It then runs the main form and, once that form closes, saves the port the
 * session ended with.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Monitor1710C
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Establish our data folder
			string dataDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

			// Establish the application's subfolder
			dataDir += @"\Polimaster\1710C";

			// and store it in the application domain structure
			AppDomain.CurrentDomain.SetData("DataDirectory", dataDir);

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			MySettings.ComPortSettings PortSettings = new MySettings.ComPortSettings();
			PortSettings.Load();
			
			// Only "Russian" yields ru-Ru; a null, "English" or any other value falls back to
			// en-US.
			if (PortSettings.Language != null)
			{
				string L = PortSettings.Language;
				if (L == "English")
					Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
				else if (L == "Russian")
					Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ru-Ru");
				else
					Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
			}
			else
				Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");

			if(PortSettings.ComPortName != null)
				Monitor1710C.Properties.Settings.Default.ComPort = PortSettings.ComPortName;

			if (Monitor1710C.Properties.Settings.Default.ComPorts == "" && PortSettings.ComPortName != "")
				Monitor1710C.Properties.Settings.Default.ComPorts = PortSettings.ComPortName;

			// Run blocks until the main form closes, so the port saved below is whatever the
			// session last left in the app settings.
			Application.Run(new MainForm());

			PortSettings.ComPortName  = Monitor1710C.Properties.Settings.Default.ComPort;
			PortSettings.Save();
		}
	}
}
