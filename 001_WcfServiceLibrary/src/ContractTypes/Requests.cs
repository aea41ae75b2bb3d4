namespace WcfServiceLibrary.ContractTypes {
    using WcfServiceLibrary.InsightAccount;
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class GetServiceUsageState {
        private ulong? zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailZAIDField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private Services? serviceField;
        
        private bool serviceFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ulong? ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmailZAID {
            get {
                return this.zAEmailZAIDField;
            }
            set {
                this.zAEmailZAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Services? Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceSpecified {
            get {
                return this.serviceFieldSpecified;
            }
            set {
                this.serviceFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class GetServiceUsageStateResponse {
        private ServiceUsagesResponse getServiceUsageStateResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceUsagesResponse GetServiceUsageStateResult {
            get {
                return this.getServiceUsageStateResultField;
            }
            set {
                this.getServiceUsageStateResultField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class UpdateDetails {
        private ulong? zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private AccountDetail[] detailsField;
        
        private bool allowPartialUpdateField;
        
        private bool allowPartialUpdateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ulong? ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
        public AccountDetail[] Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        public bool AllowPartialUpdate {
            get {
                return this.allowPartialUpdateField;
            }
            set {
                this.allowPartialUpdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowPartialUpdateSpecified {
            get {
                return this.allowPartialUpdateFieldSpecified;
            }
            set {
                this.allowPartialUpdateFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class UpdateDetailsResponse {
        private AccountDetailsResponse updateDetailsResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountDetailsResponse UpdateDetailsResult {
            get {
                return this.updateDetailsResultField;
            }
            set {
                this.updateDetailsResultField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class UpdateDetail {
        private ulong? zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private AccountDetail detailField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ulong? ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountDetail Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class UpdateDetailResponse {
        private AccountResponse updateDetailResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountResponse UpdateDetailResult {
            get {
                return this.updateDetailResultField;
            }
            set {
                this.updateDetailResultField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class GetDetails {
        private ulong? zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private Services? serviceField;
        
        private bool serviceFieldSpecified;
        
        private string detailCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ulong? ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Services? Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceSpecified {
            get {
                return this.serviceFieldSpecified;
            }
            set {
                this.serviceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DetailCode {
            get {
                return this.detailCodeField;
            }
            set {
                this.detailCodeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class GetDetailsResponse {
        private AccountDetailsResponse getDetailsResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountDetailsResponse GetDetailsResult {
            get {
                return this.getDetailsResultField;
            }
            set {
                this.getDetailsResultField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class GetAvatar {
        private ulong? zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private uint? widthField;
        
        private bool widthFieldSpecified;
        
        private uint? heightField;
        
        private bool heightFieldSpecified;
        
        private bool getImageDataField;
        
        private bool getImageDataFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ulong? ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public uint? Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public uint? Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
        
        public bool GetImageData {
            get {
                return this.getImageDataField;
            }
            set {
                this.getImageDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GetImageDataSpecified {
            get {
                return this.getImageDataFieldSpecified;
            }
            set {
                this.getImageDataFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class GetAvatarResponse {
        private AccountAvatarResponse getAvatarResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountAvatarResponse GetAvatarResult {
            get {
                return this.getAvatarResultField;
            }
            set {
                this.getAvatarResultField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class AssignLicense {
        private ulong? zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private string licenseNumberField;
        
        private string destinationAccountEmailField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ulong? ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                this.licenseNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DestinationAccountEmail {
            get {
                return this.destinationAccountEmailField;
            }
            set {
                this.destinationAccountEmailField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class AssignLicenseResponse {
        private AccountResponse assignLicenseResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountResponse AssignLicenseResult {
            get {
                return this.assignLicenseResultField;
            }
            set {
                this.assignLicenseResultField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class RegisterProduct {
        private ulong? zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private ProductRegistrationDetails registrationDetailsField;
        
        private AccountOperationFlags flagsField;
        
        private bool flagsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ulong? ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ProductRegistrationDetails RegistrationDetails {
            get {
                return this.registrationDetailsField;
            }
            set {
                this.registrationDetailsField = value;
            }
        }
        
        public AccountOperationFlags Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlagsSpecified {
            get {
                return this.flagsFieldSpecified;
            }
            set {
                this.flagsFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class RegisterProductResponse {
        private AccountResponse registerProductResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountResponse RegisterProductResult {
            get {
                return this.registerProductResultField;
            }
            set {
                this.registerProductResultField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class GetLicenses {
        private ulong? zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private int? licenseProductField;
        
        private bool licenseProductFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ulong? ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? LicenseProduct {
            get {
                return this.licenseProductField;
            }
            set {
                this.licenseProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseProductSpecified {
            get {
                return this.licenseProductFieldSpecified;
            }
            set {
                this.licenseProductFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class GetLicensesResponse {
        private AccountLicensesResponse getLicensesResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountLicensesResponse GetLicensesResult {
            get {
                return this.getLicensesResultField;
            }
            set {
                this.getLicensesResultField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class CreatePostcardOrder {
        private ulong? zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private Postcard[] postcardsField;
        
        private PostcardOrder orderInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ulong? ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
        public Postcard[] Postcards {
            get {
                return this.postcardsField;
            }
            set {
                this.postcardsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PostcardOrder OrderInfo {
            get {
                return this.orderInfoField;
            }
            set {
                this.orderInfoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class CreatePostcardOrderResponse {
        private PostcardResponse createPostcardOrderResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PostcardResponse CreatePostcardOrderResult {
            get {
                return this.createPostcardOrderResultField;
            }
            set {
                this.createPostcardOrderResultField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class GetNotifications {
        private string accessTokenField;
        
        private string clientIdField;
        
        private string deviceIdField;
        
        private string deviceProfileIdField;
        
        private bool getDismissedField;
        
        private bool getDismissedFieldSpecified;
        
        private NotificationDestinations destinationFilterField;
        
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
        
        public bool GetDismissed {
            get {
                return this.getDismissedField;
            }
            set {
                this.getDismissedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GetDismissedSpecified {
            get {
                return this.getDismissedFieldSpecified;
            }
            set {
                this.getDismissedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationDestinations DestinationFilter {
            get {
                return this.destinationFilterField;
            }
            set {
                this.destinationFilterField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    public class GetNotificationsResponse {
        private NotificationsResponse getNotificationsResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationsResponse GetNotificationsResult {
            get {
                return this.getNotificationsResultField;
            }
            set {
                this.getNotificationsResultField = value;
            }
        }
    }
}
