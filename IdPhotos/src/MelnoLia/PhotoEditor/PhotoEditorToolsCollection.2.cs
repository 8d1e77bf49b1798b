/*
 * Holds the photo editor's five tools, each bound to shortcut keys, as a read-only list that
 * callers can enumerate and search by key and that disposes all tools together. The constructor
 * creates the tools against one editor control and fills the list through the protected Items, so
 * outside code cannot add or remove entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelnoLia.PhotoEditor.Tools;

namespace MelnoLia.PhotoEditor
{
    // *******************************************************
    /// <summary>
    /// Description of PhotoEditorToolsCollection.
    /// </summary>
    // *********************************************************
    public class PhotoEditorToolsCollection : System.Collections.ObjectModel.ReadOnlyCollection<PhotoEditorTool>, IDisposable
    {
        #region Propreties
        /// <summary>
        /// These are typed accessors to the same instances held in the list, set once in the
        /// constructor.
        /// </summary>
        public PhotoEditorHandTool HandTool { get; private set; }
        public PhotoEditorZoomTool ZoomTool { get; private set; }
        public PhotoEditorAdjustingTool AdjustingTool { get; private set; }
        public PhotoEditorMakeupTool MakeupTool { get; private set; }
        public PhotoEditorCloneStampTool CloneStampTool { get; private set; }
        #endregion

        // *******************************************************
        /// <summary>
        /// Constructor
        /// </summary>
        // ***********************************************************
        public PhotoEditorToolsCollection(PhotoEditorControl photoEditorControl) : base(new List<PhotoEditorTool>())
        {
            HandTool = new PhotoEditorHandTool(photoEditorControl, Keys.H);
            ZoomTool = new PhotoEditorZoomTool(photoEditorControl, Keys.Z, Keys.Zoom);            
            // The adjusting tool is the only one created without the editor control, and it
            // answers to two keys.
            AdjustingTool = new PhotoEditorAdjustingTool(Keys.A, Keys.O);            
            MakeupTool = new PhotoEditorMakeupTool(photoEditorControl, Keys.M);
            CloneStampTool = new PhotoEditorCloneStampTool(photoEditorControl, Keys.S);

            // Insertion order sets enumeration order, which decides which tool FindByShortKey
            // returns if two tools share a key.
            this.Items.Add(HandTool);
            this.Items.Add(ZoomTool);
            this.Items.Add(AdjustingTool);
            this.Items.Add(MakeupTool);
            this.Items.Add(CloneStampTool);
        }

        // *******************************************************
        /// <summary>
        /// FindByShortKey
        /// </summary>
        // *******************************************************
        public PhotoEditorTool FindByShortKey(Keys shortKey)
        {
            // Returns the first tool in list order whose ShortKeys array contains the key, or null
            // when none does, e.g. Keys.O finds the adjusting tool.
            foreach (PhotoEditorTool photoEditorTool in this)
                if (Array.IndexOf<Keys>(photoEditorTool.ShortKeys, shortKey) >= 0)
                    return photoEditorTool;

            return null;
        }

        // *******************************************************
        /// <summary>
        /// Dispose
        /// </summary>
        // *******************************************************
        public void Dispose()
        {
            // Disposes each tool; the tools stay in the list afterwards and remain reachable
            // through the typed properties.
            foreach (PhotoEditorTool photoEditorTool in this.Items)
                photoEditorTool.Dispose();
        }
    }
}
