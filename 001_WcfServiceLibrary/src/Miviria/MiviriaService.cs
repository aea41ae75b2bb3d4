/*
 * Exposes a remote photo service through the IService folder model, with one CloudConnector per
 * instance. A path is an array of numeric string ids, and its length picks the level: empty or
 * null is the root, then account, tab, album and photo. Each operation checks the path, chooses
 * the API call for that level, passes the result through CheckResult, and turns data into Item
 * records with the ToItem overloads. The constructor logs in through CookieInit, which keeps one
 * static server cookie shared by all instances; ServerUrl derives the host for uploads, downloads
 * and dialogs from that cookie. File transfers bypass the connector and use Helper with the
 * connector's CookieContainer.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using WcfServiceLibrary.Resources;
using static WcfServiceLibrary.Helper;

namespace WcfServiceLibrary.Miviria
{
    /// <summary>
    /// Every public operation except SortByKey, SortCustom and the move and copy checks first calls
    /// CheckPath, so the path's first segment must be the logged-in account id.
    /// </summary>
    class MiviriaService : IService
    {
        /// <summary>
        /// pidl and pidlFolder are passed to Helper.PathInsert in CallCustomOp to build the paths
        /// reported in change notifications.
        /// </summary>
        private const int pidl = 0;
        private const string pidlFolder = "znrm";

        /// <summary>
        /// The host comes from the session cookie when its value starts with "znrmweb", case
        /// ignored, so "ZNRMWEB2" turns into host "www2" on the same domain. Without such a cookie,
        /// or on any error, the host of ApiUrl is used. Upload, download and dialog URLs follow
        /// this host, while ApiUrl stays fixed.
        /// </summary>
        static public string ServerUrl
        {
            get
            {
                var api = new Uri(ApiUrl);
                var proto = api.Scheme + "://";

                try
                {
                    if ((cookie_ZNRM_HA_SRV != null) && (!string.IsNullOrEmpty(cookie_ZNRM_HA_SRV.Value)))
                    {
                        // The authority is cut at its first dot, and that dot is kept, so only the
                        // leading host label is swapped. If the authority has no dot, IndexOf
                        // gives -1, Substring throws, and the catch falls back to the ApiUrl host.
                        if (cookie_ZNRM_HA_SRV.Value.ToLower().StartsWith("znrmweb"))
                            return proto + cookie_ZNRM_HA_SRV.Value.ToLower().Replace("znrmweb", "www") + api.Authority.Substring(api.Authority.IndexOf('.'));
                    }
                    return proto + api.Authority;
                }
                catch
                {
                    return proto + api.Authority;
                }
            }
        }

        static public string ApiUrl
        {
            get
            {
                // Read from application settings on every access, so ServerUrl and CookieInit
                // always see the current configured value.
                return Properties.Settings.Default.WcfServiceLibrary_Miviria_CloudConnector;
            }
        }

        /// <summary>
        /// Lock that lets only one instance run the first login while no shared cookie exists yet.
        /// </summary>
        private static object cookie_Lock = new object();

        /// <summary>
        /// Shared by all instances and rewritten after every CookieInit action. ServerUrl reads it
        /// to choose the host, and CookieInit copies it into each new connector.
        /// </summary>
        public static Cookie cookie_ZNRM_HA_SRV = null;
        /// <summary>
        /// Prepares a connector and runs action with it, usually the login. If a cookie is already
        /// known, it is copied in and the action runs without locking. Otherwise the lock is taken
        /// before the action and held through it, so concurrent first logins are serialized.
        /// Afterwards the cookie is read back from the connector and stored for every instance.
        /// </summary>
        public static void CookieInit(CloudConnector api, Logger log, Action action)
        {
            api.Timeout = 10000;

            // Each connector gets its own container. The shared cookie is added into it, so
            // cookies the server sets later reach this connector first and are copied back in the
            // finally block.
            api.CookieContainer = new CookieContainer();
            api.Url = ApiUrl;

            // cookie je načtena => vložení do CookieContainer
            if (cookie_ZNRM_HA_SRV != null)
            {
                api.CookieContainer.Add(new Uri(api.Url), cookie_ZNRM_HA_SRV);                
            }
            else
            {
                // Waits at most 10000 ms for a login running on another thread. On timeout it only
                // logs and goes on without holding the lock, which is why the later releases check
                // IsEntered first.
                if (!System.Threading.Monitor.TryEnter(cookie_Lock, 10000))
                    log.Write("!!! Lock Miviria:Login timeout !!!");

                // Checks again after waiting: a login that ran meanwhile may have stored the
                // cookie. Then this connector reuses it and frees the lock at once instead of
                // holding it through the action.
                if (cookie_ZNRM_HA_SRV != null)
                {
                    api.CookieContainer.Add(new Uri(api.Url), cookie_ZNRM_HA_SRV);

                    if (System.Threading.Monitor.IsEntered(cookie_Lock))
                        System.Threading.Monitor.Exit(cookie_Lock);
                }
            }

            try
            {                
                // When no cookie was known and the lock was taken, it is still held here. Other
                // constructors wait until this action and the cookie read-back in the finally
                // block are done.
                action();
            }
            finally
            {
                try
                {
                    // načtení cookies ze služby
                    var cookies = api.CookieContainer.GetCookies(new Uri(api.Url));
                    // Whatever the container holds under that name replaces the shared cookie, so
                    // a value renewed by the server is picked up. If the name is missing, the
                    // indexer yields null and the next CookieInit goes through the locked path
                    // again. Errors are swallowed so the lock below is still released.
                    cookie_ZNRM_HA_SRV = cookies["ZNRM_HA_SRV"];
                }
                catch
                {
                }

                // Releases only if this thread still holds the lock. It may never have taken it,
                // or may already have freed it on the reuse branch.
                if (System.Threading.Monitor.IsEntered(cookie_Lock))
                    System.Threading.Monitor.Exit(cookie_Lock);
            }
        }

        /// <summary>
        /// Set from the login result and compared with the first path segment in CheckPath; also
        /// used by Enum for the root and account levels.
        /// </summary>
        int accountId;
        /// <summary>
        /// The access token and culture are kept for the re-login in CheckResult. The token is also
        /// put into the security dialog URLs.
        /// </summary>
        string accessToken;
        string culture;

        CloudConnector api;

        /// <summary>
        /// Logs in synchronously while the object is being built. A failed login throws
        /// ResponseException out of the constructor, so no instance exists without an account id.
        /// </summary>
        public MiviriaService(string accessToken, string culture, Logger log)
        {
            this.culture = culture;
            this.accessToken = accessToken;
            this.api = new CloudConnector();

            // první volání => login
            CookieInit(this.api, log, () =>
              {
                  log.Write("Login to Miviria...");

                  // volání na server                            
                  var tmp = api.Login(accessToken, culture);
                  var err = CheckResult(tmp.Success, tmp.Code, tmp.Message);
                  if (err != null)
                      throw new ResponseException(err);


                  // The login result is the numeric account id. A non-numeric value makes
                  // Convert.ToInt32 throw, and the constructor fails.
                  this.accountId = Convert.ToInt32(tmp.Result);

                  log.Write("Logged: " + accountId);
              });
        }

        public bool IsValid()
        {
            // Always reports the instance as valid; expired sessions are handled per call by the
            // re-login in CheckResult.
            return true;
        }

        // 0   root
        // 1   loginid = account
        // 2   z.tab = tab
        // 3   z.album = album
        // 4   z.foto =  photo

        static public bool IsRoot(string[] path)
        {
            // Only null or an empty array is the root. A path longer than four segments matches
            // none of these tests, so operations fall through to NotAllowed.
            return ((path == null) || (path.Length == 0));
        }

        static public bool IsAccount(string[] path)
        {
            return ((!IsRoot(path) && (path.Length == 1)));
        }

        static public bool IsTab(string[] path)
        {
            return ((!IsRoot(path) && (path.Length == 2)));
        }

        static public bool IsAlbum(string[] path)
        {
            return ((!IsRoot(path) && (path.Length == 3)));
        }

        static public bool IsPhoto(string[] path)
        {
            return ((!IsRoot(path) && (path.Length == 4)));
        }


        /// <summary>
        /// The account is a folder that lists only folders (tabs) and allows creating them, but
        /// cannot be deleted or renamed. Version is the Changed ticks, or 0 when Changed is null.
        /// Size is ulong.MaxValue here, unlike albums, which report a photo count.
        /// </summary>
        private Item ToItem(Account account)
        {
            return new Item()
            {
                Id = account.ID.ToString(),
                DisplayName = account.FullName,
                PageUrl = account.PageUrl,
                Type = ItemType.Folder,
                Version = (ulong)((account.Changed != null) ? account.Changed.Value.Ticks : 0),
                Size = ulong.MaxValue,
                CreateTime = account.Inserted,
                ModifyTime = account.Changed,
                AllowedOperations = new AllowedOperations()
                {
                    CreateFolder = new RenamingRule() { MaxLength = 50, InvalidChars = new [] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' } },
                    EnumFiles = false,                    
                    EnumFolders = true,
                    Delete = false,
                    GetImage = false,
                    SortKeys = SortKeys_Tabs,
                    UpdateStream = false,
                },
                CustomOperations = null,
                Sorting = new SortKey() { DescOrNewToBegin = true, Key = "custom", DisplayName = Text.Z_SortKeys_Photos_Custom }
            };
        }

        /// <summary>
        /// Sort keys offered inside an album. Bracketed keys go to the server unchanged through
        /// SortByKey, which maps "custom" to "[custom]". ToSorting looks up the display name here.
        /// </summary>
        static public SortKey[] SortKeys_Photos = new [] {
                new SortKey() { Key = "[name]", DisplayName = Text.Z_SortKeys_Albums_Name, DescOrNewToBegin = true },
                new SortKey() { Key = "[created]", DisplayName = Text.Z_SortKeys_Albums_Created, DescOrNewToBegin = true },                                                
                new SortKey() { Key = "[inserted]", DisplayName = Text.Z_SortKeys_Photos_Inserted, DescOrNewToBegin = true },
                new SortKey() { Key = "custom", DisplayName = Text.Z_SortKeys_Photos_Custom, DescOrNewToBegin = true },
            };

        /// <summary>
        /// Sort keys offered inside a tab for its albums; ToItem(Tab) also passes this list to
        /// ToSorting to resolve the tab's current order.
        /// </summary>
        static public SortKey[] SortKeys_Albums = new [] {                
                new SortKey() { Key = "[name]", DisplayName = Text.Z_SortKeys_Albums_Name, DescOrNewToBegin = true },
                new SortKey() { Key = "[created]", DisplayName = Text.Z_SortKeys_Albums_Created, DescOrNewToBegin = true },                
                new SortKey() { Key = "[updated]", DisplayName = Text.Z_SortKeys_Albums_Updated, DescOrNewToBegin = true },
                new SortKey() { Key = "[firstdate]", DisplayName = Text.Z_SortKeys_Albums_Firstdate, DescOrNewToBegin = true },
                new SortKey() { Key = "custom", DisplayName = Text.Z_SortKeys_Photos_Custom, DescOrNewToBegin = true },
            };

        /// <summary>
        /// At account level, tabs can only be put in a manual order, which SortCustom sends to the
        /// server.
        /// </summary>
        static public SortKey[] SortKeys_Tabs = new [] {
                new SortKey() { Key = "custom", DisplayName = Text.Z_SortKeys_Photos_Custom, DescOrNewToBegin = true }
            };


        /// <summary>
        /// Extensions an album accepts through CreateFile, given to the client via
        /// AllowedOperations.SupportedFormats of each album item.
        /// </summary>
        static public string[] SupportedFormats = new string[]
        {
            // image
            ".jpg", ".jpeg",

            // video (podle _doc/SupportedVideos.xlsx)
            ".avi", ".divx", ".mpg", ".mpeg", ".jpe", ".thm", ".jps", ".m1v", ".m2v", ".mp2v", ".mpv2", ".mp2", ".wmv", ".asf", ".dvr-ms", ".mp4", ".m4v", ".mp4v", ".mpv4", ".mov", ".mod", ".xesc", ".swf", ".flv", ".dv", ".ts", ".m2ts", ".mts", ".m2t", ".rm", ".rmvb", ".vob", ".asf", ".hdmov", ".mkv",".ogv", ".ogm", ".webm",

            ".3gp", ".3g2", ".3gpp"
        };

        /// <summary>
        /// Returns null instead of an empty array when the tab is neither hidden nor password
        /// protected, so items without flags carry no icon list.
        /// </summary>
        private Icon[] ToIcons(Tab tab)
        {
            List<Icon> tmp = new List<Icon>();
            if (!tab.Public)
                tmp.Add(new Icon() { Id = "resx:invisible", Tooltip = Text.Z_Invisible });

            if (tab.IsPasswordProtected)
                tmp.Add(new Icon() { Id = "resx:pwd", Tooltip = Text.Z_Pwd });

            if (tmp.Count > 0)
                return tmp.ToArray();

            return null;
        }

        /// <summary>
        /// Up to three icons: download disabled by the licence, password protection, and any
        /// watermark type other than 0. Returns null when none apply.
        /// </summary>
        private Icon[] ToIcons(Album album)
        {
            List<Icon> tmp = new List<Icon>();
            if (!album.Licence.EnableDownload)
                tmp.Add(new Icon() { Id = "resx:disable_download", Tooltip = Text.Z_DisableDownload });

            if (album.IsPasswordProtected)
                tmp.Add(new Icon() { Id = "resx:pwd", Tooltip = Text.Z_Pwd });

            if (album.WatermarkType != 0)
                tmp.Add(new Icon() { Id = "resx:wtm", Tooltip = Text.Z_Wtm });

            if (tmp.Count > 0)
                return tmp.ToArray();

            return null;
        }

        /// <summary>
        /// Turns the server's sort string into a SortKey. "[name] [desc]" is lowered, has no
        /// "[custom]", takes first token "[name]", finds it in keys, and gives Key "[name]" with
        /// descending true. Any string containing "[custom]" gives custom, descending if "[desc]"
        /// is present too. A null or empty string, or a first token not in keys (sortKey is null,
        /// so DisplayName throws), lands in the catch and yields ascending custom.
        /// </summary>
        public static SortKey ToSorting(string sorting, SortKey[] keys)
        {
            try
            {
                sorting = sorting.Trim().ToLower();

                if (sorting.Contains("[custom]"))
                    return new SortKey() { DescOrNewToBegin = sorting.Contains("[desc]"), Key = "custom", DisplayName = Text.Z_SortKeys_Photos_Custom };

                var key = sorting.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).First();
                var sortKey = keys.FirstOrDefault(a => a.Key == key);

                return new SortKey() { DescOrNewToBegin = sorting.Contains("[desc]"), Key = key, DisplayName = sortKey.DisplayName };

            }
            catch
            {
                return new SortKey() { DescOrNewToBegin = false, Key = "custom", DisplayName = Text.Z_SortKeys_Photos_Custom };
            }

        }

        /// <summary>
        /// A tab is a folder of albums: it can create albums, be renamed and be deleted, but holds
        /// no files directly. CreateTime stays null because only the change time is mapped.
        /// </summary>
        private Item ToItem(Tab tab)
        {
            return new Item()
            {
                Id = tab.ID.ToString(),
                DisplayName = tab.Name,
                PageUrl = tab.PageUrl,
                Type = ItemType.Folder,
                Version = (ulong)((tab.Changed != null) ? tab.Changed.Value.Ticks : 0),
                Size = ulong.MaxValue,
                CreateTime = null,
                ModifyTime = tab.Changed,                                
                AllowedOperations = new AllowedOperations()
                {
                    CreateFolder = new RenamingRule() { MaxLength = 50, InvalidChars = new [] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' } },
                    EnumFiles = false,
                    EnumFolders = true,
                    Delete = true,
                    GetImage = false,
                    Rename = new RenamingRule() { Name = tab.Name, MaxLength = 50, InvalidChars = new [] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' } },
                    SortKeys = SortKeys_Albums,
                    UpdateStream = false,
                },
                CustomOperations = new [] {
                    new CustomOperations() {
                        // CallCustomOp matches this name and only records a security change
                        // notification. The change itself happens in the 500x500 dialog opened
                        // from this URL on the session's server.
                        Name = "ChangeSecurity", 
                        DisplayName = Text.ChangeSecurity,
                        OpenUrl = new OpenUrl() {
                            Url = string.Format("{0}/GarbedorX/TabSecurity?tabId={1}&token={2}", ServerUrl, tab.ID, accessToken),
                            Width = 500, 
                            Height = 500
                        }
                    }
                },
                Icons = ToIcons(tab),
                Sorting = ToSorting(tab.Sorting, SortKeys_Albums)
            };
        }

        /// <summary>
        /// An album holds files only and accepts uploads in SupportedFormats. Size is its photo
        /// count. ImageInfo is a fixed 700x535 JPEG rather than dimensions read from the server,
        /// and its thumbnail comes from GetImage.
        /// </summary>
        private Item ToItem(Album album)
        {
            return new Item()
            {
                Id = album.ID.ToString(),
                DisplayName = album.Name,
                PageUrl = album.PageUrl,
                Type = ItemType.Folder,
                Version = (ulong)((album.Changed != null) ? album.Changed.Value.Ticks : 0),
                Size = (ulong)album.Photos,
                CreateTime = album.Inserted,
                ModifyTime = album.Changed,
                ImageInfo = new ImageInfo() { Type = ImageType.JPEG, Width = 700, Height = 535 },
                AllowedOperations = new AllowedOperations()
                {
                    CreateFile = new RenamingRule() { MaxLength = 50, InvalidChars = new [] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' } },
                    SupportedFormats = SupportedFormats,
                    EnumFiles = true,
                    EnumFolders = false,
                    Delete = true,
                    GetImage = true,
                    Rename = new RenamingRule() { Name = album.Name, MaxLength = 50, InvalidChars = new [] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' } },
                    SortKeys = SortKeys_Photos,
                    UpdateStream = false,
                },
                CustomOperations = new [] {
                    new CustomOperations() {
                        Name = "ChangeSecurity",
                        DisplayName = Text.ChangeSecurity,
                        OpenUrl = new OpenUrl() {
                            Url = string.Format("{0}/GarbedorX/AlbumSecurity?albumId={1}&token={2}", ServerUrl, album.ID, accessToken),
                            Width = 500,
                            Height = 500
                        }
                    }
                },
                Icons = ToIcons(album),
                Sorting = ToSorting(album.Sorting, SortKeys_Photos)                
            };
        }

        /// <summary>
        /// Media type 2 is treated as video; every other value is shown and served as a JPEG image.
        /// </summary>
        private bool IsVideo(Photo photo)
        {
            return (photo.MediaType == 2);
        }

        /// <summary>
        /// Keeps names ending in .jpg or .jpeg (any case) and otherwise appends .jpg. "beach.png"
        /// becomes "beach.png.jpg", while "A.JPG" is returned unchanged.
        /// </summary>
        static public string FixPhotoName(string name)
        {
            string photoExt = System.IO.Path.GetExtension(name).ToLower();
            if ((photoExt == ".jpg") || (photoExt == ".jpeg"))
                return name;

            return name + ".jpg";
        }

        /// <summary>
        /// Files at photo level. Videos cannot have their stream replaced; images accept .jpg or
        /// .jpeg replacements through UpdateFileStream.
        /// </summary>
        private Item ToItem(Photo photo)
        {
            return new Item()
            {
                Id = photo.ID.ToString(),
                DisplayName = Path.ChangeExtension(FixPhotoName(photo.Name), IsVideo(photo)? ".mp4" : ".jpg"),
                PageUrl = photo.PageUrl,
                Type = ItemType.File,
                FileType = IsVideo(photo)? FileType.Video : FileType.Bitmap,
                Version = (ulong)Math.Max((photo.Timestamp ?? new DateTime()).ToUniversalTime().Ticks, (photo.Changed ?? new DateTime()).ToUniversalTime().Ticks),
                Size = (ulong)photo.Size,
                CreateTime = photo.Inserted,
                ModifyTime = photo.Changed,
                ImageInfo = new ImageInfo() { Type = ImageType.JPEG, Width = photo.Width, Height = photo.Height },
                AllowedOperations = new AllowedOperations()
                {
                    EnumFiles = false,
                    EnumFolders = false,
                    Delete = true,
                    GetImage = true,
                    Rename = new RenamingRule() { Name = photo.Name, MaxLength = 50, InvalidChars = new [] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' } },
                    SortKeys = null,
                    UpdateStream = !IsVideo(photo),
                    SupportedFormats = IsVideo(photo)? null : new[] { ".jpg", ".jpeg" },
                },
                CustomOperations = new[] {
                    new CustomOperations() { DisplayName = Text.UpdateAlbumCover, Name = "UpdateAlbumCover"}
                }
            };
        }

        /// <summary>
        /// Kontrola výsledku, vrací null pokud je v pořádku
        /// </summary>
        private Response CheckResult(bool success, string code, string message)
        {
            // Success returns null whatever the code says, so success warnings reach the caller's
            // own checks, as in Rename.
            if (!success)
            {
                // POZOR: code zde může být připojen řetězec s doplňující informací o důvodu chyby

                if (code.Contains("E_MIVIRIA_NEEDLOGIN"))
                {
                    // pokus o restart
                    var tmp = api.Login(accessToken, culture);
                    // Only the login is repeated here, not the failed call, so the caller gets
                    // TryItAgain to issue it again. Recursion is at most one level deep: the
                    // nested call has Success false and a code other than E_MIVIRIA_NEEDLOGIN, so
                    // it cannot come back to this branch.
                    if (tmp.Success)
                        return Response.TryItAgain;

                    // v procesu dalšího volání se server ohlásil stejně
                    if (tmp.Code.Contains("E_MIVIRIA_NEEDLOGIN"))
                        return new Response() { Error = new Error() { Code = ErrorCode.UnknownError, Message = "Login return: E_MIVIRIA_NEEDLOGIN" } };

                    // zpracuj code jako vnitřní stav
                    return CheckResult(tmp.Success, tmp.Code, tmp.Message);

                }
                else if (code.Contains("E_MIVIRIA_LOGINFAILED"))
                {
                    // A failed login asks the client to authorize again through an 800x600 login
                    // dialog.
                    return Response.RequireAuthorization(new OpenUrl() { Url = "https://account.quaretix.com/dialog/login", Width = 800, Height = 600 });
                }
                else if (code.Contains("E_MIVIRIA_SERVICENOTACTIVATED"))
                {
                    // A service that is not activated sends the client to an 800x600 page where it
                    // can be created.
                    return Response.RequireAuthorization(new OpenUrl() { Url = "https://www.miviria.com/create", Width = 800, Height = 600 });
                }
                else if (code.Contains("E_MIVIRIA_UNKNOWNACCOUNTID"))
                {
                    // Codes checked further down are never reached when an earlier substring
                    // matches, so the order of these branches decides the mapping.
                    return Response.AccountNotFound;
                }
                else if (code.Contains("E_MIVIRIA_UNKNOWNID") || code.Contains("E_MIVIRIA_UNKNOWNALBUMID") || code.Contains("E_MIVIRIA_UNKNOWNPHOTOID") || code.Contains("E_MIVIRIA_UNKNOWNTABID"))
                {
                    return Response.NotFound;
                }
                else if (code.Contains("E_MIVIRIA_OPERATIONNOTALLOWED"))
                {
                    return Response.NotAllowed;
                }
                else
                {
                    // Any unrecognized failure code becomes UnknownError carrying the server's own
                    // message text.
                    return new Response() { Error = new Error() { Code = ErrorCode.UnknownError, Message = message } };
                }
            }

            return null;
        }

        /// <summary>
        /// Throws ResponseException(InvalidAccount) when the first segment is not this session's
        /// account id. A non-numeric segment makes Convert.ToInt32 throw a FormatException instead.
        /// </summary>
        public void CheckPath(string[] path)
        {
            if (!IsRoot(path) && (Convert.ToInt32(path.First()) != accountId))
                throw new ResponseException(Response.InvalidAccount);
        }


        /// <summary>
        /// Opakované zavolání do služby došlo k chybě
        /// </summary>
        public Response OnError(Exception error, string[] path)
        {

            return null;
        }
        

        /// <summary>
        /// The last path segment is the id at the level given by the path length. A root path falls
        /// through to NotAllowed because the root has no item of its own.
        /// </summary>
        public Response<Item> Get(string[] path)
        {
            CheckPath(path);

            if (IsAccount(path))
            {
                var tmp = api.GetAccount(Convert.ToInt32(path.Last()));
                var err = CheckResult(tmp.Success, tmp.Code, tmp.Message);
                if (err != null)
                    return err;

                return new Response<Item>() { Result = ToItem(tmp.Result) };
            }
            else if (IsTab(path))
            {
                var tmp = api.GetTab(Convert.ToInt32(path.Last()));
                var err = CheckResult(tmp.Success, tmp.Code, tmp.Message);
                if (err != null)
                    return err;

                return new Response<Item>() { Result = ToItem(tmp.Result) };
            }
            else if (IsAlbum(path))
            {
                var tmp = api.GetAlbum(Convert.ToInt32(path.Last()));
                var err = CheckResult(tmp.Success, tmp.Code, tmp.Message);
                if (err != null)
                    return err;

                return new Response<Item>() { Result = ToItem(tmp.Result) };
            }
            else if (IsPhoto(path))
            {
                var tmp = api.GetPhoto(Convert.ToInt32(path.Last()));
                var err = CheckResult(tmp.Success, tmp.Code, tmp.Message);
                if (err != null)
                    return err;

                return new Response<Item>() { Result = ToItem(tmp.Result) };
            }

            return Response.NotAllowed;
        }

        /// <summary>
        /// The filter decides whether anything is fetched. The root, account and tab levels list
        /// only folders and return an empty array when ItemType.Folder is not requested. Albums
        /// list only files. A photo path returns NotAllowed.
        /// </summary>
        public Response<Item[]> Enum(string[] path, ItemType filter)
        {
            CheckPath(path);

            if (IsRoot(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    // The root always lists exactly one folder: the logged-in account, fetched by
                    // the stored id rather than from the path.
                    var tmp = api.GetAccount(accountId);
                    var err = CheckResult(tmp.Success, tmp.Code, tmp.Message);
                    if (err != null)
                        return err;

                    List<Item> tmpItems = new List<Item>();
                    tmpItems.Add(ToItem(tmp.Result));

                    return new Response<Item[]>() { Result = tmpItems.ToArray() };
                }
                else
                {
                    return new Response<Item[]>() { Result = new Item[0] };
                }
            }
            else if (IsAccount(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    // Tabs are fetched by the stored account id; CheckPath has already made sure
                    // the path's account matches it.
                    var tmp = api.GetTabs(accountId);
                    var err = CheckResult(tmp.Success, tmp.Code, tmp.Message);
                    if (err != null)
                        return err;

                    List<Item> tmpItems = new List<Item>();
                    foreach (var item in tmp.Result)
                        tmpItems.Add(ToItem(item));

                    return new Response<Item[]>() { Result = tmpItems.ToArray() };
                }
                else
                {
                    return new Response<Item[]>() { Result = new Item[0] };
                }
            }
            else if (IsTab(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    var tmp = api.GetAlbumsInTab(Convert.ToInt32(path.Last()));
                    var err = CheckResult(tmp.Success, tmp.Code, tmp.Message);
                    if (err != null)
                        return err;

                    List<Item> tmpItems = new List<Item>();
                    foreach (var item in tmp.Result)
                        tmpItems.Add(ToItem(item));

                    return new Response<Item[]>() { Result = tmpItems.ToArray() };
                }
                else
                {
                    return new Response<Item[]>() { Result = new Item[0] };
                }
            }
            else if (IsAlbum(path))
            {
                if (filter.HasFlag(ItemType.File))
                {
                    var tmp = api.GetPhotos(Convert.ToInt32(path.Last()));
                    var err = CheckResult(tmp.Success, tmp.Code, tmp.Message);
                    if (err != null)
                        return err;

                    List<Item> tmpItems = new List<Item>();
                    foreach (var item in tmp.Result)
                        tmpItems.Add(ToItem(item));

                    return new Response<Item[]>() { Result = tmpItems.ToArray() };
                }
                else
                {
                    return new Response<Item[]>() { Result = new Item[0] };
                }
            }

            return Response.NotAllowed;
        }

        /// <summary>
        /// An account path creates a tab and a tab path creates an album; other levels are
        /// NotAllowed. The server returns the new id, which is appended to the path and read back
        /// through Get so the caller receives a full Item.
        /// </summary>
        public Response<Item> CreateFolder(string[] path, string name)
        {
            CheckPath(path);

            SimpleResult result = null;

            if (IsAccount(path))
            {
                result = api.CreateTab(name);
            }
            else if (IsTab(path))
            {
                result = api.CreateAlbum(Convert.ToInt32(path.Last()), name);
            }
            else
                return Response.NotAllowed;

            var err = CheckResult(result.Success, result.Code, result.Message);
            if (err != null)
                return err;

            return Get(Helper.PathAdd(path, Convert.ToString(result.Result)));
        }


        /// <summary>
        /// Uploads into an album in 256 kB chunks, all sent to one URL carrying a fresh session id
        /// (a GUID without hyphens). The stream must report its Length. The first chunk that gets a
        /// non-empty response ends the upload: an Error field there becomes UnknownError, otherwise
        /// its ID is read back through Get.
        /// </summary>
        public Response<Item> CreateFile(string[] path, string name, Stream stream)
        {
            CheckPath(path);

            if (IsAlbum(path))
            {
                var url = ServerUrl + "/Upload/AcceptCC?Session=" + Guid.NewGuid().ToString().Replace("-", "");
                var buffer = new byte[262144]; // 256 kB

                int read = 0;
                var chunk = 0;
                // Whole chunks plus one for any remainder. 600000 bytes gives 2 full chunks plus
                // 86288 left over, so 3. A zero-length stream gives 0 chunks, the first Read
                // returns 0, and the method ends with the "Last chunk not send" error.
                var chunks = (int)stream.Length / buffer.Length + ((int)stream.Length % buffer.Length > 0? 1 : 0);

                byte[] response = null;
                dynamic result = null;

                do
                {
                    read = stream.Read(buffer, 0, buffer.Length);

                    if (read > 0)
                    {
                        // Chunk numbers start at 0 and are post-incremented, so the last of 3
                        // chunks is sent as chunk=2 with chunks=3. The name is escaped because it
                        // goes into the query string.
                        var src = url + "&albumId=" + path.Last() + "&name=" + Uri.EscapeDataString(name) + "&chunk=" + (chunk++) + "&chunks=" + chunks;
                        response = Helper.Upload(src, buffer, read, api.CookieContainer);

                        if ((response != null) && (response.Length > 0))
                        {
                            result = JObject.Parse(Encoding.UTF8.GetString(response));

                            if (result.Error != null)
                                return Response.UnknownError(result.Error);

                            return Get(Helper.PathAdd(path, Convert.ToString(result.ID)));
                        }
                    }

                } while (read > 0);

                return Response.UnknownError("Last chunk not send");
            }
            else
                return Response.NotAllowed;

        }

        /// <summary>
        /// Tabs, albums and photos can be deleted; account and root paths are NotAllowed. Success
        /// returns OK with no item data.
        /// </summary>
        public Response Delete(string[] path)
        {
            CheckPath(path);

            SimpleResult result = null;

            if (IsTab(path))
            {
                result = api.DeleteTab(Convert.ToInt32(path.Last()));
            }
            else if (IsAlbum(path))
            {
                result = api.DeleteAlbum(Convert.ToInt32(path.Last()));
            }
            else if (IsPhoto(path))
            {
                result = api.DeletePhoto(Convert.ToInt32(path.Last()));
            }
            else
                return Response.NotAllowed;

            var err = CheckResult(result.Success, result.Code, result.Message);
            if (err != null)
                return err;

            return Response.OK;
        }


        /// <summary>
        /// Only the key name is changed: "custom" in any case becomes "[custom]", and other keys
        /// from SortKeys_Albums or SortKeys_Photos go unchanged. Tab paths sort albums, album paths
        /// sort photos, and the account level is NotAllowed here.
        /// </summary>
        public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
        {
            SimpleResult result = null;

            if (key.ToLower() == "custom")
                key = "[custom]";

            if (IsTab(path))
            {
                result = api.SortAlbumsByKey(Convert.ToInt32(path.Last()), key, descOrNewToBegin);
            }
            else if (IsAlbum(path))
            {
                result = api.SortPhotosByKey(Convert.ToInt32(path.Last()), key, descOrNewToBegin);
            }
            else
                return Response.NotAllowed;

            var err = CheckResult(result.Success, result.Code, result.Message);
            if (err != null)
                return err;

            return Response.OK;
        }

        public Response SortCustom(string[] path, string[] id)
        {
            SimpleResult result = null;
            // Every id must be numeric, or Convert.ToInt32 throws before any server call. At
            // account level no id is taken from the path, because SortTabsCustom works on the
            // session's account.
            var ids = id.Select(a => Convert.ToInt32(a)).ToArray();

            if (IsAccount(path))
            {
                result = api.SortTabsCustom(ids);
            }
            else if (IsTab(path))
            {
                result = api.SortAlbumsCustom(Convert.ToInt32(path.Last()), ids);
            }
            else if (IsAlbum(path))
            {
                result = api.SortPhotosCustom(Convert.ToInt32(path.Last()), ids);
            }
            else
                return Response.NotAllowed;

            var err = CheckResult(result.Success, result.Code, result.Message);
            if (err != null)
                return err;

            return Response.OK;
        }

        /// <summary>
        /// Tabs, albums and photos can be renamed; the server may adjust the name, which is
        /// reported below.
        /// </summary>
        public Response Rename(string[] path, string name)
        {
            CheckPath(path);

            SimpleResult result = null;

            if (IsTab(path))
            {
                result = api.RenameTab(Convert.ToInt32(path.Last()), name);
            }
            else if (IsAlbum(path))
            {
                result = api.RenameAlbum(Convert.ToInt32(path.Last()), name);
            }
            else if (IsPhoto(path))
            {
                result = api.RenamePhoto(Convert.ToInt32(path.Last()), name);
            }
            else
                return Response.NotAllowed;

            var err = CheckResult(result.Success, result.Code, result.Message);
            if (err != null)
                return err;

            // A successful rename can still carry W_MIVIRIA_RENAMED. In that case its message is
            // passed on through Response.Renamed instead of plain OK.
            if (result.Code.Contains("W_MIVIRIA_RENAMED"))
                return Response.Renamed(result.Message);
            else
                return Response.OK;
        }

        /// <summary>
        /// The whole stream is read into memory by Helper.StreamToArray and sent in one call. Only
        /// photo paths are accepted.
        /// </summary>
        public Response UpdateFileStream(string[] path, Stream stream)
        {
            CheckPath(path);

            if (IsPhoto(path))
            {
                var result = api.UpdatePhotoStream(Convert.ToInt32(path.Last()), Helper.StreamToArray(stream));

                var err = CheckResult(result.Success, result.Code, result.Message);
                if (err != null)
                    return err;

                return Response.OK;
            }
            else
                return Response.NotAllowed;
        }

        /// <summary>
        /// Fetches the photo record first to learn the original file URL, then opens it with the
        /// cookie header the connector's container holds for that URL.
        /// </summary>
        public Response<Stream> GetFileStream(string[] path)
        {
            CheckPath(path);

            if (IsPhoto(path))
            {
                var tmp = api.GetPhoto(Convert.ToInt32(path.Last()));
                var err = CheckResult(tmp.Success, tmp.Code, tmp.Message);
                if (err != null)
                    return err;

                var src = tmp.Result.OriginalImageUrl;
                var cookies = api.CookieContainer.GetCookieHeader(new Uri(src));

                return new Response<Stream>() { Result = Helper.OpenStreamUrl(src, cookies) };
            }

            return Response.NotAllowed;
        }

        /// <summary>
        /// The server's image URL pattern has {width} and {height} placeholders. A request for 200
        /// by 150 puts "200" and "150" into them, and the result is opened with the cookies the
        /// container holds for that URL.
        /// </summary>
        public Response<Stream> GetImage(string[] path, int width, int height)
        {
            CheckPath(path);

            if (IsAlbum(path))
            {
                var tmp = api.GetAlbum(Convert.ToInt32(path.Last()));
                var err = CheckResult(tmp.Success, tmp.Code, tmp.Message);
                if (err != null)
                    return err;

                var src = tmp.Result.ImagePatternUrl.Replace("{width}", width.ToString()).Replace("{height}", height.ToString());
                var cookies = api.CookieContainer.GetCookieHeader(new Uri(src));

                return new Response<Stream>() { Result = Helper.OpenStreamUrl(src, cookies) };
            }
            else if (IsPhoto(path))
            {
                var tmp = api.GetPhoto(Convert.ToInt32(path.Last()));
                var err = CheckResult(tmp.Success, tmp.Code, tmp.Message);
                if (err != null)
                    return err;

                var src = tmp.Result.ImagePatternUrl.Replace("{width}", width.ToString()).Replace("{height}", height.ToString());
                var cookies = api.CookieContainer.GetCookieHeader(new Uri(src));

                return new Response<Stream>() { Result = Helper.OpenStreamUrl(src, cookies) };
            }

            return Response.NotAllowed;
        }

        /// <summary>
        /// ChangeSecurity is accepted at any level and only reports an UpdateSecurity change for
        /// the item. UpdateAlbumCover works only on a photo path: it makes that photo the cover,
        /// then reports an UpdateImage change on the parent album's path.
        /// </summary>
        public Response CallCustomOp(string[] path, string name, ChangeList changes)
        {
            CheckPath(path);

            if (name == "ChangeSecurity")
            {
                changes.Add(Helper.PathInsert(path, pidlFolder, pidl), ItemType.Folder, ChangeType.UpdateSecurity);
                return Response.OK;
            }
            else if (IsPhoto(path) && name == "UpdateAlbumCover")
            {
                var result = api.UpdateAlbumCover(Convert.ToInt32(path.Last()));

                var err = CheckResult(result.Success, result.Code, result.Message);
                if (err != null)
                    return err;

                changes.Add(Helper.PathInsert(Helper.PathParent(path), pidlFolder, pidl), ItemType.Folder, ChangeType.UpdateImage);

                return Response.OK;
            }

            return Response.NotAllowed;
        }


        /// <summary>
        /// The destination is a full client path. Helper.IsMiviria must accept it, and
        /// Helper.PathForService must reduce it to an album path of this service; the source must
        /// be a photo path.
        /// </summary>
        public Response CanMove(string[] src, string[] dst)
        {
            if ((IsPhoto(src) && Helper.IsMiviria(dst)) && (IsAlbum(Helper.PathForService(dst))))
                return new Response() { Result = true };
            else
                return new Response() { Result = false };
        }

        public Response CanCopy(string[] src, string[] dst)
        {
            if ((IsPhoto(src) && Helper.IsMiviria(dst)) && (IsAlbum(Helper.PathForService(dst))))
                return new Response() { Result = true };
            else
                return new Response() { Result = false };
        }

        public Response Move(string[] src, string[] dst)
        {
            if ((IsPhoto(src) && Helper.IsMiviria(dst)) && (IsAlbum(Helper.PathForService(dst))))
            {
                // The photo id is the last source segment and the album id the last destination
                // segment; both are sent to the server as a one-item array.
                var result = api.MovePhotos(new int[] { Convert.ToInt32(src.Last()) }, Convert.ToInt32(dst.Last()));

                var err = CheckResult(result.Success, result.Code, result.Message);
                if (err != null)
                    return err;

                // The server's result is taken as an Id_Name array. The first entry's ID is the
                // moved photo's id, appended to dst to form the path returned in Result.
                return new Response() { Result = PathAdd(dst, ((Id_Name[])result.Result).First().ID.ToString()) };
            }

            return Response.NotAllowed;
        }

        public Response Copy(string[] src, string[] dst)
        {
            if ((IsPhoto(src) && Helper.IsMiviria(dst)) && (IsAlbum(Helper.PathForService(dst))))
            {
                // Unlike Move, the copy gets a new id from the server, and that id, not the source
                // id, forms the returned path.
                var result = api.CopyPhotos(new int[] { Convert.ToInt32(src.Last()) }, Convert.ToInt32(dst.Last()));

                var err = CheckResult(result.Success, result.Code, result.Message);
                if (err != null)
                    return err;

                return new Response() { Result = PathAdd(dst, ((Id_Name[])result.Result).First().ID.ToString()) };
            }

            return Response.NotAllowed;
        }

    }
}
