/*
 * Checks that the native serialiser writes a dictionary as two-space indented JSON with platform
 * line endings, and reads that text back into an equal dictionary of the requested type.
 */
using Ace.Platform;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using Xunit;

namespace Ace.Tests
{
    /// <summary>
    /// JSON through the application's serialiser.
    /// </summary>
    public class NativeObjectSerialiserTests
    {
        [Fact]
        public void SerialisesIndentedAndBackIntoTheTypeAsked()
        {
            IObjectSerialiser serialiser = NativePlatform.CreateBuilder().Build().GetRequiredService<IObjectSerialiser>();
            Dictionary<string, int> zones = new Dictionary<string, int> { { "a", 1 }, { "b", 2 } };

            string text = serialiser.Serialise(zones);

            // For a=1 and b=2, the expected text is an opening brace, then one line per entry with
            // two spaces of indent and a comma after all but the last, then a closing brace.
            Assert.Equal("{" + Environment.NewLine + "  \"a\": 1," + Environment.NewLine + "  \"b\": 2" + Environment.NewLine + "}", text);
            Assert.Equal(zones, Assert.IsType<Dictionary<string, int>>(serialiser.Deserialise(typeof(Dictionary<string, int>), text)));
        }
    }
}
