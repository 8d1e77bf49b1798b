namespace IdPhotos.Dialogs
{
    public partial class FormatGroupHelperForm
    {
        /// <summary>
        /// As the service menu opens it, from the photo window it was called on.
        /// </summary>
        public FormatGroupHelperForm(PhotoChildForm photoForm) : this()
        {
            Owner = photoForm;
        }
    }
}
