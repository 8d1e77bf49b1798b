/*
 * Converts between GDI+ bitmaps and Photo pixel buffers by locking the bitmap's bits and copying
 * one row at a time. Photo rows are packed at Width times channel count bytes, while bitmap rows
 * are Stride bytes apart, so each copy starts at the row's own offset on both sides. Every method
 * unlocks the bits before returning the new Photo or Bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace SELVEMEX
{
    public static class WinFormExtensions
    {
        public static Photo BitmapToPhoto24(Bitmap srcBmp)
        {
            // returns Photo             
            //https://ja.stackoverflow.com/questions/13054/bitmap%E3%81%AE%E3%83%94%E3%82%AF%E3%82%BB%E3%83%AB%E3%82%92%E7%9B%B4%E6%8E%A5%E6%93%8D%E4%BD%9C%E3%81%99%E3%82%8B-%E6%97%A2%E5%AD%98%E3%81%AE%E9%96%A2%E6%95%B0%E3%81%AE%E6%94%B9%E5%96%84%E6%96%B9%E6%B3%95
            Size srcSize = new Size(srcBmp.Width, srcBmp.Height);

            const int channels = 3;
            // This is a packed buffer with no row padding: a 5-pixel-wide image needs 15 bytes per
            // row here, while its locked Stride is 16.
            byte[] data = new byte[srcSize.Width * srcSize.Height * channels];
            // Requesting Format24bppRgb makes GDI+ return three bytes per pixel, in blue, green,
            // red order, whatever the bitmap's own format.
            var srcBits = srcBmp.LockBits(
                (new Rectangle(0, 0, srcSize.Width, srcSize.Height)),
                ImageLockMode.ReadOnly,
                PixelFormat.Format24bppRgb);
            for (int y = 0; y < srcSize.Height; y++)
            {
                IntPtr srcScan = srcBits.Scan0 + y * srcBits.Stride;
                System.Runtime.InteropServices.Marshal.Copy(srcScan, data, y * srcSize.Width * channels, srcSize.Width * channels);
            }
            srcBmp.UnlockBits(srcBits);

            var result = new Photo(data, srcSize, new Channels(3));

            return result;
        }
        public static Bitmap PhotoToBitmap(Photo srcPhoto)
        {
            var result = new Bitmap(srcPhoto.Width, srcPhoto.Height, PixelFormat.Format24bppRgb);
            var bmpData = result.LockBits(
                new Rectangle(0, 0, result.Width, result.Height),
                ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            for (int i = 0; i < srcPhoto.Height; i++)
            {
                IntPtr scan0 = bmpData.Scan0 + bmpData.Stride * i; // 行首地址
                // Bytes per row are Width times Channels, which matches the 24-bit row only when
                // the photo has 3 channels.
                unsafe { Buffer.MemoryCopy((byte*)srcPhoto.Data + srcPhoto.Width * srcPhoto.Channels.Value * i, (byte*)scan0, srcPhoto.Width * srcPhoto.Channels.Value, srcPhoto.Width * srcPhoto.Channels.Value); }
            }
            result.UnlockBits(bmpData);

            return result;
        }
        public static Bitmap PhotoToBitmapFourChannels(Photo srcPhoto)
        {
            // 带透明图片

            var result = new Bitmap(srcPhoto.Width, srcPhoto.Height, PixelFormat.Format32bppArgb);
            var bmpData = result.LockBits(
                new Rectangle(0, 0, result.Width, result.Height),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            unsafe
            {
                // Pixels are rewritten in the source buffer itself: bytes 0 and 2 are swapped and
                // byte 3 is set to 255. After the call the photo is changed, and any alpha it held
                // is now fully opaque.
                byte* PixelBase = (byte*)srcPhoto.Data;
                {
                    for (int y = 0; y < srcPhoto.Height; y++)
                    {
                        int y_offset = y * srcPhoto.Width * 4;
                        for (int x = 0; x < srcPhoto.Width; x++)
                        {
                            int x_offset = x * 4;
                            byte* p = PixelBase + y_offset + x_offset; // 当前像素

                            byte temp = p[0];
                            p[0] = p[2];
                            p[2] = temp;

                            p[3] = 255;
                        }
                        IntPtr scan0 = bmpData.Scan0 + bmpData.Stride * y; // 行首地址
                        Buffer.MemoryCopy(PixelBase + y_offset, (byte*)scan0, srcPhoto.Width * 4, srcPhoto.Width * 4);
                    }

                }
            }
            result.UnlockBits(bmpData);

            return result;
        }
    }
}
