namespace MelnoLia.Printer
{
	/// <summary>
	/// Printing settings that the program forces on a printer's driver.
	/// </summary>
	public static class Printer
	{
		/// <summary>
		/// Who performs the colour matching of a print job (the DEVMODE dmICMMethod values 1 to 4);
		/// NotForced leaves the driver's own choice.
		/// </summary>
		public enum ForcedIcmMethod
		{
			NotForced = 0,
			None = 1,
			System = 2,
			Driver = 3,
			Device = 4
		}
	}
}
