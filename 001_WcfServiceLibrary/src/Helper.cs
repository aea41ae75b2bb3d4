/*
 * Static helpers shared by the service. Paths are string arrays whose first element names a
 * service (znrm, znrm_mobile_photos or fb), and the Path methods build new arrays rather than
 * changing their input. The class also wraps HTTP download and upload, copies streams, and
 * provides the timed monitor lock that ChangeList uses around its log. It looks up icon resources
 * and holds the fixed root and service items that describe what each top level allows.
 */
using System;
using System.Linq;
using System.Net;
using WcfServiceLibrary.Resources;

namespace WcfServiceLibrary
{
    public static class Helper
    {
        /// Returns true if path is root (empty)
        public static bool IsRoot(string[] path)
        {
            return path == null || path.Length == 0;
        }

        /// Returns true if path is service
        public static bool IsMiviria(string[] path)
        {
            return !IsRoot(path) && path.First() == "znrm";
        }
        public static bool IsMobilePhotos(string[] path)
        {
            return !IsRoot(path) && path.First() == "znrm_mobile_photos";
        }
        public static bool IsFacebook(string[] path)
        {
            return !IsRoot(path) && path.First() == "fb";
        }

        /// Return true if items in path are from same service
        public static bool IsSameService(params string[][] paths)
        {
            // Any root (null or empty) path makes the answer false. With no paths at all, the
            // distinct count is 0, so the result is also false.
            if (paths.Count(a => IsRoot(a)) > 0)
                return false;
            return paths.Select(a => a.First()).Distinct().Count() == 1;
        }

        /// Removes first item (service) from path
        public static string[] PathForService(string[] path)
        {
            // Turns a full path into one relative to its service, e.g. [znrm,a,b] becomes [a,b].
            return path.Skip(1).ToArray();
        }

        /// Adds item to end of path
        public static string[] PathAdd(string[] path, string add)
        {
            var list = path.ToList();
            list.Add(add);
            return list.ToArray();
        }

        public static string[] PathInsert(string[] path, string add, int index = 0)
        {
            var list = path.ToList();
            // The index is clamped to the list bounds. For a two-element path, index 5 appends at
            // the end and index -1 inserts at the front.
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), add);
            return list.ToArray();
        }

        // Returns true if path contains all items in find
        public static bool PathContains(string[] path, string[] find)
        {
            if (path == null || find == null)
            {
                return false;
            }
            // This is a prefix test: [a,b,c] contains [a,b], but [a,c] does not, and an empty find
            // matches any non-null path.
            if (find.Length > path.Length)
            {
                return false;
            }
            for (int i = 0; i < find.Length; i++)
            {
                if (path[i] != find[i])
                    return false;
            }
            return true;
        }

        /// Removes last item from path, returns null if path is null, returns root if path is root
        public static string[] PathParent(string[] path)
        {
            // A single-element path yields null rather than an empty array. ChangeList passes that
            // null to Cache.Remove when a top-level item changes. An empty path gives an empty
            // array, because Take with a negative count returns nothing.
            if (path == null || path.Length == 1)
                return null;
            return path.Take(path.Length - 1).ToArray();
        }

        /// Returns true if paths are equal
        public static bool PathCompare(params string[][] paths)
        {
            // Every path is compared with the first by length and then element by element with
            // ordinal string equality.
            var path = paths.First();
            foreach (string[] p in paths.Skip(1))
            {
                if (p.Length != path.Length)
                    return false;
                for (int i = 0; i < p.Length; i++)
                {
                    if (p[i] != path[i])
                        return false;
                }
            }
            return true;
        }

        /// Returns string representation of path "znrm/folder1/folder2"
        public static string FormatPath(string[] path)
        {
            if (path == null)
                return "";
            return string.Join("/", path);
        }

        public static byte[] Download(string url, string cookie = null)
        {
            // The client is disposed after the whole body has been downloaded into memory. A
            // non-empty cookie string is sent as the raw Cookie header.
            using (var client = new WebClient())
            {
                if (!string.IsNullOrEmpty(cookie))
                {
                    client.Headers.Add("Cookie", cookie);
                }
                return client.DownloadData(url);
            }
        }

        public static byte[] Upload(string url, byte[] data, int count, CookieContainer cookie = null)
        {
            var handler = new System.Net.Http.HttpClientHandler();
            if (cookie != null)
                handler.CookieContainer = cookie;
            using (var client = new System.Net.Http.HttpClient(handler))
            {
                // Allows up to five minutes for large uploads.
                client.Timeout = TimeSpan.FromMinutes(5);

                var formData = new System.Net.Http.MultipartFormDataContent();
                // Only the first count bytes of data are sent, as the form field "file" with the
                // file name "file.tmp".
                formData.Add(new System.Net.Http.StreamContent(new System.IO.MemoryStream(data, 0, count)), "file", "file.tmp");

                // Blocks the calling thread until the response arrives. The body is returned
                // whatever the status code, because the status is never checked.
                var response = client.PostAsync(url, formData).Result;

                return response.Content.ReadAsByteArrayAsync().Result;
            }
        }

        public static System.IO.Stream OpenStreamUrl(string url, string cookie = null)
        {
            // The returned stream belongs to the caller, who must dispose it.
            var client = new WebClient();

            if (!string.IsNullOrEmpty(cookie))
            {
                client.Headers.Add("Cookie", cookie);
            }
            return client.OpenRead(url);
        }

        public static byte[] StreamToArray(System.IO.Stream stream)
        {
            // Copies from the stream's current position to its end.
            var ms = new System.IO.MemoryStream();
            stream.CopyTo(ms);
            return ms.ToArray();
        }

        public static void Validate(Item item)
        {
            // Gives nameless items their Id as the display name.
            if (item != null && string.IsNullOrEmpty(item.DisplayName))
            {
                item.DisplayName = item.Id;
            }
        }

        /// <summary>
        /// Waits up to one second for the monitor. On timeout it logs to the console and throws
        /// with the object's type name, e.g. "Lock LinkedList`1 timeout". The action runs while the
        /// lock is held, and its exceptions still propagate after the finally block releases the
        /// lock.
        /// </summary>
        public static void Lock(object obj, Action action)
        {
            string name = obj.GetType().Name;

            if (System.Threading.Monitor.TryEnter(obj, 1000))
            {
                try
                {
                    action();
                }
                finally
                {
                    System.Threading.Monitor.Exit(obj);
                }
            }
            else
            {
                Console.WriteLine(string.Format("!!! Lock {0} timeout !!!", name));
                throw new Exception(string.Format("Lock {0} timeout", name));
            }
        }

        public static byte[] ResxGetBytes(string name)
        {
            // ResourceManager.GetObject returns null for an unknown name, so this returns null
            // rather than throwing.
            return (byte[])WcfServiceLibrary.Resources.Icon.ResourceManager.GetObject(name);
        }

        /// <summary>
        /// Top-level item above the services. It only allows enumerating folders, and it is marked
        /// with both the Folder and Root flags.
        /// </summary>
        public static Item Root = new Item()
        {
            Id = "root:",
            DisplayName = "Garbedor Cloud Connector",
            Type = ItemType.Folder | ItemType.Root,
            AllowedOperations = new AllowedOperations()
            {
                EnumFiles = false,
                EnumFolders = true,
                Delete = false,
                GetImage = false,
                SortKeys = null,
                UpdateStream = false,
            },
        };

        /// <summary>
        /// The Ids must match the first path element that IsMiviria, IsMobilePhotos and IsFacebook
        /// check.
        /// </summary>
        public static Item[] Services = new Item[]
        {
            new Item()
            {
                // Of the three services, only znrm and fb define a CreateFolder rule; fb allows
                // longer names and adds OnlyOnce.
                Id = "znrm",
                DisplayName = "Miviria",
                Type = ItemType.Folder | ItemType.Service,
                AllowedOperations = new AllowedOperations()
                {
                    CreateFolder = new RenamingRule(){ MaxLength = 50, InvalidChars = new char[]{ '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' }},
                    EnumFiles = false,
                    EnumFolders = true,
                    Delete = false,
                    GetImage = false,
                    SortKeys = null,
                    UpdateStream = false,
                },
            },
            new Item()
            {
                Id = "znrm_mobile_photos",
                DisplayName = Text.MobilePhotos,
                Type = ItemType.Folder | ItemType.Service,
                AllowedOperations = new AllowedOperations()
                {
                    EnumFiles = false,
                    EnumFolders = true,
                    Delete = false,
                    GetImage = false,
                    SortKeys = null,
                    UpdateStream = false,
                },
            },
            new Item()
            {
                Id = "fb",
                DisplayName = "Facebook",
                Type = ItemType.Folder | ItemType.Service,
                AllowedOperations = new AllowedOperations()
                {
                    CreateFolder = new RenamingRule(){ MaxLength = 65, InvalidChars = new char[]{ '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' }, OnlyOnce = true},
                    EnumFiles = false,
                    EnumFolders = true,
                    Delete = false,
                    GetImage = false,
                    SortKeys = null,
                    UpdateStream = false,
                },
            },
        };
    }
}
