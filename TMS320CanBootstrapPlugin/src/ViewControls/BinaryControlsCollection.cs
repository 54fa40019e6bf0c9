/*
 * Groups the four text boxes that show the bootstrap binary's name, size, last write time and age,
 * so they can be passed around as a single object.
 */
using System.Windows.Forms;

namespace TMS320CanBootstrapPlugin.ViewControls
{
  public class BinaryControlsCollection
  {
    private TextBox fileName;
    private TextBox fileSize;
    private TextBox fileLastWriteTime;
    private TextBox fileAge;

    /// <summary>
    /// References are stored without null checks, and the getter-only properties mean they cannot
    /// be replaced later.
    /// </summary>
    public BinaryControlsCollection(TextBox tbFileName, TextBox tbFileSize, TextBox tbFileLastWriteTime, TextBox tbFileAge)
    {
      this.fileName = tbFileName;
      this.fileSize = tbFileSize;
      this.fileLastWriteTime = tbFileLastWriteTime;
      this.fileAge = tbFileAge;
    }

    public TextBox FileName
    {
      get { return fileName; }
    }

    public TextBox FileSize
    {
      get { return fileSize; }
    }

    public TextBox FileLastWriteTime
    {
      get { return fileLastWriteTime; }
    }

    public TextBox FileAge
    {
      get { return fileAge; }
    }
  }
}
