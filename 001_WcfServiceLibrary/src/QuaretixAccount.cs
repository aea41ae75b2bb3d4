/*
 * Wraps a SOAP account-service client that reads the account ID and stored detail values for a
 * token, sending the current thread's two-letter culture language with each call.
 */
using System;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Threading;

namespace WcfServiceLibrary
{
	class QuaretixAccount
	{

		public static string Language { get => Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName; }
		/// <summary>
		/// Throws a plain Exception whose text is the error value, a colon and the message.
		/// </summary>
		protected void OnError(Nullable<InsightAccount.AccountOperationErrors> error, string message)
		{
			throw new Exception(string.Format("{0}: {1}", error.Value, message));
		}


		/// <summary>
		/// IGNORE_STATE is passed to authentication; 0 is returned whenever authentication is not
		/// successful.
		/// </summary>
		public ulong GetZAID(string token)
		{
			var response = client.Authenticate(null, null, token, Language, InsightAccount.AuthenticationFlags.IGNORE_STATE);
			if (response.Successful)
			{
				return response.Account.ID;
			}
			return 0;
		}

		/// <summary>
		/// Codes are compared case-insensitively. SingleOrDefault throws if two details share the
		/// code. Null is returned when the call fails, returns no details or has no matching code.
		/// </summary>
		public string GetDetail_String(string token, InsightAccount.Services? service, string name)
		{
			var response = client.GetDetails(null, null, token, Language, service, name);
			if (response.Successful && response.Details.Count() > 0)
			{
				object result = null;
				var d = response.Details.SingleOrDefault(a => a.Code.ToLower() == name.ToLower());
				if (d != null)
					result = d.Value;
				return (string)result;
			}
			return null;
		}

		/// <summary>
		/// The lookup runs only when a Facebook user ID is linked. The GARBEDOR-scoped token is
		/// preferred and the general one is the fallback.
		/// </summary>
		public string GetFacebookAccessToken(string token)
		{
			var uid = GetDetail_String(token, null, "Facebook.UserID");
			if (!String.IsNullOrEmpty(uid))
			{
				var t = GetDetail_String(token, InsightAccount.Services.GARBEDOR, "Garbedor.Facebook.AccessToken");
				if (string.IsNullOrEmpty(t))
					t = GetDetail_String(token, null, "Facebook.AccessToken");
				return t;
			}
			return null;
		}

		/// <summary>
		/// Each instance builds its own client with transport security and takes the endpoint from
		/// application settings.
		/// </summary>
		InsightAccount.AccountServiceClient client = new InsightAccount.AccountServiceClient(new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.Transport), new System.ServiceModel.EndpointAddress(Properties.Settings.Default.WcfServiceLibrary_InsightAccount_AccountService));

		public static string appLogin = "YOUR_APP_LOGIN";
		public static string appPwd = "YOUR_APP_PASSWORD";
		public static string clientId = "YOUR_CLIENT_ID";
	}
}
