/*
 * Extends the framework BinaryWriter with a file header and with formats for strings, images,
 * geometry and dates. Strings are written as a four-byte length followed by UTF-8 bytes. An image
 * goes one of two ways. Without a transform it is written as width, height and pixel format, then
 * length-prefixed JPEG bytes at quality 87. With a transform it is written as the plain length
 * followed by the encrypted bytes. A reader has to consume the fields in the same order.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Text;
namespace MelnoLia.IO
{
	public class BinaryWriter : System.IO.BinaryWriter
	{
		/// <summary>
		/// When true, Dispose also disposes the underlying stream.
		/// </summary>
		private bool isStreamPrivate;

		private string fileSignature;

		private int fileVersion;

		/// <summary>
		/// Returns the first installed encoder whose format is JPEG, or null if there is none.
		/// </summary>
		private ImageCodecInfo FindJPGEncoder()
		{
			foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
			{
				if (codec.FormatID == ImageFormat.Jpeg.Guid)
				{
					return codec;
				}
			}
			return null;
		}

		protected override void Dispose(bool disposing)
		{
			if (isStreamPrivate)
			{
				base.BaseStream.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Writes whatever FileVersion holds at that moment, which is 0 until WriteFileVersion has
		/// run. Example: signature "ABC" writes the string "'ABC'BOF" with length 8, then the
		/// version as an int.
		/// </summary>
		public void WriteFileSignature(string signature)
		{
			FileSignature = signature;
			Write("'" + signature + "'BOF");
			Write(FileVersion);
		}

		/// <summary>
		/// Calling this as well as WriteFileSignature writes the version a second time.
		/// </summary>
		public void WriteFileVersion(int version)
		{
			FileVersion = version;
			Write(FileVersion);
		}

		public void Write(Image image, ICryptoTransform cryptoTransform = null)
		{
			Write(image, ImageFormat.Jpeg, cryptoTransform);
		}

		public void Write(Image image, ImageFormat format, ICryptoTransform cryptoTransform = null)
		{
			// On the encrypted path, the format argument only matters when the source image is
			// already a JPEG.
			if (cryptoTransform != null)
			{
				using (MemoryStream memoryStream = new MemoryStream())
				{
					byte[] array2 = imageToByteArray(image, format);
					// The int written first is the unencrypted byte count. The ciphertext that
					// follows has no length of its own.
					Write(array2.Length);
					using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write))
					{
						cryptoStream.Write(array2, 0, array2.Length);
						// Flushing the final block adds the cipher's last block and padding to the
						// memory stream before it is copied.
						cryptoStream.FlushFinalBlock();
						byte[] buffer = memoryStream.ToArray();
						Write(buffer);
					}
					return;
				}
			}
			// On the plain path, format is ignored and the image is always written as JPEG.
			Write(image.Width);
			Write(image.Height);
			Write((int)image.PixelFormat);
			using (MemoryStream memoryStream2 = new MemoryStream())
			{
				ImageCodecInfo encoder = FindJPGEncoder();
				using (EncoderParameters encoderParameters = new EncoderParameters(1))
				{
					encoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 87L);
					image.Save(memoryStream2, encoder, encoderParameters);
				}
				byte[] buffer2 = memoryStream2.ToArray();
				Write(buffer2.Length);
				base.Write(buffer2);
			}
		}

		/// <summary>
		/// A JPEG source is saved in the requested format. Any other source is converted to JPEG at
		/// quality 90 and saved as JPEG.
		/// </summary>
		private byte[] imageToByteArray(Image orgImage, ImageFormat format)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				if (orgImage.RawFormat.Equals(ImageFormat.Jpeg))
				{
					orgImage.Save(memoryStream, format);
				}
				else
				{
					Image image = MelnoLia.Imaging.BitmapManipulator.ConvertToJpeg(new Bitmap(orgImage), 90);
					image.Save(memoryStream, ImageFormat.Jpeg);
				}
				return memoryStream.ToArray();
			}
		}

		/// <summary>
		/// The X coordinate is written first, then Y, each as a four-byte float.
		/// </summary>
		public void Write(System.Drawing.PointF point)
		{
			Write(point.X);
			Write(point.Y);
		}

		public void Write(System.Drawing.SizeF size)
		{
			Write(size.Width);
			Write(size.Height);
		}

		public void Write(System.Drawing.RectangleF rect)
		{
			Write(rect.X);
			Write(rect.Y);
			Write(rect.Width);
			Write(rect.Height);
		}

		/// <summary>
		/// ToBinary packs the ticks and the DateTimeKind into a single long.
		/// </summary>
		public void Write(System.DateTime value)
		{
			Write(value.ToBinary());
		}

		/// <summary>
		/// Replaces the base class's variable-length prefix with a fixed four-byte int. Example:
		/// "é" is 2 UTF-8 bytes, so the int 2 is written, then those 2 bytes. A null string throws
		/// from GetBytes.
		/// </summary>
		public override void Write(string value)
		{
			byte[] value2 = Encoding.UTF8.GetBytes(value);
			Write(value2.Length);
			Write(value2);
		}

		public string FileSignature
		{
			get
			{
				return fileSignature;
			}
			private set
			{
				fileSignature = value;
			}
		}

		public int FileVersion
		{
			get
			{
				return fileVersion;
			}
			private set
			{
				fileVersion = value;
			}
		}
	}
}
