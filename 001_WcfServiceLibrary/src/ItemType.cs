/*
 * Bit flags for item kinds that combine, so Folder | File is 3, and All, being -1, has every bit
 * set.
 */
using System;

namespace WcfServiceLibrary
{
    [Flags]
    public enum ItemType
    {
        All = -1,
        Folder = 1,
        File = 2,
        Root = 4,
        Service = 8,
    }
}
