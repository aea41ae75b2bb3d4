using System.Runtime.Serialization;

namespace WcfServiceLibrary
{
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
