using System;

namespace WcfServiceLibrary
{
    /// <summary>
    /// Carries a ready response out of a service; WcfApiService.OnError answers with it.
    /// </summary>
    public class ResponseException : Exception
    {
        public Response Response { get; private set; }

        public ResponseException(Response response)
            : base(response.Error != null ? response.Error.Message : null)
        {
            Response = response;
        }
    }
}
