using System;
using System.Linq;
using Facebook;
using Newtonsoft.Json.Linq;

namespace WcfServiceLibrary.Facebook {
	partial class FacebookService : IService {

		void Log(String text) {
			log.Write("Facebook", text);
		}

		/// <summary>
		/// Paths not at the root must start with the signed-in account id; any other first segment
		/// throws InvalidAccount.
		/// </summary>
		public void CheckPath(String[] path) {
			if (!IsRoot(path) && path.First() != accountId)
				throw new ResponseException(Response<Object>.InvalidAccount);
		}

		public Response OnError(Exception error, String[] path) {
			// Only OAuth failures ask the user to sign in again; null leaves other errors
			// unhandled.
			var fb = error as FacebookOAuthException;
			if (fb != null) {
				Log(fb.Message);
				return Response<Object>.RequireAuthorization(loginUrl);
			}
			return null;
		}

		/// <summary>
		/// Null means the reply carried no error object. Graph's own error codes do not match
		/// ErrorCode, so any such error answers UnknownError with Graph's message.
		/// </summary>
		Response CheckResult(dynamic result) {
			if (result.error != null) {
				Log(result.error.message);
				return new Response {
					Error = new Error {
						Code = ErrorCode.UnknownError,
						Message = (String)result.error.message,
					},
				};
			}
			return null;
		}
		
	}

}
