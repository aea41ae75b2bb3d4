/*
 * COM-visible entry with a Name, a DisplayName and an IOpenUrl, reached by COM clients only
 * through ICustomOperations.
 */
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("D0EA8C4E-94AE-4155-B1D8-6022E24CE4A4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class CustomOperations : ICustomOperations
    {
        public string DisplayName { get; set; }
        public IOpenUrl OpenUrl { get; set; }
        public string Name { get; set; }
    }
}
