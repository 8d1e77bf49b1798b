using System;

namespace IdPhotos.HelperClasses
{
	/// <summary>
	/// The manager of the main window's input hook thread. The Windows mouse hook it runs has no
	/// counterpart here, so the manager only keeps the window it was made for until it is closed.
	/// </summary>
	internal class HookThread
	{
		private IntPtr windowHandle;

		private HookThread(IntPtr windowHandle)
		{
			this.windowHandle = windowHandle;
		}

		public static HookThread CreateManager(IntPtr windowHandle)
		{
			return new HookThread(windowHandle);
		}

		public void CloseHookThread()
		{
			windowHandle = IntPtr.Zero;
		}
	}
}
