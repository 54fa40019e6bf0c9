/*
 * Extension method that turns a Windows Forms control's protected DoubleBuffered property on or
 * off through reflection, for any Control subtype.
 */
using System.Reflection;
using System.Windows.Forms;

namespace CANopenCommander.Utils
{
    public static class ControlExtensionUtils
    {
        public static void DoubleBuffered(this Control control, bool enable)
        {
            // DoubleBuffered is non-public, so it is looked up with NonPublic instance binding
            // flags.
            var doubleBufferPropertyInfo = control.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            doubleBufferPropertyInfo.SetValue(control, enable, null);
        }
    }
}
