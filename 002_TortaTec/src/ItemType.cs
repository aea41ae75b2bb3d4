/*
 * COM-visible flags enum using the same bit values as GarbedorItemType, plus All = -1, which sets
 * every bit.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Flags]
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("6D3A0F46-F416-490A-9749-96312153F679")]
    public enum ItemType
    {
        All = -1,
        Folder = 1,
        File = 2,
        Root = 4,
        Service = 8,
    }
}
