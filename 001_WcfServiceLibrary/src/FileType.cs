/*
 * Classifies file content, with Unknown at zero as the default value.
 */
namespace WcfServiceLibrary
{
    public enum FileType
    {
        Unknown = 0,
        Bitmap = 1,
        AGif = 2,
        Vector = 3,
        Video = 4,
        Audio = 5,
    }
}
