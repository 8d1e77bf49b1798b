/*
 * Paints a picked colour onto the work bitmap with a soft round brush, and picks that colour by
 * averaging the photo under the brush. CreateBrushBitmap builds a square bitmap whose colour
 * channels all hold the colour and whose alpha holds a radial falloff set by BrushSize and
 * BrushHardness. Draw hands that bitmap to MultithreadDraw, which runs ThreadDrawMethod over bands
 * of rows and blends the colour into the work pixels by brush alpha and BrushOpacity, then reports
 * the grown change region. A right press or right drag runs EyedropColor instead, and its result
 * goes through the BrushColor setter, which calls DoBrushChanged.
 */
using System;
using System.Drawing;
using MelnoLia.PhotoEditor.Common;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;

namespace MelnoLia.PhotoEditor.Tools
{
    /// <summary>
    /// 化妝工具
    /// </summary>
    public class PhotoEditorMakeupTool : PhotoEditorTool
    {
        private readonly PhotoEditorControl parentControl;
        private readonly Point eyedropperCursorAnchorPoint = new Point(2, 17);
        private readonly Bitmap eyedropperCursor = null;

        public PhotoEditorMakeupTool(PhotoEditorControl parentControl, params System.Windows.Forms.Keys[] shortKeys)
            : base(shortKeys)
        {
            this.parentControl = parentControl;
            // GetSourceCursorBounds reads this image's Width and Height, so it is loaded once
            // here, before any cursor query.
            this.eyedropperCursor = Properties.Resources.MakeupEyedropperCursor;
        }

        #region Properties
        /// <summary>
        /// Null until a colour is first picked or set from outside.
        /// </summary>
        private Color? brushColor;

        private string noSourceMessage;
        /// <summary>
        /// The setter calls DoBrushChanged even when the value is unchanged, so every eyedropper
        /// step of a right drag counts as a brush change.
        /// </summary>
        public Color? BrushColor { get { return this.brushColor; } set { this.brushColor = value; this.DoBrushChanged(); } }
        public string NoSourceMessage { get { return this.noSourceMessage; } set { this.noSourceMessage = value; } }
        /// <summary>
        /// 用現有畫筆格式建立畫筆影像
        /// </summary>
        /// <returns>實際影像</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Bitmap CreateBrushBitmap()
        {
            // An empty bitmap is used when no colour is picked or the size is 0 or less, and its
            // alpha of 0 makes every dab do nothing.
            var result = new Bitmap(this.BrushSize + 1, this.BrushSize + 1);

            if (!this.BrushColor.HasValue || this.BrushSize <= 0)
                return result;

            var brushColor = this.BrushColor.Value;

            // Width and height are both BrushSize, so the brush is square, one pixel larger per
            // side than the size.
            int width, height;
            height = BrushSize;
            width = BrushSize;

            // The max radius is half the size; radius is then reused below for each pixel's
            // distance from the centre.
            double radius = height / 2.0;
            double maxRadius = radius;

            // One larger than the size so the loops can reach index BrushSize; entries outside the
            // circle stay 0.
            var grayValueArray = new byte[width + 1, height + 1];

            for (int y = 0; y <= height; y++)
            {
                for (int x = 0; x <= width; x++)
                {
                    // The centre uses integer halves, so for BrushSize 5 it is (2, 2) while
                    // maxRadius is 2.5, and corner (0, 0) at distance 2.83 is skipped.
                    radius = Math.Sqrt(Math.Pow(width / 2 - x, 2) + Math.Pow(height / 2 - y, 2));

                    if (radius > maxRadius)
                        continue;

                    // The same falloff as the standard brush, but stored in alpha while the
                    // channels carry the picked colour.
                    var value = (maxRadius - radius) / maxRadius * 100.0 / Math.Max(1, 100 - this.BrushHardness);
                    // For example BrushSize 10 and hardness 0: pixel (5, 8) lies 3 from centre (5,
                    // 5), giving 0.4 and grey 102; hardness 50 halves the divisor, giving 0.8 and
                    // 204.
                    grayValueArray[x, y] = (byte)(255.0 * Math.Min(1.0, value));
                }
            }

            // A Bitmap made from a width and height alone is 32bpp ARGB, so each pixel is four
            // bytes in B, G, R, A order, as written below.
            BitmapData data = result.LockBits(new Rectangle(0, 0, result.Width, result.Height), ImageLockMode.ReadWrite, result.PixelFormat);

            unsafe
            {
                var p = (byte*)data.Scan0;

                // Every pixel gets the colour, even outside the circle; only alpha changes across
                // the brush.
                for (int y = 0; y < data.Height; y++)
                {
                    var index = y * data.Stride;
                    for (int x = 0; x < data.Width; x++)
                    {
                        p[index++] = brushColor.B;
                        p[index++] = brushColor.G;
                        p[index++] = brushColor.R;
                        // Works out to about grey * 255 / 256, so 255 is stored as 254.
                        p[index++] = (byte)(((grayValueArray[x, y] / 256.0 * 255) * 255) / 255);
                    }
                }
            }

            // Unlocked before returning so the bitmap can be drawn with afterwards.
            result.UnlockBits(data);

            return result;
        }

        #endregion

        #region Thread Draw Method
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ThreadDrawMethod(int startY, int endY, int opacity, BitmapData workData, BitmapData sourceData, BitmapData brushData)
        {
            // Percent to 0 to 255, for example opacity 100 gives 255 and 50 gives 127.
            var opacityValue = Math.Max(0, Math.Min(255, opacity * 255 / 100));

            unsafe
            {
                // sourceData is not read here, matching the null source that Draw passes.
                var pWork = (byte*)workData.Scan0;
                var pBrush = (byte*)brushData.Scan0;

                var width = workData.Width;

                for (int y = startY; y < endY; y++)
                {
                    var workIndex = y * workData.Stride;
                    var brushIndex = y * brushData.Stride;

                    for (int x = 0; x < width; x++)
                    {
                        // Per-pixel strength is brush alpha times opacity through the lookup
                        // table, for example 254 and 127 give 126.
                        int a = this.AlphaCombineArray[pBrush[brushIndex + 3], opacityValue];
                        // The work pixel's alpha byte is left as it is; only the colour channels
                        // are blended.
                        int invA = 255 - a;

                        // Integer blend, for example work 200, brush 100 and a 126 give (200 * 129
                        // + 100 * 126) / 255 = 150.
                        pWork[workIndex + 2] = (byte)((pWork[workIndex + 2] * invA + pBrush[brushIndex + 2] * a) / 255);
                        pWork[workIndex + 1] = (byte)((pWork[workIndex + 1] * invA + pBrush[brushIndex + 1] * a) / 255);
                        pWork[workIndex + 0] = (byte)((pWork[workIndex + 0] * invA + pBrush[brushIndex + 0] * a) / 255);

                        workIndex += 4;
                        brushIndex += 4;
                    }
                }
            }
        }
        #endregion
        #region Drawing
        /// <summary>
        /// 繪製
        /// </summary>
        /// <param name="location">繪製鼠標位置</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Draw(Point location)
        {
            var maskArea = GetStandardCircleCursorBounds(location, BrushSize);

            // BrushOpacity is read as a percent by ThreadDrawMethod; no source bitmap is needed,
            // since the blend uses only work and brush pixels.
            MultithreadDraw(this.ThreadDrawMethod, this.WorkBitmap, maskArea, this.BrushBitmap, this.BrushOpacity, null, null);

            // On the first dab WorkChangeRegion is null and the region is the dab itself; later it
            // grows to the union with earlier dabs.
            var region = Rectangle.Union(maskArea, this.WorkChangeRegion ?? maskArea);

            this.DoNoticeChanges(region);
        }
        /// <summary>
        /// 藉由鼠標獲取顏色，取畫筆範圍內的平均色
        /// </summary>
        /// <param name="location">鼠標位置</param>
        /// <param name="currentStatePhoto">當前螢幕畫面</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EyedropColor(Point location, Bitmap currentStatePhoto)
        {
            // A press outside the photo leaves the colour unchanged.
            if (location.X < 0 || location.X >= currentStatePhoto.Width || location.Y < 0 || location.Y >= currentStatePhoto.Height)
                return;

            // Integer half of the size, so BrushSize 10 samples an 11 by 11 square.
            var radius = this.BrushSize / 2;

            // The sample square is clipped to the photo, and only pixels within the radius are
            // averaged.
            var sampleRect = Rectangle.Intersect(new Rectangle(location.X - radius, location.Y - radius, radius * 2 + 1, radius * 2 + 1), new Rectangle(Point.Empty, currentStatePhoto.Size));

            // Long sums keep large brushes on big photos from overflowing.
            long sumR = 0, sumG = 0, sumB = 0, count = 0;
            BitmapData whole;
            // The returned view points into the whole locked bitmap, so it is the whole that has
            // to be unlocked below.
            BitmapData data = PhotoEditorTools.LockPart(currentStatePhoto, sampleRect, ImageLockMode.ReadOnly, out whole);
            unsafe
            {
                var p = (byte*)data.Scan0;

                for (int y = 0; y < data.Height; y++)
                {
                    var index = y * data.Stride;
                    for (int x = 0; x < data.Width; x++, index += 4)
                    {
                        // The distance is measured in photo coordinates from the mouse, because a
                        // clipped sampleRect no longer has the mouse at its centre.
                        var rc = Math.Sqrt(Math.Pow(sampleRect.X + x - location.X, 2) + Math.Pow(sampleRect.Y + y - location.Y, 2));

                        if (rc > radius)
                            continue;

                        sumR += p[index + 2];
                        sumG += p[index + 1];
                        sumB += p[index + 0];
                        count++;
                    }
                }
            }
            // Unlocks the whole-bitmap lock from LockPart; the part view needs no unlock of its
            // own.
            currentStatePhoto.UnlockBits(whole);

            // Guards against dividing by zero when no pixel is within range.
            if (count == 0)
                return;

            // Setting BrushColor rebuilds the brush bitmap in the new colour.
            this.BrushColor = Color.FromArgb((int)(sumR / count), (int)(sumG / count), (int)(sumB / count));
        }
        #endregion
        #region Mouse Events
        protected override void DoMouseDown(System.Windows.Forms.MouseButtons button, Point location, Bitmap currentStatePhoto)
        {
            // The right button picks a colour; any other button, middle included on press, paints.
            if (button == System.Windows.Forms.MouseButtons.Right)
                this.EyedropColor(location, currentStatePhoto);
            else
                this.Draw(location);
        }
        /// <summary>
        /// On a drag only the right button picks and the left paints; a middle drag does nothing.
        /// </summary>
        protected override void DoMouseMove(System.Windows.Forms.MouseButtons button, Point location, Point locationDelta, Bitmap currentStatePhoto)
        {
            if (button == System.Windows.Forms.MouseButtons.Right)
                this.EyedropColor(location, currentStatePhoto);
            else if (button == System.Windows.Forms.MouseButtons.Left)
                this.Draw(location);
        }
        /// <summary>
        /// Each dab is applied as it happens, so release has nothing to finish.
        /// </summary>
        protected override void DoMouseUp(System.Windows.Forms.MouseButtons button, Point location, Bitmap currentStatePhoto)
        {
        }

        /// <summary>
        /// 取得工具鼠標位置
        /// </summary>
        /// <param name="location">鼠標位置</param>
        /// <returns>工具實際位置</returns>
        public override Rectangle? GetMainCursorBounds(Point location)
        {
            return GetStandardCircleCursorBounds(location, this.BrushSize);
        }
        /// <summary>
        /// 取得工具影響區域
        /// </summary>
        /// <param name="location">鼠標位置</param>
        /// <returns>影響區域</returns>
        public override Rectangle? GetMainCursorAffectRegion(Point location)
        {
            // For example BrushSize 10 at (50, 50) gives a 12 by 12 square from (44, 44).
            return new Rectangle(location.X - this.BrushSize / 2 - 1, location.Y - this.BrushSize / 2 - 1, this.BrushSize + 2, this.BrushSize + 2);
        }
        /// <summary>
        /// 描繪工具
        /// </summary>
        /// <param name="gr">當前畫筆面板</param>
        /// <param name="cursorBounds">GetMainCursorBounds()的回傳結果</param>
        public override void DrawMainCursor(Graphics gr, Rectangle cursorBounds)
        {
            DrawStandardCircleCursor(gr, cursorBounds);
        }
        #endregion

        public override Rectangle? GetSourceCursorBounds(Point location)
        {
            // The anchor point (2, 17) inside the eyedropper image is placed on the mouse.
            return new Rectangle(location.X - this.eyedropperCursorAnchorPoint.X, location.Y - this.eyedropperCursorAnchorPoint.Y, this.eyedropperCursor.Width, this.eyedropperCursor.Height);
        }
        public override Rectangle? GetSourceCursorAffectRegion(Point location)
        {
            // The redraw region is the whole eyedropper image, so moving it leaves no trace of its
            // old place.
            return GetSourceCursorBounds(location);
        }
        public override void DrawSourceCursor(Graphics gr, Rectangle cursorBounds)
        {
            // Drawn at its own size from the top-left corner, so only the bounds' position is
            // used.
            gr.DrawImage(this.eyedropperCursor, cursorBounds.Left, cursorBounds.Top);
        }
    }
}
