/*
 * Shows a caller-supplied settings control in a fixed-size modal dialog with an "Apply to all
 * groups" check box and OK/Cancel buttons. Only on OK does it walk the control tree depth-first
 * and build the value list. It reads the values after the dialog closes but before the form is
 * disposed, so the controls still hold what the user entered.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DS401DevicePlugin
{
    /// <summary>
    /// Modal window around a settings control (DigitalSettings or AnalogSettings). On OK the
    /// callback gets one SettingValue per tagged check box or number field of the control and
    /// the state of "Apply to all groups"; Cancel calls nothing.
    /// </summary>
    public static class SettingsWindow
    {
        public static void ShowSettings(List<SettingValue> deviceSettings, bool hideNmtOffset, Action<List<SettingValue>, bool> callback, UserControl content, string title)
        {
            using (Form form = new Form())
            {
                CheckBox cbApplyToAll = new CheckBox();
                cbApplyToAll.Text = "Apply to all groups";
                cbApplyToAll.Dock = DockStyle.Bottom;
                Button btnOk = new Button();
                btnOk.Text = "OK";
                btnOk.DialogResult = DialogResult.OK;
                Button btnCancel = new Button();
                btnCancel.Text = "Cancel";
                btnCancel.DialogResult = DialogResult.Cancel;
                FlowLayoutPanel buttons = new FlowLayoutPanel();
                // With right-to-left flow the first button added sits at the right edge, so Cancel
                // ends up rightmost and OK to its left.
                buttons.FlowDirection = FlowDirection.RightToLeft;
                buttons.Dock = DockStyle.Bottom;
                buttons.Height = btnOk.Height + 8;
                buttons.Controls.Add(btnCancel);
                buttons.Controls.Add(btnOk);

                content.Dock = DockStyle.Fill;
                // The client area is summed from the parts, e.g. a 300x200 control, a 24-pixel
                // check box and a 31-pixel panel give 300x255.
                form.ClientSize = new Size(content.Width, content.Height + cbApplyToAll.Height + buttons.Height);
                // Docked controls are laid out from the last added to the first, so the buttons
                // take the bottom edge, the check box sits above them and the Fill content, added
                // first, gets the space left.
                form.Controls.Add(content);
                form.Controls.Add(cbApplyToAll);
                form.Controls.Add(buttons);
                form.Text = title;
                form.AcceptButton = btnOk;
                form.CancelButton = btnCancel;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.MaximizeBox = false;

                // Disposing the form at the end of the using block also disposes content, because
                // content is one of its child controls.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    List<SettingValue> values = new List<SettingValue>();
                    addSettingValues(content, values);
                    callback(values, cbApplyToAll.Checked);
                }
            }
        }

        /// <summary>
        /// Collects the tagged check boxes and number fields of parent and of all its child
        /// containers, disabled ones included.
        /// </summary>
        private static void addSettingValues(Control parent, List<SettingValue> values)
        {
            foreach (Control control in parent.Controls)
            {
                if (control.Tag != null && control is CheckBox)
                {
                    // A tag that does not parse as an integer makes int.Parse throw out of
                    // ShowSettings, and the callback is not called.
                    values.Add(new SettingValue("CheckBox", ((CheckBox)control).Checked ? 1 : 0, int.Parse(control.Tag.ToString())));
                }
                else if (control.Tag != null && control is NumericUpDown)
                {
                    // The cast to int drops the fraction toward zero, so 2.7 gives 2 and -2.7
                    // gives -2.
                    values.Add(new SettingValue("NumericUpDown", (int)((NumericUpDown)control).Value, int.Parse(control.Tag.ToString())));
                }
                addSettingValues(control, values);
            }
        }
    }
}
