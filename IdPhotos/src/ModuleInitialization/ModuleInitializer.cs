/*
 * Declares a static initialization flag and a static, non-inlined Initialize entry point that
 * takes no arguments.
 */
using System.Runtime.CompilerServices;

namespace ModuleInitialization
{
    internal class ModuleInitializer
	{
		private static bool initialized;

		[MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ModuleInitializer()
		{
		}
	}
}
