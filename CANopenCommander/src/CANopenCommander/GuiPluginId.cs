namespace CANopenCommander
{
    /// <summary>
    /// Identity of a plug-in: library name plus type name. Two ids with the same names are equal,
    /// which SearchPlugin relies on.
    /// </summary>
    public class GuiPluginId
    {
        public GuiPluginId()
        {
        }

        public GuiPluginId(string assemblyName, string className)
        {
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string AssemblyName { get; set; }
        public string ClassName { get; set; }

        public override bool Equals(object obj)
        {
            GuiPluginId other = obj as GuiPluginId;
            return other != null && other.AssemblyName == AssemblyName && other.ClassName == ClassName;
        }

        public override int GetHashCode()
        {
            return (AssemblyName + "/" + ClassName).GetHashCode();
        }
    }
}
