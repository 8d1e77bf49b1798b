/*
 * A list of arbitrary objects that is also IDisposable; the face-detection methods take it as an
 * optional debug argument that defaults to null.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace SELVEMEX
{
	/// <summary>
	/// Debug info collector
	/// </summary>
	public class DebugCollector : List<object>, System.IDisposable
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddText(string text) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddImage(Photo image) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose() { }
    }
}
