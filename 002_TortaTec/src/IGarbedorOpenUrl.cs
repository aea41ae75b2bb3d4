/*
 * Internal read-only URL with integer width and height.
 */
namespace TortaTec
{
    interface IGarbedorOpenUrl
    {
        string Url { get; }

        int Width { get; }

        int Height { get; }
    }
}
