/*
 * Exposes one recorded change to COM: the path it touched, a long timestamp, its ChangeType, an
 * untyped argument and the item's type.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("6C4F9A99-BAF5-4B58-BA6F-015BDA4E49F2")]
    public interface IChange
    {
        [DispId(1)]
        string[] Path { get; set; }

        [DispId(2)]
        long DateTime { get; set; }

        [DispId(3)]
        ChangeType ChangeType { get; set; }

        [DispId(4)]
        object Arg { get; set; }

        [DispId(5)]
        TortaTec.ItemType ItemType { get; set; }
    }
}
