using System;
using System.Drawing;

namespace MelnoLia.SDKPrinters.HelperClasses
{
    /// <summary>
    /// Names the file a page is written to by a printer that prints into files.
    /// </summary>
    public class FileInfo
    {
        public string FileName { get; set; }
    }
}

namespace MelnoLia.SDKPrinters
{
    /// <summary>
    /// A print job on an SDK printer: each page is drawn on the Graphics StartPage returns and sent
    /// with EndPage; EndDocument closes the job.
    /// </summary>
    public abstract class PrintDocument : IDisposable
    {
        public abstract bool LandscapeMode { get; set; }

        public abstract short Copies { get; set; }

        public abstract Graphics StartPage(decimal? logicalDpi);

        public abstract void EndPage(HelperClasses.FileInfo fInfo = null);

        public abstract void EndDocument();

        protected virtual void ActionBeforeDispose()
        {
        }

        public void Dispose()
        {
            ActionBeforeDispose();
        }
    }
}
