using System.Runtime.Serialization;

namespace WcfServiceLibrary
{
	/// <summary>
	/// Error codes.
	/// </summary>
	public enum ErrorCode
	{
		/// <summary>
		/// An unknown error.
		/// </summary>
		UnknownError = 1,

		/// <summary>
		/// An account was not found. Usually, the remote side should call GetSignInUrl again, to authorize the application.
		/// </summary>
		AccountNotFound,

		/// <summary>
		/// An account was invalid. Usually, the remote side should call GetSignInUrl again, to authorize the application.
		/// </summary>
		InvalidAccount,

		/// <summary>
		/// An item was not found.
		/// </summary>
		NotFound,

		/// <summary>
		/// An operation is not allowed.
		/// </summary>
		NotAllowed,

		/// <summary>
		/// A sharing violation occurred.
		/// </summary>
		SharingViolation,

		/// <summary>
		/// An operation was cancelled by a user.
		/// </summary>
		Cancelled,

		/// <summary>
		/// A secure channel could not be established.
		/// </summary>
		SecureChannelFailure,

		/// <summary>
		/// The remote side should try to execute the operation again.
		/// </summary>
		TryItAgain,

		/// <summary>
		/// Authorization is required. The remote side should open an URL in a web browser to authorize application.
		/// </summary>
		RequireAuthorization,

		/// <summary>
		/// SetAccessToken function has not been called before.
		/// </summary>
		SetAccessTokenNotCalled,

		/// <summary>
		/// Not enough space in destination.
		/// </summary>
		NoSpace,

		/// <summary>
		/// A destination has renamed something.
		/// </summary>
		Renamed,
	}

	/// <summary>
	/// A structure that carries an error code and an error message.
	/// </summary>
	[DataContract]
	public partial class Error
	{
		/// <summary>
		/// Error code value from ErrorCode enum.
		/// </summary>
		[DataMember]
		public ErrorCode Code;

		/// <summary>
		/// A message that describes an error.
		/// </summary>
		[DataMember]
		public string Message;
	}

	/// <summary>
	/// This structure can contain an URL and web browser size where the URL has to be opened in.
	/// </summary>
	[DataContract]
	public partial class OpenUrl
	{
		/// <summary>
		/// An URL to open.
		/// </summary>
		[DataMember]
		public string Url;

		/// <summary>
		/// Suggested width of the web browser.
		/// </summary>
		[DataMember]
		public int Width;

		/// <summary>
		/// Suggested height of the web browser.
		/// </summary>
		[DataMember]
		public int Height;
	}
}
