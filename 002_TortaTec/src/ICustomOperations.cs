/*
 * COM-visible dual interface for a named custom operation that has a display name and an IOpenUrl
 * target.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("BC25DA5F-0B0F-466A-8FDF-5EA3B8FFF637")]
    public interface ICustomOperations
    {
        [DispId(1)]
        string DisplayName { get; set; }
        /// <summary>
        /// Typed as the public IOpenUrl rather than the internal IGarbedorOpenUrl.
        /// </summary>
        [DispId(2)]
        IOpenUrl OpenUrl { get; set; }
        [DispId(3)]
        string Name { get; set; }
    }
}
