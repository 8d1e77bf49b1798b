using System.Windows.Forms;

namespace IdPhotos
{
	/// <summary>The window that receives the mouse input the hook thread intercepts.</summary>
	internal static class MouseIntercept
	{
		public static Form MainInterceptForm { get; set; }
	}
}
