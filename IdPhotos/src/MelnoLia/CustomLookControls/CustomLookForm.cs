/*
 * Builds a borderless Windows Forms window that draws its own frame and copies the standard
 * title-bar behaviour. The constructors strip the sizing frame and system menu from the native
 * window style through the Win32 wrappers, then set the border to None. UpdateCustomLook
 * recomputes the fill images and the minimum size whenever a look property is set, the window is
 * shown or resized, or its style changes under the custom look. For the CustomLook style only,
 * OnPaint tiles the top fill image into a cached bitmap, and BorderHitTest maps mouse points to
 * edge bands that pick resize cursors. Caption and control-box controls supplied by the caller are
 * wired to handlers that move the window, change its state or close it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MelnoLia.CustomLookControls
{
    /// <summary>
    /// Enables to create a form with a custom look. Type of CustomLookForm's requires 
    /// additional resources defining how the form should be draw. These resources are 
    /// attached to the form defining the control box buttons look and some custom 
    /// properties (see docs).
    /// So how to create a CustomLookForm form? Consider following steps:
    /// <list type="number">
    /// <item><description>create a new form</description></item>
    /// <item><description>rename form's type to CustomLookForm</description></item>
    /// <item><description>switch to form's designer code (Code view in VS) and add another 
    /// using statement on top to have entire design ability visibility
    /// <code>using MelnoLia.CustomLookControls;</code> 
    /// Additionally rename the class inheritance to CustomLookForm.
    /// </description></item>
    /// </list>
    /// </summary>
    public class CustomLookForm : Form
    {
        #region API declarations

        #region WIN32 declarations

        /// <summary>
        /// Thin P/Invoke wrappers over user32, plus the message, hit-test, command and style values
        /// the form passes to them; the numbers must match what user32 expects, so they must not be
        /// renumbered.
        /// </summary>
        public static class Win32
        {
            /// <summary>
            /// SendMessage is synchronous; BeginMove and BeginResize use it to hand a drag to the
            /// system, with wParam carrying a hit-test code.
            /// </summary>
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            public static extern IntPtr SendMessage(IntPtr hWnd, WMMessage Msg, int wParam, int lParam);

            /// <summary>
            /// The SetWindowLong function changes an attribute of the specified window. The function also sets a 32-bit (long) value at a specified offset into the extra window memory.
            /// </summary>
            /// <param name="hWnd">Handle to the window and, indirectly, the class to which the window belongs.</param>
            /// <param name="nIndex">Specifies the zero-based offset to the value to be set.</param>
            /// <param name="dwNewLong">Specifies the replacement value.</param>
            /// <returns>If the function succeeds, the return value is the previous value of the specified 32-bit integer. If the previous value is zero and the function succeeds, the return value is zero, but the function does not clear the last error information.</returns>
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            public static extern int SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

            /// <summary>
            /// Returns the style as IntPtr; setNewStyle reads GWL_STYLE through it and narrows the
            /// value with ToInt64 before casting to WindowStyles.
            /// </summary>
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            public static extern IntPtr GetWindowLong(IntPtr hWnd, int nIndex);

            /// <summary>
            /// setNewStyle calls this right after SetWindowLong; the HandleRef keeps the form
            /// object reachable for the length of the call.
            /// </summary>
            [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
            public static extern bool SetWindowPos(HandleRef hWnd, HandleRef hWndInsertAfter, int x, int y, int cx, int cy, int flags);

            /// <summary>
            /// Returns a 16-bit state that IsKeyPressed masks.
            /// </summary>
            [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
            public static extern short GetKeyState(int keyCode);

            /// <summary>
            /// RestoreControlClick restores through this call instead of through WindowState.
            /// </summary>
            [DllImport("user32.dll")]
            public static extern bool ShowWindow(IntPtr hWnd, ShowWindowCommands nCmdShow);

            #region Enums

            /// <summary>
            /// Hit-test codes sent as the wParam of WM_NCLBUTTONDOWN; BeginResize takes one as the
            /// edge to drag, and BeginMove always sends HTCAPTION.
            /// </summary>
            public enum HTTestValues
            {
                HTERROR = -2,
                HTTRANSPARENT = -1,
                HTNOWHERE = 0,
                HTCLIENT = 1,
                /// <summary>
                /// The code BeginMove sends, so that the system treats the press as a press on a
                /// title bar and starts moving the window.
                /// </summary>
                HTCAPTION = 2,
                HTSYSMENU = 3,
                HTGROWBOX = 4,
                HTMENU = 5,
                HTHSCROLL = 6,
                HTVSCROLL = 7,
                HTMINBUTTON = 8,
                HTMAXBUTTON = 9,
                HTLEFT = 10,
                HTRIGHT = 11,
                HTTOP = 12,
                HTTOPLEFT = 13,
                HTTOPRIGHT = 14,
                HTBOTTOM = 15,
                HTBOTTOMLEFT = 16,
                HTBOTTOMRIGHT = 17,
                HTBORDER = 18,
                HTOBJECT = 19,
                HTCLOSE = 20,
                HTHELP = 21,
            }

            /// <summary>
            /// Only the messages this form sends to its own window.
            /// </summary>
            public enum WMMessage
            {
                WM_LBUTTONUP = 0x202,
                /// <summary>
                /// Non-client button press; BeginMove pairs it with WM_LBUTTONUP and BeginResize
                /// pairs it with WM_NCLBUTTONUP.
                /// </summary>
                WM_NCLBUTTONDOWN = 0xA1,
                WM_NCLBUTTONUP = 0x00A2,
                WM_SYSCOMMAND = 0x112,
            }


            public enum SysCommandParams
            {
                SC_RESTORE = 0xF120,
                SC_MAXIMIZE = 0xF030,
                SC_MINIMIZE = 0xF020,
            }

            /// <summary>
            /// Enumerates Window Styles that can be passed to <c>SetWindowLong</c>s <c>GWL_STYLE</c> attribute.
            /// </summary>
            [Flags]
            public enum WindowStyles : uint
            {
                /// <summary>The window has no specific style.</summary>
                WS_OVERLAPPED = 0x00000000,
                /// <summary>
                /// Values above 0x7FFFFFFF such as this one are why the enum is based on uint;
                /// setNewStyle casts through uint when it writes the style back.
                /// </summary>
                WS_POPUP = 0x80000000,
                WS_CHILD = 0x40000000,
                WS_MINIMIZE = 0x20000000,
                WS_VISIBLE = 0x10000000,
                WS_DISABLED = 0x08000000,
                WS_CLIPSIBLINGS = 0x04000000,
                WS_CLIPCHILDREN = 0x02000000,
                WS_MAXIMIZE = 0x01000000,
                WS_BORDER = 0x00800000,
                WS_DLGFRAME = 0x00400000,
                WS_VSCROLL = 0x00200000,
                WS_HSCROLL = 0x00100000,
                WS_SYSMENU = 0x00080000,
                WS_THICKFRAME = 0x00040000,
                /// <summary>
                /// WS_GROUP and WS_TABSTOP share their bits with WS_MINIMIZEBOX and WS_MAXIMIZEBOX
                /// below, so in this flags enum the names are aliases and formatting a style value
                /// may print either name.
                /// </summary>
                WS_GROUP = 0x00020000,
                WS_TABSTOP = 0x00010000,

                /// <summary>Window has a minimize button.</summary>
                WS_MINIMIZEBOX = 0x00020000,
                /// <summary>Window has a maximize button.</summary>
                WS_MAXIMIZEBOX = 0x00010000,

                /// <summary>
                /// A title bar is the border bit combined with the dialog-frame bit.
                /// </summary>
                WS_CAPTION = WS_BORDER | WS_DLGFRAME,
                WS_TILED = WS_OVERLAPPED,
                WS_ICONIC = WS_MINIMIZE,
                WS_SIZEBOX = WS_THICKFRAME,
                /// <summary>
                /// Refers to WS_OVERLAPPEDWINDOW, which is declared further down; C# resolves enum
                /// members regardless of their order.
                /// </summary>
                WS_TILEDWINDOW = WS_OVERLAPPEDWINDOW,

                /// <summary>The window is an overlapped window.</summary>
                WS_OVERLAPPEDWINDOW = WS_OVERLAPPED | WS_CAPTION | WS_SYSMENU | WS_THICKFRAME | WS_MINIMIZEBOX | WS_MAXIMIZEBOX,

                /// <summary>The window is a pop-up window.</summary>
                WS_POPUPWINDOW = WS_POPUP | WS_BORDER | WS_SYSMENU,

                WS_CHILDWINDOW = WS_CHILD
            }


            /// <summary>
            /// Only the restore command is declared.
            /// </summary>
            public enum ShowWindowCommands : int
            {
                Restore = 9,
            }



            #endregion
        }

        #endregion
        

        #region protected enums

        /// <summary>
        /// The results of the a call to the BorderHitTest(System.Drawing.Point)
        /// </summary>
        protected enum HitResult
        {
            /// <summary>
            /// Mouse isn't over any significant area or feature
            /// </summary>
            None,
            /// <summary>
            /// Mouse is over the Caption Control of the Form.
            /// </summary>
            Caption,
            /// <summary>
            /// Mouse is over the resize grip.
            /// </summary>
            SizeGrip,
            /// <summary>
            /// Mouse is over the left edge bar of the form
            /// </summary>
            SizeLeftEdge,
            /// <summary>
            /// Mouse is over the upper-left corner of the form
            /// </summary>
            SizeLeftTopCorner,
            /// <summary>
            /// Mouse is over the top edge bar of the form
            /// </summary>
            SizeTopEdge,
            /// <summary>
            /// Mouse is over the upper-right corner of the form
            /// </summary>
            SizeRightTopCorner,
            /// <summary>
            /// Mouse is over the right edge bar of the form
            /// </summary>
            SizeRightEdge,
            /// <summary>
            /// Mouse is over the lower-right corner of the form
            /// </summary>
            SizeRightBottomCorner,
            /// <summary>
            /// Mouse is over the bottom edge bar of the form
            /// </summary>
            SizeBottomEdge,
            /// <summary>
            /// Mouse is over the lower-left corner of the form
            /// </summary>
            SizeLeftBottomCorner,
        }
        #endregion

        #region enums
        /// <summary>
        /// Only CustomLook turns on the custom hit testing, painting and style handling; with any
        /// other value those fall back to the base Form.
        /// </summary>
        public enum FormStyles
        {
            StdWinBordered,
            CustomLook,
            FullScreenKioskMode,
            Win8FrameStyle,
            Default
        }
        #endregion

        #endregion

        #region private variables

        #region private readonly variables

        /// <summary>
        /// Readonly, so only the constructors decide it; the parameterless constructor replaces
        /// this initial value with StdWinBordered.
        /// </summary>
        private readonly FormStyles formStyle = FormStyles.CustomLook;
        #endregion

        #region private variables

        /// <summary>
        /// Height reserved for the caption in MinimumSize, and in BorderHitTest when no visible
        /// caption control exists; both constructors set it to 0.
        /// </summary>
        private int captionHeight = 23;
        /// <summary>
        /// The constructors copy this into Padding; UpdateCustomLook may later move its left side
        /// to the width of the bottom-left image.
        /// </summary>
        private Padding captionPadding = new Padding(10, 2, 10, 2);
        /// <summary>
        /// Thickness of the edge bands that BorderHitTest treats as resize areas, and the basis of
        /// the minimum-size padding in UpdateCustomLook.
        /// </summary>
        private Size resizeGrip = new Size(22, 22);

        private bool useCustomRegion = false;
        /// <summary>
        /// When true and a caption control is set, OnTextChanged copies the form's Text to that
        /// control; assigning a caption control turns it on.
        /// </summary>
        private bool captionControlTextSynchronization = false;

        /// <summary>
        /// Corner images of the frame; UpdateCustomLook may flip the right-hand corners in place.
        /// </summary>
        private Image imageTopLeft = null;
        private Image imageTopRight = null;
        private Image imageBottomLeft = null;
        private Image imageBottomRight = null;
        /// <summary>
        /// Edge fills; UpdateCustomLook may replace these fields with new, larger bitmaps, and
        /// Dispose releases whatever they hold at that time.
        /// </summary>
        private Image imageTopFill = null;
        private Image imageBottomFill = null;
        private Image imageLeftFill = null;
        private Image imageRightFill = null;
        /// <summary>
        /// Becomes the only fill once a decoration image is set outside the designer.
        /// </summary>
        private Bitmap fixedSizeImage = null;
        private Image imageDecoration = null;

        /// <summary>
        /// Control-box controls supplied by the caller; each setter attaches the matching click
        /// handler.
        /// </summary>
        private Control minimizeControl = null;
        private Control maximizeControl = null;
        private Control restoreControl = null;
        private Control closeControl = null;
        private Control captionControl = null;

        /// <summary>
        /// Written by the maximize, minimize and restore handlers.
        /// </summary>
        private bool maximized = false;

        /// <summary>
        /// Kept so a setter can detach the handler it attached from the control being replaced;
        /// removing a delegate works because delegates compare by target and method.
        /// </summary>
        private EventHandler minimizeClickHandler;
        private EventHandler maximizeClickHandler;
        private EventHandler restoreClickHandler;
        private EventHandler closeClickHandler;
        private MouseEventHandler captionMouseMoveHandler;
        private MouseEventHandler captionDoubleClickHandler;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Double Buffering for RenderVariables

        /// <summary>
        /// Background painted by OnPaint; it is rebuilt on every paint and released in Dispose.
        /// </summary>
        private Bitmap cachedWindowBitmap = null;
        #endregion

        #endregion
        #region Construction and disposal
        /// <summary>
        /// Parameterless constructor: it picks StdWinBordered, so the custom hit testing and
        /// painting stay off, fills all four edge slots with IDPhotos.New_MDIForm.BackImage unless
        /// in design mode, and removes the native frame.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public CustomLookForm()
        {

            // Overrides the field initializer; a readonly field can still be assigned inside a
            // constructor.
            formStyle = FormStyles.StdWinBordered;
            base.BackColor = System.Drawing.SystemColors.ControlDark;

            // With no caption height, the minimum size and the caption hit area depend only on the
            // images and a caption control.
            captionHeight = 0;

            if (!DesignMode)
            {
                // All four edge fills are read from the MDI form's back image; OnPaint tiles only
                // the top one.
                imageBottomFill = IDPhotos.New_MDIForm.BackImage;
                imageLeftFill = IDPhotos.New_MDIForm.BackImage;
                imageRightFill = IDPhotos.New_MDIForm.BackImage;
                imageTopFill = IDPhotos.New_MDIForm.BackImage;
                // Docked children are laid out inside this padding.
                Padding = captionPadding;
            }
		bool enableSysMenu = false;
		// Reading Handle inside setNewStyle creates the native window during construction, so the
		// style change is in place before the form is first shown.
		setNewStyle(enableSysMenu);
        }
        /// <summary>
        /// Lets the caller choose the style, for instance CustomLook to turn on the custom painting
        /// and hit testing; the window ends up without a native frame either way.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public CustomLookForm(FormStyles formStyle, FormBorderStyle borderStyle = FormBorderStyle.Sizable)
        {

            this.formStyle = formStyle;
            base.BackColor = System.Drawing.SystemColors.ControlDark;

            captionHeight = 0;

                resizeGrip = new Size(22, 22);

                imageTopFill = imageBottomFill = imageLeftFill = imageRightFill = null;
                useCustomRegion = false;

                DoubleBuffered = true;

            // The fills are loaded after the clear above, so this is the state UpdateCustomLook
            // first works from.
            imageBottomFill = IDPhotos.New_MDIForm.BackImage;
            imageLeftFill = IDPhotos.New_MDIForm.BackImage;
            imageRightFill = IDPhotos.New_MDIForm.BackImage;
            imageTopFill = IDPhotos.New_MDIForm.BackImage;

            Padding = captionPadding;

            // the system menu is removed from the window style
            bool enableSysMenu = false;

            setNewStyle(enableSysMenu);
        }


        /// <summary>
        /// Edits the native GWL_STYLE value, asks the window to apply it, then sets FormBorderStyle
        /// to None; the native part is skipped when the handle is zero.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
        private void setNewStyle(bool enableSysMenu)
        {
            FormBorderStyle = this.FormBorderStyle;

            // Reading Handle creates the native window if it does not exist yet.
            IntPtr hWnd = this.Handle;

            // Every Win32 call below needs a real window, so all of them are skipped when the
            // handle is zero.
            if (hWnd.ToInt64() != 0)
            {
                // get the current window style
                Win32.WindowStyles ws = (Win32.WindowStyles)Win32.GetWindowLong(hWnd, -16/*GWL_STYLE*/).ToInt64();

                // remove the resizing style from the borderStyle
                ws = ws & ~Win32.WindowStyles.WS_THICKFRAME;

                // also remove the sysmenu here
                if (!enableSysMenu)
                    ws = ws & ~Win32.WindowStyles.WS_SYSMENU;

                // set the new window style
                Win32.SetWindowLong(hWnd, -16/*GWL_STYLE*/, new IntPtr((uint)ws));
                Win32.SetWindowPos(new HandleRef(this, hWnd), new HandleRef(null, IntPtr.Zero), 0, 0, 0, 0, 3);
            }

            // Done last, so that the WinForms property also says borderless; in the constructor
            // that takes a style, formStyle is already set, so for CustomLook OnStyleChanged
            // reaches UpdateCustomLook.
            FormBorderStyle = FormBorderStyle.None;
        }

        #endregion

        #region Virtual (overridable) methods

        /// <summary>
        /// Recomputes the frame from the current images: a decoration image set outside the
        /// designer switches to the fixed-size image as the only fill; fills smaller than the
        /// grip-based padding are enlarged; then MinimumSize is set and a repaint is queued. It
        /// runs from every look property setter, OnShown, OnResize, OnStyleChanged for the custom
        /// look, and OnPaint when there is no top fill, so it runs many times.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        protected virtual void UpdateCustomLook()
        {
            // Set only when it differs: each set raises StyleChanged, which for the custom look
            // calls this method again.
            if (FormBorderStyle != FormBorderStyle.None)
                FormBorderStyle = FormBorderStyle.None;

            // A decoration switches the look to one fixed-size image; the decoration field is
            // cleared first, so the nested call made by the CaptionControl setter, which also
            // detaches the caption handlers, does not enter this branch again.
            if (ImageDecoration != null && !DesignMode)
            {
                imageDecoration = null;
                CaptionControl = null;

                // The fixed-size image becomes the top fill, which is the image OnPaint tiles.
                imageTopFill = FixedSizeImage;
                imageLeftFill = imageRightFill = imageBottomFill = null;
                imageTopLeft = imageTopRight = imageBottomLeft = imageBottomRight = null;
            }

            // The flags record whether vertical or horizontal fills exist; only then do those
            // fills count toward the minimums below.
            bool FitVertical = (imageLeftFill != null || imageRightFill != null);
            bool FitHorizontal = (imageTopFill != null || imageBottomFill != null);

            // Example: a top-left corner 12 wide and a top-right corner 14 wide give minWidth 26;
            // a missing image counts as 0.
            int minWidth = (imageTopLeft != null ? imageTopLeft.Width : 0) + (imageTopRight != null ? imageTopRight.Width : 0);

            // The height stacks the top-left corner above the bottom-left one.
            int minHeight = (imageTopLeft != null ? imageTopLeft.Height : 0) + (imageBottomLeft != null ? imageBottomLeft.Height : 0);

            if (base.FormBorderStyle != FormBorderStyle.None)
                base.FormBorderStyle = FormBorderStyle.None;

            // A fill wider than the corners raises the minimum to its own width; a 40-pixel top
            // fill against minWidth 26 gives 40.
            if (FitHorizontal)
            {
                minWidth = Math.Max(minWidth, (imageTopFill != null ? imageTopFill.Width : 0));
                minWidth = Math.Max(minWidth, (imageBottomFill != null ? imageBottomFill.Width : 0));
            }

            if (FitVertical)
            {
                minHeight = Math.Max(minHeight, (imageLeftFill != null ? imageLeftFill.Height : 0));
                minHeight = Math.Max(minHeight, (imageRightFill != null ? imageRightFill.Height : 0));
            }

            // With a caption, the padding is two grips plus one pixel on each side; the default 22
            // x 22 grip gives 46 by 46.
            int widthPadding = (resizeGrip.Width + 1) * 2;
            int heightPadding = (resizeGrip.Height + 1) * 2;

            // Without a visible caption control one grip is enough, 22 by 22 with the default
            // grip.
            if (captionControl == null || captionControl.Visible == false)
            {
                // don't adjust for a caption if there isn't one.
                widthPadding = resizeGrip.Width; heightPadding = resizeGrip.Height;
            }

            // ensure the minimum size of the control accounts for the margin and caption
            int minDisplayWidth = minWidth;
            // Captured before the fills are enlarged and not updated afterwards, so MinimumSize
            // uses the sizes computed above, not the enlarged fills.
            int minDisplayHeight = minHeight;

            // Becomes true when the bottom corners are almost equal in width; the caption padding
            // is then realigned at the end.
            bool movetoBottomLeft = false;

            // Example: minWidth 26 against a padding of 46 gives a correction of 20, so a 40-wide
            // top fill becomes 60 wide.
            if (minWidth < widthPadding)
            {
                int widthCorrection = widthPadding - minWidth;

                if (imageTopFill != null)
                {
                    // widen the top fill
                    Image old = imageTopFill;
                    // A new bitmap replaces the field; the old image is only read from, not
                    // disposed.
                    imageTopFill = new Bitmap(old.Width + widthCorrection, old.Height);

                    using (Bitmap bm = new Bitmap(imageTopFill.Width, imageTopFill.Height))
                    {
                        using (Graphics gr = Graphics.FromImage(bm))
                        {
                            // Tiles the old image left to right across a scratch bitmap; with an
                            // old width of 40 and a new width of 60 it draws at x = 0 and x = 40,
                            // and the second copy is clipped at the edge.
                            for (int nx = 0; nx <= imageTopFill.Width; nx += old.Width)
                                gr.DrawImageUnscaled(old, nx, 0);

                            using (Graphics gfx = System.Drawing.Graphics.FromImage(this.imageTopFill))
                            {
                                gfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                gfx.DrawImage(bm, 0, 0);
                            }
                        }
                    }
                }

                if (imageBottomFill != null)
                {
                    // widen the bottom fill
                    Image old = imageBottomFill;
                    // The bottom fill is widened the same way.
                    imageBottomFill = new Bitmap(old.Width + widthCorrection, old.Height);

                    using (Bitmap bm = new Bitmap(imageBottomFill.Width, imageBottomFill.Height))
                    {
                        using (Graphics gr = Graphics.FromImage(bm))
                        {
                            for (int nx = 0; nx <= imageBottomFill.Width; nx += old.Width)
                                gr.DrawImageUnscaled(old, nx, 0);

                            using (Graphics gfx = System.Drawing.Graphics.FromImage(this.imageBottomFill))
                            {
                                gfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                gfx.DrawImage(bm, 0, 0);
                            }
                        }
                    }

                    // Example: bottom corners 12 and 12 wide give 0, which is at most 1, so the
                    // flag is set; 15 and 12 give 3, so it is not.
                    movetoBottomLeft = (imageBottomLeft.Width - imageBottomRight.Width <= 1);

                    // RotateFlip changes the right corner images in place, so the caller's Image
                    // objects change too; Rotate180 combined with FlipY is a horizontal mirror,
                    // and a second pass through this branch mirrors them back.
                    imageTopRight.RotateFlip(RotateFlipType.Rotate180FlipY);
                    imageBottomRight.RotateFlip(RotateFlipType.Rotate180FlipY);
                }
            }

            // The same correction vertically: minHeight 30 against 46 makes the left and right
            // fills 16 pixels taller, tiling the old image from top to bottom.
            if (minHeight < heightPadding)
            {
                int heightCorrection = heightPadding - minHeight;

                if (imageLeftFill != null)
                {
                    // heighten the left fill
                    Image old = imageLeftFill;
                    imageLeftFill = new Bitmap(old.Width, old.Height + heightCorrection);
                     
                    using (Bitmap bm = new Bitmap(imageLeftFill.Width, imageLeftFill.Height))
                    {
                        using (Graphics gr = Graphics.FromImage(bm))
                        {
                            for (int ny = 0; ny <= imageLeftFill.Height; ny += old.Height)
                                gr.DrawImageUnscaled(old, 0, ny);

                            using (Graphics gfx = System.Drawing.Graphics.FromImage(this.imageLeftFill))
                            {
                                gfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                gfx.DrawImage(bm, 0, 0);
                            }
                        }
                    }
                }

                if (imageRightFill != null)
                {
                    // heighten the right fill
                    Image old = imageRightFill;
                    imageRightFill = new Bitmap(old.Width, old.Height + heightCorrection);
                    
                    using (Bitmap bm = new Bitmap(imageRightFill.Width, imageRightFill.Height))
                    {
                        using (Graphics gr = Graphics.FromImage(bm))
                        {
                            for (int ny = 0; ny <= imageRightFill.Height; ny += old.Height)
                                gr.DrawImageUnscaled(old, 0, ny);

                            using (Graphics gfx = System.Drawing.Graphics.FromImage(this.imageRightFill))
                            {
                                gfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                gfx.DrawImage(bm, 0, 0);
                            }
                        }


                    }
                }
            }

            // Aligns the caption's left padding with the bottom-left corner; going through the
            // CaptionPadding setter runs UpdateCustomLook once more.
            if (movetoBottomLeft)
            {
                Padding pad = CaptionPadding;
                pad.Left = imageBottomLeft.Width;
                CaptionPadding = pad;
            }
            // Adds the caption height to the image height; corner minimums of 26 by 30 with
            // captionHeight 0 give a minimum size of 26 by 30.
            base.MinimumSize = new Size(minDisplayWidth, minDisplayHeight + this.captionHeight);
            base.Invalidate();
        }

        /// <summary>
        /// Returns when MaximizeBox and the restore control's visibility differ; when they agree,
        /// restore keeps its visibility and maximize gets the opposite of MaximizeBox. Example:
        /// MaximizeBox true with restore visible hides maximize; with restore hidden nothing
        /// changes. Both controls must be set.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        protected virtual void UpdateControlBoxButtons()
        {
            if (maximizeControl != null && restoreControl != null)
            {
                if (MaximizeBox ^ restoreControl.Visible)
                    return;

                restoreControl.Visible = MaximizeBox;
                maximizeControl.Visible = !MaximizeBox;
            }
        }

        /// <summary>
        /// Hides every owned form, minimizes through WindowState and clears the maximized flag;
        /// RestoreControlClick makes the owned forms visible again.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        protected virtual void MinimizeControlClick(object sender, EventArgs e)
        {
            foreach (Form f in this.OwnedForms)
            {
                f.Visible = false;
            }

            // OnResize sees the minimized state and may raise OnMinimizeToTry from there.
            MinimizeWindow();

            maximized = false;

        }


        /// <summary>
        /// Maximizes through WindowState; OnResize then hides the maximize control and shows the
        /// restore control.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        protected virtual void MaximizeControlClick(object sender, EventArgs e)
        {
            MaximizeWindow();

            maximized = true;
        }


        /// <summary>
        /// Restores through ShowWindow, clears the maximized flag and shows every owned form again.
        /// Internal callers pass e as null, so an override must not rely on it.
        /// </summary>
        protected virtual void RestoreControlClick(object sender, EventArgs e)
        {
            Win32.ShowWindow(this.Handle, Win32.ShowWindowCommands.Restore);

            maximized = false;

            foreach (Form f in this.OwnedForms)
            {
                f.Visible = true;
            }
        }

        /// <summary>
        /// Close runs the normal closing sequence, in which FormClosing handlers may cancel it.
        /// </summary>
        protected virtual void CloseControlClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Any mouse move over the caption control with the left button held starts a drag through
        /// BeginMove, which restores instead when the window is maximized.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        protected virtual void CaptionControlMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                BeginMove(captionControl);
        }


        /// <summary>
        /// Double-clicking the caption control toggles between the maximized and normal states.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        protected virtual void CaptionControlDoubleClick(object sender, MouseEventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
                RestoreControlClick(maximizeControl, null);
            else
                MaximizeControlClick(restoreControl, null);
        }

        /// <summary>
        /// Maps a client point to a frame area, for the custom look only. The bands are tested in a
        /// fixed order, top edge, bottom grip, left edge, right edge, caption, so corners fall into
        /// the top or bottom band: with a 22-pixel grip on a 300 x 200 client, (5, 5) is
        /// SizeTopEdge and (5, 190) is SizeGrip. The corner values of HitResult are not returned
        /// here.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected virtual HitResult BorderHitTest(Point mouseLocation)
        {
            if(DesignMode)
                return HitResult.None;

            if (formStyle != FormStyles.CustomLook)
                return HitResult.None;

            // A visible caption control overrides the stored height with its own height plus its
            // top margin plus the form's top padding, for example 24 + 3 + 2 = 29.
            int captionHeight = this.captionHeight;
            if (captionControl != null && captionControl.Visible)
                captionHeight = captionControl.Height + captionControl.Margin.Top + Padding.Top;

            Rectangle clientRectangle = ClientRectangle;

            if (new Rectangle(0, 0, clientRectangle.Width, ResizeGrip.Height).Contains(mouseLocation))
                return HitResult.SizeTopEdge;

            if (new Rectangle(0, clientRectangle.Bottom - ResizeGrip.Height, clientRectangle.Width, ResizeGrip.Height).Contains(mouseLocation))
                return HitResult.SizeGrip;

            if (new Rectangle(0, 0, ResizeGrip.Width, clientRectangle.Height).Contains(mouseLocation))
                return HitResult.SizeLeftEdge;

            if (new Rectangle(clientRectangle.Right - ResizeGrip.Width, 0, ResizeGrip.Width, clientRectangle.Height).Contains(mouseLocation))
                return HitResult.SizeRightEdge;

            // The caption band starts at the top, but its first ResizeGrip.Height rows already
            // count as the top edge, so only rows from 22 up to the caption height can return
            // Caption with the default grip.
            if (captionHeight > 0 && new Rectangle(0, 0, clientRectangle.Width, captionHeight).Contains(mouseLocation))
                return HitResult.Caption;

            return HitResult.None;
        }
        #endregion

        #region overrides

        /// <summary>
        /// The plain arrow; OnMouseMove sets the working cursor from the hit test.
        /// </summary>
        protected override Cursor DefaultCursor
        {
            get { return Cursors.Default; }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The cursor follows the hit test only when no button is held, so a press in progress
            // keeps its cursor; the bottom grip and the caption get the plain arrow.
            if (e.Button == MouseButtons.None)
            {
                switch (BorderHitTest(e.Location))
                {
                    case HitResult.SizeTopEdge:
                        Cursor = Cursors.SizeNS; break;
                    case HitResult.SizeLeftEdge:
                    case HitResult.SizeRightEdge:
                        Cursor = Cursors.SizeWE; break;
                    default:
                        Cursor = Cursors.Default; break;
                }
            }

            base.OnMouseMove(e);
        }


        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {

            // The base runs first, so MouseDoubleClick subscribers run before the toggle below.
            base.OnMouseDoubleClick(e);
            if (formStyle == FormStyles.CustomLook)
            {
                switch (BorderHitTest(e.Location))
                {
                    case HitResult.Caption:
                        {
                            // The toggle needs a left double-click and a maximize control that is
                            // currently visible.
                            if (e.Button == MouseButtons.Left && maximizeControl != null && maximizeControl.Visible)
                            {
                                if (WindowState == FormWindowState.Maximized)
                                    RestoreControlClick(maximizeControl, null);
                                else
                                    MaximizeControlClick(restoreControl, null);
                            }
                            break;
                        }
                }
            }
        }


        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        protected override void OnShown(EventArgs e)
        {
            // The look is computed before Shown subscribers run, so they see the final
            // MinimumSize.
            UpdateCustomLook();

            base.OnShown(e);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        protected override void OnResize(System.EventArgs e)
        {
            // While minimized the last computed look is kept.
            if (WindowState != FormWindowState.Minimized)
            {
                // In the designer any exception from the recompute is discarded and the designer
                // carries on.
                if (DesignMode)
                {
                    try
                    {
                        UpdateCustomLook();

                        Invalidate();
                    }
                    catch { }
                } 
                else
                {
                    UpdateCustomLook();   
                }
            }

            // A window that minimizes to the tray tells its owner, which hides it behind the tray icon.
            if (WindowState == FormWindowState.Minimized && MinimizeToTray && OnMinimizeToTry != null)
                OnMinimizeToTry(this, EventArgs.Empty);

            // Keeps the control box in step with the window state however it changed: maximized
            // shows restore and hides maximize, and any other state does the reverse.
            if (WindowState == FormWindowState.Maximized)
            {
                if (maximizeControl != null)
                    maximizeControl.Visible = false;
                if (restoreControl != null)
                    restoreControl.Visible = true;
            }
            else
            {
                if (maximizeControl != null)
                    maximizeControl.Visible = true;
                if (restoreControl != null)
                    restoreControl.Visible = false;
            }

            // The base lays out the docked and anchored children and raises Resize.
            base.OnResize(e);
        }



        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        protected override void OnStyleChanged(System.EventArgs e)
        {
            // For the custom look the base is not called, so StyleChanged subscribers are not
            // notified; the look is recomputed instead.
            if (formStyle == FormStyles.CustomLook)
                UpdateCustomLook();
            else
                base.OnStyleChanged(e);
        }


        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        protected override void OnTextChanged(System.EventArgs e)
        {
            // While synchronization is on, the title also goes to the caption control. The base
            // is told in any case: an MDI parent keeps the title it shows beside a maximized child there.
            if (captionControlTextSynchronization && captionControl != null)
                captionControl.Text = base.Text;
            base.OnTextChanged(e);
        }


        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Gendarme.Runtime.Disposable", "EmptyDisposeInDisposableType", Justification = "See OnPaint")]
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
            // See OnPaint: the custom look paints its own background there; the other styles
            // take the base painting, as OnPaint does.
            if (this.formStyle != FormStyles.CustomLook)
                base.OnPaintBackground(e);
        }

        /// <summary>
        /// Performce custom onPaint logic when formStyle==FormStyles.CustomLook.
        /// </summary>
        /// <param name="e"></param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Gendarme.Runtime.Disposable", "EmptyDisposeInDisposableType", Justification = "Nothing to dispose - source graphics")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            if (this.formStyle != FormStyles.CustomLook)
            {
                base.OnPaint(e);
                return;
            }

            // The background is tiled from the top fill, so a missing one is rebuilt before
            // painting.
            if (imageTopFill == null)
                UpdateCustomLook();

            // Create a new Bitmap image to draw on rather than directly to the form, this is to eliminate flicker
            Bitmap windowImage = new Bitmap(Size.Width, Size.Height);

            // Release the previously cached window image
            if (cachedWindowBitmap != null)
            {
                cachedWindowBitmap.Dispose();
                    
                // Cleared so the block below always rebuilds, which means the cache lasts for one
                // paint, until the next paint or Dispose.
                cachedWindowBitmap = null;
            }

            // Create a cached bitmap image if one doesn't exist yet
            if (cachedWindowBitmap == null)
            {
                // Copies the blank bitmap, which covers the whole window Size, not just the client
                // area.
                cachedWindowBitmap = new Bitmap(windowImage);

                Rectangle forDrawControlBackgroundToGraphics = new Rectangle(new Point(0, 0), Size);
                Graphics wgr = Graphics.FromImage(cachedWindowBitmap);
                DrawBackgroundRenderToGraphic(wgr, forDrawControlBackgroundToGraphics, forDrawControlBackgroundToGraphics);
                wgr.Dispose();
            }
            
            // Create a Graphics object to draw on the new Bitmap
            using (Graphics graphics = Graphics.FromImage(windowImage))
            {
                // Copy the image onto the Bitmap
                graphics.DrawImageUnscaled(cachedWindowBitmap, 0, 0);
            }
            // Draw on the form the new Bitmap image, through the paint's own graphics: with double
            // buffering that is the buffer shown afterwards.
            e.Graphics.DrawImageUnscaled(windowImage, 0, 0);

            // Dispose of the window image as no longer needed and create overhead
            windowImage.Dispose();
        }

        /// <summary>
        /// Tiles the background image over the given area.
        /// </summary>
        /// <param name="gr"></param>
        /// <param name="dstRect"></param>
        /// <param name="srcRect"></param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        internal void DrawBackgroundRenderToGraphic(System.Drawing.Graphics gr, System.Drawing.Rectangle dstRect, System.Drawing.Rectangle srcRect)
        {
            //draw normal background (Image property)
            for (int nx = 0; nx < dstRect.Width; nx += this.imageTopFill.Width)
            {
                // Tiles column by column from (0, 0), whatever the location of dstRect; a 300 x
                // 200 window with a 40 x 50 tile gets columns at x = 0, 40 … 280 and rows at 0,
                // 50, 100, 150, with the last column clipped.
                for (int ny = 0; ny < dstRect.Height; ny += this.imageTopFill.Height)
                {
                    gr.DrawImageUnscaled(this.imageTopFill, nx, ny);
                }
            }
        }


        /// <summary>
        /// Releases the image fields and the paint cache when called from Dispose(), then lets Form
        /// release the window; on the finalizer path only the base runs. The images released here
        /// can be ones the caller assigned through the properties.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (imageTopFill != null)
                    imageTopFill.Dispose();

                if (imageTopLeft != null)
                    imageTopLeft.Dispose();

                if (imageTopRight != null)
                    imageTopRight.Dispose();

                if (imageBottomLeft != null)
                    imageBottomLeft.Dispose();

                if (imageBottomRight != null)
                    imageBottomRight.Dispose();

                if (imageBottomFill != null)
                    imageBottomFill.Dispose();

                if (imageLeftFill != null)
                    imageLeftFill.Dispose();

                if (imageRightFill != null)
                    imageRightFill.Dispose();

                if (imageDecoration != null)
                    imageDecoration.Dispose();

                if (cachedWindowBitmap != null)
                    cachedWindowBitmap.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            // 
            // CustomLookForm
            // 
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "CustomLookForm";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Starts a system-driven move as if the caption had been pressed: WM_NCLBUTTONDOWN with
        /// HTCAPTION lets Windows run its move loop, and the WM_LBUTTONUP is sent once that call
        /// returns. A maximized window is restored instead, or maximized again if there is no
        /// restore control.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
        public void BeginMove(Control sender)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                if (restoreControl != null)
                    RestoreControlClick(restoreControl, null);
                else if (maximizeControl != null)
                    MaximizeControlClick(maximizeControl, null);
            }
            else
            {
                IntPtr hWnd = this.Handle;

                if (hWnd.ToInt64() != 0)
                {
                    Win32.SendMessage(hWnd, Win32.WMMessage.WM_NCLBUTTONDOWN, (int)Win32.HTTestValues.HTCAPTION, 0);
                    Win32.SendMessage(hWnd, Win32.WMMessage.WM_LBUTTONUP, 0, 0);
                }
            }
        }

        /// <summary>
        /// The same technique with a hit-test code chosen by the caller, for example HTBOTTOMRIGHT
        /// for a corner resize; unlike BeginMove it does not check the window state.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
        public void BeginResize(Control sender, Win32.HTTestValues dragEdge)
        {
            IntPtr hWnd = this.Handle;

            if (hWnd.ToInt64() != 0)
            {
                Win32.SendMessage(hWnd, Win32.WMMessage.WM_NCLBUTTONDOWN, (int)dragEdge, 0);
                Win32.SendMessage(hWnd, Win32.WMMessage.WM_NCLBUTTONUP, 0, 0);
            }
        }

        public void MinimizeWindow()
        {
            WindowState = FormWindowState.Minimized;
        }

        public void MaximizeWindow()
        {
            WindowState = FormWindowState.Maximized;
        }

        public void RestoreWindow()
        {
            WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Has the same effect as RestoreWindow.
        /// </summary>
        public void Unminimize()
        {
            WindowState = FormWindowState.Normal;
        }
        /// <summary>
        /// Center the form on the screen it is currently being displayed - properly supports multi-screen environment.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Public method")]
        public void CenterOnScreen()
        {
            Screen screen;

            // Uses the screen of the first owned form when there is one, otherwise the form's own
            // screen.
            screen = this.OwnedForms.Length > 0 ? Screen.FromControl(this.OwnedForms[0]) : Screen.FromControl(this);
            
            // Centres the form in the working area, which leaves out the taskbar: on a 1920 x 1040
            // area at (0, 0), an 800 x 600 form goes to (560, 220); integer division rounds toward
            // zero.
            this.Location = new Point(screen.WorkingArea.X + (screen.WorkingArea.Width - this.Width) / 2,
                                      screen.WorkingArea.Y + (screen.WorkingArea.Height - this.Height) / 2);
        }

        /// <summary>
        /// Returns whether the given key is currently pressed.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static bool IsKeyPressed(Keys key)
        {
            // The mask keeps bit 15, the top bit of the 16-bit short; a negative short keeps that
            // bit set after widening to int, so the test still works.
            return (Win32.GetKeyState((int)key) & 32768) != 0;
        }

        #region Public properties
        /// <summary>
        /// Read-only view of the style chosen in the constructor.
        /// </summary>
        public FormStyles FormStyle
        {
            get { return formStyle; }
        }

        [Browsable(false)]
        public bool IsResizeable
        {
            get { return true; }
        }

        [DefaultValue(false)]
        public bool MinimizeToTray
        {
            // Always reports true and ignores assignments, so OnResize raises OnMinimizeToTry on
            // every minimize that has subscribers.
            get { return true; }
            set { }
        }

        [Category("Custom Look")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "No WinAPI functionality exposed to provide CaptionHeight.get()")]
        public int CaptionHeight
        {
            get { return captionHeight; }
            // Each look setter stores its value and recomputes at once, so setting several
            // properties in a row recomputes once per setter.
            set { captionHeight = value; UpdateCustomLook(); }
        }

        [Category("Custom Look")]
        public Padding CaptionPadding
        {
            get { return captionPadding; }
            // Only the field changes here; the form's Padding keeps the value the constructors
            // copied into it.
            set { captionPadding = value; UpdateCustomLook(); }
        }

        [Category("Custom Look")]
        public Size ResizeGrip
        {
            get { return resizeGrip; }
            // Changes both the thickness of the hit-test bands and the minimum-size padding.
            set { resizeGrip = value; UpdateCustomLook(); }
        }

        [Category("Custom Look")]
        [DefaultValue(false)]
        public bool UseCustomRegion
        {
            get { return useCustomRegion; }
            set { useCustomRegion = value; UpdateCustomLook(); }
        }

        [Category("Custom Look")]
        public bool CaptionControlTextSynchronization
        {
            get { return captionControlTextSynchronization; }
            // Assigning a caption control switches this on again, so switch it off after setting
            // CaptionControl if the title should not be copied.
            set { captionControlTextSynchronization = value; UpdateCustomLook(); }
        }

        [Category("Custom Look")]
        public Image ImageTopLeft
        {
            get { return imageTopLeft; }
            // Image setters invalidate once more after the Invalidate at the end of
            // UpdateCustomLook.
            set { imageTopLeft = value; UpdateCustomLook(); Invalidate(); }

        }

        [Category("Custom Look")]
        public Image ImageTopRight
        {
            get { return imageTopRight; }
            set { imageTopRight = value; UpdateCustomLook(); Invalidate(); }
        }

        [Category("Custom Look")]
        public Image ImageBottomLeft
        {
            get { return imageBottomLeft; }
            set { imageBottomLeft = value; UpdateCustomLook(); Invalidate(); }
        }

        [Category("Custom Look")]
        public Image ImageBottomRight
        {
            get { return imageBottomRight; }
            set { imageBottomRight = value; UpdateCustomLook(); Invalidate(); }
        }

        [Category("Custom Look")]
        public Image ImageTopFill
        {
            get { return imageTopFill; }
            // The top fill is the only image OnPaint tiles, and the BackgroundImage getter returns
            // it.
            set { imageTopFill = value; UpdateCustomLook(); Invalidate(); }
        }

        [Category("Custom Look")]
        public Image ImageBottomFill
        {
            get { return imageBottomFill; }
            set { imageBottomFill = value; UpdateCustomLook(); Invalidate(); }

        }

        [Category("Custom Look")]
        public Image ImageLeftFill
        {
            get { return imageLeftFill; }
            set { imageLeftFill = value; UpdateCustomLook(); Invalidate(); }

        }

        [Category("Custom Look")]
        public Image ImageRightFill
        {
            get { return imageRightFill; }
            set { imageRightFill = value; UpdateCustomLook(); Invalidate(); }

        }

        [Category("Custom Look")]
        public Bitmap FixedSizeImage
        {
            get { return fixedSizeImage; }
            // Takes effect as the top fill the next time a decoration image is set outside the
            // designer.
            set { fixedSizeImage = value; UpdateCustomLook(); Invalidate(); }
        }

        [Category("Custom Look")]
        public Image ImageDecoration
        {
            get { return imageDecoration; }
            // Outside the designer a non-null decoration is used up at once by UpdateCustomLook,
            // which clears it, so the getter then returns null.
            set { imageDecoration = value; UpdateCustomLook(); Invalidate(); }

        }

        [Category("Custom Look")]
        public Control MinimizeControl
        {
            get { return minimizeControl; }
            // Detaches the stored handler from the previous control, attaches a new one, and hides
            // the new control; assigning null only detaches.
            set
            {
                Control old = minimizeControl;
                minimizeControl = value;

                EventHandler handler = new EventHandler(MinimizeControlClick);

                if (minimizeClickHandler != null && old != null)
                    old.Click -= minimizeClickHandler;

                if (value != null)
                {
                    value.Click += handler;
                    value.Visible = false;
                }

                minimizeClickHandler = handler;

                if (WindowState == FormWindowState.Minimized && minimizeControl != null)
                    minimizeControl.Visible = false;

                UpdateCustomLook();
            }
        }

        [Category("Custom Look")]
        public Control MaximizeControl
        {
            get { return maximizeControl; }
            // Unlike the minimize and restore controls, the maximize control keeps its visibility
            // here; OnResize sets it later from the window state.
            set
            {
                Control old = maximizeControl;
                maximizeControl = value;

                EventHandler handler = new EventHandler(MaximizeControlClick);

                if (maximizeClickHandler != null && old != null)
                    old.Click -= maximizeClickHandler;

                if (value != null)
                    value.Click += handler;

                maximizeClickHandler = handler;

                UpdateCustomLook();
            }
        }

        [Category("Custom Look")]
        public Control RestoreControl
        {
            get { return restoreControl; }
            // The restore control starts hidden, matching what OnResize does for a window that is
            // not maximized.
            set
            {
                Control old = restoreControl;
                restoreControl = value;

                EventHandler handler = new EventHandler(RestoreControlClick);

                if (restoreClickHandler != null && old != null)
                    old.Click -= restoreClickHandler;

                if (value != null)
                {
                    value.Click += handler;
                    value.Visible = false;
                }

                restoreClickHandler = handler;

                UpdateCustomLook();
            }
        }

        [Category("Custom Look")]
        public Control CloseControl
        {
            get { return closeControl; }
            // Same wiring as the other control-box setters, with a click that closes the form.
            set
            {
                Control old = closeControl;
                closeControl = value;

                EventHandler handler = new EventHandler(CloseControlClick);

                if (closeClickHandler != null && old != null)
                    old.Click -= closeClickHandler;

                if (value != null)
                    value.Click += handler;

                closeClickHandler = handler;

                UpdateCustomLook();
            }
        }

        [Category("Custom Look")]
        public Control CaptionControl
        {
            get { return captionControl; }
            // Moves the mouse-move and double-click handlers from the old caption control to the
            // new one and turns text synchronization on; null only detaches.
            set
            {
                if (captionControl != null)
                {
                    captionControl.MouseMove -= captionMouseMoveHandler;
                    captionControl.MouseDoubleClick -= captionDoubleClickHandler;
                }

                captionControl = value;

                if (captionControl != null)
                {
                    MouseEventHandler moveHandler = new MouseEventHandler(CaptionControlMouseMove);
                    MouseEventHandler doubleClickHandler = new MouseEventHandler(CaptionControlDoubleClick);

                    // Removes the stored delegates from the new control as well, so assigning the
                    // same control twice does not attach the handlers twice.
                    if (captionMouseMoveHandler != null)
                    {
                        captionControl.MouseMove -= captionMouseMoveHandler;
                        captionControl.MouseDoubleClick -= captionDoubleClickHandler;
                    }

                    captionControl.MouseMove += moveHandler;
                    captionControl.MouseDoubleClick += doubleClickHandler;

                    captionMouseMoveHandler = moveHandler;
                    captionDoubleClickHandler = doubleClickHandler;

                    // Set through the field, so the title is not copied until the next Text
                    // change.
                    captionControlTextSynchronization = true;
                }

                UpdateCustomLook();
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised from OnResize when the window becomes minimized and MinimizeToTray is true.
        /// </summary>
        [Category("Action")]
        public event EventHandler OnMinimizeToTry;
        #endregion

        #region Browsable(false) Shadowed Properties
        /// <summary>
        /// Reports the top fill and ignores assignments, so the background can only change through
        /// the Custom Look images.
        /// </summary>
        [Browsable(false)]
        public override Image BackgroundImage
        {
            get { return ImageTopFill; }
            set { ; }
        }

        /// <summary>
        /// Always Tile, matching how OnPaint lays out the top fill; assignments are ignored.
        /// </summary>
        [Browsable(false)]
        public override ImageLayout BackgroundImageLayout
        {
            get { return ImageLayout.Tile; }
            set { ; }
        }

        [Browsable(false)]
        public override bool AutoSize
        {
            // The window never sizes itself to its content (reporting true lets the layout shrink
            // the MDI client area to nothing); AutoScroll always reports true. Setting either
            // does nothing.
            get { return false; }
            set { ; }
        }


        [Browsable(false)]
        public override bool AutoScroll
        {
            get { return true; }
            set { ; }
        }
        #endregion

        #region Style property overrides 
        /// <summary>
        /// The border style of the underlying form.
        /// </summary>
        public new FormBorderStyle FormBorderStyle
        {
            // Because this hides the Form property with new, code holding a plain Form reference
            // reaches the base property directly; both routes end at base.FormBorderStyle.
            get { return base.FormBorderStyle; }
            set { base.FormBorderStyle = value; }
        }
        #endregion

    }

}
