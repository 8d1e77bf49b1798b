/*
 * A width and height pair with value equality. Scaling multiplies both sides by one factor and
 * truncates each result through an int cast. The Photo overload takes that factor from the ratio
 * of destination width to source width, so both sides follow the width ratio even when the two
 * photos' heights scale differently.
 */
using System;
using System.Runtime.CompilerServices;
using SELVEMEX.Interfaces;

namespace SELVEMEX
{
    /// <summary>
    /// Represents Size
    /// </summary>
    public struct Size : IEquatable<Size>, IScaleable<Size>
    {
        /// <summary>
        /// Width
        /// </summary>
        public int Width;

        /// <summary>
        /// Height
        /// </summary>
        public int Height;

        /// <summary>
        /// Constructor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Size(int width, int height) : this() {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Constructor. Scales srcSize with given factor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Size(Size srcSize, double scaleFactor = 1.0) : this() {
            // The cast truncates toward zero: 101 × 0.5 = 50.5 gives 50, and -3 × 0.5 = -1.5 gives
            // -1.
            Width = (int)(srcSize.Width * scaleFactor);
            Height = (int)(srcSize.Height * scaleFactor);
        }

        /// <summary>
        /// Scale size with given factor
        /// </summary>
        /// <param name="scaleFactor">Scale factor</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Size Scale(double scaleFactor) {
return new Size(this, scaleFactor);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Size Scale(Photo src, Photo dst) {
// For example, a source width of 800 and a destination width of 200 give 0.25, so Size(400, 600)
// becomes (100, 150).
return Scale((double)dst.Width / src.Width);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(Size other) {
return Width == other.Width && Height == other.Height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj) {
return obj is Size other && Equals(other);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode() {
// Multiplication binds tighter than XOR, so Width is spread before mixing; Size(1, 2) hashes to
// 397 ^ 2 = 399 and Size(2, 1) to 794 ^ 1 = 795.
return Width * 397 ^ Height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator ==(Size left, Size right) {
return left.Equals(right);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator !=(Size left, Size right) {
return !left.Equals(right);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() {
return $"Size({Width}, {Height})";
        }
    }
}
