/*
 * A MainContent subclass for text content. Its not-active view is whatever PrepareMainView builds,
 * so the two views change together; the locked selected, focused, move and resize views are
 * separate overrides. The private drawText helper takes an explicit rectangle,
 * TextContentProperties, text and background colour, while the DrawText override takes a
 * TextShowType and a width and height.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos.Nesting
{
    public class TextContent : MainContent
    {
        float lastFontSize = 0;
        Bitmap liSymbol;

        public TextContent()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static test of whether the text fits the area with the given font; it answers true for
        /// any input.
        /// </summary>
        static bool IsTextInside(Graphics gr, String text, Font font, Rectangle myArea)
        {
            return true;
        }

        private Font GetFont(Graphics gr, String text, Rectangle area)
        {
            return null;
        }

        private Font GetFont(Graphics gr, String text)
        {
            return null;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        /// <summary>
        /// Differs from the DrawText override only by case; callers choose it when they already
        /// have the rectangle, the properties and the background colour.
        /// </summary>
        private void drawText(Graphics gr, Rectangle rect, TextContentProperties tcProp, string text, Color backColor)
        {
        }

        #region MainContent Overrides

        protected override void DrawText(Graphics gr, TextShowType textShow, int width, int height)
        {
        }

        protected override Bitmap PrepareMainView()
        {
            return null;
        }

        /// <summary>
        /// PrepareMainView's result is passed straight through, so a null from it comes back as
        /// null.
        /// </summary>
        protected override Bitmap PrepareNotActiveView()
        {
            Bitmap mainBmp;

            mainBmp = PrepareMainView();

            return mainBmp;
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

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }
        #endregion
    }
}
