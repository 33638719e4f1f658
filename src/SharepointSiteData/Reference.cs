namespace Out2Share.SharepointSiteData {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetChangesExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetChangesExResponse", Namespace="http://schemas.microsoft.com/sharepoint/soap/", Order=0)]
        public Out2Share.SharepointSiteData.GetChangesExResponseBody Body;
        
        public GetChangesExResponse() {
        }
        
        public GetChangesExResponse(Out2Share.SharepointSiteData.GetChangesExResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class GetChangesExResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetChangesExResult;
        
        public GetChangesExResponseBody() {
        }
        
        public GetChangesExResponseBody(string GetChangesExResult) {
            this.GetChangesExResult = GetChangesExResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface SiteDataSoapChannel : Out2Share.SharepointSiteData.SiteDataSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SiteDataSoapClient : System.ServiceModel.ClientBase<Out2Share.SharepointSiteData.SiteDataSoap>, Out2Share.SharepointSiteData.SiteDataSoap {
        
        public SiteDataSoapClient() {
        }
        
        public SiteDataSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SiteDataSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SiteDataSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SiteDataSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointSiteData.GetSiteAndWebResponse Out2Share.SharepointSiteData.SiteDataSoap.GetSiteAndWeb(Out2Share.SharepointSiteData.GetSiteAndWebRequest request) {
            return base.Channel.GetSiteAndWeb(request);
        }
        
        public uint GetSiteAndWeb(string strUrl, out string strSite, out string strWeb) {
            Out2Share.SharepointSiteData.GetSiteAndWebRequest inValue = new Out2Share.SharepointSiteData.GetSiteAndWebRequest();
            inValue.Body = new Out2Share.SharepointSiteData.GetSiteAndWebRequestBody();
            inValue.Body.strUrl = strUrl;
            Out2Share.SharepointSiteData.GetSiteAndWebResponse retVal = ((Out2Share.SharepointSiteData.SiteDataSoap)(this)).GetSiteAndWeb(inValue);
            strSite = retVal.Body.strSite;
            strWeb = retVal.Body.strWeb;
            return retVal.Body.GetSiteAndWebResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointSiteData.GetSiteResponse Out2Share.SharepointSiteData.SiteDataSoap.GetSite(Out2Share.SharepointSiteData.GetSiteRequest request) {
            return base.Channel.GetSite(request);
        }
        
        public uint GetSite(out Out2Share.SharepointSiteData._sSiteMetadata sSiteMetadata, out Out2Share.SharepointSiteData._sWebWithTime[] vWebs, out string strUsers, out string strGroups, out Out2Share.SharepointSiteData.ArrayOfString vGroups) {
            Out2Share.SharepointSiteData.GetSiteRequest inValue = new Out2Share.SharepointSiteData.GetSiteRequest();
            inValue.Body = new Out2Share.SharepointSiteData.GetSiteRequestBody();
            Out2Share.SharepointSiteData.GetSiteResponse retVal = ((Out2Share.SharepointSiteData.SiteDataSoap)(this)).GetSite(inValue);
            sSiteMetadata = retVal.Body.sSiteMetadata;
            vWebs = retVal.Body.vWebs;
            strUsers = retVal.Body.strUsers;
            strGroups = retVal.Body.strGroups;
            vGroups = retVal.Body.vGroups;
            return retVal.Body.GetSiteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointSiteData.GetWebResponse Out2Share.SharepointSiteData.SiteDataSoap.GetWeb(Out2Share.SharepointSiteData.GetWebRequest request) {
            return base.Channel.GetWeb(request);
        }
        
        public uint GetWeb(out Out2Share.SharepointSiteData._sWebMetadata sWebMetadata, out Out2Share.SharepointSiteData._sWebWithTime[] vWebs, out Out2Share.SharepointSiteData._sListWithTime[] vLists, out Out2Share.SharepointSiteData._sFPUrl[] vFPUrls, out string strRoles, out Out2Share.SharepointSiteData.ArrayOfString vRolesUsers, out Out2Share.SharepointSiteData.ArrayOfString vRolesGroups) {
            Out2Share.SharepointSiteData.GetWebRequest inValue = new Out2Share.SharepointSiteData.GetWebRequest();
            inValue.Body = new Out2Share.SharepointSiteData.GetWebRequestBody();
            Out2Share.SharepointSiteData.GetWebResponse retVal = ((Out2Share.SharepointSiteData.SiteDataSoap)(this)).GetWeb(inValue);
            sWebMetadata = retVal.Body.sWebMetadata;
            vWebs = retVal.Body.vWebs;
            vLists = retVal.Body.vLists;
            vFPUrls = retVal.Body.vFPUrls;
            strRoles = retVal.Body.strRoles;
            vRolesUsers = retVal.Body.vRolesUsers;
            vRolesGroups = retVal.Body.vRolesGroups;
            return retVal.Body.GetWebResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointSiteData.GetListResponse Out2Share.SharepointSiteData.SiteDataSoap.GetList(Out2Share.SharepointSiteData.GetListRequest request) {
            return base.Channel.GetList(request);
        }
        
        public uint GetList(string strListName, out Out2Share.SharepointSiteData._sListMetadata sListMetadata, out Out2Share.SharepointSiteData._sProperty[] vProperties) {
            Out2Share.SharepointSiteData.GetListRequest inValue = new Out2Share.SharepointSiteData.GetListRequest();
            inValue.Body = new Out2Share.SharepointSiteData.GetListRequestBody();
            inValue.Body.strListName = strListName;
            Out2Share.SharepointSiteData.GetListResponse retVal = ((Out2Share.SharepointSiteData.SiteDataSoap)(this)).GetList(inValue);
            sListMetadata = retVal.Body.sListMetadata;
            vProperties = retVal.Body.vProperties;
            return retVal.Body.GetListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointSiteData.GetListItemsResponse Out2Share.SharepointSiteData.SiteDataSoap.GetListItems(Out2Share.SharepointSiteData.GetListItemsRequest request) {
            return base.Channel.GetListItems(request);
        }
        
        public string GetListItems(string strListName, string strQuery, string strViewFields, uint uRowLimit) {
            Out2Share.SharepointSiteData.GetListItemsRequest inValue = new Out2Share.SharepointSiteData.GetListItemsRequest();
            inValue.Body = new Out2Share.SharepointSiteData.GetListItemsRequestBody();
            inValue.Body.strListName = strListName;
            inValue.Body.strQuery = strQuery;
            inValue.Body.strViewFields = strViewFields;
            inValue.Body.uRowLimit = uRowLimit;
            Out2Share.SharepointSiteData.GetListItemsResponse retVal = ((Out2Share.SharepointSiteData.SiteDataSoap)(this)).GetListItems(inValue);
            return retVal.Body.GetListItemsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointSiteData.EnumerateFolderResponse Out2Share.SharepointSiteData.SiteDataSoap.EnumerateFolder(Out2Share.SharepointSiteData.EnumerateFolderRequest request) {
            return base.Channel.EnumerateFolder(request);
        }
        
        public uint EnumerateFolder(string strFolderUrl, out Out2Share.SharepointSiteData._sFPUrl[] vUrls) {
            Out2Share.SharepointSiteData.EnumerateFolderRequest inValue = new Out2Share.SharepointSiteData.EnumerateFolderRequest();
            inValue.Body = new Out2Share.SharepointSiteData.EnumerateFolderRequestBody();
            inValue.Body.strFolderUrl = strFolderUrl;
            Out2Share.SharepointSiteData.EnumerateFolderResponse retVal = ((Out2Share.SharepointSiteData.SiteDataSoap)(this)).EnumerateFolder(inValue);
            vUrls = retVal.Body.vUrls;
            return retVal.Body.EnumerateFolderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointSiteData.GetAttachmentsResponse Out2Share.SharepointSiteData.SiteDataSoap.GetAttachments(Out2Share.SharepointSiteData.GetAttachmentsRequest request) {
            return base.Channel.GetAttachments(request);
        }
        
        public uint GetAttachments(string strListName, string strItemId, out Out2Share.SharepointSiteData.ArrayOfString vAttachments) {
            Out2Share.SharepointSiteData.GetAttachmentsRequest inValue = new Out2Share.SharepointSiteData.GetAttachmentsRequest();
            inValue.Body = new Out2Share.SharepointSiteData.GetAttachmentsRequestBody();
            inValue.Body.strListName = strListName;
            inValue.Body.strItemId = strItemId;
            Out2Share.SharepointSiteData.GetAttachmentsResponse retVal = ((Out2Share.SharepointSiteData.SiteDataSoap)(this)).GetAttachments(inValue);
            vAttachments = retVal.Body.vAttachments;
            return retVal.Body.GetAttachmentsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointSiteData.GetURLSegmentsResponse Out2Share.SharepointSiteData.SiteDataSoap.GetURLSegments(Out2Share.SharepointSiteData.GetURLSegmentsRequest request) {
            return base.Channel.GetURLSegments(request);
        }
        
        public bool GetURLSegments(string strURL, out string strWebID, out string strBucketID, out string strListID, out string strItemID) {
            Out2Share.SharepointSiteData.GetURLSegmentsRequest inValue = new Out2Share.SharepointSiteData.GetURLSegmentsRequest();
            inValue.Body = new Out2Share.SharepointSiteData.GetURLSegmentsRequestBody();
            inValue.Body.strURL = strURL;
            Out2Share.SharepointSiteData.GetURLSegmentsResponse retVal = ((Out2Share.SharepointSiteData.SiteDataSoap)(this)).GetURLSegments(inValue);
            strWebID = retVal.Body.strWebID;
            strBucketID = retVal.Body.strBucketID;
            strListID = retVal.Body.strListID;
            strItemID = retVal.Body.strItemID;
            return retVal.Body.GetURLSegmentsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointSiteData.GetListCollectionResponse Out2Share.SharepointSiteData.SiteDataSoap.GetListCollection(Out2Share.SharepointSiteData.GetListCollectionRequest request) {
            return base.Channel.GetListCollection(request);
        }
        
        public uint GetListCollection(out Out2Share.SharepointSiteData._sList[] vLists) {
            Out2Share.SharepointSiteData.GetListCollectionRequest inValue = new Out2Share.SharepointSiteData.GetListCollectionRequest();
            inValue.Body = new Out2Share.SharepointSiteData.GetListCollectionRequestBody();
            Out2Share.SharepointSiteData.GetListCollectionResponse retVal = ((Out2Share.SharepointSiteData.SiteDataSoap)(this)).GetListCollection(inValue);
            vLists = retVal.Body.vLists;
            return retVal.Body.GetListCollectionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointSiteData.GetContentResponse Out2Share.SharepointSiteData.SiteDataSoap.GetContent(Out2Share.SharepointSiteData.GetContentRequest request) {
            return base.Channel.GetContent(request);
        }
        
        public string GetContent(Out2Share.SharepointSiteData.ObjectType objectType, string objectId, string folderUrl, string itemId, bool retrieveChildItems, bool securityOnly, ref string lastItemIdOnPage) {
            Out2Share.SharepointSiteData.GetContentRequest inValue = new Out2Share.SharepointSiteData.GetContentRequest();
            inValue.Body = new Out2Share.SharepointSiteData.GetContentRequestBody();
            inValue.Body.objectType = objectType;
            inValue.Body.objectId = objectId;
            inValue.Body.folderUrl = folderUrl;
            inValue.Body.itemId = itemId;
            inValue.Body.retrieveChildItems = retrieveChildItems;
            inValue.Body.securityOnly = securityOnly;
            inValue.Body.lastItemIdOnPage = lastItemIdOnPage;
            Out2Share.SharepointSiteData.GetContentResponse retVal = ((Out2Share.SharepointSiteData.SiteDataSoap)(this)).GetContent(inValue);
            lastItemIdOnPage = retVal.Body.lastItemIdOnPage;
            return retVal.Body.GetContentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointSiteData.GetSiteUrlResponse Out2Share.SharepointSiteData.SiteDataSoap.GetSiteUrl(Out2Share.SharepointSiteData.GetSiteUrlRequest request) {
            return base.Channel.GetSiteUrl(request);
        }
        
        public uint GetSiteUrl(string Url, out string siteUrl, out string siteId) {
            Out2Share.SharepointSiteData.GetSiteUrlRequest inValue = new Out2Share.SharepointSiteData.GetSiteUrlRequest();
            inValue.Body = new Out2Share.SharepointSiteData.GetSiteUrlRequestBody();
            inValue.Body.Url = Url;
            Out2Share.SharepointSiteData.GetSiteUrlResponse retVal = ((Out2Share.SharepointSiteData.SiteDataSoap)(this)).GetSiteUrl(inValue);
            siteUrl = retVal.Body.siteUrl;
            siteId = retVal.Body.siteId;
            return retVal.Body.GetSiteUrlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointSiteData.GetChangesResponse Out2Share.SharepointSiteData.SiteDataSoap.GetChanges(Out2Share.SharepointSiteData.GetChangesRequest request) {
            return base.Channel.GetChanges(request);
        }
        
        public string GetChanges(Out2Share.SharepointSiteData.ObjectType objectType, string contentDatabaseId, ref string LastChangeId, ref string CurrentChangeId, int Timeout, out bool moreChanges) {
            Out2Share.SharepointSiteData.GetChangesRequest inValue = new Out2Share.SharepointSiteData.GetChangesRequest();
            inValue.Body = new Out2Share.SharepointSiteData.GetChangesRequestBody();
            inValue.Body.objectType = objectType;
            inValue.Body.contentDatabaseId = contentDatabaseId;
            inValue.Body.LastChangeId = LastChangeId;
            inValue.Body.CurrentChangeId = CurrentChangeId;
            inValue.Body.Timeout = Timeout;
            Out2Share.SharepointSiteData.GetChangesResponse retVal = ((Out2Share.SharepointSiteData.SiteDataSoap)(this)).GetChanges(inValue);
            LastChangeId = retVal.Body.LastChangeId;
            CurrentChangeId = retVal.Body.CurrentChangeId;
            moreChanges = retVal.Body.moreChanges;
            return retVal.Body.GetChangesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Out2Share.SharepointSiteData.GetChangesExResponse Out2Share.SharepointSiteData.SiteDataSoap.GetChangesEx(Out2Share.SharepointSiteData.GetChangesExRequest request) {
            return base.Channel.GetChangesEx(request);
        }
        
        public string GetChangesEx(int version, string xmlInput) {
            Out2Share.SharepointSiteData.GetChangesExRequest inValue = new Out2Share.SharepointSiteData.GetChangesExRequest();
            inValue.Body = new Out2Share.SharepointSiteData.GetChangesExRequestBody();
            inValue.Body.version = version;
            inValue.Body.xmlInput = xmlInput;
            Out2Share.SharepointSiteData.GetChangesExResponse retVal = ((Out2Share.SharepointSiteData.SiteDataSoap)(this)).GetChangesEx(inValue);
            return retVal.Body.GetChangesExResult;
        }
    }
}
