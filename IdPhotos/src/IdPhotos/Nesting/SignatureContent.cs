/*
 * Defines a MainContent subclass whose overrides return fixed results. The view preparers return
 * null, the text-fit check returns true, the font lookups return null and zoom sizing returns an
 * empty Size. An instance is built either with no argument, which runs the designer initializer,
 * or from a bitmap, which is handed to the base constructor. Disposal releases the designer
 * container when one exists, then defers to the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace IdPhotos.Nesting
{
    /// <summary>
    /// Summary description for SignatureContent.
    /// </summary>
    public class SignatureContent : MainContent
    {
        private float lastFontSize;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Init functions
        /// <summary>
        /// Only this constructor runs InitializeComponent.
        /// </summary>
        public SignatureContent()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            
        }

        /// <summary>
        /// The bitmap goes straight to MainContent's constructor. InitializeComponent is not
        /// called, so components stays null.
        /// </summary>
        public SignatureContent(Bitmap mainImage) : base(mainImage)
        {

        }
        #endregion
        #region etc

        /// <summary>
        /// Reports every text as fitting, whatever graphics, font or area is given.
        /// </summary>
        private bool IsTextInside(Graphics gr, string text, Font font, Rectangle myArea)
        {
            return true;
        }

        /// <summary>
        /// Both getFont overloads return null for any text or area, so no font is ever produced.
        /// </summary>
        private Font getFont(Graphics gr, string text, Rectangle area)
        {
            return null;
        }

        private Font getFont(Graphics gr, string text)
        {
            return null;
        }

        /// <summary>
        /// Yields a Size of 0 by 0 for any container and photo sizes.
        /// </summary>
        private Size CalcZoomPreviewParams(Size containerSize, Size photoSize)
        {
            return default(Size);
        }

        /// <summary>
        /// Only forwards to the base resize handling.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        #endregion etc

        public override void UpdateData()
        {
            
        }

        protected void PreparePreviewBitmapsToCurrentSize()
        {
            
        }

        protected override void DrawText(Graphics gr, TextShowType textShow, int width, int height)
        {
         
        }

        /// <summary>
        /// This and the other Prepare view overrides below each return null instead of a bitmap.
        /// </summary>
        protected override Bitmap PrepareNotActiveView()
        {
            return null;

        }

        protected override Bitmap PrepareLockedSelectedView()
        {
            return null;
        }

        protected override Bitmap PrepareFocusedView()
        {
            return null;

        }

        protected override Bitmap PrepareMoveView()
        {
            return null;
        }

        protected override Bitmap PrepareResizeView()
        {
            return null;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent assigns nothing, so components stays null. The check keeps
            // Dispose from throwing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This call runs on both the disposing and finalizing paths, so MainContent's own
            // cleanup always happens.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            
        }
        #endregion

        
    }
}
