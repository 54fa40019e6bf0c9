/*
 * Exposes thirteen images stored in the assembly's Resource resources as typed static properties.
 * Each property looks up its image by name through one shared ResourceManager on every get.
 */
using System.Drawing;
using System.Resources;

namespace DS401DevicePlugin
{
    /// <summary>The images of Resource.resx.</summary>
    internal static class Resource
    {
        /// <summary>
        /// The base name must match the embedded resource's full name, namespace plus file name. If
        /// it does not, the first lookup throws MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager resourceManager =
            new ResourceManager("DS401DevicePlugin.Resource", typeof(Resource).Assembly);

        /// <summary>
        /// Each getter casts the looked-up object to Bitmap. A key missing from the resources
        /// yields null, and an entry of another type throws InvalidCastException.
        /// </summary>
        internal static Bitmap icon
        {
            get { return (Bitmap)resourceManager.GetObject("icon"); }
        }

        internal static Bitmap PlayHS
        {
            get { return (Bitmap)resourceManager.GetObject("PlayHS"); }
        }

        internal static Bitmap StopHS
        {
            get { return (Bitmap)resourceManager.GetObject("StopHS"); }
        }

        internal static Bitmap DigitalInputs
        {
            get { return (Bitmap)resourceManager.GetObject("DigitalInputs"); }
        }

        internal static Bitmap AnalogInputs
        {
            get { return (Bitmap)resourceManager.GetObject("AnalogInputs"); }
        }

        internal static Bitmap DigitalOutputs
        {
            get { return (Bitmap)resourceManager.GetObject("DigitalOutputs"); }
        }

        internal static Bitmap AnalogOutputs
        {
            get { return (Bitmap)resourceManager.GetObject("AnalogOutputs"); }
        }

        /// <summary>
        /// The string passed to GetObject is the resource key. A property can be renamed freely,
        /// but the string must keep matching the key in the resx.
        /// </summary>
        internal static Bitmap led_circle_green
        {
            get { return (Bitmap)resourceManager.GetObject("led_circle_green"); }
        }

        internal static Bitmap led_circle_red
        {
            get { return (Bitmap)resourceManager.GetObject("led_circle_red"); }
        }

        internal static Bitmap led_circle_gray
        {
            get { return (Bitmap)resourceManager.GetObject("led_circle_gray"); }
        }

        internal static Bitmap Gear
        {
            get { return (Bitmap)resourceManager.GetObject("Gear"); }
        }

        internal static Bitmap dots_loading
        {
            get { return (Bitmap)resourceManager.GetObject("dots_loading"); }
        }

        internal static Bitmap ObjDl
        {
            get { return (Bitmap)resourceManager.GetObject("ObjDl"); }
        }
    }
}
