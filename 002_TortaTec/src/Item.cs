/*
 * A COM-visible data holder for one item returned by the service, filled by ApiService.ToItem.
 * Absent values arrive as the defaults chosen there: Index is -1, CreateTime and ModifyTime are
 * DateTime.MinValue, and nested objects and arrays are null.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace TortaTec
{
    [Guid("47D8E957-BEBD-438E-A16D-96265E2E79D2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Item : IItem
    {
        public string Id { get; set; }
        public int Index { get; set; }
        public string DisplayName { get; set; }
        public string PageUrl { get; set; }
        public ItemType Type { get; set; }
        public FileType FileType { get; set; }
        public ulong Version { get; set; }
        public ulong Size { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
        public IAllowedOperations AllowedOperations { get; set; }
        public ICustomOperations[] CustomOperations { get; set; }
        public IImageInfo ImageInfo { get; set; }
        public IIcon[] Icons { get; set; }
        public SortKey Sorting {get;set;}
    }
}
