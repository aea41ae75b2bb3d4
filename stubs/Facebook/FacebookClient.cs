// Stand-in for the Facebook SDK for .NET: only the members that WcfServiceLibrary's FacebookService
// calls (FacebookClient.Get and Post, FacebookMediaObject, FacebookOAuthException). Answers are
// dynamic JSON objects whose missing members read as null. The Graph server behind the client is
// the in-memory stand-in in Graph.cs.
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace Facebook {
	public class FacebookClient {
		readonly String accessToken;

		public FacebookClient(String accessToken) {
			this.accessToken = accessToken;
		}

		public Object Get(String path) {
			return Check(Graph.Get(accessToken, path));
		}

		public Object Post(String path, IDictionary<String, Object> parameters) {
			return Check(Graph.Post(accessToken, path, parameters));
		}

		// An OAuth error is thrown; any other error stays in the answer for the caller to read.
		static Object Check(JsonObject answer) {
			var error = answer["error"] as JsonObject;
			if (error != null && (String)error["type"] == "OAuthException")
				throw new FacebookOAuthException((String)error["message"]);
			return answer;
		}
	}

	public class FacebookOAuthException : Exception {
		public FacebookOAuthException(String message) : base(message) {
		}
	}

	/// <summary>
	/// A file sent in a Post parameter.
	/// </summary>
	public class FacebookMediaObject {
		byte[] value;

		public String ContentType { get; set; }
		public String FileName { get; set; }

		public FacebookMediaObject SetValue(byte[] value) {
			this.value = value;
			return this;
		}

		internal byte[] GetValue() {
			return value;
		}
	}

	/// <summary>
	/// A JSON object read through dynamic: a missing member is null, numbers are CLR numbers and
	/// arrays are lists.
	/// </summary>
	class JsonObject : DynamicObject {
		readonly Dictionary<String, Object> values = new Dictionary<String, Object>();

		public Object this[String name] {
			get {
				Object value;
				values.TryGetValue(name, out value);
				return value;
			}
			set { values[name] = value; }
		}

		public override bool TryGetMember(GetMemberBinder binder, out Object result) {
			result = this[binder.Name];
			return true;
		}
	}
}
