// Stand-in for the framework's Ace.Locations feature package: the platform registers and configures it, but
// no file here names a service of its own, so each method does nothing.
using Ace.Core;
using Microsoft.Extensions.DependencyInjection;

namespace Ace.Locations
{
    /// <summary>
    /// Registers and configures the feature; both steps are empty here.
    /// </summary>
    public static class LocationsApplicationBuilderExtensions
    {
        public static void AddLocations(this IServiceCollection services)
        {
        }

        public static void ConfigureLocations(this IApplicationConfigurator applicationConfigurator)
        {
        }
    }
}
