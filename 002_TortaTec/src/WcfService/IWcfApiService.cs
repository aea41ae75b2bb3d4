namespace TortaTec.WcfService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WcfService.IWcfApiService", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IWcfApiService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/RefreshAuthorization", ReplyAction="http://tempuri.org/IWcfApiService/RefreshAuthorizationResponse")]
        void RefreshAuthorization();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/RefreshAuthorization", ReplyAction="http://tempuri.org/IWcfApiService/RefreshAuthorizationResponse")]
        System.Threading.Tasks.Task RefreshAuthorizationAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IWcfApiService/Ping")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IWcfApiService/Ping")]
        System.Threading.Tasks.Task PingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetChanges", ReplyAction="http://tempuri.org/IWcfApiService/GetChangesResponse")]
        Change[] GetChanges(string[] path, long time, ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetChanges", ReplyAction="http://tempuri.org/IWcfApiService/GetChangesResponse")]
        System.Threading.Tasks.Task<Change[]> GetChangesAsync(string[] path, long time, ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetCulture", ReplyAction="http://tempuri.org/IWcfApiService/SetCultureResponse")]
        Response SetCulture(string culture);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetCulture", ReplyAction="http://tempuri.org/IWcfApiService/SetCultureResponse")]
        System.Threading.Tasks.Task<Response> SetCultureAsync(string culture);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetLogId", ReplyAction="http://tempuri.org/IWcfApiService/SetLogIdResponse")]
        void SetLogId(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetLogId", ReplyAction="http://tempuri.org/IWcfApiService/SetLogIdResponse")]
        System.Threading.Tasks.Task SetLogIdAsync(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetAccessToken", ReplyAction="http://tempuri.org/IWcfApiService/SetAccessTokenResponse")]
        Response SetAccessToken(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetAccessToken", ReplyAction="http://tempuri.org/IWcfApiService/SetAccessTokenResponse")]
        System.Threading.Tasks.Task<Response> SetAccessTokenAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Get", ReplyAction="http://tempuri.org/IWcfApiService/GetResponse")]
        ResponseOfItem3lbZ_Slvs Get(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Get", ReplyAction="http://tempuri.org/IWcfApiService/GetResponse")]
        System.Threading.Tasks.Task<ResponseOfItem3lbZ_Slvs> GetAsync(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Enum", ReplyAction="http://tempuri.org/IWcfApiService/EnumResponse")]
        ResponseOfArrayOfItem3lbZ_Slvs Enum(string[] path, ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Enum", ReplyAction="http://tempuri.org/IWcfApiService/EnumResponse")]
        System.Threading.Tasks.Task<ResponseOfArrayOfItem3lbZ_Slvs> EnumAsync(string[] path, ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CreateFolder", ReplyAction="http://tempuri.org/IWcfApiService/CreateFolderResponse")]
        ResponseOfItem3lbZ_Slvs CreateFolder(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CreateFolder", ReplyAction="http://tempuri.org/IWcfApiService/CreateFolderResponse")]
        System.Threading.Tasks.Task<ResponseOfItem3lbZ_Slvs> CreateFolderAsync(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/CreateFileResponse")]
        ResponseOfItem3lbZ_Slvs CreateFile(string[] path, string name, byte[] bytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/CreateFileResponse")]
        System.Threading.Tasks.Task<ResponseOfItem3lbZ_Slvs> CreateFileAsync(string[] path, string name, byte[] bytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Delete", ReplyAction="http://tempuri.org/IWcfApiService/DeleteResponse")]
        Response Delete(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Delete", ReplyAction="http://tempuri.org/IWcfApiService/DeleteResponse")]
        System.Threading.Tasks.Task<Response> DeleteAsync(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SortByKey", ReplyAction="http://tempuri.org/IWcfApiService/SortByKeyResponse")]
        Response SortByKey(string[] path, string key, bool descOrNewToBegin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SortByKey", ReplyAction="http://tempuri.org/IWcfApiService/SortByKeyResponse")]
        System.Threading.Tasks.Task<Response> SortByKeyAsync(string[] path, string key, bool descOrNewToBegin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SortCustom", ReplyAction="http://tempuri.org/IWcfApiService/SortCustomResponse")]
        Response SortCustom(string[] path, string[] id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SortCustom", ReplyAction="http://tempuri.org/IWcfApiService/SortCustomResponse")]
        System.Threading.Tasks.Task<Response> SortCustomAsync(string[] path, string[] id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Rename", ReplyAction="http://tempuri.org/IWcfApiService/RenameResponse")]
        Response Rename(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Rename", ReplyAction="http://tempuri.org/IWcfApiService/RenameResponse")]
        System.Threading.Tasks.Task<Response> RenameAsync(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/UpdateFileStreamResponse")]
        Response UpdateFileStream(string[] path, byte[] bytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/UpdateFileStreamResponse")]
        System.Threading.Tasks.Task<Response> UpdateFileStreamAsync(string[] path, byte[] bytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetFileStream", ReplyAction="http://tempuri.org/IWcfApiService/GetFileStreamResponse")]
        ResponseOfbase64Binary GetFileStream(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetFileStream", ReplyAction="http://tempuri.org/IWcfApiService/GetFileStreamResponse")]
        System.Threading.Tasks.Task<ResponseOfbase64Binary> GetFileStreamAsync(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetImage", ReplyAction="http://tempuri.org/IWcfApiService/GetImageResponse")]
        ResponseOfbase64Binary GetImage(string[] path, int maxWidth, int maxHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetImage", ReplyAction="http://tempuri.org/IWcfApiService/GetImageResponse")]
        System.Threading.Tasks.Task<ResponseOfbase64Binary> GetImageAsync(string[] path, int maxWidth, int maxHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CallCustomOp", ReplyAction="http://tempuri.org/IWcfApiService/CallCustomOpResponse")]
        Response CallCustomOp(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CallCustomOp", ReplyAction="http://tempuri.org/IWcfApiService/CallCustomOpResponse")]
        System.Threading.Tasks.Task<Response> CallCustomOpAsync(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/RemoveFromCache", ReplyAction="http://tempuri.org/IWcfApiService/RemoveFromCacheResponse")]
        void RemoveFromCache(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/RemoveFromCache", ReplyAction="http://tempuri.org/IWcfApiService/RemoveFromCacheResponse")]
        System.Threading.Tasks.Task RemoveFromCacheAsync(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/OpenConsole", ReplyAction="http://tempuri.org/IWcfApiService/OpenConsoleResponse")]
        void OpenConsole();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/OpenConsole", ReplyAction="http://tempuri.org/IWcfApiService/OpenConsoleResponse")]
        System.Threading.Tasks.Task OpenConsoleAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_GetFileStream", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_GetFileStreamResponse")]
        ResponseOfstring Pipe_GetFileStream(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_GetFileStream", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_GetFileStreamResponse")]
        System.Threading.Tasks.Task<ResponseOfstring> Pipe_GetFileStreamAsync(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_GetImage", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_GetImageResponse")]
        ResponseOfstring Pipe_GetImage(string[] path, int maxWidth, int maxHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_GetImage", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_GetImageResponse")]
        System.Threading.Tasks.Task<ResponseOfstring> Pipe_GetImageAsync(string[] path, int maxWidth, int maxHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/File_CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/File_CreateFileResponse")]
        ResponseOfItem3lbZ_Slvs File_CreateFile(string[] path, string name, string filePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/File_CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/File_CreateFileResponse")]
        System.Threading.Tasks.Task<ResponseOfItem3lbZ_Slvs> File_CreateFileAsync(string[] path, string name, string filePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/File_UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/File_UpdateFileStreamResponse")]
        ResponseOfItem3lbZ_Slvs File_UpdateFileStream(string[] path, string filePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/File_UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/File_UpdateFileStreamResponse")]
        System.Threading.Tasks.Task<ResponseOfItem3lbZ_Slvs> File_UpdateFileStreamAsync(string[] path, string filePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_CreateFileResponse")]
        ResponseOfItem3lbZ_Slvs Pipe_CreateFile(string[] path, string name, string pipeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_CreateFileResponse")]
        System.Threading.Tasks.Task<ResponseOfItem3lbZ_Slvs> Pipe_CreateFileAsync(string[] path, string name, string pipeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_UpdateFileStreamResponse")]
        Response Pipe_UpdateFileStream(string[] path, string pipeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_UpdateFileStreamResponse")]
        System.Threading.Tasks.Task<Response> Pipe_UpdateFileStreamAsync(string[] path, string pipeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CanMove", ReplyAction="http://tempuri.org/IWcfApiService/CanMoveResponse")]
        Response CanMove(string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CanMove", ReplyAction="http://tempuri.org/IWcfApiService/CanMoveResponse")]
        System.Threading.Tasks.Task<Response> CanMoveAsync(string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CanCopy", ReplyAction="http://tempuri.org/IWcfApiService/CanCopyResponse")]
        Response CanCopy(string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CanCopy", ReplyAction="http://tempuri.org/IWcfApiService/CanCopyResponse")]
        System.Threading.Tasks.Task<Response> CanCopyAsync(string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Move", ReplyAction="http://tempuri.org/IWcfApiService/MoveResponse")]
        Response Move(string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Move", ReplyAction="http://tempuri.org/IWcfApiService/MoveResponse")]
        System.Threading.Tasks.Task<Response> MoveAsync(string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Copy", ReplyAction="http://tempuri.org/IWcfApiService/CopyResponse")]
        Response Copy(string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Copy", ReplyAction="http://tempuri.org/IWcfApiService/CopyResponse")]
        System.Threading.Tasks.Task<Response> CopyAsync(string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Timeout", ReplyAction="http://tempuri.org/IWcfApiService/TimeoutResponse")]
        Response Timeout([System.ServiceModel.MessageParameterAttribute(Name="timeout")] int timeout1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Timeout", ReplyAction="http://tempuri.org/IWcfApiService/TimeoutResponse")]
        System.Threading.Tasks.Task<Response> TimeoutAsync(int timeout);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetIconStream", ReplyAction="http://tempuri.org/IWcfApiService/GetIconStreamResponse")]
        ResponseOfbase64Binary GetIconStream(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetIconStream", ReplyAction="http://tempuri.org/IWcfApiService/GetIconStreamResponse")]
        System.Threading.Tasks.Task<ResponseOfbase64Binary> GetIconStreamAsync(string id);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public enum ImageType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JPEG = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public enum ItemType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = -1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Folder = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        File = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Root = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Service = 8,
    }
}
