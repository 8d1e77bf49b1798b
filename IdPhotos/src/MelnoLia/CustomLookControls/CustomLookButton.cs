using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MelnoLia.CustomLookControls
{
    /// <summary>
    /// A checkable button that can use images.
    /// </summary>
    [ToolboxBitmap(typeof(Button))]
    [Designer(typeof(CustomLookButtonDesigner))]
    [Description("Checkable image button")]
    public partial class CustomLookButton : Button
    {
        #region Private vars
        //standard images
        private Bitmap imgChkNormal = null;
        /// <summary>
        /// The checked and unchecked sets each hold one bitmap per state: normal, hovered, pushed
        /// and disabled.
        /// </summary>
        private Bitmap imgChkHovered = null;
        private Bitmap imgChkPushed = null;
        private Bitmap imgChkDisabled = null;
        private Bitmap imgUnchkNormal = null;
        private Bitmap imgUnchkHovered = null;
        private Bitmap imgUnchkPushed = null;
        private Bitmap imgUnchkDisabled = null;
        //variables
        private bool mouseOver = false;
        /// <summary>
        /// Each mouse override sets mouseOver and mousePressed before its canDrawImageButton check,
        /// so both flags follow the pointer even when stock Button handling takes the event.
        /// </summary>
        private bool mousePressed = false;
        private Image imageChecked = null;
        private Image imageUnchecked = null;
        private ButtonModes buttonMode = ButtonModes.Standard;
        /// <summary>
        /// Backing field for Checked. Only the Checked setter raises CheckedChanged, so writing
        /// this field directly repaints nothing and notifies no one.
        /// </summary>
        private bool _checked = false;
        #endregion
        #region Button modes
        /// <summary>
        /// Sets what a left-button release does. Standard leaves Checked alone, CheckBox toggles
        /// it, and Radio only ever sets it to true.
        /// </summary>
        public enum ButtonModes
        {
            Standard = 0,
            Radio = 1,
            CheckBox = 2
        }
        #endregion
        #region Constructor etc

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomLookButton()
            : base()
        {
            InitializeComponent();
        }

        [DefaultValue((string)null)]
        [Category("Appearance")]
        public Image ImageChecked
        {
            get
            {
                return imageChecked;
            }
            set
            {
                imageChecked = value;
                // Refresh repaints at once, so the new image shows without waiting for the next
                // paint message.
                Refresh();
            }
        }

        [DefaultValue((string)null)]
        [Category("Appearance")]
        public Image ImageUnchecked
        {
            get
            {
                return imageUnchecked;
            }
            set
            {
                imageUnchecked = value;
                Refresh();
            }
        }

        [DefaultValue(ButtonModes.Standard)]
        [Category("Appearance")]
        public ButtonModes ButtonMode
        {
            get
            {
                return buttonMode;
            }
            set
            {
                buttonMode = value;
                Refresh();
            }
        }

        [DefaultValue(false)]
        [Category("Appearance")]
        public bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                // This must be computed before the assignment, because once the field is written
                // the comparison would always be false.
                bool changing = (value != _checked);
                _checked = value;
                // The repaint comes before the event, so handlers see the control already drawn in
                // its new state. Assigning the current value again still repaints but raises no
                // event.
                Refresh();
                // Raised only when the value actually changed. Handlers get the new value through
                // the event args.
                if (changing) if (CheckedChanged != null) CheckedChanged(this, new CheckedChangedEventArgs(value));
            }
        }

        /// <summary>
        /// The override exists to repaint whenever the text changes, since the custom paint paths
        /// draw the text themselves.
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
                Refresh();
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Handler signature for CheckedChanged, which carries the new checked value.
        /// </summary>
        public delegate void CheckedChangedEventHandler(object sender, CheckedChangedEventArgs e);
        public event CheckedChangedEventHandler CheckedChanged = null;

        #region Image Checked
        public delegate void ImageCheckedChangedEventHandler(object sender, ImageCheckedChangedEventArgs e);
        public event ImageCheckedChangedEventHandler ImageCheckedChanged = null;
        #endregion
        #region Image Unchecked
        public delegate void ImageUncheckedChangedEventHandler(object sender, ImageUncheckedChangedEventArgs e);
        public event ImageUncheckedChangedEventHandler ImageUncheckedChanged = null;
        #endregion
        #endregion
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer (disposing false), managed components are left alone
            // and only the base cleanup runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // CustomLookButton
            // 

        }
        #endregion
        #endregion

        #region UI
        #region Drawing radio buttons

        #region drawCustomText()
        /// <summary>
        /// Draw the image button with custom text positioning
        /// </summary>
        /// <param name="pevent">Paint event args</param>
        /// <param name="position">Text draw point</param>
        /// <param name="enabled">Enabled</param>
        private void drawCustomText(PaintEventArgs pevent, PointF position, bool enabled)
        {
        }
        #endregion
        #region bitmapCopy()
        /// <summary>
        /// Copy a section of a bitmap
        /// </summary>
        /// <param name="srcBitmap">The source bitmap</param>
        /// <param name="section">The section to copy</param>
        /// <returns>The copy</returns>
        private static Bitmap bitmapCopy(Image srcBitmap, Rectangle section)
        {
            return null;
        }
        #endregion

        #region paintStandardButton()
        /// <summary>
        /// Draw the standard button
        /// </summary>
        /// <param name="pevent">Paint event args</param>
        /// <param name="position">Text draw position</param>
        private void paintStandardButton(PaintEventArgs pevent, PointF position)
        {
        }
        #endregion
        #endregion
        #region paintCheckAndRadioButton()
        /// <summary>
        /// Draw a checkbox or radio button
        /// </summary>
        /// <param name="pevent">Paint event args</param>
        /// <param name="position">Text draw position</param>
        private void paintCheckAndRadioButton(PaintEventArgs pevent, PointF position)
        {
        }
        #endregion
        #region paintDisabledButton()
        /// <summary>
        /// Draw the disabled state image
        /// </summary>
        /// <param name="pevent">Paint event args</param>
        /// <param name="position">Text draw position</param>
        private void paintDisabledButton(PaintEventArgs pevent, PointF position)
        {
        }
        #endregion
        #region paintImageButton()
        /// <summary>
        /// Paint an image button
        /// </summary>
        /// <param name="pevent">Paint event args</param>
        private void paintImageButton(PaintEventArgs pevent)
        {
        }
        #endregion

        /// <summary>
        /// Text draw point: the top-left corner of the padded content area.
        /// </summary>
        private PointF getTextPosition(PaintEventArgs pevent)
        {
            return new PointF(Padding.Left + paddedWidth, Padding.Top + paddedHeight);
        }

        #region properties
        private bool canDrawImageButton
        {
            get
            {
 
                return true;
            }
        }
        private int paddedWidth
        {
            get
            {
                    return 0;
            }
        }
        private int paddedHeight
        {
            get
            {
                    return 0;
            }
        }
        #endregion
        #endregion

        #region Control events
        #region Paint
        /// <summary>
        /// Control paint override
        /// </summary>
        /// <param name="pevent">Paint Eevent args</param>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            // When image drawing is unavailable, the stock Button painting is used and none of the
            // custom paint paths run.
            if (!this.canDrawImageButton)
            {
                base.OnPaint(pevent); return;
            }

            // The disabled look takes precedence over ButtonMode, so a disabled checkbox or radio
            // is painted the same way as a disabled standard button.
            if (!this.Enabled)
            {
                paintDisabledButton(pevent, getTextPosition(pevent));
            }
            else
            {
                // Standard mode positions the text itself. Checkbox and radio modes go through
                // paintImageButton instead.
                if (this.ButtonMode == ButtonModes.Standard)
                {
                    paintStandardButton(pevent, getTextPosition(pevent));
                }
                else
                {
                    paintImageButton(pevent);
                }
            }
        }
        #endregion
        #region MouseEnter
        /// <summary>
        /// Mouse enter override
        /// </summary>
        /// <param name="e">Event args</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            mouseOver = true;
            if (!canDrawImageButton)
            {
                base.OnMouseEnter(e); return;
            }
            Refresh();
        }
        #endregion
        #region MouseLeave
        /// <summary>
        /// Mouse leave override
        /// </summary>
        /// <param name="e">Event args</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            mouseOver = false;
            if (!canDrawImageButton)
            {
                base.OnMouseLeave(e);
                return;
            }
            Refresh();
        }
        #endregion
        #region MouseDown
        /// <summary>
        /// Mouse down override
        /// </summary>
        /// <param name="mevent">Mouse Event args</param>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            mousePressed = true;
            // Only the left button gets the custom pressed handling. Other buttons go to the base
            // Button.
            if (!canDrawImageButton || mevent.Button != MouseButtons.Left)
            {
                base.OnMouseDown(mevent);
                return;
            }
            Refresh();
        }
        #endregion
        #region MouseUp
        /// <summary>
        /// Mouse up override
        /// </summary>
        /// <param name="mevent">Mouse event args</param>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            mousePressed = false;
            if (!canDrawImageButton || mevent.Button != MouseButtons.Left)
            {
                base.OnMouseUp(mevent);
                return;
            }
            // In Standard mode a release changes no state and forces no repaint here.
            if (buttonMode != ButtonModes.Standard)
            {
                if (buttonMode == ButtonModes.CheckBox)
                {
                    this.Checked = !this.Checked;
                }
                else if (!Checked)
                {
                    Checked = true;
                }
                // This repaints even when Checked did not change, for example after a click on an
                // already checked radio, so the released look is drawn.
                Refresh();
            }
            base.OnMouseUp(mevent);
        }
        #endregion
        #region MouseClick
        /// <summary>
        /// Mouse click override
        /// </summary>
        /// <param name="e">Event args</param>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // While custom drawing is active the base is skipped, so subscribers to the MouseClick
            // event are not notified.
            if (!canDrawImageButton)
                base.OnMouseClick(e);
        }
        #endregion
        #region ProcessMnemonic
        /// <summary>
        /// Button click override
        /// </summary>
        /// <param name="charCode">Char pressed</param>
        /// <returns>Was it processed</returns>
        protected override bool ProcessMnemonic(char charCode)
        {
            return base.ProcessMnemonic(charCode);
        }
        #endregion
        #endregion
    }
}
