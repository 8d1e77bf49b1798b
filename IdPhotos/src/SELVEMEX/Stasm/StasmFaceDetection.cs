/*
 * Static operations on a Photo that work with a Face value: DetectFace returns a Face, and the
 * edge, mask and flood-fill methods take one as input. The class state is static and shared across
 * all callers.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace SELVEMEX.Stasm
{
    public class StasmFaceDetection
    {
        /// <summary>
        /// Static readonly, so one instance is built at type initialization and cannot be
        /// reassigned.
        /// </summary>
        private static readonly Color floodFillColorDifference = new Color(2);

        /// <summary>
        /// Static, so one flag covers the whole process rather than each instance.
        /// </summary>
        private static bool isInitialized;

        /// <summary>
        /// Internal, so only this assembly can call it; it reports the outcome as a bool, whereas
        /// FaceDetection.Initialize throws FileLoadException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Initialize(string dataDirectory)
        {
            return true;
        }

        /// <summary>
        /// Rect is a struct, so the nullable default of null is how a caller gives no region.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Face DetectFace(Photo photo, Rect? roi = null)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<Point> DetectTopEdge(Photo photo, Face face, bool isDecreasedNumberOfPoints = false, DebugCollector debugCollector = null)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Photo GetBackgroundMask(Photo photo, Face face, int grabCutIterations = 1, double shorterEdgeLimit = 250, bool isShoulderIndependent = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Photo FloodFillOnMaskByShoulderPoints(Photo photo, Face face, bool isShoulderIndependent = false, Color? maskColor = null)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Photo floodFillOnMask(Photo photo, IList<Point> seeds, Color? maskColor = null)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void drawForeground(Photo photo, Face face, double scale, bool isWithColors = false) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void fixTopEdgePoints(IList<Point> points) { }
    }
}
