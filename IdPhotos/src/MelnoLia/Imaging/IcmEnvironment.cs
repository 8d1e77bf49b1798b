namespace MelnoLia.Imaging
{
	/// <summary>The colour management engine chosen for the run.</summary>
	public static class IcmEnvironment
	{
		public static IcmEngine Engine { get; private set; }

		public static void SelectEngine(IcmEngine engine, bool save)
		{
			Engine = engine;
		}
	}
}
