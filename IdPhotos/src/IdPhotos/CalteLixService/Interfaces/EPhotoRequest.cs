using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;


namespace IdPhotos.CalteLixService.Interfaces
{
    /// <summary>
    /// Serialized with Newtonsoft.Json as {"code": ..., "smime": ...} for the government photo
    /// service.
    /// </summary>
    public class EPhotoRequest
    {
        /// <summary>
        /// One shared generator, so codes created in quick succession do not come from identically
        /// seeded instances.
        /// </summary>
        private static Random random = new Random();

        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }

        [JsonProperty(PropertyName = "smime")]
        public string Smime { get; set; }
        
        public EPhotoRequest()
        { }
        /// <summary>
        /// Builds a new code from agreement and station, then signs the package with that same
        /// code.
        /// </summary>
        public EPhotoRequest(string agreement, string stationCode, byte[] photoByte, byte[] signatureByte, byte[] certificate)
        {
            Code = GenerateCode(agreement, stationCode);
            Smime = GenerateSMime(Code, photoByte, signatureByte, certificate);
        }

        /// <summary>
        /// Reuses an existing code, for example one already printed in the QR content, so the
        /// package matches it.
        /// </summary>
        public EPhotoRequest(string code, byte[] photoByte, byte[] signatureByte, byte[] certificate)
        {
            Code = code;
            Smime = GenerateSMime(code, photoByte, signatureByte, certificate);
        }

        /// <summary>
        /// Identifier = Photo Agreement + Station Code + CheckSum (LUHN)
        /// </summary>
        /// <param name="agreement"></param>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public static string GenerateCode(string agreement, string stationCode)
        {
            // Each random.Next(10, 99) gives two digits from 10 to 98, so the prefix is agreement
            // + station + four digits, for example "A"+"S"+"42"+"17".
            var prefix = agreement + stationCode + random.Next(10, 99) + random.Next(10, 99);
           
            // The checksum is appended as decimal text after the prefix.
            return prefix + GetLuhnChecksum(prefix);
        }

        /// <summary>
        /// Permet de générer l'attribut smime
        /// </summary>
        /// <param name="ePhotoCode"></param>
        /// <param name="photoByte"></param>
        /// <param name="signatureByte"></param>
        /// <param name="certificate">
        /// le certificat constitue le contenu binaire et complet de l'attribut smime et peut contenir plusieurs
        /// certificats individuels. Les certificats y sont concaténés et séparés par la chaine standard ─ BEGIN CERTIFICATE ─
        /// </param>
        /// <returns></returns>
        private static string GenerateSMime(string ePhotoCode, byte[] photoByte, byte[] signatureByte, byte[] certificate)
        {
            // Convert.ToBase64String throws ArgumentNullException if any of the three arrays is
            // null.
            var photoByteArray = Convert.ToBase64String(photoByte);
            var signatureByteArray = Convert.ToBase64String(signatureByte);
            var certificateArray = Convert.ToBase64String(certificate);
          
            var sb = new StringBuilder();
            // The code appears in the Subject and in both part filenames, so one value identifies
            // the whole package.
            sb.AppendLine($"Subject:{ePhotoCode}");
            sb.AppendLine($"X-Photo:{photoByteArray}");
            // The boundary value "pkcs" must match the "--pkcs" markers that open each part below.
            sb.AppendLine($"Content-Type:application/multipart; boundary=\"pkcs\"");
            // The blank line ends the headers; AppendLine writes Environment.NewLine, which is
            // CRLF on Windows.
            sb.AppendLine();

            /* It is in a Bogus binary format */
            sb.AppendLine("--pkcs");
            sb.AppendLine("Content-Type:application/binaire;;");
            sb.AppendLine($"Content-Disposition:signature;; filename=\"{ePhotoCode}.sig\"");
            sb.AppendLine("Content-Transfer-Encoding: base64");
            // The blank line separates the part headers from the base64 body.
            sb.AppendLine();
            sb.AppendLine(signatureByteArray);          
            sb.AppendLine();

            /* It is in a Bogus binary format */
            sb.AppendLine("--pkcs");
            sb.AppendLine($"Content-Type:application/pkcs7-mime;; filename=\"{ePhotoCode}.pem\"");
            sb.AppendLine("Content-Transfer-Encoding: base64");
            sb.AppendLine();
            sb.AppendLine(certificateArray);
            sb.AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Luhn's Algorithm implementation for the optional credit card checksum generation
        /// </summary>
        /// <param name="num">The value to evaluate</param>
        /// <returns>Returns the digit that would provide the checksum</returns>
        private static int GetLuhnChecksum(string num)
        {
            // Digits are read from the rightmost one, and every other digit, starting with the
            // last, is doubled.
            int[] results = new int[num.Length];
            for (int i = 0; i < num.Length; i++)
            {
                // Throws if the prefix contains any non-digit character, so agreement and station
                // code must be numeric.
                int d = Convert.ToInt32(num.ToCharArray()[num.Length - 1 - i].ToString());
                if (i % 2 == 0) d *= 2;
                int lengthMod = (d / 10) + (d % 10);
                results[i] = lengthMod;
            }
            return (10 - results.Sum() % 10) % 10;
        }
    }
}
