namespace IdPhotos
{
	public partial class BaseFileItem
	{
		/// <summary>
		/// The order number the file was given in its list (0 while it has none).
		/// </summary>
		public int Number { get; set; }

		public bool HasNumber => Number > 0;
	}
}
