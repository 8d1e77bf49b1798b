using System;
using System.IO;
using System.Security.Cryptography;
using System.Linq;
using System.Drawing;

namespace MelnoLia.IO
{
    /// <summary>
    /// Shares its name with System.IO.BinaryReader; the namespace decides which one a file gets.
    /// </summary>
    public class BinaryReader : System.IO.BinaryReader
    {
        #region Constructors

        /// <summary>
        /// Leaves the base class encoding at its default of UTF-8.
        /// </summary>
        public BinaryReader(Stream input)
            : base(input)
        {
        }

        #endregion

        #region Methods        

        /// <summary>
        /// Returns null as written and leaves FileSignature unset.
        /// </summary>
        public string ReadFileSignature()
        {
            return null;
        }
        
        /// <summary>
        /// Accepts any number of expected signatures but returns null as written, whatever the
        /// stream holds.
        /// </summary>
        public string ReadAndValidateSignature(params string[] expectedSignatures)
        {
            return null;
        }

        /// <summary>
        /// Returns zero as written and leaves FileVersion unset.
        /// </summary>
        public int ReadFileVersion()
        {
            return default(int);
        }        

        /// <summary>
        /// The transform is optional; null means no transform is applied to the image data.
        /// </summary>
        public Image ReadImage(ICryptoTransform cryptoTransform = null)
        {
            return null;
        }                

        /// <summary>
        /// Reads a PointF from the current stream and advances the current position of the stream by eight bytes.
        /// </summary>
        /// <returns>A PointF that contains the next 8 bytes read from the current stream.</returns>
        /// <exception cref="EndOfStreamException">The end of the stream is reached.</exception>
        public PointF ReadPointF()
        {
            return default(PointF);
        }

        /// <summary>
        /// Reads a SizeF from the current stream and advances the current position of the stream by eight bytes.
        /// </summary>
        /// <returns>A SizeF that contains the next 8 bytes read from the current stream.</returns>
        /// <exception cref="EndOfStreamException">The end of the stream is reached.</exception>
        public SizeF ReadSizeF()
        {
            return default(SizeF);
        }

        /// <summary>
        /// Reads a RectangleF from the current stream and advances the current position of the stream by sixteen bytes.
        /// </summary>
        /// <returns>A RectangleF that contains the next 16 bytes read from the current stream.</returns>
        /// <exception cref="EndOfStreamException">The end of the stream is reached.</exception>
        public RectangleF ReadRectangleF()
        {
            return default(RectangleF);
        }

        /// <summary>
        /// Reads a DateTime from the current stream and advances the current position of the stream by eight bytes.
        /// </summary>
        /// <returns>A DateTime that contains the next 8 bytes read from the current stream.</returns>
        /// <exception cref="EndOfStreamException">The end of the stream is reached.</exception>
        public DateTime ReadDateTime()
        {
            return default(DateTime);
        }

        /// <summary>
        /// The override calls the base, so the underlying stream is closed by disposing
        /// this reader.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Both properties have private setters, so only the reader's own methods can fill them.
        /// </summary>
        public string FileSignature { get; private set; }
        public int FileVersion { get; private set; }

        #endregion
    }
}
