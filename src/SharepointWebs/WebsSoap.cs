namespace Out2Share.SharepointWebs {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/", ConfigurationName="SharepointWebs.WebsSoap")]
    public interface WebsSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetWebCollection", ReplyAction="*")]
        Out2Share.SharepointWebs.GetWebCollectionResponse GetWebCollection(Out2Share.SharepointWebs.GetWebCollectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetWeb", ReplyAction="*")]
        Out2Share.SharepointWebs.GetWebResponse GetWeb(Out2Share.SharepointWebs.GetWebRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetListTemplates", ReplyAction="*")]
        Out2Share.SharepointWebs.GetListTemplatesResponse GetListTemplates(Out2Share.SharepointWebs.GetListTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetAllSubWebCollection", ReplyAction="*")]
        Out2Share.SharepointWebs.GetAllSubWebCollectionResponse GetAllSubWebCollection(Out2Share.SharepointWebs.GetAllSubWebCollectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/WebUrlFromPageUrl", ReplyAction="*")]
        Out2Share.SharepointWebs.WebUrlFromPageUrlResponse WebUrlFromPageUrl(Out2Share.SharepointWebs.WebUrlFromPageUrlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetContentTypes", ReplyAction="*")]
        Out2Share.SharepointWebs.GetContentTypesResponse GetContentTypes(Out2Share.SharepointWebs.GetContentTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetContentType", ReplyAction="*")]
        Out2Share.SharepointWebs.GetContentTypeResponse GetContentType(Out2Share.SharepointWebs.GetContentTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/CreateContentType", ReplyAction="*")]
        Out2Share.SharepointWebs.CreateContentTypeResponse CreateContentType(Out2Share.SharepointWebs.CreateContentTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/UpdateContentType", ReplyAction="*")]
        Out2Share.SharepointWebs.UpdateContentTypeResponse UpdateContentType(Out2Share.SharepointWebs.UpdateContentTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/DeleteContentType", ReplyAction="*")]
        Out2Share.SharepointWebs.DeleteContentTypeResponse DeleteContentType(Out2Share.SharepointWebs.DeleteContentTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/UpdateContentTypeXmlDocument", ReplyAction="*")]
        Out2Share.SharepointWebs.UpdateContentTypeXmlDocumentResponse UpdateContentTypeXmlDocument(Out2Share.SharepointWebs.UpdateContentTypeXmlDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/RemoveContentTypeXmlDocument", ReplyAction="*")]
        Out2Share.SharepointWebs.RemoveContentTypeXmlDocumentResponse RemoveContentTypeXmlDocument(Out2Share.SharepointWebs.RemoveContentTypeXmlDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetColumns", ReplyAction="*")]
        Out2Share.SharepointWebs.GetColumnsResponse GetColumns(Out2Share.SharepointWebs.GetColumnsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/UpdateColumns", ReplyAction="*")]
        Out2Share.SharepointWebs.UpdateColumnsResponse UpdateColumns(Out2Share.SharepointWebs.UpdateColumnsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetCustomizedPageStatus", ReplyAction="*")]
        Out2Share.SharepointWebs.GetCustomizedPageStatusResponse GetCustomizedPageStatus(Out2Share.SharepointWebs.GetCustomizedPageStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/RevertFileContentStream", ReplyAction="*")]
        Out2Share.SharepointWebs.RevertFileContentStreamResponse RevertFileContentStream(Out2Share.SharepointWebs.RevertFileContentStreamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/RevertAllFileContentStreams", ReplyAction="*")]
        void RevertAllFileContentStreams();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/CustomizeCss", ReplyAction="*")]
        Out2Share.SharepointWebs.CustomizeCssResponse CustomizeCss(Out2Share.SharepointWebs.CustomizeCssRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/RevertCss", ReplyAction="*")]
        Out2Share.SharepointWebs.RevertCssResponse RevertCss(Out2Share.SharepointWebs.RevertCssRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetActivatedFeatures", ReplyAction="*")]
        Out2Share.SharepointWebs.GetActivatedFeaturesResponse GetActivatedFeatures(Out2Share.SharepointWebs.GetActivatedFeaturesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetObjectIdFromUrl", ReplyAction="*")]
        Out2Share.SharepointWebs.GetObjectIdFromUrlResponse GetObjectIdFromUrl(Out2Share.SharepointWebs.GetObjectIdFromUrlRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public enum CustomizedPageStatus {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetWebCollectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWebCollection", Namespace="http://schemas.microsoft.com/sharepoint/soap/", Order=0)]
        public Out2Share.SharepointWebs.GetWebCollectionRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GetWebCollectionRequestBody {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetWebCollectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWebCollectionResponse", Namespace="http://schemas.microsoft.com/sharepoint/soap/", Order=0)]
        public Out2Share.SharepointWebs.GetWebCollectionResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class GetWebCollectionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement GetWebCollectionResult;
    }
    
    // The add-in does not call the operations below: their messages hold only what the client code uses.
    public class GetWebRequest {
        public GetWebRequestBody Body;
    }
    public class GetWebRequestBody {
        public string webUrl;
    }
    public class GetWebResponse {
        public GetWebResponseBody Body;
    }
    public class GetWebResponseBody {
        public System.Xml.Linq.XElement GetWebResult;
    }
    public class GetListTemplatesRequest {
        public GetListTemplatesRequestBody Body;
    }
    public class GetListTemplatesRequestBody {
    }
    public class GetListTemplatesResponse {
        public GetListTemplatesResponseBody Body;
    }
    public class GetListTemplatesResponseBody {
        public System.Xml.Linq.XElement GetListTemplatesResult;
    }
    public class GetAllSubWebCollectionRequest {
        public GetAllSubWebCollectionRequestBody Body;
    }
    public class GetAllSubWebCollectionRequestBody {
    }
    public class GetAllSubWebCollectionResponse {
        public GetAllSubWebCollectionResponseBody Body;
    }
    public class GetAllSubWebCollectionResponseBody {
        public System.Xml.Linq.XElement GetAllSubWebCollectionResult;
    }
    public class WebUrlFromPageUrlRequest {
        public WebUrlFromPageUrlRequestBody Body;
    }
    public class WebUrlFromPageUrlRequestBody {
        public string pageUrl;
    }
    public class WebUrlFromPageUrlResponse {
        public WebUrlFromPageUrlResponseBody Body;
    }
    public class WebUrlFromPageUrlResponseBody {
        public string WebUrlFromPageUrlResult;
    }
    public class GetContentTypesRequest {
        public GetContentTypesRequestBody Body;
    }
    public class GetContentTypesRequestBody {
    }
    public class GetContentTypesResponse {
        public GetContentTypesResponseBody Body;
    }
    public class GetContentTypesResponseBody {
        public System.Xml.Linq.XElement GetContentTypesResult;
    }
    public class GetContentTypeRequest {
        public GetContentTypeRequestBody Body;
    }
    public class GetContentTypeRequestBody {
        public string contentTypeId;
    }
    public class GetContentTypeResponse {
        public GetContentTypeResponseBody Body;
    }
    public class GetContentTypeResponseBody {
        public System.Xml.Linq.XElement GetContentTypeResult;
    }
    public class CreateContentTypeRequest {
        public CreateContentTypeRequestBody Body;
    }
    public class CreateContentTypeRequestBody {
        public string displayName;
        public string parentType;
        public System.Xml.Linq.XElement newFields;
        public System.Xml.Linq.XElement contentTypeProperties;
    }
    public class CreateContentTypeResponse {
        public CreateContentTypeResponseBody Body;
    }
    public class CreateContentTypeResponseBody {
        public string CreateContentTypeResult;
    }
    public class UpdateContentTypeRequest {
        public UpdateContentTypeRequestBody Body;
    }
    public class UpdateContentTypeRequestBody {
        public string contentTypeId;
        public System.Xml.Linq.XElement contentTypeProperties;
        public System.Xml.Linq.XElement newFields;
        public System.Xml.Linq.XElement updateFields;
        public System.Xml.Linq.XElement deleteFields;
    }
    public class UpdateContentTypeResponse {
        public UpdateContentTypeResponseBody Body;
    }
    public class UpdateContentTypeResponseBody {
        public System.Xml.Linq.XElement UpdateContentTypeResult;
    }
    public class DeleteContentTypeRequest {
        public DeleteContentTypeRequestBody Body;
    }
    public class DeleteContentTypeRequestBody {
        public string contentTypeId;
    }
    public class DeleteContentTypeResponse {
        public DeleteContentTypeResponseBody Body;
    }
    public class DeleteContentTypeResponseBody {
        public System.Xml.Linq.XElement DeleteContentTypeResult;
    }
    public class UpdateContentTypeXmlDocumentRequest {
        public UpdateContentTypeXmlDocumentRequestBody Body;
    }
    public class UpdateContentTypeXmlDocumentRequestBody {
        public string contentTypeId;
        public System.Xml.Linq.XElement newDocument;
    }
    public class UpdateContentTypeXmlDocumentResponse {
        public UpdateContentTypeXmlDocumentResponseBody Body;
    }
    public class UpdateContentTypeXmlDocumentResponseBody {
        public System.Xml.Linq.XElement UpdateContentTypeXmlDocumentResult;
    }
    public class RemoveContentTypeXmlDocumentRequest {
        public RemoveContentTypeXmlDocumentRequestBody Body;
    }
    public class RemoveContentTypeXmlDocumentRequestBody {
        public string contentTypeId;
        public string documentUri;
    }
    public class RemoveContentTypeXmlDocumentResponse {
        public RemoveContentTypeXmlDocumentResponseBody Body;
    }
    public class RemoveContentTypeXmlDocumentResponseBody {
        public System.Xml.Linq.XElement RemoveContentTypeXmlDocumentResult;
    }
    public class GetColumnsRequest {
        public GetColumnsRequestBody Body;
    }
    public class GetColumnsRequestBody {
    }
    public class GetColumnsResponse {
        public GetColumnsResponseBody Body;
    }
    public class GetColumnsResponseBody {
        public System.Xml.Linq.XElement GetColumnsResult;
    }
    public class UpdateColumnsRequest {
        public UpdateColumnsRequestBody Body;
    }
    public class UpdateColumnsRequestBody {
        public System.Xml.Linq.XElement newFields;
        public System.Xml.Linq.XElement updateFields;
        public System.Xml.Linq.XElement deleteFields;
    }
    public class UpdateColumnsResponse {
        public UpdateColumnsResponseBody Body;
    }
    public class UpdateColumnsResponseBody {
        public System.Xml.Linq.XElement UpdateColumnsResult;
    }
    public class GetCustomizedPageStatusRequest {
        public GetCustomizedPageStatusRequestBody Body;
    }
    public class GetCustomizedPageStatusRequestBody {
        public string fileUrl;
    }
    public class GetCustomizedPageStatusResponse {
        public GetCustomizedPageStatusResponseBody Body;
    }
    public class GetCustomizedPageStatusResponseBody {
        public CustomizedPageStatus GetCustomizedPageStatusResult;
    }
    public class RevertFileContentStreamRequest {
        public RevertFileContentStreamRequestBody Body;
    }
    public class RevertFileContentStreamRequestBody {
        public string fileUrl;
    }
    public class RevertFileContentStreamResponse {
    }
    public class CustomizeCssRequest {
        public CustomizeCssRequestBody Body;
    }
    public class CustomizeCssRequestBody {
        public string cssFile;
    }
    public class CustomizeCssResponse {
    }
    public class RevertCssRequest {
        public RevertCssRequestBody Body;
    }
    public class RevertCssRequestBody {
        public string cssFile;
    }
    public class RevertCssResponse {
    }
    public class GetActivatedFeaturesRequest {
        public GetActivatedFeaturesRequestBody Body;
    }
    public class GetActivatedFeaturesRequestBody {
    }
    public class GetActivatedFeaturesResponse {
        public GetActivatedFeaturesResponseBody Body;
    }
    public class GetActivatedFeaturesResponseBody {
        public string GetActivatedFeaturesResult;
    }
    public class GetObjectIdFromUrlRequest {
        public GetObjectIdFromUrlRequestBody Body;
    }
    public class GetObjectIdFromUrlRequestBody {
        public string objectUrl;
    }
    public class GetObjectIdFromUrlResponse {
        public GetObjectIdFromUrlResponseBody Body;
    }
    public class GetObjectIdFromUrlResponseBody {
        public System.Xml.Linq.XElement GetObjectIdFromUrlResult;
    }
}
