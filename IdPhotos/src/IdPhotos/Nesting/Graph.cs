using System;

namespace IdPhotos.Nesting
{
    /// <summary>Drawing of the templates page held back while its lists are refilled.</summary>
    public static class Graph
    {
        public static int Suspended { get; private set; }

        public static IDisposable SuspendRender()
        {
            Suspended++;
            return new Scope();
        }

        private class Scope : IDisposable
        {
            public void Dispose()
            {
                Suspended--;
            }
        }
    }
}
