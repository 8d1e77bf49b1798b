using System.Drawing;

namespace IdPhotos
{
	/// <summary>
	/// Colours shared by the small dialogs: text, light text, secondary text, background and borders.
	/// </summary>
	public static class XtraCommonStaticData
	{
		public static Color CorrMainColor = Color.FromArgb(64, 64, 64);
		public static Color CorrMainColorLight = Color.FromArgb(128, 128, 128);
		public static Color CorrSubColor = Color.FromArgb(96, 96, 96);
		public static Color CorrThirdColor = Color.White;
		public static Color CorrBorderColor = Color.Gainsboro;
	}
}
