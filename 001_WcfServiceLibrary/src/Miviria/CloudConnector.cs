namespace WcfServiceLibrary.Miviria {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    // Client of the cloud connector SOAP web service; only the web methods that MiviriaService and
    // MobilePhotosService call.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CloudConnectorSoap", Namespace="http://miviria.com/services/zpsx")]
    public partial class CloudConnector : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public CloudConnector() {
            this.Url = global::WcfServiceLibrary.Properties.Settings.Default.WcfServiceLibrary_Miviria_CloudConnector;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/Login", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult Login(string accessToken, string culture) {
            object[] results = this.Invoke("Login", new object[] {
                        accessToken,
                        culture});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/LoginToMobilePhotos", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult LoginToMobilePhotos(string accessToken, string culture) {
            object[] results = this.Invoke("LoginToMobilePhotos", new object[] {
                        accessToken,
                        culture});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/GetAccount", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AccountResult GetAccount(int accountId) {
            object[] results = this.Invoke("GetAccount", new object[] {
                        accountId});
            return ((AccountResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/GetTabs", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TabsResult GetTabs(int accountId) {
            object[] results = this.Invoke("GetTabs", new object[] {
                        accountId});
            return ((TabsResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/GetTab", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TabResult GetTab(int tabId) {
            object[] results = this.Invoke("GetTab", new object[] {
                        tabId});
            return ((TabResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/CreateTab", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult CreateTab(string name) {
            object[] results = this.Invoke("CreateTab", new object[] {
                        name});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/RenameTab", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult RenameTab(int tabId, string name) {
            object[] results = this.Invoke("RenameTab", new object[] {
                        tabId,
                        name});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/DeleteTab", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult DeleteTab(int tabId) {
            object[] results = this.Invoke("DeleteTab", new object[] {
                        tabId});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/SortTabsCustom", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult SortTabsCustom(int[] tabIds) {
            object[] results = this.Invoke("SortTabsCustom", new object[] {
                        tabIds});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/GetAlbumsInTab", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AlbumsResult GetAlbumsInTab(int tabId) {
            object[] results = this.Invoke("GetAlbumsInTab", new object[] {
                        tabId});
            return ((AlbumsResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/GetAlbum", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AlbumResult GetAlbum(int albumId) {
            object[] results = this.Invoke("GetAlbum", new object[] {
                        albumId});
            return ((AlbumResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/CreateAlbum", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult CreateAlbum(int tabId, string name) {
            object[] results = this.Invoke("CreateAlbum", new object[] {
                        tabId,
                        name});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/RenameAlbum", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult RenameAlbum(int albumId, string name) {
            object[] results = this.Invoke("RenameAlbum", new object[] {
                        albumId,
                        name});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/DeleteAlbum", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult DeleteAlbum(int albumId) {
            object[] results = this.Invoke("DeleteAlbum", new object[] {
                        albumId});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/SortAlbumsByKey", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult SortAlbumsByKey(int tabId, string key, bool desc) {
            object[] results = this.Invoke("SortAlbumsByKey", new object[] {
                        tabId,
                        key,
                        desc});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/SortAlbumsCustom", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult SortAlbumsCustom(int tabId, int[] albumIds) {
            object[] results = this.Invoke("SortAlbumsCustom", new object[] {
                        tabId,
                        albumIds});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/GetPhotos", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PhotosResult GetPhotos(int albumId) {
            object[] results = this.Invoke("GetPhotos", new object[] {
                        albumId});
            return ((PhotosResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/GetPhoto", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PhotoResult GetPhoto(int photoId) {
            object[] results = this.Invoke("GetPhoto", new object[] {
                        photoId});
            return ((PhotoResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/RenamePhoto", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult RenamePhoto(int photoId, string name) {
            object[] results = this.Invoke("RenamePhoto", new object[] {
                        photoId,
                        name});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/DeletePhoto", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult DeletePhoto(int photoId) {
            object[] results = this.Invoke("DeletePhoto", new object[] {
                        photoId});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/SortPhotosByKey", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult SortPhotosByKey(int albumId, string key, bool desc) {
            object[] results = this.Invoke("SortPhotosByKey", new object[] {
                        albumId,
                        key,
                        desc});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/SortPhotosCustom", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult SortPhotosCustom(int albumId, int[] photoIds) {
            object[] results = this.Invoke("SortPhotosCustom", new object[] {
                        albumId,
                        photoIds});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/UpdatePhotoStream", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult UpdatePhotoStream(int photoId, byte[] data) {
            object[] results = this.Invoke("UpdatePhotoStream", new object[] {
                        photoId,
                        data});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/UpdateAlbumCover", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult UpdateAlbumCover(int photoId) {
            object[] results = this.Invoke("UpdateAlbumCover", new object[] {
                        photoId});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/MovePhotos", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult MovePhotos(int[] photoIds, int albumId) {
            object[] results = this.Invoke("MovePhotos", new object[] {
                        photoIds,
                        albumId});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/CopyPhotos", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult CopyPhotos(int[] photoIds, int albumId) {
            object[] results = this.Invoke("CopyPhotos", new object[] {
                        photoIds,
                        albumId});
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/GetMobilePhotos", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PhotosResult GetMobilePhotos() {
            object[] results = this.Invoke("GetMobilePhotos", new object[0]);
            return ((PhotosResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/GetMobilePhotosSorting", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult GetMobilePhotosSorting() {
            object[] results = this.Invoke("GetMobilePhotosSorting", new object[0]);
            return ((SimpleResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://miviria.com/services/zpsx/SortMobilePhotosByKey", RequestNamespace="http://miviria.com/services/zpsx", ResponseNamespace="http://miviria.com/services/zpsx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResult SortMobilePhotosByKey(string key, bool desc) {
            object[] results = this.Invoke("SortMobilePhotosByKey", new object[] {
                        key,
                        desc});
            return ((SimpleResult)(results[0]));
        }
    }
}
