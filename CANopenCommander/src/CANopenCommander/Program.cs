using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

// The tests (the shared test project and a part's own test build) reach the device database.
[assembly: InternalsVisibleTo("CANopenCommander.Tests")]
[assembly: InternalsVisibleTo("T")]

namespace CANopenCommander
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
