/*
 * Plugin reads the image named Plugin from the embedded resources VelbeFen.CanPlugin.Resource on
 * each get, and is null if that name is missing.
 */
using System.Drawing;
using System.Resources;

namespace VelbeFen.CanPlugin
{
    /// <summary>The resources of Resource.resx (the default plug-in icon).</summary>
    internal static class Resource
    {
        private static readonly ResourceManager resourceManager =
            new ResourceManager("VelbeFen.CanPlugin.Resource", typeof(Resource).Assembly);

        internal static Image Plugin
        {
            get { return (Image)resourceManager.GetObject("Plugin"); }
        }
    }
}
