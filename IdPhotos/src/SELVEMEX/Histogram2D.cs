/*
 * Two-dimensional histogram over two Photo planes, each with its own bin count and value range (0
 * to 255 by default), read through a two-index indexer; the private constructor leaves
 * CalculateFromImage and Clone as the ways to obtain one.
 */
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;

namespace SELVEMEX
{
	public class Histogram2D : Histogram
	{
		private Histogram2D(System.IntPtr hist) : base(hist)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object Clone()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Histogram2D CalculateFromImage(Photo plane0, Photo plane1, int plane0Bins, int plane1Bins, int plane0Min = 0, int plane0Max = 255, int plane1Min = 0, int plane1Max = 255)
		{
			return null;
		}

		public float this[int binIndex0, int binIndex1]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0f;
			}
		}
	}
}
