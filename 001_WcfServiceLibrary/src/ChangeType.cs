/*
 * Numbers seven change kinds from 1 to 7, so the default value of zero has no name.
 */
namespace WcfServiceLibrary
{
    public enum ChangeType
    {
        Rename = 1,
        Delete = 2,
        UpdateFileStream = 3,
        Create = 4,
        Sort = 5,
        UpdateImage = 6,
        UpdateSecurity = 7,
    }
}
