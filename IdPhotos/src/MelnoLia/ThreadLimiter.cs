using System;
using System.Collections.Generic;

namespace MelnoLia
{
    /// <summary>
    /// Places whose costly work the threads may start only so often.
    /// </summary>
    public enum ThreadLimitable
    {
        PrinterWmiHelper_CreatePrinterReporsitory
    }

    /// <summary>
    /// Lets each place start its work at most MaxCallsPerSecond times a second, whichever threads ask.
    /// </summary>
    public static class ThreadLimiter
    {
        private const int MaxCallsPerSecond = 10;
        private static readonly Dictionary<ThreadLimitable, Queue<DateTime>> calls = new Dictionary<ThreadLimitable, Queue<DateTime>>();

        /// <summary>
        /// True when the place has already been started MaxCallsPerSecond times within the last second;
        /// otherwise the call is counted and false is returned.
        /// </summary>
        public static bool IsLimitExceeded(ThreadLimitable place)
        {
            lock (calls)
            {
                Queue<DateTime> times;
                if (!calls.TryGetValue(place, out times))
                    calls[place] = times = new Queue<DateTime>();
                DateTime now = DateTime.UtcNow;
                while (times.Count > 0 && (now - times.Peek()).TotalSeconds >= 1)
                    times.Dequeue();
                if (times.Count >= MaxCallsPerSecond)
                    return true;
                times.Enqueue(now);
                return false;
            }
        }
    }
}
