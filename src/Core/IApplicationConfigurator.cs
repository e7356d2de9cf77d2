using Microsoft.Extensions.DependencyInjection;

namespace Ace.Core
{
    /// <summary>
    /// Gives the configure step the services that registration filled, still open.
    /// </summary>
    public interface IApplicationConfigurator
    {
        IServiceCollection Services { get; }
    }
}
