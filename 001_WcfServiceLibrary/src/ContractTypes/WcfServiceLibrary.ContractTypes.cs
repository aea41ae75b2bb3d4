namespace WcfServiceLibrary.ContractTypes {
    using System.Xml.Serialization;
    using WcfServiceLibrary.InsightAccount;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    public partial class UpdateNotifications {
        
        private string accessTokenField;
        
        private string clientIdField;
        
        private string deviceIdField;
        
        private string deviceProfileIdField;
        
        private Notification[] notificationsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccessToken {
            get {
                return this.accessTokenField;
            }
            set {
                this.accessTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeviceProfileId {
            get {
                return this.deviceProfileIdField;
            }
            set {
                this.deviceProfileIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
        public Notification[] Notifications {
            get {
                return this.notificationsField;
            }
            set {
                this.notificationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    public partial class UpdateNotificationsResponse {
        
        private NotificationsResponse updateNotificationsResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationsResponse UpdateNotificationsResult {
            get {
                return this.updateNotificationsResultField;
            }
            set {
                this.updateNotificationsResultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    public partial class UpdateApplication {
        
        private string accessTokenField;
        
        private string clientIdField;
        
        private string deviceIdField;
        
        private string deviceProfileIdField;
        
        private ApplicationConfiguration configField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccessToken {
            get {
                return this.accessTokenField;
            }
            set {
                this.accessTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeviceProfileId {
            get {
                return this.deviceProfileIdField;
            }
            set {
                this.deviceProfileIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ApplicationConfiguration Config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    public partial class UpdateApplicationResponse {
        
        private UpdateAppResponse updateApplicationResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UpdateAppResponse UpdateApplicationResult {
            get {
                return this.updateApplicationResultField;
            }
            set {
                this.updateApplicationResultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=true)]
    public partial class ArrayOfunsignedLong {
        
        private ulong[] unsignedLongField;
        
        [System.Xml.Serialization.XmlElementAttribute("unsignedLong")]
        public ulong[] unsignedLong {
            get {
                return this.unsignedLongField;
            }
            set {
                this.unsignedLongField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=true)]
    public partial class ArrayOfstring {
        
        private string[] stringField;
        
        [System.Xml.Serialization.XmlElementAttribute("string", IsNullable=true)]
        public string[] @string {
            get {
                return this.stringField;
            }
            set {
                this.stringField = value;
            }
        }
    }
}
