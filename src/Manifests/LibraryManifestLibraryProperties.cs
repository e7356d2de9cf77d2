/*
 * Holds a library's name and version, set once by the constructor and read-only afterwards. Either
 * may be null, since the constructor stores what it is given without checks.
 */
namespace Ace.Manifests
{
    /// <summary>
    /// The name and version a library manifest carries.
    /// </summary>
    public class LibraryManifestLibraryProperties
    {
        private readonly string name;

        private readonly string version;

        public LibraryManifestLibraryProperties(string name, string version)
        {
            this.name = name;
            this.version = version;
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public string Version
        {
            get
            {
                return this.version;
            }
        }
    }
}
