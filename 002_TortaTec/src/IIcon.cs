/*
 * COM-visible dual interface describing an icon by its string id and tooltip text, with settable
 * properties for dispatch clients.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("610DB2BB-12C9-407D-8E78-3706196FCD57")]
    public interface IIcon
    {
        [DispId(1)]
        string Id { get; set; }

        [DispId(2)]
        string Tooltip { get; set; }
    }
}
