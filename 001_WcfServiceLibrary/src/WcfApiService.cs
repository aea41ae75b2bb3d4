/*
 * Serves a path-addressed item tree over WCF, with one instance per client session, and forwards
 * each operation to the backend that GetService picks from the path. All sessions share a static
 * item cache, a change list and an icon cache, while each session keeps its own token, culture,
 * backend clients and timing state. Every logged call starts with OnExecuting and ends through
 * OnResponse, or through OnError, which also ends there, so the log pairs each request with its
 * result and elapsed time. Successful mutations are recorded in Changes, which GetChanges exposes
 * for polling and Enum uses to spot listings that raced with a concurrent change. SetAccessToken
 * must succeed before any call that reaches GetService.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using ValmeRa;
using WcfServiceLibrary.Miviria;
using WcfServiceLibrary.Facebook;
using System.Threading;
using System.Globalization;
namespace WcfServiceLibrary
{
    /// <summary>
    /// PerSession with ConcurrencyMode.Single gives each client session its own instance and lets
    /// only one call into it at a time, so the per-instance fields below are never used by two
    /// calls at once. The static dictionaries are shared by all sessions and are wrapped in
    /// Helper.Lock wherever this class touches them.
    /// </summary>
    [InstanceProviderBehaviorAttribute]
    [ServiceBehaviorAttribute(
        ConcurrencyMode = ConcurrencyMode.Single,
        InstanceContextMode = InstanceContextMode.PerSession,
        IncludeExceptionDetailInFaults = true)]
    public class WcfApiService : IWcfApiService
    {
        /// <summary>
        /// Holds the last authorization refresh for each ZAID, shared across sessions. A stamp
        /// newer than a session's own authorized time makes GetService discard that session's
        /// backend clients.
        /// </summary>
        static Dictionary<ulong, DateTime> Authorizations = new Dictionary<ulong, DateTime>();
        /// <summary>
        /// Counts constructed instances. It is incremented with Interlocked because sessions can be
        /// created on different threads at the same time.
        /// </summary>
        public static long Instances = 0;
        /// <summary>
        /// Item cache keyed by full path and shared by all sessions. GetItem and Enum fill it, and
        /// RemoveFromCache clears single paths.
        /// </summary>
        public static Cache Cache = new Cache();
        /// <summary>
        /// Change log shared by all sessions and given the same Cache instance. Every successful
        /// mutation in this class adds an entry to it.
        /// </summary>
        public static ChangeList Changes = new ChangeList() { Cache = Cache };
        /// <summary>
        /// Icon bytes by id, shared by all sessions; only downloaded icons are stored here.
        /// </summary>
        private static Dictionary<string, byte[]> icons = new Dictionary<string, byte[]>();

        /// <summary>
        /// ZAID of the current token, set by SetAccessToken and used as this session's key into
        /// Authorizations.
        /// </summary>
        ulong zaid;
        string accessToken;
        QuaretixAccount quaretixAccount;
        /// <summary>
        /// Created on first use and then reused for the rest of the session by GetZAID and by the
        /// Facebook client.
        /// </summary>
        QuaretixAccount QuaretixAccount
        {
            get
            {
                if (quaretixAccount == null) quaretixAccount = new QuaretixAccount();
                return quaretixAccount;
            }
        }
        /// <summary>
        /// Time this session's backend clients were last reset; it stays null until SetAccessToken
        /// stores a token. A lifted comparison against null is false, so no Authorizations stamp
        /// can force a rebuild while it is null.
        /// </summary>
        DateTime? authorized = null;
        /// <summary>
        /// Full culture name that OnExecuting applies to the thread and that backend clients
        /// receive when they are created; SetCulture narrows it to a fixed set.
        /// </summary>
        string culture = "en-US";
        /// <summary>
        /// Backend clients are built lazily by GetService. They are set to null whenever the token
        /// changes or a newer authorization is seen, which forces a rebuild on next use.
        /// </summary>
        MiviriaService Miviria;
        MobilePhotosService MobilePhotos;
        FacebookService Facebook;
        Logger Log = new Logger();

        /// <summary>
        /// Shared between OnExecuting and OnExecuted; this works only because calls within a
        /// session never overlap.
        /// </summary>
        Stopwatch stopwatch = new Stopwatch();
        string executingLog = "";

        public WcfApiService()
        {
            Interlocked.Increment(ref Instances);
        }

        //Changes
        public Change[] GetChanges(string[] path, long time, ItemType filter)
        {
            // Delegates straight to the shared change list with no token check and no timed
            // logging, so clients can poll changes under a path since a tick value such as the
            // DateTime.Ticks that Enum passes.
            return Changes.GetChanges(path, time, filter);
        }

        IService GetService(string[] path)
        {
            // Checks run in this order, so a session without a token fails here before the path is
            // examined.
            if (string.IsNullOrEmpty(accessToken))
                throw new Exception("AccessToken is null or empty.");
            if (path == null)
                throw new Exception("GetService() path is null.");
            if (path.Length == 0)
                throw new Exception("GetService() path is empty.");

            // If RefreshAuthorization was called for the same ZAID after this session's clients
            // were built, the session adopts that stamp and drops all three clients. The clients
            // created below then start fresh with the same token and culture.
            Helper.Lock(Authorizations, () =>
            {
                if (Authorizations.ContainsKey(zaid))
                {
                    if (Authorizations[zaid] > authorized)
                    {
                        authorized = Authorizations[zaid];

                        Miviria = null;
                        MobilePhotos = null;
                        Facebook = null;
                    }
                }
            });

            // The first matching predicate wins; a path that matches none throws, and OnError
            // turns that into an error response.
            if (Helper.IsMiviria(path))
            {
                if (Miviria == null)
                    Miviria = new MiviriaService(accessToken, culture, Log);
                return Miviria;
            }
            else if (Helper.IsMobilePhotos(path))
            {
                if (MobilePhotos == null)
                    MobilePhotos = new MobilePhotosService(accessToken, culture, Log);
                return MobilePhotos;
            }
            else if (Helper.IsFacebook(path))
            {
                // The Facebook client is also rebuilt whenever it reports itself invalid,
                // independently of the authorization check above.
                if (Facebook != null && !Facebook.IsValid())
                    Facebook = null;
                if (Facebook == null)
                    Facebook = new FacebookService(accessToken, QuaretixAccount, culture, Log);
                return Facebook;
            }
            else
                throw new Exception(string.Format("Unknown service for path {0}.", string.Join("/", path)));
        }

        Response OnError(Exception error, string[] path)
        {
            // A ResponseException already carries the response to send, so it skips both logging
            // and backend translation.
            if (error is ResponseException)
                return OnResponse((error as ResponseException).Response);

            Log.Error(error.Message);

            Response resp = null;
            if (path != null)
            {
                // Lets the backend map the exception to its own response. Anything thrown here is
                // swallowed, including GetService failing for lack of a token or an unknown path,
                // and the generic UnknownError below is used instead.
                try
                {
                    resp = GetService(path).OnError(error, path);
                }
                catch
                {
                }
            }

            if (resp == null)
                resp = Response<object>.UnknownError(error);

            // Routed through OnResponse so that even failures close the OnExecuting/OnExecuted
            // pair and are logged with elapsed time.
            return OnResponse(resp);
        }

        void OnExecuting(string log)
        {
            // The culture is set on every call, since successive calls of one session can run on
            // different threads.
            var cultureInfo = new CultureInfo(culture);
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;

            executingLog = log;
            Log.Write(log);

            // Restart, not Start, so the elapsed time covers only this call.
            stopwatch.Restart();
        }

        void OnExecuted(string log)
        {
            stopwatch.Stop();
            Log.Write(executingLog + " => " + log + string.Format(" Elapsed: {0}ms", stopwatch.ElapsedMilliseconds));
            // Any call slower than 3000 ms gets an extra marker line; Timeout(3500), for example,
            // produces it.
            if (stopwatch.ElapsedMilliseconds > 3000)
                Log.Write("!!!!!!!!!!!!!!!!!!!! TIMEOUT !!!!!!!!!!!!!!!!!!!!!!!");
        }

        Response OnResponse(Response response)
        {
            // Logs the response's ToString as the result, then returns the same object so that
            // callers can write return OnResponse(x).
            OnExecuted(response.ToString());
            return response;
        }

        //WCF
        public void Ping()
        {
            // Ping, SetLogId and OpenConsole bypass OnExecuting, so they neither set the thread
            // culture nor produce a timed log pair.
            Log.Write("Ping()");
        }

        public void SetLogId(string id)
        {
            // The id goes through FileHelper.ValidFileName before it becomes the log id.
            Log.LogId = FileHelper.ValidFileName(id);
        }

        public void OpenConsole()
        {
            Log.OpenConsole();
        }

        public Response SetCulture(string culture)
        {
            OnExecuting(string.Format("SetCulture({0})", culture));

            // Constructing CultureInfo validates the name, and a name it rejects throws. This
            // method has no catch, so such an exception leaves as a WCF fault instead of an error
            // Response.
            var cultureInfo = new CultureInfo(culture);
            var isoCode = cultureInfo.TwoLetterISOLanguageName.ToLower();
            // Only the two-letter language matters: "de-AT" becomes "de-DE", "sk" becomes "sk-SK",
            // and any unlisted language such as "fr-FR" falls back to "en-US".
            switch (isoCode)
            {
                case "sk":
                    culture = "sk-SK";
                    break;
                case "cs":
                    culture = "cs-CZ";
                    break;
                case "de":
                    culture = "de-DE";
                    break;
                case "ja":
                    culture = "ja-JP";
                    break;
                case "ru":
                    culture = "ru-RU";
                    break;
                case "es":
                    culture = "es-ES";
                    break;
                default:
                    culture = "en-US";
                    break;
            }

            // The parameter shadows the field, so this assignment is what stores the result.
            // Existing backend clients keep the culture they were created with until they are next
            // rebuilt.
            this.culture = culture;
            return OnResponse(Response<object>.OK);
        }

        public Response SetAccessToken(string token)
        {
            try
            {
                // Only the token's length is logged, so the token text never reaches the log.
                OnExecuting(string.Format("SetAccessToken(token:{0})", ((token == null) ? "" : token).Length));

                // Sending the current token again changes nothing. A new token resets the
                // authorization time, looks up its ZAID and drops the backend clients, so they are
                // rebuilt with the new token.
                if (string.IsNullOrEmpty(accessToken) || accessToken != token)
                {
                    authorized = DateTime.Now;
                    accessToken = token;
                    zaid = QuaretixAccount.GetZAID(token);

                    Miviria = null;
                    MobilePhotos = null;
                    Facebook = null;
                }

                return OnResponse(Response<object>.OK);
            }
            catch (Exception ex)
            {
                return OnError(ex, null);
            }
        }

        public void RefreshAuthorization()
        {
            OnExecuting("RefreshAuthorization()");

            Helper.Lock(Authorizations, () =>
            {
                // Stamping the current time makes every session holding this ZAID, this one
                // included, rebuild its backend clients on its next GetService call.
                Authorizations[zaid] = DateTime.Now;
            });

            OnExecuted("=OK()");
        }

        public Response<Item> Get(string[] path)
        {
            try
            {
                OnExecuting(string.Format("Get({0})", Helper.FormatPath(path)));

                var resp = GetItem(path);
                return OnResponse(resp);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        protected Response<Item> GetItem(string[] path)
        {
            // The root and the first level are answered from Helper's fixed service list without
            // needing a token; only deeper paths reach the cache or a backend.
            if (Helper.IsRoot(path))
                return new Response() { Result = Helper.Root };

            if (path.Length == 1)
            {
                // SingleOrDefault throws if two services share an id, and that exception lands in
                // the caller's catch.
                var item = Helper.Services.SingleOrDefault(a => a.Id == path.Last());
                if (item == null)
                    return Response<object>.NotFound;
                return new Response() { Result = item };
            }
            else
            {
                //Get from cache
                var item = Cache.Get(path);
                // A cache hit returns without contacting the backend, so an entry is served as-is
                // until it is removed from the cache.
                if (item != null)
                    return new Response<Item>() { Result = item };

                //Get from server
                var resp = GetService(path).Get(Helper.PathForService(path));
                // Only successful results are validated and cached; error responses are returned
                // uncached, so a later call asks the backend again.
                if (resp.Error == null)
                {
                    Helper.Validate(resp.Result);
                    Cache.Add(path, resp.Result);
                }
                return resp;
            }
        }

        public Response<Item[]> Enum(string[] path, ItemType filter = ItemType.All)
        {
            try
            {
                OnExecuting(string.Format("Enum(path:{0}, filert:{1})", Helper.FormatPath(path), filter));

                // A null or empty path, or one that ends in the root id, lists the services
                // themselves.
                if (path == null || path.Length == 0 || path.Last() == Helper.Root.Id)
                    return OnResponse(new Response() { Result = Helper.Services });

                //From Cache
                Item[] children = Cache.Enum(path);
                if (children != null)
                {
                    // Cached children are filtered by flag overlap, so a File filter keeps items
                    // whose Type has the File bit set. On a cache miss the backend receives the
                    // filter itself.
                    return OnResponse(
                        new Response<Item[]>() { Result = children.Where(a => (a.Type & filter) > 0).ToArray() });
                }

                //Try Enum.
                Response<Item[]> resp;
                DateTime time;
                // The time is taken before each backend enumeration. If any change under the path
                // was recorded after that time, the listing may be stale and the loop enumerates
                // again. A backend error ends the loop at once, and nothing is cached.
                do
                {
                    time = DateTime.Now;
                    resp = GetService(path).Enum(Helper.PathForService(path), filter);
                    if (resp.Error != null)
                        return OnResponse(resp);
                } while (Changes.GetChanges(path, time.Ticks, ItemType.All).Length > 0);

                //Add children to cache.
                for (uint i = 0; i < resp.Result.Length; i++)
                {
                    // Index records the child's position in backend order, so the third child gets
                    // 2. Each child is cached under its own full path, so later Get calls on it
                    // hit the cache.
                    Item item = resp.Result[i];
                    item.Index = i;
                    Helper.Validate(item);
                    Cache.Add(Helper.PathAdd(path, item.Id), item);
                }
                return OnResponse(resp);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response CallCustomOp(string[] path, string name)
        {
            try
            {
                OnExecuting(string.Format("CallCustomOp(path:{0}, name:{1})", Helper.FormatPath(path), name));

                // Changes is passed in so that the backend can record whatever the custom
                // operation modifies.
                var resp = GetService(path).CallCustomOp(Helper.PathForService(path), name, Changes);

                return OnResponse(resp);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public void RemoveFromCache(string[] path)
        {
            OnExecuting(string.Format("RemoveFromCache({0})", Helper.FormatPath(path)));

            // Only the cache entry is cleared; Changes gets no entry, so other sessions are not
            // told.
            Cache.Remove(path);

            OnExecuted("=OK()");
        }

        public Response<Item> CreateFolder(string[] path, string name)
        {
            try
            {
                OnExecuting(string.Format("CreateFolder(path:{0}, name:{1})", Helper.FormatPath(path), name));

                var resp = GetService(path).CreateFolder(Helper.PathForService(path), name);
                if (resp.Error == null)
                {
                    Helper.Validate(resp.Result);
                    // The new item's full path is the parent path plus the id the backend
                    // assigned, which need not be the requested name.
                    Changes.Add(Helper.PathAdd(path, resp.Result.Id), ItemType.Folder, ChangeType.Create, null);
                }

                return OnResponse(resp);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response<Item> CreateFile(string[] path, string name, byte[] bytes)
        {
            try
            {
                OnExecuting(string.Format("CreateFile(path:{0}, name:{1}, bytes:{2})", Helper.FormatPath(path), name, bytes.Length));

                // The whole upload is already in memory as the byte array before the backend sees
                // it.
                var resp = GetService(path).CreateFile(Helper.PathForService(path), name, new MemoryStream(bytes));
                if (resp.Error == null)
                {
                    Helper.Validate(resp.Result);
                    Changes.Add(Helper.PathAdd(path, resp.Result.Id), ItemType.File, ChangeType.Create, null);
                }

                return OnResponse(resp);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response Delete(string[] path)
        {
            try
            {
                OnExecuting(string.Format("Delete({0})", Helper.FormatPath(path)));

                // The item is looked up first, from cache or backend, because the change record
                // needs its type and the type can't be read after deletion. A lookup error is
                // returned without deleting anything.
                var respItem = GetItem(path);
                if (respItem.Error != null)
                    return OnResponse(respItem);

                var type = respItem.Result.Type;

                var resp = GetService(path).Delete(Helper.PathForService(path));
                if (resp.Error == null)
                    Changes.Add(path, type, ChangeType.Delete, null);

                return OnResponse(resp);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
        {
            try
            {
                OnExecuting(string.Format("SortByKey(path:{0}, key:{1}, desc:{2})", Helper.FormatPath(path), key, descOrNewToBegin));

                var resp = GetService(path).SortByKey(Helper.PathForService(path), key, descOrNewToBegin);
                // The sort is recorded as a change on the folder itself, so pollers and concurrent
                // Enum calls on that folder can see it.
                if (resp.Error == null)
                    Changes.Add(path, ItemType.Folder, ChangeType.Sort, null);

                return OnResponse(resp);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response SortCustom(string[] path, string[] id)
        {
            try
            {
                OnExecuting(string.Format("SortCustom(path:{0}, id:{1})", Helper.FormatPath(path), id.Length));

                var resp = GetService(path).SortCustom(Helper.PathForService(path), id);
                if (resp.Error == null)
                    Changes.Add(path, ItemType.Folder, ChangeType.Sort, null);

                return OnResponse(resp);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response Rename(string[] path, string name)
        {
            try
            {
                OnExecuting(string.Format("Rename(path:{0}, name:{1})", Helper.FormatPath(path), name));

                // The type is read before renaming, for the same reason as in Delete.
                var respItem = GetItem(path);
                if (respItem.Error != null)
                    return OnResponse(respItem);

                var type = respItem.Result.Type;

                var resp = GetService(path).Rename(Helper.PathForService(path), name);
                if (resp.Error == null)
                {
                    // The backend may settle on a different name and report it in a Renamed
                    // warning whose Message is that name. The change record then carries the name
                    // actually used.
                    if (resp.Warning != null && resp.Warning.Code == ErrorCode.Renamed)
                        name = resp.Warning.Message;

                    Changes.Add(path, type, ChangeType.Rename, name);
                }

                return OnResponse(resp);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response UpdateFileStream(string[] path, byte[] bytes)
        {
            try
            {
                OnExecuting(string.Format("UpdateFileStream(path:{0}, bytes:{1})", Helper.FormatPath(path), bytes.Length));

                var resp = GetService(path).UpdateFileStream(Helper.PathForService(path), new MemoryStream(bytes));
                if (resp.Error == null)
                    Changes.Add(path, ItemType.File, ChangeType.UpdateFileStream, null);

                return OnResponse(resp);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response<byte[]> GetFileStream(string[] path)
        {
            try
            {
                OnExecuting(string.Format("GetFileStream({0})", Helper.FormatPath(path)));

                Response resp = GetService(path).GetFileStream(Helper.PathForService(path));
                // A Stream result is read fully into a byte array and disposed here. Any other
                // result, including an error response's, passes through unchanged.
                if (resp.Result is Stream)
                    using (var stream = (Stream)resp.Result)
                        resp.Result = Helper.StreamToArray(stream);

                return OnResponse(resp);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response<byte[]> GetImage(string[] path, int maxWidth, int maxHeight)
        {
            try
            {
                OnExecuting(string.Format("GetImage(path:{0}, maxWidth:{1}, maxHeight:{2})", Helper.FormatPath(path), maxWidth, maxHeight));

                Response resp = GetService(path).GetImage(Helper.PathForService(path), maxWidth, maxHeight);
                if (resp.Result is Stream)
                    using (var stream = (Stream)resp.Result)
                        resp.Result = Helper.StreamToArray(stream);

                return OnResponse(resp);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response<string> Pipe_GetFileStream(string[] path)
        {
            try
            {
                OnExecuting(string.Format("PipeGetFileStream({0})", Helper.FormatPath(path)));

                // On success the stream is handed to PipeHelper.CreatePipeWriteThread and is not
                // disposed here. The string it returns becomes the result that the client
                // receives.
                var resp = GetService(path).GetFileStream(Helper.PathForService(path));
                if (!resp.IsOK) return OnResponse(resp);

                return OnResponse(
                    new Response<string> { Result = PipeHelper.CreatePipeWriteThread(resp.Result, Log) });
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response<string> Pipe_GetImage(string[] path, int maxWidth, int maxHeight)
        {
            try
            {
                OnExecuting(string.Format("Pipe_GetImage({0})", Helper.FormatPath(path)));

                var resp = GetService(path).GetImage(Helper.PathForService(path), maxWidth, maxHeight);
                if (!resp.IsOK) return OnResponse(resp);

                return OnResponse(
                    new Response<string> { Result = PipeHelper.CreatePipeWriteThread(resp.Result, Log) });
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response<Item> Pipe_CreateFile(string[] path, string name, string pipeName)
        {
            try
            {
                OnExecuting(string.Format("Pipe_CreateFile(path:{0}, name:{1}, pipeName:{2})", Helper.FormatPath(path), name, pipeName));

                // "." is the local machine, and Connect without a timeout blocks until a server
                // end of that pipe name is available.
                using (NamedPipeClientStream pipeClient = new NamedPipeClientStream(
                    ".", pipeName, PipeDirection.InOut))
                {
                    pipeClient.Connect();

                    // The backend reads the upload from the pipe while the connection is open.
                    // Leaving the using block closes the pipe after the response has been built.
                    var resp = GetService(path).CreateFile(Helper.PathForService(path), name, new PipeStream(pipeClient));
                    if (resp.Error == null)
                    {
                        Helper.Validate(resp.Result);
                        Changes.Add(Helper.PathAdd(path, resp.Result.Id), ItemType.File, ChangeType.Create, null);
                    }

                    return OnResponse(resp);
                }
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response Pipe_UpdateFileStream(string[] path, string pipeName)
        {
            try
            {
                OnExecuting(string.Format("Pipe_CreateFile(path:{0}, pipeName:{1})", Helper.FormatPath(path), pipeName));

                using (NamedPipeClientStream pipeClient = new NamedPipeClientStream(
                    ".", pipeName, PipeDirection.InOut))
                {
                    pipeClient.Connect();

                    var resp = GetService(path).UpdateFileStream(Helper.PathForService(path), new PipeStream(pipeClient));
                    if (resp.Error == null)
                        Changes.Add(path, ItemType.File, ChangeType.UpdateFileStream, null);

                    return OnResponse(resp);
                }
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response<Item> File_CreateFile(string[] path, string name, string filePath)
        {
            try
            {
                OnExecuting(string.Format("File_CreateFile(path:{0}, name:{1}, filePath:{2})", Helper.FormatPath(path), name, filePath));

                // The file is opened read-only with FileShare.Read, so other readers may coexist,
                // but a process holding it for writing causes an IOException.
                using (var s = FileHelper.OpenFileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read, 200))
                {
                    var resp = GetService(path).CreateFile(Helper.PathForService(path), name, s);
                    if (resp.Error == null)
                    {
                        Helper.Validate(resp.Result);
                        Changes.Add(Helper.PathAdd(path, resp.Result.Id), ItemType.File, ChangeType.Create, null);
                    }

                    return OnResponse(resp);
                }
            }
            catch (IOException ex)
            {
                // A lock held elsewhere is reported as a SharingViolation response; every other
                // IOException goes through OnError.
                if (FileHelper.IsFileLocked(ex))
                    return OnResponse(Response<object>.SharingViolation);
                else
                    return OnError(ex, path);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response<Item> File_UpdateFileStream(string[] path, string filePath)
        {
            try
            {
                OnExecuting(string.Format("File_UpdateFileStream(path:{0}, filePath:{1})", Helper.FormatPath(path), filePath));

                using (var s = FileHelper.OpenFileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read, 200))
                {
                    var resp = GetService(path).UpdateFileStream(Helper.PathForService(path), s);
                    if (resp.Error == null)
                        Changes.Add(path, ItemType.File, ChangeType.UpdateFileStream, null);

                    return OnResponse(resp);
                }
            }
            catch (IOException ex)
            {
                if (FileHelper.IsFileLocked(ex))
                    return OnResponse(Response<object>.SharingViolation);
                else
                    return OnError(ex, path);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response CanMove(string[] src, string[] dst)
        {
            try
            {
                OnExecuting(string.Format("CanMove(src:{0}, dst:{1})", Helper.FormatPath(src), Helper.FormatPath(dst)));

                // A move onto itself, or into the folder it already sits in, is answered false
                // without asking the backend. With src a/b/c, for example, both dst a/b/c and dst
                // a/b are rejected.
                if (Helper.PathCompare(src, dst) || Helper.PathCompare(Helper.PathParent(src), dst))
                    return OnResponse(new Response() { Result = false });

                return OnResponse(GetService(src).CanMove(Helper.PathForService(src), dst));
            }
            catch (Exception ex)
            {
                return OnError(ex, src);
            }
        }

        public Response CanCopy(string[] src, string[] dst)
        {
            try
            {
                OnExecuting(string.Format("CanMove(src:{0}, dst:{1})", Helper.FormatPath(src), Helper.FormatPath(dst)));

                if (Helper.PathCompare(src, dst) || Helper.PathCompare(Helper.PathParent(src), dst))
                    return OnResponse(new Response() { Result = false });

                return OnResponse(GetService(src).CanCopy(Helper.PathForService(src), dst));
            }
            catch (Exception ex)
            {
                return OnError(ex, src);
            }
        }

        public Response Copy(string[] src, string[] dst)
        {
            try
            {
                OnExecuting(string.Format("Copy(src:{0}, dst:{1})", Helper.FormatPath(src), Helper.FormatPath(dst)));

                // Applies the same rejection as CanMove, reported here as NotAllowed.
                if (Helper.PathCompare(src, dst) || Helper.PathCompare(Helper.PathParent(src), dst))
                    return OnResponse(Response<object>.NotAllowed);

                // The backend response is logged, and on success its Result is the copy's new full
                // path, which is recorded as a created file. OnResponse runs again for the final
                // OK, so the log shows two result lines for one call.
                var resp = OnResponse(GetService(src).Copy(Helper.PathForService(src), dst));
                if (resp.Error == null)
                    Changes.Add((string[])resp.Result, ItemType.File, ChangeType.Create, null);
                else
                    return resp;

                return OnResponse(Response<object>.OK);
            }
            catch (Exception ex)
            {
                return OnError(ex, src);
            }
        }

        public Response Move(string[] src, string[] dst)
        {
            try
            {
                OnExecuting(string.Format("Move(src:{0}, dst:{1})", Helper.FormatPath(src), Helper.FormatPath(dst)));

                if (Helper.PathCompare(src, dst) || Helper.PathCompare(Helper.PathParent(src), dst))
                    return OnResponse(Response<object>.NotAllowed);

                var resp = OnResponse(GetService(src).Move(Helper.PathForService(src), dst));
                if (resp.Error == null)
                {
                    // A move is recorded as a delete at src followed by a create at the new path
                    // the backend returned, so pollers see both ends.
                    Changes.Add(src, ItemType.File, ChangeType.Delete, null);
                    Changes.Add((string[])resp.Result, ItemType.File, ChangeType.Create, null);
                }
                else
                    return resp;

                return OnResponse(Response<object>.OK);
            }
            catch (Exception ex)
            {
                return OnError(ex, src);
            }
        }

        //Utils
        public Response Timeout(int timeout)
        {
            OnExecuting(string.Format("Timeout({0})", timeout));

            // Blocks this session for the given number of milliseconds; since calls are
            // serialized, the session serves nothing else meanwhile. Values over 3000 trigger the
            // timeout marker.
            Thread.Sleep(timeout);

            return OnResponse(Response<object>.OK);
        }

        //Static
        public Response<byte[]> GetIconStream(string id)
        {
            try
            {
                OnExecuting(string.Format("GetIconStream({0})", id));

                byte[] bytes = null;

                // The lookup and the store each take the lock separately, so two sessions that
                // miss the same URL may both download it, and the later store wins.
                Helper.Lock(icons, () =>
                {
                    if (icons.ContainsKey(id))
                        bytes = icons[id];
                });
                if (bytes == null)
                {
                    // "resx:" ids are read from resources with that text removed, on every call
                    // and without caching. An id matching neither scheme leaves bytes null, which
                    // is returned as a null Result.
                    if (id.StartsWith("resx:"))
                    {
                        bytes = Helper.ResxGetBytes(id.Replace("resx:", ""));
                    }
                    else if (id.StartsWith("http:") || id.StartsWith("https:"))
                    {
                        // Downloaded icons are kept for the life of the process, keyed by the full
                        // URL.
                        bytes = Helper.Download(id, null);
                        Helper.Lock(icons, () =>
                        {
                            icons[id] = bytes;
                        });
                    }
                }

                return OnResponse(new Response() { Result = bytes });
            }
            catch (Exception ex)
            {
                // Passing a null path makes OnError skip backend translation, since icons are not
                // tied to a backend path.
                return OnError(ex, null);
            }
        }
    }
}
