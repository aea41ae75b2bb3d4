/*
 * COM-visible URL with a Width and Height; the example prints it as URL (WxH) when a Response
 * carries one.
 */
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("72F4008F-2339-4EAA-B425-89CC512D88BB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class OpenUrl : IOpenUrl
    {
        public string Url { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
