using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

using MelnoLia.Imaging;
using SELVEMEX;

namespace IdPhotos.Package
{
    internal static class BackgroundMarker
    {
        /// <summary>
        /// Replaces the background behind the person with a flat white: the face found by the detector seeds a
        /// grab-cut segmentation (head and shoulders probably foreground, the face and the middle of the body
        /// foreground, the top and side edges background). Returns null when no face is found.
        /// </summary>
        internal static Bitmap Apply( Bitmap sourceBmp )
        {
            if (!FaceDetection.IsInitialized)
                FaceDetection.Initialize();
            using (DirectBitmap direct = new DirectBitmap(sourceBmp))
            using (Photo photo = direct.ToPhoto())
            {
                FaceDetectResult fd = FaceDetection.DetectFace(photo);
                if (!fd.Face.IsDetected)
                    return null;
                Rect face = fd.Face.Rect;
                int w = photo.Width, h = photo.Height;
                using (Photo mask = photo.CreateMask(new SELVEMEX.Color((int)GrabCutPixel.ProbablyBackground)))
                {
                    mask.DrawEllipse(new SELVEMEX.Point(face.Center.X, face.Center.Y - face.Height / 6), new SELVEMEX.Size(face.Width * 3 / 4, face.Height * 3 / 4), GrabCutPixel.ProbablyForeground, -1);
                    // neck and shoulders: from the jaw down, widening to the whole bottom edge
                    int jaw = face.Center.Y + face.Height / 4;
                    mask.FillPoly(new List<SELVEMEX.Point> {
                        new SELVEMEX.Point(face.X, jaw), new SELVEMEX.Point(face.Right, jaw),
                        new SELVEMEX.Point(w - 1, h - 1), new SELVEMEX.Point(0, h - 1) },
                        GrabCutPixel.ProbablyForeground);
                    mask.DrawEllipse(face.Center, new SELVEMEX.Size(face.Width / 3, face.Height * 2 / 5), GrabCutPixel.Foreground, -1);
                    int bodyTop = Math.Min(h - 1, face.Bottom + face.Height / 3);
                    mask.Set(new Rect(face.X + face.Width / 4, bodyTop, face.Width / 2, h - bodyTop), (int)GrabCutPixel.Foreground);
                    int edge = Math.Max(2, w / 100);
                    mask.Set(new Rect(0, 0, w, edge), (int)GrabCutPixel.Background);
                    mask.Set(new Rect(0, 0, edge, face.Bottom), (int)GrabCutPixel.Background);
                    mask.Set(new Rect(w - edge, 0, edge, face.Bottom), (int)GrabCutPixel.Background);
                    photo.GrabCut(mask, new Rect(0, 0, w, h), 3, GrabCut.InitWithMask);

                    Bitmap result = new Bitmap(sourceBmp);
                    BitmapData data = result.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                    byte[] row = new byte[w * 4];
                    for (int y = 0; y < h; y++)
                    {
                        System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                        for (int x = 0; x < w; x++)
                        {
                            // background and probable background (0 and 2) have the low bit clear
                            if ((mask.GetByte(x, y) & 1) == 0)
                            {
                                row[x * 4] = row[x * 4 + 1] = row[x * 4 + 2] = row[x * 4 + 3] = 255;
                            }
                        }
                        System.Runtime.InteropServices.Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
                    }
                    result.UnlockBits(data);
                    return result;
                }
            }
        }
    }
}
