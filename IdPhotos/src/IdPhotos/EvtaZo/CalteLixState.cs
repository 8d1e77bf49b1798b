namespace IdPhotos.EvtaZo {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Subscription state of a licence at the French ePhoto service: whether it is active, until when, and how
    /// many photos it still covers.
    /// </summary>
    [DataContract(Name = "CalteLixState", Namespace = "http://schemas.datacontract.org/2004/07/IdPhotos.EvtaZo")]
    public class CalteLixState {
        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public DateTime? ExpirationDate { get; set; }

        [DataMember]
        public int PhotosLeft { get; set; }
    }
}
