/*
 * Internal result envelope holding an authorization URL, error, warning and untyped result.
 */
namespace TortaTec
{
    interface IGarbedorResponse
    {
        IGarbedorOpenUrl RequireAuthorization { get;}
        IGarbedorError Error { get; }
        IGarbedorError Warning { get; }
        object Result { get; }
    }
}
