/*
 * Checks the cloner the native platform registers. For an int array, both deep and shallow clones
 * give a new array with equal elements; for a plain object or null, both throw
 * NotImplementedException.
 */
using Ace.Platform;
using Microsoft.Extensions.DependencyInjection;
using System;
using Xunit;

namespace Ace.Tests
{
    /// <summary>
    /// Cloning through the application's cloner.
    /// </summary>
    public class CloneableObjectClonerTests
    {
        /// <summary>
        /// Each test gets its own application, since xUnit creates a new class instance per test.
        /// </summary>
        private readonly IObjectCloner cloner = NativePlatform.CreateBuilder().Build().GetRequiredService<IObjectCloner>();

        [Fact]
        public void BothKindsReturnTheValuesClone()
        {
            int[] value = new[] { 1, 2 };

            foreach (object clone in new[] { this.cloner.DeepClone(value), this.cloner.ShallowClone(value) })
            {
                Assert.NotSame(value, clone);
                // Equal compares element by element, so {1, 2} matches the clone though the
                // references differ.
                Assert.Equal(value, clone);
            }
        }

        [Fact]
        public void BothKindsThrowForValuesThatAreNotCloneable()
        {
            foreach (object value in new[] { new object(), null })
            {
                Assert.Throws<NotImplementedException>(() => this.cloner.DeepClone(value));
                Assert.Throws<NotImplementedException>(() => this.cloner.ShallowClone(value));
            }
        }
    }
}
