/*
 * Holds a flag and a text value; the data contract serializer writes only the members marked
 * DataMember.
 */
using System.Runtime.Serialization;

namespace WcfServiceLibrary
{
    [DataContract]
    public class CompositeType
    {
        [DataMember]
        public bool BoolValue { get; set; }

        [DataMember]
        public string StringValue { get; set; }
    }
}
