namespace IdPhotos.EvtaZo {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EvtaZo.ICalteLixService")]
    public interface ICalteLixService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICalteLixService/GetSubsState", ReplyAction="http://tempuri.org/ICalteLixService/GetSubsStateResponse")]
        IdPhotos.EvtaZo.CalteLixState GetSubsState(string licenseSerialNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICalteLixService/UtilizePhoto", ReplyAction="http://tempuri.org/ICalteLixService/UtilizePhotoResponse")]
        void UtilizePhoto(string licenseSerialNumber, string ePhotoID, string optionalComment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICalteLixService/TestPingMethod", ReplyAction="http://tempuri.org/ICalteLixService/TestPingMethodResponse")]
        string TestPingMethod(string text);
    }
}
