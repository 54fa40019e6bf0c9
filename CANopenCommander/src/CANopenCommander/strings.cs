/*
 * Returns message texts by name from the compiled strings resources for the current UI culture,
 * through one shared ResourceManager.
 */
using System.Resources;

namespace CANopenCommander
{
    /// <summary>The message texts of strings.resx.</summary>
    internal static class strings
    {
        private static readonly ResourceManager resourceManager =
            new ResourceManager("CANopenCommander.strings", typeof(strings).Assembly);

        internal static string InvalidInputs
        {
            // Yields null for a name not in the resources. The object dictionary page shows this
            // text after a failed parse.
            get { return resourceManager.GetString("InvalidInputs"); }
        }

        internal static string NotConnected
        {
            get { return resourceManager.GetString("NotConnected"); }
        }

        internal static string InvalidIpAdr
        {
            get { return resourceManager.GetString("InvalidIpAdr"); }
        }

        internal static string MissingPortNr
        {
            get { return resourceManager.GetString("MissingPortNr"); }
        }
    }
}
