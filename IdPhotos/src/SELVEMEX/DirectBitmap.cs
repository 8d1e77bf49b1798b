using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace SELVEMEX
{
    /// <summary>
    /// A 32-bit ARGB bitmap whose pixels stay in a pinned managed array, so they can be read directly
    /// and handed to the native detector as a photo.
    /// </summary>
    public class DirectBitmap : IDisposable
    {
        private GCHandle bitsHandle;

        public Bitmap Bitmap { get; private set; }
        public int[] Bits { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }

        public DirectBitmap(int width, int height)
        {
            Width = width;
            Height = height;
            Bits = new int[width * height];
            // The array is pinned because the Bitmap below keeps a raw pointer into it, and the GC
            // must not move it. It stays pinned until Dispose.
            bitsHandle = GCHandle.Alloc(Bits, GCHandleType.Pinned);
            // The stride is width * 4 because each pixel is one int and rows carry no padding.
            Bitmap = new Bitmap(width, height, width * 4, PixelFormat.Format32bppArgb, bitsHandle.AddrOfPinnedObject());
        }

        public DirectBitmap(Bitmap source) : this(source.Width, source.Height)
        {
            // LockBits converts the source to 32bpp ARGB, so the copied ints have the same layout
            // as Bits whatever the source format.
            BitmapData data = source.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(data.Scan0, Bits, 0, Bits.Length);
            source.UnlockBits(data);
        }

        public System.Drawing.Color GetPixel(int x, int y)
        {
            // Pixels are row-major. With Width 10, pixel (2, 1) is Bits[12].
            return System.Drawing.Color.FromArgb(Bits[x + y * Width]);
        }

        /// <summary>The pixels as a 3-channel (BGR) photo.</summary>
        public Photo ToPhoto()
        {
            byte[] data = new byte[Width * Height * 3];
            for (int i = 0; i < Bits.Length; i++)
            {
                int argb = Bits[i];
                // On a little-endian int the low byte is blue, then green, then red. Alpha is
                // dropped, so data holds B, G, R per pixel.
                data[i * 3] = (byte)argb;
                data[i * 3 + 1] = (byte)(argb >> 8);
                data[i * 3 + 2] = (byte)(argb >> 16);
            }
            return new Photo(data, new Size(Width, Height), new Channels(3));
        }

        public void Dispose()
        {
            // The Bitmap is disposed before the handle is freed because it still points at the
            // pinned array.
            Bitmap.Dispose();
            bitsHandle.Free();
        }
    }
}
