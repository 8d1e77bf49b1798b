/*
 * Holds a pixel coordinate and a detected-feature record, both of which can be shifted by an
 * offset or resized by a factor. The factor is either given directly or taken from the width ratio
 * of a source and a destination Photo. Scale and Offset return new values and leave the receiver
 * unchanged. Points compare equal when both coordinates match.
 */
using System;

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Windows.Forms;

using SELVEMEX.Interfaces;
using SELVEMEX.Stasm;

namespace SELVEMEX
{
    public struct Point : IEquatable<Point>, IOffsetable<Point>, IScaleable<Point>
    {
        public int X;
        public int Y;

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Multiplies each coordinate as a double and casts back to int, which truncates toward
        /// zero: (7, -3) at 0.5 gives (3, -1), not (4, -2).
        /// </summary>
        public Point(Point srcPoint, double scaleFactor = 1.0)
        {
            this.X = (int)((double)srcPoint.X * scaleFactor);
            this.Y = (int)((double)srcPoint.Y * scaleFactor);
        }
        public bool Equals(Point other)
        {
            if (X == other.X && Y == other.Y)
                return true;
            else
                return false;
        }

        public override bool Equals(object obj)
        {
            if (obj is Point other)
                return Equals(other);
            return false;
        }

        /// <summary>
        /// Equal points always give equal sums, so this stays consistent with Equals; (1, 2) and
        /// (2, 1) share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return X + Y;
        }

        public static bool operator ==(Point left, Point right)
        {
            if (left.X == right.X && left.Y == right.Y)
                return true;
            else
                return false;
        }

        public static bool operator !=(Point left, Point right)
        {
            if (left == right)
                return false;
            else
                return true;
        }

        public Point Scale(double scaleFactor)
        {
            return new Point(this, scaleFactor);
        }

        /// <summary>
        /// Only widths are used, and the same factor applies to both axes: a 400-pixel-wide source
        /// and a 200-pixel-wide destination give 0.5.
        /// </summary>
        public Point Scale(Photo src, Photo dst)
        {
            return Scale((double)dst.Width / src.Width);
        }

        public Point Offset(int dx, int dy)
        {
            return new Point(X + dx, Y + dy);
        }

        public override string ToString()
        {
            return $"Point({X}, {Y})";
        }
    }
    // 特征信息
    public struct FeatureInfo
    {
        // 是否被检测
        public bool IsDetected;

        // 检测区域
        public Rect Rect;

        // 检测力度
        public int Power;

        /// <summary>
        /// Power is scaled with the rectangle and truncated the same way as Point, so 5 at 0.5
        /// becomes 2; IsDetected is carried over.
        /// </summary>
        public FeatureInfo Scale(double scaleFactor)
        {
            return new FeatureInfo()
            {
                IsDetected = this.IsDetected,
                Rect = this.Rect.Scale(scaleFactor),
                Power = (int)((double)this.Power * scaleFactor),
            };
        }

        public FeatureInfo Scale(Photo src, Photo dst)
        {
            return Scale((double)dst.Width / src.Width);
        }

        /// <summary>
        /// Only the rectangle moves; Power is a detection strength, not a position, so it is kept
        /// as it is.
        /// </summary>
        public FeatureInfo Offset(int dx, int dy)
        {
            return new FeatureInfo()
            {
                IsDetected = this.IsDetected,
                Rect = this.Rect.Offset(dx, dy),
                Power = this.Power,
            };
        }

        public override string ToString()
        {
            return $"FeatureInfo(TheRect = {Rect.ToString()}, IsDetected = {IsDetected}, Power = {Power} )";
        }
    }
}
