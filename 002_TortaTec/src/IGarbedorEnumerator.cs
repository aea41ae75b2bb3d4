/*
 * Internal iterator returning each step as IGarbedorResponse, plus a change monitor.
 */
namespace TortaTec
{
    interface IGarbedorEnumerator
    {
        IGarbedorChangesMonitor Monitor { get; }

        IGarbedorResponse Next();
    }
}
