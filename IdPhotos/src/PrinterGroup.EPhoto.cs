using System.Collections.Generic;
using System.Windows.Forms;

namespace IdPhotos.CustomControls
{
    /// <summary>The page previews of the group (the French ePhoto send window counts the photos sent by them).</summary>
    public partial class PrinterGroup
    {
        public List<Control> Items { get; } = new List<Control>();
    }
}
