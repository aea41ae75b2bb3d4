/*
 * Lists image encodings, with None at zero as the default value and JPEG at 1.
 */
namespace WcfServiceLibrary
{
    public enum ImageType
    {
        None = 0,
        JPEG = 1,
    }
}
