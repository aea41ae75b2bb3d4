/*
 * COM-visible image description of an ImageType with Width and Height, reached only through
 * IImageInfo.
 */
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("1C2CFB39-E132-4F39-9F74-132707F2597E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ImageInfo : IImageInfo
    {
        public ImageType Type { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
