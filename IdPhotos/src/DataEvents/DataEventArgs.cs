using System;

namespace DataEvents
{
    public class DataEventArgs : EventArgs
    {
        /// <summary>
        /// A public field with no initializer, so it is null until assigned.
        /// </summary>
        public EventData Data;
    }
}
