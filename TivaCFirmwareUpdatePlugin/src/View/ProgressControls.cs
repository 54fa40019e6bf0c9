/*
 * Shows the current operation's name, a coloured status and a progress percentage on the main
 * form. Each method uses a synchronous Invoke to move onto the UI thread when called from another
 * thread. Status text is read from the RetCode value's Description attribute where one exists.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using TivaCFirmwareUpdatePlugin.Enum;

namespace TivaCFirmwareUpdatePlugin.View
{
    public class ProgressControls
    {
        private delegate void displayOperationDelegate(string operation);
        private delegate void displayRetCodeDelegate(RetCode retCode);
        private delegate void displayProgressBarDelegate(int progPercent);

        private readonly TivaCFirmwareUpdate mainForm;
        public TextBox TbxOperation { get; }
        public TextBox TbxStatus { get; }
        public ProgressBar PbarStatus { get; }


        public ProgressControls(TivaCFirmwareUpdate mainForm, TextBox tbxOperation, TextBox tbxStatus, ProgressBar pbarStatus)
        {
            this.mainForm = mainForm;
            TbxOperation = tbxOperation;
            TbxStatus = tbxStatus;
            PbarStatus = pbarStatus;
        }

        /// <summary>
        /// Replaces the operation text outright; nothing is appended.
        /// </summary>
        public void DisplayOperation(string operation)
        {
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke(new displayOperationDelegate(DisplayOperation), new object[] { operation });
            }
            else
            {
                TbxOperation.Text = operation;
            }
        }

        public void DisplayRetCode(RetCode retCode)
        {
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke(new displayRetCodeDelegate(DisplayRetCode), new object[] { retCode });
            }
            else
            {
                // Looks up the enum field with the same name as the value and reads its
                // DescriptionAttribute. If no attribute is found, the enum name itself is shown.
                DescriptionAttribute[] attributes = (DescriptionAttribute[])retCode.GetType().GetField(retCode.ToString())
                                                                                    .GetCustomAttributes(typeof(DescriptionAttribute), false);
                TbxStatus.Text = attributes.Length > 0 ? attributes[0].Description : retCode.ToString();
                // OK shows green, BUSY shows gold, and every other code shows tomato red.
                if (retCode == RetCode.OK)
                    TbxStatus.BackColor = Color.PaleGreen;
                else if (retCode == RetCode.BUSY)
                    TbxStatus.BackColor = Color.Gold;
                else
                    TbxStatus.BackColor = Color.Tomato;
            }
        }

        public void DisplayProgressBar(int progPercent)
        {
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke(new displayProgressBarDelegate(DisplayProgressBar), new object[] { progPercent });
            }
            else
            {
                // ProgressBar.Value throws ArgumentOutOfRangeException outside the bar's
                // Minimum..Maximum, so progPercent must stay within that range.
                this.PbarStatus.Value = progPercent;
            }
        }
    }
}
