/*
 * Reads photo document files. It caches the file signature and version as they are read. Images
 * are stored behind an Int32 tag: 0 means no image, 1 means a BinaryFormatter payload restricted
 * to Bitmap or Metafile, and any other value means a length-prefixed block of encoded image bytes.
 * That block can be decrypted with a caller-supplied AES transform. Points, sizes, rectangles and
 * dates are read from their raw numeric fields. A reader built from a file name closes the file it
 * opened when disposed.
 */
using System.IO;
using System.Text;
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;


namespace DocumentBinaryIO
{
public class PhotoBinaryReader : BinaryReader
    {
        public PhotoBinaryReader(Stream s): base(s, Encoding.UTF8) { }
        /// <summary>
        /// Sets m_leaveOpen to false so that Dispose closes the file this constructor opened.
        /// </summary>
        public PhotoBinaryReader(string filename) : this(File.OpenRead(filename)) => m_leaveOpen = false;
        /// <summary>
        /// ReadString reads a length-prefixed UTF-8 string. The result is kept so that
        /// GetFileSignature can return it later.
        /// </summary>
        public string ReadFileSignature() => (fileSignature = ReadString());
        public string ReadValidatedSignature(params string[] expectedSignatures)
        {
            var signature = ReadFileSignature();
            // The comparison is exact and case-sensitive. An empty expectedSignatures array makes
            // every signature fail. The thrown exception carries the read signature and the
            // comma-joined expected list in its Data dictionary.
            if (!expectedSignatures.Contains(signature))
            {
                var ex = new Exception("Wrong file signature");
                ex.Data.Add("fileSignature", signature);
                ex.Data.Add("expectedSignatures", string.Join(",", expectedSignatures));
                throw ex;
            }
            return signature;
        }
        public int ReadVersion() => (version = ReadInt32());
        bool m_leaveOpen = true;
        string fileSignature;
        int version;
        public string GetFileSignature() => fileSignature;
        public int GetVersion() => version;
        public Image ReadImage(System.Security.Cryptography.ICryptoTransform aesCrypto = null)
        {
            var type = ReadInt32();
            if (type == 0)
            {
                return (null);
            }
            else
            if (type == 1)
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter fmt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                fmt.Binder = new ImageTypeBinder();
                // Deserialize reads straight from BaseStream. The binder below limits which types
                // may be created.
                var img = fmt.Deserialize(BaseStream);
                return (img as Image);
            }
            else
            {
                // The byte count comes from the stream itself and sizes the buffer for the encoded
                // image.
                var length = ReadInt32();
                var data = new byte[length];
                BaseStream.Read(data, 0, length);
                using (MemoryStream ms = new MemoryStream(data, false))
                {
                    var decStream = default(Stream);
                    try
                    {
                        if (aesCrypto != null)
                            decStream = new System.Security.Cryptography.CryptoStream(ms, aesCrypto, System.Security.Cryptography.CryptoStreamMode.Read);

                        // When a transform is given, the image is decoded through the
                        // CryptoStream. Otherwise it is decoded from the raw buffer.
                        var imgSrc = Image.FromStream(decStream ?? ms);

                        // The three 32bpp formats listed here request a 32bppArgb result, and
                        // every other format requests 24bppRgb. The source is passed to
                        // ImageResizer.grxpsn4BkY at its own size with nearest-neighbour
                        // interpolation, and the source image is then disposed.
                        var isArgb = imgSrc.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb
                          || imgSrc.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppPArgb
                          || imgSrc.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppRgb;
                        var img = eJ9kbcCXfDSiyvGgXg.ImageResizer.grxpsn4BkY(imgSrc, imgSrc.Size, System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor, null,
                            isArgb ? System.Drawing.Imaging.PixelFormat.Format32bppArgb : System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                        imgSrc.Dispose();
                        return img;
                    }
                    finally
                    {
                        if (decStream != null) decStream.Close();
                    }
                }
            }
        }
        /// <summary>
        /// C# evaluates arguments left to right, so X is read before Y, and rectangles read X, Y,
        /// Width, Height in that order.
        /// </summary>
        public PointF ReadPointF() => new PointF(ReadSingle(), ReadSingle());
        public SizeF ReadSizeF() => new SizeF(ReadSingle(), ReadSingle());
        public RectangleF ReadRectangleF() => new RectangleF(ReadSingle(), ReadSingle(), ReadSingle(), ReadSingle());
        /// <summary>
        /// The Int64 is expected in DateTime.ToBinary form.
        /// </summary>
        public DateTime ReadDateTime() => DateTime.FromBinary(ReadInt64());

        protected override void Dispose(bool disposing)
        {
            // BaseStream is captured first so the stream can still be reached after base.Dispose
            // runs.
            var strm = BaseStream;
            base.Dispose(disposing);
            if (!m_leaveOpen)
            {
                strm.Close();
                strm.Dispose();
            }
        }

        /// <summary>
        /// Allows only Bitmap and Metafile from the assembly that defines Bitmap. Any other type
        /// throws SerializationException, which stops deserialization.
        /// </summary>
        sealed class ImageTypeBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only simple assembly names are compared, so version, culture and key token are
                // ignored.
                if (new AssemblyName(assemblyName).Name == typeof(Bitmap).Assembly.GetName().Name)
                {
                    if (typeName == typeof(Bitmap).FullName)
                        return typeof(Bitmap);
                    if (typeName == typeof(System.Drawing.Imaging.Metafile).FullName)
                        return typeof(System.Drawing.Imaging.Metafile);
                }
                throw new SerializationException("Unexpected type in image data: " + typeName);
            }
        }
    }
}
