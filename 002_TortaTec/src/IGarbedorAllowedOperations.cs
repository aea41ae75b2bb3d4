/*
 * Internal permission flags for item operations; MoveToSelf and CopyToSelf decide per batch of
 * source paths, and Sort lists the order-by options.
 */
namespace TortaTec
{
    interface IGarbedorAllowedOperations
    {
        bool CreateFolder { get; }
        bool CreateFile { get; }
        bool Delete { get; }
        bool Rename { get; }
        bool UpdateStream { get; }
        bool GetImage { get; }
       IGarbedorOrderByItem[] Sort { get; }
        bool MoveToSelf (IGarbedorPath[] paths);
        bool CopyToSelf (IGarbedorPath[] paths);
    }
}
