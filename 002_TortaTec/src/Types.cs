/*
 * Shared types exposed to COM: the kinds of change recorded for an item, file media categories,
 * error codes for callers, and an exception type with no members.
 */
using System;

namespace TortaTec
{
    public class TryItAgainException : Exception
    {
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("869F82B6-9862-4EAE-BF7C-382B3D32E99C")]
    public enum ChangeType
    {
        Rename = 1,
        Delete = 2,
        UpdateFileStream = 3,
        Create = 4,
        Sort = 5,
        UpdateImage = 6,
        UpdateSecurity = 7
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("25777E4F-AB27-4843-93AC-957B5D5ED3C6")]
    public enum FileType
    {
        Unknown = 0,
        Bitmap = 1,
        AGif = 2,
        Vector = 3,
        Video = 4,
        Audio = 5
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("CAD7E0D3-F0C8-476F-AB97-3CA8569562A8")]
    public enum ErrorCode
    {
        /// <summary>
        /// Zero is the default for any ErrorCode field, so a code that is never set reads as None.
        /// </summary>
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
        /// Renamed lies far outside the 0 to 9 run of the other codes, so new codes can follow 9
        /// without colliding with it.
        /// </summary>
        Renamed = 100000
    }

}
