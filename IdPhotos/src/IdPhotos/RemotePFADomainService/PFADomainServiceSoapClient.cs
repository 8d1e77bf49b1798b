/*
 * Exposes the operations of the PFADomainServiceSoap contract as a WCF client. Each method passes
 * its arguments unchanged to base.Channel, the channel that ClientBase creates to the remote
 * endpoint, and returns that call's result. The constructors only choose how that endpoint is
 * found. The parameterless one and the name-based ones read it from configuration, and the last
 * one takes a binding and address directly.
 */
namespace IdPhotos.RemotePFADomainService {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PFADomainServiceSoapClient : System.ServiceModel.ClientBase<PFADomainServiceSoap>, PFADomainServiceSoap {
        /// <summary>
        /// Uses the configuration entry for this contract, so the configuration must define exactly
        /// one such endpoint or ClientBase throws.
        /// </summary>
        public PFADomainServiceSoapClient() {
        }

        public PFADomainServiceSoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// The remoteAddress string replaces the address from the named configuration entry, while
        /// binding and behaviours still come from that entry.
        /// </summary>
        public PFADomainServiceSoapClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public PFADomainServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Needs no configuration file, because binding and address are both supplied by the
        /// caller.
        /// </summary>
        public PFADomainServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public string GetLastError() {
            // Going through base.Channel opens the client on first use if it is not yet open, so
            // any method can be the first call.
            return base.Channel.GetLastError();
        }

        public void CallServiceFunctions() {
            base.Channel.CallServiceFunctions();
        }

        public void SetErrorMessages(System.Collections.Generic.Dictionary<string, string> messages) {
            base.Channel.SetErrorMessages(messages);
        }

        public void CheckAuthorisation(string affiliateId, string katenId, string winkelId, string userId, string key) {
            base.Channel.CheckAuthorisation(affiliateId, katenId, winkelId, userId, key);
        }

        /// <summary>
        /// The caller supplies both data and hash, and this proxy computes and checks neither.
        /// </summary>
        public string UploadFilePart(string fileName, byte[] data, string hash) {
            return base.Channel.UploadFilePart(fileName, data, hash);
        }

        public QueryResultOfAnalyseInfo MakeAnalise(string fileName, string destFileName, RotateType rotateType, bool includePreviewInResult, bool createRect, double x, double y, double width, double height) {
            return base.Channel.MakeAnalise(fileName, destFileName, rotateType, includePreviewInResult, createRect, x, y, width, height);
        }

        public void SendPhotoMessage(string message, string fileName, int addOpperationMarker) {
            base.Channel.SendPhotoMessage(message, fileName, addOpperationMarker);
        }

        public QueryResultOfBondElement GetBondList() {
            return base.Channel.GetBondList();
        }

        public QueryResultOfMessageTemplate GetMessageTemplates() {
            return base.Channel.GetMessageTemplates();
        }

        public QueryResultOfGlobalSettings GetGlobalSettings() {
            return base.Channel.GetGlobalSettings();
        }

        /// <summary>
        /// The nullable return lets the service report a third, null state besides true and false.
        /// </summary>
        public System.Nullable<bool> GetLastAuthorisationStatus() {
            return base.Channel.GetLastAuthorisationStatus();
        }

        public bool IsInIdleState() {
            return base.Channel.IsInIdleState();
        }

        public bool GetLastSendStatus() {
            return base.Channel.GetLastSendStatus();
        }
    }
}
