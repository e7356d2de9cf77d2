/*
 * Empty public class with no members or behaviour.
 */
namespace Ace.Platform.Native
{
    public class Preserve
    {

    }
}
