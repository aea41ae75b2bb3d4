/*
 * COM-visible code-and-message pair; Response holds one as Error and one as Warning.
 */
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("6770C795-B7DD-467C-A85E-A10FC34D053A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Error : IError
    {
        public ErrorCode Code { get; set; }
        public string Message { get; set; }
    }
}
