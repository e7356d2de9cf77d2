using Ace.Core;

namespace Ace
{
    /// <summary>
    /// The platform the application runs on.
    /// </summary>
    public interface IPlatform
    {
        PlatformTypeEnum PlatformType { get; }
    }
}
