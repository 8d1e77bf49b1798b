namespace IdPhotos
{
	/// <summary>
	/// Windows family of the running system (OsVersion.Family).
	/// </summary>
	public enum WindowsFamily
	{
		Unknown
	}
}
