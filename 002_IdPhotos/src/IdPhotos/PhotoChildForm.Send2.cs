using IdPhotos.Documents;

namespace IdPhotos
{
    /// <summary>
    /// The photo window's Upload button for the document services that take a prepared photo of
    /// their format: the Netherlands passfoto.org formats.
    /// </summary>
    public partial class PhotoChildForm
    {
        private void uploadToDocumentService()
        {
            if (this.photoBox.PhotoFile == null || this.currentIdSpec == null)
                return;
            if (this.currentIdSpec.ID.StartsWith("NL_PF_ORG"))
                NetherlandsRaldeZoSendingForm.Execute(this, this.photoBox.PhotoFile, this.currentIdSpec);
            else if (this.currentIdSpec.ID.StartsWith("DE_EPASSFOTO"))
                this.uploadToEPassfoto();
        }
    }
}
