/*
 * Internal key with an untyped object value and an Editable flag.
 */
namespace TortaTec
{
    interface IGarbedorKeyValue
    {
        string Key { get; }

        object Value { get; }

        bool Editable { get; }

    }
}
