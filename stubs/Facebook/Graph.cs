// Stand-in for the Facebook Graph server behind the SDK stand-in (FacebookClient.cs). It lives in
// memory in this process and keeps each user's data under the user's access token: a token that
// starts with "fb-" is a known user, any other (or none) is refused with an OAuth error. Objects:
// "me" (id, name), albums (id, name, privacy, count, cover_photo, times) and photos (id, name,
// source and picture URLs, times). Paths: "me", "me/albums", "<id>", "<albumId>/photos"; Post to
// "me/albums" creates an album, to "<albumId>/photos" uploads a photo. The photos' bytes are
// served at their URLs by an HTTP listener on a free loopback port. Error codes are Graph's own
// (100 unknown object or edge, 190 invalid token).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Facebook {
	static class Graph {
		class User {
			public String Id;
			public Dictionary<String, JsonObject> Objects = new Dictionary<String, JsonObject>();
			public Dictionary<String, List<JsonObject>> Edges = new Dictionary<String, List<JsonObject>>();
		}

		static readonly Dictionary<String, User> users = new Dictionary<String, User>();
		static readonly Dictionary<String, FacebookMediaObject> files = new Dictionary<String, FacebookMediaObject>();
		static long lastId = 1000;
		static String prefix;

		public static JsonObject Get(String token, String path) {
			lock (users) {
				var user = Find(token);
				if (user == null)
					return Error("OAuthException", 190, "Invalid OAuth access token.");
				path = Me(user, path);

				JsonObject obj;
				List<JsonObject> list;
				if (user.Objects.TryGetValue(path, out obj))
					return obj;
				if (user.Edges.TryGetValue(path, out list))
					return new JsonObject { ["data"] = list.ToList<Object>() };
				return Error("GraphMethodException", 100, "Unknown object: " + path);
			}
		}

		public static JsonObject Post(String token, String path, IDictionary<String, Object> parameters) {
			lock (users) {
				var user = Find(token);
				if (user == null)
					return Error("OAuthException", 190, "Invalid OAuth access token.");
				path = Me(user, path);

				List<JsonObject> list;
				if (!user.Edges.TryGetValue(path, out list))
					return Error("GraphMethodException", 100, "Unknown edge: " + path);

				var id = (++lastId).ToString();
				var now = DateTime.UtcNow.ToString("o");
				var item = new JsonObject { ["id"] = id, ["created_time"] = now, ["updated_time"] = now };
				if (path == user.Id + "/albums") {
					Object privacy;
					item["name"] = parameters["name"];
					item["privacy"] = parameters.TryGetValue("privacy", out privacy) ? privacy : "everyone";
					item["count"] = 0;
					user.Edges[id + "/photos"] = new List<JsonObject>();
				}
				else {
					var media = (FacebookMediaObject)parameters["source"];
					files[id] = media;
					item["name"] = media.FileName;
					item["source"] = item["picture"] = Url(id);

					var album = user.Objects[path.Split('/')[0]];
					album["count"] = (int)album["count"] + 1;
					album["updated_time"] = now;
					if (album["cover_photo"] == null)
						album["cover_photo"] = new JsonObject { ["id"] = id };
				}
				user.Objects[id] = item;
				list.Add(item);
				return new JsonObject { ["id"] = id };
			}
		}

		static User Find(String token) {
			if (token == null || !token.StartsWith("fb-") || token.Length <= 3)
				return null;

			User user;
			if (!users.TryGetValue(token, out user)) {
				user = users[token] = new User { Id = (++lastId).ToString() };
				user.Objects[user.Id] = new JsonObject { ["id"] = user.Id, ["name"] = "User " + user.Id };
				user.Edges[user.Id + "/albums"] = new List<JsonObject>();
			}
			return user;
		}

		// "me" and "me/..." stand for the token's own user id.
		static String Me(User user, String path) {
			return path == "me" || path.StartsWith("me/") ? user.Id + path.Substring(2) : path;
		}

		static JsonObject Error(String type, int code, String message) {
			return new JsonObject { ["error"] = new JsonObject { ["type"] = type, ["code"] = code, ["message"] = message } };
		}

		// Starts the listener on first use, on a loopback port that is free at that moment.
		static String Url(String id) {
			if (prefix == null) {
				var probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				var port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();

				var listener = new HttpListener();
				listener.Prefixes.Add("http://localhost:" + port + "/");
				listener.Start();
				new Thread(() => Serve(listener)) { IsBackground = true }.Start();
				prefix = "http://localhost:" + port + "/photos/";
			}
			return prefix + id;
		}

		static void Serve(HttpListener listener) {
			while (true) {
				var context = listener.GetContext();
				FacebookMediaObject media;
				lock (users)
					files.TryGetValue(context.Request.Url.Segments.Last(), out media);

				if (media == null)
					context.Response.StatusCode = 404;
				else {
					var data = media.GetValue();
					context.Response.ContentType = media.ContentType;
					context.Response.ContentLength64 = data.Length;
					context.Response.OutputStream.Write(data, 0, data.Length);
				}
				context.Response.Close();
			}
		}
	}
}
