/*
 * Static helpers that encode, resize, crop, draw, orient and invert GDI+ bitmaps. Saving runs from
 * the Save* methods, which open a file with File.Create, to the Write* methods, which encode to
 * any stream. The WithProcessor variants first re-encode a bitmap of another format in memory and
 * hand it to an ExifInfo's ExportToImage, then make the same Write* call. Resizing and aligned
 * drawing share CalculateFitSize for scaling that keeps the aspect ratio, and the rotation methods
 * all end in ApplyRotation. There are no fields, so no state is shared between calls and each
 * method works only on its arguments.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using System.Drawing.Drawing2D;
using ContentAlignment = System.Drawing.ContentAlignment;

namespace ImageTools2
{
    /// <summary>
    /// 图像效果处理类
    /// </summary>
    public static class ImageUtility
    {
        /// <summary>
        /// 保存图像到 Jpeg 格式，指定压缩率
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="img"></param>
        /// <param name="quality"></param>
        public static void SaveJpeg(string filename, Bitmap img, int quality)
        {
            // File.Create creates or truncates the target, and the using block closes it whether
            // WriteJpeg returns or throws, so a failed encode still leaves the file on disk.
            using (FileStream fs = File.Create(filename))
            {
                ImageUtility.WriteJpeg(fs, img, quality);
            }
        }
        /// <summary>
        /// Same file handling as SaveJpeg, but the bitmap goes through WriteJpegWithProcessor,
        /// which converts it and passes it to addWaterMark before encoding.
        /// </summary>
        public static void SaveJpegWithProcessor(string filename, Bitmap img, int quality, MelnoLia.Imaging.ExifInfo addWaterMark)
        {
            using (FileStream fs = File.Create(filename))
            {
                ImageUtility.WriteJpegWithProcessor(fs, img, quality, addWaterMark);
            }
        }

        /// <summary>
        /// 限制保存到 Jpeg 格式的文件大小
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="fileSize"></param>
        /// <param name="img"></param>
        /// <param name="initQuality"></param>
        /// <param name="step"></param>
        public static void SaveJpegToSize(string filename, Bitmap img, long fileSize, int initQuality, int step)
        {
            // WriteJpegToSize writes nothing until it finds a quality that fits, so when it
            // throws, the file it leaves behind is empty.
            using (FileStream fs = File.Create(filename))
            {
                WriteJpegToSize(fs, img, fileSize, initQuality, step);
            }
        }
        public static void SaveJpegToSizeWithProcessor(string filename, Bitmap img, long fileSize, int initQuality, int step, MelnoLia.Imaging.ExifInfo addWaterMark)
        {
            using (FileStream fs = File.Create(filename))
            {
                WriteJpegToSizeWithProcessor(fs, img, fileSize, initQuality, step, addWaterMark);
            }
        }

        /// <summary>
        /// 保存图像到 Jpeg 格式，指定压缩率
        /// </summary>
        /// <param name="outputStream"></param>
        /// <param name="img"></param>
        /// <param name="quality"></param>
        public static void WriteJpeg(Stream output, Bitmap img, int quality)
        {
            // -1 means the encoder's default settings: the bitmap is saved through
            // ImageFormat.Jpeg with no parameters. Any other value becomes the Quality encoder
            // parameter, which the JPEG encoder reads on a 0 to 100 scale.
            if (quality == -1)
            {
                img.Save(output, ImageFormat.Jpeg);
            }
            else
            {
                // The encoder is looked up by MIME type on every call, and a null result means no
                // installed encoder reports image/jpeg.
                ImageCodecInfo ici = ImageUtility.GetEncoderInfo("image/jpeg");
                if (ici == null)
                {
                    throw new ArgumentException("The requested format " + "image/jpeg does not have an available codec installed", "destFormat");
                }

                EncoderParameters eps = new EncoderParameters(1);
                // The cast selects the Int64 constructor overload, which is the value type the
                // Quality parameter is read as.
                EncoderParameter ep = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                eps.Param[0] = ep;
                img.Save(output, ici, eps);
            }
        }
        public static void WriteJpegWithProcessor(Stream output, Bitmap img, int quality, MelnoLia.Imaging.ExifInfo addWaterMark)
        {
            // Non-JPEG input is first re-encoded in memory at quality 100. The local img then
            // points at that new bitmap, so ExportToImage never sees the caller's bitmap in that
            // case. Input that is already JPEG is passed to ExportToImage as is.
            if (!img.RawFormat.Equals(ImageFormat.Jpeg))
            {
                img = ImageUtility.ReencodeAsJpeg(img, 100);
            }
            addWaterMark.ExportToImage(img);
            // The final encode uses the caller's quality, so converted input goes through JPEG
            // compression twice: once at 100, then once at quality.
            ImageUtility.WriteJpeg(output, img, quality);
        }

        /// <summary>
        /// 限制保存到 Jpeg 格式的文件大小
        /// </summary>
        /// <param name="outputStream"></param>
        /// <param name="img"></param>
        /// <param name="fileSize"></param>
        /// <param name="initQuality"></param>
        /// <param name="step"></param>
        public static void WriteJpegToSize(Stream output, Bitmap img, long fileSize, int initQuality, int step)
        {
            // Tries initQuality, then initQuality minus step, and so on while the value is above
            // 5, encoding each attempt into a fresh buffer. For example, initQuality 90 and step
            // 20 tries 90, 70, 50, 30 and 10. step must be positive for the quality to fall, and
            // an initQuality of 5 or less, including -1, skips the loop and throws.
            for (int i = initQuality; i > 5; i -= step)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    ImageUtility.WriteJpeg(ms, img, i);
                    if (ms.Length <= fileSize)
                    {
                        // Only the first buffer at or below fileSize is copied to output, so
                        // output receives exactly one encoding on success and nothing on failure.
                        ms.WriteTo(output);
                        return;
                    }
                }
            }
            // Reached when even the lowest quality tried still encodes larger than fileSize.
            throw new ArgumentException("Unable to save Jpeg with specified output size");
        }
        public static void WriteJpegToSizeWithProcessor(Stream output, Bitmap img, long fileSize, int initQuality, int step, MelnoLia.Imaging.ExifInfo addWaterMark)
        {
            // Same conversion as WriteJpegWithProcessor. The size search then runs on the
            // processed bitmap, so ExportToImage is applied once rather than for each attempt.
            if (!img.RawFormat.Equals(ImageFormat.Jpeg))
            {
                img = ImageUtility.ReencodeAsJpeg(img, 100);
            }
            addWaterMark.ExportToImage(img);
            ImageUtility.WriteJpegToSize(output, img, fileSize, initQuality, step);
        }

        /// <summary>
        /// 保存图像为Tiff格式，指定压缩类型
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="img"></param>
        /// <param name="compression"></param>
        public static void SaveTiff(string filename, Bitmap img, ImageUtility.TiffCompression compression)
        {
            // As with SaveJpeg, the file is created before encoding starts and is closed by the
            // using block.
            using (FileStream fs = File.Create(filename))
            {
                ImageUtility.WriteTiff(fs, img, compression);
            }
        }
        public static void SaveTiffWithProcessor(string filename, Bitmap img, ImageUtility.TiffCompression compression, MelnoLia.Imaging.ExifInfo addWaterMark)
        {
            using (FileStream fs = File.Create(filename))
            {
                ImageUtility.WriteTiffWithProcessor(fs, img, compression, addWaterMark);
            }
        }

        /// <summary>
        /// 保存图像为Tiff格式，指定压缩类型
        /// </summary>
        /// <param name="outputStream"></param>
        /// <param name="img"></param>
        /// <param name="compression"></param>
        public static void WriteTiff(Stream output, Bitmap img, ImageUtility.TiffCompression compression)
        {
            // None skips the encoder lookup and saves with the plain ImageFormat.Tiff defaults.
            if (compression == ImageUtility.TiffCompression.None)
            {
                img.Save(output, ImageFormat.Tiff);
            }
            else
            {
                ImageCodecInfo ici = ImageUtility.GetEncoderInfo("image/tiff");
                if (ici == null)
                {
                    throw new ArgumentException("The requested format " + "image/tiff does not have an available codec installed", "destFormat");
                }

                EncoderParameters eps = new EncoderParameters(1);
                //Tiff image codec doesn't support EncoderValue.CompressionNone
                EncoderValue ev;
                // Maps the enum onto GDI+ encoder values. The default branch only catches values
                // outside the enum, because None was handled above.
                switch (compression)
                {
                    case ImageUtility.TiffCompression.CCITT3:
                        ev = EncoderValue.CompressionCCITT3;
                        break;
                    case ImageUtility.TiffCompression.CCITT4:
                        ev = EncoderValue.CompressionCCITT4;
                        break;
                    case ImageUtility.TiffCompression.RLE:
                        ev = EncoderValue.CompressionRle;
                        break;
                    case ImageUtility.TiffCompression.LZW:
                        ev = EncoderValue.CompressionLZW;
                        break;
                    default:
                        ev = EncoderValue.CompressionNone;
                        break;
                }
                // The EncoderValue is cast to its integer value and widened to long, the overload
                // this Compression parameter is built with.
                EncoderParameter ep = new EncoderParameter(System.Drawing.Imaging.Encoder.Compression, (long)(int) ev);
                eps.Param[0] = ep;
                img.Save(output, ici, eps);
            }
        }
        public static void WriteTiffWithProcessor(Stream output, Bitmap img, ImageUtility.TiffCompression compression, MelnoLia.Imaging.ExifInfo addWaterMark)
        {
            // A non-TIFF bitmap is re-encoded with the requested compression before ExportToImage,
            // then WriteTiff encodes it again with the same compression.
            if (!img.RawFormat.Equals(ImageFormat.Tiff))
            {
                img = ImageUtility.ReencodeAsTiff(img, compression);
            }
            addWaterMark.ExportToImage(img);
            ImageUtility.WriteTiff(output, img, compression);
        }

        /// <summary>
        /// 将图像仅保存到内存，若是需要保存到磁盘，使用 Image.Save(...)
        /// </summary>
        /// <param name="img"></param>
        /// <param name="quality"></param>
        /// <returns></returns>
        public static Bitmap ReencodeAsJpeg(Bitmap img, int quality)
        {
            // A clone is returned only when nothing would change: the bitmap is already JPEG and
            // the quality is the default. Every other case returns a bitmap decoded from a fresh
            // in-memory JPEG, so its RawFormat is JPEG and it carries that quality's compression.
            if (img.RawFormat.Equals(ImageFormat.Jpeg) && quality == -1)
            {
                return (Bitmap)img.Clone();
            }
            else
            {
                // The MemoryStream stays open because a Bitmap built from a stream keeps reading
                // from it for as long as the bitmap is in use.
                Stream ms = new MemoryStream();
                ImageUtility.WriteJpeg(ms, img, quality);
                Bitmap b = new Bitmap(ms);
                return b;
            }
        }

        /// <summary>
        /// 强制 32bits 位图转换为 Bmp
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static Bitmap EnsureBmp(Bitmap img)
        {
            // BMP input is cloned; other input is decoded from a BMP encoding held in memory.
            // Either way the caller gets a new bitmap that is separate from img.
            if (img.RawFormat.Equals(ImageFormat.Bmp))
            {
                return (Bitmap)img.Clone();
            }
            else
            {
                Stream ms = new MemoryStream();
                img.Save(ms, ImageFormat.Bmp);
                Bitmap b = new Bitmap(ms);
                return b;
            }
        }

        /// <summary>
        /// 强制图像转换为 Tiff
        /// </summary>
        /// <param name="img"></param>
        /// <param name="compression"></param>
        /// <returns></returns>
        public static Bitmap ReencodeAsTiff(Bitmap img, ImageUtility.TiffCompression compression)
        {
            // Same shortcut as ReencodeAsJpeg: a clone only for TIFF input with no compression,
            // otherwise a bitmap decoded from an in-memory TIFF written by WriteTiff.
            if (img.RawFormat.Equals(ImageFormat.Tiff) && compression == ImageUtility.TiffCompression.None)
            {
                return (Bitmap)img.Clone();
            }
            else
            {
                Stream ms = new MemoryStream();
                ImageUtility.WriteTiff(ms, img, compression);
                Bitmap b = new Bitmap(ms);
                return b;
            }
        }

        /// <summary>
        /// 强制 32bits 位图转换为 Png
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static Bitmap EnsurePng(Bitmap img)
        {
            // Same pattern as EnsureBmp but with PNG, a format that can store an alpha channel.
            if (img.RawFormat.Equals(ImageFormat.Png))
            {
                return (Bitmap)img.Clone();
            }
            else
            {
                Stream ms = new MemoryStream();
                img.Save(ms, ImageFormat.Png);
                Bitmap b = new Bitmap(ms);
                return b;
            }
        }

        /// <summary>
        /// Linear search of the installed encoders for an exact, case-sensitive MIME match. The
        /// null it returns when nothing matches is turned into an ArgumentException by WriteJpeg
        /// and WriteTiff.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(string mineType)
        {
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            foreach (ImageCodecInfo encoder in encoders)
            {
                if (encoder.MimeType == mineType)
                    return encoder;
            }
            return null;
        }
        /// <summary>
        /// 给图片添加边框
        /// </summary>
        /// <param name="src">完整图像</param>
        /// <param name="shadowSize">阴影大小</param>
        /// <param name="lightScale">光晕的强度（中心强度为1，越接近边缘越弱）</param>
        /// <returns></returns>
        public static Bitmap AddDropShadow(Image src, int shadowSize, float lightScale, bool drawBlackLine)
        {
            // The output grows by shadowSize on the right and bottom only, because the source is
            // drawn at the origin and the shadow shows in that margin. It is 32bpp ARGB so the
            // fading shadow keeps its transparency.
            Bitmap dst = new Bitmap(src.Width + shadowSize, src.Height + shadowSize, PixelFormat.Format32bppArgb);

            using (Graphics g = Graphics.FromImage(dst))
            {
                Rectangle srcRect = new Rectangle(0, 0, src.Width, src.Height);
                if (shadowSize > 0)
                {
                    // The shadow rectangle is the source bounds plus a fixed 5 pixels in width and
                    // height, whatever shadowSize is. With a shadowSize below 5 part of it is
                    // clipped, and above 5 the rest of the margin stays transparent.
                    Rectangle boundsRect = srcRect;
                    boundsRect.Width += 5;
                    boundsRect.Height += 5;

                    System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
                    path.AddRectangle(boundsRect);
                    // The gradient runs from near-black at the centre to fully transparent black
                    // at the rectangle edge. FocusScales keeps the central lightScale fraction
                    // solid. For a 100x100 image the rectangle is 105x105, so a lightScale of 0.9
                    // leaves about 94x94 solid and only the outer band fades.
                    System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(path);
                    brush.CenterColor = System.Windows.Forms.ControlPaint.DarkDark(Color.Black);
                    brush.SurroundColors = new Color[] { Color.FromArgb(0, Color.Black) };
                    brush.FocusScales = new PointF(lightScale, lightScale);
                    g.FillRectangle(brush, boundsRect);
                }
                // The source is drawn at its own pixel size with nearest-neighbour sampling, so no
                // smoothing is applied to it.
                g.InterpolationMode = InterpolationMode.NearestNeighbor;
                g.DrawImage(src, srcRect);
                if (drawBlackLine)
                {
                    g.SmoothingMode = SmoothingMode.None;
                    // With a shadow, the gray outline is one pixel larger than the image, so its
                    // right and bottom edges fall in the shadow margin. Without one, the bitmap is
                    // exactly the image size, and the -1 keeps those edges inside it.
                    if (shadowSize > 0)
                        g.DrawRectangle(Pens.Gray, 0, 0, srcRect.Width, srcRect.Height);
                    else
                        g.DrawRectangle(Pens.Gray, 0, 0, srcRect.Width - 1, srcRect.Height - 1);
                }
            }

            return dst;
        }

        /// <summary>
        /// 重新计算图片大小
        /// </summary>
        /// <param name="requestedSize"></param>
        /// <param name="outputSize"></param>
        /// <returns></returns>
        public static Size CalculateFitSize(Size requestedSize, Size outputSize)
        {
            // Uses the smaller of the two axis ratios, so the result fits inside outputSize with
            // the aspect ratio kept; images are enlarged as well as shrunk. For example, 400x300
            // into 200x200 gives ratios 0.5 and 0.667, so 0.5 is used and the result is 200x150.
            double ratio = Math.Min((double)outputSize.Width / (double)requestedSize.Width, (double)outputSize.Height / (double)requestedSize.Height);
            int newWidth = (int)Math.Round(requestedSize.Width * ratio);
            int newHeight = (int)Math.Round(requestedSize.Height * ratio);
            // Rounding can reach 0 for very thin images. For example, 1000x1 into 100x100 uses a
            // ratio of 0.1, giving a height of 0.1 that rounds to 0, so each side is clamped to at
            // least 1.
            if (newWidth <= 0) newWidth = 1;
            if (newHeight <= 0) newHeight = 1;
            return new Size(newWidth, newHeight);
        }

        /// <summary>
        /// 图片缩小
        /// </summary>
        /// <param name="sourceImage"></param>
        /// <param name="outputSize"></param>
        /// <param name="interpolationMode"></param>
        /// <param name="border"></param>
        /// <returns></returns>
        public static Bitmap ResizeToSize(Image sourceImage, Size outputSize, InterpolationMode interpolationMode, Pen border)
        {
            // PixelFormat.Undefined tells ResizeWithBackground to reuse the source's pixel format.
            return ImageUtility.ResizeToSizeWithFormat(sourceImage, outputSize, interpolationMode, border, PixelFormat.Undefined);
        }
        public static Bitmap ResizeToSizeWithFormat(Image sourceImage, Size outputSize, InterpolationMode interpolationMode, Pen border, PixelFormat pixelFormat)
        {
            // Passing Brushes.Transparent means no background fill is drawn.
            return ImageUtility.ResizeWithBackground(sourceImage, outputSize, interpolationMode, border, pixelFormat, Brushes.Transparent);
        }
        public static Bitmap ResizeWithBackground(Image sourceImage, Size outputSize, InterpolationMode interpolationMode, Pen border, PixelFormat pixelFormat, Brush background)
        {
            Size size = ImageUtility.CalculateFitSize(sourceImage.Size, outputSize);
            // Graphics.FromImage cannot open indexed formats, so an indexed source combined with
            // Undefined fails on the next line. Pass an explicit format, or call
            // ToNonIndexedBitmap first.
            Bitmap bmp = new Bitmap(size.Width, size.Height, pixelFormat == PixelFormat.Undefined ? sourceImage.PixelFormat : pixelFormat);
            using (Graphics graphics = Graphics.FromImage(bmp))
            {
                // The check compares references with the shared Brushes.Transparent instance. Only
                // that exact object skips the fill; any other brush, even a transparent one, is
                // painted over the whole bitmap.
                if (background != Brushes.Transparent) graphics.FillRectangle(background, 0, 0, bmp.Width, bmp.Height);
                graphics.InterpolationMode = interpolationMode;
                // The whole source is stretched onto the whole output, which already has the
                // fitted size, so no letterboxing occurs.
                graphics.DrawImage(sourceImage, new Rectangle(0, 0, bmp.Width, bmp.Height));
                if (border != null) graphics.DrawRectangle(border, new Rectangle(0, 0, bmp.Width, bmp.Height));
            }
            // The source's DPI is copied, so the smaller bitmap carries the same resolution
            // metadata while holding fewer pixels.
            bmp.SetResolution(sourceImage.HorizontalResolution, sourceImage.VerticalResolution);
            return bmp;
        }


        /// <summary>
        /// 在指定的图形上输出图像
        /// </summary>
        /// <param name="image"></param>
        /// <param name="g"></param>
        /// <param name="rect"></param>
        /// <param name="alignment"></param>
        /// <param name="interpolationMode"></param>
        /// <param name="border"></param>
        /// <returns></returns>
        public static Rectangle DrawAlignedWithBorder(Image image, Graphics g, Rectangle rect, ContentAlignment alignment, InterpolationMode interpolationMode, Pen border = null)
        {
            // The image is first fitted inside rect with its aspect ratio kept, and the leftover
            // space then sets the offset. Left and top alignments keep rect's origin through the
            // default branches.
            Size size = ImageUtility.CalculateFitSize(image.Size, rect.Size);
            Rectangle destR = new Rectangle(rect.Location, size);
            switch (alignment)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    // Example: rect 200x100 at (10,10) with a 400x100 image fits to 200x50.
                    // MiddleCenter adds 0 to X here and (100-50)/2 = 25 to Y below, giving a
                    // destination of (10,35) at 200x50. Integer division puts any odd leftover
                    // pixel on the right or bottom.
                    destR.X += (rect.Width - size.Width) / 2;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    destR.X += rect.Width - size.Width;
                    break;
                default:
                    break;
            }
            switch (alignment)
            {
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    destR.Y += (rect.Height - size.Height) / 2;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    destR.Y += rect.Height - size.Height;
                    break;
                default:
                    break;
            }
            g.InterpolationMode = interpolationMode;
            g.DrawImage(image, destR);
            // The -1 puts the border's right and bottom edges on the last drawn column and row
            // rather than one pixel past the image.
            if (border != null) g.DrawRectangle(border, new Rectangle(destR.Left, destR.Top, destR.Width - 1, destR.Height - 1));
            // Returns the rectangle the image actually covers, not the rect that was passed in.
            return destR;
        }

        public static Rectangle DrawAligned(Image image, Graphics g, Rectangle rect, ContentAlignment alignment, Pen border = null)
        {
            // Unlike DrawAlignedWithBorder, the image keeps its own size. If it is larger than
            // rect, the offsets go negative and it spills past rect's edges. The interpolation
            // mode already set on the Graphics is left unchanged.
            Size size = image.Size;
            Rectangle destR = new Rectangle(rect.Location, size);
            switch (alignment)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    destR.X += (rect.Width - size.Width) / 2;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    destR.X += rect.Width - size.Width;
                    break;
                default:
                    break;
            }
            switch (alignment)
            {
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    destR.Y += (rect.Height - size.Height) / 2;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    destR.Y += rect.Height - size.Height;
                    break;
                default:
                    break;
            }
            g.DrawImage(image, destR);
            if (border != null) g.DrawRectangle(border, new Rectangle(destR.Left, destR.Top, destR.Width - 1, destR.Height - 1));
            return destR;
        }

        public static void DrawImageBicubic(Image destImage, Image srcImage, Rectangle destRect)
        {
            // Opens a Graphics on destImage itself and disposes it on return, so destImage must
            // not have an indexed pixel format.
            using (Graphics g = Graphics.FromImage(destImage))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(srcImage, destRect);
            }
        }

        /// <summary>
        /// 将索引格式的图片转换为非索引格式
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        public static Bitmap ToNonIndexedBitmap(Bitmap bmp)
        {
            // Indexed formats are detected by their flag bit and redrawn as 24bpp RGB on white.
            // Any other format is copied as well, so the caller always receives a new bitmap.
            if ((bmp.PixelFormat & PixelFormat.Indexed) != 0)
            {
                return ImageUtility.CopyToPixelFormat(bmp, PixelFormat.Format24bppRgb);
            }
            else
            {
                return ImageUtility.CopyToPixelFormat(bmp, bmp.PixelFormat);
            }
        }

        /// <summary>
        /// 图片格式转换
        /// </summary>
        /// <param name="ori"></param>
        /// <param name="pixelFormat"></param>
        /// <param name="whiteBG"></param>
        /// <returns></returns>
        public static Bitmap CopyToPixelFormat(Bitmap ori, PixelFormat pixelFormat, bool whiteBG = true)
        {
            Bitmap newBmp = new Bitmap(ori.Width, ori.Height, pixelFormat);
            using (Graphics g = Graphics.FromImage(newBmp))
            {
                // Filling one pixel past each edge makes the white cover the whole surface.
                // Transparent source pixels then blend over white, while with whiteBG false they
                // blend over the new bitmap's initial zeroed pixels.
                if (whiteBG) g.FillRectangle(Brushes.White, 0, 0, newBmp.Width + 1, newBmp.Height + 1);
                // An explicit width and height map the source one-to-one onto the new pixels,
                // whatever the DPI of either bitmap; the DPI is copied afterwards.
                g.DrawImage(ori, 0, 0, newBmp.Width, newBmp.Height);
            }
            newBmp.SetResolution(ori.HorizontalResolution, ori.VerticalResolution);
            return newBmp;
        }

        public static Bitmap CropBitmap(Bitmap bmp, Rectangle rect)
        {
            return ImageUtility.CropBitmapWithFormat(bmp, rect, bmp.PixelFormat);
        }
        public static Bitmap CropBitmapWithFormat(Bitmap bmp, Rectangle rect, PixelFormat pixelFormat)
        {
            // rect is in source pixel coordinates, and its size becomes the output size. Parts of
            // rect outside bmp stay white from the fill; for example, rect (-10,0,50,50) gives a
            // 50x50 crop whose left 10 columns are white. CropBitmap reuses the source format,
            // which must not be indexed.
            Bitmap OutputImage = new Bitmap(rect.Width, rect.Height, pixelFormat);
            using (Graphics graphics = Graphics.FromImage(OutputImage))
            {
                graphics.FillRectangle(Brushes.White, 0, 0, OutputImage.Width + 1, OutputImage.Height + 1);
                graphics.DrawImage(bmp, new Rectangle(0, 0, OutputImage.Width, OutputImage.Height), rect, GraphicsUnit.Pixel);
            }
            return OutputImage;
        }

        /// <summary>
        /// 获取照片EXIF里保存的方向信息
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static RotateFlipType? GetExifRotation(Image img)
        {
            // 274 is the EXIF Orientation tag, and only the first byte of its value is read. Only
            // 1, 3, 6 and 8, the pure rotations, map to a RotateFlipType; mirrored or unknown
            // values return null, just like a missing tag.
            PropertyItem pi = Array.Find(img.PropertyItems, p => p.Id == 274);
            if (pi == null)
                return null;
            switch (pi.Value[0])
            {
                case 1:
                    return RotateFlipType.RotateNoneFlipNone;
                case 8:
                    // Value 8 is corrected by a 270-degree clockwise turn and value 6 by a
                    // 90-degree turn, as the EXIF orientation meanings require.
                    return RotateFlipType.Rotate270FlipNone;
                case 6:
                    return RotateFlipType.Rotate90FlipNone;
                case 3:
                    return RotateFlipType.Rotate180FlipNone;
                default:
                    return null;
            }
        }

        #region 自动纠正图像方向
        public static void AutoRotate(Image img, MelnoLia.Imaging.AutoRotateOptions parameters)
        {
            // Reads the orientation tag from the same image it rotates.
            ImageUtility.AutoRotateWithOptions(img, img, parameters);
        }
        public static void AutoRotateWithOptions(Image img, Image imgExif, MelnoLia.Imaging.AutoRotateOptions parameters)
        {
            // Only img is rotated; imgExif just supplies the orientation tag, so the tag and the
            // pixels can come from different images.
            ImageUtility.ApplyRotation(img, imgExif, parameters.RotateAccordingToExif, parameters.RotateTypeForHorzPictures, parameters.RotateVertPictures);
        }

        /// <summary>
        /// Auto rotates an image if it does not match the provided orientation constants.
        /// </summary>
        public static void ApplyRotateFlip(Image img, bool maintainExif, RotateFlipType expectedOrientation, bool rotateVertPictures)
        {
            ImageUtility.ApplyRotation(img, img, maintainExif, expectedOrientation, rotateVertPictures);
        }

        /// <summary>
        /// Auto rotates an image if it does not match the provided orientation constants.
        /// </summary>
        public static void ApplyRotation(Image img, Image imgExif, bool maintainExif, RotateFlipType expectedOrientation, bool rotateVertPictures)
        {
            // When maintainExif is false, or no recognised tag is found, orientation is null and
            // the width and height rules below decide instead.
            RotateFlipType? orientation = maintainExif ? ImageUtility.GetExifRotation(imgExif) : null;
            if (orientation != null)
            {
                // A recognised tag takes priority over both other rules. Value 1 already means
                // upright, so nothing is done.
                if (orientation.Value != RotateFlipType.RotateNoneFlipNone)
                {
                    img.RotateFlip(orientation.Value);
                }
            }
            else if (img.Width > img.Height)
            {
                // Only images strictly wider than tall reach this branch; they get
                // expectedOrientation, which is skipped when it means no change.
                if (expectedOrientation != RotateFlipType.RotateNoneFlipNone)
                {
                    img.RotateFlip(expectedOrientation);
                }
            }
            else if (rotateVertPictures)
            {
                // Portrait or square images are turned 180 degrees when rotateVertPictures is set.
                img.RotateFlip(RotateFlipType.Rotate180FlipNone);
            }
        }
        #endregion

        //转换System.Drawing.Image为byte[]
        public static byte[] ImageToBytes(Image image)
        {
            // Null input returns null instead of throwing.
            if (image == null) return null;

            ImageConverter converter = new ImageConverter();
            // ImageConverter encodes the image into a new byte array.
            return (byte[])converter.ConvertTo(image, typeof(byte[]));
        }

        /// <summary>
        /// 反色
        /// </summary>
        /// <param name="image"></param>
        public static unsafe void InvertColors(Bitmap image)
        {
            // Locking as Format24bppRgb gives a view of 3 bytes per pixel in B, G, R order,
            // whatever the bitmap's stored format; the code requires an unsafe build.
            BitmapData bitmapData = image.LockBits(new System.Drawing.Rectangle(0, 0, image.Width, image.Height), System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            try
            {
                for (int i = 0; i < bitmapData.Height; i++)
                {
                    // Each row starts at Scan0 plus i times Stride, because rows are padded to
                    // 4-byte boundaries. For example, a 5-pixel row holds 15 data bytes, but its
                    // Stride is 16.
                    byte* p = ((byte*)bitmapData.Scan0.ToPointer()) + i * bitmapData.Stride;
                    for (int j = 0; j < bitmapData.Width; j++)
                    {
                        // Each channel becomes its complement, so 200 becomes 55 and 0 becomes
                        // 255.
                        p[0] = (byte)(255 - p[0]);
                        p[1] = (byte)(255 - p[1]);
                        p[2] = (byte)(255 - p[2]);
                        p += 3;
                    }
                }
            }
            finally
            {
                // Unlocking in finally writes the changes back and releases the lock even if the
                // loop throws; a bitmap left locked cannot be locked or drawn again.
                image.UnlockBits(bitmapData);
            }
        }


        /// <summary>
        /// TIFF 压缩算法
        /// </summary>
        public enum TiffCompression
        {
            /// <summary>
            /// CCITT Group 3 1D algorithm
            /// </summary>
            CCITT3 = 0,

            /// <summary>
            /// CCITT Group 4 1D algorithm
            /// </summary>
            CCITT4 = 1,
            /// <summary>
            /// WriteTiff handles these four values through encoder parameters; None (5) is the only
            /// value that saves without them.
            /// </summary>
            LZW = 2,
            RLE = 3,
            None = 5
        }

    }

}
