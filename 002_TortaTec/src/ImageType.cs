/*
 * COM-visible enum of image formats, where None is 0 and JPEG is 1.
 */
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("C60F9CD2-0DC8-400E-996A-0D62653B496F")]
    public enum ImageType
    {
        None,
        JPEG,
    }
}
