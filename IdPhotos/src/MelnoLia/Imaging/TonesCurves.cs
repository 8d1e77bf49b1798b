/*
 * Maps a correction amount and a pixel density to a tone value using one of two fixed 11-row,
 * 33-column tables, one for shadows and one for highlights. The correction picks a column and the
 * density picks a pair of neighbouring rows. The result is then blended between those two rows
 * with a squared weight. The two public methods share the same lookup and differ only in which
 * table they pass.
 */
using System;

namespace MelnoLia.Imaging
{
    public static class TonesCurves
    {
        /// <summary>
        /// Rows are indexed by density band and columns by the correction-derived index. Row 5 is
        /// the same plain ramp in both tables: column times 8, capped at 255.
        /// </summary>
        private static readonly int[,] shadowsCurve = new[,] {
            {0, 1, 3, 7, 12, 18, 24, 32, 41, 50, 61, 71, 82, 94, 104, 112, 119, 128, 136, 144, 153, 162, 170, 179, 187, 196, 205, 213, 222, 230, 239, 248, 255},
            {0, 1, 4, 10, 15, 21, 28, 36, 45, 54, 64, 74, 84, 96, 105, 113, 121, 129, 138, 146, 154, 163, 171, 180, 188, 197, 205, 214, 222, 231, 239, 248, 255},
            {0, 2, 6, 12, 18, 25, 32, 40, 49, 58, 68, 77, 87, 98, 107, 115, 123, 131, 139, 147, 156, 164, 172, 181, 189, 198, 206, 214, 223, 231, 239, 248, 255},
            {0, 3, 9, 15, 22, 29, 37, 45, 54, 63, 72, 81, 90, 100, 109, 117, 125, 133, 141, 149, 157, 165, 174, 182, 190, 198, 207, 215, 223, 231, 240, 248, 255},
            {0, 5, 12, 19, 26, 34, 42, 50, 59, 67, 76, 84, 93, 102, 110, 118, 126, 134, 142, 151, 159, 167, 175, 183, 191, 199, 207, 215, 224, 232, 240, 248, 255},
            {0, 8, 16, 24, 32, 40, 48, 56, 64, 72, 80, 88, 96, 104, 112, 120, 128, 136, 144, 152, 160, 168, 176, 184, 192, 200, 208, 216, 224, 232, 240, 248, 255},
            {0, 12, 21, 30, 38, 47, 54, 62, 70, 77, 84, 92, 99, 106, 114, 122, 130, 138, 146, 153, 161, 169, 177, 185, 193, 201, 209, 217, 224, 232, 240, 248, 255},
            {0, 16, 27, 37, 46, 54, 62, 69, 75, 82, 89, 96, 102, 108, 115, 124, 132, 139, 147, 155, 163, 171, 178, 186, 194, 202, 209, 217, 225, 233, 240, 248, 255},
            {0, 21, 35, 46, 55, 62, 69, 76, 82, 88, 93, 100, 105, 110, 117, 125, 133, 141, 149, 156, 164, 172, 180, 187, 195, 202, 210, 218, 225, 233, 241, 248, 255},
            {0, 29, 45, 56, 64, 71, 77, 83, 88, 93, 98, 104, 109, 113, 119, 127, 135, 143, 150, 158, 166, 173, 181, 188, 196, 203, 211, 218, 226, 233, 241, 248, 255},
            {0, 40, 57, 68, 75, 81, 86, 91, 95, 99, 103, 108, 112, 115, 121, 129, 137, 144, 152, 159, 167, 174, 182, 189, 197, 204, 211, 219, 226, 234, 241, 248, 255},
        };

        /// <summary>
        /// Same layout as shadowsCurve. In the columns this class reads (4 to 7), row 0 lies below
        /// row 5 and row 10 lies above it.
        /// </summary>
        private static readonly int[,] highlightCurve = new[,] {
            { 0, 8, 15, 22, 29, 37, 44, 51, 58, 66, 73, 80, 87, 94, 98, 101, 104, 107, 111, 114, 116, 119, 123, 128, 133, 138, 144, 150, 156, 164, 173, 188, 211 },
            { 0, 8, 15, 23, 30, 37, 45, 52, 59, 67, 74, 82, 89, 96, 101, 104, 108, 113, 117, 121, 125, 129, 134, 139, 145, 151, 158, 164, 171, 180, 189, 203, 223 },
            { 0, 8, 15, 23, 30, 38, 45, 53, 61, 68, 76, 83, 91, 98, 104, 108, 113, 118, 123, 129, 134, 139, 145, 151, 157, 164, 171, 178, 186, 195, 204, 217, 234 },
            { 0, 8, 16, 23, 31, 39, 46, 54, 62, 69, 77, 85, 92, 100, 106, 112, 118, 124, 130, 136, 143, 149, 155, 162, 169, 177, 184, 192, 200, 208, 218, 229, 243 },
            { 0, 8, 16, 24, 31, 39, 47, 55, 63, 71, 79, 86, 94, 102, 109, 116, 123, 130, 137, 144, 151, 158, 166, 173, 181, 189, 197, 204, 213, 221, 230, 240, 250 },
            { 0, 8, 16, 24, 32, 40, 48, 56, 64, 72, 80, 88, 96, 104, 112, 120, 128, 136, 144, 152, 160, 168, 176, 184, 192, 200, 208, 216, 224, 232, 240, 248, 255 },
            { 0, 8, 16, 24, 33, 41, 49, 57, 65, 73, 81, 90, 98, 106, 115, 124, 133, 142, 151, 160, 169, 177, 186, 194, 203, 211, 219, 227, 235, 242, 249, 254, 255 },
            { 0, 8, 16, 25, 33, 41, 50, 58, 66, 75, 83, 91, 100, 108, 118, 128, 139, 148, 158, 167, 177, 187, 196, 204, 213, 221, 229, 237, 244, 249, 253, 254, 255 },
            { 0, 8, 17, 25, 34, 42, 51, 59, 68, 76, 84, 93, 102, 110, 121, 133, 144, 154, 164, 175, 185, 195, 205, 214, 222, 230, 238, 244, 249, 252, 253, 255, 255 },
            { 0, 8, 17, 25, 34, 43, 52, 60, 69, 77, 86, 95, 103, 112, 124, 137, 149, 160, 171, 182, 193, 204, 213, 222, 230, 238, 243, 248, 251, 253, 254, 255, 255 },
            { 0, 8, 17, 26, 35, 44, 53, 61, 70, 79, 88, 96, 105, 114, 127, 142, 154, 166, 178, 189, 201, 212, 221, 230, 237, 242, 247, 250, 252, 253, 254, 255, 255 },
            };

        /// <summary>
        /// Correction is clamped and the density bands cover every int, so any input values are
        /// accepted.
        /// </summary>
        public static int GetShadowsValue(int correction, int pixelDensity)
        {
            return getValue(shadowsCurve, correction, pixelDensity);
        }

        public static int GetHighlightsValue(int correction, int pixelDensity)
        {
            return getValue(highlightCurve, correction, pixelDensity);
        }

        /// <summary>
        /// Returns curve[row, column] or a blend of two adjacent rows. Example: GetShadowsValue(40,
        /// 100) uses column 6 and the 64-128 band, so v = 32 and w = 37. The weight is (100-64)/256
        /// = 0.140625, which squares to about 0.0198, giving 32.099, truncated to 32.
        /// </summary>
        private static int getValue(int[,] curve, int correction, int pixelDensity)
        {
            int v, w, s;
            int corrext = correction;
            // Negative corrections act as 0 and anything above 60 acts as 60.
            if (corrext < 0) corrext = 0;
            if (corrext > 60) corrext = 60;
            // Only four columns are ever read: 0-19 give column 4, 20-39 column 5, 40-59 column 6,
            // and 60 column 7.
            corrext = corrext / 20 + 4;
            int paneltyFactor = 0;
            // Densities above 256 are shifted up by 256, so 257 becomes 513 and falls in the
            // 512-768 band.
            if (pixelDensity > 256)
                paneltyFactor = 256;
            var pd = pixelDensity + paneltyFactor;
            // Below 32 the value comes straight from row 0 with no blending.
            if (pd < 32)
                v = curve[0, corrext];
            else
            {
                if (pd <= 64)
                {
                    //32~64
                    v = curve[1, corrext]; w = curve[2, corrext];
                    // s is the lower edge of the band. The blend weight is (pd - s) / 256 whatever
                    // the band width, so it reaches only 0.125 in the 32-64 band and 0.5 in the
                    // 128-256 band, while the 256-wide bands reach 1.
                    s = 32;
                }
                else if (pd <= 128)
                {
                    //64~128
                    v = curve[2, corrext]; w = curve[3, corrext];
                    s = 64;
                }
                else if (pd <= 256)
                {
                    //128~256
                    v = curve[3, corrext]; w = curve[4, corrext];
                    s = 128;
                }
                else if (pd <= 512)
                {
                    //256~512
                    v = curve[4, corrext];
                    w = curve[5, corrext];
                    s = 256;
                }
                else if (pd <= 768)
                {
                    //512~768
                    v = curve[5, corrext];
                    w = curve[6, corrext];
                    s = 512;
                }
                else if (pd <= 1024)
                {
                    //768~1024
                    v = curve[6, corrext];
                    w = curve[7, corrext];
                    s = 768;
                }
                else if (pd <= 1280)
                {
                    //1024~1280
                    v = curve[7, corrext];
                    w = curve[8, corrext];
                    s = 1024;
                }
                else if (pd <= 1536)
                {
                    //1280~1536
                    v = curve[8, corrext];
                    w = curve[9, corrext];
                    s = 1280;
                }
                else if (pd <= 1792)
                {
                    //1536~1792
                    v = curve[9, corrext];
                    w = curve[10, corrext];
                    s = 1536;
                }
                else
                    return curve[10, corrext];
                // The cast truncates toward zero rather than rounding.
                return (int)powerBalancer(v, w, (1.0 * (pd - s) / 256));

            }
            return v;
        }

        /// <summary>
        /// Blends from the smaller to the larger of the two values with weight power squared, so
        /// the order of v1 and v2 does not matter. For example, power 0.5 gives min + 0.25 × (max -
        /// min). getValue keeps power between 0 and 1, so the result stays within [min, max].
        /// </summary>
        private static double powerBalancer(double v1, double v2, double power)
        {
            var min = Math.Min(v1, v2);
            var max = Math.Max(v1, v2);
            return (max - min) * Math.Pow(power, 2) + min;
        }
    }
}
