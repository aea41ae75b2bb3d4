// Web methods of the stand-in photo server (see Server.cs) over an in-memory store: a token's login
// gives one account, its tabs hold albums, albums hold photos, and the photos outside any album are
// the account's mobile photos. The store has no security settings: every tab is public, nothing is
// password protected or watermarked, and downloads are enabled.
using System;
using System.Collections.Generic;
using System.Linq;
using WcfServiceLibrary.Miviria;

namespace MiviriaServer
{
    class Node
    {
        public int ID, Account, Kind, Parent, Pos, Cover;
        public string Name, Sorting = "[custom]";
        public DateTime Inserted = DateTime.Now;
        public DateTime? Changed;
        public byte[] Data;
    }

    /// <summary>
    /// One instance per request: AccountId is the account of the request's session (0 without
    /// one), Url the address of this server as the request named it. Callers hold Sync.
    /// </summary>
    class Api
    {
        public const string Ns = "http://miviria.com/services/zpsx";
        public const int Tab = 1, Album = 2, Photo = 3;
        public static readonly object Sync = new object();
        public static Dictionary<string, int> Sessions = new Dictionary<string, int>();
        static Dictionary<int, Account> accounts = new Dictionary<int, Account>();
        static Dictionary<int, string> mobileSorting = new Dictionary<int, string>();
        static List<Node> nodes = new List<Node>();
        static int lastId;

        public int AccountId;
        public string Url;

        /// <summary>
        /// The account of a token, created at its first login; its ID is a function of the token.
        /// </summary>
        public static int SignIn(string token)
        {
            var id = (token.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0x3fffffff) + 1;
            if (!accounts.ContainsKey(id))
                accounts[id] = new Account() { ID = id, Inserted = DateTime.Now };
            return id;
        }

        public static Node AddPhoto(int account, int album, string name, byte[] data)
        {
            var photo = Add(account, Photo, album, name);
            photo.Data = data;
            return photo;
        }

        static Node Add(int account, int kind, int parent, string name)
        {
            var node = new Node() { ID = ++lastId, Account = account, Kind = kind, Parent = parent, Name = Clean(name), Pos = NextPos(account, kind, parent) };
            nodes.Add(node);
            Touch(account, parent);
            return node;
        }

        static int NextPos(int account, int kind, int parent)
        {
            return nodes.Where(n => n.Account == account && n.Kind == kind && n.Parent == parent).Select(n => n.Pos + 1).DefaultIfEmpty().Max();
        }

        static void Touch(int account, int parent)
        {
            if (parent == 0)
                accounts[account].Changed = DateTime.Now;
            else
                nodes.First(n => n.ID == parent).Changed = DateTime.Now;
        }

        /// <summary>
        /// Drops the characters that names may not hold and cuts the rest to 50 characters.
        /// </summary>
        static string Clean(string name)
        {
            var clean = new string(name.Where(c => "\\/*?<>\"'|#&+%".IndexOf(c) < 0).ToArray()).Trim();
            return clean.Length > 50 ? clean.Substring(0, 50) : clean;
        }

        static string Unknown(int kind)
        {
            return kind == Tab ? "E_MIVIRIA_UNKNOWNTABID" : kind == Album ? "E_MIVIRIA_UNKNOWNALBUMID" : "E_MIVIRIA_UNKNOWNPHOTOID";
        }

        static T Ok<T>(T result) where T : ResultBase
        {
            result.Success = true;
            result.Code = "OK";
            return result;
        }

        Node Get(int id, int kind)
        {
            return nodes.FirstOrDefault(n => n.ID == id && n.Kind == kind && n.Account == AccountId);
        }

        internal Node Find(int id, int kind)
        {
            return Get(id, kind) ?? throw new Fault(Unknown(kind));
        }

        Account Me(int accountId)
        {
            return accountId == AccountId ? accounts[accountId] : throw new Fault("E_MIVIRIA_UNKNOWNACCOUNTID");
        }

        /// <summary>
        /// The children in the order of the sorting text ("[key]", optionally "[desc]"); custom
        /// order, and any key it does not know, go by the order set with the Sort...Custom calls.
        /// </summary>
        IEnumerable<Node> Children(int parent, int kind, string sorting)
        {
            sorting = (sorting ?? "").ToLower();
            var list = nodes.Where(n => n.Account == AccountId && n.Kind == kind && n.Parent == parent).OrderBy(n => n.ID);
            switch (sorting.Split(' ')[0])
            {
                case "[name]": list = list.OrderBy(n => n.Name, StringComparer.CurrentCultureIgnoreCase); break;
                case "[created]":
                case "[inserted]": list = list.OrderBy(n => n.Inserted); break;
                case "[updated]": list = list.OrderBy(n => n.Changed ?? n.Inserted); break;
                case "[firstdate]": list = list.OrderBy(n => nodes.Where(p => p.Parent == n.ID).Select(p => p.Inserted).DefaultIfEmpty(n.Inserted).Min()); break;
                default: list = list.OrderBy(n => n.Pos); break;
            }
            return sorting.Contains("[desc]") ? list.Reverse() : list;
        }

        /// <summary>
        /// The stored bytes of a photo, or of an album's cover: the photo chosen with
        /// UpdateAlbumCover while it stays in the album, else the album's first photo.
        /// </summary>
        internal byte[] Image(bool cover, int id)
        {
            if (!cover)
                return Get(id, Photo)?.Data;
            var album = Get(id, Album);
            var photos = album == null ? new List<Node>() : Children(id, Photo, album.Sorting).ToList();
            return (photos.FirstOrDefault(p => p.ID == album.Cover) ?? photos.FirstOrDefault())?.Data;
        }

        Tab ToTab(Node tab)
        {
            return new Tab() { ID = tab.ID, Name = tab.Name, Changed = tab.Changed, Public = true, Sorting = tab.Sorting };
        }

        Album ToAlbum(Node album)
        {
            return new Album()
            {
                ID = album.ID, Name = album.Name, Inserted = album.Inserted, Changed = album.Changed, Sorting = album.Sorting,
                Photos = nodes.Count(n => n.Parent == album.ID), Licence = new Licence() { EnableDownload = true },
                ImagePatternUrl = Url + "/img/album/" + album.ID + "/{width}/{height}",
            };
        }

        Photo ToPhoto(Node photo)
        {
            var size = JpegSize(photo.Data);
            return new Photo()
            {
                ID = photo.ID, Name = photo.Name, Inserted = photo.Inserted, Changed = photo.Changed, MediaType = IsJpeg(photo.Data) ? 1 : 2,
                Size = photo.Data.Length, Width = size[0], Height = size[1],
                OriginalImageUrl = Url + "/img/" + photo.ID, ImagePatternUrl = Url + "/img/" + photo.ID + "/{width}/{height}",
            };
        }

        /// <summary>
        /// Photos are JPEG images; any other data is taken for a video.
        /// </summary>
        static bool IsJpeg(byte[] d)
        {
            return d.Length > 3 && d[0] == 0xFF && d[1] == 0xD8;
        }

        /// <summary>
        /// Width and height from the start-of-frame segment of a JPEG; 0 and 0 for other data.
        /// </summary>
        static int[] JpegSize(byte[] d)
        {
            for (int i = 2; IsJpeg(d) && i + 8 < d.Length && d[i] == 0xFF; i += 2 + (d[i + 2] << 8 | d[i + 3]))
                if (d[i + 1] >= 0xC0 && d[i + 1] <= 0xC3)
                    return new[] { d[i + 7] << 8 | d[i + 8], d[i + 5] << 8 | d[i + 6] };
            return new[] { 0, 0 };
        }

        SimpleResult Rename(Node node, string name)
        {
            node.Name = Clean(name);
            node.Changed = DateTime.Now;
            return node.Name == name ? Ok(new SimpleResult()) : new SimpleResult() { Success = true, Code = "W_MIVIRIA_RENAMED", Message = node.Name };
        }

        SimpleResult Delete(Node node)
        {
            Touch(AccountId, node.Parent);
            Remove(node);
            return Ok(new SimpleResult());
        }

        void Remove(Node node)
        {
            foreach (var child in nodes.Where(n => n.Parent == node.ID).ToList())
                Remove(child);
            nodes.Remove(node);
        }

        SimpleResult Sort(Node parent, string key, bool desc)
        {
            parent.Sorting = key + (desc ? " [desc]" : "");
            parent.Changed = DateTime.Now;
            return Ok(new SimpleResult());
        }

        /// <summary>
        /// The listed children take the first places in the given order, the others follow in
        /// their former order; a parent sorted by a key turns to custom order.
        /// </summary>
        SimpleResult Custom(Node parent, int kind, int[] ids)
        {
            var parentId = parent == null ? 0 : parent.ID;
            var listed = ids.Select(id => Find(id, kind)).ToList();
            if (listed.Any(n => n.Parent != parentId))
                throw new Fault(Unknown(kind));
            var pos = 0;
            foreach (var node in listed.Concat(Children(parentId, kind, null).Except(listed)).ToList())
                node.Pos = pos++;
            if (parent != null)
                Sort(parent, "[custom]", false);
            return Ok(new SimpleResult());
        }

        Id_Name[] Transfer(int[] photoIds, int albumId, bool copy)
        {
            var album = Find(albumId, Album);
            return photoIds.Select(id => Find(id, Photo)).ToList().Select(photo =>
            {
                if (copy)
                    photo = AddPhoto(AccountId, album.ID, photo.Name, photo.Data);
                else
                {
                    Touch(AccountId, photo.Parent);
                    photo.Pos = NextPos(AccountId, Photo, album.ID);
                    photo.Parent = album.ID;
                    Touch(AccountId, album.ID);
                }
                return new Id_Name() { ID = photo.ID };
            }).ToArray();
        }

        public SimpleResult Login(string accessToken, string culture)
        {
            if (string.IsNullOrEmpty(accessToken))
                throw new Fault("E_MIVIRIA_LOGINFAILED");
            AccountId = SignIn(accessToken);
            return Ok(new SimpleResult() { Result = AccountId });
        }

        public SimpleResult LoginToMobilePhotos(string accessToken, string culture)
        {
            return Login(accessToken, culture);
        }

        public AccountResult GetAccount(int accountId)
        {
            return Ok(new AccountResult() { Result = Me(accountId) });
        }

        public TabsResult GetTabs(int accountId)
        {
            Me(accountId);
            return Ok(new TabsResult() { Result = Children(0, Tab, null).Select(ToTab).ToArray() });
        }

        public TabResult GetTab(int tabId)
        {
            return Ok(new TabResult() { Result = ToTab(Find(tabId, Tab)) });
        }

        public SimpleResult CreateTab(string name)
        {
            return Ok(new SimpleResult() { Result = Add(AccountId, Tab, 0, name).ID });
        }

        public SimpleResult RenameTab(int tabId, string name)
        {
            return Rename(Find(tabId, Tab), name);
        }

        public SimpleResult DeleteTab(int tabId)
        {
            return Delete(Find(tabId, Tab));
        }

        public SimpleResult SortTabsCustom(int[] tabIds)
        {
            return Custom(null, Tab, tabIds);
        }

        public AlbumsResult GetAlbumsInTab(int tabId)
        {
            var tab = Find(tabId, Tab);
            return Ok(new AlbumsResult() { Result = Children(tab.ID, Album, tab.Sorting).Select(ToAlbum).ToArray() });
        }

        public AlbumResult GetAlbum(int albumId)
        {
            return Ok(new AlbumResult() { Result = ToAlbum(Find(albumId, Album)) });
        }

        public SimpleResult CreateAlbum(int tabId, string name)
        {
            return Ok(new SimpleResult() { Result = Add(AccountId, Album, Find(tabId, Tab).ID, name).ID });
        }

        public SimpleResult RenameAlbum(int albumId, string name)
        {
            return Rename(Find(albumId, Album), name);
        }

        public SimpleResult DeleteAlbum(int albumId)
        {
            return Delete(Find(albumId, Album));
        }

        public SimpleResult SortAlbumsByKey(int tabId, string key, bool desc)
        {
            return Sort(Find(tabId, Tab), key, desc);
        }

        public SimpleResult SortAlbumsCustom(int tabId, int[] albumIds)
        {
            return Custom(Find(tabId, Tab), Album, albumIds);
        }

        public PhotosResult GetPhotos(int albumId)
        {
            var album = Find(albumId, Album);
            return Ok(new PhotosResult() { Result = Children(album.ID, Photo, album.Sorting).Select(ToPhoto).ToArray() });
        }

        public PhotoResult GetPhoto(int photoId)
        {
            return Ok(new PhotoResult() { Result = ToPhoto(Find(photoId, Photo)) });
        }

        public SimpleResult RenamePhoto(int photoId, string name)
        {
            return Rename(Find(photoId, Photo), name);
        }

        public SimpleResult DeletePhoto(int photoId)
        {
            return Delete(Find(photoId, Photo));
        }

        public SimpleResult SortPhotosByKey(int albumId, string key, bool desc)
        {
            return Sort(Find(albumId, Album), key, desc);
        }

        public SimpleResult SortPhotosCustom(int albumId, int[] photoIds)
        {
            return Custom(Find(albumId, Album), Photo, photoIds);
        }

        public SimpleResult UpdatePhotoStream(int photoId, byte[] data)
        {
            var photo = Find(photoId, Photo);
            photo.Data = data;
            photo.Changed = DateTime.Now;
            return Ok(new SimpleResult());
        }

        public SimpleResult UpdateAlbumCover(int photoId)
        {
            var photo = Find(photoId, Photo);
            Find(photo.Parent, Album).Cover = photo.ID;
            Touch(AccountId, photo.Parent);
            return Ok(new SimpleResult());
        }

        public SimpleResult MovePhotos(int[] photoIds, int albumId)
        {
            return Ok(new SimpleResult() { Result = Transfer(photoIds, albumId, false) });
        }

        public SimpleResult CopyPhotos(int[] photoIds, int albumId)
        {
            return Ok(new SimpleResult() { Result = Transfer(photoIds, albumId, true) });
        }

        public PhotosResult GetMobilePhotos()
        {
            string sorting;
            mobileSorting.TryGetValue(AccountId, out sorting);
            return Ok(new PhotosResult() { Result = Children(0, Photo, sorting).Select(ToPhoto).ToArray() });
        }

        public SimpleResult GetMobilePhotosSorting()
        {
            string sorting;
            mobileSorting.TryGetValue(AccountId, out sorting);
            return Ok(new SimpleResult() { Result = sorting });
        }

        public SimpleResult SortMobilePhotosByKey(string key, bool desc)
        {
            mobileSorting[AccountId] = key + (desc ? " [desc]" : "");
            return Ok(new SimpleResult());
        }
    }
}
