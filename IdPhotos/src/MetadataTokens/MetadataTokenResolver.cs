/*
 * Resolves integer metadata tokens to runtime type and field handles within the first module of
 * the assembly that declares this class.
 */
using System;
using System.Runtime.CompilerServices;

namespace MetadataTokens
{
    internal class MetadataTokenResolver
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle GetTypeHandle(int token)
		{
			return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeFieldHandle GetFieldHandle(int token)
		{
			return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetadataTokenResolver()
		{
		}

		/// <summary>
		/// Set once during type initialization, so any token given to either method must come from
		/// this module.
		/// </summary>
		internal static ModuleHandle moduleHandle = typeof(MetadataTokens.MetadataTokenResolver).Assembly.GetModules()[0].ModuleHandle;
	}
}
