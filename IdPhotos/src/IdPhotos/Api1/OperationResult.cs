namespace IdPhotos.Api1
{
    /// <summary>
    /// Outcome of a cloud or mobile-device operation; Helper.OperationResultToMessage turns it into the text shown.
    /// </summary>
    public class OperationResult
    {
        public string Reason { get; set; }

        public int ErrorCode { get; set; }

        /// <summary>
        /// Callers tell outcomes apart by subclass. Reason and ErrorCode exist on every outcome,
        /// and some subclasses add a detail for the message.
        /// </summary>
        public class Ok : OperationResult { }

        public class Fail : OperationResult { }

        public class MobileAppError : OperationResult { }

        /// <summary>
        /// The extra properties in these subclasses hold the value named in the message.
        /// </summary>
        public class MobileDeviceModelNameNotRecognized : OperationResult { public string ModelName { get; set; } }

        public class ScenePhotoInitFailed : OperationResult { }

        public class ScenePhotoUploadFailed : OperationResult { }

        public class MobileWifiNotSet : OperationResult { public string WifiName { get; set; } }

        public class MobileError : OperationResult { public string Error { get; set; } }

        public class CloudError : OperationResult { public string Error { get; set; } }

        public class MobileDuplicateQrCode : OperationResult { public string QrCode { get; set; } }

        public class CloudOperationSuccess : OperationResult { }

        public class CloudOperationFailed : OperationResult { }

        public class MobileAppUpdatingDb : OperationResult { }
    }
}
