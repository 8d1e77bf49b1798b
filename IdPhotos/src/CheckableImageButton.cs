using System;

#region Using directives
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
#endregion Using directives

/// <summary>
/// Checkable image button
/// </summary>
[Designer(typeof(DesignerSupport.CheckableImageButtonDesigner))]
[System.ComponentModel.Description("Checkable image button")]
[System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.Button))]
public partial class CheckableImageButton : Button
{
    #region Variables

    /// <summary>
    /// Image of a button in check condition
    /// </summary>
    Image checkedImage;
    /// <summary>
    /// Image of a button in mouse hover condition
    /// </summary>
    Image hoverImage;

    /// <summary>
    /// Image of a button in pressed condition
    /// </summary>
    Image pressedImage;

    /// <summary>
    /// Image of a button in disabled condition
    /// </summary>
    Image disabledImage;
    private Image normalImage;

    bool hovering, pressed;

    CheckMode buttonMode;
    private bool isChecked;


    Image centerImage;
    Image disabledCenterImage;

    /// <summary>
    /// Button check state change handler
    /// </summary>
    CheckedChangedHandler checkedChanged;
    /// <summary>
    /// Image changing handler
    /// </summary>
    ImageChangingHandler imageChanging;

    ImageChangedHandler imageChanged;

    private System.ComponentModel.IContainer components = null;

    #endregion
    #region Constructor

    /// <summary>
    /// Constructor, Intialization to Draw a transparent button.
    /// </summary>
    public CheckableImageButton()
        : base()
    {
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.BackColor = Color.Transparent;
    }

    #endregion
    #region Painting Methods

    /// <summary>
    /// Get the location of the Text on Button
    /// </summary>
    /// <param name="e"></param>
    /// <returns></returns>
    PointF GetTextLocation(PaintEventArgs e)
    {
        PointF location = new Point(0, 0);
        // With no text the location stays at (0, 0).
        if (Text != "")
        {
            Size textSize = TextRenderer.MeasureText(e.Graphics, Text, this.Font, new Size(this.GetContentWidth(), this.GetContentHeight()), this.GetTextFormatFlags());

            // Text wider than the content area is clamped so right and centre alignments keep it
            // inside the padding.
            if (textSize.Width > this.GetContentWidth())
                textSize.Width = this.GetContentWidth();

            switch (TextAlign)
            {
                //Top left
                case ContentAlignment.TopLeft:
                    location.X = Padding.Left;
                    location.Y = Padding.Top;
                    break;
                //Top center
                case ContentAlignment.TopCenter:
                    // For Width 100, Padding 5 on each side and text 40 wide, the content width is
                    // 90 and X = 5 + 45 - 20 = 30.
                    location.X = Padding.Left + this.GetContentWidth() / 2 - textSize.Width / 2;
                    location.Y = Padding.Top;
                    break;
                //Top right
                case ContentAlignment.TopRight:
                    // Right-aligned text ends at Width minus the right padding; for Width 100,
                    // right padding 5 and text 40 wide, X = 55.
                    location.X = Width - Padding.Right - textSize.Width;
                    location.Y = Padding.Top;
                    break;
                //Center left
                case ContentAlignment.MiddleLeft:
                    location.X = Padding.Left;
                    location.Y = Padding.Top + this.GetContentHeight() / 2 - textSize.Height / 2;
                    break;
                //Center
                case ContentAlignment.MiddleCenter:
                    location.X = Padding.Left + this.GetContentWidth() / 2 - textSize.Width / 2;
                    location.Y = Padding.Top + this.GetContentHeight() / 2 - textSize.Height / 2;
                    break;
                //Center right
                case ContentAlignment.MiddleRight:
                    location.X = Width - Padding.Right - textSize.Width;
                    location.Y = Padding.Top + this.GetContentHeight() / 2 - textSize.Height / 2;
                    break;
                //Left Bottom
                case ContentAlignment.BottomLeft:
                    location.X = Padding.Left;
                    location.Y = Height - Padding.Bottom - textSize.Height;
                    break;
                //Center Bottom
                case ContentAlignment.BottomCenter:
                    location.X = Padding.Left + this.GetContentWidth() / 2 - textSize.Width / 2;
                    location.Y = Height - Padding.Bottom - textSize.Height;
                    break;
                //Right Bottom
                case ContentAlignment.BottomRight:
                    location.X = Width - Padding.Right - textSize.Width;
                    location.Y = Height - Padding.Bottom - textSize.Height;
                    break;
            }
        }
        return location;
    }
    /// <summary>
    /// Based on enabled condition it draws the text on perticular location
    /// </summary>
    /// <param name="e"></param>
    /// <param name="textLocation"></param>
    /// <param name="enabled"></param>
    private void DrawButtonText(PaintEventArgs e, PointF textLocation, bool enabled)
    {
        // The height is measured with unbounded width so the bounds fit one line of text at the
        // font's height.
        int textHeight = TextRenderer.MeasureText(e.Graphics, Text, this.Font, new Size(int.MaxValue, this.GetContentHeight()), this.GetTextFormatFlags()).Height;

        Rectangle textBounds = new Rectangle(
            (int)textLocation.X,
            (int)textLocation.Y,
            this.GetContentWidth(),
            textHeight);
        // Disabled text is drawn gray, not the ForeColor.
        TextRenderer.DrawText(e.Graphics, Text, this.Font, textBounds, enabled ? this.ForeColor : Color.Gray, this.GetTextFormatFlags());
    }

    /// <summary>
    /// draw the button in plain button mode
    /// </summary>
    /// <param name="e"></param>
    /// <param name="ptrTextLocation"></param>
    void DrawButtonImage(PaintEventArgs e, PointF ptrTextLocation)
    {
        // While pressed without a pressed image, no background image is drawn at all, so only the
        // parent background shows.
        if (pressed)
        {
            if (pressedImage != null)
                e.Graphics.DrawImage(pressedImage, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
        }
        else
        {
            // When hovering this passes hoverImage, falling back to normalImage when no hover
            // image is set.
            e.Graphics.DrawImage((hovering && hoverImage != null) ? hoverImage : normalImage, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
        }
        if (CenterImage != null)
        {
            // The centre image keeps its own size; with a 100x40 client area and a 32x32 image it
            // lands at (34, 4). A larger image gives negative offsets and is clipped.
            e.Graphics.DrawImage(CenterImage, new Point((ClientSize.Width - CenterImage.Width) / 2, (ClientSize.Height - CenterImage.Height) / 2));
        }
        this.DrawButtonText(e, ptrTextLocation, Enabled);
    }

    /// <summary>
    /// Draw the button as a toggle, with the checked image if check condition is true
    /// </summary>
    /// <param name="e"></param>
    /// <param name="ptrTextLocation"></param>
    void DrawCheckableImage(PaintEventArgs e, PointF ptrTextLocation)
    {
        if (pressed)
        {
            if (pressedImage != null)
                e.Graphics.DrawImage(pressedImage, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
        }
        else if (hovering)
        {
            // In toggle and radio modes the hover and pressed images replace the checked image, so
            // the checked look only shows when the mouse is away.
            if (hoverImage != null)
                e.Graphics.DrawImage(hoverImage, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
        }
        else
        {
            e.Graphics.DrawImage((Checked) ? checkedImage : normalImage, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
        }
        if (CenterImage != null)
        {
            e.Graphics.DrawImage(CenterImage, new Point((ClientSize.Width - CenterImage.Width) / 2, (ClientSize.Height - CenterImage.Height) / 2));
        }

        this.DrawButtonText(e, ptrTextLocation, Enabled);
    }

    /// <summary>
    /// To draw the Button in disabled condition
    /// </summary>
    /// <param name="e"></param>
    /// <param name="ptrTextLocation"></param>
    void DrawDisabled(PaintEventArgs e, PointF ptrTextLocation)
    {

        // When disabled, the disabled image is used, falling back to the checked image; if both
        // are null no background image is drawn, even when a normal image is set.
        if (disabledImage != null || checkedImage != null)
        {
            e.Graphics.DrawImage(disabledImage != null ? disabledImage : checkedImage, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
        }

        // The disabled centre image falls back to the ordinary centre image; each is centred on
        // its own size.
        if (DisabledCenterImage != null || CenterImage != null)
        {
            e.Graphics.DrawImage(DisabledCenterImage != null ? DisabledCenterImage : CenterImage, new Point((ClientSize.Width - (DisabledCenterImage != null ? DisabledCenterImage : CenterImage).Width) / 2, (ClientSize.Height - (DisabledCenterImage != null ? DisabledCenterImage : CenterImage).Height) / 2));
        }

        this.DrawButtonText(e, ptrTextLocation, Enabled);
    }

    /// <summary>
    /// Draw the button in complete manner
    /// depending on the button mode and the enabled state
    /// </summary>
    /// <param name="e"></param>
    void DrawButton(PaintEventArgs e)
    {
        PointF ptrTextLocation = this.GetTextLocation(e);
        if (Enabled)
        {
            if (buttonMode == CheckMode.button)
            {
                DrawButtonImage(e, ptrTextLocation);
            }
            else
            {
                DrawCheckableImage(e, ptrTextLocation);
            }

            // The centre image is drawn a second time here, after DrawButtonImage or
            // DrawCheckableImage has already drawn it.
            if (CenterImage != null)
            {
                e.Graphics.DrawImage(CenterImage, new Point((ClientSize.Width - CenterImage.Width) / 2, (ClientSize.Height - CenterImage.Height) / 2));
            }
        }
        else
        {
            this.DrawDisabled(e, ptrTextLocation);
        }
    }
    /// <summary>
    /// Whether the images needed to draw the button are set
    /// </summary>
    /// <returns></returns>
    bool CanDrawImages()
    {
        // The checked image is only required for toggle and radio modes; plain button mode never
        // draws it while enabled.
        return NormalImage != null && (CheckedImage != null || buttonMode == CheckMode.button);
    }

    /// <summary>
    /// Get the text format flags
    /// </summary>
    /// <returns></returns>
    TextFormatFlags GetTextFormatFlags()
    {
        // Bottom is always set, so the text sits at the bottom of the bounds that DrawButtonText
        // builds.
        TextFormatFlags tff = TextFormatFlags.Bottom;
        if (this.AutoEllipsis)
            tff = tff | TextFormatFlags.EndEllipsis;
        if (!this.UseMnemonic)
            tff = tff | TextFormatFlags.NoPrefix;
        return tff;
    }

    /// <summary>
    /// Get the width inside the padding
    /// </summary>
    /// <returns></returns>
    int GetContentWidth()
    {
        // The result goes negative when the horizontal padding exceeds Width.
        return Width - Padding.Left - Padding.Right;
    }

    /// <summary>
    /// Get the height inside the padding
    /// </summary>
    /// <returns></returns>
    int GetContentHeight()
    {
        return Height - Padding.Top - Padding.Bottom;
    }

    #endregion
    #region Event Method Override's

    /// <summary>
    /// Process paint messages.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPaint(PaintEventArgs e)
    {
        // With a transparent BackColor the parent, if it is a BackgroundPainter, paints its own
        // background into this button's area first, so the images are drawn over it.
        if (BackColor == Color.Transparent && Parent is FrameStyle.BackgroundPainter)
        {
            ((FrameStyle.BackgroundPainter)Parent).PaintBackground(e.Graphics, ClientRectangle, Bounds);
        }
        // Without a normal image, or without a checked image outside button mode, painting falls
        // back to the standard Button look.
        if (CanDrawImages())
            DrawButton(e);
        else
            base.OnPaint(e);
    }

    /// <summary>
    /// onmouseenter chage the hoverflag condition to true
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMouseEnter(EventArgs e)
    {
        // The hover and pressed flags only change state; a repaint comes from the base Button
        // handling that follows.
        hovering = true;
        base.OnMouseEnter(e);
    }

    /// <summary>
    /// onmouseleave change the hoverflag condition to false
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMouseLeave(EventArgs e)
    {
        hovering = false;
        base.OnMouseLeave(e);
    }
    /// <summary>
    /// On mousedown change the condition falg to 
    /// show the image on down is pressed
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMouseDown(MouseEventArgs e)
    {
        pressed = true;
        base.OnMouseDown(e);
    }

    /// <summary>
    /// On mouseup  change the condition falg to 
    /// remove the image on down is pressed
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMouseUp(MouseEventArgs e)
    {
        pressed = false;
        base.OnMouseUp(e);
    }

    /// <summary>
    /// On mouse click 
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMouseClick(MouseEventArgs e)
    {
        if (buttonMode == CheckMode.radioButton)
        {
            // A radio button is only ever checked by a click, never unchecked; unchecking happens
            // when a sibling in the same parent becomes checked.
            if (Checked == false)
            {
                Checked = true;
            }
        }
        else
        {
            // In button mode this toggle is a no-op, because the Checked setter forces false
            // there; it still repaints.
            Checked = !Checked;
        }
        base.OnMouseClick(e);
    }
    /// <summary>
    /// Method: Mnomic key to Call the PerformClick
    /// Raise the OnmouseClick as Toggle to apply toggle operation
    /// </summary>
    /// <param name="charCode"></param>
    /// <returns></returns>
    protected override bool ProcessMnemonic(char charCode)
    {
        if (this.UseMnemonic && IsMnemonic(charCode, Text))
        {
            PerformClick();
            if (ButtonMode != CheckMode.button)
                OnMouseClick(new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
            return true;
        }
        return false;
    }
    /// <summary>
    /// When the image is displayed along with text, the bounds for the image are
    /// drawn defective as Transperant button.
    /// Default the transparent is false for any windows application.
    /// To make component transperant
    /// </summary>
    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams createParams = base.CreateParams;
            // 0x20 is the transparent extended window style, added to every CreateParams so the
            // parent shows through where the button draws nothing.
            createParams.ExStyle = createParams.ExStyle | 0x20;
            return createParams;
        }
    }

    #endregion
    #region Public Properties

    /// <summary>
    /// Get or Set the image drawn in the center of the button
    /// </summary>
    [DefaultValue(null), Category("Apperance")]
    public Image CenterImage
    {
        get { return centerImage; }
        set { centerImage = value; }
    }
    [DefaultValue(null), Category("Apperance")]
    public Image DisabledCenterImage
    {
        get { return disabledCenterImage; }
        set { disabledCenterImage = value; }
    }

    /// <summary>
    /// Get and Set the image drawn on button at disabled condition.
    /// </summary>
    [DefaultValue(null), Category("Apperance")]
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

    /// <summary>
    /// Get and Set the mouse enter image.
    /// </summary>
    [DefaultValue(null), Category("Apperance")]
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

    /// <summary>
    /// Get and Set the image drawn on button at default condition.
    /// </summary>
    [DefaultValue(null), Category("Apperance")]
    public Image NormalImage
    {
        get
        {
            return this.normalImage;
        }
        set
        {
            this.normalImage = value;
        }
    }
    [DefaultValue(null), Category("Apperance")]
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
    [DefaultValue(null), Category("Apperance")]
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
    /// <summary>
    /// Get and Set the check mode of the button
    /// </summary>
    [DefaultValue(DefaultValues.ButtonModeDefaults.DefaultButtonMode.button)]
    [Category("Appearance")]
    public CheckMode ButtonMode
    {
        get
        {
            return buttonMode;
        }
        set
        {
            buttonMode = value;
            // The mode change repaints at once, because it changes which images are drawn. Checked
            // keeps its value here even when switching to button mode.
            this.Refresh();
        }
    }

    /// <summary>
    /// Get or Set the Check state
    /// </summary>
    [Category("Appearance"), DefaultValue(false)]
    public bool Checked
    {
        get
        {
            return isChecked;
        }
        set
        {
            bool oldChecked = isChecked;
            // A plain button can never hold Checked true, since the value is ANDed with the mode.
            // Only a change fires CheckedChanged; setting the same value again just repaints.
            isChecked = (buttonMode != CheckMode.button) & value;
            if (isChecked != oldChecked)
            {
                // Checking one radio-mode button unchecks every other radio-mode
                // CheckableImageButton with the same Parent. Their setters see isChecked go from
                // true to false, so they do not recurse back here, but each raises its own
                // CheckedChanged.
                if (isChecked)
                    if (buttonMode == CheckMode.radioButton)
                        if (Parent != null)
                            foreach (Control objControl in Parent.Controls)
                                if (objControl is CheckableImageButton)
                                    if ((objControl as CheckableImageButton).buttonMode == CheckMode.radioButton)
                                        if ((objControl as CheckableImageButton) != this)
                                            (objControl as CheckableImageButton).Checked = false;
                if (checkedChanged != null)
                    checkedChanged(this);
            }
            // The button repaints on every assignment, even when the value does not change.
            this.Refresh();
        }
    }
    /// <summary>
    /// Get and Set the text, repainting the button
    /// </summary>
    public override string Text
    {
        get
        {
            return base.Text;
        }
        set
        {
            base.Text = value;
            // Text is also used for layout and mnemonics, so the button repaints as soon as it
            // changes.
            this.Refresh();
        }
    }

    #endregion
    #region Custom Events
    /// <summary>
    /// Custom event to call when button check state is changed
    /// </summary>
    /// 
    [Category("On Action"), System.ComponentModel.Browsable(true), Description("This handles the CheckedChanged event of the button.")]
    public event CheckedChangedHandler CheckedChanged
    {
        add { checkedChanged += value; }
        remove { checkedChanged -= value; }
    }

    /// <summary>
    /// Custom event to call when an image is changing
    /// </summary>

    [Category("On Action"), System.ComponentModel.Browsable(true), Description("This handles the ImageChanging event of the button.")]
    public event ImageChangingHandler ImageChanging
    {
        add { imageChanging += value; }
        remove { imageChanging -= value; }
    }
    /// <summary>
    /// Custom event to call when an image has changed
    /// </summary>

    [Category("On Action"), System.ComponentModel.Browsable(true), Description("This handles the ImageChanged event of the button.")]
    public event ImageChangedHandler ImageChanged
    {
        add { imageChanged += value; }
        remove { imageChanged -= value; }
    }
    #endregion
    #region Delegates

    /// <summary>
    /// ImageChanged and ImageChanging are only declared here; the image setters shown do not raise
    /// them.
    /// </summary>
    public delegate void ImageChangedHandler(object sender, Image oldImage, Image newImage);
    public delegate void CheckedChangedHandler(object sender);
    public delegate void ImageChangingHandler(object sender, Image oldImage, Image newImage);

    #endregion
    protected override void Dispose(bool disposing)
    {
        // Only the components container is disposed here; the assigned images are not disposed by
        // this control.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
    }
}
