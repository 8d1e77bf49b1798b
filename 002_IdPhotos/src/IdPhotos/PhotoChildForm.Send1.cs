using System;
using System.Windows.Forms;
using IdPhotos.CustomMessageBoxes;

namespace IdPhotos
{
    /// <summary>
    /// The photo window's upload to the secured cloud storage.
    /// </summary>
    public partial class PhotoChildForm
    {
        private void prUploadToSCSButton_Click(object sender, EventArgs e)
        {
            if (this.photoBox.PhotoFile == null)
                return;
            using (var form = new SecuredCloudStorageSendForm(this.photoBox.PhotoFile, this.currentIdSpec, PhotosSelectionMessageBox.RenderType.FullProcessed))
                form.ShowDialog(this);
        }
    }
}
