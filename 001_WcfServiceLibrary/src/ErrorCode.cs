/*
 * Lists result codes in which None is zero, which makes it the default value of the enum.
 */
namespace WcfServiceLibrary
{
    public enum ErrorCode
    {
        None = 0,
        UnknownError = 1,
        NotFound = 2,
        NotAllowed = 3,
        RequireAuthorization = 4,
        AccountNotFound = 5,
        SetAccessTokenNotCalled = 6,
        TryItAgain = 7,
        InvalidAccount = 8,
        SharingViolation = 9,
        /// <summary>
        /// Renamed is set far apart from the run of values 0 to 9.
        /// </summary>
        Renamed = 100000,
    }
}
