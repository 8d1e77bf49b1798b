/*
 * Turns a WinForms button into one drawn from two horizontal image strips, one for the unchecked
 * look and one for the checked look, each cut into four equal frames: normal, hover, pressed and
 * disabled. Setting ImageUnchecked or ImageChecked cuts its strip into those frames, resizes the
 * button to one frame and sets Region from BitmapRegionHelper.RCHFQHvHX7y applied to the current
 * normal frame. OnPaint then picks a frame from Enabled, isPressed, isHovered and Checked, and
 * draws the text over it. ButtonMode controls clicks: Regular never stays checked, OneCheck acts
 * like a radio group among sibling OneCheck buttons, and any other mode toggles. Three handler
 * chains report check and image changes and are changed through lock-free add and remove methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
namespace CheckImageButtons
{
	[ToolboxBitmap(typeof(Button)), Description("Checkable image button"), Designer(typeof(ButtonDesigner))]
	public partial class CheckableImageButton : Button
	{
		public delegate void CheckedChangedHandler(object sender);
		public delegate void ImageUncheckedChangedHandler(object sender, Image oldImage, Image newImage);
		public delegate void ImageCheckedChangedHandler(object sender, Image oldImage, Image newImage);
		/// <summary>
		/// Frames cut from the checked strip by the ImageChecked setter; they stay null until a
		/// checked strip is set.
		/// </summary>
		private Bitmap checkedNormal;
		private Bitmap checkedHover;
		private Bitmap checkedPressed;
		private Bitmap checkedDisabled;
		/// <summary>
		/// Frames cut from the unchecked strip by the ImageUnchecked setter; Regular mode paints
		/// only from these.
		/// </summary>
		private Bitmap uncheckedNormal;
		private Bitmap uncheckedHover;
		private Bitmap uncheckedPressed;
		private Bitmap uncheckedDisabled;
		/// <summary>
		/// Set and cleared by the mouse overrides and read at paint time; pressed wins over hovered
		/// when both are true.
		/// </summary>
		private bool isHovered;
		private bool isPressed;
		private Image imageChecked;
		private Image imageUnchecked;
		private CheckStyle buttonMode;
		private bool isChecked;
		private CheckedChangedHandler checkedChanged;
		private ImageCheckedChangedHandler imageCheckedChanged;
		private ImageUncheckedChangedHandler imageUncheckedChanged;
		private IContainer components;
		/// <summary>
		/// Returns the top-left point for the text inside the padded content box, based on
		/// TextAlign; empty text gives (0, 0). Example for MiddleCenter: Width 100 with 5 padding
		/// on each side gives a content width of 90, so text 40 wide starts at X = 5 + 45 - 20 =
		/// 30. Integer division rounds the halves down before the result is converted to float.
		/// </summary>
		private PointF GetTextLocation(PaintEventArgs a)
		{
			PointF result = new PointF(0f, 0f);
			if (this.Text != "")
			{
				Size text_SIZE = TextRenderer.MeasureText(a.Graphics, this.Text, Font, new Size(this.GetContentWidth(), this.GetContentHeight()), this.GetTextFormatFlags());
				// Clamping the width keeps centred and right-aligned text from starting left of
				// the left padding when the text is wider than the content box.
				if (text_SIZE.Width > this.GetContentWidth())
				{
					text_SIZE.Width = this.GetContentWidth();
				}
				switch (this.TextAlign)
				{
				case ContentAlignment.BottomLeft:
					result.X = (float)Padding.Left;
					result.Y = (float)(Height - Padding.Bottom - text_SIZE.Height);
					break;
				case ContentAlignment.BottomCenter:
					result.X = (float)(Padding.Left + this.GetContentWidth() / 2 - text_SIZE.Width / 2);
					result.Y = (float)(Height - Padding.Bottom - text_SIZE.Height);
					break;
				case ContentAlignment.BottomRight:
					result.X = (float)(Width - Padding.Right - text_SIZE.Width);
					result.Y = (float)(Height - Padding.Bottom - text_SIZE.Height);
					break;
				case ContentAlignment.MiddleLeft:
					result.X = (float)Padding.Left;
					result.Y = (float)(Padding.Top + this.GetContentHeight() / 2 - text_SIZE.Height / 2);
					break;
				case ContentAlignment.MiddleCenter:
					result.X = (float)(Padding.Left + this.GetContentWidth() / 2 - text_SIZE.Width / 2);
					result.Y = (float)(Padding.Top + this.GetContentHeight() / 2 - text_SIZE.Height / 2);
					break;
				case ContentAlignment.MiddleRight:
					result.X = (float)(Width - Padding.Right - text_SIZE.Width);
					result.Y = (float)(Padding.Top + this.GetContentHeight() / 2 - text_SIZE.Height / 2);
					break;
				case ContentAlignment.TopLeft:
					result.X = (float)Padding.Left;
					result.Y = (float)Padding.Top;
					break;
				case ContentAlignment.TopCenter:
					result.X = (float)(Padding.Left + this.GetContentWidth() / 2 - text_SIZE.Width / 2);
					result.Y = (float)Padding.Top;
					break;
				case ContentAlignment.TopRight:
					result.X = (float)(Width - Padding.Right - text_SIZE.Width);
					result.Y = (float)Padding.Top;
					break;
				}
			}
			return result;
		}
		private void DrawText(PaintEventArgs a, PointF loc, bool enabled)
		{
			// Measured with unbounded width, so only the line height is used; the drawing box is
			// always the full content width, starting at loc.
			Size text_SIZE = TextRenderer.MeasureText(a.Graphics, this.Text, Font, new Size(2147483647, this.GetContentHeight()), this.GetTextFormatFlags());
			Rectangle rRect = new Rectangle((int)loc.X, (int)loc.Y, this.GetContentWidth(), text_SIZE.Height);
			// Disabled text is drawn gray whatever ForeColor is.
			TextRenderer.DrawText(a.Graphics, this.Text, Font, rRect, enabled ? ForeColor : Color.Gray, this.GetTextFormatFlags());
		}
		/// <summary>
		/// Copies one frame out of a strip at its source pixel size and keeps the strip's DPI, so
		/// frames are not rescaled; the cast means the image must be a Bitmap.
		/// </summary>
		private static Bitmap CropImage(Image image, Rectangle targetRectangle)
		{
			Bitmap bitmap = new Bitmap(targetRectangle.Width, targetRectangle.Height);
			bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
			Graphics g = Graphics.FromImage(bitmap);
			Bitmap bitmap2 = (Bitmap)image;
			g.DrawImage(bitmap2, 0, 0, targetRectangle, GraphicsUnit.Pixel);
			g.Dispose();
			return bitmap;
		}
		/// <summary>
		/// Regular mode ignores Checked and draws only unchecked frames, each stretched to the
		/// client area.
		/// </summary>
		private void PaintRegular(PaintEventArgs a, PointF loc)
		{
			if (this.isPressed)
			{
				a.Graphics.DrawImage(this.uncheckedPressed, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
			}
			else if (this.isHovered)
			{
				a.Graphics.DrawImage(this.uncheckedHover, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
			}
			else
			{
				a.Graphics.DrawImage(this.uncheckedNormal, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
			}
			this.DrawText(a, loc, Enabled);
		}
		/// <summary>
		/// Chooses pressed, then hovered, then normal, and within each uses the checked or
		/// unchecked frame according to Checked.
		/// </summary>
		private void PaintCheckable(PaintEventArgs a, PointF loc)
		{
			if (this.isPressed)
			{
				if (this.Checked)
				{
					a.Graphics.DrawImage(this.checkedPressed, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
				}
				else
				{
					a.Graphics.DrawImage(this.uncheckedPressed, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
				}
			}
			else if (this.isHovered)
			{
				if (this.Checked)
				{
					a.Graphics.DrawImage(this.checkedHover, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
				}
				else
				{
					a.Graphics.DrawImage(this.uncheckedHover, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
				}
			}
			else if (this.Checked)
			{
				a.Graphics.DrawImage(this.checkedNormal, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
			}
			else
			{
				a.Graphics.DrawImage(this.uncheckedNormal, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
			}
			this.DrawText(a, loc, Enabled);
		}
		/// <summary>
		/// Reached whenever Enabled is false, so hover and press state are ignored while disabled.
		/// </summary>
		private void PaintDisabled(PaintEventArgs a, PointF loc)
		{
			if (this.Checked)
			{
				a.Graphics.DrawImage(this.checkedDisabled, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
			}
			else
			{
				a.Graphics.DrawImage(this.uncheckedDisabled, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
			}
			this.DrawText(a, loc, Enabled);
		}
		/// <summary>
		/// The text position is worked out once here and passed to whichever painter runs.
		/// </summary>
		private void PaintImages(PaintEventArgs a)
		{
			PointF loc = this.GetTextLocation(a);
			if (this.Enabled)
			{
				if (this.buttonMode == CheckStyle.Regular)
				{
					this.PaintRegular(a, loc);
				}
				else
				{
					this.PaintCheckable(a, loc);
				}
			}
			else
			{
				this.PaintDisabled(a, loc);
			}
		}
		/// <summary>
		/// Regular mode needs only the unchecked strip; every other mode also needs the checked
		/// strip before custom painting is used.
		/// </summary>
		private bool HasImages()
		{
			return this.imageUnchecked != null && (this.imageChecked != null || this.buttonMode == CheckStyle.Regular);
		}
		private TextFormatFlags GetTextFormatFlags()
		{
			// Bottom is always set; EndEllipsis follows AutoEllipsis, and NoPrefix makes an
			// ampersand draw literally when mnemonics are off.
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
		private int GetContentWidth()
		{
			// Can go negative when the padding is wider than the control.
			return Width - Padding.Left - Padding.Right;
		}
		private int GetContentHeight()
		{
			return Height - Padding.Top - Padding.Bottom;
		}
		protected override void OnPaint(PaintEventArgs a)
		{
			if (this.HasImages())
			{
				this.PaintImages(a);
			}
			else
			{
				// Clearing Region before default painting makes sure the whole rectangle shows,
				// not a shape left by an earlier image.
				Region = null;
				base.OnPaint(a);
			}
		}
		protected override void OnMouseEnter(EventArgs a)
		{
			// The flag is set before the base call, so any repaint that call triggers already sees
			// the new state.
			isHovered = true;
			base.OnMouseEnter(a);
		}
		protected override void OnMouseLeave(EventArgs a)
		{
			isHovered = false;
			base.OnMouseLeave(a);
		}
		protected override void OnMouseDown(MouseEventArgs a)
		{
			isPressed = true;
			base.OnMouseDown(a);
		}
		protected override void OnMouseUp(MouseEventArgs a)
		{
			isPressed = false;
			base.OnMouseUp(a);
		}
		protected override void OnMouseClick(MouseEventArgs a)
		{
			// In OneCheck a click on a button that is already checked leaves it checked, as with a
			// radio button; the only way to uncheck it is for a sibling to be checked.
			if (buttonMode == CheckStyle.OneCheck)
			{
				if (!Checked)
				{
					Checked = true;
				}
			}
			else
			{
				// Toggles; in Regular mode the Checked setter forces the value back to false.
				Checked = (Checked ? false : true);
			}
			base.OnMouseClick(a);
		}
		protected override bool ProcessMnemonic(char charCode)
		{
			if (UseMnemonic && Control.IsMnemonic(charCode, Text))
			{
				PerformClick();
				// PerformClick does not raise OnMouseClick, so the checked state is updated by
				// hand here with event arguments that carry no mouse button and no position.
				if (ButtonMode != CheckStyle.Regular)
				{
					// Only the non-Regular modes need this, because Regular mode keeps Checked
					// false anyway.
					OnMouseClick(new MouseEventArgs(MouseButtons.None, 1, 0, 0, 0));
				}
				return true;
			}
			return false;
		}
		public CheckableImageButton() : base()
		{
		}
		[DefaultValue(null), Category("Appearance")]
		public Image ImageChecked
		{
			get
			{
				return imageChecked;
			}
			// A copy of the previous strip is passed to handlers as the old image. A null value
			// only clears the stored strip, and the cut frames, size and region stay as they were.
			set
			{
				Image oImage = null;
				if (imageChecked != null)
				{
					oImage = new Bitmap(imageChecked);
				}
				imageChecked = value;
				if (imageChecked != null)
				{
					// One frame is a quarter of the strip's width; for example, a 400x100 strip
					// gives 100x100 frames at X = 0, 100, 200 and 300.
					Size imageSize = new Size(imageChecked.Width / 4, imageChecked.Height);
					checkedNormal = CropImage(imageChecked, new Rectangle(0, 0, imageSize.Width, imageSize.Height));
					checkedHover = CropImage(imageChecked, new Rectangle(imageSize.Width, 0, imageSize.Width, imageSize.Height));
					checkedPressed = CropImage(imageChecked, new Rectangle(imageSize.Width * 2, 0, imageSize.Width, imageSize.Height));
					checkedDisabled = CropImage(imageChecked, new Rectangle(imageSize.Width * 3, 0, imageSize.Width, imageSize.Height));
					if (imageCheckedChanged != null)
					{
						imageCheckedChanged(this, oImage, imageChecked);
					}
					// Resizing and reshaping wait until the unchecked strip also exists, because
					// the region for an unchecked button comes from its frames.
					if (this.imageUnchecked != null)
					{
						Size = imageSize;
						if (Checked)
						{
							Region = BitmapRegionHelper.RCHFQHvHX7y(checkedNormal);
						}
						else
						{
							Region = BitmapRegionHelper.RCHFQHvHX7y(uncheckedNormal);
						}
						Refresh();
					}
				}
			}
		}
		[DefaultValue(null), Category("Appearance")]
		public Image ImageUnchecked
		{
			get
			{
				return imageUnchecked;
			}
			set
			{
				Image oImage = null;
				if (imageUnchecked != null)
				{
					oImage = new Bitmap(imageUnchecked);
				}
				imageUnchecked = value;
				if (imageUnchecked != null)
				{
					Size imageSize = new Size(imageUnchecked.Width / 4, imageUnchecked.Height);
					uncheckedNormal = CropImage(imageUnchecked, new Rectangle(0, 0, imageSize.Width, imageSize.Height));
					uncheckedHover = CropImage(imageUnchecked, new Rectangle(imageSize.Width, 0, imageSize.Width, imageSize.Height));
					uncheckedPressed = CropImage(imageUnchecked, new Rectangle(imageSize.Width * 2, 0, imageSize.Width, imageSize.Height));
					uncheckedDisabled = CropImage(imageUnchecked, new Rectangle(imageSize.Width * 3, 0, imageSize.Width, imageSize.Height));
					if (imageUncheckedChanged != null)
					{
						imageUncheckedChanged(this, oImage, imageUnchecked);
					}
					// Regular mode does not need the checked strip, so the button is sized and
					// shaped as soon as this strip is set.
					if (imageChecked != null || buttonMode == CheckStyle.Regular)
					{
						Size = imageSize;
						if (buttonMode == CheckStyle.Regular || !Checked)
						{
							Region = BitmapRegionHelper.RCHFQHvHX7y(uncheckedNormal);
						}
						else
						{
							Region = BitmapRegionHelper.RCHFQHvHX7y(checkedNormal);
						}
						Refresh();
					}
				}
			}
		}
		[DefaultValue(CheckStyle.Regular), Category("Appearance")]
		public CheckStyle ButtonMode
		{
			get
			{
				return buttonMode;
			}
			set
			{
				buttonMode = value;
				if (buttonMode == CheckStyle.Regular)
				{
					// Clears any check left from another mode before the mode is used.
					Checked = false;
					if (uncheckedNormal != null)
					{
						Region = BitmapRegionHelper.RCHFQHvHX7y(uncheckedNormal);
					}
				}
				Refresh();
			}
		}
		[DefaultValue(false), Category("Appearance")]
		public bool Checked
		{
			get
			{
				return isChecked;
			}
			// Refresh runs even when the value did not change; the region and the checkedChanged
			// handlers are updated only on a real change.
			set
			{
				bool wasChecked = isChecked;
				if (buttonMode == CheckStyle.Regular)
				{
					isChecked = false;
				}
				else
				{
					isChecked = value;
				}
				if (isChecked != wasChecked)
				{
					if (isChecked)
					{
						// Unchecking each other OneCheck button under the same parent keeps at
						// most one checked. The nested setter calls do not recurse further,
						// because they only uncheck.
						if (buttonMode == CheckStyle.OneCheck && Parent != null)
						{
							foreach (Control c in Parent.Controls)
							{
								CheckableImageButton other = c as CheckableImageButton;
								if (other != null && other.buttonMode == CheckStyle.OneCheck && other != this)
								{
									other.Checked = false;
								}
							}
						}
						if (checkedNormal != null)
						{
							Region = BitmapRegionHelper.RCHFQHvHX7y(checkedNormal);
						}
					}
					else if (uncheckedNormal != null)
					{
						Region = BitmapRegionHelper.RCHFQHvHX7y(uncheckedNormal);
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
				// Refresh is needed because the text is drawn by the custom painters.
				base.Text = value;
				Refresh();
			}
		}
		/// <summary>
		/// Lock-free add: the combined chain is stored only if the field still holds the chain that
		/// was read; otherwise the loop retries with the value another thread stored. Remove and
		/// the other handler kinds follow the same pattern.
		/// </summary>
		public void AddCheckedChanged(CheckedChangedHandler value)
		{
			CheckedChangedHandler current = checkedChanged;
			CheckedChangedHandler previous;
			do
			{
				previous = current;
				CheckedChangedHandler combined = (CheckedChangedHandler)Delegate.Combine(previous, value);
				current = Interlocked.CompareExchange(ref checkedChanged, combined, previous);
			}
			while (current != previous);
		}
		public void RemoveCheckedChanged(CheckedChangedHandler value)
		{
			CheckedChangedHandler current = checkedChanged;
			CheckedChangedHandler previous;
			do
			{
				previous = current;
				CheckedChangedHandler remaining = (CheckedChangedHandler)Delegate.Remove(previous, value);
				current = Interlocked.CompareExchange(ref checkedChanged, remaining, previous);
			}
			while (current != previous);
		}
		public void AddImageCheckedChanged(ImageCheckedChangedHandler value)
		{
			ImageCheckedChangedHandler current = imageCheckedChanged;
			ImageCheckedChangedHandler previous;
			do
			{
				previous = current;
				ImageCheckedChangedHandler combined = (ImageCheckedChangedHandler)Delegate.Combine(previous, value);
				current = Interlocked.CompareExchange(ref imageCheckedChanged, combined, previous);
			}
			while (current != previous);
		}
		public void RemoveImageCheckedChanged(ImageCheckedChangedHandler value)
		{
			ImageCheckedChangedHandler current = imageCheckedChanged;
			ImageCheckedChangedHandler previous;
			do
			{
				previous = current;
				ImageCheckedChangedHandler remaining = (ImageCheckedChangedHandler)Delegate.Remove(previous, value);
				current = Interlocked.CompareExchange(ref imageCheckedChanged, remaining, previous);
			}
			while (current != previous);
		}
		public void AddImageUncheckedChanged(ImageUncheckedChangedHandler value)
		{
			ImageUncheckedChangedHandler current = imageUncheckedChanged;
			ImageUncheckedChangedHandler previous;
			do
			{
				previous = current;
				ImageUncheckedChangedHandler combined = (ImageUncheckedChangedHandler)Delegate.Combine(previous, value);
				current = Interlocked.CompareExchange(ref imageUncheckedChanged, combined, previous);
			}
			while (current != previous);
		}
		public void RemoveImageUncheckedChanged(ImageUncheckedChangedHandler value)
		{
			ImageUncheckedChangedHandler current = imageUncheckedChanged;
			ImageUncheckedChangedHandler previous;
			do
			{
				previous = current;
				ImageUncheckedChangedHandler remaining = (ImageUncheckedChangedHandler)Delegate.Remove(previous, value);
				current = Interlocked.CompareExchange(ref imageUncheckedChanged, remaining, previous);
			}
			while (current != previous);
		}
		/// <summary>
		/// Disposes only the components container; the cut frame bitmaps are not disposed here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
