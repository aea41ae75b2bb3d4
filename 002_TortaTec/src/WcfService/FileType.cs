using System.Runtime.Serialization;

namespace TortaTec.WcfService
{
    [DataContractAttribute(Name = "FileType", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum FileType
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        Bitmap = 1,

        [EnumMember]
        AGif = 2,

        [EnumMember]
        Vector = 3,

        [EnumMember]
        Video = 4,

        [EnumMember]
        Audio = 5,
    }
}
