namespace Out2Share.SharepointWebs {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WebsSoapClient : System.ServiceModel.ClientBase<WebsSoap>, WebsSoap {
        
        public WebsSoapClient() {
        }
        
        public WebsSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WebsSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebsSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.GetWebCollectionResponse Out2Share.SharepointWebs.WebsSoap.GetWebCollection(Out2Share.SharepointWebs.GetWebCollectionRequest request) {
            return base.Channel.GetWebCollection(request);
        }

        public System.Xml.Linq.XElement GetWebCollection() {
            Out2Share.SharepointWebs.GetWebCollectionRequest inValue = new Out2Share.SharepointWebs.GetWebCollectionRequest();
            inValue.Body = new Out2Share.SharepointWebs.GetWebCollectionRequestBody();
            Out2Share.SharepointWebs.GetWebCollectionResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).GetWebCollection(inValue);
            return retVal.Body.GetWebCollectionResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.GetWebResponse Out2Share.SharepointWebs.WebsSoap.GetWeb(Out2Share.SharepointWebs.GetWebRequest request) {
            return base.Channel.GetWeb(request);
        }

        public System.Xml.Linq.XElement GetWeb(string webUrl) {
            Out2Share.SharepointWebs.GetWebRequest inValue = new Out2Share.SharepointWebs.GetWebRequest();
            inValue.Body = new Out2Share.SharepointWebs.GetWebRequestBody();
            inValue.Body.webUrl = webUrl;
            Out2Share.SharepointWebs.GetWebResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).GetWeb(inValue);
            return retVal.Body.GetWebResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.GetListTemplatesResponse Out2Share.SharepointWebs.WebsSoap.GetListTemplates(Out2Share.SharepointWebs.GetListTemplatesRequest request) {
            return base.Channel.GetListTemplates(request);
        }

        public System.Xml.Linq.XElement GetListTemplates() {
            Out2Share.SharepointWebs.GetListTemplatesRequest inValue = new Out2Share.SharepointWebs.GetListTemplatesRequest();
            inValue.Body = new Out2Share.SharepointWebs.GetListTemplatesRequestBody();
            Out2Share.SharepointWebs.GetListTemplatesResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).GetListTemplates(inValue);
            return retVal.Body.GetListTemplatesResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.GetAllSubWebCollectionResponse Out2Share.SharepointWebs.WebsSoap.GetAllSubWebCollection(Out2Share.SharepointWebs.GetAllSubWebCollectionRequest request) {
            return base.Channel.GetAllSubWebCollection(request);
        }

        public System.Xml.Linq.XElement GetAllSubWebCollection() {
            Out2Share.SharepointWebs.GetAllSubWebCollectionRequest inValue = new Out2Share.SharepointWebs.GetAllSubWebCollectionRequest();
            inValue.Body = new Out2Share.SharepointWebs.GetAllSubWebCollectionRequestBody();
            Out2Share.SharepointWebs.GetAllSubWebCollectionResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).GetAllSubWebCollection(inValue);
            return retVal.Body.GetAllSubWebCollectionResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.WebUrlFromPageUrlResponse Out2Share.SharepointWebs.WebsSoap.WebUrlFromPageUrl(Out2Share.SharepointWebs.WebUrlFromPageUrlRequest request) {
            return base.Channel.WebUrlFromPageUrl(request);
        }

        public string WebUrlFromPageUrl(string pageUrl) {
            Out2Share.SharepointWebs.WebUrlFromPageUrlRequest inValue = new Out2Share.SharepointWebs.WebUrlFromPageUrlRequest();
            inValue.Body = new Out2Share.SharepointWebs.WebUrlFromPageUrlRequestBody();
            inValue.Body.pageUrl = pageUrl;
            Out2Share.SharepointWebs.WebUrlFromPageUrlResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).WebUrlFromPageUrl(inValue);
            return retVal.Body.WebUrlFromPageUrlResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.GetContentTypesResponse Out2Share.SharepointWebs.WebsSoap.GetContentTypes(Out2Share.SharepointWebs.GetContentTypesRequest request) {
            return base.Channel.GetContentTypes(request);
        }

        public System.Xml.Linq.XElement GetContentTypes() {
            Out2Share.SharepointWebs.GetContentTypesRequest inValue = new Out2Share.SharepointWebs.GetContentTypesRequest();
            inValue.Body = new Out2Share.SharepointWebs.GetContentTypesRequestBody();
            Out2Share.SharepointWebs.GetContentTypesResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).GetContentTypes(inValue);
            return retVal.Body.GetContentTypesResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.GetContentTypeResponse Out2Share.SharepointWebs.WebsSoap.GetContentType(Out2Share.SharepointWebs.GetContentTypeRequest request) {
            return base.Channel.GetContentType(request);
        }

        public System.Xml.Linq.XElement GetContentType(string contentTypeId) {
            Out2Share.SharepointWebs.GetContentTypeRequest inValue = new Out2Share.SharepointWebs.GetContentTypeRequest();
            inValue.Body = new Out2Share.SharepointWebs.GetContentTypeRequestBody();
            inValue.Body.contentTypeId = contentTypeId;
            Out2Share.SharepointWebs.GetContentTypeResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).GetContentType(inValue);
            return retVal.Body.GetContentTypeResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.CreateContentTypeResponse Out2Share.SharepointWebs.WebsSoap.CreateContentType(Out2Share.SharepointWebs.CreateContentTypeRequest request) {
            return base.Channel.CreateContentType(request);
        }

        public string CreateContentType(string displayName, string parentType, System.Xml.Linq.XElement newFields, System.Xml.Linq.XElement contentTypeProperties) {
            Out2Share.SharepointWebs.CreateContentTypeRequest inValue = new Out2Share.SharepointWebs.CreateContentTypeRequest();
            inValue.Body = new Out2Share.SharepointWebs.CreateContentTypeRequestBody();
            inValue.Body.displayName = displayName;
            inValue.Body.parentType = parentType;
            inValue.Body.newFields = newFields;
            inValue.Body.contentTypeProperties = contentTypeProperties;
            Out2Share.SharepointWebs.CreateContentTypeResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).CreateContentType(inValue);
            return retVal.Body.CreateContentTypeResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.UpdateContentTypeResponse Out2Share.SharepointWebs.WebsSoap.UpdateContentType(Out2Share.SharepointWebs.UpdateContentTypeRequest request) {
            return base.Channel.UpdateContentType(request);
        }
        
        public System.Xml.Linq.XElement UpdateContentType(string contentTypeId, System.Xml.Linq.XElement contentTypeProperties, System.Xml.Linq.XElement newFields, System.Xml.Linq.XElement updateFields, System.Xml.Linq.XElement deleteFields) {
            Out2Share.SharepointWebs.UpdateContentTypeRequest inValue = new Out2Share.SharepointWebs.UpdateContentTypeRequest();
            inValue.Body = new Out2Share.SharepointWebs.UpdateContentTypeRequestBody();
            inValue.Body.contentTypeId = contentTypeId;
            inValue.Body.contentTypeProperties = contentTypeProperties;
            inValue.Body.newFields = newFields;
            inValue.Body.updateFields = updateFields;
            inValue.Body.deleteFields = deleteFields;
            Out2Share.SharepointWebs.UpdateContentTypeResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).UpdateContentType(inValue);
            return retVal.Body.UpdateContentTypeResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.DeleteContentTypeResponse Out2Share.SharepointWebs.WebsSoap.DeleteContentType(Out2Share.SharepointWebs.DeleteContentTypeRequest request) {
            return base.Channel.DeleteContentType(request);
        }

        public System.Xml.Linq.XElement DeleteContentType(string contentTypeId) {
            Out2Share.SharepointWebs.DeleteContentTypeRequest inValue = new Out2Share.SharepointWebs.DeleteContentTypeRequest();
            inValue.Body = new Out2Share.SharepointWebs.DeleteContentTypeRequestBody();
            inValue.Body.contentTypeId = contentTypeId;
            Out2Share.SharepointWebs.DeleteContentTypeResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).DeleteContentType(inValue);
            return retVal.Body.DeleteContentTypeResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.UpdateContentTypeXmlDocumentResponse Out2Share.SharepointWebs.WebsSoap.UpdateContentTypeXmlDocument(Out2Share.SharepointWebs.UpdateContentTypeXmlDocumentRequest request) {
            return base.Channel.UpdateContentTypeXmlDocument(request);
        }

        public System.Xml.Linq.XElement UpdateContentTypeXmlDocument(string contentTypeId, System.Xml.Linq.XElement newDocument) {
            Out2Share.SharepointWebs.UpdateContentTypeXmlDocumentRequest inValue = new Out2Share.SharepointWebs.UpdateContentTypeXmlDocumentRequest();
            inValue.Body = new Out2Share.SharepointWebs.UpdateContentTypeXmlDocumentRequestBody();
            inValue.Body.contentTypeId = contentTypeId;
            inValue.Body.newDocument = newDocument;
            Out2Share.SharepointWebs.UpdateContentTypeXmlDocumentResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).UpdateContentTypeXmlDocument(inValue);
            return retVal.Body.UpdateContentTypeXmlDocumentResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.RemoveContentTypeXmlDocumentResponse Out2Share.SharepointWebs.WebsSoap.RemoveContentTypeXmlDocument(Out2Share.SharepointWebs.RemoveContentTypeXmlDocumentRequest request) {
            return base.Channel.RemoveContentTypeXmlDocument(request);
        }

        public System.Xml.Linq.XElement RemoveContentTypeXmlDocument(string contentTypeId, string documentUri) {
            Out2Share.SharepointWebs.RemoveContentTypeXmlDocumentRequest inValue = new Out2Share.SharepointWebs.RemoveContentTypeXmlDocumentRequest();
            inValue.Body = new Out2Share.SharepointWebs.RemoveContentTypeXmlDocumentRequestBody();
            inValue.Body.contentTypeId = contentTypeId;
            inValue.Body.documentUri = documentUri;
            Out2Share.SharepointWebs.RemoveContentTypeXmlDocumentResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).RemoveContentTypeXmlDocument(inValue);
            return retVal.Body.RemoveContentTypeXmlDocumentResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.GetColumnsResponse Out2Share.SharepointWebs.WebsSoap.GetColumns(Out2Share.SharepointWebs.GetColumnsRequest request) {
            return base.Channel.GetColumns(request);
        }

        public System.Xml.Linq.XElement GetColumns() {
            Out2Share.SharepointWebs.GetColumnsRequest inValue = new Out2Share.SharepointWebs.GetColumnsRequest();
            inValue.Body = new Out2Share.SharepointWebs.GetColumnsRequestBody();
            Out2Share.SharepointWebs.GetColumnsResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).GetColumns(inValue);
            return retVal.Body.GetColumnsResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.UpdateColumnsResponse Out2Share.SharepointWebs.WebsSoap.UpdateColumns(Out2Share.SharepointWebs.UpdateColumnsRequest request) {
            return base.Channel.UpdateColumns(request);
        }

        public System.Xml.Linq.XElement UpdateColumns(System.Xml.Linq.XElement newFields, System.Xml.Linq.XElement updateFields, System.Xml.Linq.XElement deleteFields) {
            Out2Share.SharepointWebs.UpdateColumnsRequest inValue = new Out2Share.SharepointWebs.UpdateColumnsRequest();
            inValue.Body = new Out2Share.SharepointWebs.UpdateColumnsRequestBody();
            inValue.Body.newFields = newFields;
            inValue.Body.updateFields = updateFields;
            inValue.Body.deleteFields = deleteFields;
            Out2Share.SharepointWebs.UpdateColumnsResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).UpdateColumns(inValue);
            return retVal.Body.UpdateColumnsResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.GetCustomizedPageStatusResponse Out2Share.SharepointWebs.WebsSoap.GetCustomizedPageStatus(Out2Share.SharepointWebs.GetCustomizedPageStatusRequest request) {
            return base.Channel.GetCustomizedPageStatus(request);
        }

        public Out2Share.SharepointWebs.CustomizedPageStatus GetCustomizedPageStatus(string fileUrl) {
            Out2Share.SharepointWebs.GetCustomizedPageStatusRequest inValue = new Out2Share.SharepointWebs.GetCustomizedPageStatusRequest();
            inValue.Body = new Out2Share.SharepointWebs.GetCustomizedPageStatusRequestBody();
            inValue.Body.fileUrl = fileUrl;
            Out2Share.SharepointWebs.GetCustomizedPageStatusResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).GetCustomizedPageStatus(inValue);
            return retVal.Body.GetCustomizedPageStatusResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.RevertFileContentStreamResponse Out2Share.SharepointWebs.WebsSoap.RevertFileContentStream(Out2Share.SharepointWebs.RevertFileContentStreamRequest request) {
            return base.Channel.RevertFileContentStream(request);
        }

        public void RevertFileContentStream(string fileUrl) {
            Out2Share.SharepointWebs.RevertFileContentStreamRequest inValue = new Out2Share.SharepointWebs.RevertFileContentStreamRequest();
            inValue.Body = new Out2Share.SharepointWebs.RevertFileContentStreamRequestBody();
            inValue.Body.fileUrl = fileUrl;
            Out2Share.SharepointWebs.RevertFileContentStreamResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).RevertFileContentStream(inValue);
        }

        public void RevertAllFileContentStreams() {
            base.Channel.RevertAllFileContentStreams();
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.CustomizeCssResponse Out2Share.SharepointWebs.WebsSoap.CustomizeCss(Out2Share.SharepointWebs.CustomizeCssRequest request) {
            return base.Channel.CustomizeCss(request);
        }

        public void CustomizeCss(string cssFile) {
            Out2Share.SharepointWebs.CustomizeCssRequest inValue = new Out2Share.SharepointWebs.CustomizeCssRequest();
            inValue.Body = new Out2Share.SharepointWebs.CustomizeCssRequestBody();
            inValue.Body.cssFile = cssFile;
            Out2Share.SharepointWebs.CustomizeCssResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).CustomizeCss(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.RevertCssResponse Out2Share.SharepointWebs.WebsSoap.RevertCss(Out2Share.SharepointWebs.RevertCssRequest request) {
            return base.Channel.RevertCss(request);
        }

        public void RevertCss(string cssFile) {
            Out2Share.SharepointWebs.RevertCssRequest inValue = new Out2Share.SharepointWebs.RevertCssRequest();
            inValue.Body = new Out2Share.SharepointWebs.RevertCssRequestBody();
            inValue.Body.cssFile = cssFile;
            Out2Share.SharepointWebs.RevertCssResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).RevertCss(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.GetActivatedFeaturesResponse Out2Share.SharepointWebs.WebsSoap.GetActivatedFeatures(Out2Share.SharepointWebs.GetActivatedFeaturesRequest request) {
            return base.Channel.GetActivatedFeatures(request);
        }

        public string GetActivatedFeatures() {
            Out2Share.SharepointWebs.GetActivatedFeaturesRequest inValue = new Out2Share.SharepointWebs.GetActivatedFeaturesRequest();
            inValue.Body = new Out2Share.SharepointWebs.GetActivatedFeaturesRequestBody();
            Out2Share.SharepointWebs.GetActivatedFeaturesResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).GetActivatedFeatures(inValue);
            return retVal.Body.GetActivatedFeaturesResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointWebs.GetObjectIdFromUrlResponse Out2Share.SharepointWebs.WebsSoap.GetObjectIdFromUrl(Out2Share.SharepointWebs.GetObjectIdFromUrlRequest request) {
            return base.Channel.GetObjectIdFromUrl(request);
        }


        public System.Xml.Linq.XElement GetObjectIdFromUrl(string objectUrl) {
            Out2Share.SharepointWebs.GetObjectIdFromUrlRequest inValue = new Out2Share.SharepointWebs.GetObjectIdFromUrlRequest();
            inValue.Body = new Out2Share.SharepointWebs.GetObjectIdFromUrlRequestBody();
            inValue.Body.objectUrl = objectUrl;
            Out2Share.SharepointWebs.GetObjectIdFromUrlResponse retVal = ((Out2Share.SharepointWebs.WebsSoap)(this)).GetObjectIdFromUrl(inValue);
            return retVal.Body.GetObjectIdFromUrlResult;
        }
    }
}
