/*
 * Uses a named manual-reset Windows event, keyed on the running assembly's file name, so separate
 * processes can detect each other and pass a signal. TryAcquire must run first because it fills
 * the shared static handle, and until then the other methods do nothing.
 */
using System.IO;
using System.Threading;
using System.Reflection;

namespace App.SingleInstance
{
    public class SingleInstanceGuard
    {
        public static EventWaitHandle instanceEvent;

        public static bool TryAcquire(bool a)
        {
            string path = Assembly.GetExecutingAssembly().Location;
            FileSystemInfo a2 = new FileInfo(path);
            string file = a2.Name;

            bool wasCreated;

            // The Global\ prefix puts the name in the machine-wide namespace, so wasCreated is
            // false when any process already holds it.
            instanceEvent = new EventWaitHandle(false, EventResetMode.ManualReset, @"Global\" + file, out wasCreated);
            

            if (a)
            {
                instanceEvent.Set();
            }

            // True means another instance had already created the event.
            return !wasCreated;
        }

        public static bool IsSignaled()
        {
            bool isBusy = false;
            if (instanceEvent != null)
            {
                isBusy = instanceEvent.WaitOne(0);
            }

            return isBusy;
        }

        public static void Signal()
        {
            if (instanceEvent != null)
            {

                instanceEvent.Set();
            }
        }

        public static void ResetSignal()
        {
            if (instanceEvent != null)
            {

                instanceEvent.Reset();
            }
        }
    }
}
