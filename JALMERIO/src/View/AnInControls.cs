/*
 * Bundles four TextBox references given at construction under get-only properties, so the set
 * travels as one object. The class stores them as given and never touches their text.
 */
using System.Windows.Forms;

namespace JALMERIO.View
{
    public class AnInControls
    {
        public AnInControls(TextBox anInMapVacuum, TextBox anIn12VMonitor, TextBox anIn5VMonitor, TextBox anInCpuTemp)
        {
            AnInMapVacuum = anInMapVacuum;
            AnIn12VMonitor = anIn12VMonitor;
            AnIn5VMonitor = anIn5VMonitor;
            AnInCpuTemp = anInCpuTemp;
        }

        public TextBox AnInMapVacuum { get; }
        public TextBox AnIn12VMonitor { get; }
        public TextBox AnIn5VMonitor { get; }
        public TextBox AnInCpuTemp { get; }
    }
}
