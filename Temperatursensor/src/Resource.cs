/*
 * Each property looks up an image by name in the embedded resources named
 * Temperatursensor.Resource, through one shared ResourceManager, on every get. GetObject gives
 * null for a name that is not in the resources, so the property then returns null.
 */
using System.Drawing;
using System.Resources;

namespace Temperatursensor
{
    /// <summary>The images of Resource.resx (plug-in icon and button images).</summary>
    internal static class Resource
    {
        private static readonly ResourceManager resourceManager =
            new ResourceManager("Temperatursensor.Resource", typeof(Resource).Assembly);

        internal static Image Temperature
        {
            get { return (Image)resourceManager.GetObject("Temperature"); }
        }

        internal static Image Read
        {
            get { return (Image)resourceManager.GetObject("Read"); }
        }

        internal static Image Write
        {
            get { return (Image)resourceManager.GetObject("Write"); }
        }

        internal static Image Reset
        {
            get { return (Image)resourceManager.GetObject("Reset"); }
        }
    }
}
