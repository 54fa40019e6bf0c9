/*
 * Returns the bug_red bitmap from the embedded Images resources through one static
 * ResourceManager; a key missing from the resources gives null.
 */
using System.Drawing;
using System.Resources;

namespace CANopenCommanderPlugin.Resources
{
    /// <summary>The images of Images.resx.</summary>
    internal static class Images
    {
        private static readonly ResourceManager resourceManager =
            new ResourceManager("CANopenCommanderPlugin.Resources.Images", typeof(Images).Assembly);

        internal static Bitmap bug_red
        {
            get { return (Bitmap)resourceManager.GetObject("bug_red"); }
        }
    }
}
