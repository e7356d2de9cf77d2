// Stand-in for the framework's Ace.Hashing package: the platform registers its hashing helper, but
// no file here calls a member of it, so both types are empty.
namespace Ace.Hashing
{
    /// <summary>
    /// Hashing helper the platform registers.
    /// </summary>
    public interface IHashingUtils
    {
    }

    /// <summary>
    /// The platform's hashing helper.
    /// </summary>
    public class WrappedHashingUtils : IHashingUtils
    {
    }
}
