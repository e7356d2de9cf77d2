using Ace;
using Ace.Platform;
using Ace.Tasking.Executor;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;

namespace Example
{
    /// <summary>
    /// Starts an application on the native platform and writes the JSON it is given out again.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            IServiceProvider application = NativePlatform.CreateBuilder().Build();
            Console.WriteLine(application.GetRequiredService<IPlatform>().PlatformType);

            IObjectSerialiser serialiser = application.GetRequiredService<IObjectSerialiser>();
            application.GetRequiredService<ITaskExecutor>().Execute(() =>
            {
                object data = serialiser.Deserialise(typeof(Dictionary<string, object>), args[0]);
                Console.WriteLine(serialiser.Serialise(data));
            });
        }
    }
}
