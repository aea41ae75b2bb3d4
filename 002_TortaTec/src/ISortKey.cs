/*
 * COM-visible dual sort key with a string key, a display name and a DescOrNewToBegin flag. The key
 * and display name match IGarbedorOrderByItem.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("A8B2A49F-F0CA-444C-8910-5F9F7B8745D8")]
    public interface ISortKey
    {
        [DispId(1)]
        string Key { get; set; }

        [DispId(2)]
        string DisplayName { get; set; }

        [DispId(3)]
        bool DescOrNewToBegin { get; set; }
    }
}
