using GalaSoft.MvvmLight.Messaging;
using System;

namespace MelnoLia.MvvmLight.Messaging
{
    /// <summary>
    /// Saving file dialog box interactive message.
    /// </summary>
    public class SaveFileDialogMessage : MessageBase
    {
        /// <summary>
        /// Creates new message.
        /// </summary>
        public SaveFileDialogMessage() { }
        /// <summary>
        /// Creates new message.
        /// </summary>
        /// <param name="callback">Callback to invoke with selected file when the dialog is closed.</param>
        public SaveFileDialogMessage(Action<string> callback) { Callback = callback; }
        /// <summary>
        /// Default extension for file.
        /// </summary>
        public string DefaultExt { get; set; }
        /// <summary>
        /// Automatically set default extension if none provided.
        /// </summary>
        public bool AddExtension { get; set; } = true;
        /// <summary>
        /// Initial directory.
        /// </summary>
        public string InitialDirectory { get; set; }
        /// <summary>
        /// Initial filename.
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Callback to invoke with selected file when the dialog is closed.
        /// </summary>
        public Action<string> Callback { get; set; }
    }
}
