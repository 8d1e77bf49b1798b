/*
 * A joint histogram over three Photo planes, read back with one bin index per plane; the IntPtr
 * handle it is built on is kept by the Histogram base class.
 */
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;

namespace SELVEMEX
{
	public class Histogram3D : Histogram
	{
		/// <summary>
		/// The constructor is private, so outside code cannot create instances directly.
		/// </summary>
		private Histogram3D(System.IntPtr hist) : base(hist)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object Clone()
		{
			return null;
		}

		/// <summary>
		/// Builds a joint histogram from three planes, each with its own bins and range.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Histogram3D CalculateFromImage(Photo plane0, Photo plane1, Photo plane2, int plane0Bins, int plane1Bins, int plane2Bins, int plane0Min = 0, int plane0Max = 255, int plane1Min = 0, int plane1Max = 255, int plane2Min = 0, int plane2Max = 255)
		{
			return null;
		}

		/// <summary>
		/// Bin indices follow the order of plane0, plane1 and plane2.
		/// </summary>
		public float this[int binIndex0, int binIndex1, int binIndex2]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0f;
			}
		}
	}
}
