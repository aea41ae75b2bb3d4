/*
 * COM-visible dual interface reporting an image's ImageType and its integer width and height; all
 * three are read-write properties under DispIds 1 to 3.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("59891A68-3246-4476-9CC6-587A0212A8E0")]
    public interface IImageInfo
    {
        [DispId(1)]
        ImageType Type { get; set; }

        [DispId(2)]
        int Width { get; set; }

        [DispId(3)]
        int Height { get; set; }
    }
}
