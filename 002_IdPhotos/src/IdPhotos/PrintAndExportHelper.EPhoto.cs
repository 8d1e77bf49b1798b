using System.IO;
using IdPhotos.CalteLixService.Exceptions;
using IdPhotos.Documents;
using IdPhotos.Package;
using IdPhotos.CalteLixService.Interfaces;
using IdPhotos.Properties;

namespace IdPhotos
{
    /// <summary>
    /// The print helper's ePhoto send (Send of the French ePhoto window): each prepared photo, as the JPEG of its
    /// format, goes to the ePhoto service under a new code of the account's agreement and paired station.
    /// </summary>
    public static class PrintAndExportHelperEPhoto
    {
        public static void Print(this PrintAndExportHelper helper, IdSpecification spec, bool UseCalteLixService)
        {
            if (!UseCalteLixService)
                return;
            foreach (IDPhotoFile photo in helper.Photos)
            {
                string jpeg = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".jpg");
                photo.Save(jpeg);
                var request = new EPhotoRequest(Settings.Default.ePhoto_v2_Agreement, Settings.Default.ePhoto_v2_StationCode, File.ReadAllBytes(jpeg), new byte[0], new byte[0]);
                File.Delete(jpeg);
                SendEPhotoResponse rsp = WebServiceManager.SendEPhoto(request);
                if (rsp.ReturnCode != SendEPhotoReturnedCodes.OK)
                    throw new EPhotoException(rsp.ErrorMessage.ToString());
            }
        }
    }
}
