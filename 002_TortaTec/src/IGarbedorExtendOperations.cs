/*
 * Internal named extra operation whose OpenUrl gives a URL and a size.
 */
namespace TortaTec
{
    interface IGarbedorExtendOperations
    {
        string Name { get; }
        IGarbedorOpenUrl OpenUrl { get; }
    }
}
