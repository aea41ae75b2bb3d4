/*
 * These are the data contract classes that Item refers to. Item holds CustomOperations, Icon,
 * ImageInfo, SortKey and AllowedOperations directly, and AllowedOperations in turn holds
 * RenamingRule and SortKey values. Every class follows one pattern: private OptionalField backing
 * fields, plus DataMember properties whose setters store a value and raise PropertyChanged only
 * when it differs. Reference types are compared by identity and other types by Equals. Each class
 * also has a non-serialized ExtensionData bag for unknown members and a protected
 * RaisePropertyChanged helper. Notifications do not bubble up: a change inside a RenamingRule
 * fires only on that RenamingRule, never on the AllowedOperations or Item holding it.
 */
namespace TortaTec.WcfService {

    /// <summary>
    /// Carries bool flags plus RenamingRule values for CreateFile, CreateFolder and Rename, and a
    /// list of SortKey values. The serializer matches it by the contract Name and Namespace given
    /// here, not by the class name.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AllowedOperations", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AllowedOperations : global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// Filled by DataContractSerializer with any members the incoming data has and this class
        /// lacks, and written back on output. It is excluded from field-based [Serializable]
        /// formatting.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _ExtensionData;

        /// <summary>
        /// A RenamingRule member is null when it is absent from the data, so code reading
        /// CreateFile, CreateFolder or Rename has to test for null before reading its fields.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private RenamingRule _CreateFile;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private RenamingRule _CreateFolder;

        /// <summary>
        /// Bool flags default to false, so a stream that omits one reads as false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _Delete;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _EnumFiles;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _EnumFolders;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _GetImage;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private RenamingRule _Rename;

        /// <summary>
        /// Arrays may arrive null, empty or with repeated entries; nothing in this class checks
        /// their contents.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SortKey[] _SortKeys;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] _SupportedFormats;

        /// <summary>
        /// UpdateStream also reads as false when absent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _UpdateStream;

        /// <summary>
        /// Hidden from property grids; assigning it raises no notification.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._ExtensionData;
            }
            set {
                this._ExtensionData = value;
            }
        }

        /// <summary>
        /// Deserialization writes through this setter. An incoming null matches the null default
        /// and raises nothing, while a non-null rule raises CreateFile.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RenamingRule CreateFile {
            get {
                return this._CreateFile;
            }
            set {
                // Identity comparison: two RenamingRule instances with the same fields still count
                // as a change.
                if (!object.ReferenceEquals(this._CreateFile, value)) {
                    this._CreateFile = value;
                    this.RaisePropertyChanged("CreateFile");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RenamingRule CreateFolder {
            get {
                return this._CreateFolder;
            }
            set {
                if (!object.ReferenceEquals(this._CreateFolder, value)) {
                    this._CreateFolder = value;
                    this.RaisePropertyChanged("CreateFolder");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Delete {
            get {
                return this._Delete;
            }
            set {
                // bool.Equals makes a repeated assignment of the same flag a no-op; setting Delete
                // to true twice raises one event.
                if (!this._Delete.Equals(value)) {
                    this._Delete = value;
                    this.RaisePropertyChanged("Delete");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnumFiles {
            get {
                return this._EnumFiles;
            }
            set {
                if (!this._EnumFiles.Equals(value)) {
                    this._EnumFiles = value;
                    this.RaisePropertyChanged("EnumFiles");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnumFolders {
            get {
                return this._EnumFolders;
            }
            set {
                if (!this._EnumFolders.Equals(value)) {
                    this._EnumFolders = value;
                    this.RaisePropertyChanged("EnumFolders");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool GetImage {
            get {
                return this._GetImage;
            }
            set {
                if (!this._GetImage.Equals(value)) {
                    this._GetImage = value;
                    this.RaisePropertyChanged("GetImage");
                }
            }
        }

        /// <summary>
        /// Rename is independent of CreateFile and CreateFolder. The three may hold the same
        /// RenamingRule instance, and then a change to that instance is seen through all three.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RenamingRule Rename {
            get {
                return this._Rename;
            }
            set {
                if (!object.ReferenceEquals(this._Rename, value)) {
                    this._Rename = value;
                    this.RaisePropertyChanged("Rename");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SortKey[] SortKeys {
            get {
                return this._SortKeys;
            }
            set {
                // Sorting an existing SortKeys array in place keeps the same reference, so no
                // SortKeys event is raised; assign a new array to notify.
                if (!object.ReferenceEquals(this._SortKeys, value)) {
                    this._SortKeys = value;
                    this.RaisePropertyChanged("SortKeys");
                }
            }
        }

        /// <summary>
        /// Entries are plain strings; nothing here trims, validates or removes duplicates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string[] SupportedFormats {
            get {
                return this._SupportedFormats;
            }
            set {
                if (!object.ReferenceEquals(this._SupportedFormats, value)) {
                    this._SupportedFormats = value;
                    this.RaisePropertyChanged("SupportedFormats");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UpdateStream {
            get {
                return this._UpdateStream;
            }
            set {
                if (!this._UpdateStream.Equals(value)) {
                    this._UpdateStream = value;
                    this.RaisePropertyChanged("UpdateStream");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected and non-virtual, and each class in this file has its own copy. An event on one
        /// object therefore says nothing about the objects nested in it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Reading the event into a local before testing it avoids a race where the last
            // handler is removed between the null check and the call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds InvalidChars, MaxLength, Name and the OnlyOnce flag. It only stores these values and
    /// enforces none of them itself; any check against a candidate name happens elsewhere.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RenamingRule", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class RenamingRule : global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {

        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _ExtensionData;

        /// <summary>
        /// InvalidChars serializes as a char array, and null and empty are distinct values.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private char[] _InvalidChars;

        /// <summary>
        /// MaxLength is a uint, so it cannot be negative. It is 0 when absent, and nothing here
        /// says what 0 means.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint _MaxLength;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Name;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _OnlyOnce;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._ExtensionData;
            }
            set {
                this._ExtensionData = value;
            }
        }

        /// <summary>
        /// Changing characters inside the current array raises no InvalidChars event, since the
        /// setter checks identity only.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public char[] InvalidChars {
            get {
                return this._InvalidChars;
            }
            set {
                if (!object.ReferenceEquals(this._InvalidChars, value)) {
                    this._InvalidChars = value;
                    this.RaisePropertyChanged("InvalidChars");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint MaxLength {
            get {
                return this._MaxLength;
            }
            set {
                // Example: MaxLength is 0 and is set to 255. Equals is false, so the field becomes
                // 255 and MaxLength is raised. Setting 255 again returns early.
                if (!this._MaxLength.Equals(value)) {
                    this._MaxLength = value;
                    this.RaisePropertyChanged("MaxLength");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._Name;
            }
            set {
                // Compared by reference, so an equal string from another source still raises Name.
                if (!object.ReferenceEquals(this._Name, value)) {
                    this._Name = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnlyOnce {
            get {
                return this._OnlyOnce;
            }
            set {
                // OnlyOnce is a plain bool; this class neither counts uses nor acts on it.
                if (!this._OnlyOnce.Equals(value)) {
                    this._OnlyOnce = value;
                    this.RaisePropertyChanged("OnlyOnce");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // Invoked with the current object as sender, so a handler subscribed to several
            // RenamingRule objects can tell them apart.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Pairs a Key with a DisplayName and the DescOrNewToBegin bool. Item.Sorting holds a single
    /// one, and AllowedOperations.SortKeys holds an array.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SortKey", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SortKey : global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {

        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _ExtensionData;

        /// <summary>
        /// Defaults to false when absent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _DescOrNewToBegin;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _DisplayName;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Key;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._ExtensionData;
            }
            set {
                this._ExtensionData = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DescOrNewToBegin {
            get {
                return this._DescOrNewToBegin;
            }
            set {
                // The same value in means no event. Toggling false, true, false raises two events
                // and ends where it started.
                if (!this._DescOrNewToBegin.Equals(value)) {
                    this._DescOrNewToBegin = value;
                    this.RaisePropertyChanged("DescOrNewToBegin");
                }
            }
        }

        /// <summary>
        /// DisplayName and Key are separate strings; neither is derived from the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                if (!object.ReferenceEquals(this._DisplayName, value)) {
                    this._DisplayName = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }

        /// <summary>
        /// Key is compared by reference, and nothing here matches it against any list of keys.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Key {
            get {
                return this._Key;
            }
            set {
                if (!object.ReferenceEquals(this._Key, value)) {
                    this._Key = value;
                    this.RaisePropertyChanged("Key");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds a Name, a DisplayName and an OpenUrl; each Item can carry an array of these in
    /// CustomOperations.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="CustomOperations", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class CustomOperations : global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {

        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _ExtensionData;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _DisplayName;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Name;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private OpenUrl _OpenUrl;

        /// <summary>
        /// Keeps CustomOperations members this contract does not declare across a
        /// DataContractSerializer read and write.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._ExtensionData;
            }
            set {
                this._ExtensionData = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                if (!object.ReferenceEquals(this._DisplayName, value)) {
                    this._DisplayName = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }

        /// <summary>
        /// Name and DisplayName are independent; setting one raises only its own property name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._Name;
            }
            set {
                if (!object.ReferenceEquals(this._Name, value)) {
                    this._Name = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public OpenUrl OpenUrl {
            get {
                return this._OpenUrl;
            }
            set {
                // OpenUrl is compared by reference, so a different instance always counts as a
                // change, even one with equal contents.
                if (!object.ReferenceEquals(this._OpenUrl, value)) {
                    this._OpenUrl = value;
                    this.RaisePropertyChanged("OpenUrl");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Pairs an Id with a Tooltip; Item.Icons holds an array of these.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Icon", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Icon : global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {

        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _ExtensionData;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Id;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Tooltip;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._ExtensionData;
            }
            set {
                this._ExtensionData = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this._Id;
            }
            set {
                // Setting Id to an equal but distinct string raises Id; setting the same instance
                // does not.
                if (!object.ReferenceEquals(this._Id, value)) {
                    this._Id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tooltip {
            get {
                return this._Tooltip;
            }
            set {
                if (!object.ReferenceEquals(this._Tooltip, value)) {
                    this._Tooltip = value;
                    this.RaisePropertyChanged("Tooltip");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Carries Height, Width and an ImageType value for Item.ImageInfo.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ImageInfo", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class ImageInfo : global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {

        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _ExtensionData;

        /// <summary>
        /// Height and Width are signed int, so negative sizes can be stored; nothing here rejects
        /// them, and both are 0 when absent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int _Height;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImageType _Type;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int _Width;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._ExtensionData;
            }
            set {
                this._ExtensionData = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Height {
            get {
                return this._Height;
            }
            set {
                // Example: Height is 0 and is set to 480, which raises Height; setting 480 again
                // raises nothing. Width behaves the same way.
                if (!this._Height.Equals(value)) {
                    this._Height = value;
                    this.RaisePropertyChanged("Height");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ImageType Type {
            get {
                return this._Type;
            }
            set {
                // ImageType is compared with Equals here, not by identity as the class-typed
                // members are.
                if (!this._Type.Equals(value)) {
                    this._Type = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Width {
            get {
                return this._Width;
            }
            set {
                if (!this._Width.Equals(value)) {
                    this._Width = value;
                    this.RaisePropertyChanged("Width");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // Handlers run synchronously on the setter's thread and finish before the setter
            // returns.
            if (propertyChanged != null) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
