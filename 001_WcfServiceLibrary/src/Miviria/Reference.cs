namespace WcfServiceLibrary.Miviria {
    using System.Xml.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class Account {
        
        private int idField;
        
        private string fullNameField;
        
        private string pageUrlField;
        
        private System.DateTime insertedField;
        
        private System.Nullable<System.DateTime> changedField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        public string PageUrl {
            get {
                return this.pageUrlField;
            }
            set {
                this.pageUrlField = value;
            }
        }
        
        public System.DateTime Inserted {
            get {
                return this.insertedField;
            }
            set {
                this.insertedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Changed {
            get {
                return this.changedField;
            }
            set {
                this.changedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class Tab {
        
        private int idField;
        
        private string nameField;
        
        private string pageUrlField;
        
        private System.Nullable<System.DateTime> changedField;
        
        private bool publicField;
        
        private bool isPasswordProtectedField;
        
        private string sortingField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string PageUrl {
            get {
                return this.pageUrlField;
            }
            set {
                this.pageUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Changed {
            get {
                return this.changedField;
            }
            set {
                this.changedField = value;
            }
        }
        
        public bool Public {
            get {
                return this.publicField;
            }
            set {
                this.publicField = value;
            }
        }
        
        public bool IsPasswordProtected {
            get {
                return this.isPasswordProtectedField;
            }
            set {
                this.isPasswordProtectedField = value;
            }
        }
        
        public string Sorting {
            get {
                return this.sortingField;
            }
            set {
                this.sortingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class Album {
        
        private int idField;
        
        private string nameField;
        
        private string pageUrlField;
        
        private System.DateTime insertedField;
        
        private System.Nullable<System.DateTime> changedField;
        
        private int photosField;
        
        private Licence licenceField;
        
        private bool isPasswordProtectedField;
        
        private int watermarkTypeField;
        
        private string sortingField;
        
        private string imagePatternUrlField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string PageUrl {
            get {
                return this.pageUrlField;
            }
            set {
                this.pageUrlField = value;
            }
        }
        
        public System.DateTime Inserted {
            get {
                return this.insertedField;
            }
            set {
                this.insertedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Changed {
            get {
                return this.changedField;
            }
            set {
                this.changedField = value;
            }
        }
        
        public int Photos {
            get {
                return this.photosField;
            }
            set {
                this.photosField = value;
            }
        }
        
        public Licence Licence {
            get {
                return this.licenceField;
            }
            set {
                this.licenceField = value;
            }
        }
        
        public bool IsPasswordProtected {
            get {
                return this.isPasswordProtectedField;
            }
            set {
                this.isPasswordProtectedField = value;
            }
        }
        
        public int WatermarkType {
            get {
                return this.watermarkTypeField;
            }
            set {
                this.watermarkTypeField = value;
            }
        }
        
        public string Sorting {
            get {
                return this.sortingField;
            }
            set {
                this.sortingField = value;
            }
        }
        
        public string ImagePatternUrl {
            get {
                return this.imagePatternUrlField;
            }
            set {
                this.imagePatternUrlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class Licence {
        
        private bool enableDownloadField;
        
        public bool EnableDownload {
            get {
                return this.enableDownloadField;
            }
            set {
                this.enableDownloadField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class Photo {
        
        private int idField;
        
        private string nameField;
        
        private string pageUrlField;
        
        private int mediaTypeField;
        
        private long sizeField;
        
        private int widthField;
        
        private int heightField;
        
        private System.DateTime insertedField;
        
        private System.Nullable<System.DateTime> timestampField;
        
        private System.Nullable<System.DateTime> changedField;
        
        private string originalImageUrlField;
        
        private string imagePatternUrlField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string PageUrl {
            get {
                return this.pageUrlField;
            }
            set {
                this.pageUrlField = value;
            }
        }
        
        public int MediaType {
            get {
                return this.mediaTypeField;
            }
            set {
                this.mediaTypeField = value;
            }
        }
        
        public long Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        public int Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        public int Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        public System.DateTime Inserted {
            get {
                return this.insertedField;
            }
            set {
                this.insertedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Changed {
            get {
                return this.changedField;
            }
            set {
                this.changedField = value;
            }
        }
        
        public string OriginalImageUrl {
            get {
                return this.originalImageUrlField;
            }
            set {
                this.originalImageUrlField = value;
            }
        }
        
        public string ImagePatternUrl {
            get {
                return this.imagePatternUrlField;
            }
            set {
                this.imagePatternUrlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class Id_Name {
        
        private int idField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class ResultBase {
        
        private bool successField;
        
        private string codeField;
        
        private string messageField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Id_Name[]))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class SimpleResult : ResultBase {
        
        private object resultField;
        
        public object Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class AccountResult : ResultBase {
        
        private Account resultField;
        
        public Account Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class TabResult : ResultBase {
        
        private Tab resultField;
        
        public Tab Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class TabsResult : ResultBase {
        
        private Tab[] resultField;
        
        public Tab[] Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class AlbumResult : ResultBase {
        
        private Album resultField;
        
        public Album Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class AlbumsResult : ResultBase {
        
        private Album[] resultField;
        
        public Album[] Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class PhotoResult : ResultBase {
        
        private Photo resultField;
        
        public Photo Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public partial class PhotosResult : ResultBase {
        
        private Photo[] resultField;
        
        public Photo[] Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
}
