/*
 * Pairs a set of Photo planes with a ColorModel and hands the planes out by index. The constructor
 * is internal, so only this assembly builds instances.
 */
using System;
using System.Runtime.CompilerServices;

namespace SELVEMEX
{
	public class PhotoPlanes : IDisposable
	{
		private Photo[] planes;

		private ColorModel colorModel;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal PhotoPlanes(ColorModel colorModel, params Photo[] planes)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispose()
		{
		}

		public ColorModel ColorModel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return colorModel;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				colorModel = value;
			}
		}

		public Photo this[int planeIndex]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// A bad index fails with a message naming the index and the plane count; with
				// three planes only 0 to 2 pass.
				if (planeIndex < 0 || planeIndex >= planes.Length)
				{
					throw new IndexOutOfRangeException($"Invalid Photo Planes Index. Index:\t{planeIndex}, Planes count:\t{planes.Length}");
				}
				return planes[planeIndex];
			}
		}

		public bool IsDisposed
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Disposal is judged from the first plane alone, and a null array counts as
				// disposed.
				if (planes != null)
				{
					return planes[0].IsDisposed;
				}
				return true;
			}
		}
	}
}
