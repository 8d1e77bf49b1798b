/*
 * An abstract base for editor tools that paint into a private copy of the photo. The first
 * MouseDown copies the current photo into WorkBitmap and raises BeginChanges; subclasses then draw
 * into WorkBitmap from DoMouseDown and DoMouseMove and report touched areas with DoNoticeChanges.
 * StopWorkMode ends the session, raising CommitChanges or CancelChanges with the region and bitmap
 * before clearing both. Changing brush size, opacity or hardness rebuilds a grey brush mask, and
 * MultithreadDraw locks the work, brush and optional source bitmaps and splits a clipped
 * rectangle's rows across threads. Static helpers compute and draw circle and cross cursors.
 */
using System;
using MelnoLia.PhotoEditor.Common;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading;

namespace MelnoLia.PhotoEditor.Tools
{
    /// <summary>
    /// 繪圖工具類別，套用方法請參閱PhotoEditorTool
    /// </summary>
    public abstract class PhotoEditorTool : IDisposable
    {
        /// <summary>
        /// 多線程繪圖方法的簽章，startY與endY為相對於影響範圍的列
        /// </summary>
        public delegate void ThreadDrawMethodDelegate(int startY, int endY, int opacity, BitmapData workData, BitmapData sourceData, BitmapData brushData);

        /// <summary>
        /// Each cursor is drawn twice, a light outline one pixel outside and a dark one on the
        /// bounds, so one of the two stands out against any picture.
        /// </summary>
        private static readonly Pen LightPen = new Pen(Color.FromArgb(230, 230, 230), 1.0F);
        private static readonly Pen DarkPen = new Pen(Color.FromArgb(20, 20, 20), 1.0F);

        /// <summary>
        /// 當按鍵按下，並開始進行繪圖工具時所發生
        /// </summary>
        public event EventHandler<PhotoEditorChangesArgs> BeginChanges;
        /// <summary>
        /// 當繪圖中的修改被取消時所發生
        /// </summary>
        public event EventHandler<PhotoEditorChangesArgs> CancelChanges;
        /// <summary>
        /// 當繪圖修改被接受並要求應用修改後的繪圖結果時所發生
        /// </summary>
        public event EventHandler<PhotoEditorChangesArgs> CommitChanges;
        /// <summary>
        /// 當畫筆的格式改變時發生
        /// </summary>
        public event EventHandler BrushChanged;
        /// <summary>
        /// 當繪圖工具被開始或結束工作時發生
        /// </summary>
        public event EventHandler ActiveChanged;

        /// <summary>
        /// Last position given to MouseDown or MouseMove, used for MouseMove's delta; it is (0,0)
        /// until the first event.
        /// </summary>
        private Point lastMouseLocation;

        /// <summary>
        /// 一切繪圖工具的共通畫筆，專為手繪風格的畫筆模式使用
        /// </summary>
        private int brushSize;
        /// <summary>
        /// Opacity and hardness are percentages from 0 to 100 as CreateStandardBrushBitmap reads
        /// them; the setters do not clamp them.
        /// </summary>
        private int brushOpacity;
        private int brushHardness;
        /// <summary>
        /// Replaced by DoBrushChanged after every brush setter.
        /// </summary>
        private Bitmap brushBitmap;

        private bool isActive;

        /// <summary>
        /// Alpha 合成用的查表，值為 i * j / 255
        /// </summary>
        protected readonly int[,] AlphaCombineArray = new int[256, 256];

        /// <summary>
        /// 取得畫筆大小
        /// </summary>
        public int BrushSize { get { return this.brushSize; } set { this.brushSize = value; this.DoBrushChanged(); if (this.BrushChanged != null) this.BrushChanged(this, EventArgs.Empty); } }
        /// <summary>
        /// 取得畫筆的不透明值
        /// </summary>
        public int BrushOpacity { get { return this.brushOpacity; } set { this.brushOpacity = value; this.DoBrushChanged(); if (this.BrushChanged != null) this.BrushChanged(this, EventArgs.Empty); } }
        /// <summary>
        /// 取得畫筆的硬度
        /// </summary>
        public int BrushHardness { get { return this.brushHardness; } set { this.brushHardness = value; this.DoBrushChanged(); if (this.BrushChanged != null) this.BrushChanged(this, EventArgs.Empty); } }
        /// <summary>
        /// 取得畫筆的影像
        /// </summary>
        public Bitmap BrushBitmap { get { return this.brushBitmap; } }
        /// <summary>
        /// 取得當前繪圖結果的影像檔，可配合WorkChangeRegion實現update部分區域的效果(例如畫筆)
        /// </summary>
        public Bitmap WorkBitmap { get; private set; }
        /// <summary>
        /// 取得目前工具作用的區塊
        /// </summary>
        public Rectangle? WorkChangeRegion { get; private set; }
        /// <summary>
        /// 取得繪圖工具目前進行中與否
        /// </summary>
        public bool IsInWorkMode { get { return this.WorkBitmap != null; } }
        /// <summary>
        /// 取得此繪圖工具所支持的快捷鍵
        /// </summary>
        public Keys[] ShortKeys { get; private set; }
        /// <summary>
        /// 取得繪圖工具是否已經啟動
        /// </summary>
        public bool IsActive { get { return this.isActive; } internal set { this.isActive = value; if (this.ActiveChanged != null) this.ActiveChanged(this, EventArgs.Empty); } }

        /// <summary>
        /// 建立一個繪圖工具
        /// </summary>
        /// <param name="shortKeys">
        /// 此繪圖工具所支持的快捷鍵。
        /// 快捷鍵在此暫不支持Alt, Ctrl, Shift按鍵。
        /// </param>
        protected PhotoEditorTool(params Keys[] shortKeys)
        {
            // Each setter calls the virtual DoBrushChanged, so the brush bitmap is built three
            // times here, and subclass overrides run before the subclass constructor body has set
            // its own fields.
            this.BrushSize = 200;
            this.BrushOpacity = 100;
            this.BrushHardness = 100;

            this.ShortKeys = shortKeys;

            // Fills the 256×256 product table with truncated results, e.g. 128 and 128 give 64.
            int length = 256;
            for (int i = 0; i < length; i++)
                for (int j = 0; j < length; j++)
                    this.AlphaCombineArray[i, j] = (int)((((float)i / 255.0f) * ((float)j / 255.0f)) * 255.0f);
        }

        /// <summary>
        /// 通知繪圖工具返回自由的狀態
        /// </summary>
        /// <param name="commitChanges">直接傳送true會傳送CommitChanges並且設為繪圖結果確定。否則CancelChanges與放棄繪圖結果。</param>
        public void StopWorkMode(bool commitChanges)
        {
            // Outside work mode no event is raised.
            if (!this.IsInWorkMode)
                return;

            // The event fires while WorkBitmap and WorkChangeRegion are still set, so handlers can
            // read them.
            if (commitChanges)
                this.DoCommitChanges();
            else
                this.DoCancelChanges();

            // Clearing WorkBitmap is what makes IsInWorkMode false and lets the next MouseDown
            // take a fresh copy.
            this.WorkBitmap = null;
            this.WorkChangeRegion = null;
        }

        /// <summary>
        /// 滑鼠在PhotoEditor上方按下時透過PhotoEditor呼叫此方法相應使用工具的MouseDown方法
        /// </summary>
        /// <param name="button">滑鼠按下的按鍵</param>
        /// <param name="location">滑鼠按下的座標</param>
        /// <param name="currentStatePhoto">用此工具建立修改時的PhotoEditor圖片</param>
        public void MouseDown(MouseButtons button, Point location, Bitmap currentStatePhoto)
        {
            // Stored first, so the next MouseMove measures from the press point.
            this.lastMouseLocation = location;

            // A copy is made only when no session is open, so more presses before StopWorkMode
            // keep drawing into the same WorkBitmap; a null photo starts no session, but the
            // subclass handler still runs.
            if (!this.IsInWorkMode && currentStatePhoto != null)
            {
                this.WorkBitmap = new Bitmap(currentStatePhoto);
                this.WorkChangeRegion = null;
                // BeginChanges carries a null region because nothing has been drawn yet.
                this.DoBeginChanges(currentStatePhoto);
            }

            this.DoMouseDown(button, location, currentStatePhoto);
        }
        /// <summary>
        /// 滑鼠在PhotoEditor上方移動時透過PhotoEditor呼叫此方法相應使用工具的MouseMove方法
        /// </summary>
        /// <param name="button">滑鼠按下的按鍵</param>
        /// <param name="location">滑鼠按下的座標</param>
        /// <param name="currentStatePhoto">用此工具建立修改時的PhotoEditor圖片</param>
        public void MouseMove(MouseButtons button, Point location, Bitmap currentStatePhoto)
        {
            // The delta is the move since the last MouseDown or MouseMove, e.g. from (10,10) to
            // (13,8) gives (3,-2); it is updated even when no button is held.
            var lastLoc = this.lastMouseLocation;
            this.lastMouseLocation = location;

            this.DoMouseMove(button, location, new Point(location.X - lastLoc.X, location.Y - lastLoc.Y), currentStatePhoto);
        }
        /// <summary>
        /// 滑鼠在PhotoEditor上方放開時透過PhotoEditor呼叫此方法相應使用工具的MouseUp方法
        /// </summary>
        /// <param name="button">滑鼠按下的按鍵</param>
        /// <param name="location">滑鼠按下的座標</param>
        /// <param name="currentStatePhoto">用此工具建立修改時的PhotoEditor圖片</param>
        public void MouseUp(MouseButtons button, Point location, Bitmap currentStatePhoto)
        {
            // Releasing the button neither commits nor clears the session.
            this.DoMouseUp(button, location, currentStatePhoto);
        }

        /// <summary>
        /// 取得主要繪圖影響的邊界區域
        /// </summary>
        /// <param name="location">滑鼠目前所在的座標</param>
        /// <returns>作用區域，若不作用回傳null</returns>
        public virtual Rectangle? GetMainCursorBounds(Point location)
        {
            return null;
        }
        /// <summary>
        /// 取得來源點的影響區域(當工具為克隆章功能與仿製修圖功能時才會使用到此功能)
        /// </summary>
        /// <param name="location">滑鼠目前在主影像所在的座標</param>
        /// <returns>作用區域，若不作用回傳null</returns>
        public virtual Rectangle? GetSourceCursorBounds(Point location)
        {
            return null;
        }
        /// <summary>
        /// 取得主繪圖游標需要重繪的區域
        /// </summary>
        /// <param name="location">滑鼠目前在主影像所在的座標</param>
        /// <returns>作用區域，若不作用回傳null</returns>
        public virtual Rectangle? GetMainCursorAffectRegion(Point location)
        {
            return null;
        }
        /// <summary>
        /// 取得來源游標需要重繪的區域
        /// </summary>
        /// <param name="location">滑鼠目前在主影像所在的座標</param>
        /// <returns>作用區域，若不作用回傳null</returns>
        public virtual Rectangle? GetSourceCursorAffectRegion(Point location)
        {
            return null;
        }
        /// <summary>
        /// 描繪主繪圖游標，如要描繪滑鼠游標，請在子類中實作此方法
        /// </summary>
        /// <param name="gr">畫布</param>
        /// <param name="cursorBounds">GetMainCursorBounds()的回傳結果</param>
        public virtual void DrawMainCursor(Graphics gr, Rectangle cursorBounds)
        {
        }
        /// <summary>
        /// 描繪來源游標，如要描繪滑鼠游標，請在子類中實作此方法
        /// </summary>
        /// <param name="gr">畫布</param>
        /// <param name="cursorBounds">GetSourceCursorBounds()的回傳結果</param>
        public virtual void DrawSourceCursor(Graphics gr, Rectangle cursorBounds)
        {
        }

        /// <summary>
        /// 建立畫筆預覽圖
        /// </summary>
        /// <param name="previewSize">預覽圖大小</param>
        /// <returns>畫筆預覽圖</returns>
        public virtual Bitmap CreateBrushPreviewBitmap(Size previewSize)
        {
            // Tools without a preview keep this null.
            return null;
        }

        /// <summary>
        /// 開始新的繪圖工作時，在 MouseDown 方法中呼叫此方法
        /// </summary>
        protected virtual void DoBeginChanges(Bitmap basePhoto)
        {
            if (this.BeginChanges != null)
                this.BeginChanges(this, new PhotoEditorChangesArgs(null, this.WorkBitmap));
        }
        /// <summary>
        /// 在 StopWorkMode(false) 會在結束之前呼叫此方法
        /// </summary>
        protected virtual void DoCancelChanges()
        {
            if (this.CancelChanges != null)
                this.CancelChanges(this, new PhotoEditorChangesArgs(this.WorkChangeRegion, this.WorkBitmap));
        }
        /// <summary>
        /// 在 StopWorkMode(true) 會在結束之前呼叫此方法
        /// </summary>
        protected virtual void DoCommitChanges()
        {
            if (this.CommitChanges != null)
                this.CommitChanges(this, new PhotoEditorChangesArgs(this.WorkChangeRegion, this.WorkBitmap));
        }

        /// <summary>
        /// 當改變了WorkBitmap時會呼叫此方法
        /// </summary>
        /// <param name="region">影響範圍</param>
        protected virtual void DoNoticeChanges(Rectangle region)
        {
            // The previous region is overwritten, not merged, so a tool must pass the union of
            // everything it has touched, as the adjusting tool does.
            this.WorkChangeRegion = region;
        }
        /// <summary>
        /// 當畫筆格式有變動(大小、硬度、不透明度)時呼叫此方法
        /// </summary>
        protected virtual void DoBrushChanged()
        {
            // CreateBrushBitmap is virtual, so a subclass can change the mask and still have it
            // rebuilt on every brush change.
            this.brushBitmap = this.CreateBrushBitmap();
        }

        #region Drawing

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double CircleBrushFunction(double radius, double maxRadius)
        {
            // Linear falloff from 1 at the centre to 0 at maxRadius, e.g. radius 25 of 100 gives
            // 0.75; a maxRadius of zero or less gives 0.
            var target = 0.0;

            if (maxRadius > 0)
                target = (maxRadius - radius) / maxRadius;

            if (target > 1.0)
                target = 1.0;

            return target;
        }

        /// <summary>
        /// 取得標準圓型游標的大小位置
        /// </summary>
        /// <param name="location">座標</param>
        /// <param name="size">大小(直徑)</param>
        /// <returns>結果矩形</returns>
        protected static Rectangle GetStandardCircleCursorBounds(Point location, int size)
        {
            // Integer halving puts the centre left of and above the middle for odd sizes: size 5
            // at (10,10) gives (8,8,5,5).
            return new Rectangle(location.X - size / 2, location.Y - size / 2, size, size);
        }
        /// <summary>
        /// 取得標準十字游標的大小位置(y軸與x軸)
        /// </summary>
        /// <param name="location">座標</param>
        /// <param name="size">大小(直徑)</param>
        /// <returns>結果矩形</returns>
        protected static Rectangle GetStandardCrossCursorBounds(Point location, int size)
        {
            // A column one pixel wide and size+1 tall, starting half the size above the point:
            // size 20 at (50,50) gives (50,40,1,21).
            return new Rectangle(location.X, location.Y - size / 2, 1, size + 1);
        }

        /// <summary>
        /// 畫出標準圓型游標
        /// </summary>
        /// <param name="graphics">要描繪的graphics</param>
        /// <param name="cursorBounds">GetStandardCircleCursorBounds回傳的結果矩形</param>
        protected static void DrawStandardCircleCursor(Graphics graphics, Rectangle cursorBounds)
        {
            var x = cursorBounds.Left - 1;
            var y = cursorBounds.Top - 1;
            // A ring whose top-left corner would be negative is skipped, so near the top or left
            // edge the light ring goes first, then the dark one.
            if (x >= 0 && y >= 0)
                graphics.DrawEllipse(LightPen, x, y, cursorBounds.Width + 2, cursorBounds.Height + 2);

            x++;
            y++;
            if (x >= 0 && y >= 0)
                graphics.DrawEllipse(DarkPen, x, y, cursorBounds.Width, cursorBounds.Height);
        }
        /// <summary>
        /// 畫出標準十字游標
        /// </summary>
        /// <param name="graphics">要描繪的graphics</param>
        /// <param name="cursorBounds">GetStandardCrossCursorBounds回傳的結果矩形</param>
        protected static void DrawStandardCrossCursor(Graphics graphics, Rectangle cursorBounds)
        {
            var x = cursorBounds.X - 1;
            var y = cursorBounds.Y - 1;
            // Same rule as the circle: light strokes one pixel up and to the left first, then dark
            // strokes on the bounds, each set skipped when its origin is negative.
            if (x >= 0 && y >= 0)
            {
                graphics.DrawLine(LightPen, x, y, x, y + cursorBounds.Height + 1);
                graphics.DrawLine(LightPen, x - 1, y + 1, x + 4, y + 1);

                graphics.DrawLine(LightPen, x, y + cursorBounds.Height, x + 3, y + cursorBounds.Height);
                graphics.DrawLine(LightPen, x + 1, y + cursorBounds.Height - 1, x + 2, y + cursorBounds.Height - 1);
                graphics.DrawLine(LightPen, x + 2, y + cursorBounds.Height, x + 3, y + cursorBounds.Height - 3);
                graphics.DrawLine(LightPen, x - 1, y + cursorBounds.Height - 1, x + 4, y + cursorBounds.Height - 1);
            }

            x++;
            y++;
            if (x >= 0 && y >= 0)
            {
                graphics.DrawLine(DarkPen, x, y, x, y + cursorBounds.Height - 1);
                graphics.DrawLine(DarkPen, x - 1, y, x + 2, y);

                graphics.DrawLine(DarkPen, x, y + cursorBounds.Height - 2, x + 1, y + cursorBounds.Height - 2);

                graphics.DrawLine(DarkPen, x + 1, y + cursorBounds.Height - 3, x + 1, y + cursorBounds.Height - 3);

                graphics.DrawLine(DarkPen, x, y + cursorBounds.Height - 4, x + 1, y + cursorBounds.Height - 5);

                graphics.DrawLine(DarkPen, x - 1, y + cursorBounds.Height - 4, x + 2, y + cursorBounds.Height - 4);
            }
        }

        /// <summary>
        /// 用目前畫筆格式建立一張畫筆的影像，灰階值為該點的作用強度
        /// </summary>
        /// <param name="affectSize">作用的大小矩形，此選項是因為如果畫筆大小改變，矩形所建立的大小不會自動改變</param>
        /// <param name="opacity">不透明度(0~100)</param>
        /// <param name="hardness">硬度(0~100)</param>
        /// <returns>實際合成的影像</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static Bitmap CreateStandardBrushBitmap(Size affectSize, int opacity, int hardness)
        {
            // One pixel larger than asked in each direction; new Bitmap gives 32bpp ARGB, which
            // matches the four-byte writes below.
            var result = new Bitmap(affectSize.Width + 1, affectSize.Height + 1);

            // Size.IsEmpty holds only for 0×0, which returns a blank 1×1 bitmap.
            if (affectSize.IsEmpty)
                return result;

            int width, height;
            height = affectSize.Height;
            width = affectSize.Width;

            // The radius comes from the height and the centre from integer halves, so the mask
            // expects the square size that CreateBrushBitmap passes.
            double radius = height / 2.0;

            var maxRadius = radius;

            var grayValueArray = new byte[width + 1, height + 1];

            for (int y = 0; y <= height; y++)
            {
                for (int x = 0; x <= width; x++)
                {
                    radius = Math.Sqrt(Math.Pow(width / 2 - x, 2) + Math.Pow(height / 2 - y, 2));

                    // Pixels beyond the radius stay 0, which later gives them alpha 0.
                    if (radius > maxRadius)
                        continue;

                    // Hardness scales the falloff by 100/(100-hardness) before capping it at 1:
                    // with hardness 50 on a size-200 brush, pixels within 50 of the centre get 255
                    // and pixels at 75 get 127; hardness 0 leaves the falloff linear.
                    grayValueArray[x, y] = (byte)(255.0 * Math.Min(1.0, CircleBrushFunction(radius, maxRadius) * 100.0 / Math.Max(1, 100 - hardness)));
                }
            }

            BitmapData data = result.LockBits(new Rectangle(0, 0, result.Width, result.Height), ImageLockMode.ReadWrite, result.PixelFormat);
            unsafe
            {
                var p = (byte*)data.Scan0;

                for (int y = 0; y < data.Height; y++)
                {
                    var index = y * data.Stride;
                    for (int x = 0; x < data.Width; x++)
                    {
                        // Grey carries both falloff and opacity: grey 200 at opacity 50 gives 100
                        // in blue, green and red.
                        var g_val = (grayValueArray[x, y] * opacity) / 100;
                        p[index++] = (byte)g_val;
                        p[index++] = (byte)g_val;
                        p[index++] = (byte)g_val;
                        // Alpha only marks whether a pixel lies inside the disc, not how strong it
                        // is; readers take strength from the grey channels.
                        p[index++] = (byte)(grayValueArray[x, y] != 0 ? 255 : 0);
                    }
                }
            }

            result.UnlockBits(data);

            return result;
        }
        /// <summary>
        /// 此方法是用來包裝多線程畫筆用的，影響範圍會被切成數段列，分給多個線程呼叫drawMethod
        /// </summary>
        /// <param name="drawMethod">
        /// 繪圖方法，startY與endY是相對於影響範圍的列(不包含endY)，
        /// workData、sourceData、brushData 分別為鎖定後的目的地、來源與畫筆資料，大小皆相同。
        /// 沒有來源影像時sourceData為null。
        /// </param>
        /// <param name="workBitmap">要繪圖的目的地點陣圖</param>
        /// <param name="affectRect">影響繪圖的主要點陣圖範圍</param>
        /// <param name="brushBitmap">要使用的畫筆點陣圖</param>
        /// <param name="opacity">不透明度，如果濾鏡需要不透明度此選項由你自選</param>
        /// <param name="sourceBitmap">相對於主要繪圖座標的描繪來源影像</param>
        /// <param name="sourceAffectRect">來源影像的影響位置，null表示與affectRect相同</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static void MultithreadDraw(ThreadDrawMethodDelegate drawMethod, Bitmap workBitmap, Rectangle affectRect, Bitmap brushBitmap, int opacity, Bitmap sourceBitmap, Rectangle? sourceAffectRect)
        {
            // Clips the dab to the work bitmap; a dab wholly outside it does nothing.
            var workRect = Rectangle.Intersect(affectRect, new Rectangle(Point.Empty, workBitmap.Size));
            if (workRect.Width <= 0 || workRect.Height <= 0)
                return;

            // Shifts the clipped area into brush coordinates: a 200-pixel dab at (-30,10) on a
            // 1000×800 bitmap gives workRect (0,10,170,200) and brushRect (30,0,170,200).
            var brushRect = new Rectangle(workRect.X - affectRect.X, workRect.Y - affectRect.Y, workRect.Width, workRect.Height);
            var sourceRect = workRect;
            // Without an explicit source rectangle the source is read at the work position; with
            // one, the same clipping shift is added to it.
            if (sourceAffectRect.HasValue)
                sourceRect = new Rectangle(sourceAffectRect.Value.X + brushRect.X, sourceAffectRect.Value.Y + brushRect.Y, workRect.Width, workRect.Height);

            // Four threads per processor but never more than the number of rows, so each thread
            // gets at least one row.
            int threadCount = Environment.ProcessorCount * 4;
            if (threadCount > workRect.Height)
                threadCount = workRect.Height;

            // Rows are split evenly and the last thread also takes the remainder: 10 rows with 4
            // threads give 0-2, 2-4, 4-6 and 6-10.
            var deltaLen = workRect.Height / threadCount;
            var maxLen = workRect.Height;

            BitmapData workWhole, brushWhole, sourceWhole = null;
            // Each LockPart locks the whole bitmap and returns a view offset to the area; the
            // finally block unlocks only the whole locks.
            var workData = PhotoEditorTools.LockPart(workBitmap, workRect, ImageLockMode.ReadWrite, out workWhole);
            var brushData = PhotoEditorTools.LockPart(brushBitmap, brushRect, ImageLockMode.ReadOnly, out brushWhole);
            BitmapData sourceData = null;
            if (sourceBitmap != null)
                sourceData = PhotoEditorTools.LockPart(sourceBitmap, sourceRect, ImageLockMode.ReadOnly, out sourceWhole);

            try
            {
                var threads = new Thread[threadCount];

                for (int i = 0; i < threadCount; i++)
                {
                    int startY = i * deltaLen;
                    int endY = startY + deltaLen;
                    if (endY > maxLen || i == threadCount - 1)
                        endY = maxLen;

                    // startY and endY are declared inside the loop body, so each lambda captures
                    // its own pair.
                    threads[i] = new Thread(() => drawMethod(startY, endY, opacity, workData, sourceData, brushData));
                    threads[i].Start();
                }

                // Every thread is joined before unlocking, since their pointers are valid only
                // while the bitmaps stay locked.
                for (int i = 0; i < threads.Length; i++)
                    threads[i].Join();
            }
            finally
            {
                workBitmap.UnlockBits(workWhole);
                brushBitmap.UnlockBits(brushWhole);
                if (sourceData != null)
                    sourceBitmap.UnlockBits(sourceWhole);
            }
        }

        /// <summary>
        /// 判定是否按下alt鍵
        /// </summary>
        protected static bool IsAltKeyPressed
        {
            // Reads the keyboard state at the moment of the call, not the state when the mouse
            // event happened.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Keys.Alt == (Control.ModifierKeys & Keys.Alt); }
        }
        /// <summary>
        /// 判定是否按下ctrl鍵
        /// </summary>
        protected static bool IsCtrlKeyPressed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Keys.Control == (Control.ModifierKeys & Keys.Control); }
        }
        /// <summary>
        /// 判定是否按下shift鍵
        /// </summary>
        protected static bool IsShiftKeyPressed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Keys.Shift == (Control.ModifierKeys & Keys.Shift); }
        }
        #endregion

        /// <summary>
        /// 當滑鼠按下時由PhotoEditor呼叫
        /// </summary>
        /// <param name="button">滑鼠按下的按鈕</param>
        /// <param name="location">滑鼠按下的位置，若按下時同時存有ctrl、alt、shift，請透過IsShiftKeyPressed、IsCtrlKeyPressed、IsAltKeyPressed檢查</param>
        /// <param name="currentStatePhoto">目前繪圖的影像</param>
        protected abstract void DoMouseDown(MouseButtons button, Point location, Bitmap currentStatePhoto);
        /// <summary>
        /// 當滑鼠移動時由PhotoEditor呼叫
        /// </summary>
        /// <param name="button">滑鼠按下的按鈕</param>
        /// <param name="location">滑鼠按下的位置，若按下時同時存有ctrl、alt、shift，請透過IsShiftKeyPressed、IsCtrlKeyPressed、IsAltKeyPressed檢查</param>
        /// <param name="locationDelta">滑鼠位置的變化量</param>
        /// <param name="currentStatePhoto">目前繪圖的影像</param>
        protected abstract void DoMouseMove(MouseButtons button, Point location, Point locationDelta, Bitmap currentStatePhoto);
        /// <summary>
        /// 當滑鼠放開時由PhotoEditor呼叫
        /// </summary>
        /// <param name="button">滑鼠按下的按鈕</param>
        /// <param name="location">滑鼠按下的位置，若按下時同時存有ctrl、alt、shift，請透過IsShiftKeyPressed、IsCtrlKeyPressed、IsAltKeyPressed檢查</param>
        /// <param name="currentStatePhoto">目前繪圖的影像</param>
        protected abstract void DoMouseUp(MouseButtons button, Point location, Bitmap currentStatePhoto);

        /// <summary>
        /// 建立一個畫筆的圖片
        /// </summary>
        /// <returns>實際畫筆影像</returns>
        protected virtual Bitmap CreateBrushBitmap()
        {
            // A square mask, BrushSize on each side, matching GetStandardCircleCursorBounds.
            return CreateStandardBrushBitmap(new Size(this.BrushSize, this.BrushSize), this.BrushOpacity, this.BrushHardness);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // Only tells the garbage collector to skip finalization.
            GC.SuppressFinalize(this);
        }
    }
}
