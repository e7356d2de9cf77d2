namespace Ace.Core
{
    /// <summary>
    /// The kinds of platform an application can run on.
    /// </summary>
    public enum PlatformTypeEnum
    {
        Native
    }
}
