using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    /// <summary>
    /// Code is the COM-side ErrorCode, while the internal IGarbedorError carries a plain Int32.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("98FEE804-805E-470D-B392-B7DF5A99D505")]
    public interface IError
    {
        [DispId(1)]
        ErrorCode Code { get; set; }
        [DispId(2)]
        string Message { get; set; }
    }


}
