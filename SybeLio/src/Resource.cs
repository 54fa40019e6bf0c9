/*
 * Exposes images embedded under the base name "SybeLio.Resource" as typed static properties, each
 * of which looks up its entry by name through one shared ResourceManager.
 */
using System.Drawing;
using System.Resources;

namespace SybeLio
{
    /// <summary>The resources of Resource.resx (plug-in icon and state LEDs).</summary>
    internal static class Resource
    {
        /// <summary>
        /// One instance serves every property. A base name that does not match the embedded
        /// resource makes lookups throw MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager resourceManager =
            new ResourceManager("SybeLio.Resource", typeof(Resource).Assembly);

        internal static Image gear
        {
            // Each get does a fresh lookup and cast; a missing name returns null.
            get { return (Image)resourceManager.GetObject("gear"); }
        }

        internal static Image led_circle_green
        {
            get { return (Image)resourceManager.GetObject("led_circle_green"); }
        }

        internal static Image led_circle_red
        {
            get { return (Image)resourceManager.GetObject("led_circle_red"); }
        }

        internal static Image led_circle_yellow
        {
            get { return (Image)resourceManager.GetObject("led_circle_yellow"); }
        }

        internal static Image led_circle_orange
        {
            get { return (Image)resourceManager.GetObject("led_circle_orange"); }
        }
    }
}
