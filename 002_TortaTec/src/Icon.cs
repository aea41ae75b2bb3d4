/*
 * COM-visible holder of an icon's Id and Tooltip, reached by COM clients only through IIcon.
 */
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("A2F60D79-F6D6-452C-9C2D-9C3EFF25B29F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Icon : IIcon
    {
        public string Id { get; set; }
        public string Tooltip { get; set; }
    }
}
