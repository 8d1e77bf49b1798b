using GalaSoft.MvvmLight.Messaging;

namespace MelnoLia.MvvmLight.Messaging
{
    /// <summary>
    /// Message asking the window to close. DialogResult is set only through the constructor and
    /// stays null when the parameterless constructor is used.
    /// </summary>
    public class CloseWindowMessage : MessageBase
    {
        /// <summary>
        /// Creates new message.
        /// </summary>
        public CloseWindowMessage() { }
        /// <summary>
        /// Creates new message.
        /// </summary>
        /// <param name="dialogResult">Closing dialog result.</param>
        public CloseWindowMessage(bool? dialogResult) { DialogResult = dialogResult; }
        /// <summary>
        /// Dialog box result.
        /// </summary>
        public bool? DialogResult { get; private set; }
    }
}
