/*
 * Checks that ManifestBuilder returns the same three-entry dictionary on every Build. The
 * dictionary holds a literal value, the library's name and version as a properties object, and the
 * exports object itself. The test also checks that serialising it through the native serialiser
 * writes the name and version as JSON strings.
 */
using Ace.Manifests;
using Ace.Platform;
using Ace.StringTable;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using Xunit;

namespace Ace.Tests
{
    /// <summary>
    /// The library manifest and its export through the application's serialiser.
    /// </summary>
    public class ManifestBuilderTests
    {
        [Fact]
        public void ManifestCarriesWhatItIsGiven()
        {
            object exports = new object();
            ManifestBuilder builder = new ManifestBuilder("library", "1.2.3", exports);

            Dictionary<string, object> manifest = builder.Build();

            // Getting the same instance on a second call shows Build hands back the dictionary it
            // made the first time.
            Assert.Same(manifest, builder.Build());
            Assert.Equal(3, manifest.Count);
            Assert.Equal(StringTable2.GetLiteral1(), manifest[StringTable2.GetLiteral0()]);
            LibraryManifestLibraryProperties properties = Assert.IsType<LibraryManifestLibraryProperties>(manifest[StringTable2.GetLiteral2()]);
            Assert.Equal("library", properties.Name);
            Assert.Equal("1.2.3", properties.Version);
            Assert.Same(exports, manifest[StringTable2.GetLiteral3()]);

            string text = NativePlatform.CreateBuilder().Build().GetRequiredService<IObjectSerialiser>().Serialise(manifest);

            // The quoted forms check that the values appear as JSON strings, not just anywhere in
            // the text.
            Assert.Contains("\"library\"", text);
            Assert.Contains("\"1.2.3\"", text);
        }
    }
}
