/*
 * Gives typed access to the bitmaps stored under the resource base name E2CanGatewayPlugin.Images
 * in this assembly. A single static ResourceManager serves all getters, and each getter looks its
 * image up by name on every access and casts the result to Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace E2CanGatewayPlugin
{
    /// <summary>The images of Images.resx (blank 16x16 placeholders).</summary>
    internal static class Images
    {
        /// <summary>
        /// Created once with the class; the base name must match the embedded resource's name,
        /// otherwise the first lookup throws MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager resourceManager =
            new ResourceManager("E2CanGatewayPlugin.Images", typeof(Images).Assembly);

        /// <summary>
        /// The name passed to GetObject must match the resource key exactly; an object of another
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        internal static Bitmap Bridge { get { return (Bitmap)resourceManager.GetObject("Bridge"); } }
        internal static Bitmap ObjDl { get { return (Bitmap)resourceManager.GetObject("ObjDl"); } }
        internal static Bitmap ObjUl { get { return (Bitmap)resourceManager.GetObject("ObjUl"); } }
        internal static Bitmap Reset { get { return (Bitmap)resourceManager.GetObject("Reset"); } }
        internal static Bitmap DeleteHS { get { return (Bitmap)resourceManager.GetObject("DeleteHS"); } }
        internal static Bitmap DoubleLeftArrowHS { get { return (Bitmap)resourceManager.GetObject("DoubleLeftArrowHS"); } }
        internal static Bitmap DoubleRightArrowHS { get { return (Bitmap)resourceManager.GetObject("DoubleRightArrowHS"); } }
        internal static Bitmap ExtendedFilterView_icon { get { return (Bitmap)resourceManager.GetObject("ExtendedFilterView_icon"); } }
        internal static Bitmap LeftArrow { get { return (Bitmap)resourceManager.GetObject("LeftArrow"); } }
        internal static Bitmap RightArrow { get { return (Bitmap)resourceManager.GetObject("RightArrow"); } }
        internal static Bitmap PrimaryKeyHS { get { return (Bitmap)resourceManager.GetObject("PrimaryKeyHS"); } }
        internal static Bitmap ProtectFormHS { get { return (Bitmap)resourceManager.GetObject("ProtectFormHS"); } }
        internal static Bitmap TaskHS { get { return (Bitmap)resourceManager.GetObject("TaskHS"); } }
        internal static Bitmap Warning { get { return (Bitmap)resourceManager.GetObject("Warning"); } }
    }
}
