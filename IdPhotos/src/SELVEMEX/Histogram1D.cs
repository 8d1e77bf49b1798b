/*
 * One-dimensional histogram of a single Photo plane, pairing the IntPtr handle kept by the
 * Histogram base with its own bin count. The constructor is private, so outside code gets
 * instances only from the static CalculateFromImage or from Clone. Callers can then read bin
 * values by index, averages with or without a threshold, centre indices, and first or last indices
 * against a threshold. CompareTo scores one histogram against another by a
 * HistogramComparisonMethod.
 */
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;

namespace SELVEMEX
{
	public class Histogram1D : Histogram
	{
		private int binsCount;

		private Histogram1D(System.IntPtr hist, int binsCount) : base(hist)
		{
			this.binsCount = binsCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object Clone()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Histogram1D CalculateFromImage(Photo plane0, int plane0Bins = 255, int plane0Min = 0, int plane0Max = 255)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float Avg()
		{
			return default(float);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float Avg(float threshold)
		{
			return default(float);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int MomentCenterIndex()
		{
			return default(int);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int WeightCenterIndex()
		{
			return default(int);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int FindFirstIndex(float threshold = 0f)
		{
			return default(int);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int FindLastIndex(float threshold = 0f)
		{
			return default(int);
		}

		public float this[int binIndex0]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0f;
			}
		}

		public int BinsCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double CompareTo(Histogram1D hist, HistogramComparisonMethod method)
		{
			return 0.0;
		}
	}
}
