/*
 * Defines the WCF contract that clients call to read and change items addressed by string[] paths.
 * It mirrors IService but carries content as byte arrays, or as strings in the Pipe_ and File_
 * variants. It also adds calls that take no path: SetCulture, SetLogId, SetAccessToken,
 * RefreshAuthorization, Ping and OpenConsole.
 */
using System.ServiceModel;

namespace WcfServiceLibrary
{
    /// <summary>
    /// SessionMode.Required makes WCF reject any binding that cannot keep a session, so all calls
    /// through one channel share a session. A setting made by one call can therefore be kept for
    /// later calls.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IWcfApiService
    {
        [OperationContract]
        void RefreshAuthorization();

        /// <summary>
        /// IsOneWay means the client does not wait for a reply and gets no result or fault back,
        /// and WCF requires such an operation to return void.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Ping();

        /// <summary>
        /// Unlike the other queries, this returns a bare Change array rather than a Response.
        /// </summary>
        [OperationContract]
        Change[] GetChanges(string[] path, long time, ItemType filter);

        [OperationContract]
        Response SetCulture(string culture);

        [OperationContract]
        void SetLogId(string id);

        [OperationContract]
        Response SetAccessToken(string token);

        [OperationContract]
        Response<Item> Get(string[] path);

        [OperationContract]
        Response<Item[]> Enum(string[] path, ItemType filter);

        [OperationContract]
        Response<Item> CreateFolder(string[] path, string name);

        /// <summary>
        /// Here the content travels inline as bytes, whereas File_CreateFile and Pipe_CreateFile
        /// pass a string in its place.
        /// </summary>
        [OperationContract]
        Response<Item> CreateFile(string[] path, string name, byte[] bytes);

        [OperationContract]
        Response Delete(string[] path);

        [OperationContract]
        Response SortByKey(string[] path, string key, bool descOrNewToBegin);

        [OperationContract]
        Response SortCustom(string[] path, string[] id);

        [OperationContract]
        Response Rename(string[] path, string name);

        [OperationContract]
        Response UpdateFileStream(string[] path, byte[] bytes);

        [OperationContract]
        Response<byte[]> GetFileStream(string[] path);

        [OperationContract]
        Response<byte[]> GetImage(string[] path, int maxWidth, int maxHeight);

        [OperationContract]
        Response CallCustomOp(string[] path, string name);

        [OperationContract]
        void RemoveFromCache(string[] path);

        [OperationContract]
        void OpenConsole();

        [OperationContract]
        Response<string> Pipe_GetFileStream(string[] path);

        [OperationContract]
        Response<string> Pipe_GetImage(string[] path, int maxWidth, int maxHeight);

        [OperationContract]
        Response<Item> File_CreateFile(string[] path, string name, string filePath);

        /// <summary>
        /// This returns Response&lt;Item&gt;, whereas UpdateFileStream and Pipe_UpdateFileStream
        /// return a bare Response.
        /// </summary>
        [OperationContract]
        Response<Item> File_UpdateFileStream(string[] path, string filePath);

        [OperationContract]
        Response<Item> Pipe_CreateFile(string[] path, string name, string pipeName);

        [OperationContract]
        Response Pipe_UpdateFileStream(string[] path, string pipeName);

        [OperationContract]
        Response CanMove(string[] src, string[] dst);

        [OperationContract]
        Response CanCopy(string[] src, string[] dst);

        [OperationContract]
        Response Move(string[] src, string[] dst);

        [OperationContract]
        Response Copy(string[] src, string[] dst);

        [OperationContract]
        Response Timeout(int timeout);

        [OperationContract]
        Response<byte[]> GetIconStream(string id);
    }
}
