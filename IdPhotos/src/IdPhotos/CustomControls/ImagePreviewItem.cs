/*
 * Draws one photo thumbnail and turns left mouse presses into check, selection and focus changes.
 * Paint layers the preview, then the focus frame and marker box, then the status icon. Selection
 * work that touches other thumbnails is handed to the owning ImagesPreview through the
 * SelectAllToThis, DeselectAll and TakeFocus events. IsChecked raises CheckedChanged by itself,
 * and the panel forwards it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using IdPhotos.HelperClasses;

namespace IdPhotos.CustomControls
{
    /// <summary>
    /// A single thumbnail drawn by hand: preview image, focus frame, check marker box and
    /// OK/warning icon.
    /// </summary>
    public class ImagePreviewItem : Control
    {
        static Bitmap selectedIconSmall;
        static Bitmap selectedGrayedIconSmall;        

        static Bitmap selectedIconBig;
        static Bitmap selectedGrayedIconBig;        

        /// <summary>
        /// The owning panel; OnPaint uses it to turn the item's location into screen coordinates.
        /// </summary>
        readonly ImagesPreview parentPreview;
        PhotoFile photoFile;
        Rectangle selectionRect;        

        bool isFocused;
        bool isChecked;
        bool drawFocusFrame = true;

        /// <summary>
        /// Chains to the parameterless constructor first, so the components container and hint text
        /// exist before the fields are set.
        /// </summary>
        public ImagePreviewItem(ImagesPreview parentPreview, PhotoFile photoFile)
            : this()
        {
            this.parentPreview = parentPreview;
            this.photoFile = photoFile;  
            // The preview size plus margins, e.g. a 100 by 120 preview with 3-pixel margins on
            // every side gives 106 by 126.
            Size = new Size(photoFile.FormatInfo.Preview.Width + Margin.Horizontal, photoFile.FormatInfo.Preview.Height + Margin.Vertical);
        }

        public ImagePreviewItem()
        {
            InitializeComponent();
            // Russian text is used when no languages are configured or when the list includes RUS.
            if (Properties.Settings.Default.AvailableLanguages == null || Properties.Settings.Default.AvailableLanguages.Contains("RUS"))
                Text = "Дважды кликните по изображению для просмотра";            
            else
                Text = "Double click image to see preview";
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PhotoFile PhotoFile
        {
            get { return photoFile; }
            set
            {
                // Only a different value repaints; assigning the same file again does nothing.
                if (photoFile!=value)
                {
                    photoFile = value;
                    Invalidate();
                }
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                // A change repaints the marker and tells the panel.
                if (isChecked != value)
                {
                    isChecked = value;
                    Invalidate();
                    // Raised only on a real change, so setting the current value again sends no
                    // notification.
                    if (CheckedChanged != null) CheckedChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// A stored flag only; setting it neither repaints nor raises an event, and the panel reads
        /// it through SelectedItems.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsSelected { get; set; }

        public bool HotElementIfSelected { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsFocused
        {
            get { return isFocused; }
            set
            {
                // Repaints even when the value is unchanged.
                isFocused = value;
                Invalidate();
            }
        }

        [DefaultValue(true)]
        public bool DrawFocusFrame
        {
            get { return drawFocusFrame; }
            set
            {
                drawFocusFrame = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Outer and inner pens of the two-tone marker box, shared by every item.
        /// </summary>
        static Pen PenOutside = new Pen(Color.FromArgb(255, 96, 152, 233), 1);
        static Pen PenInside = new Pen(Color.FromArgb(255, 185, 219, 243), 1);

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Other buttons skip the selection logic and go straight to the base handling.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // A click within 10 pixels of the thumbnail's left screen edge toggles the check
                // mark instead of selection.
                if (Cursor.Position.X - Parent.PointToScreen(Location).X < 10)
                {
                    IsChecked = !IsChecked;
                }  
                else
                {
                    // Exact modifier match, so Ctrl+Shift falls through to a plain click.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        // Ctrl toggles only this item and leaves the others' selection as it is.
                        IsSelected = !IsSelected;
                        if (TakeFocus != null) TakeFocus(this, new EventArgs());
                    } 
                    else
                        if (Control.ModifierKeys == Keys.Shift)
                        {
                            // The panel selects the items in this row, then this item takes focus.
                            if (SelectAllToThis != null) SelectAllToThis(this, new EventArgs());
                            if (TakeFocus != null) TakeFocus(this, new EventArgs());
                        }
                        else
                        {
                            // A plain click clears every selection through the panel, then selects
                            // this item.
                            if (DeselectAll != null) DeselectAll(this, new EventArgs());
                            // Set here as well, because the panel's handler does nothing while it
                            // is suspended or when no handler is attached.
                            IsSelected = true;
                        }
                }
            }
            // Called after the state change, so MouseDown subscribers see the updated flags.
            base.OnMouseDown(e);            
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            // Only passes through; the panel subscribes to MouseDoubleClick to raise
            // DoubleClickFocusedItem.
            base.OnMouseDoubleClick(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {            
            //Графики
            pe.Graphics.DrawImage(photoFile.FormatInfo.Preview, new Point(Margin.Left, Margin.Top));
            //Указатель для выделения
            int globalXCenterOfSmile = parentPreview.PointToScreen(Location).X + 5;
            // Two pixels below the item's top, matching the marker's offset inside the thumbnail.
            int globalY = parentPreview.PointToScreen(Location).Y + 2;
            // Screen coordinates of the 10-pixel strip used as the check area.
            selectionRect = new Rectangle(globalXCenterOfSmile - 5, globalY, 10, photoFile.FormatInfo.Preview.Height + Margin.Top);
            if (drawFocusFrame)
            {
                // When not focused the frame is drawn in the background colour to erase an earlier
                // focus frame.
                pe.Graphics.DrawRectangle(isFocused ? System.Drawing.Pens.SteelBlue : new Pen(BackColor), 1, 1, Size.Width - 2, Size.Height - 2);
                // The marker shows on a focused or checked item.
                if (isFocused || IsChecked)
                {
                    // The outer 9-pixel square sits 1 pixel inside the margin, and the inner
                    // 7-pixel square 2 pixels in, so the two form concentric borders.
                    pe.Graphics.DrawRectangle(PenOutside, 1 + Margin.Left, 1 + Margin.Top, 9, 9);
                    pe.Graphics.DrawRectangle(PenInside, 2 + Margin.Left, 2 + Margin.Top, 7, 7);
                }
                else
                {
                    // Paints the marker box in the background colour to clear it.
                    pe.Graphics.DrawRectangle(new Pen(BackColor), 1 + Margin.Left, 1 + Margin.Top, 9, 9);
                    pe.Graphics.DrawRectangle(new Pen(BackColor), 2 + Margin.Left, 2 + Margin.Top, 7, 7);
                }
            }
            // Drawn last so the status icon stays on top; x is fixed at 2 and does not follow
            // Margin.Left.
            pe.Graphics.DrawImage(photoFile.FormatInfo.State.IsCorrect() ? Properties.Resources.FileOk : Properties.Resources.FileWarning, new Point(2, 2 + Margin.Top));
            base.OnPaint(pe);
        }

        /// <summary>
        /// Set by the panel after it handles this item's first CheckedChanged.
        /// </summary>
        [Browsable(false), DefaultValue(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool LockCheckedChangedNotify { get; set; }

        #region Events

        /// <summary>
        /// Raised on Shift+click so the panel can extend the selection to this item.
        /// </summary>
        public event EventHandler SelectAllToThis;
        /// <summary>
        /// Raised on a plain click so the panel can clear other selections first.
        /// </summary>
        public event EventHandler DeselectAll;
        public event EventHandler SelectedChanged;
        public event EventHandler CheckedChanged;
        /// <summary>
        /// Raised on Ctrl or Shift clicks so the panel makes this item its FocusedItem.
        /// </summary>
        public event EventHandler TakeFocus;       
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Holds designer-created components, created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
