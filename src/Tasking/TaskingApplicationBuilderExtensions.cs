/*
 * Lets a configure step register the platform's task executor as a singleton built by the given
 * factory.
 */
using Ace.Core;
using Ace.Tasking.Executor;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Ace.Tasking
{
    /// <summary>
    /// Configures tasking with the executor a platform supplies.
    /// </summary>
    public static class TaskingApplicationBuilderExtensions
    {
        /// <summary>
        /// The factory runs once, on the first resolution of ITaskExecutor, and a later
        /// registration of the same service wins for single resolution.
        /// </summary>
        public static void ConfigureTaskingWithExecutor(this IApplicationConfigurator applicationConfigurator, Func<IServiceProvider, ITaskExecutor> executorFactory)
        {
            applicationConfigurator.Services.AddSingleton(executorFactory);
        }
    }
}
