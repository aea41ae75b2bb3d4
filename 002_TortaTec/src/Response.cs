/*
 * COM-visible call result: a Timestamp, optional OpenUrl, Error and Warning, and an untyped
 * Result; a null Error marks success.
 */
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("616C74D2-DCAB-4755-AD20-23F6597824D8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Response : IResponse
    {
        public long Timestamp { get; set; }
        public OpenUrl OpenUrl { get; set; }
        public Error Error { get; set; }
        public Error Warning { get; set; }
        public object Result { get; set; }
    }
}
