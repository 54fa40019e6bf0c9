using System;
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
