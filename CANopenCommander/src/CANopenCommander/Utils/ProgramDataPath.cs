using System;
using System.IO;

namespace CANopenCommander.Utils
{
    /// <summary>
    /// The folder of the program's data files (device configurations, EDS files, LSS table): the
    /// folder the program's assembly was loaded from, where the build copies them.
    /// </summary>
    public static class ProgramDataPath
    {
        public static string GetPath()
        {
            return Path.GetDirectoryName(new Uri(typeof(ProgramDataPath).Assembly.CodeBase).LocalPath);
        }

        public static string GetPath(string fileName)
        {
            return Path.Combine(GetPath(), fileName);
        }
    }
}
