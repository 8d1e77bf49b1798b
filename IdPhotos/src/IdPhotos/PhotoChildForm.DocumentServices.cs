using System.Linq;
using IdPhotos.Documents;
using MelnoLia.WinForms;

namespace IdPhotos
{
    /// <summary>
    /// The photo window's Upload button for the document services that take a prepared photo of
    /// their format: the Netherlands passfoto.org formats, the German ePassfoto formats and the French ePhoto
    /// formats (no signature strip: the ePhoto window gets no signature).
    /// </summary>
    public partial class PhotoChildForm
    {
        private static readonly string[] ePhotoFormats = { "FR_EMITRAFFIC", "FR_RESIDENCE_PERMIT", "FR_CHILD_RESIDENCE_PERMIT" };

        private void uploadToDocumentService()
        {
            if (this.photoBox.PhotoFile == null || this.currentIdSpec == null)
                return;
            if (this.currentIdSpec.ID.StartsWith("NL_PF_ORG"))
                NetherlandsRaldeZoSendingForm.Execute(this, this.photoBox.PhotoFile, this.currentIdSpec);
            else if (this.currentIdSpec.ID.StartsWith("DE_EPASSFOTO"))
                this.uploadToEPassfoto();
            else if (ePhotoFormats.Contains(this.currentIdSpec.ID))
                using (var form = new CalteLixSendForm(this.photoBox.PhotoFile, this.currentIdSpec, null))
                    DialogHelper.ShowModalDialog(form, this);
        }
    }
}
