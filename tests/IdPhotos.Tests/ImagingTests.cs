using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using SELVEMEX;
using Xunit;

namespace IdPhotos.Tests
{
    public class ImagingTests
    {
        /// <summary>A drawn head-and-shoulders portrait (600x800), softened so the cascades see shading, not hard edges.</summary>
        internal static Bitmap DrawFace(bool withFace = true)
        {
            var sharp = new Bitmap(600, 800);
            using (var g = Graphics.FromImage(sharp))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(System.Drawing.Color.FromArgb(215, 225, 235));
                if (withFace)
                {
                    int cx = 300, cy = 380;
                    using (var hair = new SolidBrush(System.Drawing.Color.FromArgb(60, 40, 30)))
                    using (var skin = new SolidBrush(System.Drawing.Color.FromArgb(225, 180, 150)))
                    using (var dark = new SolidBrush(System.Drawing.Color.FromArgb(40, 50, 60)))
                    using (var brow = new Pen(System.Drawing.Color.FromArgb(70, 50, 40), 8))
                    {
                        g.FillPie(new SolidBrush(System.Drawing.Color.FromArgb(40, 60, 90)), cx - 260, cy + 100, 520, 400, 180, 180);
                        g.FillRectangle(skin, cx - 60, cy + 150, 120, 120);
                        g.FillEllipse(hair, cx - 205, cy - 40 - 250, 410, 500);
                        g.FillEllipse(skin, cx - 180, cy - 240, 360, 480);
                        g.FillPie(hair, cx - 180, cy - 260, 360, 220, 180, 180);
                        foreach (int s in new[] { -1, 1 })
                        {
                            int ex = cx + s * 75, ey = cy - 30;
                            g.DrawArc(brow, ex - 50, ey - 55, 100, 20, 180, 180);
                            g.FillEllipse(Brushes.WhiteSmoke, ex - 38, ey - 18, 76, 36);
                            g.FillEllipse(new SolidBrush(System.Drawing.Color.FromArgb(40, 50, 60)), ex - 15, ey - 15, 30, 30);
                            g.FillEllipse(Brushes.Black, ex - 7, ey - 7, 14, 14);
                            g.DrawEllipse(new Pen(System.Drawing.Color.FromArgb(80, 60, 50), 3), ex - 38, ey - 18, 76, 36);
                        }
                        g.DrawLine(new Pen(System.Drawing.Color.FromArgb(170, 120, 100), 6), cx - 18, cy + 60, cx + 18, cy + 60);
                        g.FillEllipse(new SolidBrush(System.Drawing.Color.FromArgb(170, 90, 90)), cx - 55, cy + 106, 110, 28);
                    }
                }
            }
            // soften: down to an eighth and back up with bicubic interpolation
            var small = new Bitmap(75, 100);
            using (var g = Graphics.FromImage(small))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(sharp, 0, 0, 75, 100);
            }
            var soft = new Bitmap(600, 800);
            using (var g = Graphics.FromImage(soft))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(small, 0, 0, 600, 800);
            }
            sharp.Dispose();
            small.Dispose();
            return soft;
        }

        [Fact]
        public void DetectsFaceAndEyesOfADrawnPortrait()
        {
            using (var bmp = DrawFace())
            using (var b42 = new SELVEMEX42(new DirectBitmap(bmp)))
            {
                FaceDetectResult fd = b42.Detect(RotateDetection.Disabled);
                Assert.True(fd.IsGoodDetected, fd.ToString());
                // the eyes are drawn at (225, 350) and (375, 350)
                Assert.InRange(fd.LeftEye.Rect.Center.X, 205, 245);
                Assert.InRange(fd.RightEye.Rect.Center.X, 355, 395);
                Assert.InRange(fd.LeftEye.Rect.Center.Y, 330, 370);
                Assert.InRange(FaceDetection.CalcRotateAngle(fd), -3, 3);
            }
        }
    }
}
