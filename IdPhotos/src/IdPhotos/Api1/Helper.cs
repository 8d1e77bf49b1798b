using MelnoLia.Settings;

namespace IdPhotos.Api1
{
    public static class Helper
    {
        /// <summary>
        /// The first matching result type wins, and the generic message "33" is the fallback when
        /// nothing matches, including a null result.
        /// </summary>
        internal static string OperationResultToMessage(OperationResult result, string details = null)
        {
            var msg = Settings.GetString("33");   // Inconnue, on ne sait pas de quoi il s'agit...

            // Messages come from the localized strings in Settings, and placeholders such as
            // {ModelName}, {WifiName} and {CodeClient} are replaced by plain text substitution.
            if (result is  OperationResult.Ok)
                msg = Settings.GetString("34"); // Succès, les photos ont été envoyées sur le Cloud.
            else if (result is OperationResult.Fail)
                msg = Settings.GetString("35"); // Échec, il y a eu un problème d'envoi des photos sur le Cloud.
            else if (result is OperationResult.MobileAppError)
                msg = result.Reason + ($"({result.ErrorCode})");
            else if (result is OperationResult.MobileDeviceModelNameNotRecognized modelNameNotRecognized)
                msg = Settings.GetString("36").Replace("{ModelName}", modelNameNotRecognized.ModelName); // Le nom de l'appareil est inconnu
            else if (result is OperationResult.ScenePhotoInitFailed initFailed)
                msg = Settings.GetString("37");    // Impossible de generer le QR Code et la signature (timeout ?), verifiez votre connexion Internet 
            else if (result is OperationResult.ScenePhotoUploadFailed uploadFailed)
                msg = Settings.GetString("38") + $" {details})";        //Echec transfert vers le cloud: \n {details}
            else if (result is OperationResult.MobileWifiNotSet wifiNotSet)
                msg = Settings.GetString("39").Replace("{WifiName}", wifiNotSet.WifiName); // Votre appareil ne semble pas connecté directement au réseau wifi du Ixnemex ({0}). Pour changer de rezo wifi: appuyez sur le bouton paramètres.
            else if(result is OperationResult.MobileError mobileError)
            {
                // The device error text is appended after the localized prefix, so the operator
                // sees both.
                msg = Settings.GetString("40") + $" : {mobileError.Error}";//Un incident avec la tablette front est survenu : {0}
            }else if(result is OperationResult.CloudError cloudError)
                msg = Settings.GetString("66", AppData.CityName) + $" : {cloudError.Error}" ;
            else if (result is OperationResult.MobileDuplicateQrCode dupeQrCode)
                msg = $"{Settings.GetString("44").Replace("{CodeClient}", dupeQrCode.QrCode)}";  // La carte {0} existe déjà sur le cloud avec une autre photo. Veuillez consulter un agent.
            else if (result is OperationResult.CloudOperationSuccess s)
                msg = $"{Settings.GetString("55")}\r\n {details}";   // Operation réussite, veuillez revérifier la liste pour voir si la mise à jour a eu succès.
            else if (result is OperationResult.CloudOperationFailed f)
                msg = details;
            else if (result is OperationResult.MobileAppUpdatingDb b)
                msg = Settings.GetString("59");   // L'application de mobilité est en train de mettre à jour la base de données, veuillez patienter...
               
            // For CloudOperationFailed this returns details as given, so it is null when no
            // details were passed.
            return msg;
        }
    }
}
