/*
 * A brush tool that corrects colour under a round brush. For each pixel of a dab it takes the
 * current photo's value, subtracts the cyan, magenta, yellow and density amounts from red, green
 * and blue, stretches the result around mid-grey by the contrast, bends it with a gamma lookup
 * table, and blends it into the work bitmap by the brush strength. Pressing or dragging with the
 * left button draws. The base class's MultithreadDraw splits each dab's rows across threads that
 * all run ThreadDrawMethod. The gamma table is built lazily during a stroke, dropped on mouse up,
 * and rebuilt whenever Gamma is set.
 */
using System;
using MelnoLia.PhotoEditor.Common;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Drawing.Imaging;
using System.Threading;

namespace MelnoLia.PhotoEditor.Tools
{
    /// <summary>
    /// 調整筆刷
    /// </summary>
    public class PhotoEditorAdjustingTool : PhotoEditorTool
    {
        /// <summary>
        /// Lookup table with 256 rows and two columns, built from Gamma; it is null between
        /// strokes, so every path that draws checks for it or rebuilds it first.
        /// </summary>
        private int[,] gammaCurve;

        #region Fields
        /// <summary>
        /// Amounts subtracted from red (cyan), green (magenta) and blue (yellow) before contrast is
        /// applied; density is subtracted from all three, and none of them is range-checked, so
        /// large values just clip to 0.
        /// </summary>
        private int yellow;
        private int magenta;
        private int cyan;
        private int density;
        /// <summary>
        /// Percentage change of contrast: 0 leaves values alone and -100 turns every value into
        /// 128.
        /// </summary>
        private int contrast;
        /// <summary>
        /// Signed strength of the gamma curve; 0 skips the curve entirely in ThreadDrawMethod.
        /// </summary>
        private int gamma;
        #endregion

        /// <summary>
        /// 調整改變時
        /// </summary>
        public event EventHandler CorrectionChanged;

        /// <summary>
        /// Shortcut keys pass to the base constructor, which also builds the first brush bitmap.
        /// </summary>
        public PhotoEditorAdjustingTool(params System.Windows.Forms.Keys[] shortKeys)
            : base(shortKeys)
        {
        }

        /// <summary>
        /// 初始化gamma曲線，第0欄供正gamma使用，第1欄供負gamma使用
        /// </summary>
        private void InitializeGammaCurve()
        {
            this.gammaCurve = new int[256, 2];
            for (int i = 0; i < 256; ++i)
            {
                // Column 0 raises i/255 to the power 1/(1+Gamma/100) to brighten, e.g. Gamma 100
                // gives exponent 0.5 and maps 64 to 127; for a Gamma that is not positive the
                // exponent is 1.
                gammaCurve[i, 0] = (int)Math.Min(255, 255.0 * Math.Pow(i / 255.0, 1.0 / (1.0 + 0.01 * Math.Max(0, this.Gamma))));
                // Column 1 uses exponent 1-Gamma/100, which is above 1 for a negative Gamma and
                // darkens, e.g. Gamma -100 gives exponent 2 and maps 128 to 64.
                gammaCurve[i, 1] = (int)Math.Min(255, 255.0 * Math.Pow(i / 255.0, 1.0 - 0.01 * Math.Min(0, this.Gamma)));
            }
        }
        /// <summary>
        /// 反初始化gamma曲線
        /// </summary>
        private void DeinitializeGammaCurve()
        {
            // Dropping the table makes the next mouse event rebuild it from the current Gamma.
            this.gammaCurve = null;
        }

        /// <summary>
        /// 當改變調整時
        /// </summary>
        private void OnCorrectionChanged()
        {
            // Raised by every setter of the six correction values, even when the new value equals
            // the old one.
            if (this.CorrectionChanged != null)
                this.CorrectionChanged(this, new EventArgs());
        }

        #region Thread Draw Method
        /// <summary>
        /// Worker for one band of rows, startY inclusive to endY exclusive, counted from the top of
        /// the clipped dab; the three views share width and start at the dab's top-left pixel, so
        /// one row index and a four-byte step serve all of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ThreadDrawMethod(int startY, int endY, int opacity, BitmapData workData, BitmapData sourceData, BitmapData brushData)
        {
            // The correction values and the curve reference are read once into locals, so each
            // worker uses one snapshot for its whole band.
            int cyan = this.Cyan;
            int magenta = this.Magenta;
            int yellow = this.Yellow;
            int density = this.Density;
            int gamma = this.Gamma;
            double contrastFactor = (100.0 + this.Contrast) / 100.0;
            var curve = this.gammaCurve;

            unsafe
            {
                var pWork = (byte*)workData.Scan0;
                var pSource = (byte*)sourceData.Scan0;
                var pBrush = (byte*)brushData.Scan0;

                var width = workData.Width;

                for (int y = startY; y < endY; y++)
                {
                    // Each view's stride is the full bitmap's row length, because the views point
                    // into whole-bitmap locks.
                    var workIndex = y * workData.Stride;
                    var sourceIndex = y * sourceData.Stride;
                    var brushIndex = y * brushData.Stride;

                    for (int x = 0; x < width; x++)
                    {
                        // 標準畫筆的灰階值即為該點的作用強度(已含不透明度)
                        float brushOpacity = pBrush[brushIndex + 3] != 0 ? pBrush[brushIndex] / 255.0f : 0.0f;

                        // Pixels with zero strength, including everything outside the disc, keep
                        // their work value.
                        if (brushOpacity > 0)
                        {
                            // 青、洋紅、黃分別作用於紅、綠、藍，濃度同時作用於三色
                            int r = pSource[sourceIndex + 2] - cyan - density;
                            int g = pSource[sourceIndex + 1] - magenta - density;
                            int b = pSource[sourceIndex + 0] - yellow - density;

                            // 對比以中間灰為中心
                            r = (int)((r - 128) * contrastFactor + 128);
                            g = (int)((g - 128) * contrastFactor + 128);
                            b = (int)((b - 128) * contrastFactor + 128);

                            // Clamping after the contrast step keeps the indexes into the 256-row
                            // curve valid; e.g. red 150, cyan 20, density 10 and contrast 50 give
                            // (120-128)*1.5+128 = 116.
                            r = Math.Max(0, Math.Min(255, r));
                            g = Math.Max(0, Math.Min(255, g));
                            b = Math.Max(0, Math.Min(255, b));

                            // A positive Gamma reads column 0 and a negative one reads column 1.
                            if (curve != null && gamma > 0)
                            {
                                r = curve[r, 0];
                                g = curve[g, 0];
                                b = curve[b, 0];
                            }
                            else if (curve != null && gamma < 0)
                            {
                                r = curve[r, 1];
                                g = curve[g, 1];
                                b = curve[b, 1];
                            }

                            // Linear blend from the work pixel toward the adjusted source value,
                            // e.g. strength 0.25, work 200 and target 100 give 175. The target
                            // comes from the source, not the work bitmap, so while the source is
                            // unchanged, repeated dabs on one spot approach the same value instead
                            // of compounding the correction.
                            pWork[workIndex + 2] = (byte)(pWork[workIndex + 2] * (1 - brushOpacity) + r * brushOpacity);
                            pWork[workIndex + 1] = (byte)(pWork[workIndex + 1] * (1 - brushOpacity) + g * brushOpacity);
                            pWork[workIndex + 0] = (byte)(pWork[workIndex + 0] * (1 - brushOpacity) + b * brushOpacity);
                        }

                        // Advance one 32-bit pixel in every view; alpha is left as it was.
                        workIndex += 4;
                        sourceIndex += 4;
                        brushIndex += 4;
                    }
                }
            }
        }
        #endregion

        #region Mouse Events
        /// <summary>
        /// 繪圖
        /// </summary>
        /// <param name="location">繪圖滑鼠位置</param>
        /// <param name="currentStateBitmap">當前繪圖圖面</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Draw(Point location, Bitmap currentStateBitmap)
        {
            if (this.gammaCurve == null)
                this.InitializeGammaCurve();

            // The dab is the brush-size square centred on the cursor, the square the brush bitmap
            // was built for.
            var maskArea = GetStandardCircleCursorBounds(location, this.BrushSize);

            // No source offset is passed, so source pixels come from the same rectangle of
            // currentStateBitmap as the work pixels.
            MultithreadDraw(this.ThreadDrawMethod, this.WorkBitmap, maskArea, this.BrushBitmap, this.BrushOpacity, currentStateBitmap, null);

            // The reported region is the union of every dab so far, so WorkChangeRegion covers the
            // whole stroke when it is committed or cancelled.
            var region = Rectangle.Union(maskArea, this.WorkChangeRegion ?? maskArea);

            this.DoNoticeChanges(region);
        }
        protected override void DoMouseDown(System.Windows.Forms.MouseButtons button, Point location, Bitmap currentStatePhoto)
        {
            if (this.gammaCurve == null)
                this.InitializeGammaCurve();

            // Only the left button draws; other buttons still open work mode in the base
            // MouseDown.
            if (button == System.Windows.Forms.MouseButtons.Left)
                this.Draw(location, currentStatePhoto);
        }
        protected override void DoMouseMove(System.Windows.Forms.MouseButtons button, Point location, Point locationDelta, Bitmap currentStatePhoto)
        {
            if (this.gammaCurve == null)
                this.InitializeGammaCurve();

            // Moves without the left button only keep the table ready.
            if (button == System.Windows.Forms.MouseButtons.Left)
                this.Draw(location, currentStatePhoto);
        }
        protected override void DoMouseUp(System.Windows.Forms.MouseButtons button, Point location, Bitmap currentStatePhoto)
        {
            // Releasing the button frees the table but leaves work mode open until StopWorkMode.
            if (gammaCurve != null)
                DeinitializeGammaCurve();
        }

        /// <summary>
        /// 當畫筆改變時
        /// </summary>
        protected override void DoBrushChanged()
        {
            base.DoBrushChanged();
        }

        /// <summary>
        /// 取得畫筆位置
        /// </summary>
        /// <param name="location">畫筆位置</param>
        /// <returns>畫筆位置</returns>
        public override Rectangle? GetMainCursorBounds(Point location)
        {
            return GetStandardCircleCursorBounds(location, this.BrushSize);
        }
        /// <summary>
        /// 取得影響區塊
        /// </summary>
        /// <param name="location">滑鼠位置</param>
        /// <returns>影響區塊</returns>
        public override Rectangle? GetMainCursorAffectRegion(Point location)
        {
            // One pixel larger than the brush square on every side, so a repaint also covers the
            // light ring that DrawStandardCircleCursor draws one pixel outside the bounds.
            return new Rectangle(location.X - this.BrushSize / 2 - 1, location.Y - this.BrushSize / 2 - 1, this.BrushSize + 2, this.BrushSize + 2);
        }
        /// <summary>
        /// 畫游標
        /// </summary>
        /// <param name="gr">畫布</param>
        /// <param name="cursorBounds">主要游標</param>
        public override void DrawMainCursor(Graphics gr, Rectangle cursorBounds)
        {
            DrawStandardCircleCursor(gr, cursorBounds);
        }
        #endregion

        /// <summary>
        /// 取得或修改參數Yellow、Magenta、Cyan、Density、Contrast、Gamma
        /// </summary>
        public int Yellow { get { return this.yellow; } set { this.yellow = value; this.OnCorrectionChanged(); } }
        public int Magenta { get { return this.magenta; } set { this.magenta = value; this.OnCorrectionChanged(); } }
        public int Cyan { get { return this.cyan; } set { this.cyan = value; this.OnCorrectionChanged(); } }
        public int Density { get { return this.density; } set { this.density = value; this.OnCorrectionChanged(); } }
        public int Contrast { get { return this.contrast; } set { this.contrast = value; this.OnCorrectionChanged(); } }
        /// <summary>
        /// The table is rebuilt only after the change event fires, so a listener that draws at once
        /// still uses the previous curve; the other setters leave the table alone because it
        /// depends on Gamma only.
        /// </summary>
        public int Gamma { get { return this.gamma; } set { this.gamma = value; this.OnCorrectionChanged(); this.DeinitializeGammaCurve(); this.InitializeGammaCurve(); } }
    }
}
