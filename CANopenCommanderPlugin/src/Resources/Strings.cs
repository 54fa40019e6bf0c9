/*
 * Reads the plug-in's name and description from the embedded Strings resources; GetString uses the
 * current UI culture, falls back to the neutral resources and returns null for a missing key.
 */
using System.Resources;

namespace CANopenCommanderPlugin.Resources
{
    /// <summary>The texts of Strings.resx.</summary>
    internal static class Strings
    {
        private static readonly ResourceManager resourceManager =
            new ResourceManager("CANopenCommanderPlugin.Resources.Strings", typeof(Strings).Assembly);

        internal static string pluginName
        {
            get { return resourceManager.GetString("pluginName"); }
        }

        internal static string pluginDescription
        {
            get { return resourceManager.GetString("pluginDescription"); }
        }
    }
}
