/*
 * Internal naming constraint: rule name, forbidden characters and an unsigned maximum length.
 */
using System;


namespace TortaTec
{
    interface IGarbedorRenamingRule
    {
        string Name { get; }

        char[] InvalidChars { get; }

        UInt32 MaxLength { get; }
    }

}
