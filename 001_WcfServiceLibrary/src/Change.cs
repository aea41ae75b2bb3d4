/*
 * Serializable record of one change to an item at a path; ChangeList sets DateTime to the current
 * tick count when the change is logged.
 */
using System;
using System.Runtime.Serialization;

namespace WcfServiceLibrary
{
    [DataContract]
    public class Change
    {
        [DataMember]
        public string[] Path;
        [DataMember]
        public long DateTime;
        [DataMember]
        public ChangeType ChangeType;
        [DataMember]
        public ItemType ItemType;
        [DataMember]
        public object Arg;
    }
}
