using System.Runtime.Serialization;

namespace TortaTec.WcfService
{
    [DataContractAttribute(Name = "ErrorCode", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum ErrorCode
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        UnknownError = 1,

        [EnumMember]
        NotFound = 2,

        [EnumMember]
        NotAllowed = 3,

        [EnumMember]
        RequireAuthorization = 4,

        [EnumMember]
        AccountNotFound = 5,

        [EnumMember]
        SetAccessTokenNotCalled = 6,

        [EnumMember]
        TryItAgain = 7,

        [EnumMember]
        InvalidAccount = 8,

        [EnumMember]
        SharingViolation = 9,

        [EnumMember]
        Renamed = 100000,
    }
}
