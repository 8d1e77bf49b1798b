using jjlCEudR7eLqZ8Q08QI;
using System;

namespace ggJZwadm5RruGVklTmP
{
    /// <summary>
    /// Event arguments carrying a single data payload to handlers.
    /// </summary>
    public class DataEventArgs : EventArgs
    {
        public jjlCEudR7eLqZ8Q08QI.Lqh9dTdtPWxXFCa7HTD Data;
    }
}
