using System.Windows.Forms;

namespace IdPhotos.DealerLogo
{
    /// <summary>
    /// The dealer named in the licence key (key values "Dealer_logo_url", "Dealer_key",
    /// "Dealer_pav_mail"): its web link and its message in the main window. (Its KeyValue, the
    /// values read from the key by name, stands beside the licence code.)
    /// </summary>
    public partial class DealerLogo
    {
        /// <summary>
        /// The dealer's web page, opened from the dealer panel's link.
        /// </summary>
        public string SmsWWWLink { get; set; }

        public void ShowMessageDialog()
        {
            MessageBox.Show(SmsWWWLink);
        }
    }
}
