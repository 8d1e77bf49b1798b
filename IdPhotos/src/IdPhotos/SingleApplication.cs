/*
 * Always reports that no other instance is running and that no signal is set; its two signal
 * methods do nothing, and signalHandle is not touched here.
 */
using System.Threading;
using IdPhotos;

namespace IdPhotos
{
	public class SingleApplication
	{
		public static EventWaitHandle signalHandle;

		public static bool IsAlreadyRunning(bool setSignal)
		{
            return false;
		}

		public static bool IsSignalSets()
		{
            return false;
		}

		public static void SetSignal()
		{
		}
		public static void ResetSignal()
		{
		}
	}
}
