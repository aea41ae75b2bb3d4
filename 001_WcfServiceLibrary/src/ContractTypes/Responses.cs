namespace WcfServiceLibrary.ContractTypes {
    using System.Xml.Serialization;
    using WcfServiceLibrary.InsightAccount;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class AccountDetailsResponse : AccountResponse {
        
        private AccountDetail[] detailsField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public AccountDetail[] Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class AccountDetail {
        
        private string codeField;
        
        private System.Nullable<Services> serviceField;

        private bool serviceFieldSpecified;

        private System.Nullable<bool> uniqueField;

        private bool uniqueFieldSpecified;

        private object valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Services> Service {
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
        public System.Nullable<bool> Unique {
            get {
                return this.uniqueField;
            }
            set {
                this.uniqueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UniqueSpecified {
            get {
                return this.uniqueFieldSpecified;
            }
            set {
                this.uniqueFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ArrayOfAccountDetail", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute("ArrayOfAccountDetail", Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class ArrayOfAccountDetail {
        
        private AccountDetail[] accountDetailField;
        
        [System.Xml.Serialization.XmlElementAttribute("AccountDetail", IsNullable=true)]
        public AccountDetail[] AccountDetail {
            get {
                return this.accountDetailField;
            }
            set {
                this.accountDetailField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class LicenseUsagesResponse : AccountResponse {
        
        private LicenseUsage[] licenseUsagesField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LicenseUsage[] LicenseUsages {
            get {
                return this.licenseUsagesField;
            }
            set {
                this.licenseUsagesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class LicenseUsage {
        
        private QuaretixAccount accountField;

        private string activationCodeField;

        private DateTimeOffset activeFromField;

        private DateTimeOffset activeToField;

        private System.Nullable<bool> appliedField;

        private bool appliedFieldSpecified;

        private LicenseUsage[] associatedUsagesField;

        private bool canGrantField;

        private bool canGrantFieldSpecified;

        private bool canPrintVoucherField;

        private bool canPrintVoucherFieldSpecified;

        private bool canRevokeField;

        private bool canRevokeFieldSpecified;

        private bool canTransferField;

        private bool canTransferFieldSpecified;

        private DateTimeOffset dateAssignedField;

        private DateTimeOffset dateProposedField;

        private QuaretixAccount destinationAccountField;

        private System.Nullable<bool> insistOnDestinationField;

        private bool insistOnDestinationFieldSpecified;

        private bool isBeingTransferredField;

        private bool isBeingTransferredFieldSpecified;

        private System.Nullable<bool> keepInSourceField;

        private bool keepInSourceFieldSpecified;

        private License licenseField;

        private System.Nullable<int> licenseIDField;

        private bool licenseIDFieldSpecified;

        private string licenseNumberField;

        private System.Nullable<ulong> licenseUsageIDField;

        private bool licenseUsageIDFieldSpecified;

        private bool ownedField;

        private bool ownedFieldSpecified;

        private System.Nullable<int> proposalCountField;

        private bool proposalCountFieldSpecified;

        private System.Nullable<uint> proposalIdField;

        private bool proposalIdFieldSpecified;

        private bool proposedField;

        private bool proposedFieldSpecified;

        private System.Nullable<bool> revokedField;

        private bool revokedFieldSpecified;

        private QuaretixAccount sourceAccountField;

        private LicenseSubscriptionState subscriptionStateField;

        private bool subscriptionStateFieldSpecified;

        private System.Nullable<int> userCountField;

        private bool userCountFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public QuaretixAccount Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ActivationCode {
            get {
                return this.activationCodeField;
            }
            set {
                this.activationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTimeOffset ActiveFrom {
            get {
                return this.activeFromField;
            }
            set {
                this.activeFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTimeOffset ActiveTo {
            get {
                return this.activeToField;
            }
            set {
                this.activeToField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Applied {
            get {
                return this.appliedField;
            }
            set {
                this.appliedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AppliedSpecified {
            get {
                return this.appliedFieldSpecified;
            }
            set {
                this.appliedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LicenseUsage[] AssociatedUsages {
            get {
                return this.associatedUsagesField;
            }
            set {
                this.associatedUsagesField = value;
            }
        }
        
        public bool CanGrant {
            get {
                return this.canGrantField;
            }
            set {
                this.canGrantField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanGrantSpecified {
            get {
                return this.canGrantFieldSpecified;
            }
            set {
                this.canGrantFieldSpecified = value;
            }
        }
        
        public bool CanPrintVoucher {
            get {
                return this.canPrintVoucherField;
            }
            set {
                this.canPrintVoucherField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanPrintVoucherSpecified {
            get {
                return this.canPrintVoucherFieldSpecified;
            }
            set {
                this.canPrintVoucherFieldSpecified = value;
            }
        }
        
        public bool CanRevoke {
            get {
                return this.canRevokeField;
            }
            set {
                this.canRevokeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanRevokeSpecified {
            get {
                return this.canRevokeFieldSpecified;
            }
            set {
                this.canRevokeFieldSpecified = value;
            }
        }
        
        public bool CanTransfer {
            get {
                return this.canTransferField;
            }
            set {
                this.canTransferField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanTransferSpecified {
            get {
                return this.canTransferFieldSpecified;
            }
            set {
                this.canTransferFieldSpecified = value;
            }
        }
        
        public DateTimeOffset DateAssigned {
            get {
                return this.dateAssignedField;
            }
            set {
                this.dateAssignedField = value;
            }
        }
        
        public DateTimeOffset DateProposed {
            get {
                return this.dateProposedField;
            }
            set {
                this.dateProposedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public QuaretixAccount DestinationAccount {
            get {
                return this.destinationAccountField;
            }
            set {
                this.destinationAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> InsistOnDestination {
            get {
                return this.insistOnDestinationField;
            }
            set {
                this.insistOnDestinationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsistOnDestinationSpecified {
            get {
                return this.insistOnDestinationFieldSpecified;
            }
            set {
                this.insistOnDestinationFieldSpecified = value;
            }
        }
        
        public bool IsBeingTransferred {
            get {
                return this.isBeingTransferredField;
            }
            set {
                this.isBeingTransferredField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsBeingTransferredSpecified {
            get {
                return this.isBeingTransferredFieldSpecified;
            }
            set {
                this.isBeingTransferredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> KeepInSource {
            get {
                return this.keepInSourceField;
            }
            set {
                this.keepInSourceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeepInSourceSpecified {
            get {
                return this.keepInSourceFieldSpecified;
            }
            set {
                this.keepInSourceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public License License {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LicenseID {
            get {
                return this.licenseIDField;
            }
            set {
                this.licenseIDField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseIDSpecified {
            get {
                return this.licenseIDFieldSpecified;
            }
            set {
                this.licenseIDFieldSpecified = value;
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
        public System.Nullable<ulong> LicenseUsageID {
            get {
                return this.licenseUsageIDField;
            }
            set {
                this.licenseUsageIDField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseUsageIDSpecified {
            get {
                return this.licenseUsageIDFieldSpecified;
            }
            set {
                this.licenseUsageIDFieldSpecified = value;
            }
        }
        
        public bool Owned {
            get {
                return this.ownedField;
            }
            set {
                this.ownedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnedSpecified {
            get {
                return this.ownedFieldSpecified;
            }
            set {
                this.ownedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ProposalCount {
            get {
                return this.proposalCountField;
            }
            set {
                this.proposalCountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProposalCountSpecified {
            get {
                return this.proposalCountFieldSpecified;
            }
            set {
                this.proposalCountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<uint> ProposalId {
            get {
                return this.proposalIdField;
            }
            set {
                this.proposalIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProposalIdSpecified {
            get {
                return this.proposalIdFieldSpecified;
            }
            set {
                this.proposalIdFieldSpecified = value;
            }
        }
        
        public bool Proposed {
            get {
                return this.proposedField;
            }
            set {
                this.proposedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProposedSpecified {
            get {
                return this.proposedFieldSpecified;
            }
            set {
                this.proposedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Revoked {
            get {
                return this.revokedField;
            }
            set {
                this.revokedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RevokedSpecified {
            get {
                return this.revokedFieldSpecified;
            }
            set {
                this.revokedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public QuaretixAccount SourceAccount {
            get {
                return this.sourceAccountField;
            }
            set {
                this.sourceAccountField = value;
            }
        }
        
        public LicenseSubscriptionState SubscriptionState {
            get {
                return this.subscriptionStateField;
            }
            set {
                this.subscriptionStateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubscriptionStateSpecified {
            get {
                return this.subscriptionStateFieldSpecified;
            }
            set {
                this.subscriptionStateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> UserCount {
            get {
                return this.userCountField;
            }
            set {
                this.userCountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserCountSpecified {
            get {
                return this.userCountFieldSpecified;
            }
            set {
                this.userCountFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenseUsagesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountLicensesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountDetailsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostcardResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MailingListSubscriptionsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceUsagesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotificationsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountAvatarResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountOrdersResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceFileResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdateAppResponse))]
    public class AccountResponse : Response {
        
        private QuaretixAccount accountField;
        
        private System.Nullable<AccountOperationErrors> accountOperationErrorField;
        
        private bool accountOperationErrorFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public QuaretixAccount Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<AccountOperationErrors> AccountOperationError {
            get {
                return this.accountOperationErrorField;
            }
            set {
                this.accountOperationErrorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountOperationErrorSpecified {
            get {
                return this.accountOperationErrorFieldSpecified;
            }
            set {
                this.accountOperationErrorFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class PostcardResponse : AccountResponse {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountOrdersResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountDetailsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostcardResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountLicensesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdateAppResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceFileResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceUsagesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotificationsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MailingListSubscriptionsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountAvatarResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenseUsagesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccessTokenResponse))]
    public class Response {
        private string responseMessageField;

        private bool successfulField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ResponseMessage {
            get {
                return this.responseMessageField;
            }
            set {
                this.responseMessageField = value;
            }
        }

        public bool Successful {
            get {
                return this.successfulField;
            }
            set {
                this.successfulField = value;
            }
        }
    }
}

namespace WcfServiceLibrary.InsightAccount {
    using WcfServiceLibrary.ContractTypes;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessTokenResponse", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class AccessTokenResponse : Response {
        private string accessTokenField;

        private QuaretixAccount accountField;

        private System.Nullable<AccountOperationErrors> accountOperationErrorField;

        private bool accountOperationErrorFieldSpecified;

        private System.Nullable<AccessTokenErrors> errorField;

        private bool errorFieldSpecified;

        private string errorDescriptionField;

        private uint expiresInField;

        private bool expiresInFieldSpecified;

        private string refreshTokenField;

        private string scopeField;

        private TokenTypes tokenTypeField;

        private bool tokenTypeFieldSpecified;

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
        public QuaretixAccount Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<AccountOperationErrors> AccountOperationError {
            get {
                return this.accountOperationErrorField;
            }
            set {
                this.accountOperationErrorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountOperationErrorSpecified {
            get {
                return this.accountOperationErrorFieldSpecified;
            }
            set {
                this.accountOperationErrorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<AccessTokenErrors> Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorSpecified {
            get {
                return this.errorFieldSpecified;
            }
            set {
                this.errorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorDescription {
            get {
                return this.errorDescriptionField;
            }
            set {
                this.errorDescriptionField = value;
            }
        }
        
        public uint ExpiresIn {
            get {
                return this.expiresInField;
            }
            set {
                this.expiresInField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiresInSpecified {
            get {
                return this.expiresInFieldSpecified;
            }
            set {
                this.expiresInFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RefreshToken {
            get {
                return this.refreshTokenField;
            }
            set {
                this.refreshTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        public TokenTypes TokenType {
            get {
                return this.tokenTypeField;
            }
            set {
                this.tokenTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TokenTypeSpecified {
            get {
                return this.tokenTypeFieldSpecified;
            }
            set {
                this.tokenTypeFieldSpecified = value;
            }
        }
    }
}

namespace WcfServiceLibrary.ContractTypes {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class QuaretixAccount {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }

        public ulong ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        public bool IsNew {
            get {
                return this.isNewField;
            }
            set {
                this.isNewField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsNewSpecified {
            get {
                return this.isNewFieldSpecified;
            }
            set {
                this.isNewFieldSpecified = value;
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
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PasswordHash {
            get {
                return this.passwordHashField;
            }
            set {
                this.passwordHashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<AccountStates> State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StateSpecified {
            get {
                return this.stateFieldSpecified;
            }
            set {
                this.stateFieldSpecified = value;
            }
        }
        
        private bool customerTypeFieldSpecified;
        
        private bool idFieldSpecified;
        
        private bool isNewFieldSpecified;
        
        private bool stateFieldSpecified;

        private CustomerTypes customerTypeField;

        private string emailField;

        private ulong idField;

        private bool isNewField;

        private string languageField;

        private string passwordField;

        private string passwordHashField;

        private System.Nullable<AccountStates> stateField;

        public CustomerTypes CustomerType {
            get {
                return this.customerTypeField;
            }
            set {
                this.customerTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomerTypeSpecified {
            get {
                return this.customerTypeFieldSpecified;
            }
            set {
                this.customerTypeFieldSpecified = value;
            }
        }
    }

}
