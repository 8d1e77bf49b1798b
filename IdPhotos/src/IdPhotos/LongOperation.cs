/*
 * Reference-counted application wait cursor: building a LongOperation calls Start and disposing it
 * calls Stop, so a using block marks a busy span, and nested spans share one static count.
 */
namespace IdPhotos
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class LongOperation : IDisposable
    {
        /// <summary>
        /// Count of open busy spans; e.g. Start, Start, Stop leaves 1 and the cursor stays on, and
        /// a second Stop reaches 0 and clears it.
        /// </summary>
        private static int refCount;
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// Acts only when the focused control is a PropertyGrid or no window is active, and then
        /// sends one message to handle 0xffff through SendMessage.
        /// </summary>
        private static void UpdateCursor(object sender, EventArgs e)
        {
            if ((Control.FromHandle(GetFocus()) is PropertyGrid) || (GetActiveWindow() == IntPtr.Zero))
            {
                SendMessage((IntPtr)0xffff, 0x20, IntPtr.Zero, (IntPtr)1);
            }
        }

        private static bool UseWaitCursor
        {
            get
            {
                return Application.UseWaitCursor;
            }
            set
            {
                Application.UseWaitCursor = value;
            }
        }

        public LongOperation()
        {
            Start();
        }

        public void Dispose()
        {
            Stop();
        }

        public static void Start()
        {
            refCount++;
            if (refCount == 1)
            {
                UseWaitCursor = true;
            }
        }

        public static void Stop()
        {
            // Stop at zero does nothing, so the count never goes negative.
            if (refCount > 0)
            {
                refCount--;
                if (refCount == 0)
                {
                    UseWaitCursor = false;
                }
            }
        }

        public static void Suspend()
        {
            if (refCount > 0)
            {
                UseWaitCursor = false;
            }
        }

        public static void Resume()
        {
            if (refCount > 0)
            {
                UseWaitCursor = true;
            }
        }
    }
}
