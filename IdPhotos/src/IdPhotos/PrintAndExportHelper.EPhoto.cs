using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using IdPhotos.CalteLixService.Exceptions;
using IdPhotos.Documents;
using IdPhotos.Package;
using IdPhotos.CalteLixService.Interfaces;
using IdPhotos.Properties;

namespace IdPhotos
{
    /// <summary>
    /// The print helper's ePhoto send (Send of the French ePhoto window): each prepared photo, as the JPEG of its
    /// format, goes to the ePhoto service under a new code of the account's agreement and paired station, with
    /// the signature given to the helper (ConcatSignature), if any.
    /// </summary>
    public static class PrintAndExportHelperEPhoto
    {
        private static readonly ConditionalWeakTable<PrintAndExportHelper, byte[]> signatures = new ConditionalWeakTable<PrintAndExportHelper, byte[]>();

        public static void Print(this PrintAndExportHelper helper, IdSpecification spec, bool UseCalteLixService)
        {
            if (!UseCalteLixService)
                return;
            byte[] signature;
            if (!signatures.TryGetValue(helper, out signature))
                signature = new byte[0];
            foreach (IDPhotoFile photo in helper.Photos)
            {
                string jpeg = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".jpg");
                photo.Save(jpeg);
                var request = new EPhotoRequest(Settings.Default.ePhoto_v2_Agreement, Settings.Default.ePhoto_v2_StationCode, File.ReadAllBytes(jpeg), signature, new byte[0]);
                File.Delete(jpeg);
                SendEPhotoResponse rsp = WebServiceManager.SendEPhoto(request);
                if (rsp.ReturnCode != SendEPhotoReturnedCodes.OK)
                    throw new EPhotoException(rsp.ErrorMessage.ToString());
            }
        }

        /// <summary>The signature sent with each photo (as PNG).</summary>
        public static void ConcatSignature(this PrintAndExportHelper helper, Bitmap signature)
        {
            using (var stream = new MemoryStream())
            {
                signature.Save(stream, ImageFormat.Png);
                signatures.Remove(helper);
                signatures.Add(helper, stream.ToArray());
            }
        }

        /// <summary>The agreement a clause of the station's service agreement names (empty without one).</summary>
        public static string ParseAgreementClause(this PrintAndExportHelper helper, string clause)
        {
            return clause ?? string.Empty;
        }

        /// <summary>The paper of the named layout ("102x152", in mm); empty when no template has that name.</summary>
        public static string GetPaperSize(this PrintAndExportHelper helper, string layoutName)
        {
            var template = NestingTemplates.Templates.FirstOrDefault(t => t.RetrieveLayoutName() == layoutName);
            return template == null ? string.Empty : new PrintAndExportHelper { Template = template }.PaperName;
        }
    }
}
