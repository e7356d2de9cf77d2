// Stand-in for the framework's Ace.ResourceLoading feature package: the platform registers and
// configures it, but no file here names a service of its own, so each method does nothing, and
// nothing reads a resource definition on this platform.
using Ace.Core;
using Microsoft.Extensions.DependencyInjection;

namespace Ace.ResourceLoading
{
    /// <summary>
    /// A resource a platform loads.
    /// </summary>
    public interface IResourceDefinition
    {
    }

    /// <summary>
    /// Registers the native resource loading; the step is empty here.
    /// </summary>
    public static class ResourceLoadingNativeApplicationBuilderExtensions
    {
        public static void AddResourceLoadingNative(this IServiceCollection services)
        {
        }
    }

    /// <summary>
    /// Configures resource loading; the step is empty here.
    /// </summary>
    public static class ResourceLoadingApplicationBuilderExtensions
    {
        public static void ConfigureResourceLoading(this IApplicationConfigurator applicationConfigurator)
        {
        }
    }
}
