/*
 * A plain settable bag of extra photo data: a code, creation and expiry dates, QR content with its
 * type, and a customer signature bitmap.
 */
using IdPhotos.CalteLixService;
using IdPhotos.CalteLixService.Interfaces;
using System;
using System.Drawing;

namespace IdPhotos
{
    public class AdditionalParams
    {
        public string PhotoCode { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string QrCodeContent { get; set; }
        /// <summary>
        /// Unless a caller sets it, the QR content is typed as the photo code.
        /// </summary>
        public QrCodeContentType QrCodeContentType { get; set; } = QrCodeContentType.PhotoCode;

        public Bitmap CustomerSignature { get; set; }
    }
}
