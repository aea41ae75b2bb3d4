/*
 * Describes, as a COM-visible dual interface, which item operations are permitted. Creating
 * folders, creating files and renaming each carry an IRenamingRule. Five other operations are
 * plain on/off flags. It also holds sort keys and a list of supported formats.
 */
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [GuidAttribute("069C19D7-5986-4255-813C-02039581924F")]
    public interface IAllowedOperations
    {
        /// <summary>
        /// Late-bound COM callers use these DispId numbers to reach each member, so changing one
        /// breaks existing callers.
        /// </summary>
        [DispId(1)]
        IRenamingRule CreateFolder { get; set; }

        [DispId(2)]
        IRenamingRule CreateFile { get; set; }

        [DispId(3)]
        bool Delete { get; set; }

        [DispId(4)]
        IRenamingRule Rename { get; set; }

        [DispId(5)]
        bool UpdateStream { get; set; }

        [DispId(6)]
        bool GetImage { get; set; }

        [DispId(7)]
        ISortKey[] SortKeys { get; set; }

        [DispId(8)]
        bool EnumFolders { get; set; }

        [DispId(9)]
        bool EnumFiles { get; set; }

        [DispId(10)]
        string[] SupportedFormats { get; set; }
    }
}
