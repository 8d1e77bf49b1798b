using System;
using System.Windows.Forms;
using IdPhotos.CustomMessageBoxes;

namespace IdPhotos
{
    /// <summary>
    /// The photo window's uploads to the secured cloud storage and to the German ePassfoto.
    /// </summary>
    public partial class PhotoChildForm
    {
        private void prUploadToSCSButton_Click(object sender, EventArgs e)
        {
            // With no photo loaded, no dialog opens.
            if (this.photoBox.PhotoFile == null)
                return;
            using (var form = new SecuredCloudStorageSendForm(this.photoBox.PhotoFile, this.currentIdSpec, PhotosSelectionMessageBox.RenderType.FullProcessed))
                form.ShowDialog(this);
        }

        private void uploadToEPassfoto()
        {
            // The selected page carries this photo and is set before the upload starts.
            GermanEPassfoto.AppPages.AppSelectedPage = new GermanEPassfoto.AppPage { Photo = this.photoBox.PhotoFile };
            GermanEPassfoto.EPassSendForm.ExecuteToPhotoUpload(this, this.photoBox.PhotoFile, this.currentIdSpec);
        }
    }
}
