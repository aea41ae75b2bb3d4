namespace WcfServiceLibrary.InsightAccount {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountOperationFlags", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.FlagsAttribute()]
    public enum AccountOperationFlags : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NONE = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CREATE_IF_NOT_AVAILABLE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CREATE_DORMANT = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SUPPRESS_NOTIFICATION = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REQUEST_EMAIL_CONFIRMATION = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessTokenErrors", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum AccessTokenErrors : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNKNOWN = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_REQUEST = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_CLIENT = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_GRANT = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNAUTHORIZED_CLIENT = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCESS_DENIED = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNSUPPORTED_RESPONSE_TYPE = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNSUPPORTED_GRANT_TYPE = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_SCOPE = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SERVER_ERROR = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TEMPORARILY_UNAVAILABLE = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_RESOURCE_OWNER_PASSWORD_CREDENTIALS = 11,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountOperationErrors", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum AccountOperationErrors : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNKNOWN = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_ID_INVALID = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_CREDENTIALS_INVALID = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_NOT_FOUND = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_ALREADY_EXISTS = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_NOT_ACTIVE = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_INACTIVE = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_BLOCKED = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_STATE_INVALID = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SERVICE_USAGE_BLOCKED = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SERVICE_USAGE_NOT_ACTIVE = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SERVICE_USAGE_STATE_INVALID = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DETAIL_INVALID = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DETAIL_CODE_INVALID = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DETAIL_VALUE_INVALID = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DETAIL_VALUE_OUT_OF_RANGE = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DETAIL_TYPE_UNKNOWN = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNIQUE_DETAIL_DUPLICITY = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LICENSE_NUMBER_INVALID = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PRODUCT_REG_DATA_INVALID = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVOICE_ID_INVALID = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVOICE_ASSOCIATION_NOT_FOUND = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVOICE_PRINTING_FAILED = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LICENSE_NOT_ASSIGNABLE = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNTS_NOT_MERGEABLE = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORDER_NOT_FOUND = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSTCARD_INVALID_PURCHASE = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSTCARD_INVALID_COUNT = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSTCARD_INVALID_ARGUMENTS = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSTCARD_BUNDLE_NOT_FOUND = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSTCARD_BUNDLE_SEALED = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LICENSE_ID_INVALID = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LICENSE_NOT_ASSIGNED = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACTIVATION_CODE_INVALID = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACTIVATION_CODE_DESTINATION_ACCOUNT_INVALID = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_ARGUMENTS = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LICENSE_USAGE_ID_INVALID = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LICENSE_PROPOSAL_ID_INVALID = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACTIVATION_CODE_ALREADY_APPLIED = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACTIVATION_CODE_REVOKED = 39,
    }
}
