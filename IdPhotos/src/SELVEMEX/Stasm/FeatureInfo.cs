/*
 * Holds the points of one outline in a public, replaceable Points list and supplies the
 * IOffsetable and IScaleable operations, each returning a FeatureInfo. Offset takes dx and dy, and
 * Scale takes either a factor or a source and destination Photo.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SELVEMEX.Interfaces;

namespace SELVEMEX.Stasm
{
	public class FeatureInfo : IOffsetable<FeatureInfo>, IScaleable<FeatureInfo>
	{
		public IList<Point> Points;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private FeatureInfo()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FeatureInfo(IEnumerable<Point> points)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FeatureInfo Offset(int dx, int dy)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FeatureInfo Scale(double scaleFactor)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FeatureInfo Scale(Photo src, Photo dst)
		{
			return null;
		}
	}
}
