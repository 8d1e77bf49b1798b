/*
 * Counts nested wait periods in a static counter. The first BeginWait turns
 * Application.UseWaitCursor on, and the EndWait that brings the count back to zero turns it off.
 * Instances call BeginWait when built and EndWait on Dispose, so they fit using blocks, and each
 * change makes the active form refresh its cursor.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace App.WaitCursor
{
    public class WaitCursorScope : IDisposable
    {
        static int waitCount;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(
            IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);

        static void RefreshCursor(object a, EventArgs b)
        {
            Form activeForm = Form.ActiveForm ?? ApplicationHost.ek4gCBkVy6;
            if (activeForm != null && activeForm.InvokeRequired)
            {
                // When called from another thread, this re-enters the method on the form's UI
                // thread.
                activeForm.Invoke(new EventHandler(RefreshCursor), new object[] { a, b });
            }
            else if (activeForm != null && activeForm.Handle != IntPtr.Zero)
            {
                SendMessage(activeForm.Handle, 0x020, activeForm.Handle, (IntPtr)1);
            }
        }

        static bool WaitCursorEnabled
        {
            set
            {
                if (value != Application.UseWaitCursor)
                {
                    Application.UseWaitCursor = value;
                    RefreshCursor(null, null);
                }
            }
        }

        public WaitCursorScope()
        {
            BeginWait();
        }

        public void Dispose()
        {
            EndWait();
        }

        public static void BeginWait()
        {
            if (waitCount == 0)
            {
                WaitCursorEnabled = true;
            }
            // Example: Begin, Begin, End leaves the count at 1 with the cursor still on, and the
            // second End turns it off.
            waitCount++;
        }

        public static void EndWait()
        {
            waitCount--;

            if (waitCount == 0)
            {
                WaitCursorEnabled = false;
            }
        }

        public static void ResetWaitCursor()
        {
            // The count is left untouched, so RefreshWaitCursor can turn the cursor back on while
            // waits remain.
            WaitCursorEnabled = false;
        }

        public static void RefreshWaitCursor()
        {
            WaitCursorEnabled = (waitCount > 0);
        }
    }
}
