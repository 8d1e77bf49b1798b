using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IdPhotos
{
    public static class ImageService
    {
        /// <summary>Scales so that the picture's shorter side is as long as the box's shorter side.</summary>
        public const int SideShortSideScale = 1;

        /// <summary>Scales so that the picture is as high as the box.</summary>
        public const int FullHeightScale = 2;

        /// <summary>
        /// A new picture: the source turned clockwise by rotation degrees (a multiple of 90), scaled
        /// by the mode into the width x height box, moved right by offsetX and with cellGap around it.
        /// </summary>
        public static Image CropAndRotate(Image source, int rotation, int width, int height, int offsetX, int cellGap, int scaleMode)
        {
            rotation = ((rotation % 360) + 360) % 360;
            bool turned = rotation == 90 || rotation == 270;
            int sourceWidth = turned ? source.Height : source.Width;
            int sourceHeight = turned ? source.Width : source.Height;
            double scale = scaleMode == SideShortSideScale
                ? (double)Math.Min(width, height) / Math.Min(sourceWidth, sourceHeight)
                : (double)height / sourceHeight;
            int newWidth = Math.Max(1, (int)Math.Round(sourceWidth * scale));
            int newHeight = Math.Max(1, (int)Math.Round(sourceHeight * scale));
            Bitmap result = new Bitmap(newWidth + offsetX + 2 * cellGap, newHeight + 2 * cellGap);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.TranslateTransform(offsetX + cellGap + newWidth / 2f, cellGap + newHeight / 2f);
                g.RotateTransform(rotation);
                float drawWidth = turned ? newHeight : newWidth;
                float drawHeight = turned ? newWidth : newHeight;
                g.DrawImage(source, -drawWidth / 2, -drawHeight / 2, drawWidth, drawHeight);
            }
            return result;
        }

        /// <summary>True when both pictures have the same size and the same pixels.</summary>
        public static bool IsSameWithPixels(this Image image, Image other)
        {
            if (image.Size != other.Size)
                return false;
            using (Bitmap a = new Bitmap(image))
            using (Bitmap b = new Bitmap(other))
            {
                Rectangle all = new Rectangle(Point.Empty, a.Size);
                var dataA = a.LockBits(all, System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                var dataB = b.LockBits(all, System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                try
                {
                    int[] rowA = new int[a.Width], rowB = new int[a.Width];
                    for (int y = 0; y < a.Height; y++)
                    {
                        System.Runtime.InteropServices.Marshal.Copy(dataA.Scan0 + y * dataA.Stride, rowA, 0, rowA.Length);
                        System.Runtime.InteropServices.Marshal.Copy(dataB.Scan0 + y * dataB.Stride, rowB, 0, rowB.Length);
                        for (int x = 0; x < rowA.Length; x++)
                            if (rowA[x] != rowB[x])
                                return false;
                    }
                    return true;
                }
                finally
                {
                    a.UnlockBits(dataA);
                    b.UnlockBits(dataB);
                }
            }
        }
    }
}
