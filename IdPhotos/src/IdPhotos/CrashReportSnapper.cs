using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace IdPhotos
{
	/// <summary>
	/// Keeps a picture of the screen at the moment of an error beside the error log
	/// ("IdPhotos.png" next to "IdPhotos.log"), overwriting the previous one.
	/// </summary>
	internal class CrashReportSnapper
	{
		public void Capture(Exception exception, string errorType)
		{
			Rectangle bounds = Screen.PrimaryScreen.Bounds;
			using (Bitmap snap = new Bitmap(bounds.Width, bounds.Height))
			{
				using (Graphics g = Graphics.FromImage(snap))
					g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
				snap.Save(Path.ChangeExtension(Program.LogFilePath, ".png"), ImageFormat.Png);
			}
		}
	}
}
