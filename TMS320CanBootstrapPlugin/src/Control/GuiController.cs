/*
 * Thin facade for the form: it builds a MainController from the communication controller and the
 * three control collections and forwards each user action to it unchanged.
 */
using TMS320CanBootstrapPlugin.ViewControls;

namespace TMS320CanBootstrapPlugin.Control
{
    public class GuiController
    {
        private MainController mainCtrl;

        public GuiController(CommController coCtrl,
                             BinaryControlsCollection binCtrlsColl,
                             CanStatusControlsCollection canStsCtrlsColl,
                             StatusControlsCollection statusCtrlsColl)
        {
            // Arguments are reordered to match MainController's constructor, which takes the
            // status controls second.
            mainCtrl = new MainController(coCtrl, statusCtrlsColl, binCtrlsColl, canStsCtrlsColl);
        }

        public void OpenBootstrapBinaryFile()
        {
            mainCtrl.OpenBootstrapBinaryFile();
        }

        public void DownloadBoostrapBinary()
        {
            mainCtrl.DownloadBootstrapBinary();
        }

        public void ClearCanStatusRegisters()
        {
            mainCtrl.ClearCanStatusRegisters();
        }

        public void ReadCanRegisters()
        {
            mainCtrl.UpdateCanRegisters();
        }

        public void ClearLogOutput()
        {
            mainCtrl.ClearLogOutput();
        }
    }
}
