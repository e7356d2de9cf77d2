using System;

namespace Ace.Core
{
    /// <summary>
    /// Builds an application into its service provider.
    /// </summary>
    public interface IApplicationBuilder
    {
        IServiceProvider Build();
    }
}
