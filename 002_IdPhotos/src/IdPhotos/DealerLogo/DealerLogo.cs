using System.Collections.Generic;
using System.Windows.Forms;

namespace IdPhotos.DealerLogo
{
    /// <summary>
    /// The dealer named in the licence key (key values "Dealer_logo_url", "Dealer_key",
    /// "Dealer_pav_mail"): its web link and its message in the main window.
    /// </summary>
    public class DealerLogo
    {
        /// <summary>
        /// Key values asked of the licence by name: the names asked for and those the key holds.
        /// </summary>
        public class KeyValue
        {
            public string[] Name;
            public Dictionary<string, string> nameToValue = new Dictionary<string, string>();
        }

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
