/*
 * Internal path given as two string arrays: ids and display names.
 */
namespace TortaTec
{
    interface IGarbedorPath
    {
        string[] Ids { get; }

        string[] DisplayNames { get; }
    }
}
