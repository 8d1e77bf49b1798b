using System;
using System.IO;
using System.Windows.Forms;

namespace IdPhotos
{
    public static class Constants
    {
        /// <summary>
        /// The program's technical log, the file ErrorReporting writes to.
        /// </summary>
        public static readonly string LOG_FILE = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Application.ProductName + ".log");
    }
}
