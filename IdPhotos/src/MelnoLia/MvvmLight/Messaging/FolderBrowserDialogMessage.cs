using GalaSoft.MvvmLight.Messaging;
using System;

namespace MelnoLia.MvvmLight.Messaging
{
    /// <summary>
    /// Folder browser dialog box interactive message.
    /// </summary>
    public class FolderBrowserDialogMessage : MessageBase
    {
        /// <summary>
        /// Creates new message.
        /// </summary>
        public FolderBrowserDialogMessage() { }
        /// <summary>
        /// Creates new message.
        /// </summary>
        /// <param name="callback">Callback action to be invoked.</param>
        public FolderBrowserDialogMessage(Action<string> callback) { Callback = callback; }
        /// <summary>
        /// Creates new message.
        /// </summary>
        /// <param name="defaultFolder">Default folder.</param>
        /// <param name="callback"></param>
        public FolderBrowserDialogMessage(string defaultFolder, Action<string> callback = null) { DefaultFolder = defaultFolder; Callback = callback; }
        /// <summary>
        /// Default folder selected in dialog.
        /// </summary>
        public string DefaultFolder { get; set; }
        /// <summary>
        /// Call back action invoked with selected folder after dialog closed.
        /// </summary>
        public Action<string> Callback { get; set; }
    }
}
