namespace IdPhotos
{
	/// <summary>What happens to photos arriving in a watched folder: listed, or opened at once.</summary>
	public enum WatchedFoldersMode
	{
		ListNewFiles,
		OpenNewFiles
	}
}
