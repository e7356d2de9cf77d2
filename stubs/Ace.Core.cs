// Stand-in for the framework's Ace.Core feature package: the platform registers and configures it, but
// no file here names a service of its own, so each method does nothing.
using Microsoft.Extensions.DependencyInjection;

namespace Ace.Core
{
    /// <summary>
    /// Registers and configures the feature; both steps are empty here.
    /// </summary>
    public static class CoreApplicationBuilderExtensions
    {
        public static void AddCore(this IServiceCollection services)
        {
        }

        public static void ConfigureCore(this IApplicationConfigurator applicationConfigurator)
        {
        }
    }
}
