/*
 * Reads the version number of the assembly that contains this helper, via the runtime type of a
 * nested class.
 */
using System.Reflection;

namespace syvoTra.Common
{
    class AssemblyHelper
    {
        public static System.Version GetVersion()
        {
            return new VersionReader().GetAssemblyVersion();
        }

        private class VersionReader
        {
            public System.Version GetAssemblyVersion()
            {
                return GetType().Assembly.GetName().Version;
            }
        }
    }
}
