/*
 * A signature pad: a 480 by 180 bitmap, cleared to white, is both the picture box's image and the
 * surface strokes are drawn on. While the left button is held, each mouse move draws a line from
 * the last point to the current one. Clear whitens the bitmap again, and Signature hands out the
 * bitmap only after the dialog closed with OK.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IdPhotos.Dialogs
{
    /// <summary>
    /// Service menu: the signature pad of a photo window — the customer signs with the mouse (or
    /// a pen); OK keeps the signature drawn.
    /// </summary>
    public class SignerForm : Form
    {
        private readonly PictureBox pad = new PictureBox();
        private Bitmap signature;
        private Point lastPoint;

        public SignerForm(PhotoChildForm photoForm)
        {
            PhotoForm = photoForm;
            Text = "Signature";
            Size = new Size(520, 300);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;

            signature = new Bitmap(480, 180);
            clear();
            pad.Image = signature;
            pad.Location = new Point(12, 12);
            pad.Size = signature.Size;
            pad.BorderStyle = BorderStyle.FixedSingle;
            // Pressing starts a stroke here, so its first segment does not join the end of the
            // previous stroke.
            pad.MouseDown += (s, e) => lastPoint = e.Location;
            pad.MouseMove += onPadMouseMove;

            Button clearButton = new Button { Text = "Clear", Location = new Point(12, 220) };
            // The picture box keeps the same image object, so it only repaints after Invalidate.
            clearButton.Click += (s, e) => { clear(); pad.Invalidate(); };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(330, 220) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(415, 220) };
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { pad, clearButton, ok, cancel });
        }

        /// <summary>
        /// The photo window the signature belongs to (null: none is open).
        /// </summary>
        public PhotoChildForm PhotoForm { get; private set; }

        /// <summary>
        /// The signature, once the dialog closed with OK (null otherwise).
        /// </summary>
        public Bitmap Signature
        {
            // After Cancel or closing the window, this stays null even though strokes were drawn.
            get { return DialogResult == DialogResult.OK ? signature : null; }
        }

        private void clear()
        {
            using (Graphics g = Graphics.FromImage(signature))
                g.Clear(Color.White);
        }

        private void onPadMouseMove(object sender, MouseEventArgs e)
        {
            // Moves without the left button draw nothing and leave lastPoint unchanged.
            if (e.Button != MouseButtons.Left)
                return;
            using (Graphics g = Graphics.FromImage(signature))
            using (Pen pen = new Pen(Color.Black, 2) { StartCap = LineCap.Round, EndCap = LineCap.Round })
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawLine(pen, lastPoint, e.Location);
            }
            // The next segment starts where this one ended, so the segments form one continuous
            // line.
            lastPoint = e.Location;
            pad.Invalidate();
        }
    }
}
