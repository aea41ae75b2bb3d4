/*
 * Exposes a COM-visible facade over a WCF client that talks net.tcp to a local host process, and
 * starts that process when it is not reachable. Each instance lazily builds one client through the
 * Api property and registers it in a static list shared by all instances. A single background
 * thread pings that list every minute. Most public methods forward to the client, convert the
 * reply with a ToResponse overload and repeat the call once on TryItAgain. Failures land in
 * LastError and are rethrown, and Close releases the instance's client so the next call builds a
 * fresh one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Threading;
using TortaTec.WcfService;

namespace TortaTec
{
    [Guid("D2AA940F-56DE-4F1E-9F74-7BF87BBD42DE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ApiService : IApiService
    {
        /// <summary>
        /// Shared by every ApiService in the process and touched only under lock(clients). The
        /// getter adds each new client, while Close and the ping thread remove them. The ping
        /// thread works on copies, so it never holds the lock during a network call.
        /// </summary>
        static List<WcfApiServiceClient> clients = new List<WcfApiServiceClient>();
        /// <summary>
        /// Assigned once, under the same lock that registers the first client, and never reset.
        /// Because PingThread loops forever, at most one ping thread is ever started.
        /// </summary>
        static Thread pingThread = null;
        /// <summary>
        /// This instance's own client. It is null before first use, after Close and after the
        /// getter fails, and in each case the next Api access builds a new one.
        /// </summary>
        WcfApiServiceClient api;
        public string ID { get; set; }
        public ApiService()
        {
            ID = Guid.NewGuid().ToString();
        }
        public string LastError { get; set; }
        /// <summary>
        /// Stores the full exception text (type, message and stack trace) in LastError and then
        /// throws, so it never actually returns. Its Response return type only lets catch blocks
        /// write return OnError(ex). A COM caller sees a failed call and can read LastError for the
        /// details.
        /// </summary>
        private TortaTec.Response OnError(Exception error)
        {
            LastError = error.ToString();
            throw error;
        }

        /// <summary>
        /// Always ends in an exception without contacting the service. OnError records text
        /// containing "TestError Message" in LastError and rethrows, which lets a COM caller
        /// exercise the error path.
        /// </summary>
        public TortaTec.Response TestError()
        {
            try
            {
                throw new Exception("TestError Message");
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }
        /// <summary>
        /// Created on first use and kept until Close. If the service is not listening, it launches
        /// GarbedorHost.exe next to the calling assembly and polls for it to come up.
        /// </summary>
        private WcfApiServiceClient Api
        {
            get
            {
                try
                {
                    if (api == null)
                    {
                        // Timeouts are unlimited, so a hung service blocks the calling thread
                        // indefinitely. The size limit is about 100 MB, which caps any single
                        // reply, including the byte arrays of file and image streams.
                        // The reader quotas are lifted so those arrays are not capped at 16 KB.
                        var binding = new NetTcpBinding()
                        {
                            MaxReceivedMessageSize = 100000000,
                            ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max,
                            OpenTimeout = TimeSpan.MaxValue,
                            CloseTimeout = TimeSpan.MaxValue,
                            SendTimeout = TimeSpan.FromMilliseconds(int.MaxValue), // about 24.8 days, the most Mono's TCP socket takes
                            ReceiveTimeout = TimeSpan.MaxValue
                        };
                        var address = "net.tcp://localhost:8734/GarbedorCC/Api/";
                        api = new WcfApiServiceClient(binding, new EndpointAddress(address));
                        try
                        {
                            // The first Ping is the reachability test. Only endpoint-not-found or
                            // socket errors lead to launching the host. Any other exception skips
                            // the launch and goes to the outer catch, which discards the client.
                            api.Ping();
                        }
                        catch (Exception ex) when (ex is EndpointNotFoundException || ex is System.Net.Sockets.SocketException) // если GARBEDORHostWorker выключен - включаем его
                        {
                            var assembly = Assembly.GetCallingAssembly();
                            var path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(assembly.Location), "GarbedorHost.exe");
                            // The address is passed quoted so the host listens on the same
                            // endpoint this client dials.
                            Process.Start(path, string.Format("\"{0}\"", address))?.Dispose();

                            
                            // Makes up to three more attempts, each with a new client, and sleeps
                            // 500 ms after each failure, so the host gets about 1.5 seconds to
                            // come up. If all three fail, the loop ends without throwing and the
                            // last client is still cached and registered. The failure then shows
                            // up on the caller's first real call.
                            for (int i = 3; i > 0; --i)
                            {
                                try
                                {
                                    api = new WcfApiServiceClient(binding, new EndpointAddress(address));
                                    api.Ping();
                                    break;
                                }
                                catch (Exception e) when (e is EndpointNotFoundException || e is System.Net.Sockets.SocketException)
                                {
                                    Thread.Sleep(500);
                                }
                            }
                        }
                        // Registration and the one-time thread start share one lock, so two
                        // instances building clients at the same moment cannot start two ping
                        // threads.
                        lock (clients)
                        {
                            clients.Add(api);
                            if(pingThread==null)
                            {
                                pingThread = new Thread(PingThread);
                                pingThread.Start();
                            }
                        }
                    }
                    return api;
                }
                catch (Exception ex)
                {
                    // Because LastError is set here, the forwarding methods that have no try/catch
                    // of their own, such as SetLogId and OpenConsole, still record a failure to
                    // reach the service.
                    LastError = ex.ToString();
                    // A client that failed to reach the service is dropped, so the next call
                    // builds a new one.
                    api = null;
                    throw;
                }
            }
        }
        /// <summary>
        /// Pings every registered client once a minute, which keeps idle sessions alive.
        /// Clients whose Ping throws are removed from the list only; they are not closed, and the
        /// owning ApiService keeps using its cached field.
        /// </summary>
        static void PingThread()
        {
            // Runs for the life of the process. The first ping happens one minute after the thread
            // starts, not immediately.
            while (true)
            {
                Thread.Sleep(TimeSpan.FromMinutes(1));
                var failed = new List<WcfApiServiceClient>();
                List<WcfApiServiceClient> snapshot = null;
                // Copies the list under the lock and releases the lock before pinging. A slow
                // Ping, whose timeouts are unlimited, therefore never makes the getter or Close
                // wait on the lock.
                lock (clients)
                    snapshot = clients.ToList();
                foreach (var client in snapshot)
                {
                    try
                    {
                        client.Ping();
                    }
                    catch
                    {
                        // One failed Ping is enough to drop a client from all later rounds;
                        // nothing retries it.
                        failed.Add(client);
                    }
                }
                // Removal runs in a second, short lock after all pings. Remove on a client that
                // Close already took out simply returns false.
                lock (clients)
                    foreach (var client in failed)
                        clients.Remove(client);
            }
        }
        /// <summary>
        /// If the getter fails, LastError is set twice to the same exception before OnError
        /// rethrows. A successful call leaves LastError untouched, so it can still hold an older
        /// error.
        /// </summary>
        public void Ping()
        {
            try
            {
                Api.Ping();
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }
        /// <summary>
        /// Requires a client. If this is called before first use or called twice, api is null, the
        /// Remove does nothing and api.Close() throws NullReferenceException. After a normal Close,
        /// the next call through Api builds and registers a fresh client and may launch the host
        /// again.
        /// </summary>
        public void Close()
        {
            lock (clients)
                clients.Remove(api);
            // Close comes after removal from the list so the ping thread never pings a closed
            // client taken from a later snapshot. It can still hold one from an earlier snapshot,
            // and that Ping is caught there. A faulted client cannot close, so it is aborted.
            try
            {
                api.Close();
            }
            catch (CommunicationException)
            {
                api.Abort();
            }
            // Clearing the field makes the next Api access rebuild the client instead of reusing
            // the closed one.
            api = null;
        }
        /// <summary>
        /// Copies the three fields one to one and does not check for null. Callers test the source
        /// first, as ToItem and ToAllowedOperations do.
        /// </summary>
        protected SortKey ToSortKey(WcfService.SortKey key)
        {
            return new SortKey()
            {
                DisplayName = key.DisplayName,
                Key = key.Key,
                DescOrNewToBegin = key.DescOrNewToBegin
            };
        }
        /// <summary>
        /// Needs a non-null argument, which ToItem checks before calling. Renaming rules stay null
        /// when absent, and SortKeys is null when the service sent none. SupportedFormats is
        /// assigned as the same array instance, not a copy.
        /// </summary>
        protected TortaTec.AllowedOperations ToAllowedOperations(WcfService.AllowedOperations operations)
        {
            return new TortaTec.AllowedOperations
            {
                CreateFile = ToRenamingRule(operations.CreateFile),
                CreateFolder = ToRenamingRule(operations.CreateFolder),
                EnumFiles = operations.EnumFiles,
                EnumFolders = operations.EnumFolders,
                Delete = operations.Delete,
                GetImage = operations.GetImage,
                Rename = ToRenamingRule(operations.Rename),
                SortKeys = operations.SortKeys != null ? (from key in operations.SortKeys select ToSortKey(key)).ToArray() : null,
                UpdateStream = operations.UpdateStream,
                SupportedFormats = operations.SupportedFormats
            };
        }
        /// <summary>
        /// The only converter here that accepts null itself and returns null. ToAllowedOperations
        /// relies on this for the three renaming rules.
        /// </summary>
        protected TortaTec.RenamingRule ToRenamingRule(WcfService.RenamingRule rule)
        {
            if (rule == null)
                return null;
            return new TortaTec.RenamingRule()
            {
                Name = rule.Name,
                InvalidChars = rule.InvalidChars,
                MaxLength = rule.MaxLength,
                OnlyOnce = rule.OnlyOnce
            };
        }
        /// <summary>
        /// The enum cast converts by underlying number, not by name, so ImageType must keep the WCF
        /// enum's numbers. For example, a service value of 2 becomes whichever ImageType member has
        /// the value 2.
        /// </summary>
        protected TortaTec.ImageInfo ToImageInfo(WcfService.ImageInfo info)
        {
            return new TortaTec.ImageInfo()
            {
                Width = info.Width,
                Height = info.Height,
                Type = (ImageType)info.Type
            };
        }
        protected TortaTec.Icon ToIcon(WcfService.Icon icon)
        {
            return new TortaTec.Icon()
            {
                Id = icon.Id,                
                Tooltip = icon.Tooltip
            };
        }
        /// <summary>
        /// Flattens nullable service fields into fixed defaults. An item with Index 4 yields 4, one
        /// with no Index yields -1, and missing times become DateTime.MinValue. Type and FileType
        /// are cast by numeric value. Each nested object or array is converted only when present
        /// and is otherwise left null.
        /// </summary>
        protected TortaTec.Item ToItem(WcfService.Item item)
        {
            return new TortaTec.Item
            {
                Id = item.Id,
                Index = item.Index != null ? (int)item.Index : -1,
                DisplayName = item.DisplayName,
                PageUrl = item.PageUrl,
                Type = (ItemType)item.Type,
                FileType = (FileType)item.FileType,
                Version = item.Version,
                Size = item.Size,
                CreateTime = item.CreateTime ?? DateTime.MinValue,
                ModifyTime = item.ModifyTime ?? DateTime.MinValue,
                AllowedOperations = item.AllowedOperations != null ? ToAllowedOperations(item.AllowedOperations) : null,
                CustomOperations = item.CustomOperations != null ? (from op in item.CustomOperations select new TortaTec.CustomOperations
                {
                    // OpenUrl is rebuilt only when the service supplied one; the custom operation
                    // itself is kept even without a URL.
                    DisplayName = op.DisplayName,
                    OpenUrl = op.OpenUrl != null ? new TortaTec.OpenUrl() { Url = op.OpenUrl.Url, Width = op.OpenUrl.Width, Height = op.OpenUrl.Height } : null,
                    Name = op.Name
                }).ToArray() : null,
                ImageInfo = item.ImageInfo != null ? ToImageInfo(item.ImageInfo) : null,
                Icons = item.Icons != null ? (from icon in item.Icons select ToIcon(icon)).ToArray() : null,
                Sorting = item.Sorting != null ? ToSortKey(item.Sorting) : null
            };
        }
        /// <summary>
        /// All five ToResponse overloads share this shape and differ only in how Result is
        /// converted. With throwTryItAgain true, an Error whose code is TryItAgain becomes a
        /// TryItAgainException; the public methods catch it and call again with the flag false.
        /// Trace: the first reply is TryItAgain, so an exception is thrown and a second call is
        /// made. If that reply is TryItAgain too, it comes back as an ordinary Response whose Error
        /// carries that code. Error and Warning codes are cast by numeric value.
        /// </summary>
        protected TortaTec.Response ToResponse(WcfService.Response response, bool throwTryItAgain = true)
        {
            if (throwTryItAgain && response.Error != null && response.Error.Code == WcfService.ErrorCode.TryItAgain)
                throw new TryItAgainException();
            return new TortaTec.Response()
            {
                Timestamp = response.Timestamp,
                Error = response.Error != null ? new Error() { Code = (TortaTec.ErrorCode)response.Error.Code, Message = response.Error.Message } : null,
                Warning = response.Warning != null ? new Error() { Code = (TortaTec.ErrorCode)response.Warning.Code, Message = response.Warning.Message } : null,
                OpenUrl = response.OpenUrl != null ? new OpenUrl() { Url = response.OpenUrl.Url, Width = response.OpenUrl.Width, Height = response.OpenUrl.Height } : null,
                Result = response.Result
            };
        }

        /// <summary>
        /// Result is the byte array from the reply, assigned as is; the roughly 100 MB receive
        /// limit set in the getter bounds its size.
        /// </summary>
        protected TortaTec.Response ToResponse(ResponseOfbase64Binary response, bool throwTryItAgain = true)
        {
            if (throwTryItAgain && response.Error != null && response.Error.Code == WcfService.ErrorCode.TryItAgain)
                throw new TryItAgainException();
            return new TortaTec.Response()
            {
                Timestamp = response.Timestamp,
                Error = response.Error != null ? new Error() { Code = (TortaTec.ErrorCode)response.Error.Code, Message = response.Error.Message } : null,
                Warning = response.Warning != null ? new Error() { Code = (TortaTec.ErrorCode)response.Warning.Code, Message = response.Warning.Message } : null,
                OpenUrl = response.OpenUrl != null ? new OpenUrl() { Url = response.OpenUrl.Url, Width = response.OpenUrl.Width, Height = response.OpenUrl.Height } : null,
                Result = response.Result
            };
        }

        /// <summary>
        /// A single item in Result goes through ToItem. A null Result stays null rather than
        /// becoming an empty item.
        /// </summary>
        protected TortaTec.Response ToResponse(ResponseOfItem3lbZ_Slvs response, bool throwTryItAgain = true)
        {
            if (throwTryItAgain && response.Error != null && response.Error.Code == WcfService.ErrorCode.TryItAgain)
                throw new TryItAgainException();
            return new TortaTec.Response()
            {
                Timestamp = response.Timestamp,
                Error = response.Error != null ? new Error() { Code = (TortaTec.ErrorCode)response.Error.Code, Message = response.Error.Message } : null,
                Warning = response.Warning != null ? new Error() { Code = (TortaTec.ErrorCode)response.Warning.Code, Message = response.Warning.Message } : null,
                OpenUrl = response.OpenUrl != null ? new OpenUrl() { Url = response.OpenUrl.Url, Width = response.OpenUrl.Width, Height = response.OpenUrl.Height } : null,
                Result = response.Result != null ? ToItem(response.Result) : null
            };
        }
        /// <summary>
        /// Each element is converted with ToItem into a new array in the same order. An empty array
        /// yields an empty array, and null yields null.
        /// </summary>
        protected TortaTec.Response ToResponse(ResponseOfArrayOfItem3lbZ_Slvs response, bool throwTryItAgain = true)
        {
            if (throwTryItAgain && response.Error != null && response.Error.Code == WcfService.ErrorCode.TryItAgain)
                throw new TryItAgainException();
            return new TortaTec.Response()
            {
                Timestamp = response.Timestamp,
                Error = response.Error != null ? new Error() { Code = (TortaTec.ErrorCode)response.Error.Code, Message = response.Error.Message } : null,
                Warning = response.Warning != null ? new Error() { Code = (TortaTec.ErrorCode)response.Warning.Code, Message = response.Warning.Message } : null,
                OpenUrl = response.OpenUrl != null ? new OpenUrl() { Url = response.OpenUrl.Url, Width = response.OpenUrl.Width, Height = response.OpenUrl.Height } : null,
                Result = response.Result != null ? (from item in response.Result select ToItem(item)).ToArray() : null
            };
        }
        protected TortaTec.Response ToResponse(ResponseOfstring response, bool throwTryItAgain = true)
        {
            if (throwTryItAgain && response.Error != null && response.Error.Code == WcfService.ErrorCode.TryItAgain)
                throw new TryItAgainException();
            return new TortaTec.Response()
            {
                Timestamp = response.Timestamp,
                Error = response.Error != null ? new Error() { Code = (TortaTec.ErrorCode)response.Error.Code, Message = response.Error.Message } : null,
                Warning = response.Warning != null ? new Error() { Code = (TortaTec.ErrorCode)response.Warning.Code, Message = response.Warning.Message } : null,
                OpenUrl = response.OpenUrl != null ? new OpenUrl() { Url = response.OpenUrl.Url, Width = response.OpenUrl.Width, Height = response.OpenUrl.Height } : null,
                Result = response.Result
            };
        }
        /// <summary>
        /// Forwards with no TryItAgain handling and no catch, so a service failure reaches the COM
        /// caller. LastError changes only if the getter itself fails.
        /// </summary>
        public void RefreshAuthorization()
        {
            Api.RefreshAuthorization();
        }
        public Change[] GetChanges(string[] path, long time, ItemType filter)
        {
            // Converts each Change field by field, casting enums by numeric value in both
            // directions. The filter goes out as the WCF ItemType, and the reply's types come back
            // as the local ones. There is no retry or OnError here, so a plain array is returned
            // instead of a Response.
            return Api.GetChanges(path, time, (WcfService.ItemType)filter).Select(a=>new Change() { Arg = a.Arg, DateTime = a.DateTime, ChangeType = (ChangeType)a.ChangeType, ItemType = (ItemType)a.ItemType, Path = a.Path }).ToArray();
        }

        /// <summary>
        /// Sets the pattern for every Response-returning method below. A TryItAgain reply triggers
        /// exactly one repeat of the same request with throwTryItAgain false, and any other
        /// exception goes through OnError. An exception thrown by the repeat leaves its catch block
        /// directly, because a sibling catch clause does not see it. In that case OnError is
        /// skipped and LastError is not updated.
        /// </summary>
        public TortaTec.Response SetCulture(string culture)
        {
            try
            {
                // If the first call fails with anything other than TryItAgain, for example a channel
                // fault, there is no retry.
                return ToResponse(Api.SetCulture(culture));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.SetCulture(culture), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }
        /// <summary>
        /// Forwards without producing a Response; only a failure inside the Api getter reaches
        /// LastError.
        /// </summary>
        public void SetLogId(string id)
        {
            Api.SetLogId(id);
        }
        /// <summary>
        /// On TryItAgain, the same token is sent a second time, unchanged.
        /// </summary>
        public TortaTec.Response SetAccessToken(string token)
        {
            try
            {
                return ToResponse(Api.SetAccessToken(token));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.SetAccessToken(token), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }
        /// <summary>
        /// The compiler picks the ToResponse overload from the WCF method's return type, so the
        /// type of Result depends on which service call was made.
        /// </summary>
        public TortaTec.Response Get(string[] path)
        {
            try
            {
                return ToResponse(Api.Get(path));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.Get(path), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        /// <summary>
        /// The filter is cast by numeric value to the WCF ItemType, both in the first call and in
        /// the retry.
        /// </summary>
        public TortaTec.Response Enum(string[] path, ItemType filter)
        {
            try
            {
                return ToResponse(Api.Enum(path, (WcfService.ItemType)filter));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.Enum(path, (WcfService.ItemType)filter), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }
        /// <summary>
        /// The retry repeats the whole request, so the service receives CreateFolder twice, but
        /// only when its first reply was TryItAgain.
        /// </summary>
        public TortaTec.Response CreateFolder(string[] path, string name)
        {
            try
            {
                return ToResponse(Api.CreateFolder(path, name));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.CreateFolder(path, name), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        /// <summary>
        /// The file content travels inside the request message and is sent again in full when the
        /// first reply is TryItAgain.
        /// </summary>
        public TortaTec.Response CreateFile(string[] path, string name, byte[] bytes)
        {
            try
            {
                return ToResponse(Api.CreateFile(path, name, bytes));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.CreateFile(path, name, bytes), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        /// <summary>
        /// Only the path string is sent; unlike CreateFile, the request carries no file bytes.
        /// </summary>
        public Response File_CreateFile(string[] path, string name, string filePath)
        {
            try
            {
                return ToResponse(Api.File_CreateFile(path, name, filePath));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.File_CreateFile(path, name, filePath), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        /// <summary>
        /// Follows the single-retry pattern: a second TryItAgain is returned as an Error in the
        /// Response, not thrown.
        /// </summary>
        public Response Delete(string[] path)
        {
            try
            {
                return ToResponse(Api.Delete(path));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.Delete(path), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
        {
            try
            {
                return ToResponse(Api.SortByKey(path, key, descOrNewToBegin));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.SortByKey(path, key, descOrNewToBegin), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }
        public Response SortCustom(string[] path, string[] id)
        {
            try
            {
                return ToResponse(Api.SortCustom(path, id));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.SortCustom(path, id), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        public Response Rename(string[] path, string name)
        {
            try
            {
                return ToResponse(Api.Rename(path, name));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.Rename(path, name), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        /// <summary>
        /// Like CreateFile, the full byte array is part of the request and is resent on a
        /// TryItAgain retry.
        /// </summary>
        public Response UpdateFileStream(string[] path, byte[] bytes)
        {
            try
            {
                return ToResponse(Api.UpdateFileStream(path, bytes));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.UpdateFileStream(path, bytes), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        public Response File_UpdateFileStream(string[] path, string filePath)
        {
            try
            {
                return ToResponse(Api.File_UpdateFileStream(path, filePath));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.File_UpdateFileStream(path, filePath), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        /// <summary>
        /// Any data in the reply is bounded by the roughly 100 MB MaxReceivedMessageSize set in the
        /// getter.
        /// </summary>
        public Response GetFileStream(string[] path)
        {
            try
            {
                return ToResponse(Api.GetFileStream(path));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.GetFileStream(path), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        public Response Pipe_GetFileStream(string[] path)
        {
            try
            {
                return ToResponse(Api.Pipe_GetFileStream(path));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.Pipe_GetFileStream(path), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        public Response Pipe_GetImage(string[] path, int maxWidth, int maxHeight)
        {
            try
            {
                return ToResponse(Api.Pipe_GetImage(path, maxWidth, maxHeight));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.Pipe_GetImage(path, maxWidth, maxHeight), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        /// <summary>
        /// Only the path and the pipe name string travel in this message, not file content.
        /// </summary>
        public Response Pipe_UpdateFileStream(string[] path, string pipeName)
        {
            try
            {
                return ToResponse(Api.Pipe_UpdateFileStream(path, pipeName));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.Pipe_UpdateFileStream(path, pipeName), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        public Response Pipe_CreateFile(string[] path, string name, string pipeName)
        {
            try
            {
                return ToResponse(Api.Pipe_CreateFile(path, name, pipeName));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.Pipe_CreateFile(path, name, pipeName), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }
        /// <summary>
        /// maxWidth and maxHeight are forwarded unchanged in both attempts; nothing on this side
        /// checks their range.
        /// </summary>
        public Response GetImage(string[] path, int maxWidth, int maxHeight)
        {
            try
            {
                return ToResponse(Api.GetImage(path, maxWidth, maxHeight));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.GetImage(path, maxWidth, maxHeight), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }
        public Response CallCustomOp(string[] path, string name)
        {
            try
            {
                return ToResponse(Api.CallCustomOp(path, name));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.CallCustomOp(path, name), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        /// <summary>
        /// A plain forward with no Response and no retry; service errors propagate without updating
        /// LastError.
        /// </summary>
        public void RemoveFromCache(string[] path)
        {
            Api.RemoveFromCache(path);
        }
        public void OpenConsole()
        {
            Api.OpenConsole();
        }

        /// <summary>
        /// CanMove and CanCopy use the same pattern as Move and Copy. A check and the operation
        /// that follows it are two separate service calls, and nothing here ties them together.
        /// </summary>
        public TortaTec.Response CanMove(string[] src, string[] dst)
        {
            try
            {
                return ToResponse(Api.CanMove(src, dst));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.CanMove(src, dst), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }
        public TortaTec.Response CanCopy(string[] src, string[] dst)
        {
            try
            {
                return ToResponse(Api.CanCopy(src, dst));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.CanCopy(src, dst), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }
        public TortaTec.Response Move(string[] src, string[] dst)
        {
            try
            {
                return ToResponse(Api.Move(src, dst));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.Move(src, dst), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }
        public TortaTec.Response Copy(string[] src, string[] dst)
        {
            try
            {
                return ToResponse(Api.Copy(src, dst));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.Copy(src, dst), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }
        /// <summary>
        /// The value is forwarded as is and not interpreted here; it does not change the binding
        /// timeouts fixed in the getter.
        /// </summary>
        public TortaTec.Response Timeout(int timeout)
        {
            try
            {
                return ToResponse(Api.Timeout(timeout));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.Timeout(timeout), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        public TortaTec.Response GetIconStream(string id)
        {
            try
            {
                return ToResponse(Api.GetIconStream(id));
            }
            catch (TryItAgainException)
            {
                return ToResponse(Api.GetIconStream(id), false);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }
    }
}
