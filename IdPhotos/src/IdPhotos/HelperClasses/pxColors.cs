using DevExpress.LookAndFeel;

namespace IdPhotos
{
	/// <summary>The program's look and feel, that its dialogs take as their parent's.</summary>
	public static class pxColors
	{
		public static readonly UserLookAndFeel MYLOOK = UserLookAndFeel.Default;
	}
}
