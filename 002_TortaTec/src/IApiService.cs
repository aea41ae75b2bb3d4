using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;

namespace TortaTec
{
    /// <summary>
    /// Late-bound hosts bind by DispId, not by declaration order. Ids 13 and 33 are unused, and
    /// GetChanges takes 37 even though it is declared near the top, so reusing or reordering ids
    /// breaks existing callers.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [GuidAttribute("7AF38813-9A44-4415-8773-5DB004E79C61")]
    public interface IApiService
    {
        
        [DispId(1)]
        void Ping();


        /// <summary>
        /// Release API object
        /// </summary>
        [DispId(2)]
        void Close();

        /// <summary>
        /// Remove item from a local cache
        /// </summary>
        [DispId(3)]
        void RemoveFromCache(string[] path);

        [DispId(4)]
        void RefreshAuthorization();

        /// <summary>
        /// The time argument is a long, in the same form as IChange.DateTime.
        /// </summary>
        [DispId(37)]
        TortaTec.Change[] GetChanges(string[] path, long time, ItemType filter);


        /// <summary>
        /// Set preferred culture
        /// </summary>
        /// <param name="culture">culture like "en-US", "cs-CZ"</param>
        /// <returns>Response</returns>
        [DispId(5)]
        Response SetCulture(string culture);

        [DispId(6)]
        void SetLogId(string id);

        /// <summary>
        /// Update access token
        /// </summary>
        /// <returns>Response</returns>
        [DispId(7)]
        Response SetAccessToken(string token);


        /// <summary>
        /// Get item
        /// </summary>
        /// <param name="path">Item's path in format BaseFolderName[/SubFolderName]*</param>
        /// <returns>Response with Item as a Result</returns>
        [DispId(8)]
        Response Get(string[] path);

        /// <summary>
        /// Get all items
        /// </summary>
        /// <param name="path">Parent folder in format BaseFolderName[/SubFolderName]*</param>
        /// <param name="filter">Item type filter</param>
        [DispId(9)]
        Response Enum(string[] path, ItemType filter);

        /// <summary>
        /// Create folder
        /// </summary>
        /// <param name="path">Folder path in format BaseFolderName[/SubFolderName]*</param>
        /// <param name="name">New folder name</param>
        /// <returns>Response with Item as a Result</returns>
        [DispId(10)]
        Response CreateFolder(String[] path, string name);


        /// <summary>
        /// Create file
        /// </summary>
        /// <param name="path">Folder path in format BaseFolderName[/SubFolderName]*</param>
        /// <param name="name">New file name</param>
        /// <param name="bytes">File contents</param>
        /// <returns>Response with Item as a Result</returns>
        [DispId(11)]
        Response CreateFile(String[] path, string name, byte[] bytes);


        /// <summary>
        /// Delete item (message to server API)
        /// </summary>
        /// <param name="path">Item's path in format BaseFolderName[/SubFolderName]*</param>
        /// <returns>Response</returns>
        [DispId(12)]
        Response Delete(String[] path);

        /// <summary>
        /// Rename item (message to server API)
        /// </summary>
        /// <param name="path">Item's path in format BaseFolderName[/SubFolderName]*</param>
        /// <param name="name">New item's name</param>
        [DispId(14)]
        Response Rename(string[] path, string name);


        /// <summary>
        /// Replaces the contents of an existing file, whereas CreateFile adds a new one.
        /// </summary>
        [DispId(15)]
        Response UpdateFileStream(string[] path, byte[] bytes);


        /// <summary>
        /// Download file 
        /// </summary>
        /// <param name="path">File's path in the format RootFolder[/Folder]*</param>
        [DispId(16)]
        Response GetFileStream(String[] path);


        /// <summary>
        /// maxWidth and maxHeight bound the returned image in each dimension.
        /// </summary>
        [DispId(17)]
        Response GetImage(String[] path, int maxWidth, int maxHeight);

        /// <summary>
        /// Call a custom operation for a specified item
        /// </summary>
        /// <param name="path">Item's location</param>
        /// <param name="name">Operation's name</param>
        [DispId(18)]
        Response CallCustomOp(String[] path, string name);

        /// <summary>
        /// Read and write, so a host can both read and clear the last error text.
        /// </summary>
        [DispId(19)]
        string LastError { get; set;}

        [DispId(20)]
        Response TestError();

        [DispId(21)]
        void OpenConsole();

        [DispId(22)]
        string ID { get; set; }

        /// <summary>
        /// The service answers this call with a string result, not the file bytes that
        /// GetFileStream returns.
        /// </summary>
        [DispId(23)]
        Response Pipe_GetFileStream(string[] path);

        [DispId(24)]
        Response Pipe_GetImage(String[] path, int maxWidth, int maxHeight);

        /// <summary>
        /// Takes a file path instead of a byte array, so large contents do not travel inside the
        /// call itself.
        /// </summary>
        [DispId(25)]
        Response File_CreateFile(String[] path, string name, string filePath);

        [DispId(26)]
        Response File_UpdateFileStream(string[] path, string filePath);

        /// <summary>
        /// The CanMove and CanCopy checks take the same src and dst paths as Move and Copy.
        /// </summary>
        [DispId(27)]
        Response CanMove(string[] src, string[] dst);

        [DispId(28)]
        Response CanCopy(string[] src, string[] dst);

        [DispId(29)]
        Response Move(string[] src, string[] dst);

        [DispId(30)]
        Response Copy(string[] src, string[] dst);

        [DispId(31)]
        Response SortByKey(string[] path, string key, bool descOrNewToBegin);

        [DispId(32)]
        Response SortCustom(string[] path, string[] id);

        [DispId(34)]
        Response Pipe_CreateFile(String[] path, string name, string pipeName);

        [DispId(35)]
        Response Pipe_UpdateFileStream(String[] path, string pipeName);

        /// <summary>
        /// On the service contract the synchronous parameter is named timeout1 and the asynchronous
        /// one timeout.
        /// </summary>
        [DispId(36)]
        Response Timeout(int timeout);

        /// <summary>
        /// This takes an id string rather than a path array, unlike the other item calls.
        /// </summary>
        [DispId(38)]
        Response GetIconStream(string id);
    }
}
