using Microsoft.Extensions.DependencyInjection;

namespace Ace.Core
{
    /// <summary>
    /// The steps an application is started with: register, configure, then initialise.
    /// </summary>
    public interface IApplicationStartup
    {
        void Register(IServiceCollection services);

        void Configure(IApplicationConfigurator applicationConfigurator);

        void Initialise(IApplicationInitialiser applicationInitialiser);
    }
}
