/*
 * Runs a platform definition's startup steps to produce a service provider. Build registers the
 * definition itself as a singleton, then has the definition register its services and configure
 * them through this builder's Services. It then builds the provider and calls the initialise step
 * last.
 */
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Ace.Core
{
    /// <summary>
    /// Starts an application from a platform definition through its startup steps.
    /// </summary>
    public class ApplicationBuilder : IApplicationBuilder, IApplicationConfigurator, IApplicationInitialiser
    {
        private readonly IPlatformDefinition platformDefinition;

        private IServiceCollection services;

        public ApplicationBuilder(IPlatformDefinition platformDefinition)
        {
            this.platformDefinition = platformDefinition;
        }

        public IServiceCollection Services
        {
            get
            {
                return this.services;
            }
        }

        public IServiceProvider Build()
        {
            // The cast throws InvalidCastException if the definition does not also implement
            // IApplicationStartup.
            IApplicationStartup startup = (IApplicationStartup)this.platformDefinition;

            // A fresh collection is made on each Build, so Services is null until Build runs and a
            // second Build starts over.
            this.services = new ServiceCollection();
            this.services.AddSingleton(typeof(IPlatformDefinition), this.platformDefinition);

            startup.Register(this.services);
            startup.Configure(this);

            // Anything added to Services after this line, including during Initialise, does not
            // reach the returned provider.
            IServiceProvider provider = this.services.BuildServiceProvider();
            startup.Initialise(this);
            return provider;
        }
    }
}
