/*
 * Exposes the mobile-photos area of a remote photo service as a two-level tree: the root holds one
 * folder for the logged-in account, and that folder holds photos and videos as files. The
 * constructor hands a login callback to MiviriaService.CookieInit, and that callback stores the
 * account ID which CheckPath compares with the first path segment. Each operation checks the path
 * depth and calls one CloudConnector method. It then passes that call's success flag, code and
 * message to CheckResult, which turns failure codes into Response values, logs in again on an
 * expired session and returns null on success. The ToItem overloads turn account and photo records
 * into Items that declare which operations the client may offer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;

namespace WcfServiceLibrary.Miviria
{
	internal class MobilePhotosService : IService
	{
		/// <summary>
		/// Stays 0 until the login callback runs; after that, CheckPath rejects every non-root path
		/// whose first segment is a different ID.
		/// </summary>
		int accountId = 0;
		/// <summary>
		/// Kept together with culture so that CheckResult can log in again when the server reports
		/// an expired session.
		/// </summary>
		string accessToken;
		string culture;
		CloudConnector api;
		public MobilePhotosService(string accessToken, string culture, Logger log)
		{
			this.culture = culture;
			this.accessToken = accessToken;
			api = new CloudConnector();
			// MiviriaService.CookieInit decides whether and when this callback runs; a failed
			// login throws a ResponseException carrying the mapped response.
			MiviriaService.CookieInit(api, log, () =>
			{
				log.Write("Login to Mobile photos...");
				var response = api.LoginToMobilePhotos(accessToken, culture);
				var err = CheckResult(response.Success, response.Code, response.Message);
				if (err != null)
					throw new ResponseException(err);

				accountId = Convert.ToInt32(response.Result);
				log.Write("Logged: " + accountId);
			});
		}

		public bool IsValid()
		{
			return true;
		}

		/// <summary>
		/// Path shapes: null or empty is the root, one segment is the account ID, and two segments
		/// are the account ID followed by a photo ID.
		/// </summary>
		bool IsRoot(string[] path)
		{
			return path == null || path.Length == 0;
		}

		bool IsAccount(string[] path)
		{
			return !IsRoot(path) && path.Length == 1;
		}

		bool IsPhoto(string[] path)
		{
			return !IsRoot(path) && path.Length == 2;
		}

		/// <summary>
		/// Makes an extra server call for the stored sort order; if that call fails or returns an
		/// empty string, Sorting stays null. Version comes from the Changed ticks and is 0 when
		/// Changed is null.
		/// </summary>
		Item ToItem(Account account)
		{
			string sorting = null;
			var res = api.GetMobilePhotosSorting();
			if (res.Success && !string.IsNullOrEmpty((string)res.Result))
			{
				sorting = (string)res.Result;
			}

			return new Item()
			{
				Id = account.ID.ToString(),
				DisplayName = account.FullName,
				PageUrl = account.PageUrl,
				Type = ItemType.Folder,
				Version = (UInt64)account.Changed.GetValueOrDefault().Ticks,
				Size = UInt64.MaxValue,
				CreateTime = account.Inserted,
				ModifyTime = account.Changed,
				AllowedOperations = new AllowedOperations()
				{
					EnumFiles = true,
					EnumFolders = false,
					Delete = false,
					GetImage = false,
					SortKeys = MiviriaService.SortKeys_Photos,
					UpdateStream = false
				},
				CustomOperations = null,
				Sorting = sorting != null ? MiviriaService.ToSorting(sorting, MiviriaService.SortKeys_Photos) : null,
			};
		}

		/// <summary>
		/// Media type 2 counts as video; every other value is treated as a still picture.
		/// </summary>
		bool IsVideo(Photo photo)
		{
			return photo.MediaType == 2;
		}

		/// <summary>
		/// Whatever extension FixPhotoName leaves is replaced by .mp4 or .jpg. Version is the
		/// larger of the UTC ticks of Timestamp and Changed, so a change to either value raises it.
		/// Videos cannot have their stream replaced and list no supported formats.
		/// </summary>
		Item ToItem(Photo photo)
		{
			return new Item()
			{
				Id = photo.ID.ToString(),
				DisplayName = Path.ChangeExtension(MiviriaService.FixPhotoName(photo.Name), IsVideo(photo) ? ".mp4" : ".jpg"),
				PageUrl = photo.PageUrl,
				Type = ItemType.File,
				FileType = IsVideo(photo) ? FileType.Video : FileType.Bitmap,
				Version = (UInt64)Math.Max(photo.Timestamp.GetValueOrDefault().ToUniversalTime().Ticks, photo.Changed.GetValueOrDefault().ToUniversalTime().Ticks),
				Size = (UInt64)photo.Size,
				CreateTime = photo.Inserted,
				ModifyTime = photo.Changed,
				ImageInfo = new ImageInfo()
				{
					Type = ImageType.JPEG,
					Width = photo.Width,
					Height = photo.Height,
				},
				AllowedOperations = new AllowedOperations()
				{
					EnumFiles = false,
					EnumFolders = false,
					Delete = true,
					GetImage = true,
					Rename = new RenamingRule()
					{
						Name = photo.Name,
						MaxLength = 50,
						InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '\"', '\'', '|', '#', '&', '+', '%'}
					},
					SortKeys = null,
					UpdateStream = !IsVideo(photo),
					SupportedFormats = IsVideo(photo) ? null :new string[] { ".jpg", ".jpeg" }
				},
				CustomOperations = null,
			};
		}

		/// <summary>
		/// Returns null on success; callers return any non-null value as their own response. Codes
		/// are matched by substring, in the order below. On an expired session it logs in with the
		/// stored token: success gives TryItAgain so the caller can repeat the request. If the
		/// login itself also reports an expired session, the result is an unknown error instead of
		/// another recursion; any other login failure is mapped by the recursive call.
		/// </summary>
		Response CheckResult(bool success, string code, string message)
		{
			if (!success)
			{
				if (code.Contains("E_MIVIRIA_NEEDLOGIN"))
				{
					// převzetí session
					var res = api.Login(accessToken, culture);
					if (res.Success)
						return Response.TryItAgain;

					if (res.Code.Contains("E_MIVIRIA_NEEDLOGIN"))
					{
						return new Response() { Error = new Error() { Code = ErrorCode.UnknownError, Message = "Login return: E_MIVIRIA_NEEDLOGIN" } };
					}
					return CheckResult(res.Success, res.Code, res.Message);
				}

				// A failed login asks the client to open an 800×600 authorization page.
				if (code.Contains("E_MIVIRIA_LOGINFAILED"))
				{
					var open = new OpenUrl();
					open.Url = "https://account.example/dialog/login";
					open.Width = 800;
					open.Height = 600;
					return Response.RequireAuthorization(open);
				}

				// An inactive service sends the user to a page where it can be created.
				if (code.Contains("E_MIVIRIA_SERVICENOTACTIVATED"))
				{
					var open = new OpenUrl();
					open.Url = "https://www.photos.example/create";
					open.Width = 800;
					open.Height = 600;
					return Response.RequireAuthorization(open);
				}

				if (code.Contains("E_MIVIRIA_UNKNOWNACCOUNTID"))
					return Response.AccountNotFound;

				if (code.Contains("E_MIVIRIA_UNKNOWNID") || code.Contains("E_MIVIRIA_UNKNOWNALBUMID") || code.Contains("E_MIVIRIA_UNKNOWNPHOTOID") || code.Contains("E_MIVIRIA_UNKNOWNTABID"))
					return Response.NotFound;

				if (code.Contains("E_MIVIRIA_OPERATIONNOTALLOWED"))
					return Response.NotAllowed;

				// Any unrecognised failure becomes an unknown error carrying the server's message.
				return new Response() { Error = new Error() { Code = ErrorCode.UnknownError, Message = message } };
			}
			return null;
		}

		#region IService Members

		/// <summary>
		/// Throws rather than returns. Convert.ToInt32 throws on a non-numeric first segment before
		/// the ID comparison is reached.
		/// </summary>
		public void CheckPath(string[] path)
		{
			if (!IsRoot(path) && Convert.ToInt32(path.First()) != accountId)
				throw new ResponseException(Response.InvalidAccount);

		}

		public Response OnError(Exception error, string[] path)
		{
			return null;
		}

		/// <summary>
		/// At account depth, the last segment is the same as the first one. Paths deeper than two
		/// segments give NotAllowed.
		/// </summary>
		public Response<Item> Get(string[] path)
		{
			CheckPath(path);

			if (IsAccount(path))
			{
				var res = api.GetAccount(Convert.ToInt32(path.Last()));

				var err = CheckResult(res.Success, res.Code, res.Message);
				if (err != null)
					return err;

				return new Response<Item>() { Result = ToItem(res.Result) };
			}
			else if (IsPhoto(path))
			{
				var res = api.GetPhoto(Convert.ToInt32(path.Last()));
				var err = CheckResult(res.Success, res.Code, res.Message);
				if (err != null)
					return err;

				return new Response<Item>() { Result = ToItem(res.Result) };
			}
			else
				return Response.NotAllowed;
		}

		/// <summary>
		/// The filter is tested as flags. The root lists only the logged-in account's folder. The
		/// account level lists every mobile photo; GetMobilePhotos takes no account ID, because
		/// CheckPath has already matched it.
		/// </summary>
		public Response<Item[]> Enum(string[] path, ItemType filter)
		{
			CheckPath(path);
			if (IsRoot(path))
			{
				if (filter.HasFlag(ItemType.Folder))
				{
					var res = api.GetAccount(accountId);
					var err = CheckResult(res.Success, res.Code, res.Message);
					if (err != null)
						return err;

					var list = new List<Item>();
					list.Add(ToItem(res.Result));
					return new Response<Item[]>() { Result = list.ToArray() };
				}
				else
					return new Response<Item[]>() { Result = new Item[] { } };
			}
			else if (IsAccount(path))
			{
				if (filter.HasFlag(ItemType.File))
				{
					var res = api.GetMobilePhotos();
					var err = CheckResult(res.Success, res.Code, res.Message);
					if (err != null)
						return err;

					var list = new List<Item>();
					foreach (var photo in res.Result)
						list.Add(ToItem(photo));

					return new Response<Item[]>() { Result = list.ToArray() };
				}
				else
					return new Response<Item[]>() { Result = new Item[] { } };
			}
			else
				return Response.NotAllowed;
		}

		public Response<Item> CreateFolder(string[] path, string name)
		{
			return Response.NotAllowed;
		}

		public Response<Item> CreateFile(string[] path, string name, Stream stream)
		{
			return Response.NotAllowed;
		}

		/// <summary>
		/// Only photos can be deleted; the account folder gives NotAllowed.
		/// </summary>
		public Response Delete(string[] path)
		{
			CheckPath(path);
			SimpleResult result = null;
			if (IsPhoto(path))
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
		/// Sorting applies only at account depth; the key and direction go straight to the server,
		/// which stores them. ToItem(Account) reads them back.
		/// </summary>
		public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
		{
			SimpleResult result = null;
			if (IsAccount(path))
				result = api.SortMobilePhotosByKey(key, descOrNewToBegin);
			else
				return Response.NotAllowed;

			var err = CheckResult(result.Success, result.Code, result.Message);
			if (err != null)
				return err;

			return Response.OK;
		}

		public Response SortCustom(string[] path, string[] id)
		{
			return Response.NotAllowed;
		}

		public Response Rename(string[] path, string name)
		{
			CheckPath(path);
			SimpleResult result = null;
			if (IsPhoto(path))
			{
				result = api.RenamePhoto(Convert.ToInt32(path.Last()), name);
			}
			else
				return Response.NotAllowed;

			var err = CheckResult(result.Success, result.Code, result.Message);
			if (err != null)
				return err;

			// A successful rename may still carry this warning code, and its message is then
			// passed on through Response.Renamed.
			if (result.Code.Contains("W_MIVIRIA_RENAMED"))
				return Response.Renamed(result.Message);

			return Response.OK;
		}

		public Response UpdateFileStream(string[] path, Stream stream)
		{
			CheckPath(path);
			if (IsPhoto(path))
			{
				// The whole stream is read into a byte array before upload.
				var result = api.UpdatePhotoStream(Convert.ToInt32(path.Last()), Helper.StreamToArray(stream));
				var err = CheckResult(result.Success, result.Code, result.Message);
				if (err != null)
					return err;

				return Response.OK;
			}
			else
				return Response.NotAllowed;
		}

		public Response<Stream> GetFileStream(string[] path)
		{
			CheckPath(path);
			if (IsPhoto(path))
			{
				var result = api.GetPhoto(Convert.ToInt32(path.Last()));
				var err = CheckResult(result.Success, result.Code, result.Message);
				if (err != null)
					return err;

				string url = result.Result.OriginalImageUrl;
				// The cookie header from the connector's container for this URL lets the plain
				// HTTP download share the logged-in session.
				string cookies = api.CookieContainer.GetCookieHeader(new Uri(url));
				return new Response() { Result = Helper.OpenStreamUrl(url, cookies) };
			}
			else
				return Response.NotAllowed;
		}

		public Response<Stream> GetImage(string[] path, int width, int height)
		{
			CheckPath(path);
			if (IsPhoto(path))
			{
				var result = api.GetPhoto(Convert.ToInt32(path.Last()));
				var err = CheckResult(result.Success, result.Code, result.Message);
				if (err != null)
					return err;

				// For example, width 200 and height 150 replace "{width}" with "200" and
				// "{height}" with "150" in the photo's pattern URL.
				string url = result.Result.ImagePatternUrl.Replace("{width}", width.ToString()).Replace("{height}", height.ToString());
				string cookies = api.CookieContainer.GetCookieHeader(new Uri(url));
				return new Response() { Result = Helper.OpenStreamUrl(url, cookies) };
			}
			else
				return Response.NotAllowed;
		}

		public Response CallCustomOp(string[] path, string name, ChangeList changes)
		{
			CheckPath(path);
			return Response.NotAllowed;
		}

		public Response CanMove(string[] src, string[] dst)
		{
			// Only single photos may go into an album of the Miviria tree. The destination's last
			// segment is used as the album ID.
			if (IsPhoto(src) && Helper.IsMiviria(dst) && MiviriaService.IsAlbum(Helper.PathForService(dst)))
			{
				return new Response() { Result = true };
			}
			else
			{
				return new Response() { Result = false };
			}
		}

		public Response CanCopy(string[] src, string[] dst)
		{
			if (IsPhoto(src) && Helper.IsMiviria(dst) && MiviriaService.IsAlbum(Helper.PathForService(dst)))
			{
				return new Response() { Result = true };
			}
			else
			{
				return new Response() { Result = false };
			}
		}

		/// <summary>
		/// The server returns an Id_Name array; the first entry's ID is the photo's ID in the
		/// target album, and Helper.PathAdd joins it to dst to give the new path. The album ID is
		/// the last segment of dst.
		/// </summary>
		public Response Move(string[] src, string[] dst)
		{
			if (IsPhoto(src) && Helper.IsMiviria(dst) && MiviriaService.IsAlbum(Helper.PathForService(dst)))
			{
				var result = api.MovePhotos(new int[] { Convert.ToInt32(src.Last()) }, Convert.ToInt32(dst.Last()));
				var err = CheckResult(result.Success, result.Code, result.Message);
				if (err != null)
					return err;

				return new Response() { Result = Helper.PathAdd(dst, ((Id_Name[])result.Result).First().ID.ToString()) };
			}
			else
			{
				return Response.NotAllowed;
			}
		}

		/// <summary>
		/// Copy follows the same rule as Move: one photo into an album, with the new path built
		/// from the first returned ID.
		/// </summary>
		public Response Copy(string[] src, string[] dst)
		{
			if (IsPhoto(src) && Helper.IsMiviria(dst) && MiviriaService.IsAlbum(Helper.PathForService(dst)))
			{
				var result = api.CopyPhotos(new int[] { Convert.ToInt32(src.Last()) }, Convert.ToInt32(dst.Last()));
				var err = CheckResult(result.Success, result.Code, result.Message);
				if (err != null)
					return err;

				return new Response() { Result = Helper.PathAdd(dst, ((Id_Name[])result.Result).First().ID.ToString()) };
			}
			else
			{
				return Response.NotAllowed;
			}
		}
		#endregion

	}
}
