// Stand-in for the framework's Ace.Http.Native feature package: the platform registers it, but no
// file here names a service of its own, so the method does nothing.
using Microsoft.Extensions.DependencyInjection;

namespace Ace.Http.Native
{
    /// <summary>
    /// Registers the feature; the step is empty here.
    /// </summary>
    public static class HttpNativeApplicationBuilderExtensions
    {
        public static void AddHttpNative(this IServiceCollection services)
        {
        }
    }
}
