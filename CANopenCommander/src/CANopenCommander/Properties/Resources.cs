/*
 * Exposes the program's compiled-in images as properties. Each property fetches one image by name
 * through one shared ResourceManager.
 */
using System.Drawing;
using System.Resources;

namespace CANopenCommander.Properties
{
    /// <summary>The images of Resources.resx (blank placeholders).</summary>
    internal static class Resources
    {
        /// <summary>
        /// Built once for the class. The base name must match the compiled resource set, or the
        /// first lookup throws MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager resourceManager =
            new ResourceManager("CANopenCommander.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// The property name and the looked-up name are the same string, so renaming one needs the
        /// other renamed too.
        /// </summary>
        internal static Image arrow_refresh_small
        {
            // GetObject returns null for a name not in the set, and the cast then yields null
            // rather than throwing.
            get { return (Image)resourceManager.GetObject("arrow_refresh_small"); }
        }

        internal static Image speedometer
        {
            get { return (Image)resourceManager.GetObject("speedometer"); }
        }

        internal static Image search
        {
            get { return (Image)resourceManager.GetObject("search"); }
        }

        internal static Image DeleteHS
        {
            get { return (Image)resourceManager.GetObject("DeleteHS"); }
        }

        internal static Image ObjDl
        {
            get { return (Image)resourceManager.GetObject("ObjDl"); }
        }

        internal static Image CriticalError
        {
            get { return (Image)resourceManager.GetObject("CriticalError"); }
        }

        internal static Image OpenHS
        {
            get { return (Image)resourceManager.GetObject("OpenHS"); }
        }

        internal static Image SaveHS
        {
            get { return (Image)resourceManager.GetObject("SaveHS"); }
        }

        internal static Image SaveAllHS
        {
            get { return (Image)resourceManager.GetObject("SaveAllHS"); }
        }

        internal static Image NavForward
        {
            get { return (Image)resourceManager.GetObject("NavForward"); }
        }
    }
}
