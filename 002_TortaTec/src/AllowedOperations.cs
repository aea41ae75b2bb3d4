/*
 * A COM-visible data holder describing what may be done with an item.
 * ApiService.ToAllowedOperations fills it from the service reply.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace TortaTec
{
    [Guid("085DDADA-6343-4675-A925-F6426667726C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class AllowedOperations : IAllowedOperations
    {
        /// <summary>
        /// The three renaming-rule properties are null when the service sent no rule, because
        /// ToRenamingRule maps null to null.
        /// </summary>
        public IRenamingRule CreateFolder { get; set; }
        public IRenamingRule CreateFile { get; set; }
        public bool EnumFolders { get; set; }
        public bool EnumFiles { get; set; }
        public bool Delete { get; set; }
        public IRenamingRule Rename { get; set; }
        public bool UpdateStream { get; set; }
        public bool GetImage { get; set; }
        public ISortKey[] SortKeys { get; set; }
        public string[] SupportedFormats { get; set; }
    }
}
