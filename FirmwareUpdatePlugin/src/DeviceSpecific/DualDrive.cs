/*
 * Works out from the CANopen product code whether the device is a dual drive, and whether the
 * connected instance may be updated. IsDualDrive must run first, because it caches its answer.
 * Until that cached flag is true, IsUpdatableDualDrive returns false without any SDO access.
 */
using System.Timers;

namespace FirmwareUpdatePlugin.DeviceSpecific
{
    /// <summary>
    /// Class for Dual Drives updates
    /// </summary>
    public class DualDrive
    {
        #region Constructor
        public DualDrive(FirmwareUpdatePlugin.Control.CanOpenController coCtrl)
        {
            this.coCtrl = coCtrl;
            // Stays false until IsDualDrive has run and matched.
            this.isDualDriveInstance = false;
        }
        #endregion


        #region Public methods

        public bool IsDualDrive()
        {
            // In the CANopen identity object 0x1018, subindex 2 holds the product code.
            uint actualValue = (uint)coCtrl.Comm.SdoUl(0x1018, 2);

            // Only bits 8 to 11 are tested. 0x0D42 masks to 0xD00 and matches; 0x0C42 masks to
            // 0xC00 and does not.
            this.isDualDriveInstance = (actualValue & DUAL_DRIVE_PRODUCT_CODE_MASK) == DUAL_DRIVE_PRODUCT_CODE_VAL;
         
            return isDualDriveInstance;
        }

        public bool IsUpdatableDualDrive()
        {
            if (!this.isDualDriveInstance)
            {
                return false;
            }

            // Only the instance that reports FIRST_DRIVE_INSTANCE in object 0x3021 counts as
            // updatable.
            return ((uint)coCtrl.Comm.SdoUl(DRIVE_INSTANCE_OBJ_INDEX, 0) == FIRST_DRIVE_INSTANCE);
        }
        #endregion

        #region Private constants
        private const uint DUAL_DRIVE_PRODUCT_CODE_MASK    = 0xF00;
        private const uint DUAL_DRIVE_PRODUCT_CODE_VAL     = 0xD00;
        private const int  DRIVE_INSTANCE_OBJ_INDEX        = 0x3021;
        private const short FIRST_DRIVE_INSTANCE           = 0;
        #endregion

        #region Private fields

        private FirmwareUpdatePlugin.Control.CanOpenController  coCtrl;
        private bool                                            isDualDriveInstance;

        #endregion
    }
}
