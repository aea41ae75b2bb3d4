/*
 * Internal interface exposing one Changed flag, returned by an enumerator's Monitor.
 */
namespace TortaTec
{
    interface IGarbedorChangesMonitor
    {
        bool Changed { get; }
    }
}
