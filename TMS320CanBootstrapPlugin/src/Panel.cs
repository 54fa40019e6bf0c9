/*
 * Hosts the plugin's CAN bootstrap panel: the constructor builds the designer controls, sets the
 * display name and image, and shows the executing assembly's version. On Load, the controls are
 * grouped into three collections, a CommController is built from canOpen, canNode and sdoTimeout,
 * and a GuiController is built over all of them. Each button handler except Clear Log hands its
 * work to that GuiController, showing the wait cursor around the call and turning any exception
 * into a message box.
 */
using System;
using System.Windows.Forms;


using VelbeFen.CanPlugin;
using TMS320CanBootstrapPlugin.Resources;
using TMS320CanBootstrapPlugin.ViewControls;

namespace TMS320CanBootstrapPlugin
{
  public partial class Panel : CanPluginBase
  {
    BinaryControlsCollection binCtrlsColl;
    CanStatusControlsCollection canStsCtrlsColl;
    StatusControlsCollection statusCtrlsColl;

    Control.CommController commCtrl;
    Control.GuiController guiCtrl;

    public Panel()
    {
      InitializeComponent();
      displayName = "TMS320 CAN Bootstrap";
      displayImage = Images.CanvasScaleHS;

      labPluginVersion.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }

    /// <summary>
    /// guiCtrl and statusCtrlsColl stay null until this runs, and every click handler dereferences
    /// one of them, so Load must happen before any button is used.
    /// </summary>
    private void Panel_Load(object sender, EventArgs e)
    {
      binCtrlsColl = new BinaryControlsCollection(tbxFileName, tbxFileSize, tbxFileLastWriteTime, tbxFileAge);
      canStsCtrlsColl = new CanStatusControlsCollection(tbxRec, tbxTec, chbxRxok, chbxTxok, chbxEpass, chbxEwarn, chbxBoff, tbxLec);

      statusCtrlsColl = new StatusControlsCollection(tbxStatusInfo, tbxLogOutput, progrBarStatus);
      commCtrl = new Control.CommController(canOpen, canNode, sdoTimeout);

      guiCtrl = new Control.GuiController(commCtrl, binCtrlsColl, canStsCtrlsColl, statusCtrlsColl);

    }

    private void btnOpenBin_Click(object sender, EventArgs e)
    {
      setWaitCursor();
      // Catching every exception here means clearWaitCursor below is always reached, so the cursor
      // never stays stuck in the wait state after a failure.
      try
      {
        guiCtrl.OpenBootstrapBinaryFile();
      }
      catch (Exception ex)
      {
        unexpectedExceptionHandler(ex.Message);
      }
      clearWaitCursor();
    }

    private void btnDownloadBootstrapBin_Click(object sender, EventArgs e)
    {
      setWaitCursor();
      try
      {
        guiCtrl.DownloadBoostrapBinary();
      }
      catch (Exception ex)
      {
        unexpectedExceptionHandler(ex.Message);
      }
      clearWaitCursor();
    }

    private void btnClearLog_Click(object sender, EventArgs e)
    {
      // Clears the log box directly, with no call into guiCtrl and no wait cursor.
      statusCtrlsColl.LogOutput.Clear();
    }

    private void btnClearCanStsRegs_Click(object sender, EventArgs e)
    {
      setWaitCursor();
      try
      {
        guiCtrl.ClearCanStatusRegisters();
      }
      catch (Exception ex)
      {
        unexpectedExceptionHandler(ex.Message);
      }
      clearWaitCursor();
    }

    private void btnReadCanRegs_Click(object sender, EventArgs e)
    {
      setWaitCursor();
      try
      {
        guiCtrl.ReadCanRegisters();
      }
      catch (Exception ex)
      {
        unexpectedExceptionHandler(ex.Message);
      }
      clearWaitCursor();
    }

    private void setWaitCursor()
    {
      Application.UseWaitCursor = true;
    }

    private void clearWaitCursor()
    {
      Application.UseWaitCursor = false;
      // Reassigning the same position makes Windows refresh the cursor shape right away; otherwise
      // the wait cursor can stay visible until the mouse moves.
      Cursor.Position = Cursor.Position;
    }

    private void unexpectedExceptionHandler(string msg)
    {
      // Only the exception message is shown; the exception type and stack trace are dropped.
      MessageBox.Show("Oops! An unexpected exception occurred:\r\n" + msg);
    }
  }
}
