using System.Windows.Forms;

namespace SybeLio
{
    /// <summary>The service password form; the panel creates it but never shows it.</summary>
    public class frmPassword : Form
    {
    }
}
