using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using MelnoLia.Imaging;

namespace MelnoLia.IO
{
    // Summary:
    //     Reads primitive data types as binary values in a specific encoding.
    public class BinaryReader : System.IO.BinaryReader
    {
        // Summary:
        //     Initializes a new instance of the System.IO.BinaryReader class based on the
        //     supplied stream and using UTF-8 as the encoding scheme.
        //
        // Parameters:
        //   input:
        //     The input stream.
        //
        // Exceptions:
        //   T:System.ArgumentException:
        //     The stream does not support reading, the stream is null, or the stream is already
        //     closed.
        public BinaryReader(Stream input)
            : base(input, System.Text.Encoding.UTF8)
        {

        }
        // Summary:
        //     Initializes a new instance of the System.IO.BinaryReader class on the System.IO.File
        //     stream based on the supplied file name and using UTF-8 as the encoding scheme.
        //
        // Parameters:
        //   fileName:
        //     Th input file.
        //
        // Exceptions:
        //   ArgumentException:
        //     The stream does not support reading, the stream is null, or the stream is already
        //     closed.
        public BinaryReader(string fileName)
            : this(File.OpenRead(fileName))
        {
            // Only a stream this reader opened itself is marked private, so Dispose closes it.
            isStreamPrivate = true;
        }

        public string ReadFileSignature()
        {
            FileSignature = ReadString();
            return FileSignature;
        }

        /// <summary>
        /// FileSignature is stored before the check, so it holds the read value even when this
        /// throws. An empty list always throws.
        /// </summary>
        public string ReadAndValidateSignature(params string[] expectedSignatures)
        {
            string readSignature = ReadFileSignature();
            if (!expectedSignatures.Contains(readSignature))
            {
                throw new Exception("Wrong file signature")
                {
                    Data =
                    {
                        {"fileSignature",readSignature },
                        {"expectedSignatures", string.Join(",",expectedSignatures) }
                    },
                };
            }
            return readSignature;
        }

        public Int32 ReadFileVersion()
        {
            FileVersion = ReadInt32();
            return FileVersion;
        }

        /// <summary>
        /// Layout is an Int32 marker: 0 means no image, 1 means a BinaryFormatter payload follows,
        /// and any other value means an Int32 length then the image bytes, decrypted when a
        /// transform is given.
        /// </summary>
        public Image ReadImage(ICryptoTransform cryptoTransform = null)
        {
            var dataLenstorage = ReadInt32();
            if (dataLenstorage == 0)
                return null;
            if (dataLenstorage == 1)
            {
                // data should be serialized by binary formatter
                var bf = new BinaryFormatter();
                // Only Bitmap may be bound; any other type name throws SerializationException.
                bf.Binder = new ImageSerializationBinder();
                return bf.Deserialize(BaseStream) as Image;
            }
            Int32 len = ReadInt32();
            var data = new byte[len];
            BaseStream.Read(data, 0, len);
            using (var ms = new MemoryStream(data, false))
            {
                Stream cs = null;
                try
                {
                    if (cryptoTransform != null)
                        cs = new CryptoStream(ms, cryptoTransform, CryptoStreamMode.Read);
                    // important if use Image.FromStream on a memory stream, we will get ArgumentException("Parameter is not valid", "stream"); on image.Dispose()
                    // to avoid this bad behavior, we should create a copy of the image
                    Image image = Image.FromStream(cs ?? ms);
                    var isAlpha = image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb
                        || image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppPArgb
                        || image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppRgb;
                    // The copy is made at the original size. Any 32-bit source, including
                    // 32bppRgb, becomes 32bppArgb, and everything else becomes 24bppRgb.
                    var newImage = BitmapManipulator.ZoomResize(image,
                        image.Size, System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor, null,
                        isAlpha ? System.Drawing.Imaging.PixelFormat.Format32bppArgb : System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    image.Dispose();

                    return newImage;
                }
                finally
                {
                    if (cs != null)
                        cs.Close();
                }
            }
        }

        public PointF ReadPointF()
        {
            // C# evaluates arguments left to right, so X is read before Y, matching the write
            // order.
            return new PointF(ReadSingle(), ReadSingle());
        }

        public SizeF ReadSizeF()
        {
            return new SizeF(ReadSingle(), ReadSingle());
        }

        public RectangleF ReadRectangleF()
        {
            return new RectangleF(ReadSingle(), ReadSingle(), ReadSingle(), ReadSingle());
        }

        public DateTime ReadDateTime()
        {
            // Expects a value produced by DateTime.ToBinary, which keeps the Kind.
            return DateTime.FromBinary(ReadInt64());
        }

        public string FileSignature
        { get; private set; }

        public int FileVersion
        { get; private set; }


        // Summary:
        //     Releases the unmanaged resources used by the System.IO.BinaryReader and optionally
        //     releases the managed resources.
        //
        // Parameters:
        //   disposing:
        //     true to release both managed and unmanaged resources; false to release only unmanaged
        //     resources.
        protected override void Dispose(bool disposing)
        {
            // The stream is captured first, because BaseStream cannot be relied on after
            // base.Dispose.
            var s = BaseStream;
            base.Dispose(disposing);
            if (isStreamPrivate)
            {
                s.Close();
                s.Dispose();
            }
        }

        private bool isStreamPrivate;

        private sealed class ImageSerializationBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Bitmap).FullName)
                    return typeof(Bitmap);
                throw new SerializationException("Unexpected type in image data: " + typeName);
            }
        }
    }

}
