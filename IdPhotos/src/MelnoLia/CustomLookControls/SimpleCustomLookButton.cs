/*
 * Draws a Button entirely from caller-supplied images instead of the system look. Depending on
 * ButtonMode it acts as a plain push button or as a radio-like or check-box-like toggle. The mouse
 * overrides record hover and left-press state and call Refresh; OnPaint then picks either the
 * disabled image with text or a centred image scaled to fit the control. Checked holds the toggle
 * state and raises CheckedChanged, but nothing in this class flips it on click. Several image
 * properties write to the same fields, so different names alias one image.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

#endregion

namespace MelnoLia.CustomLookControls;

/// <summary>
/// OnPaint never calls the base Button painting, so everything visible comes from the images and
/// text drawn in this class.
/// </summary>
[ToolboxBitmap(typeof(Button))]
[Designer(typeof(CustomLookButtonDesigner))]
[Description("Checkable image button")]
public class SimpleCustomLookButton : Button
{
	#region Declerations

	/// <summary>
	/// The container is created in InitializeComponent and disposed in Dispose.
	/// </summary>
	private IContainer components;
	/// <summary>
	/// Normal-state image, shared by the Icon and ImageNormal properties; in Radio and CheckBox
	/// modes it is also the checked image. paintImageButton draws nothing while it is null.
	/// </summary>
	private Image imgNormal;
	/// <summary>
	/// Hover image, used in Standard mode only while mouseOver is true.
	/// </summary>
	private Image imgHot;
	/// <summary>
	/// Pressed image, which paintStandardButton stretches over the whole control while the left
	/// button is held.
	/// </summary>
	private Image imgPushed;
	/// <summary>
	/// Disabled image, shared by DisableIcon and ImageDisable; when it is set and the control is
	/// disabled, OnPaint takes the disabled path.
	/// </summary>
	private Image imgDisabled;
	/// <summary>
	/// Image drawn in Radio and CheckBox modes while Checked is false, set through ImageSelected;
	/// without it, those modes draw no image at all.
	/// </summary>
	private Image imgUnchkNormal;
	/// <summary>
	/// True from mouse enter to mouse leave while the control is enabled at run time. It selects
	/// the hover image and the extra style bit in CreateParams.
	/// </summary>
	private bool mouseOver;
	/// <summary>
	/// True while the left button is held down on an enabled control.
	/// </summary>
	private bool mousePressed;
	private ButtonModes buttonMode;
	/// <summary>
	/// Backing state for Checked, reset to false whenever ButtonMode is assigned.
	/// </summary>
	private bool _checked;
	private Image checkedImage;
	private Image uncheckedImage;
	/// <summary>
	/// Subscriber lists for the three events, maintained by the custom add and remove accessors.
	/// </summary>
	private CheckedChangedEventHandler checkedChangedHandler;
	private ImageCheckedChangedEventHandler imageCheckedChangedHandler;
	private ImageUncheckedChangedEventHandler imageUncheckedChangedHandler;

	/// <summary>
	/// In this class, Radio and CheckBox behave identically: both draw the checked or unchecked
	/// image, while Standard draws the normal or hover image.
	/// </summary>
	public enum ButtonModes
	{
		Standard,
		Radio,
		CheckBox
	}

	public delegate void CheckedChangedEventHandler(object sender, EventArgs e);
	public delegate void ImageCheckedChangedEventHandler(object sender, EventArgs e);
	public delegate void ImageUncheckedChangedEventHandler(object sender, EventArgs e);


	#endregion

	public SimpleCustomLookButton()
	{
		InitializeComponent();
	}


	#region Functions

	/// <summary>
	/// Starts from the text centred in the control, then moves it to a 2-pixel margin on the side
	/// named by ImageAlign (not TextAlign). Example: a 100x40 button with text measuring 40x14
	/// starts at (30, 13), and BottomLeft moves it to (2, 24).
	/// </summary>
	private PointF getTextPosition(PaintEventArgs pevent)
	{
		SizeF textSize = pevent.Graphics.MeasureString(Text, Font);
		PointF position = new(Width / 2 - textSize.Width / 2, Height / 2 - textSize.Height / 2);

		switch (ImageAlign)
		{
			case ContentAlignment.BottomCenter:
				position.Y = Height - textSize.Height - 2;
				break;

			case ContentAlignment.BottomLeft:
				position.Y = Height - textSize.Height - 2;
				position.X = 2;
				break;

			case ContentAlignment.BottomRight:
				position.Y = Height - textSize.Height - 2;
				position.X = Width - (textSize.Width + 2);
				break;

			case ContentAlignment.MiddleCenter:
				break;

			case ContentAlignment.MiddleLeft:
				position.X = 2;
				break;

			case ContentAlignment.MiddleRight:
				position.X = Width - (textSize.Width + 2);
				break;

			case ContentAlignment.TopCenter:
				position.Y = 2;
				break;

			case ContentAlignment.TopLeft:
				position.Y = 2;
				position.X = 2;
				break;

			case ContentAlignment.TopRight:
				position.Y = 2;
				position.X = Width - textSize.Width;
				break;
			// Values outside the nine named alignments keep the centred position.
			default:
				break;
		}

		return position;
	}

	/// <summary>
	/// Enabled text goes through TextRenderer at the computed point, using the flags from
	/// textFlags. Disabled text is drawn by ControlPaint in the system disabled style, inside a
	/// rectangle the size of the control starting at that point.
	/// </summary>
	private void drawCustomText(PaintEventArgs pevent, PointF position, bool enabled)
	{
		switch (buttonMode)
		{
			case ButtonModes.Standard:
			case ButtonModes.Radio:
			case ButtonModes.CheckBox:
				if (enabled)
					TextRenderer.DrawText(pevent.Graphics, Text, Font, new Point((int)position.X, (int)position.Y), ForeColor, textFlags);
				else
					ControlPaint.DrawStringDisabled(pevent.Graphics, Text, Font, BackColor, new RectangleF(position, Size), StringFormat.GenericDefault);
				break;
			default:
				ControlPaint.DrawStringDisabled(pevent.Graphics, Text, Font, BackColor, new RectangleF(position, Size), StringFormat.GenericDefault);
				break;
		}
	}

	/// <summary>
	/// While pressed, draws the pressed image stretched over the control; otherwise draws the
	/// normal image unscaled, offset by the clamped padded size. Text is drawn afterwards. With
	/// MiddleCenter alignment, no image is drawn, only text.
	/// </summary>
	private void paintStandardButton(PaintEventArgs pevent, PointF position)
	{
		if (ImageAlign != ContentAlignment.MiddleCenter)
		{
			if (mousePressed && imgPushed != null)
				pevent.Graphics.DrawImage(imgPushed, new Rectangle(0, 0, Width, Height));
			else
				pevent.Graphics.DrawImageUnscaled(imgNormal, (Width - paddedWidth) / 2, (Height - paddedHeight) / 2);
		}

		drawCustomText(pevent, position, true);
	}

	/// <summary>
	/// Draws the normal image centred when checked, or the unchecked image when one is set, and
	/// then the text.
	/// </summary>
	private void paintCheckAndRadioButton(PaintEventArgs pevent, PointF position)
	{
		if (_checked)
			pevent.Graphics.DrawImageUnscaled(imgNormal, (Width - imgNormal.Width) / 2, (Height - imgNormal.Height) / 2);
		else if (imgUnchkNormal != null)
			pevent.Graphics.DrawImageUnscaled(imgUnchkNormal, (Width - imgUnchkNormal.Width) / 2, (Height - imgUnchkNormal.Height) / 2);

		drawCustomText(pevent, position, true);
	}

	/// <summary>
	/// Reached from OnPaint only when the control is disabled and imgDisabled is set. Draws that
	/// image centred at its own size, with greyed text.
	/// </summary>
	private void paintDisabledButton(PaintEventArgs pevent, PointF position)
	{
		if (imgDisabled != null)
			pevent.Graphics.DrawImageUnscaled(imgDisabled, (Width - imgDisabled.Width) / 2, (Height - imgDisabled.Height) / 2);

		drawCustomText(pevent, position, false);
	}

	/// <summary>
	/// Scales the chosen image into a box centred in the control and clamped to its size by
	/// paddedWidth and paddedHeight; no text is drawn on this path.
	/// </summary>
	private void paintImageButton(PaintEventArgs pevent)
	{
		////No need to draw a thing if there isn't a normal image
		if (imgNormal == null)
			return;

		switch (buttonMode)
		{
			case ButtonModes.Standard:
				// The hover image is used only while mouseOver is true and a hover image has been
				// assigned.
				pevent.Graphics.DrawImage(mouseOver && imgHot != null ? imgHot : imgNormal,
					new Rectangle((Width - paddedWidth) / 2, (Height - paddedHeight) / 2, paddedWidth, paddedHeight),
					new Rectangle(0, 0, imgNormal.Width, imgNormal.Height),
					GraphicsUnit.Pixel);
				break;
			// Draws imgNormal when checked and imgUnchkNormal otherwise, each sampled at its full
			// size; nothing is drawn until an unchecked image exists.
			case ButtonModes.Radio:
				if (imgUnchkNormal != null)
				{
					pevent.Graphics.DrawImage(_checked ? imgNormal : imgUnchkNormal,
						new Rectangle((Width - paddedWidth) / 2, (Height - paddedHeight) / 2, paddedWidth, paddedHeight),
						new Rectangle(0, 0,
									  _checked ? imgNormal.Width : imgUnchkNormal.Width,
									  _checked ? imgNormal.Height : imgUnchkNormal.Height),
						GraphicsUnit.Pixel);
				}
				break;
			case ButtonModes.CheckBox:
				if (imgUnchkNormal != null)
				{
					pevent.Graphics.DrawImage(_checked ? imgNormal : imgUnchkNormal,
						new Rectangle((Width - paddedWidth) / 2, (Height - paddedHeight) / 2, paddedWidth, paddedHeight),
						new Rectangle(0, 0,
									  _checked ? imgNormal.Width : imgUnchkNormal.Width,
									  _checked ? imgNormal.Height : imgUnchkNormal.Height),
						GraphicsUnit.Pixel);
				}
				break;
		}
	}
	#endregion


	#region Properties

	#region External

	/// <summary>
	/// Icon and ImageNormal both read and write imgNormal; each setter calls Refresh so the change
	/// is painted at once.
	/// </summary>
	[DefaultValue(null)]
	[Category("Apperance")]
	public Image Icon
	{
		get => imgNormal;
		set
		{
			imgNormal = value;
			Refresh();
		}
	}

	/// <summary>
	/// DisableIcon and ImageDisable are two names for the same imgDisabled field.
	/// </summary>
	[Category("Apperance")]
	[DefaultValue(null)]
	public Image DisableIcon
	{
		get => imgDisabled;
		set
		{
			imgDisabled = value;
			Refresh();
		}
	}

	[DefaultValue(null)]
	[Category("Apperance")]
	public Image ImageDisable
	{
		get => imgDisabled;
		set
		{
			imgDisabled = value;
			Refresh();
		}
	}

	[DefaultValue(null)]
	[Category("Apperance")]
	public Image ImageHot
	{
		get => imgHot;
		set
		{
			imgHot = value;
			Refresh();
		}
	}

	[DefaultValue(null)]
	[Category("Apperance")]
	public Image ImageNormal
	{
		get => imgNormal;
		set
		{
			imgNormal = value;
			Refresh();
		}
	}

	[DefaultValue(null)]
	[Category("Apperance")]
	public Image ImagePressed
	{
		get => imgPushed;
		set
		{
			imgPushed = value;
			Refresh();
		}
	}

	/// <summary>
	/// Sets imgUnchkNormal, the image drawn in Radio and CheckBox modes while Checked is false.
	/// </summary>
	[Category("Apperance")]
	[DefaultValue(null)]
	public Image ImageSelected
	{
		get => imgUnchkNormal;
		set
		{
			imgUnchkNormal = value;
			Refresh();
		}
	}

	[Description("One of the ButtonModes enumeration values that specifies the type of button to display")]
	[DefaultValue(CustomLookButton.ButtonModes.Standard)]
	[Category("Appearance")]
	public ButtonModes ButtonMode
	{
		get => buttonMode;
		// Assigning any mode, even the current one, clears Checked without raising CheckedChanged.
		// It also drops every ImageCheckedChanged and ImageUncheckedChanged subscriber, so set the
		// mode before subscribing to those two events.
		set
		{
			checkedImage = null;
			uncheckedImage = null;
			imageCheckedChangedHandler = null;
			imageUncheckedChangedHandler = null;
			_checked = false;
			buttonMode = value;
			Refresh();
		}
	}

	[DefaultValue(false)]
	[Category("Appearance")]
	public bool Checked
	{
		get => _checked;
		set
		{
			// The new value is stored before CheckedChanged fires, so a handler reading Checked
			// sees the new state.
			bool changed = _checked != value;
			_checked = value;
			// Fires only on a real change, such as false to true; assigning the same value just
			// repaints.
			if (changed)
				checkedChangedHandler?.Invoke(this, new EventArgs());

			Refresh();
		}
	}

	public override string Text
	{
		get => base.Text;
		set
		{
			// Repaints immediately after the base stores the new text.
			base.Text = value; Refresh();
		}
	}

	#endregion


	#region Events

	/// <summary>
	/// The custom accessors keep subscribers in the private handler fields, which lets ButtonMode
	/// clear the image handlers directly; CheckedChanged is the only event raised in this class.
	/// </summary>
	public event CheckedChangedEventHandler CheckedChanged
	{
		add => checkedChangedHandler = (CheckedChangedEventHandler)Delegate.Combine(checkedChangedHandler, value);
		remove => checkedChangedHandler = (CheckedChangedEventHandler)Delegate.Remove(checkedChangedHandler, value);
	}

	public event ImageCheckedChangedEventHandler ImageCheckedChanged
	{
		add => imageCheckedChangedHandler = (ImageCheckedChangedEventHandler)Delegate.Combine(imageCheckedChangedHandler, value);
		remove => imageCheckedChangedHandler = (ImageCheckedChangedEventHandler)Delegate.Remove(imageCheckedChangedHandler, value);
	}

	public event ImageUncheckedChangedEventHandler ImageUncheckedChanged
	{
		add => imageUncheckedChangedHandler = (ImageUncheckedChangedEventHandler)Delegate.Combine(imageUncheckedChangedHandler, value);
		remove => imageUncheckedChangedHandler = (ImageUncheckedChangedEventHandler)Delegate.Remove(imageUncheckedChangedHandler, value);
	}

	#endregion


	#endregion

	/// <summary>
	/// Disposes the components container before base disposal, but only on the explicit dispose
	/// path.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
			if (components != null)
				components.Dispose();

		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new Container();
	}

	#region Overrides

	/// <summary>
	/// Standard mode always qualifies. Radio and CheckBox qualify only with an unchecked image;
	/// otherwise OnPaint draws nothing for an enabled control.
	/// </summary>
	private bool canDrawImageButton => buttonMode == ButtonModes.Standard ||
										   (buttonMode == ButtonModes.Radio && imgUnchkNormal != null) ||
										   (buttonMode == ButtonModes.CheckBox && imgUnchkNormal != null);

	/// <summary>
	/// Maps ImageAlign to the matching TextFormatFlags for TextRenderer; for example, BottomLeft
	/// gives Bottom | Left. Any other value keeps Default.
	/// </summary>
	private TextFormatFlags textFlags
	{
		get
		{
			TextFormatFlags flags = TextFormatFlags.Default;

			switch (ImageAlign)
			{
				case ContentAlignment.BottomCenter:
					flags = TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
					break;

				case ContentAlignment.BottomLeft:
					flags = TextFormatFlags.Bottom | TextFormatFlags.Left;
					break;

				case ContentAlignment.BottomRight:
					flags = TextFormatFlags.Right | TextFormatFlags.Bottom;
					break;

				case ContentAlignment.MiddleCenter:
					flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
					break;

				case ContentAlignment.MiddleLeft:
					flags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter;
					break;

				case ContentAlignment.MiddleRight:
					flags = TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
					break;

				case ContentAlignment.TopCenter:
					flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.Top;
					break;

				case ContentAlignment.TopLeft:
					flags = TextFormatFlags.Left | TextFormatFlags.Top;
					break;

				case ContentAlignment.TopRight:
					flags = TextFormatFlags.Right | TextFormatFlags.Top;
					break;
				default:
					break;
			}
			return flags;
		}
	}

	/// <summary>
	/// Image width clamped to the control width. A 120-pixel image in a 100-pixel button gives 100
	/// and a destination X of 0, while a 64-pixel image gives 64 and an X of 18. It reads
	/// imgNormal, so that image must be set.
	/// </summary>
	private int paddedWidth
	{
		get
		{
			return imgNormal.Width > Width ? Width : imgNormal.Width;
		}
	}

	/// <summary>
	/// The same clamp applied to the image height against the control height.
	/// </summary>
	private int paddedHeight
	{
		get
		{
			return imgNormal.Height > Height ? Height : imgNormal.Height;
		}
	}

	/// <summary>
	/// A disabled button without a disabled image falls through to the normal image path, so it
	/// looks the same as when enabled.
	/// </summary>
	protected override void OnPaint(PaintEventArgs pevent)
	{
		if (!Enabled && imgDisabled != null)
			paintDisabledButton(pevent, getTextPosition(pevent));
		else if (canDrawImageButton)
			paintImageButton(pevent);
	}

	/// <summary>
	/// Hover is tracked only at run time and only for an enabled control; Refresh repaints
	/// synchronously, so the hover image appears immediately.
	/// </summary>
	protected override void OnMouseEnter(EventArgs e)
	{
		if (!DesignMode)
		{
			if (Enabled)
			{
				mouseOver = true;
				Refresh();
			}
		}

		base.OnMouseEnter(e);
	}

	protected override void OnMouseLeave(EventArgs e)
	{
		if (!DesignMode)
		{
			if (Enabled)
			{
				mouseOver = false;
				Refresh();
			}
		}

		base.OnMouseLeave(e);
	}

	/// <summary>
	/// Only the left button sets the pressed state; the base still receives every mouse-down.
	/// </summary>
	protected override void OnMouseDown(MouseEventArgs mevent)
	{
		if (Enabled && mevent.Button == MouseButtons.Left)
		{
			mousePressed = true;
			Refresh();
		}

		base.OnMouseDown(mevent);
	}

	/// <summary>
	/// Releasing the left button clears the pressed state on an enabled control.
	/// </summary>
	protected override void OnMouseUp(MouseEventArgs mevent)
	{
		if (Enabled && mevent.Button == MouseButtons.Left)
		{
			mousePressed = false;
			Refresh();
		}

		base.OnMouseUp(mevent);
	}

	protected override void OnMouseClick(MouseEventArgs e)
	{
		base.OnMouseClick(e);
	}

	/// <summary>
	/// Mnemonic handling follows the standard button behaviour.
	/// </summary>
	protected override bool ProcessMnemonic(char charCode)
	{
		return base.ProcessMnemonic(charCode);
	}

	#region CreateParams

	/// <summary>
	/// Adds the extended style bit 0x20 only while mouseOver is true. CreateParams is read when the
	/// window handle is created or its styles are updated, so the bit takes effect only at those
	/// moments.
	/// </summary>
	protected override CreateParams CreateParams
	{
		get
		{
			if (mouseOver)
			{
				CreateParams cp = base.CreateParams;
				cp.ExStyle |= 0x20;
				return cp;
			}
			else
				return base.CreateParams;
		}
	}

	#endregion
	#endregion
}
