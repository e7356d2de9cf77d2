/*
 * Builds a library manifest as a string-keyed dictionary. The constructor fills three entries
 * whose keys come from StringTable2 literals: a fixed literal value, a
 * LibraryManifestLibraryProperties made from the name and version, and the given exports.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Ace
{
    using Ace.Manifests;

    internal class ManifestBuilder
    {
        private readonly Dictionary<string, object> manifest;

        public ManifestBuilder(string name, string version, object exports)
        {
            this.manifest = new Dictionary<string, object>();

            this.manifest[StringTable.StringTable2.GetLiteral0()] = StringTable.StringTable2.GetLiteral1();

            this.manifest[StringTable.StringTable2.GetLiteral2()] =
                new LibraryManifestLibraryProperties(name, version);

            this.manifest[StringTable.StringTable2.GetLiteral3()] = exports;
        }


        [ScriptName(PreserveCase = true)]
        public Dictionary<string, object> Build()
        {
            // Returns the same dictionary instance on every call, not a copy, so changes made by a
            // caller show up in later Build results.
            return this.manifest;
        }
    }
}
