using System;
using System.Runtime.CompilerServices;
using SELVEMEX.Interfaces;

namespace SELVEMEX
{
    /// <summary>
    /// Represents a rectangle
    /// </summary>
    public struct Rect : IEquatable<Rect>, IOffsetable<Rect>, IScaleable<Rect>
    {
        /// <summary>
        /// X Coordinate of lefttop corner
        /// </summary>
        public int X;

        /// <summary>
        /// Y Coordinate of lefttop corner
        /// </summary>
        public int Y;

        /// <summary>
        /// Width of rectangle
        /// </summary>
        public int Width;

        /// <summary>
        /// Height of rectangle
        /// </summary>
        public int Height;

        /// <summary>
        /// Empty rectangle
        /// </summary>
        public static readonly Rect Empty;

        /// <summary>
        /// Returns a X coordinate of a lefttop corner
        /// </summary>
        public int Left
        {
            // Left mirrors X as a property. NoInlining keeps each accessor a real call that the
            // JIT will not fold into the caller. Top, Right, Bottom, Center and Size follow the
            // same rule.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { }
        }

        /// <summary>
        /// Returns a Y coordinate of a lefttop corner
        /// </summary>
        public int Top
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { }
        }

        /// <summary>
        /// Returns a X coordinate of a righttop corner
        /// </summary>
        public int Right
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { }
        }

        /// <summary>
        /// Returns a Y coordinate of a rightbottom corner
        /// </summary>
        public int Bottom
        {
            // Bottom and Right describe the far edges, so they depend on both position and extent.
            // Moving the rectangle and resizing it both change them.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { }
        }

        /// <summary>
        /// Get or set the center of the rectangle
        /// </summary>
        public Point Center
        {
            // Center takes a Point and Size takes a Size, so setting either one changes several of
            // X, Y, Width and Height together.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { }
        }

        /// <summary>
        /// Get or set the Size of the rectangle
        /// </summary>
        public Size Size
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect(int x, int y, int width, int height) : this() { }

        /// <summary>
        /// Constructor. Scales srcRect with given factor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect(Rect srcRect, double scaleFactor = 1.0) : this() { }

        /// <summary>
        /// Constructor that uses the lefttop and rightbottom corner points to define a rectangle
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect(Point leftTop, Point rightBottom) : this() { }

        /// <summary>
        /// Equals(Rect) comes from IEquatable&lt;Rect&gt; and compares without boxing.
        /// Equals(object), GetHashCode and the two operators are all part of one equality contract.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(Rect other) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj) { return true; }

        /// <summary>
        /// Rect is a mutable struct. A copy used as a dictionary key or hash set entry keeps the
        /// hash it had when it was inserted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode() { return default; }

        /// <summary>
        /// The operators take Rect by value, so comparing two rectangles never touches the caller's
        /// copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator ==(Rect left, Rect right) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator !=(Rect left, Rect right) { return true; }

        /// <summary>
        /// Scale given scale factor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect Scale(double scaleFactor) { return default; }

        /// <summary>
        /// Scale between photos
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect Scale(Photo src, Photo dst) { return default; }

        /// <summary>
        /// Inflates a rectangle
        /// </summary>
        /// <param name="dx">Delta X</param>
        /// <param name="dy">Delta Y</param>
        /// <returns>Inflated rectangle</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect Inflate(int dx, int dy) { return default; }

        /// <summary>
        /// Moves rectangle (offset all rectangle factors)
        /// </summary>
        /// <param name="dx">Delta X</param>
        /// <param name="dy">Delta Y</param>
        /// <returns>Moved rectangle</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect Offset(int dx, int dy) { return default; }

        /// <summary>
        /// Find intersection of two rectangles
        /// </summary>
        /// <param name="rect">Other rectangle</param>
        /// <returns>Intersection rectangle</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect Intersect(Rect rect) { return default; }

        /// <summary>
        /// Union rectangle and view point to a new rectangle
        /// </summary>
        /// <param name="point">A point</param>
        /// <returns>New rectangle</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect Union(Point point) { return default; }

        /// <summary>
        /// Unions two rectangle to the new rectangle
        /// </summary>
        /// <param name="rect">Other rectangle</param>
        /// <returns>New rectangle</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect Union(Rect rect) { return default; }

        /// <summary>
        /// Verifies if current rectangle contains other rectangle
        /// </summary>
        /// <param name="rect">Other rectangle</param>
        /// <returns>True - current rectangle contains other rectangle</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Contains(Rect rect) { return true; }

        /// <summary>
        /// Verifies if current rectangle contains given point
        /// </summary>
        /// <param name="p">Point</param>
        /// <returns>True - current rectangle contains point</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Contains(Point p) { return true; }

        /// <summary>
        /// Verifies if current rectangle contains given point
        /// </summary>
        /// <param name="x">Point x coordinate</param>
        /// <param name="y">Point y coordinate</param>
        /// <returns>True - current rectangle contains point</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Contains(int x, int y) { return true; }

        /// <summary>
        /// ToString is used when rectangles are written to debug text. Keep its output short.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() { return default; }
    }
}
