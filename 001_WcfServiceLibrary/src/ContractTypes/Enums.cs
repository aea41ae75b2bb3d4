namespace WcfServiceLibrary.ContractTypes {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum UpdateApplicationConfigurationReason {
        
        UNDEFINED,
        
        SYSTEM_STARTUP,
        
        PROGRAM_STARTUP,
        
        LICENSE_CHANGE,
        
        USER_REQUEST,
        
        LOGIN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum CustomerTypes {
        
        UNDEFINED,
        
        INDIVIDUAL,
        
        COMPANY,
        
        SCHOOL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum AccessTokenErrors {
        
        UNKNOWN,
        
        INVALID_REQUEST,
        
        INVALID_CLIENT,
        
        INVALID_GRANT,
        
        UNAUTHORIZED_CLIENT,
        
        ACCESS_DENIED,
        
        UNSUPPORTED_RESPONSE_TYPE,
        
        UNSUPPORTED_GRANT_TYPE,
        
        INVALID_SCOPE,
        
        SERVER_ERROR,
        
        TEMPORARILY_UNAVAILABLE,
        
        INVALID_RESOURCE_OWNER_PASSWORD_CREDENTIALS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum AccountOperationErrors {
        
        UNKNOWN,
        
        ACCOUNT_ID_INVALID,
        
        ACCOUNT_CREDENTIALS_INVALID,
        
        ACCOUNT_NOT_FOUND,
        
        ACCOUNT_ALREADY_EXISTS,
        
        ACCOUNT_NOT_ACTIVE,
        
        ACCOUNT_INACTIVE,
        
        ACCOUNT_BLOCKED,
        
        ACCOUNT_STATE_INVALID,
        
        SERVICE_USAGE_BLOCKED,
        
        SERVICE_USAGE_NOT_ACTIVE,
        
        SERVICE_USAGE_STATE_INVALID,
        
        DETAIL_INVALID,
        
        DETAIL_CODE_INVALID,
        
        DETAIL_VALUE_INVALID,
        
        DETAIL_VALUE_OUT_OF_RANGE,
        
        DETAIL_TYPE_UNKNOWN,
        
        UNIQUE_DETAIL_DUPLICITY,
        
        LICENSE_NUMBER_INVALID,
        
        PRODUCT_REG_DATA_INVALID,
        
        INVOICE_ID_INVALID,
        
        INVOICE_ASSOCIATION_NOT_FOUND,
        
        INVOICE_PRINTING_FAILED,
        
        LICENSE_NOT_ASSIGNABLE,
        
        ACCOUNTS_NOT_MERGEABLE,
        
        ORDER_NOT_FOUND,
        
        POSTCARD_INVALID_PURCHASE,
        
        POSTCARD_INVALID_COUNT,
        
        POSTCARD_INVALID_ARGUMENTS,
        
        POSTCARD_BUNDLE_NOT_FOUND,
        
        POSTCARD_BUNDLE_SEALED,
        
        LICENSE_ID_INVALID,
        
        LICENSE_NOT_ASSIGNED,
        
        ACTIVATION_CODE_INVALID,
        
        ACTIVATION_CODE_DESTINATION_ACCOUNT_INVALID,
        
        INVALID_ARGUMENTS,
        
        LICENSE_USAGE_ID_INVALID,
        
        LICENSE_PROPOSAL_ID_INVALID,
        
        ACTIVATION_CODE_ALREADY_APPLIED,
        
        ACTIVATION_CODE_REVOKED,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.FlagsAttribute()]
    public enum AccountOperationFlags {
        
        NONE = 1,
        
        CREATE_IF_NOT_AVAILABLE = 2,
        
        CREATE_DORMANT = 4,
        
        SUPPRESS_NOTIFICATION = 8,
        
        REQUEST_EMAIL_CONFIRMATION = 16,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum AccountStates {
        
        DORMANT,
        
        AWCONF,
        
        ACTIVE,
        
        INACTIVE,
        
        BLOCKED,
        
        DELETED,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.FlagsAttribute()]
    public enum AuthenticationFlags {
        
        NONE = 1,
        
        IGNORE_STATE = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum EmailSubscriptionStates {
        
        UNSUBSCRIBED,
        
        SUBSCRIBED,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum GrantTypes {
        
        AUTHORIZATION_CODE,
        
        PASSWORD,
        
        CLIENT_CREDENTIALS,
        
        REFRESH_TOKEN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum LicenseType {
        
        STANDARD,
        
        NFR,
        
        EDU,
        
        STUDENT,
        
        ML,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum LicenseSubscriptionState {
        
        VOID,
        
        PLANNED,
        
        ACTIVE,
        
        EXPIRED,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum Services {
        
        ZAM,
        
        MIVIRIA,
        
        GARBEDOR,
        
        ZAV,
        
        MOBILE_PHOTOS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum ServiceUsageStates {
        
        ACTIVE,
        
        INACTIVE,
        
        BLOCKED,
        
        CANCELED,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum TokenTypes {
        
        BEARER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum MailingCategories {
        
        TEST,
        
        GARBEDOR,
        
        MIVIRIA,
        
        MIVIRIA_MAGAZINE,
        
        GARBEDOR_TUTORIALS,
        
        GARBEDOR_SPECIAL_OFFERS,
        
        MIVIRIA_NEWS,
        
        MIVIRIA_ACTIVITY,
    }
}
