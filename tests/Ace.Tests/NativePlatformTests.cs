/*
 * Builds a native application per test and checks what it provides. Each service interface
 * resolves to the listed class and to the same instance on a second request, and the platform
 * reports Native. The executor runs work before Execute returns, and every timer member throws
 * NotImplementedException.
 */
using Ace.Core;
using Ace.Hashing;
using Ace.Platform;
using Ace.Tasking.Executor;
using Ace.Timings.Timers;
using Ace.Unsupported;
using Microsoft.Extensions.DependencyInjection;
using System;
using Xunit;

namespace Ace.Tests
{
    /// <summary>
    /// Starts an application on the native platform and uses its services.
    /// </summary>
    public class NativePlatformTests
    {
        /// <summary>
        /// A new instance per test means each test sees its own provider and singletons.
        /// </summary>
        private readonly IServiceProvider application = NativePlatform.CreateBuilder().Build();

        [Theory]
        [InlineData(typeof(IObjectCloner), typeof(CloneableObjectCloner))]
        [InlineData(typeof(IObjectSerialiser), typeof(NativeObjectSerialiser))]
        [InlineData(typeof(IPlatform), typeof(LazyTypeResolvedPlatform))]
        [InlineData(typeof(IPlatformTimerProvider), typeof(NotImplementedTimerProvider))]
        [InlineData(typeof(IHashingUtils), typeof(WrappedHashingUtils))]
        [InlineData(typeof(ITaskExecutor), typeof(SynchronousTaskExecutor))]
        public void ServicesResolveToThePlatformsClassesOnceEach(Type service, Type implementation)
        {
            // GetRequiredService throws InvalidOperationException if the service is not
            // registered, failing that case.
            object first = this.application.GetRequiredService(service);

            Assert.IsType(implementation, first);
            // Getting the same object twice rules out a transient registration, which would give a
            // new instance.
            Assert.Same(first, this.application.GetRequiredService(service));
        }

        [Fact]
        public void PlatformTypeIsNative()
        {
            Assert.Equal(PlatformTypeEnum.Native, this.application.GetRequiredService<IPlatform>().PlatformType);
        }

        [Fact]
        public void ExecutedWorkHasRunWhenExecuteReturns()
        {
            bool ran = false;

            // The lambda sets a captured local, so with a synchronous executor it is already true
            // when the assertion runs, while an executor that queued the work would fail here.
            this.application.GetRequiredService<ITaskExecutor>().Execute(() => ran = true);

            Assert.True(ran);
        }

        [Fact]
        public void EveryTimerMemberThrows()
        {
            IPlatformTimerProvider timers = this.application.GetRequiredService<IPlatformTimerProvider>();

            // Each member is checked in its own assertion, since one call throwing would otherwise
            // stop the rest.
            Assert.Throws<NotImplementedException>(() => timers.SetTimeout(() => { }, 1));
            Assert.Throws<NotImplementedException>(() => timers.SetInterval(() => { }, 1));
            Assert.Throws<NotImplementedException>(() => timers.ClearTimeout(1));
            Assert.Throws<NotImplementedException>(() => timers.ClearInterval(1));
        }
    }
}
