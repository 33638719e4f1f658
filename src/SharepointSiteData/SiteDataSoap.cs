namespace Out2Share.SharepointSiteData {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/", ConfigurationName="SharepointSiteData.SiteDataSoap")]
    public interface SiteDataSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetSiteAndWeb", ReplyAction="*")]
        Out2Share.SharepointSiteData.GetSiteAndWebResponse GetSiteAndWeb(Out2Share.SharepointSiteData.GetSiteAndWebRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetSite", ReplyAction="*")]
        Out2Share.SharepointSiteData.GetSiteResponse GetSite(Out2Share.SharepointSiteData.GetSiteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetWeb", ReplyAction="*")]
        Out2Share.SharepointSiteData.GetWebResponse GetWeb(Out2Share.SharepointSiteData.GetWebRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetList", ReplyAction="*")]
        Out2Share.SharepointSiteData.GetListResponse GetList(Out2Share.SharepointSiteData.GetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetListItems", ReplyAction="*")]
        Out2Share.SharepointSiteData.GetListItemsResponse GetListItems(Out2Share.SharepointSiteData.GetListItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/EnumerateFolder", ReplyAction="*")]
        Out2Share.SharepointSiteData.EnumerateFolderResponse EnumerateFolder(Out2Share.SharepointSiteData.EnumerateFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetAttachments", ReplyAction="*")]
        Out2Share.SharepointSiteData.GetAttachmentsResponse GetAttachments(Out2Share.SharepointSiteData.GetAttachmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetURLSegments", ReplyAction="*")]
        Out2Share.SharepointSiteData.GetURLSegmentsResponse GetURLSegments(Out2Share.SharepointSiteData.GetURLSegmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetListCollection", ReplyAction="*")]
        Out2Share.SharepointSiteData.GetListCollectionResponse GetListCollection(Out2Share.SharepointSiteData.GetListCollectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetContent", ReplyAction="*")]
        Out2Share.SharepointSiteData.GetContentResponse GetContent(Out2Share.SharepointSiteData.GetContentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetSiteUrl", ReplyAction="*")]
        Out2Share.SharepointSiteData.GetSiteUrlResponse GetSiteUrl(Out2Share.SharepointSiteData.GetSiteUrlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetChanges", ReplyAction="*")]
        Out2Share.SharepointSiteData.GetChangesResponse GetChanges(Out2Share.SharepointSiteData.GetChangesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetChangesEx", ReplyAction="*")]
        Out2Share.SharepointSiteData.GetChangesExResponse GetChangesEx(Out2Share.SharepointSiteData.GetChangesExRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public enum ObjectType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class ArrayOfString {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class _sSiteMetadata {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class _sWebWithTime {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class _sWebMetadata {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class _sListWithTime {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class _sFPUrl {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Url;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public System.DateTime LastModified;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public bool IsFolder;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class _sList {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class _sListMetadata {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class _sProperty {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class EnumerateFolderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EnumerateFolder", Namespace="http://schemas.microsoft.com/sharepoint/soap/", Order=0)]
        public Out2Share.SharepointSiteData.EnumerateFolderRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class EnumerateFolderRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string strFolderUrl;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class EnumerateFolderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EnumerateFolderResponse", Namespace="http://schemas.microsoft.com/sharepoint/soap/", Order=0)]
        public Out2Share.SharepointSiteData.EnumerateFolderResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class EnumerateFolderResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public uint EnumerateFolderResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public Out2Share.SharepointSiteData._sFPUrl[] vUrls;
    }
    
    // The add-in does not call the operations below: their messages hold only what the client code uses.
    public class GetSiteAndWebRequest {
        public GetSiteAndWebRequestBody Body;
    }
    public class GetSiteAndWebRequestBody {
        public string strUrl;
    }
    public class GetSiteAndWebResponse {
        public GetSiteAndWebResponseBody Body;
    }
    public class GetSiteAndWebResponseBody {
        public uint GetSiteAndWebResult;
        public string strSite;
        public string strWeb;
    }
    public class GetSiteRequest {
        public GetSiteRequestBody Body;
    }
    public class GetSiteRequestBody {
    }
    public class GetSiteResponse {
        public GetSiteResponseBody Body;
    }
    public class GetSiteResponseBody {
        public uint GetSiteResult;
        public _sSiteMetadata sSiteMetadata;
        public _sWebWithTime[] vWebs;
        public string strUsers;
        public string strGroups;
        public ArrayOfString vGroups;
    }
    public class GetWebRequest {
        public GetWebRequestBody Body;
    }
    public class GetWebRequestBody {
    }
    public class GetWebResponse {
        public GetWebResponseBody Body;
    }
    public class GetWebResponseBody {
        public uint GetWebResult;
        public _sWebMetadata sWebMetadata;
        public _sWebWithTime[] vWebs;
        public _sListWithTime[] vLists;
        public _sFPUrl[] vFPUrls;
        public string strRoles;
        public ArrayOfString vRolesUsers;
        public ArrayOfString vRolesGroups;
    }
    public class GetListRequest {
        public GetListRequestBody Body;
    }
    public class GetListRequestBody {
        public string strListName;
    }
    public class GetListResponse {
        public GetListResponseBody Body;
    }
    public class GetListResponseBody {
        public uint GetListResult;
        public _sListMetadata sListMetadata;
        public _sProperty[] vProperties;
    }
    public class GetListItemsRequest {
        public GetListItemsRequestBody Body;
    }
    public class GetListItemsRequestBody {
        public string strListName;
        public string strQuery;
        public string strViewFields;
        public uint uRowLimit;
    }
    public class GetListItemsResponse {
        public GetListItemsResponseBody Body;
    }
    public class GetListItemsResponseBody {
        public string GetListItemsResult;
    }
    public class GetAttachmentsRequest {
        public GetAttachmentsRequestBody Body;
    }
    public class GetAttachmentsRequestBody {
        public string strListName;
        public string strItemId;
    }
    public class GetAttachmentsResponse {
        public GetAttachmentsResponseBody Body;
    }
    public class GetAttachmentsResponseBody {
        public uint GetAttachmentsResult;
        public ArrayOfString vAttachments;
    }
    public class GetURLSegmentsRequest {
        public GetURLSegmentsRequestBody Body;
    }
    public class GetURLSegmentsRequestBody {
        public string strURL;
    }
    public class GetURLSegmentsResponse {
        public GetURLSegmentsResponseBody Body;
    }
    public class GetURLSegmentsResponseBody {
        public bool GetURLSegmentsResult;
        public string strWebID;
        public string strBucketID;
        public string strListID;
        public string strItemID;
    }
    public class GetListCollectionRequest {
        public GetListCollectionRequestBody Body;
    }
    public class GetListCollectionRequestBody {
    }
    public class GetListCollectionResponse {
        public GetListCollectionResponseBody Body;
    }
    public class GetListCollectionResponseBody {
        public uint GetListCollectionResult;
        public _sList[] vLists;
    }
    public class GetContentRequest {
        public GetContentRequestBody Body;
    }
    public class GetContentRequestBody {
        public ObjectType objectType;
        public string objectId;
        public string folderUrl;
        public string itemId;
        public bool retrieveChildItems;
        public bool securityOnly;
        public string lastItemIdOnPage;
    }
    public class GetContentResponse {
        public GetContentResponseBody Body;
    }
    public class GetContentResponseBody {
        public string GetContentResult;
        public string lastItemIdOnPage;
    }
    public class GetSiteUrlRequest {
        public GetSiteUrlRequestBody Body;
    }
    public class GetSiteUrlRequestBody {
        public string Url;
    }
    public class GetSiteUrlResponse {
        public GetSiteUrlResponseBody Body;
    }
    public class GetSiteUrlResponseBody {
        public uint GetSiteUrlResult;
        public string siteUrl;
        public string siteId;
    }
    public class GetChangesRequest {
        public GetChangesRequestBody Body;
    }
    public class GetChangesRequestBody {
        public ObjectType objectType;
        public string contentDatabaseId;
        public string LastChangeId;
        public string CurrentChangeId;
        public int Timeout;
    }
    public class GetChangesResponse {
        public GetChangesResponseBody Body;
    }
    public class GetChangesResponseBody {
        public string GetChangesResult;
        public string LastChangeId;
        public string CurrentChangeId;
        public bool moreChanges;
    }
    public class GetChangesExRequest {
        public GetChangesExRequestBody Body;
    }
    public class GetChangesExRequestBody {
        public int version;
        public string xmlInput;
    }
}
