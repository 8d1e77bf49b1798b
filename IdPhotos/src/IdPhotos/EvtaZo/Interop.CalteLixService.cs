namespace IdPhotos.EvtaZo {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CalteLixServiceClient : System.ServiceModel.ClientBase<ICalteLixService>, ICalteLixService {
        public CalteLixServiceClient() {
        }
        
        public CalteLixServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CalteLixServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CalteLixServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CalteLixServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public IdPhotos.EvtaZo.CalteLixState GetSubsState(string licenseSerialNumber) {
            return base.Channel.GetSubsState(licenseSerialNumber);
        }
        
        public void UtilizePhoto(string licenseSerialNumber, string ePhotoID, string optionalComment) {
            base.Channel.UtilizePhoto(licenseSerialNumber, ePhotoID, optionalComment);
        }
        
        public string TestPingMethod(string text) {
            return base.Channel.TestPingMethod(text);
        }
    }
}
