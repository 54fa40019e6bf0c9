using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;

namespace CANopenCommander.Tests
{
    /// <summary>Opens a plug-in on a node of the simulated bus through the host's own code.</summary>
    public static class PluginHarness
    {
        /// <summary>
        /// A folder of the tests' own for files that pass through file dialogs: a Mono file dialog
        /// that lists the temp folder itself hangs on the pipes other processes keep there.
        /// </summary>
        public static readonly string TempFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "CANopenCommander.Tests");

        static PluginHarness()
        {
            // Mono's file dialogs start in the desktop folder and complain when it is missing.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            System.IO.Directory.CreateDirectory(TempFolder);
        }

        public static T Open<T>(CanOpen canOpen, int nodeId, CanOpenObject[] canObjects = null) where T : CanPluginBase
        {
            CanNode node = CANopenCommander.MainForm.FindNodes(canOpen).First(n => n.NodeId == nodeId);
            return Open<T>(canOpen, node, canObjects);
        }

        /// <summary>Opens the plug-in on a node id with no node on the bus: every SDO times out.</summary>
        public static T OpenWithoutNode<T>(CanOpen canOpen) where T : CanPluginBase
        {
            return Open<T>(canOpen, new CanNode(99, 0, 0, 0, 0), null);
        }

        private static T Open<T>(CanOpen canOpen, CanNode node, CanOpenObject[] canObjects) where T : CanPluginBase
        {
            T plugin = (T)CANopenCommander.MainForm.CreatePlugin(typeof(T), canOpen, node, canObjects, 1000);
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
        /// Runs an action that opens modal windows (message box, file dialog, form) and answers
        /// each of them as a user would.
        /// </summary>
        public static void AnswerDialog(Action action, Action<Form> answer)
        {
            // A window is answered once it has stood for a moment: Mono's file dialog loses text
            // typed into it at once.
            System.Collections.Generic.Dictionary<Form, DateTime> seen = new System.Collections.Generic.Dictionary<Form, DateTime>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && (!seen.ContainsKey(f) || seen[f] != DateTime.MaxValue));
                if (dialog == null)
                {
                    return;
                }
                if (!seen.ContainsKey(dialog))
                {
                    seen[dialog] = DateTime.Now;
                }
                else if ((DateTime.Now - seen[dialog]).TotalMilliseconds >= 300)
                {
                    seen[dialog] = DateTime.MaxValue;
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

        /// <summary>
        /// Types a path into a file dialog and presses its Open or Save button; a message box the
        /// file dialog shows first (e.g. of a missing start folder) is closed.
        /// </summary>
        public static void AnswerFileDialog(Form dialog, string path)
        {
            if (Find<ComboBox>(dialog, c => c.DropDownStyle == ComboBoxStyle.DropDown) == null)
            {
                Press(dialog, "OK");
                return;
            }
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
