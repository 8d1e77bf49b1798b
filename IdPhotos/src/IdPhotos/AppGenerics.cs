namespace IdPhotos
{
	public static class AppGenerics
	{
		/// <summary>
		/// The web services reached through RestAPISupport.
		/// </summary>
		public enum Service
		{
			PPPS
		}
	}
}
