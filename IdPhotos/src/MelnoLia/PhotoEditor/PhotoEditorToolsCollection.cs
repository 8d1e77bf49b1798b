using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using MelnoLia.PhotoEditor.Tools;

namespace MelnoLia.PhotoEditor
{
    /// <summary>
    /// Read-only wrapper, so the tool list cannot change after construction while the specific tool
    /// properties stay separate.
    /// </summary>
    public class PhotoEditorToolsCollection : ReadOnlyCollection<PhotoEditorTool>, IDisposable
    {
        #region Constructors

        /// <summary>
        /// Wraps the given list without copying, so later changes to that list show through.
        /// </summary>
        public PhotoEditorToolsCollection(IList<PhotoEditorTool> tools)
            : base(tools)
        {
            HandTool = tools.OfType<PhotoEditorHandTool>().FirstOrDefault();
            ZoomTool = tools.OfType<PhotoEditorZoomTool>().FirstOrDefault();
            AdjustingTool = tools.OfType<PhotoEditorAdjustingTool>().FirstOrDefault();
            MakeupTool = tools.OfType<PhotoEditorMakeupTool>().FirstOrDefault();
            CloneStampTool = tools.OfType<PhotoEditorCloneStampTool>().FirstOrDefault();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Адаптер инструмента Рука не может быть null.
        /// </summary>
        public PhotoEditorHandTool HandTool { get; private set; }

        /// <summary>
        /// Адаптер инструмента Зум не может быть null.
        /// </summary>
        public PhotoEditorZoomTool ZoomTool { get; private set; }

        /// <summary>
        /// Адаптер инструмента Коррекция не может быть null.
        /// </summary>
        public PhotoEditorAdjustingTool AdjustingTool { get; private set; }

        /// <summary>
        /// Адаптер инструмента Румяна не может быть null.
        /// </summary>
        public PhotoEditorMakeupTool MakeupTool { get; private set; }

        /// <summary>
        /// Адаптер инструмента Штамп не может быть null.
        /// </summary>
        public PhotoEditorCloneStampTool CloneStampTool { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Always returns null as written, so callers must handle no tool being found for a key.
        /// </summary>
        public PhotoEditorTool FindByShortKey(Keys shortKey)
        {
            return null;
        }

        /// <summary>
        /// Disposing the collection does not dispose the tools it holds.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion    
    }
}
