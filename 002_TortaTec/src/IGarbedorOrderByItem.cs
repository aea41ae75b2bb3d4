/*
 * Internal sort option pairing a key with its display name.
 */
namespace TortaTec
{
    internal interface IGarbedorOrderByItem
    {
        string Key { get; }
        string DisplayName { get; }
    }
}
