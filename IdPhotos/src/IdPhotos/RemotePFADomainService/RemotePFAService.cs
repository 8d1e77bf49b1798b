namespace IdPhotos.RemotePFADomainService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfBondElement", Namespace="DomainServices")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.DomainServiceFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.ValidationResultInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.ValidationResultInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.MessageTemplate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.MessageTemplate[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.AnalyseInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.AnalyseInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.GlobalSettings))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.GlobalSettings[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.BondElement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.BondElement[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.RotateType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.ProcessResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(object[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResultOfMessageTemplate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResultOfAnalyseInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResultOfGlobalSettings))]
    public class QueryResultOfBondElement : QueryResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] IncludedResultsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BondElement[] RootResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public object[] IncludedResults {
            get {
                return this.IncludedResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.IncludedResultsField, value) != true)) {
                    this.IncludedResultsField = value;
                    this.RaisePropertyChanged("IncludedResults");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public BondElement[] RootResults {
            get {
                return this.RootResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.RootResultsField, value) != true)) {
                    this.RootResultsField = value;
                    this.RaisePropertyChanged("RootResults");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfMessageTemplate", Namespace="DomainServices")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.DomainServiceFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.ValidationResultInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.ValidationResultInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.MessageTemplate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.MessageTemplate[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.AnalyseInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.AnalyseInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.GlobalSettings))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.GlobalSettings[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.BondElement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.BondElement[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.RotateType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.ProcessResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(object[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResultOfAnalyseInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResultOfGlobalSettings))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResultOfBondElement))]
    public class QueryResultOfMessageTemplate : QueryResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] IncludedResultsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MessageTemplate[] RootResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public object[] IncludedResults {
            get {
                return this.IncludedResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.IncludedResultsField, value) != true)) {
                    this.IncludedResultsField = value;
                    this.RaisePropertyChanged("IncludedResults");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public MessageTemplate[] RootResults {
            get {
                return this.RootResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.RootResultsField, value) != true)) {
                    this.RootResultsField = value;
                    this.RaisePropertyChanged("RootResults");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfGlobalSettings", Namespace="DomainServices")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.DomainServiceFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.ValidationResultInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.ValidationResultInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.MessageTemplate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.MessageTemplate[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.AnalyseInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.AnalyseInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.GlobalSettings))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.GlobalSettings[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.BondElement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.BondElement[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.RotateType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.ProcessResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(object[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResultOfMessageTemplate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResultOfAnalyseInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResultOfBondElement))]
    public class QueryResultOfGlobalSettings : QueryResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] IncludedResultsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GlobalSettings[] RootResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public object[] IncludedResults {
            get {
                return this.IncludedResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.IncludedResultsField, value) != true)) {
                    this.IncludedResultsField = value;
                    this.RaisePropertyChanged("IncludedResults");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public GlobalSettings[] RootResults {
            get {
                return this.RootResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.RootResultsField, value) != true)) {
                    this.RootResultsField = value;
                    this.RaisePropertyChanged("RootResults");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfAnalyseInfo", Namespace="DomainServices")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.DomainServiceFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.ValidationResultInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.ValidationResultInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.MessageTemplate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.MessageTemplate[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.AnalyseInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.AnalyseInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.GlobalSettings))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.GlobalSettings[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.BondElement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.BondElement[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.RotateType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.ProcessResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(object[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResultOfMessageTemplate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResultOfGlobalSettings))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IdPhotos.RemotePFADomainService.QueryResultOfBondElement))]
    public class QueryResultOfAnalyseInfo : QueryResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] IncludedResultsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AnalyseInfo[] RootResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public object[] IncludedResults {
            get {
                return this.IncludedResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.IncludedResultsField, value) != true)) {
                    this.IncludedResultsField = value;
                    this.RaisePropertyChanged("IncludedResults");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public AnalyseInfo[] RootResults {
            get {
                return this.RootResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.RootResultsField, value) != true)) {
                    this.RootResultsField = value;
                    this.RaisePropertyChanged("RootResults");
                }
            }
        }
    }
}
