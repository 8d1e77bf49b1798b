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
            [MethodImpl(MethodImplOptions.NoInlining)] get { return X; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { X = value; }
        }

        /// <summary>
        /// Returns a Y coordinate of a lefttop corner
        /// </summary>
        public int Top
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return Y; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { Y = value; }
        }

        /// <summary>
        /// Returns a X coordinate of a righttop corner
        /// </summary>
        public int Right
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return X + Width; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { Width = value - X; }
        }

        /// <summary>
        /// Returns a Y coordinate of a rightbottom corner
        /// </summary>
        public int Bottom
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return Y + Height; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { Height = value - Y; }
        }

        /// <summary>
        /// Get or set the center of the rectangle
        /// </summary>
        public Point Center
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return new Point(X + Width / 2, Y + Height / 2); }
            [MethodImpl(MethodImplOptions.NoInlining)] set { X = value.X - Width / 2; Y = value.Y - Height / 2; }
        }

        /// <summary>
        /// Get or set the Size of the rectangle
        /// </summary>
        public Size Size
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return new Size(Width, Height); }
            [MethodImpl(MethodImplOptions.NoInlining)] set { Width = value.Width; Height = value.Height; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect(int x, int y, int width, int height) : this() {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Constructor. Scales srcRect with given factor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect(Rect srcRect, double scaleFactor = 1.0) : this() {
            X = (int)(srcRect.X * scaleFactor);
            Y = (int)(srcRect.Y * scaleFactor);
            Width = (int)(srcRect.Width * scaleFactor);
            Height = (int)(srcRect.Height * scaleFactor);
        }

        /// <summary>
        /// Constructor that uses the lefttop and rightbottom corner points to define a rectangle
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect(Point leftTop, Point rightBottom) : this() {
            X = leftTop.X;
            Y = leftTop.Y;
            Width = rightBottom.X - leftTop.X;
            Height = rightBottom.Y - leftTop.Y;
        }

        /// <summary>
        /// Equals(Rect) comes from IEquatable&lt;Rect&gt; and compares without boxing.
        /// Equals(object), GetHashCode and the two operators are all part of one equality contract.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(Rect other) {
return X == other.X && Y == other.Y && Width == other.Width && Height == other.Height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj) {
return obj is Rect other && Equals(other);
        }

        /// <summary>
        /// Rect is a mutable struct. A copy used as a dictionary key or hash set entry keeps the
        /// hash it had when it was inserted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode() {
return ((X * 397 ^ Y) * 397 ^ Width) * 397 ^ Height;
        }

        /// <summary>
        /// The operators take Rect by value, so comparing two rectangles never touches the caller's
        /// copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator ==(Rect left, Rect right) {
return left.Equals(right);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator !=(Rect left, Rect right) {
return !left.Equals(right);
        }

        /// <summary>
        /// Scale given scale factor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect Scale(double scaleFactor) {
return new Rect(this, scaleFactor);
        }

        /// <summary>
        /// Scale between photos
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect Scale(Photo src, Photo dst) {
return Scale((double)dst.Width / src.Width);
        }

        /// <summary>
        /// Inflates a rectangle
        /// </summary>
        /// <param name="dx">Delta X</param>
        /// <param name="dy">Delta Y</param>
        /// <returns>Inflated rectangle</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect Inflate(int dx, int dy) {
return new Rect(X - dx, Y - dy, Width + 2 * dx, Height + 2 * dy);
        }

        /// <summary>
        /// Moves rectangle (offset all rectangle factors)
        /// </summary>
        /// <param name="dx">Delta X</param>
        /// <param name="dy">Delta Y</param>
        /// <returns>Moved rectangle</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect Offset(int dx, int dy) {
return new Rect(X + dx, Y + dy, Width, Height);
        }

        /// <summary>
        /// Find intersection of two rectangles
        /// </summary>
        /// <param name="rect">Other rectangle</param>
        /// <returns>Intersection rectangle</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect Intersect(Rect rect) {
            int l = System.Math.Max(X, rect.X), t = System.Math.Max(Y, rect.Y);
            int r = System.Math.Min(Right, rect.Right), b = System.Math.Min(Bottom, rect.Bottom);
            return r <= l || b <= t ? Empty : new Rect(l, t, r - l, b - t);
        }

        /// <summary>
        /// Union rectangle and view point to a new rectangle
        /// </summary>
        /// <param name="point">A point</param>
        /// <returns>New rectangle</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect Union(Point point) {
return Union(new Rect(point.X, point.Y, 0, 0));
        }

        /// <summary>
        /// Unions two rectangle to the new rectangle
        /// </summary>
        /// <param name="rect">Other rectangle</param>
        /// <returns>New rectangle</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rect Union(Rect rect) {
            int l = System.Math.Min(X, rect.X), t = System.Math.Min(Y, rect.Y);
            return new Rect(l, t, System.Math.Max(Right, rect.Right) - l, System.Math.Max(Bottom, rect.Bottom) - t);
        }

        /// <summary>
        /// Verifies if current rectangle contains other rectangle
        /// </summary>
        /// <param name="rect">Other rectangle</param>
        /// <returns>True - current rectangle contains other rectangle</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Contains(Rect rect) {
return rect.X >= X && rect.Y >= Y && rect.Right <= Right && rect.Bottom <= Bottom;
        }

        /// <summary>
        /// Verifies if current rectangle contains given point
        /// </summary>
        /// <param name="p">Point</param>
        /// <returns>True - current rectangle contains point</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Contains(Point p) {
return Contains(p.X, p.Y);
        }

        /// <summary>
        /// Verifies if current rectangle contains given point
        /// </summary>
        /// <param name="x">Point x coordinate</param>
        /// <param name="y">Point y coordinate</param>
        /// <returns>True - current rectangle contains point</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Contains(int x, int y) {
return x >= X && y >= Y && x < Right && y < Bottom;
        }

        /// <summary>
        /// ToString is used when rectangles are written to debug text. Keep its output short.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() {
return $"Rect({X}, {Y}, {Width}, {Height})";
        }
    }
}
