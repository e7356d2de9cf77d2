/*
 * Defines the native platform for an application: it contributes no resources, registers this
 * platform's service implementations and feature modules into a dependency-injection collection,
 * and configures the core, locations, resource loading, variants, tasking and timings modules.
 * CreateBuilder wraps a new instance in an ApplicationBuilder. Initialise does nothing, so all
 * setup lives in Register and Configure.
 */
using Ace.Core;
using Ace.Hashing;
using Ace.Http.Native;
using Ace.Locations;
using Ace.ResourceLoading;
using Ace.Tasking;
using Ace.Tasking.Executor;
using Ace.Timings;
using Ace.Timings.Timers;
using Ace.Unsupported;
using Ace.Variants;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Linq;

namespace Ace.Platform
{
    public class NativePlatform : IPlatformDefinition, IApplicationStartup
    {
        private readonly IEnumerable<IResourceDefinition> requiredResources;

        private readonly IEnumerable<IResourceDefinition> resourcesTree;

        public IEnumerable<IResourceDefinition> RequiredResources
        {
            get
            {
                return this.requiredResources;
            }
        }

        public IEnumerable<IResourceDefinition> ResourcesTree
        {
            get
            {
                return this.resourcesTree;
            }
        }

        public PlatformTypeEnum PlatformType
        {
            get
            {
                return PlatformTypeEnum.Native;
            }
        }

        public static IApplicationBuilder CreateBuilder()
        {
            return new ApplicationBuilder(new NativePlatform());
        }

        public NativePlatform()
        {
            // Both sequences are empty, so this platform asks for no resources of its own.
            this.requiredResources = Enumerable.Empty<IResourceDefinition>();
            this.resourcesTree = Enumerable.Empty<IResourceDefinition>();
        }

        public void Register(IServiceCollection services)
        {
            // Each service registered by type is a singleton: the container creates one instance
            // when the service is first resolved and reuses it afterwards.
            services.AddSingleton(typeof(IObjectCloner), typeof(CloneableObjectCloner));

            services.AddSingleton(typeof(IObjectSerialiser), typeof(NativeObjectSerialiser));

            services.AddSingleton(typeof(IPlatform), typeof(LazyTypeResolvedPlatform));

            // Every method of this timer provider throws NotImplementedException, so any timer set
            // or cleared through IPlatformTimerProvider fails at the call.
            services.AddSingleton(typeof(IPlatformTimerProvider), typeof(NotImplementedTimerProvider));

            services.AddSingleton(typeof(IHashingUtils), typeof(WrappedHashingUtils));

            services.AddHttpNative();

            services.AddCore();

            services.AddLocations();

            services.AddResourceLoadingNative();

            services.AddVariants();

            services.AddTimings();
        }

        public void Configure(IApplicationConfigurator applicationConfigurator)
        {

            applicationConfigurator.ConfigureCore();

            applicationConfigurator.ConfigureLocations();

            applicationConfigurator.ConfigureResourceLoading();

            applicationConfigurator.ConfigureVariants();

            // The factory ignores the service provider it is given and returns a new
            // SynchronousTaskExecutor on each call.
            applicationConfigurator.ConfigureTaskingWithExecutor(serviceProvider => new SynchronousTaskExecutor());

            applicationConfigurator.ConfigureTimings();
        }

        public void Initialise(IApplicationInitialiser applicationInitialiser)
        {

        }
    }
}
