/*
 * COM-visible change entry holding a Path of names, a long DateTime, ChangeType, ItemType and an
 * untyped Arg.
 */
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("5A4DEA9A-1FD5-41AA-A98A-1D05F4C76003")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Change : IChange
    {
        public string[] Path { get; set; }
        public long DateTime { get; set; }
        public ChangeType ChangeType { get; set; }
        public object Arg { get; set; }
        public ItemType ItemType { get; set; }
    }
}
