using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IdPhotos
{
    /// <summary>
    /// Timing of named pieces of work: a PerfTimer measures from its creation to its disposal and
    /// keeps the last time under its name.
    /// </summary>
    public static class SimpleLogCode
    {
        private static readonly Dictionary<string, long> lastTimes = new Dictionary<string, long>();

        public class PerfTimer : IDisposable
        {
            private readonly string name;
            private readonly Stopwatch stopwatch = Stopwatch.StartNew();

            public PerfTimer(string name)
            {
                this.name = name;
            }

            public void Dispose()
            {
                lock (lastTimes)
                    lastTimes[name] = stopwatch.ElapsedMilliseconds;
            }

            /// <summary>"name: N ms" for the last finished timer of that name, empty when none.</summary>
            public static string FindPerformance(string name)
            {
                lock (lastTimes)
                    return lastTimes.TryGetValue(name, out long ms) ? name + ": " + ms + " ms" : string.Empty;
            }
        }
    }
}
