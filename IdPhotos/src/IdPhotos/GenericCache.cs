using System;

namespace GenericCacheLib.Caching
{
    /// <summary>
    /// The program-wide cache of computed objects; the main window disposes it when it closes.
    /// </summary>
    public class GenericCache : IDisposable
    {
        private static readonly GenericCache instance = new GenericCache();

        public static GenericCache Instance
        {
            get { return instance; }
        }

        public void Dispose()
        {
        }
    }
}
