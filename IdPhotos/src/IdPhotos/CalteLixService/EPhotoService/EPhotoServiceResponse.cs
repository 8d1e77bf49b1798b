namespace IdPhotos.CalteLixService.EPhotoService
{
    /// <summary>
    /// Result codes of the French ePhoto service, as the send and login windows tell them apart.
    /// </summary>
    public enum EPhotoServiceResultCode
    {
        NOERROR,
        DATA_OUT_OF_DATE,
        LICENSE_OUT_OF_DATE,
        LICENSE_REJECTED
    }

    /// <summary>Outcome of one call: its code's description as the service gave it.</summary>
    public class OperationResult
    {
        public string ResultDescription { get; set; }

        public override string ToString()
        {
            return ResultDescription;
        }
    }

    /// <summary>The station's part of a reply: its code, its ePhoto limit (-1: none) and its agreement.</summary>
    public class StationInfo
    {
        public EPhotoServiceResultCode EPhotoServiceResultCode { get; set; }

        public OperationResult OperationResult { get; set; }

        public int ePhotosLimit { get; set; }

        public System.DateTime? ePhotosValidityDate { get; set; }

        public string StationCode { get; set; }

        public System.Collections.Generic.List<string> ServiceAgreementClauses { get; set; } = new System.Collections.Generic.List<string>();
    }

    /// <summary>The account's part of a reply: its code and the photos it still covers.</summary>
    public class EReel
    {
        public EPhotoServiceResultCode EPhotoServiceResultCode { get; set; }

        public OperationResult OperationResult { get; set; }

        public int RemainingPictures { get; set; }
    }

    /// <summary>
    /// A reply of the ePhoto service; its error is the account's when the station is fine, else the
    /// station's.
    /// </summary>
    public class EPhotoServiceResponse
    {
        public StationInfo StationInfo { get; set; }

        public EReel EReel { get; set; }

        public override string ToString()
        {
            if (StationInfo == null)
                return EReel?.OperationResult?.ToString();
            return (StationInfo.EPhotoServiceResultCode == EPhotoServiceResultCode.NOERROR ? EReel?.OperationResult : StationInfo.OperationResult)?.ToString();
        }
    }
}
