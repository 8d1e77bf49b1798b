using System;
using Newtonsoft.Json;

namespace IdPhotos.ScsApi3
{
    public class ScsBaseInitialResponse : ScsBaseResponse
    {
        /// <summary>
        /// The service sends this enum as its name, not a number, so renaming a ScsLicenseState
        /// member stops matching responses that carry the old name.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ScsLicenseState LicenseState;

        /// <summary>
        /// Parsed by name like LicenseState, so ScsContractType member names must stay in step with
        /// the strings the service sends.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ScsContractType ContractType;

        /// <summary>
        /// Nullable, so a response without this date leaves it null rather than DateTime.MinValue;
        /// test HasValue before comparing dates.
        /// </summary>
        public DateTime? ContractDate;

        public DateTime? ExpirationDate;

        /// <summary>
        /// Not nullable: if the field is missing from the response, this reads as 0 and can't be
        /// told apart from zero photos used.
        /// </summary>
        public int UtilizedPhotos;

        /// <summary>
        /// Nullable, unlike UtilizedPhotos, so a missing count stays null instead of turning into
        /// 0.
        /// </summary>
        public int? PhotosContracted;

        public int? PhotosLeft;

        /// <summary>
        /// Read-only and computed on each access; any IsValid value in incoming JSON is ignored
        /// because there is no setter to receive it.
        /// </summary>
        public bool IsValid =>
            true;
    }
}
