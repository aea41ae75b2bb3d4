/*
 * Presents the signed-in Facebook user's photos as a three-level folder tree (account, album,
 * photo) built on one FacebookClient. The constructor builds the client and reads "me" to fill
 * accountId. Each public operation passes the path to CheckPath, sorts it by length, sends a Graph
 * request for the object whose id is the path's last element, and hands the reply to CheckResult.
 * Only then do ToAccount, ToAlbum or ToPhoto turn the dynamic reply into an Item. Creation posts
 * the new object and then reads it back through Get. Delete, rename, sort, update, move and copy
 * always refuse.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Facebook;
using WcfServiceLibrary.Resources;

namespace WcfServiceLibrary.Facebook {
	partial class FacebookService {

		Logger log;
		/// <summary>
		/// Graph id of "me", or null when the constructor's request raised an OAuth error; IsValid
		/// reads only this field.
		/// </summary>
		String accountId;
		FacebookClient client;
		OpenUrl loginUrl = new OpenUrl { Url = "https://account.example/dialog/login", Width = 800, Height = 600 };

		/// <summary>
		/// Characters refused in the names of new albums (the account's CreateFolder rule) and new
		/// photos (the album's CreateFile rule).
		/// </summary>
		static char[] invalidChars = new[] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' };

		/// <summary>
		/// Extensions advertised for uploads into an album; CreateFile posts every upload as
		/// image/jpeg.
		/// </summary>
		static String[] SupportedFormats = new[] { ".jpg", ".jpeg" };

		/// <summary>
		/// The Facebook token comes from the account service. A token that Facebook refuses (or
		/// none) does not throw here: accountId stays null, so IsValid is false, and the next Graph
		/// call throws FacebookOAuthException, which OnError answers with loginUrl.
		/// </summary>
		public FacebookService(String accessToken, QuaretixAccount account, String culture, Logger log) {
			this.log = log;
			// The incoming token is exchanged through the account object first; the resulting
			// client serves every later call.
			client = new FacebookClient(account.GetFacebookAccessToken(accessToken));
			try {
				// Only FacebookOAuthException is caught, so any other failure of this request
				// escapes the constructor.
				dynamic me = client.Get("me");
				accountId = (String)me.id;
				Log("Logged: " + accountId);
			}
			catch (FacebookOAuthException ex) {
				Log(ex.Message);
			}
		}

		public bool IsValid() {
			return accountId != null;
		}

		// 0   root
		// 1   account = the signed-in user
		// 2   album
		// 3   photo

		static bool IsRoot(String[] path) {
			// A null path counts as root, and the other predicates test IsRoot first so Length is
			// never read on null. Example: ["u"] is account, ["u","a"] album, ["u","a","p"] photo;
			// four or more elements match none.
			return path == null || path.Length == 0;
		}

		static bool IsAccount(String[] path) {
			return !IsRoot(path) && path.Length == 1;
		}

		static bool IsAlbum(String[] path) {
			return !IsRoot(path) && path.Length == 2;
		}

		static bool IsPhoto(String[] path) {
			return !IsRoot(path) && path.Length == 3;
		}

		static DateTime? ToTime(String time) {
			if (time == null)
				return null;
			// Parsing uses the invariant culture so the server's culture cannot change the result;
			// a malformed string throws FormatException.
			return DateTime.Parse(time, CultureInfo.InvariantCulture);
		}

		Item ToAccount(dynamic me) {
			return new Item {
				Id = (String)me.id,
				DisplayName = (String)me.name,
				Type = ItemType.Folder,
				Size = UInt64.MaxValue,
				AllowedOperations = new AllowedOperations {
					CreateFolder = new RenamingRule { MaxLength = 65, InvalidChars = invalidChars, OnlyOnce = true },
					EnumFiles = false,
					EnumFolders = true,
					Delete = false,
					GetImage = false,
					UpdateStream = false,
				},
			};
		}

		/// <summary>
		/// Size carries the photo count, as Miviria's albums do; the audience is shown as an icon.
		/// </summary>
		Item ToAlbum(dynamic album) {
			// One update time feeds both ModifyTime and Version; Version is its Ticks, or 0 when
			// the album has none.
			DateTime? modified = ToTime(album.updated_time);
			return new Item {
				Id = (String)album.id,
				DisplayName = (String)album.name,
				Type = ItemType.Folder,
				Version = (UInt64)(modified.HasValue ? modified.Value.Ticks : 0),
				Size = (UInt64)album.count,
				CreateTime = ToTime(album.created_time),
				ModifyTime = modified,
				AllowedOperations = new AllowedOperations {
					CreateFile = new RenamingRule { MaxLength = 65, InvalidChars = invalidChars },
					SupportedFormats = SupportedFormats,
					EnumFiles = true,
					EnumFolders = false,
					Delete = false,
					GetImage = true,
					UpdateStream = false,
				},
				Icons = ToIcons((String)album.privacy),
			};
		}

		Item ToPhoto(dynamic photo) {
			// Photos get no Size, and their Version follows the same Ticks-or-0 rule as albums.
			DateTime? modified = ToTime(photo.updated_time);
			return new Item {
				Id = (String)photo.id,
				DisplayName = (String)photo.name,
				Type = ItemType.File,
				FileType = FileType.Bitmap,
				Version = (UInt64)(modified.HasValue ? modified.Value.Ticks : 0),
				CreateTime = ToTime(photo.created_time),
				ModifyTime = modified,
				AllowedOperations = new AllowedOperations {
					EnumFiles = false,
					EnumFolders = false,
					Delete = false,
					GetImage = true,
					UpdateStream = false,
				},
			};
		}

		/// <summary>
		/// Returns null for an audience without an icon.
		/// </summary>
		Icon[] ToIcons(String privacy) {
			String tooltip = null;
			// Any other privacy value, null included, leaves tooltip null. Example: "friends"
			// gives one icon with id "resx:friends".
			switch (privacy) {
				case "everyone": tooltip = Text.FB_Everyone; break;
				case "friends": tooltip = Text.FB_Friends; break;
				case "friends_of_friends": tooltip = Text.FB_FriendsOfFriends; break;
				case "custom": tooltip = Text.FB_Custom; break;
			}
			if (tooltip == null)
				return null;
			return new[] { new Icon { Id = "resx:" + privacy, Tooltip = tooltip } };
		}

		Response<Item[]> EnumEdge(String edge, Func<dynamic, Item> toItem) {
			// Only the data array of this single reply is read.
			dynamic result = client.Get(edge);
			Response err = CheckResult(result);
			if (err != null)
				return err;

			var items = new List<Item>();
			// Items keep the order Graph returned them in.
			foreach (dynamic item in result.data)
				items.Add(toItem(item));

			return new Response<Item[]> { Result = items.ToArray() };
		}

		/// <summary>
		/// The last path element is the Graph id of the album or photo.
		/// </summary>
		public Response<Item> Get(String[] path) {
			CheckPath(path);

			if (IsAccount(path) || IsAlbum(path) || IsPhoto(path)) {
				// At the account level the request is always "me", whatever the element says.
				// Deeper levels request the last id directly, so earlier elements are never
				// checked against it.
				dynamic result = client.Get(IsAccount(path) ? "me" : path.Last());
				Response err = CheckResult(result);
				if (err != null)
					return err;

				if (IsAccount(path))
					return new Response<Item> { Result = ToAccount(result) };
				else if (IsAlbum(path))
					return new Response<Item> { Result = ToAlbum(result) };
				else
					return new Response<Item> { Result = ToPhoto(result) };
			}

			// Reached for the root and for paths longer than three elements.
			return Response.NotAllowed;
		}

		/// <summary>
		/// Root lists only the signed-in user, the user holds albums and albums hold photos; a
		/// filter without that type gives an empty array.
		/// </summary>
		public Response<Item[]> Enum(String[] path, ItemType filter) {
			CheckPath(path);

			if (IsRoot(path)) {
				// The filter is tested before any request, so a filter without Folder costs no
				// network call.
				if (!filter.HasFlag(ItemType.Folder))
					return new Response<Item[]> { Result = new Item[0] };

				dynamic me = client.Get("me");
				Response err = CheckResult(me);
				if (err != null)
					return err;

				return new Response<Item[]> { Result = new Item[] { ToAccount(me) } };
			}
			else if (IsAccount(path)) {
				if (!filter.HasFlag(ItemType.Folder))
					return new Response<Item[]> { Result = new Item[0] };

				return EnumEdge("me/albums", ToAlbum);
			}
			else if (IsAlbum(path)) {
				if (!filter.HasFlag(ItemType.File))
					return new Response<Item[]> { Result = new Item[0] };

				// Example: album id "123" gives the edge "123/photos".
				return EnumEdge(path.Last() + "/photos", ToPhoto);
			}

			return Response.NotAllowed;
		}

		public Response<Item> CreateFolder(String[] path, String name) {
			CheckPath(path);

			if (IsAccount(path)) {
				// Albums can be created only directly under the account; the name is sent
				// unchanged.
				dynamic result = client.Post("me/albums", new Dictionary<String, Object> { { "name", name } });
				Response err = CheckResult(result);
				if (err != null)
					return err;

				// The returned id is appended to the path and read back through Get, a second
				// request, so the caller gets the same Item shape Enum produces.
				return Get(Helper.PathAdd(path, (String)result.id));
			}

			return Response.NotAllowed;
		}

		public Response<Item> CreateFile(String[] path, String name, Stream stream) {
			CheckPath(path);

			if (IsAlbum(path)) {
				// The content type is fixed to JPEG, and the whole stream is read into memory
				// before posting.
				var media = new FacebookMediaObject { ContentType = "image/jpeg", FileName = name };
				media.SetValue(Helper.StreamToArray(stream));

				// The upload goes to the album's photos edge, keyed by the album id at the end of
				// the path.
				dynamic result = client.Post(path.Last() + "/photos", new Dictionary<String, Object> { { "source", media } });
				Response err = CheckResult(result);
				if (err != null)
					return err;

				return Get(Helper.PathAdd(path, (String)result.id));
			}

			return Response.NotAllowed;
		}

		public Response<Stream> GetFileStream(String[] path) {
			CheckPath(path);

			if (IsPhoto(path)) {
				dynamic photo = client.Get(path.Last());
				Response err = CheckResult(photo);
				if (err != null)
					return err;

				// The stream is opened from the photo's source URL taken from the Graph reply.
				return new Response<Stream> { Result = Helper.OpenStreamUrl((String)photo.source) };
			}

			return Response.NotAllowed;
		}

		/// <summary>
		/// An album's image is its cover photo's picture; an album without a cover has none.
		/// </summary>
		public Response<Stream> GetImage(String[] path, int width, int height) {
			CheckPath(path);

			String id;
			if (IsAlbum(path)) {
				dynamic album = client.Get(path.Last());
				Response err = CheckResult(album);
				if (err != null)
					return err;
				// An album without a cover returns NotFound after one request. One with a cover
				// costs two: the album, then its cover photo.
				if (album.cover_photo == null)
					return Response.NotFound;

				id = (String)album.cover_photo.id;
			}
			else if (IsPhoto(path))
				id = path.Last();
			else
				return Response.NotAllowed;

			// Albums and photos meet here: id is now a photo id either way, and its picture URL is
			// opened.
			dynamic photo = client.Get(id);
			Response error = CheckResult(photo);
			if (error != null)
				return error;

			return new Response<Stream> { Result = Helper.OpenStreamUrl((String)photo.picture) };
		}

		/// <summary>
		/// This and the following operations refuse every path without contacting Graph.
		/// </summary>
		public Response Delete(String[] path) {
			return Response.NotAllowed;
		}

		public Response SortCustom(String[] path, String[] id) {
			return Response.NotAllowed;
		}

		public Response SortByKey(String[] path, String key, bool descOrNewToBegin) {
			return Response.NotAllowed;
		}

		public Response Rename(String[] path, String name) {
			return Response.NotAllowed;
		}

		public Response UpdateFileStream(String[] path, Stream stream) {
			return Response.NotAllowed;
		}

		public Response CallCustomOp(String[] path, String name, ChangeList changes) {
			return Response.NotAllowed;
		}

		public Response CanMove(String[] src, String[] dst) {
			// The capability checks answer false rather than NotAllowed.
			return new Response { Result = false };
		}

		public Response CanCopy(String[] src, String[] dst) {
			return new Response { Result = false };
		}

		public Response Move(String[] src, String[] dst) {
			return Response.NotAllowed;
		}

		public Response Copy(String[] src, String[] dst) {
			return Response.NotAllowed;
		}

	}

}
