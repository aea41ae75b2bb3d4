/*
 * COM-visible sort option with a Key, its DisplayName and the DescOrNewToBegin flag, reached only
 * through ISortKey.
 */
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("98F6AD75-5651-4C47-BA99-2F8C8B84E06F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class SortKey : ISortKey
    {
        public string Key { get; set; }
        public string DisplayName { get; set; }
        public bool DescOrNewToBegin { get; set; }
    }
}
