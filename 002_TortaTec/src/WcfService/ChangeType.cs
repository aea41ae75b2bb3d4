using System.Runtime.Serialization;

namespace TortaTec.WcfService
{
    [DataContractAttribute(Name = "ChangeType", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum ChangeType
    {
        [EnumMember]
        Rename = 0x01,

        [EnumMember]
        Delete = 0x02,

        [EnumMember]
        UpdateFileStream = 0x03,

        [EnumMember]
        Create = 0x04,

        [EnumMember]
        Sort = 0x05,

        [EnumMember]
        UpdateImage = 0x06,

        [EnumMember]
        UpdateSecurity = 0x07,
    }
}
