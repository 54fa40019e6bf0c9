/*
 * Groups the twelve WinForms text boxes that show a SystemStatus snapshot, as a code box and a
 * message box for each of six sources: CPU, FPGA, two physical encoders, the reference encoder and
 * the test encoder. The constructor stores the boxes, the getters hand back those same instances,
 * and UpdateControls copies the model's strings into them on each call. The boxes must exist
 * before this object is built. Updates should run on the thread that created the controls, as
 * WinForms requires.
 */
using LanreNor.Model;
using System.Windows.Forms;

namespace LanreNor.View
{
    public class SystemStatusControls
    {
        /// <summary>
        /// Arguments come in code/message pairs per source in a fixed order. Every parameter is a
        /// TextBox, so swapping two still compiles but shows values in the wrong box. Nothing is
        /// checked for null here, so a null box only surfaces as a NullReferenceException at the
        /// next UpdateControls.
        /// </summary>
        public SystemStatusControls(TextBox sysCpuStatusCode, TextBox sysCpuStatusMsg, TextBox sysFpgaStatusCode, TextBox sysFpgaStatusMsg, TextBox sysPhysEnc1StatusCode, TextBox sysPhysEnc1StatusMsg, TextBox sysPhysEnc2StatusCode, TextBox sysPhysEnc2StatusMsg, TextBox sysRefEncStatusCode, TextBox sysRefEncStatusMsg, TextBox sysTstEncStatusCode, TextBox sysTstEncStatusMsg)
        {
            this.sysCpuStatusCode = sysCpuStatusCode;
            this.sysCpuStatusMsg = sysCpuStatusMsg;
            this.sysFpgaStatusCode = sysFpgaStatusCode;
            this.sysFpgaStatusMsg = sysFpgaStatusMsg;
            this.sysPhysEnc1StatusCode = sysPhysEnc1StatusCode;
            this.sysPhysEnc1StatusMsg = sysPhysEnc1StatusMsg;
            this.sysPhysEnc2StatusCode = sysPhysEnc2StatusCode;
            this.sysPhysEnc2StatusMsg = sysPhysEnc2StatusMsg;
            this.sysRefEncStatusCode = sysRefEncStatusCode;
            this.sysRefEncStatusMsg = sysRefEncStatusMsg;
            this.sysTstEncStatusCode = sysTstEncStatusCode;
            this.sysTstEncStatusMsg = sysTstEncStatusMsg;
        }


        /// <summary>
        /// Overwrites every box unconditionally, so the display holds only the last snapshot passed
        /// in. A null sysStatus throws on the first read, before any box has changed.
        /// </summary>
        public void UpdateControls(SystemStatus sysStatus)
        {
            // Code boxes take the ...Str form of each code and message boxes take the text as
            // returned, so all formatting of the codes is decided in SystemStatus.
            SysCpuStatusCode.Text = sysStatus.GetCpuStatusCodeStr();
            SysCpuStatusMsg.Text = sysStatus.GetCpuStatusMsg();
            SysFpgaStatusCode.Text = sysStatus.GetFpgaStatusCodeStr();
            SysFpgaStatusMsg.Text = sysStatus.GetFpgaStatusMsg();
            SysPhysEnc1StatusCode.Text = sysStatus.GetPhysEnc1StatusCodeStr();
            SysPhysEnc1StatusMsg.Text = sysStatus.GetPhysEnc1StatusMsg();
            SysPhysEnc2StatusCode.Text = sysStatus.GetPhysEnc2StatusCodeStr();
            SysPhysEnc2StatusMsg.Text = sysStatus.GetPhysEnc2StatusMsg();
            SysRefEncStatusCode.Text = sysStatus.GetRefEncStatusCodeStr();
            SysRefEncStatusMsg.Text = sysStatus.GetRefEncStatusMsg();
            SysTstEncStatusCode.Text = sysStatus.GetTstEncStatusCodeStr();
            SysTstEncStatusMsg.Text = sysStatus.GetTstEncStatusMsg();
        }


        // getters
        public TextBox SysCpuStatusCode { get { return sysCpuStatusCode; } }
        public TextBox SysCpuStatusMsg { get { return sysCpuStatusMsg; } }
        public TextBox SysFpgaStatusCode { get { return sysFpgaStatusCode; } }
        public TextBox SysFpgaStatusMsg { get { return sysFpgaStatusMsg; } }
        public TextBox SysPhysEnc1StatusCode { get { return sysPhysEnc1StatusCode; } }
        public TextBox SysPhysEnc1StatusMsg { get { return sysPhysEnc1StatusMsg; } }
        public TextBox SysPhysEnc2StatusCode { get { return sysPhysEnc2StatusCode; } }
        public TextBox SysPhysEnc2StatusMsg { get { return sysPhysEnc2StatusMsg; } }
        public TextBox SysRefEncStatusCode { get { return sysRefEncStatusCode; } }
        public TextBox SysRefEncStatusMsg { get { return sysRefEncStatusMsg; } }
        public TextBox SysTstEncStatusCode { get { return sysTstEncStatusCode; } }
        public TextBox SysTstEncStatusMsg { get { return sysTstEncStatusMsg; } }


        // serves as an object (to pass by reference) to keep the SystemStatus controls together
        private TextBox sysCpuStatusCode;
        /// <summary>
        /// Each field is assigned only in the constructor, so the set of boxes stays fixed for the
        /// object's lifetime.
        /// </summary>
        private TextBox sysCpuStatusMsg;
        private TextBox sysFpgaStatusCode;
        private TextBox sysFpgaStatusMsg;
        private TextBox sysPhysEnc1StatusCode;
        private TextBox sysPhysEnc1StatusMsg;
        private TextBox sysPhysEnc2StatusCode;
        private TextBox sysPhysEnc2StatusMsg;
        private TextBox sysRefEncStatusCode;
        private TextBox sysRefEncStatusMsg;
        private TextBox sysTstEncStatusCode;
        private TextBox sysTstEncStatusMsg;
    }
}
