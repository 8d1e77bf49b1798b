/*
 * A Windows Forms control built on MainContent from a bitmap that the constructor passes straight
 * to the base class. It plugs into the base class by overriding its virtual members: one hook for
 * each Bitmap view, text drawing, data refresh, drag-and-drop handling and disposal. On resize it
 * runs the base handling and then prepares the preview bitmaps for the new size. It holds buttons,
 * an open-file dialog, a combo box and a components container as fields, in the Windows Forms
 * designer layout that InitializeComponent belongs to.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IdPhotos.Nesting
{
    public class ImageContent : MainContent
    {
        private Rectangle warningRec;
        float lastFontSize;
        private ComboBox imageDrawTypeCBox;
        bool lockCBox = false;
        string lastImgMinSourcePath = "";

        /// <summary>
        /// The bitmap goes to MainContent as it is, and the base constructor runs before this
        /// constructor's body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ImageContent(Bitmap mainImage)
            : base(mainImage)
        {
         
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void colorCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
 
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rightRotateSimpleButton_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void leftRotateSimpleButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Four values numbered 0 to 3 in steps of one, in the order st0, st90, st180, st270, so
        /// any int in that range casts to exactly one of them.
        /// </summary>
        enum ImageRotate { st0 = 0, st90 = 1, st180 = 2, st270 = 3 }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void openSimpleButton_Click(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsTextInside(System.Drawing.Graphics gr, string text, System.Drawing.Font font, System.Drawing.Rectangle myArea)
        {
 
			return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Drawing.Font GetFont(System.Drawing.Graphics gr, string text, System.Drawing.Rectangle area)
        {
 
			return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Drawing.Font GetFont(System.Drawing.Graphics gr, string text)
        {
 
			return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Size CalcZoomPreviewParams(Size containerSize, Size photoSize)
        {


            return default(System.Drawing.Size);
        }

        /// <summary>
        /// Two modes, Zoom then Stretch, numbered 0 and 1 by default.
        /// </summary>
        public enum ImageSizeTypes { Zoom, Stretch};

        /// <summary>
        /// Static, so callers can map an int to a RotateFlipType without an instance of the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RotateFlipType GetRotateFlipType(int imageRotate)
        {


            return default(System.Drawing.RotateFlipType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MakeCopyOfImageContent(string oldBasePath, string basePath, string newTemplateNameWithoutExt)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveImageChangesToNewTemplate(string basePath, string newTemplateNameWithoutExt)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ActualizeImageNames(string basePath, string currentTemplateName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveImageChanges(string basePath, string templateName, bool accept)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
           
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDragOver(DragEventArgs drgevent)
        {
          
        }

        /// <summary>
        /// The base handling runs first, so the resize is fully applied before the preview bitmaps
        /// are prepared for the current size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            PreparePreviewBitmapsToCurrentSize();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void PreparePreviewBitmapsToCurrentSize()
        {
         
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateData()
        {
      
        }

        /// <summary>
        /// Override of the base text drawing; it receives the kind of text to show and the width
        /// and height of the area to draw in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void DrawText(Graphics gr, TextShowType textShow, int width, int height)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {

        }

        /// <summary>
        /// First of six overrides that each return the Bitmap for one view of the control; the base
        /// class reaches them through its virtual members.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Bitmap PrepareNotActiveView()
        {

			return default(System.Drawing.Bitmap);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Bitmap PrepareLockedSelectedView()
        {

			return default(System.Drawing.Bitmap);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Bitmap PrepareFocusedView()
        {

			return default(System.Drawing.Bitmap);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Bitmap PrepareMoveView()
        {

			return default(System.Drawing.Bitmap);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Bitmap PrepareResizeView()
        {

			return default(System.Drawing.Bitmap);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Bitmap PrepareMainView()
        {

			return default(System.Drawing.Bitmap);
        }

        /// <summary>
        /// Container for designer-made components, as in the usual Windows Forms pattern.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// DevExpress buttons and a standard open-file dialog held as fields for the designer
        /// layout.
        /// </summary>
        private SimpleButton openSimpleButton;

        private SimpleButton leftRotateSimpleButton;

        private SimpleButton rightRotateSimpleButton;

        private OpenFileDialog openFileDialog;

        /// <summary>
        /// Designer method that builds the controls held in the fields above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {

        }
    }
}
