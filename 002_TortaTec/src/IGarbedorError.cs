/*
 * Internal error record pairing an Int32 code with a message.
 */
using System;

namespace TortaTec
{
    interface IGarbedorError
    {
        Int32 Code { get; }
        string Message { get; }
    }
}
