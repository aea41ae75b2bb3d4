/*
 * COM-visible dual response envelope with the same shape as IGarbedorResponse plus an Int64
 * Timestamp. Its OpenUrl, Error and Warning members are typed as OpenUrl and Error rather than the
 * IOpenUrl and IError interfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("F90036A4-A042-44D2-AC71-222AD254FA07")]
    public interface IResponse
    {
        [DispId(1)]
        Int64 Timestamp { get; set; }

        [DispId(2)]
        OpenUrl OpenUrl { get; set; }

        [DispId(3)]
        Error Error { get; set; }

        [DispId(4)]
        Error Warning { get; set; }

        [DispId(5)]
        object Result { get; set; }
    }
}
