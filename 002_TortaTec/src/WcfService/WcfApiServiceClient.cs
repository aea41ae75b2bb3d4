namespace TortaTec.WcfService

{

    using System.Runtime.Serialization;

    using System;

    

    

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfItem3lbZ_Slvs", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]

    [System.SerializableAttribute()]

    public class ResponseOfArrayOfItem3lbZ_Slvs : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        

        [System.NonSerializedAttribute()]

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private TortaTec.WcfService.Error ErrorField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private TortaTec.WcfService.OpenUrl OpenUrlField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private TortaTec.WcfService.Item[] ResultField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private long TimestampField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private TortaTec.WcfService.Error WarningField;

        

        [global::System.ComponentModel.BrowsableAttribute(false)]

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {

            get {

                return this.extensionDataField;

            }

            set {

                this.extensionDataField = value;

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public TortaTec.WcfService.Error Error {

            get {

                return this.ErrorField;

            }

            set {

                if ((object.ReferenceEquals(this.ErrorField, value) != true)) {

                    this.ErrorField = value;

                    this.RaisePropertyChanged("Error");

                }

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public TortaTec.WcfService.OpenUrl OpenUrl {

            get {

                return this.OpenUrlField;

            }

            set {

                if ((object.ReferenceEquals(this.OpenUrlField, value) != true)) {

                    this.OpenUrlField = value;

                    this.RaisePropertyChanged("OpenUrl");

                }

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public TortaTec.WcfService.Item[] Result {

            get {

                return this.ResultField;

            }

            set {

                if ((object.ReferenceEquals(this.ResultField, value) != true)) {

                    this.ResultField = value;

                    this.RaisePropertyChanged("Result");

                }

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public long Timestamp {

            get {

                return this.TimestampField;

            }

            set {

                if ((this.TimestampField.Equals(value) != true)) {

                    this.TimestampField = value;

                    this.RaisePropertyChanged("Timestamp");

                }

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public TortaTec.WcfService.Error Warning {

            get {

                return this.WarningField;

            }

            set {

                if ((object.ReferenceEquals(this.WarningField, value) != true)) {

                    this.WarningField = value;

                    this.RaisePropertyChanged("Warning");

                }

            }

        }

    

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        

        protected void RaisePropertyChanged(string propertyName) {

            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;

            if ((propertyChanged != null)) {

                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

    }

    

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfbase64Binary", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]

    [System.SerializableAttribute()]

    public class ResponseOfbase64Binary : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        

        [System.NonSerializedAttribute()]

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private TortaTec.WcfService.Error ErrorField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private TortaTec.WcfService.OpenUrl OpenUrlField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private byte[] ResultField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private long TimestampField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private TortaTec.WcfService.Error WarningField;

        

        [global::System.ComponentModel.BrowsableAttribute(false)]

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {

            get {

                return this.extensionDataField;

            }

            set {

                this.extensionDataField = value;

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public TortaTec.WcfService.Error Error {

            get {

                return this.ErrorField;

            }

            set {

                if ((object.ReferenceEquals(this.ErrorField, value) != true)) {

                    this.ErrorField = value;

                    this.RaisePropertyChanged("Error");

                }

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public TortaTec.WcfService.OpenUrl OpenUrl {

            get {

                return this.OpenUrlField;

            }

            set {

                if ((object.ReferenceEquals(this.OpenUrlField, value) != true)) {

                    this.OpenUrlField = value;

                    this.RaisePropertyChanged("OpenUrl");

                }

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public byte[] Result {

            get {

                return this.ResultField;

            }

            set {

                if ((object.ReferenceEquals(this.ResultField, value) != true)) {

                    this.ResultField = value;

                    this.RaisePropertyChanged("Result");

                }

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public long Timestamp {

            get {

                return this.TimestampField;

            }

            set {

                if ((this.TimestampField.Equals(value) != true)) {

                    this.TimestampField = value;

                    this.RaisePropertyChanged("Timestamp");

                }

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public TortaTec.WcfService.Error Warning {

            get {

                return this.WarningField;

            }

            set {

                if ((object.ReferenceEquals(this.WarningField, value) != true)) {

                    this.WarningField = value;

                    this.RaisePropertyChanged("Warning");

                }

            }

        }

    

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        

        protected void RaisePropertyChanged(string propertyName) {

            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;

            if ((propertyChanged != null)) {

                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

    }

    

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfstring", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]

    [System.SerializableAttribute()]

    public class ResponseOfstring : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        

        [System.NonSerializedAttribute()]

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private TortaTec.WcfService.Error ErrorField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private TortaTec.WcfService.OpenUrl OpenUrlField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private string ResultField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private long TimestampField;

        

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private TortaTec.WcfService.Error WarningField;

        

        [global::System.ComponentModel.BrowsableAttribute(false)]

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {

            get {

                return this.extensionDataField;

            }

            set {

                this.extensionDataField = value;

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public TortaTec.WcfService.Error Error {

            get {

                return this.ErrorField;

            }

            set {

                if ((object.ReferenceEquals(this.ErrorField, value) != true)) {

                    this.ErrorField = value;

                    this.RaisePropertyChanged("Error");

                }

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public TortaTec.WcfService.OpenUrl OpenUrl {

            get {

                return this.OpenUrlField;

            }

            set {

                if ((object.ReferenceEquals(this.OpenUrlField, value) != true)) {

                    this.OpenUrlField = value;

                    this.RaisePropertyChanged("OpenUrl");

                }

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public string Result {

            get {

                return this.ResultField;

            }

            set {

                if ((object.ReferenceEquals(this.ResultField, value) != true)) {

                    this.ResultField = value;

                    this.RaisePropertyChanged("Result");

                }

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public long Timestamp {

            get {

                return this.TimestampField;

            }

            set {

                if ((this.TimestampField.Equals(value) != true)) {

                    this.TimestampField = value;

                    this.RaisePropertyChanged("Timestamp");

                }

            }

        }

        

        [System.Runtime.Serialization.DataMemberAttribute()]

        public TortaTec.WcfService.Error Warning {

            get {

                return this.WarningField;

            }

            set {

                if ((object.ReferenceEquals(this.WarningField, value) != true)) {

                    this.WarningField = value;

                    this.RaisePropertyChanged("Warning");

                }

            }

        }

    

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        

        protected void RaisePropertyChanged(string propertyName) {

            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;

            if ((propertyChanged != null)) {

                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

    }

    

    /// <summary>
    /// An earlier shape of the service contract (no session, two-way Ping), kept under another name;
    /// WcfApiServiceClient implements IWcfApiService of IWcfApiService.cs.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]

    public interface IWcfApiServiceSessionless {

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/RefreshAuthorization", ReplyAction="http://tempuri.org/IWcfApiService/RefreshAuthorizationResponse")]

        void RefreshAuthorization();

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/RefreshAuthorization", ReplyAction="http://tempuri.org/IWcfApiService/RefreshAuthorizationResponse")]

        System.Threading.Tasks.Task RefreshAuthorizationAsync();

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Ping", ReplyAction="http://tempuri.org/IWcfApiService/PingResponse")]

        void Ping();

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Ping", ReplyAction="http://tempuri.org/IWcfApiService/PingResponse")]

        System.Threading.Tasks.Task PingAsync();

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetChanges", ReplyAction="http://tempuri.org/IWcfApiService/GetChangesResponse")]

        TortaTec.WcfService.Change[] GetChanges(string[] path, long time, TortaTec.WcfService.ItemType filter);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetChanges", ReplyAction="http://tempuri.org/IWcfApiService/GetChangesResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Change[]> GetChangesAsync(string[] path, long time, TortaTec.WcfService.ItemType filter);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetCulture", ReplyAction="http://tempuri.org/IWcfApiService/SetCultureResponse")]

        TortaTec.WcfService.Response SetCulture(string culture);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetCulture", ReplyAction="http://tempuri.org/IWcfApiService/SetCultureResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Response> SetCultureAsync(string culture);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetLogId", ReplyAction="http://tempuri.org/IWcfApiService/SetLogIdResponse")]

        void SetLogId(string id);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetLogId", ReplyAction="http://tempuri.org/IWcfApiService/SetLogIdResponse")]

        System.Threading.Tasks.Task SetLogIdAsync(string id);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetAccessToken", ReplyAction="http://tempuri.org/IWcfApiService/SetAccessTokenResponse")]

        TortaTec.WcfService.Response SetAccessToken(string token);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetAccessToken", ReplyAction="http://tempuri.org/IWcfApiService/SetAccessTokenResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Response> SetAccessTokenAsync(string token);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Get", ReplyAction="http://tempuri.org/IWcfApiService/GetResponse")]

        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs Get(string[] path);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Get", ReplyAction="http://tempuri.org/IWcfApiService/GetResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> GetAsync(string[] path);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Enum", ReplyAction="http://tempuri.org/IWcfApiService/EnumResponse")]

        TortaTec.WcfService.ResponseOfArrayOfItem3lbZ_Slvs Enum(string[] path, TortaTec.WcfService.ItemType filter);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Enum", ReplyAction="http://tempuri.org/IWcfApiService/EnumResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfArrayOfItem3lbZ_Slvs> EnumAsync(string[] path, TortaTec.WcfService.ItemType filter);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CreateFolder", ReplyAction="http://tempuri.org/IWcfApiService/CreateFolderResponse")]

        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs CreateFolder(string[] path, string name);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CreateFolder", ReplyAction="http://tempuri.org/IWcfApiService/CreateFolderResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> CreateFolderAsync(string[] path, string name);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/CreateFileResponse")]

        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs CreateFile(string[] path, string name, byte[] bytes);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/CreateFileResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> CreateFileAsync(string[] path, string name, byte[] bytes);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Delete", ReplyAction="http://tempuri.org/IWcfApiService/DeleteResponse")]

        TortaTec.WcfService.Response Delete(string[] path);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Delete", ReplyAction="http://tempuri.org/IWcfApiService/DeleteResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Response> DeleteAsync(string[] path);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SortByKey", ReplyAction="http://tempuri.org/IWcfApiService/SortByKeyResponse")]

        TortaTec.WcfService.Response SortByKey(string[] path, string key, bool descOrNewToBegin);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SortByKey", ReplyAction="http://tempuri.org/IWcfApiService/SortByKeyResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Response> SortByKeyAsync(string[] path, string key, bool descOrNewToBegin);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SortCustom", ReplyAction="http://tempuri.org/IWcfApiService/SortCustomResponse")]

        TortaTec.WcfService.Response SortCustom(string[] path, string[] id);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SortCustom", ReplyAction="http://tempuri.org/IWcfApiService/SortCustomResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Response> SortCustomAsync(string[] path, string[] id);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Rename", ReplyAction="http://tempuri.org/IWcfApiService/RenameResponse")]

        TortaTec.WcfService.Response Rename(string[] path, string name);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Rename", ReplyAction="http://tempuri.org/IWcfApiService/RenameResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Response> RenameAsync(string[] path, string name);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/UpdateFileStreamResponse")]

        TortaTec.WcfService.Response UpdateFileStream(string[] path, byte[] bytes);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/UpdateFileStreamResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Response> UpdateFileStreamAsync(string[] path, byte[] bytes);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetFileStream", ReplyAction="http://tempuri.org/IWcfApiService/GetFileStreamResponse")]

        TortaTec.WcfService.ResponseOfbase64Binary GetFileStream(string[] path);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetFileStream", ReplyAction="http://tempuri.org/IWcfApiService/GetFileStreamResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfbase64Binary> GetFileStreamAsync(string[] path);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetImage", ReplyAction="http://tempuri.org/IWcfApiService/GetImageResponse")]

        TortaTec.WcfService.ResponseOfbase64Binary GetImage(string[] path, int maxWidth, int maxHeight);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetImage", ReplyAction="http://tempuri.org/IWcfApiService/GetImageResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfbase64Binary> GetImageAsync(string[] path, int maxWidth, int maxHeight);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CallCustomOp", ReplyAction="http://tempuri.org/IWcfApiService/CallCustomOpResponse")]

        TortaTec.WcfService.Response CallCustomOp(string[] path, string name);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CallCustomOp", ReplyAction="http://tempuri.org/IWcfApiService/CallCustomOpResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Response> CallCustomOpAsync(string[] path, string name);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/RemoveFromCache", ReplyAction="http://tempuri.org/IWcfApiService/RemoveFromCacheResponse")]

        void RemoveFromCache(string[] path);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/RemoveFromCache", ReplyAction="http://tempuri.org/IWcfApiService/RemoveFromCacheResponse")]

        System.Threading.Tasks.Task RemoveFromCacheAsync(string[] path);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/OpenConsole", ReplyAction="http://tempuri.org/IWcfApiService/OpenConsoleResponse")]

        void OpenConsole();

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/OpenConsole", ReplyAction="http://tempuri.org/IWcfApiService/OpenConsoleResponse")]

        System.Threading.Tasks.Task OpenConsoleAsync();

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_GetFileStream", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_GetFileStreamResponse")]

        TortaTec.WcfService.ResponseOfstring Pipe_GetFileStream(string[] path);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_GetFileStream", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_GetFileStreamResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfstring> Pipe_GetFileStreamAsync(string[] path);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_GetImage", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_GetImageResponse")]

        TortaTec.WcfService.ResponseOfstring Pipe_GetImage(string[] path, int maxWidth, int maxHeight);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_GetImage", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_GetImageResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfstring> Pipe_GetImageAsync(string[] path, int maxWidth, int maxHeight);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/File_CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/File_CreateFileResponse")]

        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs File_CreateFile(string[] path, string name, string filePath);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/File_CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/File_CreateFileResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> File_CreateFileAsync(string[] path, string name, string filePath);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/File_UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/File_UpdateFileStreamResponse")]

        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs File_UpdateFileStream(string[] path, string filePath);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/File_UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/File_UpdateFileStreamResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> File_UpdateFileStreamAsync(string[] path, string filePath);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_CreateFileResponse")]

        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs Pipe_CreateFile(string[] path, string name, string pipeName);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_CreateFileResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> Pipe_CreateFileAsync(string[] path, string name, string pipeName);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_UpdateFileStreamResponse")]

        TortaTec.WcfService.Response Pipe_UpdateFileStream(string[] path, string pipeName);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_UpdateFileStreamResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Response> Pipe_UpdateFileStreamAsync(string[] path, string pipeName);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CanMove", ReplyAction="http://tempuri.org/IWcfApiService/CanMoveResponse")]

        TortaTec.WcfService.Response CanMove(string[] src, string[] dst);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CanMove", ReplyAction="http://tempuri.org/IWcfApiService/CanMoveResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Response> CanMoveAsync(string[] src, string[] dst);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CanCopy", ReplyAction="http://tempuri.org/IWcfApiService/CanCopyResponse")]

        TortaTec.WcfService.Response CanCopy(string[] src, string[] dst);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CanCopy", ReplyAction="http://tempuri.org/IWcfApiService/CanCopyResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Response> CanCopyAsync(string[] src, string[] dst);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Move", ReplyAction="http://tempuri.org/IWcfApiService/MoveResponse")]

        TortaTec.WcfService.Response Move(string[] src, string[] dst);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Move", ReplyAction="http://tempuri.org/IWcfApiService/MoveResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Response> MoveAsync(string[] src, string[] dst);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Copy", ReplyAction="http://tempuri.org/IWcfApiService/CopyResponse")]

        TortaTec.WcfService.Response Copy(string[] src, string[] dst);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Copy", ReplyAction="http://tempuri.org/IWcfApiService/CopyResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Response> CopyAsync(string[] src, string[] dst);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Timeout", ReplyAction="http://tempuri.org/IWcfApiService/TimeoutResponse")]

        TortaTec.WcfService.Response Timeout([System.ServiceModel.MessageParameterAttribute(Name="timeout")] int timeout1);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Timeout", ReplyAction="http://tempuri.org/IWcfApiService/TimeoutResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.Response> TimeoutAsync(int timeout);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetIconStream", ReplyAction="http://tempuri.org/IWcfApiService/GetIconStreamResponse")]

        TortaTec.WcfService.ResponseOfbase64Binary GetIconStream(string id);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetIconStream", ReplyAction="http://tempuri.org/IWcfApiService/GetIconStreamResponse")]

        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfbase64Binary> GetIconStreamAsync(string id);

    }

    

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]

    public class WcfApiServiceClient : System.ServiceModel.ClientBase<TortaTec.WcfService.IWcfApiService>, TortaTec.WcfService.IWcfApiService {

        

        public WcfApiServiceClient() {

        }

        

        public WcfApiServiceClient(string endpointConfigurationName) : 

                base(endpointConfigurationName) {

        }

        

        public WcfApiServiceClient(string endpointConfigurationName, string remoteAddress) : 

                base(endpointConfigurationName, remoteAddress) {

        }

        

        public WcfApiServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 

                base(endpointConfigurationName, remoteAddress) {

        }

        

        public WcfApiServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 

                base(binding, remoteAddress) {

        }

        

        public void RefreshAuthorization() {

            base.Channel.RefreshAuthorization();

        }

        

        public System.Threading.Tasks.Task RefreshAuthorizationAsync() {

            return base.Channel.RefreshAuthorizationAsync();

        }

        

        public void Ping() {

            base.Channel.Ping();

        }

        

        public System.Threading.Tasks.Task PingAsync() {

            return base.Channel.PingAsync();

        }

        

        public TortaTec.WcfService.Change[] GetChanges(string[] path, long time, TortaTec.WcfService.ItemType filter) {

            return base.Channel.GetChanges(path, time, filter);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Change[]> GetChangesAsync(string[] path, long time, TortaTec.WcfService.ItemType filter) {

            return base.Channel.GetChangesAsync(path, time, filter);

        }

        

        public TortaTec.WcfService.Response SetCulture(string culture) {

            return base.Channel.SetCulture(culture);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> SetCultureAsync(string culture) {

            return base.Channel.SetCultureAsync(culture);

        }

        

        public void SetLogId(string id) {

            base.Channel.SetLogId(id);

        }

        

        public System.Threading.Tasks.Task SetLogIdAsync(string id) {

            return base.Channel.SetLogIdAsync(id);

        }

        

        public TortaTec.WcfService.Response SetAccessToken(string token) {

            return base.Channel.SetAccessToken(token);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> SetAccessTokenAsync(string token) {

            return base.Channel.SetAccessTokenAsync(token);

        }

        

        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs Get(string[] path) {

            return base.Channel.Get(path);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> GetAsync(string[] path) {

            return base.Channel.GetAsync(path);

        }

        

        public TortaTec.WcfService.ResponseOfArrayOfItem3lbZ_Slvs Enum(string[] path, TortaTec.WcfService.ItemType filter) {

            return base.Channel.Enum(path, filter);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfArrayOfItem3lbZ_Slvs> EnumAsync(string[] path, TortaTec.WcfService.ItemType filter) {

            return base.Channel.EnumAsync(path, filter);

        }

        

        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs CreateFolder(string[] path, string name) {

            return base.Channel.CreateFolder(path, name);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> CreateFolderAsync(string[] path, string name) {

            return base.Channel.CreateFolderAsync(path, name);

        }

        

        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs CreateFile(string[] path, string name, byte[] bytes) {

            return base.Channel.CreateFile(path, name, bytes);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> CreateFileAsync(string[] path, string name, byte[] bytes) {

            return base.Channel.CreateFileAsync(path, name, bytes);

        }

        

        public TortaTec.WcfService.Response Delete(string[] path) {

            return base.Channel.Delete(path);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> DeleteAsync(string[] path) {

            return base.Channel.DeleteAsync(path);

        }

        

        public TortaTec.WcfService.Response SortByKey(string[] path, string key, bool descOrNewToBegin) {

            return base.Channel.SortByKey(path, key, descOrNewToBegin);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> SortByKeyAsync(string[] path, string key, bool descOrNewToBegin) {

            return base.Channel.SortByKeyAsync(path, key, descOrNewToBegin);

        }

        

        public TortaTec.WcfService.Response SortCustom(string[] path, string[] id) {

            return base.Channel.SortCustom(path, id);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> SortCustomAsync(string[] path, string[] id) {

            return base.Channel.SortCustomAsync(path, id);

        }

        

        public TortaTec.WcfService.Response Rename(string[] path, string name) {

            return base.Channel.Rename(path, name);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> RenameAsync(string[] path, string name) {

            return base.Channel.RenameAsync(path, name);

        }

        

        public TortaTec.WcfService.Response UpdateFileStream(string[] path, byte[] bytes) {

            return base.Channel.UpdateFileStream(path, bytes);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> UpdateFileStreamAsync(string[] path, byte[] bytes) {

            return base.Channel.UpdateFileStreamAsync(path, bytes);

        }

        

        public TortaTec.WcfService.ResponseOfbase64Binary GetFileStream(string[] path) {

            return base.Channel.GetFileStream(path);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfbase64Binary> GetFileStreamAsync(string[] path) {

            return base.Channel.GetFileStreamAsync(path);

        }

        

        public TortaTec.WcfService.ResponseOfbase64Binary GetImage(string[] path, int maxWidth, int maxHeight) {

            return base.Channel.GetImage(path, maxWidth, maxHeight);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfbase64Binary> GetImageAsync(string[] path, int maxWidth, int maxHeight) {

            return base.Channel.GetImageAsync(path, maxWidth, maxHeight);

        }

        

        public TortaTec.WcfService.Response CallCustomOp(string[] path, string name) {

            return base.Channel.CallCustomOp(path, name);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> CallCustomOpAsync(string[] path, string name) {

            return base.Channel.CallCustomOpAsync(path, name);

        }

        

        public void RemoveFromCache(string[] path) {

            base.Channel.RemoveFromCache(path);

        }

        

        public System.Threading.Tasks.Task RemoveFromCacheAsync(string[] path) {

            return base.Channel.RemoveFromCacheAsync(path);

        }

        

        public void OpenConsole() {

            base.Channel.OpenConsole();

        }

        

        public System.Threading.Tasks.Task OpenConsoleAsync() {

            return base.Channel.OpenConsoleAsync();

        }

        

        public TortaTec.WcfService.ResponseOfstring Pipe_GetFileStream(string[] path) {

            return base.Channel.Pipe_GetFileStream(path);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfstring> Pipe_GetFileStreamAsync(string[] path) {

            return base.Channel.Pipe_GetFileStreamAsync(path);

        }

        

        public TortaTec.WcfService.ResponseOfstring Pipe_GetImage(string[] path, int maxWidth, int maxHeight) {

            return base.Channel.Pipe_GetImage(path, maxWidth, maxHeight);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfstring> Pipe_GetImageAsync(string[] path, int maxWidth, int maxHeight) {

            return base.Channel.Pipe_GetImageAsync(path, maxWidth, maxHeight);

        }

        

        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs File_CreateFile(string[] path, string name, string filePath) {

            return base.Channel.File_CreateFile(path, name, filePath);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> File_CreateFileAsync(string[] path, string name, string filePath) {

            return base.Channel.File_CreateFileAsync(path, name, filePath);

        }

        

        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs File_UpdateFileStream(string[] path, string filePath) {

            return base.Channel.File_UpdateFileStream(path, filePath);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> File_UpdateFileStreamAsync(string[] path, string filePath) {

            return base.Channel.File_UpdateFileStreamAsync(path, filePath);

        }

        

        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs Pipe_CreateFile(string[] path, string name, string pipeName) {

            return base.Channel.Pipe_CreateFile(path, name, pipeName);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> Pipe_CreateFileAsync(string[] path, string name, string pipeName) {

            return base.Channel.Pipe_CreateFileAsync(path, name, pipeName);

        }

        

        public TortaTec.WcfService.Response Pipe_UpdateFileStream(string[] path, string pipeName) {

            return base.Channel.Pipe_UpdateFileStream(path, pipeName);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> Pipe_UpdateFileStreamAsync(string[] path, string pipeName) {

            return base.Channel.Pipe_UpdateFileStreamAsync(path, pipeName);

        }

        

        public TortaTec.WcfService.Response CanMove(string[] src, string[] dst) {

            return base.Channel.CanMove(src, dst);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> CanMoveAsync(string[] src, string[] dst) {

            return base.Channel.CanMoveAsync(src, dst);

        }

        

        public TortaTec.WcfService.Response CanCopy(string[] src, string[] dst) {

            return base.Channel.CanCopy(src, dst);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> CanCopyAsync(string[] src, string[] dst) {

            return base.Channel.CanCopyAsync(src, dst);

        }

        

        public TortaTec.WcfService.Response Move(string[] src, string[] dst) {

            return base.Channel.Move(src, dst);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> MoveAsync(string[] src, string[] dst) {

            return base.Channel.MoveAsync(src, dst);

        }

        

        public TortaTec.WcfService.Response Copy(string[] src, string[] dst) {

            return base.Channel.Copy(src, dst);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> CopyAsync(string[] src, string[] dst) {

            return base.Channel.CopyAsync(src, dst);

        }

        

        public TortaTec.WcfService.Response Timeout(int timeout1) {

            return base.Channel.Timeout(timeout1);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> TimeoutAsync(int timeout) {

            return base.Channel.TimeoutAsync(timeout);

        }

        

        public TortaTec.WcfService.ResponseOfbase64Binary GetIconStream(string id) {

            return base.Channel.GetIconStream(id);

        }

        

        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfbase64Binary> GetIconStreamAsync(string id) {

            return base.Channel.GetIconStreamAsync(id);

        }

    }
}
