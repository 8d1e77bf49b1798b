namespace IdPhotos.Properties
{
	internal sealed partial class Settings
	{
		/// <summary>
		/// Read-only and forwards to ApplSettings.Default, so this class keeps no copy of its own.
		/// </summary>
		public OpParameters opParameters
		{
			get { return ApplSettings.Default.opParameters; }
		}
	}
}
