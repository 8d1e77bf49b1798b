using System;

namespace MelnoLia.PhotoEditor.Common
{
    /// <summary>A message the photo editor wants shown to the user (a tool that cannot work yet, and so on).</summary>
    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }
}
