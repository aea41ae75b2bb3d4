/*
 * COM-visible naming rule with a Name, disallowed characters, an unsigned MaxLength and OnlyOnce,
 * reached only through IRenamingRule.
 */
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("1CB91C70-22D8-45A2-8E67-D33A60C92D37")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class RenamingRule : IRenamingRule
    {
        public string Name { get; set; }
        public char[] InvalidChars { get; set; }
        public uint MaxLength { get; set; }
        public bool OnlyOnce { get; set; }
    }
}
