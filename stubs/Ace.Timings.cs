// Stand-in for the framework's Ace.Timings feature package: the platform registers and configures it, but
// no file here names a service of its own, so each method does nothing.
using Ace.Core;
using Microsoft.Extensions.DependencyInjection;

namespace Ace.Timings
{
    /// <summary>
    /// Registers and configures the feature; both steps are empty here.
    /// </summary>
    public static class TimingsApplicationBuilderExtensions
    {
        public static void AddTimings(this IServiceCollection services)
        {
        }

        public static void ConfigureTimings(this IApplicationConfigurator applicationConfigurator)
        {
        }
    }
}
