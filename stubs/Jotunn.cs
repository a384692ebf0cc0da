// Stand-in for Jotunn, the Valheim mod library.
using System;

namespace Jotunn
{
    public static class Main
    {
        public const string ModGuid = "com.jotunn.jotunn";
    }
}

namespace Jotunn.Utils
{
    public enum CompatibilityLevel
    {
        EveryoneMustHaveMod
    }

    public enum VersionStrictness
    {
        Minor
    }

    public class NetworkCompatibility : Attribute
    {
        /// <summary>
        /// Discards both arguments; Jotunn stores them for checks.
        /// </summary>
        public NetworkCompatibility(CompatibilityLevel level, VersionStrictness strictness)
        {
        }
    }
}
