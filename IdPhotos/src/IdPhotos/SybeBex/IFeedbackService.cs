namespace IdPhotos.SybeBex {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SybeBex.IFeedbackService")]
    public interface IFeedbackService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFeedbackService/SendAsEmailToSupport", ReplyAction="http://tempuri.org/IFeedbackService/SendAsEmailToSupportResponse")]
        void SendAsEmailToSupport(IdPhotos.Api1.FeedbackInfo feedback);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFeedbackService/SendAsEmailToSupport", ReplyAction="http://tempuri.org/IFeedbackService/SendAsEmailToSupportResponse")]
        System.IAsyncResult BeginSendAsEmailToSupport(IdPhotos.Api1.FeedbackInfo feedback, System.AsyncCallback callback, object asyncState);
        
        void EndSendAsEmailToSupport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFeedbackService/SendAsEmailToQualanexSupport", ReplyAction="http://tempuri.org/IFeedbackService/SendAsEmailToQualanexSupportResponse")]
        void SendAsEmailToQualanexSupport(IdPhotos.Api1.FeedbackInfo feedback);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFeedbackService/SendAsEmailToQualanexSupport", ReplyAction="http://tempuri.org/IFeedbackService/SendAsEmailToQualanexSupportResponse")]
        System.IAsyncResult BeginSendAsEmailToQualanexSupport(IdPhotos.Api1.FeedbackInfo feedback, System.AsyncCallback callback, object asyncState);
        
        void EndSendAsEmailToQualanexSupport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFeedbackService/SendAsEmailToQuaroviaSupport", ReplyAction="http://tempuri.org/IFeedbackService/SendAsEmailToQuaroviaSupportResponse")]
        void SendAsEmailToQuaroviaSupport(IdPhotos.Api1.FeedbackInfo feedback);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFeedbackService/SendAsEmailToQuaroviaSupport", ReplyAction="http://tempuri.org/IFeedbackService/SendAsEmailToQuaroviaSupportResponse")]
        System.IAsyncResult BeginSendAsEmailToQuaroviaSupport(IdPhotos.Api1.FeedbackInfo feedback, System.AsyncCallback callback, object asyncState);
        
        void EndSendAsEmailToQuaroviaSupport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFeedbackService/SendAsEmailToIKSSupport", ReplyAction="http://tempuri.org/IFeedbackService/SendAsEmailToIKSSupportResponse")]
        void SendAsEmailToIKSSupport(IdPhotos.Api1.FeedbackInfo feedback);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFeedbackService/SendAsEmailToIKSSupport", ReplyAction="http://tempuri.org/IFeedbackService/SendAsEmailToIKSSupportResponse")]
        System.IAsyncResult BeginSendAsEmailToIKSSupport(IdPhotos.Api1.FeedbackInfo feedback, System.AsyncCallback callback, object asyncState);
        
        void EndSendAsEmailToIKSSupport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFeedbackService/SendAsEmailToPPPSupport", ReplyAction="http://tempuri.org/IFeedbackService/SendAsEmailToPPPSupportResponse")]
        void SendAsEmailToPPPSupport(IdPhotos.Api1.FeedbackInfo feedback);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFeedbackService/SendAsEmailToPPPSupport", ReplyAction="http://tempuri.org/IFeedbackService/SendAsEmailToPPPSupportResponse")]
        System.IAsyncResult BeginSendAsEmailToPPPSupport(IdPhotos.Api1.FeedbackInfo feedback, System.AsyncCallback callback, object asyncState);
        
        void EndSendAsEmailToPPPSupport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFeedbackService/TestPingMethod", ReplyAction="http://tempuri.org/IFeedbackService/TestPingMethodResponse")]
        string TestPingMethod(string text);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFeedbackService/TestPingMethod", ReplyAction="http://tempuri.org/IFeedbackService/TestPingMethodResponse")]
        System.IAsyncResult BeginTestPingMethod(string text, System.AsyncCallback callback, object asyncState);
        
        string EndTestPingMethod(System.IAsyncResult result);
    }
}
