/*
 * Empty class with no members, marked with ScriptImport.
 */
namespace Ace.Platform.Ace.Platform.Native
{
    using System.Runtime.CompilerServices;

    [ScriptImport]
    public class Preserve
    {
    }
}
