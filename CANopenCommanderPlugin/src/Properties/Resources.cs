/*
 * Gives typed access to the bitmaps embedded under the base name
 * CANopenCommanderPlugin.Properties.Resources. Each property looks up its key in the one shared
 * ResourceManager and casts the result to Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace CANopenCommanderPlugin.Properties
{
    /// <summary>The images of Resources.resx.</summary>
    internal static class Resources
    {
        /// <summary>
        /// Created once with the class and reused by every property; if the base name doesn't match
        /// the embedded resource, lookups throw MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager resourceManager =
            new ResourceManager("CANopenCommanderPlugin.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap key
        {
            get { return (Bitmap)resourceManager.GetObject("key"); }
        }

        /// <summary>
        /// Named _lock because lock is a C# keyword, but it still looks up the key lock.
        /// </summary>
        internal static Bitmap _lock
        {
            get { return (Bitmap)resourceManager.GetObject("lock"); }
        }

        internal static Bitmap error
        {
            get { return (Bitmap)resourceManager.GetObject("error"); }
        }

        internal static Bitmap read
        {
            get { return (Bitmap)resourceManager.GetObject("read"); }
        }

        internal static Bitmap export
        {
            get { return (Bitmap)resourceManager.GetObject("export"); }
        }
    }
}
