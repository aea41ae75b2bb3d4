/*
 * COM-visible dual interface presenting one item to dispatch clients as a flat, settable data
 * record. It carries identity and position, type information, version and size, and timestamps,
 * with nested COM objects for permissions, custom operations, image, icons and sorting. Unlike
 * IGarbedorItem it declares no methods, so no operations can be called through it.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E46F9BF0-B87C-4804-A06B-7BD869D6AA52")]
    public interface IItem
    {
        [DispId(1)]
        string Id { get; set; }

        [DispId(2)]
        int Index { get; set; }

        [DispId(3)]
        string DisplayName { get; set; }

        [DispId(4)]
        string PageUrl { get; set; }

        /// <summary>
        /// ItemType adds All = -1, which the internal GarbedorItemType does not have.
        /// </summary>
        [DispId(5)]
        ItemType Type { get; set; }

        [DispId(6)]
        FileType FileType { get; set; }

        [DispId(7)]
        UInt64 Version { get; set; }

        [DispId(8)]
        UInt64 Size { get; set; }

        /// <summary>
        /// Non-nullable here, unlike IGarbedorItem, so a missing time must map to some default value.
        /// </summary>
        [DispId(9)]
        DateTime CreateTime { get; set; }

        [DispId(10)]
        DateTime ModifyTime { get; set; }

        [DispId(11)]
        IAllowedOperations AllowedOperations { get; set; }

        [DispId(13)]
        ICustomOperations[] CustomOperations { get; set; }

        [DispId(14)]
        IImageInfo ImageInfo { get; set; }

        [DispId(15)]
        IIcon[] Icons { get; set; }

        [DispId(16)]
        SortKey Sorting { get; set; }
    }
}
