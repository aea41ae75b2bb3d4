/*
 * Internal contract for one folder, file, root or service node, pairing read-only metadata with
 * operations that each return IGarbedorResponse. AllowedOperations and RenamingRule expose
 * permission flags and name constraints next to the matching methods, while GetData and UpdateData
 * exchange IGarbedorKeyValue pairs.
 */
using System;


namespace TortaTec
{
    /// <summary>
    /// CreateTime and ModifyTime are nullable here; operations return IGarbedorResponse instead of
    /// throwing.
    /// </summary>
    interface IGarbedorItem
    {
        string Id { get; }

        string DisplayName { get; }

        GarbedorItemType Type { get; }

        UInt64 Version { get; }

        UInt64 Size { get; }

        DateTime? CreateTime { get; }

        DateTime? ModifyTime { get; }

        IGarbedorAllowedOperations AllowedOperations { get; }



        IGarbedorResponse CreateFolder(string name);

        IGarbedorResponse CreateFile(string name, byte[] bytes);

        IGarbedorResponse Delete();

        IGarbedorResponse Sort(string key);

        IGarbedorRenamingRule RenamingRule { get; }

        IGarbedorResponse Rename(string name);

        IGarbedorResponse UpdateStream(byte[] bytes);

        IGarbedorResponse GetStream();

        IGarbedorResponse GetImage(int maxWidth, int maxHeight);

        IGarbedorExtendOperations[] ExtendOperations { get; }

        IGarbedorResponse UpdateData(IGarbedorKeyValue[] data);

        /// <summary>
        /// Both parameters are optional: keys defaults to null and editableOnly defaults to false.
        /// </summary>
        IGarbedorResponse GetData(string[] keys = null, bool editableOnly = false);
    }
}
