/*
 * Offers Add overloads marked Conditional on USE_LOG, so builds without that symbol drop every
 * call, along with the evaluation of its arguments; the bodies shown are empty, so nothing is
 * written either way.
 */
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;

namespace LIC3
{
	internal static class Log
	{
		static bool first = true;
		static bool logEnabled = false;

    static private string logFilePath
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
			{
        return System.IO.Path.GetTempPath() + "hex.sample.trace_";
      }
    }

    [Conditional( "USE_LOG" )]
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void Add( string str )
		{
		}

    [Conditional("USE_LOG")]
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void Add( string str, params object[] p )
		{
    }
	}
}
