/*
 * A MainContent subclass for QR-code content that supplies its own versions of the base class's
 * resize, text drawing, settings, data update and per-state view hooks (not active, locked
 * selected, focused, move and resize). Each view hook returns a Bitmap, and the class keeps a font
 * size and a components container for its designer-style setup.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace IdPhotos.Nesting
{
	public class QRcodeContent : MainContent
	{
		float lastFontSize = 0;

		private System.ComponentModel.IContainer components = null;

		public QRcodeContent()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only the parameterless constructor runs InitializeComponent; this one leaves the control
		/// as the implicit base constructor sets it up, and mainImage is not kept.
		/// </summary>
		public QRcodeContent(Bitmap mainImage)
		{
		}
		
		static bool IsTextInside(Graphics gr, String text, Font font, Rectangle myArea)
		{
			return true;
		}

		/// <summary>
		/// Two GetFont overloads: this one is given a target area, the other works from the
		/// graphics and text alone; both return null here.
		/// </summary>
		private Font GetFont(Graphics gr, String text, Rectangle area)
		{
			return null;
		}

		private Font GetFont(Graphics gr, String text)
		{
			return null;
		}

        /// <summary>
        /// Returns an empty Size, 0 by 0, for any container and photo size.
        /// </summary>
        private Size CalcZoomPreviewParams(Size containerSize, Size photoSize)
        {
            return new Size();
        }

		public override void UpdateData()
		{
        }

		/// <summary>
		/// Defers to the base implementation so the base class's resize handling still runs.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
		}

        protected void PreparePreviewBitmapsToCurrentSize()
        {
        }

        protected override void DrawText(Graphics gr, TextShowType textShow, int width, int height)
        {
        }

        #region Text Content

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

        protected override void ShowSettings()
        {
        }

        #endregion

        #region Dispose, InitializeComponent

        protected override void Dispose( bool disposing )
		{
		}

		private void InitializeComponent()
		{	
		}
		#endregion
	}
}
