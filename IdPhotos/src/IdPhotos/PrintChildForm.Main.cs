using System.Linq;
using IdPhotos.Package;

namespace IdPhotos
{
    /// <summary>What the main window asks of the print window.</summary>
    public partial class PrintChildForm
    {
        /// <summary>Set when the main window closes every child window, so this one closes without asking.</summary>
        public bool Terminator { get; set; }

        /// <summary>
        /// Takes the photos prepared (cropped to a format) in the main window's photo windows and
        /// lays them out again.
        /// </summary>
        public void RefreshContetnt() => RefreshContetnt(false);

        /// <summary>As RefreshContetnt(); with onlyChanged, only when the open photo windows hold other photos than those laid out.</summary>
        public void RefreshContetnt(bool onlyChanged)
        {
            if (MdiParent != null)
            {
                var open = MdiParent.MdiChildren.OfType<PhotoChildForm>().Where(f => !f.IsDisposed && !f.Disposing).Select(f => f.PhotoFile).Where(f => f != null && !f.CropFrame.IsEmpty).ToList();
                if (onlyChanged && open.SequenceEqual(IDPhotoFile.files)) return;
                IDPhotoFile.files = new IDPhotoClassCollection(open);
            }
            ShownProcessInitialize();
        }
    
        /// <summary>The window's options: the keywords of the page description are offered.</summary>
        private static class View
        {
            internal static class ExportPrintOptions
            {
                internal static class SPKeywords
                {
                    internal const bool Enable = true;
                }
            }
        }
    }
}
