using System;
using System.IO;
using System.Windows.Forms;

namespace IdPhotos
{
	static partial class Program
	{
		/// <summary>The program's error log, in the user's documents folder.</summary>
		internal static string LogFilePath
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Application.ProductName + ".log"); }
		}
	}
}
