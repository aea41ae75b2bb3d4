using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    /// <summary>
    /// Same shape as IGarbedorRenamingRule plus OnlyOnce, which has no internal counterpart.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("5F98F5A2-7478-4640-A7CB-19E815324DEF")]
    public interface IRenamingRule
    {
        [DispId(1)]
        string Name { get; set; }

        [DispId(2)]
        char[] InvalidChars { get; set; }

        /// <summary>
        /// Unsigned, so a negative limit cannot be expressed.
        /// </summary>
        [DispId(3)]
        UInt32 MaxLength { get; set; }

        [DispId(4)]
        bool OnlyOnce { get; set; }
    }

}
