/*
 * Holds a list of shoulder points with a count and indexed access, and supplies the IScaleable and
 * IOffsetable operations, each returning ShoulderPoints. The constructor that takes points also
 * accepts a scale factor defaulting to 1.0.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SELVEMEX.Interfaces;

namespace SELVEMEX.Stasm
{
	public class ShoulderPoints : IScaleable<ShoulderPoints>, IOffsetable<ShoulderPoints>
	{
		private List<Point> shoulders;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsValidShoulder(Point shoulder)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ShoulderPoints(IEnumerable<Point> points, double scaleFactor = 1.0)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ShoulderPoints()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Point Min()
		{
			return default(Point);
		}

		/// <summary>
		/// Exposes the live list: only this class can replace it, but callers can edit its
		/// contents.
		/// </summary>
		public List<Point> Shoulders
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return shoulders;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				shoulders = value;
			}
		}

		public int Count
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return shoulders.Count;
			}
		}

		/// <summary>
		/// The getter reads the field and the setter goes through Shoulders. Both reach the same
		/// list, so a set shows up in Shoulders, and an out-of-range i throws from List.
		/// </summary>
		public Point this[int i]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return shoulders[i];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				Shoulders[i] = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ShoulderPoints Offset(int dx, int dy)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ShoulderPoints Scale(double scaleFactor)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ShoulderPoints Scale(Photo src, Photo dst)
		{
			return null;
		}
	}
}
