/*
 * COM-visible dual interface with an integer Add taking two ints and a parameterless Error method,
 * each reachable by DispId.
 */
using System;
using System.Runtime.InteropServices;


namespace TortaTec
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("F307ED98-5D12-4252-9650-E845376C271D")]
    public interface ITest
    {
        [DispId(1)]
        int Add(int a, int b);

        [DispId(2)]
        void Error();
    }

}
