/*
 * Internal factory that sets culture and auth token and builds the root, items and enumerators
 * from string-array paths.
 */
namespace TortaTec
{
    interface IGarbedorObjectFactory
    {
        void SetCulture(string culture);
        
        IGarbedorResponse SetToken(string authToken);

        IGarbedorResponse GetRoot();

        IGarbedorKeyValue CreateKeyValue(string key, object value);

        IGarbedorResponse CreateItem(string[] path);

        /// <summary>
        /// key and desc are optional, defaulting to null and false.
        /// </summary>
        IGarbedorResponse CreateEnumerator(string[] path, string key = null, bool desc = false);
    }
}
