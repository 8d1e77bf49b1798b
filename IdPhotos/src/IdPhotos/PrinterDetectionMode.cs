namespace IdPhotos
{
	/// <summary>How printers are detected: all printers, or only those the licence key names.</summary>
	public enum PrinterDetectionMode
	{
		All,
		KeyBasedOnly
	}
}
