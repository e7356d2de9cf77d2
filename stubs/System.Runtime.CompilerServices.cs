// Stand-in for the script compiler's own attributes, which no package here serves; they mark types
// and members for that compiler and do nothing at run time.
using System;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Marks a type as imported from script rather than generated.
    /// </summary>
    public class ScriptImportAttribute : Attribute
    {
    }

    /// <summary>
    /// Sets how a member is named in script.
    /// </summary>
    public class ScriptNameAttribute : Attribute
    {
        public bool PreserveCase { get; set; }
    }
}
