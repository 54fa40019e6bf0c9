/*
 * Reads and writes the motor type through the comm controller and shows it as the selected index
 * of a combo box. Each device call records an exception, its message and the control to mark,
 * which UpdateView shows once and then clears. SetMotorType must update the model before
 * WriteCategory, because the write sends the model's value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CANopenCommanderPlugin.Control;
using CANopenCommanderPlugin.Model;
using CANopenCommanderPlugin.Model.Enums;
using CANopenCommanderPlugin.ViewModel.Helpers;

namespace CANopenCommanderPlugin.ViewModel
{
    using Control = System.Windows.Forms.Control;

    public class MotorTypeViewModel
    {
        private EmModel _emModel;
        private EmCommController _emCommController;
        private ErrorProvider _errorProvider;
        private Control errorControl;
        private ComboBox _motorTypeCobx;
        private Button _buttonRead;
        private Exception readUDrvException;
        private string errorMsg;

        public MotorTypeViewModel(EmCommController emCommController, EmModel emModel)
        {
            _emModel = emModel;
            _emCommController = emCommController;
        }

        public void PassGuiControls(ErrorProvider errorProvider, ComboBox motorTypeCobx, Button buttonRead)
        {
            _errorProvider = errorProvider;
            _motorTypeCobx = motorTypeCobx;
            _buttonRead = buttonRead;
        }

        /*******************************
             * Read, write data controll *
             *******************************/

        public void ReadCategory()
        {
            // The button is set as the error target before the call, so it stays set if the read
            // throws. A success clears all error state.
            try
            {
                errorControl = _buttonRead;
                _emCommController.ReadMotorType();
                readUDrvException = null;
                errorControl = null;
                errorMsg = null;
            }
            catch (Exception e)
            {
                readUDrvException = e;
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
            }
        }

        /// <summary>
        /// The motor type is used directly as the combo index. For example, with three items, 2
        /// selects the third item and 5 clears the selection (-1).
        /// </summary>
        public void ReadMotorTypeStatus()
        {
            if (_emModel.MotorType < _motorTypeCobx.Items.Count)
            {
                _motorTypeCobx.SelectedIndex = (int)(_emModel.MotorType);
            }
            else
            {
                _motorTypeCobx.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Clearing the three fields at the end means each error is shown only once.
        /// </summary>
        public void UpdateView()
        {
            //Set error provider error if error is there.
            if (errorMsg != null)
            {
                _errorProvider.SetError(errorControl, errorMsg);
            }
            else
            {
                _errorProvider.Clear();
            }


            ReadMotorTypeStatus();

            //Set the read error message if any.
            if (readUDrvException != null)
            {
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
                _errorProvider.SetError(errorControl, errorMsg);
            }
            readUDrvException = null;
            errorMsg = null;
            errorControl = null;
        }

        /// <summary>
        /// Write errors are also reported on the read button.
        /// </summary>
        public void WriteCategory()
        {
            try
            {
                errorControl = _buttonRead;
                _emCommController.WriteMotorType(_emModel.MotorType);
                readUDrvException = null;
                errorControl = null;
                errorMsg = null;
            }
            catch (Exception e)
            {
                readUDrvException = e;
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
            }
        }

        /// <summary>
        /// Changes only the model. Nothing reaches the device until WriteCategory runs.
        /// </summary>
        public void SetMotorType(ushort motorType) 
        { 
            _emModel.MotorType = motorType;
        }

    }
}
