/*
 * Declares operations over items that are each addressed by a string[] path, and every operation
 * except IsValid returns a Response or Response<T>. It has no WCF attributes, and it passes
 * content as a Stream where IWcfApiService uses byte arrays.
 */
using System;
using System.IO;

namespace WcfServiceLibrary
{
    public interface IService
    {
        bool IsValid();

        Response<Item> Get(string[] path);

        Response<Item[]> Enum(string[] path, ItemType filter);

        Response<Item> CreateFolder(string[] path, string name);

        Response<Item> CreateFile(string[] path, string name, Stream stream);

        Response Delete(string[] path);

        Response SortCustom(string[] path, string[] id);

        Response SortByKey(string[] path, string key, bool descOrNewToBegin);

        Response Rename(string[] path, string name);

        Response UpdateFileStream(string[] path, Stream stream);

        Response<Stream> GetFileStream(string[] path);

        Response<Stream> GetImage(string[] path, int width, int height);

        Response OnError(Exception error, string[] path);

        /// <summary>
        /// Unlike CallCustomOp in IWcfApiService, this overload also receives a ChangeList.
        /// </summary>
        Response CallCustomOp(string[] path, string name, ChangeList changes);

        Response CanMove(string[] src, string[] dst);

        Response CanCopy(string[] src, string[] dst);

        Response Move(string[] src, string[] dst);

        Response Copy(string[] src, string[] dst);
    }
}
