/*
 * Holds a JPEG file size limit as a maximum and an optional minimum in bytes, together with the
 * text each was given in, built through the InBytes, InKilobytes and InMegabytes factories.
 * Equality and hashing look only at the byte counts, and the default value, exposed as Unset, is
 * recognised by both counts being zero.
 */
using System.Runtime.CompilerServices;

namespace MelnoLia.Imaging
{
	public readonly struct JpegSize
	{
		public readonly long MaxSizeInBytes;

		public readonly long MinSizeInBytes;

		public readonly string MaxSizeAsString;

		public readonly string MinSizeAsString;

		public static readonly JpegSize NoLimit;

		public static readonly JpegSize Unset;

		public bool IsUnset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// A limit built with a zero maximum and no minimum also counts as unset, since
				// only the byte counts are checked.
				return MaxSizeInBytes == 0 && MinSizeInBytes == 0;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private JpegSize(long maxSizeInBytes, string maxSizeAsString, long minSizeInBytes = 0, string minSizeAsString = null)
		{
			MaxSizeInBytes = maxSizeInBytes;
			MaxSizeAsString = maxSizeAsString;
			MinSizeInBytes = minSizeInBytes;
			MinSizeAsString = minSizeAsString;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static JpegSize InBytes(long maxSize, long minSize = 0)
		{
			return new JpegSize(maxSize, maxSize + " B", minSize, minSize > 0 ? minSize + " B" : null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static JpegSize InKilobytes(decimal maxSize, decimal minSize = 0m)
		{
			// Multiplies by 1024 and truncates toward zero: 1.5 KB gives 1536 bytes, and 0.0005 KB
			// gives 0.
			return new JpegSize((long)(maxSize * 1024), maxSize + " KB", (long)(minSize * 1024), minSize > 0 ? minSize + " KB" : null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static JpegSize InMegabytes(decimal maxSize, decimal minSize = 0m)
		{
			return new JpegSize((long)(maxSize * 1024 * 1024), maxSize + " MB", (long)(minSize * 1024 * 1024), minSize > 0 ? minSize + " MB" : null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			// Prints only the maximum when no minimum was given, otherwise the form "200 KB - 500
			// KB".
			return MinSizeAsString == null ? MaxSizeAsString : MinSizeAsString + " - " + MaxSizeAsString;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Equals(JpegSize other)
		{
			// InKilobytes(1) equals InBytes(1024) even though their strings differ.
			return MaxSizeInBytes == other.MaxSizeInBytes && MinSizeInBytes == other.MinSizeInBytes;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool Equals(object obj)
		{
			return obj is JpegSize && Equals((JpegSize)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int GetHashCode()
		{
			return MaxSizeInBytes.GetHashCode() ^ MinSizeInBytes.GetHashCode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool operator ==(JpegSize size1, JpegSize size2)
		{
			return size1.Equals(size2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool operator !=(JpegSize size1, JpegSize size2)
		{
			return !size1.Equals(size2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static JpegSize()
		{
			// NoLimit has the largest possible maximum and an empty display string.
			NoLimit = new JpegSize(long.MaxValue, "");
			Unset = default(JpegSize);
		}
	}
}
