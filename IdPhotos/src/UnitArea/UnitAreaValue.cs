/*
 * Wraps a UnitSize and equates or compares by its width times height, recomputed on each call, so
 * 2×3 and 3×2 sizes count as equal.
 */
using System;
using MelnoLia.Units;

namespace UnitAreaValues
{
	public class UnitAreaValue : IEquatable<UnitAreaValue>, IEquatable<decimal>, IComparable<decimal>
	{
		public UnitSize Size;
		public decimal ComputeArea()
		{
			decimal area = Size.Width.Value * Size.Height.Value;
			return area;
		}
		public bool Equals(UnitAreaValue other)
		{
			return ComputeArea().Equals(other.ComputeArea());
		}
		public bool Equals(decimal other)
		{
			return ComputeArea().Equals(other);
		}
		public int CompareTo(decimal other)
		{
			decimal area = ComputeArea();
			int result = area.CompareTo(other);
			return result;
		}
	}
}
