/*
 * Implements a hand tool for the photo editor that toggles panning on mouse-button release rather
 * than dragging. Its cursor is a bitmap chosen by whether the editor is currently panning, and its
 * bounds are sized in image scale and shifted so a fixed hotspot inside the bitmap sits on the
 * pointer. The editor control owns the panning state; the tool only reads IsPanning and calls
 * StartPan or StopPan.
 */
using System.Drawing;
using System.Windows.Forms;
using MelnoLia.PhotoEditor.Properties;

namespace MelnoLia.PhotoEditor.Tools
{
    ///<summary>Represents a tool that allows the user to pan around with the image using
    ///a grab/hand interface.</summary>
    public class PhotoEditorHandTool : PhotoEditorTool
    {
        readonly PhotoEditorControl _editor;
        readonly Bitmap _image1;
        readonly Bitmap _image2;
        /// <summary>
        /// Hotspot position in cursor-bitmap pixels: the point of the image that should line up
        /// with the pointer.
        /// </summary>
        readonly Point _bmoffs = new Point(10, 11);

        /// <summary>
        /// Chooses _image2 while the editor is panning and _image1 otherwise.
        /// </summary>
        Bitmap CurrentCursorImage
        {
            get
            {
                if (_editor.IsPanning) return _image2;
                return _image1;
            }
        }

        public PhotoEditorHandTool(PhotoEditorControl editor, params Keys[] shortKeys) : base(shortKeys)
        {

            _editor = editor;
            _image1 = Resources.HandToolCursor;
            _image2 = Resources.HandToolCursor;

        }

        public override Rectangle? GetMainCursorBounds(Point location)
        {
            // Width and height are the cursor bitmap's pixel size passed through ToImageScale.
            Rectangle b = new Rectangle(0, 0, _editor.ToImageScale(CurrentCursorImage.Width), _editor.ToImageScale(CurrentCursorImage.Height));

            // Shifts the box so the scaled hotspot lands on the location; if ToImageScale returned
            // its input, location (100,50) would give a box starting at (90,39).
            b.Offset(location.X - _editor.ToImageScale(_bmoffs.X), location.Y - _editor.ToImageScale(_bmoffs.Y));

            return new Rectangle?(b);
        }

        public override Rectangle? GetMainCursorAffectRegion(Point location)
        {
            return GetMainCursorBounds(location);
        }

        /// <summary>
        /// Draws the bitmap at its own pixel size at the viewport's top-left corner; no scaling is
        /// applied here.
        /// </summary>
        public override void DrawMainCursor(Graphics renderG, Rectangle viewPortArea)
        {
            renderG.DrawImage(this.CurrentCursorImage, viewPortArea.Left, viewPortArea.Top);
     
        }

        /// <summary>
        /// Press and drag are ignored; all panning control happens on release.
        /// </summary>
        protected override void DoMouseDown(MouseButtons button, Point location, Bitmap currentPreviewImage) { }

        protected override void DoMouseMove(MouseButtons button, Point location, Point originalMouseInputLocation, Bitmap currentPreviewImage) { }

        protected override void DoMouseUp(MouseButtons button, Point location, Bitmap currentPreviewImage) {
        
            // Uses the live screen cursor converted to the editor's client coordinates, not the
            // location argument.
            Point p = _editor.PointToClient(Control.MousePosition);
            // A left release starts panning when idle and stops it when active, so two left clicks
            // start and end one pan; a right release always stops it.
            if (button == MouseButtons.Left)
            {
                if (_editor.IsPanning)
                    _editor.StopPan(p);
                else
                    _editor.StartPan(p);
            }
            else if (button == MouseButtons.Right)
                _editor.StopPan(p);
        }
    }
}
