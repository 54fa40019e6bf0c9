using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;

namespace CANopenCommander.Tests
{
    /// <summary>Opens a plug-in on a node of the simulated bus the way the host does.</summary>
    public static class PluginHarness
    {
        public static T Open<T>(CanOpen canOpen, int nodeId, CanOpenObject[] canObjects = null) where T : CanPluginBase
        {
            CanNode node = new CanNode(nodeId,
                (uint)canOpen.SdoUl(nodeId, 0x1018, 1, 1000), (uint)canOpen.SdoUl(nodeId, 0x1018, 2, 1000),
                (uint)canOpen.SdoUl(nodeId, 0x1018, 3, 1000), (uint)canOpen.SdoUl(nodeId, 0x1018, 4, 1000));
            return Open<T>(canOpen, node, canObjects);
        }

        /// <summary>Opens the plug-in on a node id with no node on the bus: every SDO times out.</summary>
        public static T OpenWithoutNode<T>(CanOpen canOpen) where T : CanPluginBase
        {
            return Open<T>(canOpen, new CanNode(99, 0, 0, 0, 0), null);
        }

        private static T Open<T>(CanOpen canOpen, CanNode node, CanOpenObject[] canObjects) where T : CanPluginBase
        {
            T plugin = (T)CanPluginBase.CreateInstance(typeof(T));
            plugin.CanOpen = canOpen;
            plugin.CanNode = node;
            plugin.CanObjects = canObjects;
            plugin.Baudrate = 1000;
            plugin.SdoTimeout = 1000;
            plugin.Initialize();
            Form form = new Form { Width = 1200, Height = 900 };
            plugin.Dock = DockStyle.Fill;
            form.Controls.Add(plugin);
            form.Show();
            Pump(100);
            return plugin;
        }

        /// <summary>Runs the message loop for the given time, so that timers and Invoke calls run.</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            while (DateTime.Now < end);
        }

        /// <summary>Pumps until the condition holds or the time is up; returns the condition.</summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Pump(20);
            }
            return condition();
        }

        /// <summary>A private field of the plug-in (a control of its designer, a controller).</summary>
        public static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                System.Reflection.FieldInfo info = type.GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                if (info != null)
                {
                    return (T)info.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        /// <summary>Presses a button of the plug-in as a user does: its tab pages brought to front first.</summary>
        public static void Click(object owner, string button)
        {
            Button control = Get<Button>(owner, button);
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage page && page.Parent is TabControl tabs)
                {
                    tabs.SelectedTab = page;
                }
            }
            control.PerformClick();
            Pump(20);
        }

        /// <summary>
        /// Runs an action that opens a modal window (message box, file dialog, form) and answers
        /// that window as a user would.
        /// </summary>
        public static void AnswerDialog(Action action, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    answer(dialog);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>Presses the button with the given text in a dialog.</summary>
        public static void Press(Form dialog, string buttonText)
        {
            Find<Button>(dialog, b => b.Text == buttonText).PerformClick();
        }

        /// <summary>Types a path into a file dialog and presses its Open or Save button.</summary>
        public static void AnswerFileDialog(Form dialog, string path)
        {
            Find<ComboBox>(dialog, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Find<Button>(dialog, b => b.Text == "Open" || b.Text == "Save").PerformClick();
        }

        /// <summary>The first control below root that is a T and matches.</summary>
        public static T Find<T>(Control root, Func<T, bool> match) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                T found = child is T candidate && match(candidate) ? candidate : Find(child, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static void Close(Control plugin)
        {
            Form form = plugin.FindForm();
            if (form != null)
            {
                form.Dispose();
            }
        }
    }
}
