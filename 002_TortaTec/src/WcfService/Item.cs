/*
 * Item is a serializable data contract describing one entry: names, id, timestamps, size, version,
 * type, position, icons, image details, sort key, and the operations allowed on it. Each value
 * lives in a private field and is serialized through a DataMember property. A setter stores a
 * value and raises PropertyChanged only when it differs from the current one. Unknown members in
 * incoming data are kept in ExtensionData so a read-then-write keeps them. Nested members such as
 * AllowedOperations and ImageInfo raise their own events, so a change inside them is never
 * reported on Item.
 */
namespace TortaTec.WcfService {

    /// <summary>
    /// Both attribute families apply: [Serializable] for field-based formatters and DataContract
    /// for DataContractSerializer. The serializer matches on the contract Name and Namespace, not
    /// the CLR class name, so changing these values changes what data it accepts.
    /// DebuggerStepThrough makes the debugger step over every accessor here.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Item", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Item : global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// Holds members found in incoming data that this contract does not declare, so
        /// DataContractSerializer can write them back out. NonSerialized keeps the bag out of
        /// field-based [Serializable] formatting.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _ExtensionData;

        /// <summary>
        /// OptionalField on each backing field lets field-based deserialization accept a stream
        /// that lacks that field. The field is then left at its default: null for objects, strings
        /// and arrays, and zero or false for numbers and flags.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private AllowedOperations _AllowedOperations;

        /// <summary>
        /// Nullable, so an absent time is a distinct state from DateTime.MinValue; ModifyTime and
        /// Index work the same way.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> _CreateTime;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private CustomOperations[] _CustomOperations;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _DisplayName;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private FileType _FileType;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Icon[] _Icons;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Id;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImageInfo _ImageInfo;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<uint> _Index;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> _ModifyTime;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _PageUrl;

        /// <summary>
        /// Size and Version are unsigned 64-bit, so they can exceed long.MaxValue but never go
        /// negative.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ulong _Size;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SortKey _Sorting;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ItemType _Type;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ulong _Version;

        /// <summary>
        /// Browsable(false) hides the extension bag from property grids. Unlike the DataMember
        /// properties below, its setter raises no PropertyChanged.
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
        /// DataMember sits on the property, so serialization reads and writes through these
        /// accessors under the property name. On deserialization this setter runs and may raise
        /// PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AllowedOperations AllowedOperations {
            get {
                return this._AllowedOperations;
            }
            set {
                // AllowedOperations is a class, so the guard compares identity. Assigning a
                // different instance with identical contents still raises the event, while
                // mutating the current instance raises nothing here.
                if (!object.ReferenceEquals(this._AllowedOperations, value)) {
                    this._AllowedOperations = value;
                    this.RaisePropertyChanged("AllowedOperations");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateTime {
            get {
                return this._CreateTime;
            }
            set {
                // Nullable<DateTime>.Equals compares by value. Assigning null when the field is
                // already null raises nothing. Going from null to a time, or from one time to a
                // different one, raises CreateTime once.
                if (!this._CreateTime.Equals(value)) {
                    this._CreateTime = value;
                    this.RaisePropertyChanged("CreateTime");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CustomOperations[] CustomOperations {
            get {
                return this._CustomOperations;
            }
            set {
                // For arrays the identity check means replacing an element inside the current
                // array raises no event; only assigning a new array does.
                if (!object.ReferenceEquals(this._CustomOperations, value)) {
                    this._CustomOperations = value;
                    this.RaisePropertyChanged("CustomOperations");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                // Strings are compared by reference, not content, so setting an equal but
                // separately built string, such as one from a second deserialization, still raises
                // DisplayName.
                if (!object.ReferenceEquals(this._DisplayName, value)) {
                    this._DisplayName = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FileType FileType {
            get {
                return this._FileType;
            }
            set {
                if (!this._FileType.Equals(value)) {
                    this._FileType = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Icon[] Icons {
            get {
                return this._Icons;
            }
            set {
                if (!object.ReferenceEquals(this._Icons, value)) {
                    this._Icons = value;
                    this.RaisePropertyChanged("Icons");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this._Id;
            }
            set {
                if (!object.ReferenceEquals(this._Id, value)) {
                    this._Id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ImageInfo ImageInfo {
            get {
                return this._ImageInfo;
            }
            set {
                if (!object.ReferenceEquals(this._ImageInfo, value)) {
                    this._ImageInfo = value;
                    this.RaisePropertyChanged("ImageInfo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<uint> Index {
            get {
                return this._Index;
            }
            set {
                // Example: Index is null and is set to 0. Equals(0) is false, so the field becomes
                // 0 and Index is raised. Setting 0 again returns early.
                if (!this._Index.Equals(value)) {
                    this._Index = value;
                    this.RaisePropertyChanged("Index");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ModifyTime {
            get {
                return this._ModifyTime;
            }
            set {
                if (!this._ModifyTime.Equals(value)) {
                    this._ModifyTime = value;
                    this.RaisePropertyChanged("ModifyTime");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PageUrl {
            get {
                return this._PageUrl;
            }
            set {
                if (!object.ReferenceEquals(this._PageUrl, value)) {
                    this._PageUrl = value;
                    this.RaisePropertyChanged("PageUrl");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ulong Size {
            get {
                return this._Size;
            }
            set {
                if (!this._Size.Equals(value)) {
                    this._Size = value;
                    this.RaisePropertyChanged("Size");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SortKey Sorting {
            get {
                return this._Sorting;
            }
            set {
                if (!object.ReferenceEquals(this._Sorting, value)) {
                    this._Sorting = value;
                    this.RaisePropertyChanged("Sorting");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ItemType Type {
            get {
                return this._Type;
            }
            set {
                if (!this._Type.Equals(value)) {
                    this._Type = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ulong Version {
            get {
                return this._Version;
            }
            set {
                if (!this._Version.Equals(value)) {
                    this._Version = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }

        /// <summary>
        /// Listeners learn only the name of the changed property. The args carry no old or new
        /// value, so a handler must read the property back.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected, so derived types can raise notifications for their own members. It does not
        /// check that propertyName names a real property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
