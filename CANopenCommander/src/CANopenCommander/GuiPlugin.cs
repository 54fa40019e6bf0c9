/*
 * Finds GUI plugins by loading every DLL in a plugin folder under the application's startup path.
 * It wraps each exported type whose direct base type has the same name as CanPluginBase. Each
 * wrapper keeps the type and an id built from its assembly name and type name, and SearchPlugin
 * uses that id to pick an entry from a discovered array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using System.Reflection;
using System.IO;

namespace CANopenCommander
{
    public class GuiPlugin
    {
        // Attributes
        private Type type;
        private GuiPluginId pluginId;

        // Accessors
        public Type Type
        {
            get
            {
                return type;
            }
        }

        public GuiPluginId PluginId
        {
            get
            {
                return pluginId;
            }
        }  

        public Version Version
        {
            get
            {
                // Comes from the containing assembly, so every plugin type in one DLL reports the
                // same version.
                return type.Assembly.GetName().Version;
            }
        }

        // Constructor
        public GuiPlugin(Type type)
        {
            this.type = type;
            pluginId = new GuiPluginId(type.Assembly.GetName().Name, type.Name);
        }

        // Static methods 
        public static GuiPlugin[] GetGuiPlugins()
        {
            string pluginDir = Application.StartupPath + "\\" + Properties.Settings.Default.PluginDir;

            // Search for plugins
            List<GuiPlugin> plugins = new List<GuiPlugin>();
            // A missing folder yields an empty array instead of an exception.
            if (Directory.Exists(pluginDir))
            {
                foreach (string dllFile in Directory.GetFiles(pluginDir, "*.dll"))
                {
                    Assembly assembly = Assembly.LoadFrom(dllFile);
                    foreach (Type type in assembly.GetExportedTypes())
                    {

                        // Only the simple name of the direct base class is compared, so deeper
                        // subclasses are skipped.
                        if (type.BaseType != null && type.BaseType.Name == typeof(CanPluginBase).Name)
                        {
                            plugins.Add(new GuiPlugin(type));
                        }
                    }
                }
            }

            return plugins.ToArray();
        }


        public static GuiPlugin SearchPlugin(GuiPlugin[] plugins, GuiPluginId pluginId)
        {
            GuiPlugin plugin_ = null;
            foreach (GuiPlugin plugin in plugins)
            {
                if (plugin.PluginId.Equals(pluginId))
                {
                    plugin_ = plugin;
                    break;
                }
            }

            // Stays null when nothing matches; with duplicate ids the first in array order wins.
            return plugin_;
        }
    }
}
