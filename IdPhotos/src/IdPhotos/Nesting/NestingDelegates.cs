using System;
using System.Windows.Forms;

namespace IdPhotos.Nesting
{
    // Event signatures of the layout boxes (MainContent raises them; the page canvas listens).
    public delegate void ContentSelectionChange(EventArgs e);

    public delegate void McKeyDown(Keys keyData);

    public delegate void SelectionOccured(object sender);

    public delegate void OnCloneDelegate(object sender);

    public delegate void SendMouseLeaveToOtherContentDelegate(object sender);

    /// <summary>Kind of box a layout item describes.</summary>
    public enum IdPhotoContentTypes
    {
        photo,
        text,
        image,
        signature,
        qrcode
    }
}
