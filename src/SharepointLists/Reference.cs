namespace Out2Share.SharepointLists {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/", ConfigurationName="SharepointLists.ListsSoap")]
    public interface ListsSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetListCollection", ReplyAction="*")]
        Out2Share.SharepointLists.GetListCollectionResponse GetListCollection(Out2Share.SharepointLists.GetListCollectionRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetListCollectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetListCollection", Namespace="http://schemas.microsoft.com/sharepoint/soap/", Order=0)]
        public Out2Share.SharepointLists.GetListCollectionRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GetListCollectionRequestBody {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetListCollectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetListCollectionResponse", Namespace="http://schemas.microsoft.com/sharepoint/soap/", Order=0)]
        public Out2Share.SharepointLists.GetListCollectionResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class GetListCollectionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement GetListCollectionResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ListsSoapChannel : Out2Share.SharepointLists.ListsSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ListsSoapClient : System.ServiceModel.ClientBase<Out2Share.SharepointLists.ListsSoap>, Out2Share.SharepointLists.ListsSoap {
        
        public ListsSoapClient() {
        }
        
        public ListsSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ListsSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ListsSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ListsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointLists.GetListCollectionResponse Out2Share.SharepointLists.ListsSoap.GetListCollection(Out2Share.SharepointLists.GetListCollectionRequest request) {
            return base.Channel.GetListCollection(request);
        }
        
        public System.Xml.Linq.XElement GetListCollection() {
            Out2Share.SharepointLists.GetListCollectionRequest inValue = new Out2Share.SharepointLists.GetListCollectionRequest();
            inValue.Body = new Out2Share.SharepointLists.GetListCollectionRequestBody();
            Out2Share.SharepointLists.GetListCollectionResponse retVal = ((Out2Share.SharepointLists.ListsSoap)(this)).GetListCollection(inValue);
            return retVal.Body.GetListCollectionResult;
        }
    }
}
