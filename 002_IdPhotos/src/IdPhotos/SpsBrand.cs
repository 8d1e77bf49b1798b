namespace IdPhotos.Documents
{
	/// <summary>Brands the program is sold under.</summary>
	public enum SpsBrand
	{
		Qualanex
	}
}
