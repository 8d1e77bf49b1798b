namespace MelnoLia.Imaging
{
	/// <summary>The colour management engines the program can use.</summary>
	public enum IcmEngine
	{
		LittleCMS,
		Microsoft
	}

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
