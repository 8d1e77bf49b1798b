using System.Drawing;
using System.Windows.Forms;
using MelnoLia.PhotoEditor.Properties;

namespace ImageTools
{
    ///<summary>Represents a tool that allows the user to pan around with the image using
    ///a grab/hand interface.</summary>
    public class StampTool : ImageEditTool
    {
        readonly EditorCanvas _editor;
        readonly Bitmap _image1;
        readonly Bitmap _image2;
        /// <summary>
        /// Hotspot of the hand image in unzoomed pixels; it is scaled with the zoom so the image
        /// stays aligned to the pointer.
        /// </summary>
        readonly Point _bmoffs = new Point(10, 11);

        Bitmap CurrentCursorImage
        {
            get
            {
                // The pressed-hand image is shown while the tool is pressed.
                if (IsPressed()) return _image2;
                return _image1;
            }
        }

        public StampTool(EditorCanvas editor, params Keys[] shortKeys) : base(shortKeys)
        {

            _editor = editor;
            _image1 = Resources.hand;
            _image2 = Resources.handPressed;

        }

        public override Rectangle? GetBounds(Point location)
        {
            Rectangle b = new Rectangle(0, 0, _editor.ScaleToZoom(CurrentCursorImage.Width), _editor.ScaleToZoom(CurrentCursorImage.Height));

            // Shifts the box so the scaled hotspot lands on the pointer; at zoom 2 the box starts
            // 20 by 22 pixels up and left of it.
            b.Offset(location.X - _editor.ScaleToZoom(_bmoffs.X), location.Y - _editor.ScaleToZoom(_bmoffs.Y));

            return new Rectangle?(b);
        }

        public override Rectangle? GetHotBounds(Point location)
        {
            return GetBounds(location);
        }

        public override void DrawPreview(Graphics renderG, Rectangle viewPortArea)
        {
            renderG.DrawImage(this.CurrentCursorImage, viewPortArea.Left, viewPortArea.Top);
     
        }

        protected override void OnMouseDown(MouseButtons button, Point location, Bitmap currentPreviewImage) { }

        protected override void OnMouseDrag(MouseButtons button, Point location, Point originalMouseInputLocation, Bitmap currentPreviewImage) { }

        protected override void OnMouseUp(MouseButtons button, Point location, Bitmap currentPreviewImage) {
        
            // Uses the current screen mouse position rather than the passed location, converted to
            // editor client coordinates.
            Point p = _editor.PointToClient(Control.MousePosition);
            // Left click toggles panning on or off; right click only stops it.
            if (button == MouseButtons.Left)
            {
                if (IsPressed())
                    _editor.StopPan(p);
                else
                    _editor.StartPan(p);
            }
            else if (button == MouseButtons.Right)
                _editor.StopPan(p);
        }
    }
}
