using Facebook;
using System;
using System.Runtime.Serialization;
using System.Text;
using WcfServiceLibrary.Resources;
namespace WcfServiceLibrary
{
	/// <summary>
	/// Base type for a response or error message.
	/// </summary>
	[DataContract]
	public partial class Response<T>
	{
		/// <summary>
		/// Time of creating this response, in ticks.
		/// </summary>
		[DataMember]
		public long Timestamp = DateTime.Now.Ticks;

		/// <summary>
		/// A request to open an URL in web browser on the remote side.
		/// </summary>
		[DataMember]
		public OpenUrl OpenUrl;

		/// <summary>
		/// If this property is not null then it is an error response.
		/// </summary>
		[DataMember]
		public Error Error;

		/// <summary>
		/// A warning message.
		/// </summary>
		[DataMember]
		public Error Warning;

		/// <summary>
		/// This property has a real value only if this is a successful response.
		/// </summary>
		[DataMember]
		public T Result;

		/// <summary>
		/// Returns true if this is a successful response because Error property is null.
		/// </summary>
		public bool IsOK { get { return Error == null; } }

		/// <summary>
		/// A successful response without a result.
		/// </summary>
		public static Response<T> OK = new Response<T>();

		/// <summary>
		/// An error response that indicates that the remote side has to try again.
		/// </summary>
		public static Response<T> TryItAgain = new Response<T>() { Error = new Error() { Code = ErrorCode.TryItAgain, Message = "TryItAgain" } };

		/// <summary>
		/// An error response that indicates that an object has not been found.
		/// </summary>
		public static Response<T> NotFound = new Response<T>() { Error = new Error() { Code = ErrorCode.NotFound, Message = Text.NotFound } };

		/// <summary>
		/// Indicates that an account has not been found. Usually, the remote side should call
		/// GetSignInUrl function again to get an authorization URL for the selected destination.
		/// </summary>
		public static Response<T> AccountNotFound = new Response<T>() { Error = new Error() { Code = ErrorCode.AccountNotFound, Message = Text.AccountNotFound } };

		/// <summary>
		/// Indicates that an account access token is invalid. Usually, the remote side should call
		/// GetSignInUrl function again to get an authorization URL for the selected destination.
		/// </summary>
		public static Response<T> InvalidAccount = new Response<T>() { Error = new Error() { Code = ErrorCode.InvalidAccount, Message = Text.InvalidAccount } };

		/// <summary>
		/// An error response that indicates that the requested operation is not allowed.
		/// </summary>
		public static Response<T> NotAllowed = new Response<T>() { Error = new Error() { Code = ErrorCode.NotAllowed, Message = Text.NotAllowed } };

		/// <summary>
		/// An error response that indicates a sharing violation.
		/// </summary>
		public static Response<T> SharingViolation = new Response<T>() { Error = new Error() { Code = ErrorCode.SharingViolation, Message = ErrorCode.SharingViolation.ToString() } };

		/// <summary>
		/// An error response that indicates that SetAccessToken has not been called.
		/// </summary>
		public static Response<T> SetAccessTokenNotCalled = new Response<T>() { Error = new Error() { Code = ErrorCode.SetAccessTokenNotCalled, Message = Text.SetAccessTokenNotCalled } };

		/// <summary>
		/// Builds an error response in case of an exception.
		/// </summary>
		/// <param name="error">Exception object that describes the error.</param>
		/// <returns>An error response.</returns>
		public static Response<T> UnknownError(Exception error)
		{
			// The full exception text, including its stack trace, goes into Message and travels to
			// the remote side.
			return new Response<T>() { Error = new Error() { Code = ErrorCode.UnknownError, Message = error.ToString() } };
		}

		/// <summary>
		/// Builds an error response in case of an expected but unknown error.
		/// </summary>
		/// <param name="error">Error message.</param>
		/// <returns>An error response.</returns>
		public static Response<T> UnknownError(string error)
		{
			// A null message is passed through as is; ToString then prints an empty Message.
			return new Response<T>() { Error = new Error() { Code = ErrorCode.UnknownError, Message = error } };
		}

		/// <summary>
		/// Builds an error response to ask the user to authorize the application (sign-in).
		/// </summary>
		/// <param name="openUrl">URL of authorization on the remote web site.</param>
		/// <returns>An error response.</returns>
		public static Response<T> RequireAuthorization(OpenUrl openUrl)
		{
			// The URL is carried in OpenUrl next to the error so the remote side can open the
			// sign-in page without a second call.
			return new Response<T>() { OpenUrl = openUrl, Error = new Error() { Code = ErrorCode.RequireAuthorization, Message = Text.RequireAuthorization } };
		}

		/// <summary>
		/// Builds a warning response to warn a user that something has been renamed in a destination after executing an operation.
		/// </summary>
		/// <param name="name">a new name.</param>
		/// <returns>A warning response.</returns>
		public static Response<T> Renamed(string name)
		{
			// The new name travels in Warning, not Error, so IsOK stays true and the operation
			// still counts as successful.
			return new Response<T>() { Warning = new Error() { Code = ErrorCode.Renamed, Message = name } };
		}

		/// <summary>
		/// Describes this response as text.
		/// </summary>
		/// <returns>A text starting with "=OK" for a successful response, otherwise with "=ERROR".</returns>
		public override string ToString()
		{
			// Each part starts with a space and the whole text is trimmed, so an empty response
			// prints as "=OK()" and a one-part response has no leading space inside the
			// parentheses.
			StringBuilder responseInfo = new StringBuilder();
			if (Error != null)
			{
				responseInfo.AppendFormat(" Error: {{ Code:{0}, Message:{1} }}", Error.Code, Error.Message);
			}

			if (Warning != null)
			{
				responseInfo.AppendFormat(" Warning: {{ Code:{0}, Message:{1} }}", Warning.Code, Warning.Message);
			}

			if (OpenUrl != null)
			{
				responseInfo.AppendFormat(" OpenUrl: {{ Url:{0}, Width:{1}, Height:{2} }}", OpenUrl.Url, OpenUrl.Width, OpenUrl.Height);
			}

			// Item, Item[] and byte[] are summarized by identity or length instead of dumped,
			// keeping log lines short for file contents and folder listings; any other result
			// shows only its type name.
			if (Result != null)
			{
				if (Result is Item)
				{
					responseInfo.AppendFormat(" Result<Item>: {{ Id:{0}, DisplayName:{1} }}", (Result as Item).Id, (Result as Item).DisplayName);
				}
				else if (Result is Item[])
				{
					responseInfo.AppendFormat(" Result<Item[]>: {{ Count:{0} }}", (Result as Item[]).Length);
				}
				else if (Result is byte[])
				{
					responseInfo.AppendFormat(" Result<byte[]>: {{ Count:{0} }}", (Result as byte[]).Length);
				}
				else
				{
					responseInfo.AppendFormat(" Result<{0}>", Result.GetType().Name);
				}
			}

			// OK or ERROR depends on Error alone, so a response carrying only a Warning, such as
			// one from Renamed, still prints as "=OK(...)".
			return IsOK
				? string.Format("=OK({0})", responseInfo.ToString().Trim())
				: string.Format("=ERROR({0})", responseInfo.ToString().Trim());
		}

		/// <summary>
		/// Converts this instance to an instance of Response type.
		/// </summary>
		/// <param name="response">source instance of Response&lt;T&gt;.</param>
		/// <returns>an instance of Response type.</returns>
		public static implicit operator Response(Response<T> response)
		{
			// Only the message fields are copied; Timestamp is set anew when the copy is built, so
			// the converted response reports the conversion time, not the source's.
			return new Response() { OpenUrl = response.OpenUrl, Error = response.Error, Warning = response.Warning, Result = response.Result };
		}

		/// <summary>
		/// Converts an instance of Response type to this type.
		/// </summary>
		/// <param name="response">source instance of Response.</param>
		/// <returns>an instance of Response&lt;T&gt; type.</returns>
		public static implicit operator Response<T>(Response response)
		{
			// The cast is unchecked until run time: a Result whose type is not T throws
			// InvalidCastException, while a null Result becomes default(T), so an error response
			// with no result converts to any T.
			return new Response<T>() { OpenUrl = response.OpenUrl, Error = response.Error, Warning = response.Warning, Result = response.Result == null ? default(T) : (T)response.Result };
		}

		/// <summary>
		/// Converts an instance of Response&lt;object&gt; type to this type.
		/// </summary>
		/// <param name="response">source instance of Response&lt;object&gt;.</param>
		/// <returns>an instance of Response&lt;T&gt; type.</returns>
		public static implicit operator Response<T>(Response<object> response)
		{
			// Same cast as the Response overload; without this overload a Response<object> from a
			// shared static field could not be returned from a method typed Response<T>.
			return new Response<T>() { OpenUrl = response.OpenUrl, Error = response.Error, Warning = response.Warning, Result = response.Result == null ? default(T) : (T)response.Result };
		}
	}

	/// <summary>
	/// A response message of untyped result.
	/// </summary>
	[DataContract]
	public partial class Response : Response<object>
	{
	}
}
