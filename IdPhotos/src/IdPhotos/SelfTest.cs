namespace IdPhotos
{
	/// <summary>The program's run trace: closes it when Main ends.</summary>
	internal static class SelfTest
	{
		public static void Finalize()
		{
			ExceptionHelper.RunTraceMessage("Program ends");
		}
	}
}
