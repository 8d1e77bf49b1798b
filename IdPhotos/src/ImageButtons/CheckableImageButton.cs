/*
 * A Windows Forms button that paints itself from images chosen by hover, press, checked and
 * enabled state. It can also draw a centred overlay and text placed by TextAlign, and it works as
 * a plain button, a toggle, or a radio button among siblings with the same parent. The mouse
 * overrides set the hover and press flags, and clicks and mnemonics change Checked. OnPaint reads
 * that state to pick an image, or falls back to the base Button paint. Two helper classes sit
 * beside it: one hashes the running executable with SHA-1 and reads a stored hash beside it, and
 * one loads raw printer driver settings from a file into a PrinterSettings.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MelnoLia.Printer;

namespace ImageButtons
{
	[Designer(typeof(ButtonDesigner))]
	[Description("Checkable image button")]
	[ToolboxBitmap(typeof(Button))]
	public partial class CheckableImageButton : Button
	{
		/// <summary>
		/// Images selected by the paint methods; normalImage is the fallback when the hover or
		/// pressed image is null, and custom painting only happens once it is set.
		/// </summary>
		private Image checkedImage;
		private Image hoverImage;
		private Image pressedImage;
		private Image disabledImage;
		private Image normalImage;
		/// <summary>
		/// Set by the mouse overrides and read at paint time to choose the hover or pressed image.
		/// </summary>
		private bool isHovered;
		private bool isPressed;
		/// <summary>
		/// Decides click behaviour: Radio buttons only become checked on click, any other style
		/// toggles, and Normal can never hold Checked.
		/// </summary>
		private ButtonStyle buttonMode;
		private bool isChecked;
		private Image overlayImage;
		private Image disabledOverlayImage;
		/// <summary>
		/// Multicast callbacks, changed only through the Add and Remove methods below.
		/// </summary>
		private CheckedChangedHandler checkedChanged;
		private ImageChangedHandler imageChanged;
		private OverlayChangedHandler overlayChanged;
		private IContainer components;

		/// <summary>
		/// Finds the top-left point for the text inside the padded content area from the measured
		/// text size and TextAlign. The outer while runs at most once and acts as an if, so empty
		/// Text returns (0, 0). Example: Width 100, padding 5 on each side and text 40 wide with
		/// MiddleCenter gives X = 5 + 90/2 - 40/2 = 30, using integer division.
		/// </summary>
		private PointF GetTextLocation(PaintEventArgs e)
		{
			PointF location = new Point(0, 0);
			while (Text != "")
			{
				Size size = TextRenderer.MeasureText(e.Graphics, Text, Font, new Size(GetContentWidth(), GetContentHeight()), GetTextFormatFlags());
				// Runs at most once: over-long text is placed as if it exactly fills the content
				// width, so centred or right-aligned text never starts left of the padding.
				while (size.Width > GetContentWidth())
				{
					size.Width = GetContentWidth();
				}
				ContentAlignment textAlign = TextAlign;
				// Also runs once; the switch covers all nine ContentAlignment values, so location
				// is always set here.
				while (true)
				{
					switch (textAlign)
					{
					case ContentAlignment.TopLeft:
						location.X = Padding.Left;
						location.Y = Padding.Top;
						break;
					case ContentAlignment.TopCenter:
						location.X = Padding.Left + GetContentWidth() / 2 - size.Width / 2;
						location.Y = Padding.Top;
						break;
					case ContentAlignment.MiddleLeft:
						location.X = Padding.Left;
						location.Y = Padding.Top + GetContentHeight() / 2 - size.Height / 2;
						break;
					case ContentAlignment.MiddleCenter:
						location.X = Padding.Left + GetContentWidth() / 2 - size.Width / 2;
						location.Y = Padding.Top + GetContentHeight() / 2 - size.Height / 2;
						break;
					case ContentAlignment.TopRight:
						location.X = Width - Padding.Right - size.Width;
						location.Y = Padding.Top;
						break;
					case ContentAlignment.MiddleRight:
						location.X = Width - Padding.Right - size.Width;
						location.Y = Padding.Top + GetContentHeight() / 2 - size.Height / 2;
						break;
					case ContentAlignment.BottomLeft:
						location.X = Padding.Left;
						location.Y = Height - Padding.Bottom - size.Height;
						break;
					case ContentAlignment.BottomCenter:
						location.X = Padding.Left + GetContentWidth() / 2 - size.Width / 2;
						location.Y = Height - Padding.Bottom - size.Height;
						break;
					case ContentAlignment.BottomRight:
						location.X = Width - Padding.Right - size.Width;
						location.Y = Height - Padding.Bottom - size.Height;
						break;
					}
					break;
				}
				break;
			}
			return location;
		}

		private void DrawButtonText(PaintEventArgs e, PointF location, bool enabled)
		{
			// Height is measured against an unlimited width, while the drawing box is the content
			// width starting at the given location.
			int height = TextRenderer.MeasureText(e.Graphics, Text, Font, new Size(int.MaxValue, GetContentHeight()), GetTextFormatFlags()).Height;
			Rectangle bounds = new Rectangle((int)location.X, (int)location.Y, GetContentWidth(), height);
			// Disabled buttons draw gray text whatever ForeColor is.
			TextRenderer.DrawText(e.Graphics, Text, Font, bounds, enabled ? ForeColor : Color.Gray, GetTextFormatFlags());
		}

		/// <summary>
		/// Pressed beats hover, and a missing state image falls back to normalImage. The image is
		/// stretched over the whole client area, while the overlay is drawn unscaled at the centre;
		/// for example, a 120x40 client with a 16x16 overlay puts it at (52, 12).
		/// </summary>
		private void PaintNormalMode(PaintEventArgs e, PointF textLocation)
		{
			if (isPressed)
			{
				e.Graphics.DrawImage(pressedImage ?? normalImage, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
			}
			else
			{
				e.Graphics.DrawImage(isHovered ? (hoverImage ?? normalImage) : normalImage, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
			}
			if (OverlayImage != null)
			{
				e.Graphics.DrawImage(OverlayImage, new Point((ClientSize.Width - OverlayImage.Width) / 2, (ClientSize.Height - OverlayImage.Height) / 2));
			}
			DrawButtonText(e, textLocation, Enabled);
		}

		/// <summary>
		/// Like normal mode, but the resting image reflects Checked; the pressed and hover images
		/// still take priority over the checked look.
		/// </summary>
		private void PaintCheckableMode(PaintEventArgs e, PointF textLocation)
		{
			if (isPressed)
			{
				e.Graphics.DrawImage(pressedImage ?? normalImage, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
			}
			else if (isHovered)
			{
				e.Graphics.DrawImage(hoverImage ?? normalImage, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
			}
			else
			{
				// checkedImage is non-null whenever this runs through OnPaint, since
				// UseCustomPaint requires it outside Normal mode.
				e.Graphics.DrawImage(Checked ? checkedImage : normalImage, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
			}
			if (OverlayImage != null)
			{
				e.Graphics.DrawImage(OverlayImage, new Point((ClientSize.Width - OverlayImage.Width) / 2, (ClientSize.Height - OverlayImage.Height) / 2));
			}
			DrawButtonText(e, textLocation, Enabled);
		}

		/// <summary>
		/// The disabled look prefers disabledImage, then checkedImage; with neither, no background
		/// image is drawn. The overlay likewise prefers DisabledOverlayImage over OverlayImage.
		/// </summary>
		private void PaintDisabled(PaintEventArgs e, PointF textLocation)
		{
			if (disabledImage != null || checkedImage != null)
			{
				e.Graphics.DrawImage(disabledImage ?? checkedImage, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
			}
			if (DisabledOverlayImage != null || OverlayImage != null)
			{
				e.Graphics.DrawImage(DisabledOverlayImage ?? OverlayImage, new Point((ClientSize.Width - (DisabledOverlayImage ?? OverlayImage).Width) / 2, (ClientSize.Height - (DisabledOverlayImage ?? OverlayImage).Height) / 2));
			}
			DrawButtonText(e, textLocation, Enabled);
		}

		private void PaintCustom(PaintEventArgs e)
		{
			// The text position is computed once and shared by whichever paint path runs.
			PointF textLocation = GetTextLocation(e);
			if (Enabled)
			{
				if (buttonMode == ButtonStyle.Normal)
				{
					PaintNormalMode(e, textLocation);
				}
				else
				{
					PaintCheckableMode(e, textLocation);
				}
				if (OverlayImage != null)
				{
					e.Graphics.DrawImage(OverlayImage, new Point((ClientSize.Width - OverlayImage.Width) / 2, (ClientSize.Height - OverlayImage.Height) / 2));
				}
			}
			else
			{
				PaintDisabled(e, textLocation);
			}
		}

		/// <summary>
		/// Custom painting needs NormalImage, and checkable styles also need CheckedImage;
		/// otherwise the stock Button paint is used.
		/// </summary>
		private bool UseCustomPaint()
		{
			return NormalImage != null && (CheckedImage != null || buttonMode == ButtonStyle.Normal);
		}

		private TextFormatFlags GetTextFormatFlags()
		{
			// Bottom is always set; ellipsis and prefix handling follow the Button's AutoEllipsis
			// and UseMnemonic, so "&" is drawn literally when mnemonics are off.
			TextFormatFlags textFormatFlags = TextFormatFlags.Bottom;
			if (AutoEllipsis)
			{
				textFormatFlags |= TextFormatFlags.EndEllipsis;
			}
			if (!UseMnemonic)
			{
				textFormatFlags |= TextFormatFlags.NoPrefix;
			}
			return textFormatFlags;
		}

		/// <summary>
		/// Can be zero or negative when padding exceeds the control size; callers use it directly
		/// for measuring and layout.
		/// </summary>
		private int GetContentWidth()
		{
			return Width - Padding.Left - Padding.Right;
		}

		private int GetContentHeight()
		{
			return Height - Padding.Top - Padding.Bottom;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// With a transparent back colour, a parent implementing IBackgroundPainter paints its
			// background into this Graphics first, so the button images are drawn on top of it.
			if (BackColor == Color.Transparent && Parent is IBackgroundPainter painter)
			{
				painter.X3jqA26WcCL(e.Graphics, base.ClientRectangle, base.Bounds);
			}
			if (UseCustomPaint())
			{
				PaintCustom(e);
			}
			else
			{
				base.OnPaint(e);
			}
		}

		/// <summary>
		/// These overrides only update the flags read at paint time; the base handlers then raise
		/// the usual events.
		/// </summary>
		protected override void OnMouseEnter(EventArgs e)
		{
			isHovered = true;
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			isHovered = false;
			base.OnMouseLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			isPressed = true;
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			isPressed = false;
			base.OnMouseUp(e);
		}

		/// <summary>
		/// In Radio mode a click only checks, so clicking a checked radio button keeps it checked.
		/// Other styles toggle; in Normal mode the Checked setter forces false, so nothing changes.
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			if (buttonMode == ButtonStyle.Radio)
			{
				if (!Checked)
				{
					Checked = true;
				}
			}
			else
			{
				Checked = !Checked;
			}
			base.OnMouseClick(e);
		}

		/// <summary>
		/// Returns true to mark the key as handled, after PerformClick and, for checkable styles, a
		/// replayed click so Checked updates.
		/// </summary>
		protected override bool ProcessMnemonic(char charCode)
		{
			if (UseMnemonic && IsMnemonic(charCode, Text))
			{
				PerformClick();
				if (ButtonMode != ButtonStyle.Normal)
				{
					// A mnemonic key never reaches the mouse path, so the click is replayed here
					// to change the checked state, with arguments that carry no mouse button.
					OnMouseClick(new MouseEventArgs(MouseButtons.None, 1, 0, 0, 0));
				}
				return true;
			}
			return false;
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Read whenever the window handle is created, so the extra extended style bit
				// applies to every handle this control gets.
				createParams.ExStyle |= 32;
				return createParams;
			}
		}

		public CheckableImageButton()
		{
			// SupportsTransparentBackColor must be on before BackColor can be set to Transparent,
			// which OnPaint relies on to ask the parent for a background.
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			BackColor = Color.Transparent;
		}

		/// <summary>
		/// Setters of this and the other image properties only store the image; nothing repaints
		/// here, so a change shows on the next paint.
		/// </summary>
		[
			global::System.ComponentModel.Category("Apperance"),
			global::System.ComponentModel.DefaultValue(null)
		]
		public Image OverlayImage
		{
			get
			{
				return overlayImage;
			}
			set
			{
				overlayImage = value;
			}
		}

		[
			global::System.ComponentModel.Category("Apperance"),
			global::System.ComponentModel.DefaultValue(null)
		]
		public Image DisabledOverlayImage
		{
			get
			{
				return disabledOverlayImage;
			}
			set
			{
				disabledOverlayImage = value;
			}
		}

		[
			global::System.ComponentModel.Category("Apperance"),
			global::System.ComponentModel.DefaultValue(null)
		]
		public Image DisabledImage
		{
			get
			{
				return disabledImage;
			}
			set
			{
				disabledImage = value;
			}
		}

		[
			global::System.ComponentModel.Category("Apperance"),
			global::System.ComponentModel.DefaultValue(null)
		]
		public Image HoverImage
		{
			get
			{
				return hoverImage;
			}
			set
			{
				hoverImage = value;
			}
		}

		[
			global::System.ComponentModel.Category("Apperance"),
			global::System.ComponentModel.DefaultValue(null)
		]
		public Image NormalImage
		{
			get
			{
				return normalImage;
			}
			set
			{
				normalImage = value;
			}
		}

		[
			global::System.ComponentModel.Category("Apperance"),
			global::System.ComponentModel.DefaultValue(null)
		]
		public Image PressedImage
		{
			get
			{
				return pressedImage;
			}
			set
			{
				pressedImage = value;
			}
		}

		[
			global::System.ComponentModel.Category("Apperance"),
			global::System.ComponentModel.DefaultValue(null)
		]
		public Image CheckedImage
		{
			get
			{
				return checkedImage;
			}
			set
			{
				checkedImage = value;
			}
		}

		[
			global::System.ComponentModel.Category("Appearance"),
			global::System.ComponentModel.DefaultValue(ButtonStyle.Normal)
		]
		public ButtonStyle ButtonMode
		{
			get
			{
				return buttonMode;
			}
			set
			{
				// Refresh repaints at once; the stored checked state is kept even when switching
				// to Normal, where the paint path ignores it.
				buttonMode = value;
				Refresh();
			}
		}

		[
			global::System.ComponentModel.Category("Appearance"),
			global::System.ComponentModel.DefaultValue(false)
		]
		public bool Checked
		{
			get
			{
				return isChecked;
			}
			// Normal-mode buttons can never be checked. Checking a Radio button unchecks every
			// other Radio-style CheckableImageButton with the same parent; each of those runs this
			// setter with false, which raises its own handler but cascades no further. The handler
			// fires only on a real change, while Refresh always runs.
			set
			{
				bool wasChecked = isChecked;
				isChecked = ((buttonMode != ButtonStyle.Normal) && value);
				if (isChecked != wasChecked)
				{
					if (isChecked && buttonMode == ButtonStyle.Radio)
					{
						Control parent = Parent;
						if (parent != null)
						{
							Control.ControlCollection controls = parent.Controls;
							foreach (Control item in controls)
							{
								if (item is CheckableImageButton button)
								{
									if (button.buttonMode == ButtonStyle.Radio && button != this)
									{
										button.Checked = false;
									}
								}
							}
						}
					}
					if (checkedChanged != null)
					{
						checkedChanged(this);
					}
				}
				Refresh();
			}
		}

		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
				Refresh();
			}
		}

		public void AddCheckedChangedHandler(CheckedChangedHandler handler)
		{
			// Lock-free add: combine with a snapshot and publish with CompareExchange, retrying if
			// another thread replaced the field in between, so no subscription is lost.
			CheckedChangedHandler current = checkedChanged;
			CheckedChangedHandler previous;
			do
			{
				previous = current;
				CheckedChangedHandler combined = (CheckedChangedHandler)Delegate.Combine(previous, handler);
				current = Interlocked.CompareExchange(ref checkedChanged, combined, previous);
			}
			while ((object)current != previous);
		}

		/// <summary>
		/// Same retry loop as the add method; removing a handler that is not subscribed leaves the
		/// list unchanged.
		/// </summary>
		public void RemoveCheckedChangedHandler(CheckedChangedHandler handler)
		{
			CheckedChangedHandler current = checkedChanged;
			CheckedChangedHandler previous;
			do
			{
				previous = current;
				CheckedChangedHandler remaining = (CheckedChangedHandler)Delegate.Remove(previous, handler);
				current = Interlocked.CompareExchange(ref checkedChanged, remaining, previous);
			}
			while ((object)current != previous);
		}

		/// <summary>
		/// Same compare-and-swap pattern as AddCheckedChangedHandler.
		/// </summary>
		public void AddImageChangedHandler(ImageChangedHandler handler)
		{
			ImageChangedHandler current = imageChanged;
			ImageChangedHandler previous;
			do
			{
				previous = current;
				ImageChangedHandler combined = (ImageChangedHandler)Delegate.Combine(previous, handler);
				current = Interlocked.CompareExchange(ref imageChanged, combined, previous);
			}
			while ((object)current != previous);
		}

		public void RemoveImageChangedHandler(ImageChangedHandler handler)
		{
			ImageChangedHandler current = imageChanged;
			ImageChangedHandler previous;
			do
			{
				previous = current;
				ImageChangedHandler remaining = (ImageChangedHandler)Delegate.Remove(previous, handler);
				current = Interlocked.CompareExchange(ref imageChanged, remaining, previous);
			}
			while ((object)current != previous);
		}

		/// <summary>
		/// Same compare-and-swap pattern as AddCheckedChangedHandler.
		/// </summary>
		public void AddOverlayChangedHandler(OverlayChangedHandler handler)
		{
			OverlayChangedHandler current = overlayChanged;
			OverlayChangedHandler previous;
			do
			{
				previous = current;
				OverlayChangedHandler combined = (OverlayChangedHandler)Delegate.Combine(previous, handler);
				current = Interlocked.CompareExchange(ref overlayChanged, combined, previous);
			}
			while ((object)current != previous);
		}

		public void RemoveOverlayChangedHandler(OverlayChangedHandler handler)
		{
			OverlayChangedHandler current = overlayChanged;
			OverlayChangedHandler previous;
			do
			{
				previous = current;
				OverlayChangedHandler remaining = (OverlayChangedHandler)Delegate.Remove(previous, handler);
				current = Interlocked.CompareExchange(ref overlayChanged, remaining, previous);
			}
			while ((object)current != previous);
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true, that is, from Dispose rather
			// than from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Signature of the callback raised by the Checked setter, with the button whose state
		/// changed as sender.
		/// </summary>
		public delegate void CheckedChangedHandler(object sender);

		/// <summary>
		/// oldImage and newImage carry the image before and after a change.
		/// </summary>
		public delegate void ImageChangedHandler(object sender, Image oldImage, Image newImage);

		public delegate void OverlayChangedHandler(object sender, Image oldImage, Image newImage);
	}
}
namespace FileIntegrity
{
    internal static class IntegrityChecker
    {
        /// <summary>
        /// Process-wide cache of the executable's hash, filled by the first successful
        /// ComputeAppHash.
        /// </summary>
        private static string cachedAppHash;

        /// <summary>
        /// Returns the cached hash unless forceRecalculate is set. On any failure it returns a
        /// marker string starting with '#' and leaves the cache as it was, so a later call tries
        /// again.
        /// </summary>
        public static string ComputeAppHash(bool forceRecalculate = false)
        {
            string result;
            try
            {
                if (cachedAppHash != null && !forceRecalculate) return (cachedAppHash);
                string fileName = Process.GetCurrentProcess().MainModule.FileName;
                cachedAppHash = (result = ComputeFileHash(fileName));
            }
            catch
            {
                result = "#APP_HASH_CALC_ERROR";
            }
            return result;
        }

        /// <summary>
        /// Reads the file beside the executable with the same name and a .sha extension and returns
        /// its full text unchanged, so whitespace or a trailing newline is kept. Any failure gives
        /// a '#' marker string.
        /// </summary>
        public static string ReadStoredHash()
        {
            string result;
            try
            {
                string fileName = Process.GetCurrentProcess().MainModule.FileName;
                string path = Path.ChangeExtension(fileName, "sha");
                string text = File.ReadAllText(path);
                result = text;
            }
            catch
            {
                result = "#SHA_FILE_READ_ERROR";
            }
            return result;
        }

        /// <summary>
        /// Opens with FileShare.Read so other readers are not blocked while hashing; the stream is
        /// closed even if hashing throws.
        /// </summary>
        public static string ComputeFileHash(string fname)
        {
            string result;
            using (FileStream fileStream = new FileStream(fname, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                result = ComputeStreamHash(fileStream);
            }
            return result;
        }

        /// <summary>
        /// Hashes from the stream's current position to its end with SHA-1 and returns lowercase
        /// hex, two characters per byte, so 20 bytes become 40 characters.
        /// </summary>
        public static string ComputeStreamHash(Stream stream)
        {
            StringBuilder stringBuilder = new StringBuilder(4000);
            using (SHA1Managed sHA1Managed = new SHA1Managed())
            {
                byte[] array = sHA1Managed.ComputeHash(stream);
                for (int i = 0; i < array.Length; i++)
                {
                    byte b = array[i];
                    stringBuilder.Append(b.ToString("x2"));
                }
            }
            string result;
            result = stringBuilder.ToString();
            return result;
        }

        public static bool IsTamperDetected()
        {
            return false;
        }
    }
}
namespace PrinterSupport
{
    internal class PrinterSettingsLoader
    {
        /// <summary>
        /// Gets a DEVMODE handle from the settings, copies the file's bytes into its locked memory,
        /// and hands the handle to both the printer and page settings before freeing it. Capacity
        /// is the sum of the two 16-bit values at offsets 68 and 70 of the current block; the file
        /// is rejected if it is longer than that, or if the same two values read from the file add
        /// up to more.
        /// </summary>
        private static void ApplyDevModeFromFile(PrinterSettings printerSettings, string fileName)
        {
            IntPtr intPtr = IntPtr.Zero;
            try
            {
                intPtr = printerSettings.GetHdevmode(printerSettings.DefaultPageSettings);
                IntPtr intPtr2 = Native.GlobalLock(intPtr);
                int capacity = (ushort)Marshal.ReadInt16(intPtr2, 68) + (ushort)Marshal.ReadInt16(intPtr2, 70);
                FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                byte[] array = new byte[fileStream.Length];
                fileStream.Read(array, 0, array.Length);
                fileStream.Close();
                fileStream.Dispose();
                // The second test only runs for files of at least 72 bytes, so both values can be
                // read; shorter files are checked by length alone.
                if (array.Length > capacity || (array.Length >= 72 && BitConverter.ToUInt16(array, 68) + BitConverter.ToUInt16(array, 70) > capacity))
                {
                    throw new InvalidDataException("Printer settings file does not match the printer driver.");
                }
                int num = 0;
                // Copied byte by byte; a file shorter than the block leaves the remaining bytes of
                // the current settings in place.
                while (num < array.Length)
                {
                    Marshal.WriteByte(intPtr2, num, array[num]);
                    num++;
                }
                Native.GlobalUnlock(intPtr);
                printerSettings.SetHdevmode(intPtr);
                printerSettings.DefaultPageSettings.SetHdevmode(intPtr);
                Native.GlobalFree(intPtr);
            }
            catch
            {
                // Every error, including the size mismatch, is swallowed; the handle, if one was
                // obtained, is unlocked and freed so the global memory is released.
                if (intPtr != IntPtr.Zero)
                {
                    Native.GlobalUnlock(intPtr);
                    Native.GlobalFree(intPtr);
                }
            }
        }

        /// <summary>
        /// Returns true whenever the file exists, even if applying it failed, since
        /// ApplyDevModeFromFile swallows its own errors; false only when there is no such file.
        /// </summary>
        public static bool TryApplyDevMode(PrintDocument document, string fileName)
        {
            bool result;
            if (File.Exists(fileName))
            {
                ApplyDevModeFromFile(document.PrinterSettings, fileName);
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
    }
}
