// Stand-in for the framework's Ace.Variants feature package: the platform registers and configures it, but
// no file here names a service of its own, so each method does nothing.
using Ace.Core;
using Microsoft.Extensions.DependencyInjection;

namespace Ace.Variants
{
    /// <summary>
    /// Registers and configures the feature; both steps are empty here.
    /// </summary>
    public static class VariantsApplicationBuilderExtensions
    {
        public static void AddVariants(this IServiceCollection services)
        {
        }

        public static void ConfigureVariants(this IApplicationConfigurator applicationConfigurator)
        {
        }
    }
}
