/*
 * Declares ShowInDEBUG with an empty body, so calling it does nothing.
 */
using System.Runtime.CompilerServices;

namespace LIC3
{
	internal static class NagScreen
	{
		static bool first = true;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ShowInDEBUG()
    {
    }
  }
}
