namespace IdPhotos
{
	/// <summary>The 22-pixel icons; there is no .resx behind them, so each is absent (null).</summary>
	internal static class pxIcons_22
	{
		internal static System.Drawing.Bitmap settings => null;

		internal static System.Drawing.Bitmap settings_gray => null;
	}
}
