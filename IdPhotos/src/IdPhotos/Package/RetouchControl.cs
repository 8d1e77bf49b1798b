using System;
using System.Drawing;
using System.Windows.Forms;
using MelnoLia.PhotoEditor;
using MelnoLia.PhotoEditor.Tools;

namespace IdPhotos.Package
{
    /// <summary>
    /// The retouch panel of the photo window: the photo editor canvas with its tools (hand, zoom, clone stamp,
    /// makeup), undo and redo, and the buttons that accept the retouched picture or drop it.
    /// </summary>
    public class RetouchControl : UserControl
    {
        private readonly PhotoEditorControl editor;
        private readonly ToolStrip toolStrip;

        /// <summary>Raised when the user accepts or cancels; Result holds the picture, or null when cancelled.</summary>
        public event EventHandler Finished;

        public RetouchControl()
        {
            editor = new PhotoEditorControl { Dock = DockStyle.Fill };
            toolStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            addTool("Hand", editor.Tools.HandTool);
            addTool("Zoom", editor.Tools.ZoomTool);
            addTool("Clone stamp", editor.Tools.CloneStampTool);
            addTool("Makeup", editor.Tools.MakeupTool);
            toolStrip.Items.Add(new ToolStripSeparator());
            toolStrip.Items.Add("Undo", null, (s, e) => editor.Undo());
            toolStrip.Items.Add("Redo", null, (s, e) => editor.Redo());
            toolStrip.Items.Add("Zoom in", null, (s, e) => editor.ZoomIn());
            toolStrip.Items.Add("Zoom out", null, (s, e) => editor.ZoomOut());
            toolStrip.Items.Add("Fit", null, (s, e) => editor.ZoomToFit());
            toolStrip.Items.Add(new ToolStripSeparator());
            toolStrip.Items.Add("Accept", null, (s, e) => Accept());
            toolStrip.Items.Add("Cancel", null, (s, e) => Cancel());
            Controls.Add(editor);
            Controls.Add(toolStrip);
        }

        private void addTool(string text, PhotoEditorTool tool)
        {
            toolStrip.Items.Add(text, null, (s, e) => editor.ActiveTool = tool);
        }

        public PhotoEditorControl Editor
        {
            get { return editor; }
        }

        /// <summary>The accepted picture (a copy the caller owns), null after Cancel.</summary>
        public Bitmap Result { get; private set; }

        /// <summary>Starts retouching a copy of the picture.</summary>
        public void Open(Bitmap picture)
        {
            Result = null;
            editor.SetImage(picture, true);
            editor.ZoomToFit();
        }

        public void Accept()
        {
            Result = new Bitmap(editor.CurrentImage);
            if (Finished != null)
                Finished(this, EventArgs.Empty);
        }

        public void Cancel()
        {
            Result = null;
            if (Finished != null)
                Finished(this, EventArgs.Empty);
        }
    }
}
