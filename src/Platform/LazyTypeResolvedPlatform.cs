using Ace.Core;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Ace.Platform
{
    /// <summary>
    /// Reads the platform type from the registered platform definition each time it is asked.
    /// </summary>
    public class LazyTypeResolvedPlatform : IPlatform
    {
        private readonly IServiceProvider serviceProvider;

        public LazyTypeResolvedPlatform(IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        public PlatformTypeEnum PlatformType
        {
            get
            {
                return this.serviceProvider.GetRequiredService<IPlatformDefinition>().PlatformType;
            }
        }
    }
}
