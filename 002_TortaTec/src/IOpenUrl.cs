/*
 * COM-visible, read-write counterpart of the internal IGarbedorOpenUrl: a URL string with integer
 * width and height under DispIds 1 to 3.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("DB041843-7ABF-4828-BED6-CD9CD664230C")]
    public interface IOpenUrl
    {
        [DispId(1)]
        string Url { get; set; }

        [DispId(2)]
        int Width { get; set; }

        [DispId(3)]
        int Height { get; set; }
    }
}
