using System;
using System.Diagnostics;
using System.IO;

namespace IdPhotos
{
	/// <summary>
	/// What the e-mail windows take from the program: the folder of the SMTP protocol log, the ini values of the
	/// message template, the Windows user, the edition, and the on-screen keyboard.
	/// </summary>
	static partial class Program
	{
		public static readonly string botDir = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "IdPhotos")).FullName;

		public static readonly IniFile settingsIni = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.ini"));

		public static readonly WindowsUserInfo currentWindowsUserInfo = new WindowsUserInfo();

		public static bool plusVersion = false;

		private static Process virtualKeyboard;

		/// <summary>
		/// Starts the Windows on-screen keyboard, or closes the one it started.
		/// </summary>
		public static void virtualKeyboardToggle()
		{
			if (virtualKeyboard != null && !virtualKeyboard.HasExited)
			{
				virtualKeyboard.Kill();
				virtualKeyboard = null;
			}
			else
				virtualKeyboard = Process.Start("osk.exe");
		}
	}
}
