namespace WcfServiceLibrary.InsightAccount {
    using System.Runtime.Serialization;
    using System;
    using WcfServiceLibrary.ContractTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Response", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.ServiceUsagesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseUsagesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.InvoiceFileResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountOrdersResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.NotificationsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.PostcardResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountDetailsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountAvatarResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccessTokenResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.UpdateAppResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.MailingListSubscriptionsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountLicensesResponse))]
    public partial class Response : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResponseMessageField;
        
        private bool SuccessfulField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResponseMessage {
            get {
                return this.ResponseMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ResponseMessageField, value) != true)) {
                    this.ResponseMessageField = value;
                    this.RaisePropertyChanged("ResponseMessage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Successful {
            get {
                return this.SuccessfulField;
            }
            set {
                if ((this.SuccessfulField.Equals(value) != true)) {
                    this.SuccessfulField = value;
                    this.RaisePropertyChanged("Successful");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountResponse", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.ServiceUsagesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseUsagesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.InvoiceFileResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountOrdersResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.NotificationsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.PostcardResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountDetailsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountAvatarResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.UpdateAppResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.MailingListSubscriptionsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountLicensesResponse))]
    public partial class AccountResponse : WcfServiceLibrary.InsightAccount.Response {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private QuaretixAccount AccountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<WcfServiceLibrary.InsightAccount.AccountOperationErrors> AccountOperationErrorField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public QuaretixAccount Account {
            get {
                return this.AccountField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountField, value) != true)) {
                    this.AccountField = value;
                    this.RaisePropertyChanged("Account");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<WcfServiceLibrary.InsightAccount.AccountOperationErrors> AccountOperationError {
            get {
                return this.AccountOperationErrorField;
            }
            set {
                if ((this.AccountOperationErrorField.Equals(value) != true)) {
                    this.AccountOperationErrorField = value;
                    this.RaisePropertyChanged("AccountOperationError");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostcardResponse", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class PostcardResponse : WcfServiceLibrary.InsightAccount.AccountResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountDetailsResponse", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class AccountDetailsResponse : WcfServiceLibrary.InsightAccount.AccountResponse {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private AccountDetail[] DetailsField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AccountDetail[] Details {
            get {
                return this.DetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailsField, value) != true)) {
                    this.DetailsField = value;
                    this.RaisePropertyChanged("Details");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseUsagesResponse", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class LicenseUsagesResponse : WcfServiceLibrary.InsightAccount.AccountResponse {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseUsage[] LicenseUsagesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseUsage[] LicenseUsages {
            get {
                return this.LicenseUsagesField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseUsagesField, value) != true)) {
                    this.LicenseUsagesField = value;
                    this.RaisePropertyChanged("LicenseUsages");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountAvatarResponse", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class AccountAvatarResponse : WcfServiceLibrary.InsightAccount.AccountResponse {
        
        private AccountAvatar AvatarField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AccountAvatar Avatar {
            get {
                return this.AvatarField;
            }
            set {
                if ((object.ReferenceEquals(this.AvatarField, value) != true)) {
                    this.AvatarField = value;
                    this.RaisePropertyChanged("Avatar");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailingListSubscriptionsResponse", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class MailingListSubscriptionsResponse : WcfServiceLibrary.InsightAccount.AccountResponse {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LanguageField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private MailingListSubscription[] SubscriptionsField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Language {
            get {
                return this.LanguageField;
            }
            set {
                if ((object.ReferenceEquals(this.LanguageField, value) != true)) {
                    this.LanguageField = value;
                    this.RaisePropertyChanged("Language");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MailingListSubscription[] Subscriptions {
            get {
                return this.SubscriptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.SubscriptionsField, value) != true)) {
                    this.SubscriptionsField = value;
                    this.RaisePropertyChanged("Subscriptions");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NotificationsResponse", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class NotificationsResponse : WcfServiceLibrary.InsightAccount.AccountResponse {
        
        private Notification[] NotificationsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint UpdateIntervalField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Notification[] Notifications {
            get {
                return this.NotificationsField;
            }
            set {
                if ((object.ReferenceEquals(this.NotificationsField, value) != true)) {
                    this.NotificationsField = value;
                    this.RaisePropertyChanged("Notifications");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint UpdateInterval {
            get {
                return this.UpdateIntervalField;
            }
            set {
                if ((this.UpdateIntervalField.Equals(value) != true)) {
                    this.UpdateIntervalField = value;
                    this.RaisePropertyChanged("UpdateInterval");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountOrdersResponse", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class AccountOrdersResponse : WcfServiceLibrary.InsightAccount.AccountResponse {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Order[] OrdersField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Order[] Orders {
            get {
                return this.OrdersField;
            }
            set {
                if ((object.ReferenceEquals(this.OrdersField, value) != true)) {
                    this.OrdersField = value;
                    this.RaisePropertyChanged("Orders");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceUsagesResponse", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class ServiceUsagesResponse : WcfServiceLibrary.InsightAccount.AccountResponse {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceUsage[] ServiceUsagesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceUsage[] ServiceUsages {
            get {
                return this.ServiceUsagesField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceUsagesField, value) != true)) {
                    this.ServiceUsagesField = value;
                    this.RaisePropertyChanged("ServiceUsages");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceFileResponse", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class InvoiceFileResponse : WcfServiceLibrary.InsightAccount.AccountResponse {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] InvoiceFileField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] InvoiceFile {
            get {
                return this.InvoiceFileField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceFileField, value) != true)) {
                    this.InvoiceFileField = value;
                    this.RaisePropertyChanged("InvoiceFile");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="License", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class License : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductRegistrationDetails", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class ProductRegistrationDetails : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostcardOrder", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class PostcardOrder : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationConfiguration", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class ApplicationConfiguration : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountAvatar", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class AccountAvatar : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailingListSubscription", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public partial class MailingListSubscription : object {
    }
}
