/*
 * Flags enum classifying internal items; each value is a distinct bit, so values can be combined.
 */
using System;

namespace TortaTec
{
    [Flags]
    internal enum GarbedorItemType
    {
        Folder = 1,
        File = 2,
        Root = 4,
        Service = 8,
    }
}
