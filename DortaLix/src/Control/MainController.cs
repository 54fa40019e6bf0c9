
/*
 * Builds the per-area controllers around one shared CommController and fills the general device
 * panel. The constructor gives the same CommController to every sub-controller. It gives the
 * single ControlCommandsController to the two profile controllers. Load reads the device name,
 * hardware string and firmware details into the general view, then asks each sub-controller to
 * load its own data.
 */
using DortaLix.Utils;
using DortaLix.ViewControls;

namespace DortaLix.Control
{
	public class MainController
	{
		private readonly CommController _commController;
		/// <summary>
		/// Used only by Load, which writes the general device fields into it; no sub-controller
		/// receives it.
		/// </summary>
		private readonly GeneralViewControls _generalInfoViewControls;
		
		public readonly ControlCommandsController ControlCommandsController;
		public readonly DriveInfoController DriveInfoController;
		public readonly HabaneroInfoController HabaneroInfoController;
		public readonly HomingController HomingController;
		public readonly HabaneroProfilesController HabaneroProfilesController;
		public readonly SafetySlsSltProfileController SafetySlsSltProfileController;

		public MainController(CommController commController, DriveInfoViewControls driveInfoViewControls, HabaneroInfoViewControls habaneroInfoViewControls, GeneralViewControls generalInfoViewControls, HabaneroProfilesViewControls habaneroProfilesViewControls, HomingViewControls homingViewControls, SafetySlsSltProfileViewControls safetySlsSltProfileViewControls)
		{
			this._commController = commController;

			this.DriveInfoController = new DriveInfoController(this._commController, driveInfoViewControls);
			this.HabaneroInfoController = new HabaneroInfoController(this._commController, habaneroInfoViewControls);

			this._generalInfoViewControls = generalInfoViewControls;

			// Created before the two profile controllers because they take it as a constructor
			// argument; moved below them, the still-unassigned field would pass null.
			this.ControlCommandsController = new ControlCommandsController(this._commController);
			this.HomingController = new HomingController(this._commController, homingViewControls);
			this.HabaneroProfilesController = new HabaneroProfilesController(this._commController, this.ControlCommandsController, habaneroProfilesViewControls);
			this.SafetySlsSltProfileController = new SafetySlsSltProfileController(this._commController, this.ControlCommandsController, safetySlsSltProfileViewControls);
		}

		public void Load()
		{
			this._generalInfoViewControls.DeviceName.Text = this._commController.Read_DeviceName();
			this._generalInfoViewControls.HardwareString.Text = this._commController.Read_HardwareString();

			// Version and build are read separately and merged into one display string by
			// StringUtils.
			ushort firmwareVersion = this._commController.Read_FirmwareVersion();
			byte firmwareBuild = this._commController.Read_FirmwareBuild();
			this._generalInfoViewControls.FirmwareVersion.Text = StringUtils.GetFirmwareVersionString(firmwareVersion, firmwareBuild);

			ushort firmwareBuildVariant = this._commController.Read_FirmwareBuildVariant();
			this._generalInfoViewControls.FirmwareBuildVariant.Text = StringUtils.GetFirmwareBuildVariant(firmwareBuildVariant);

			// Sub-controllers load one after another in this order, after the general fields, so
			// an exception in one stops all those after it.
			this.DriveInfoController.Load();
			this.HabaneroInfoController.Load();
			this.HomingController.Load();
			this.HabaneroProfilesController.Load();
			this.SafetySlsSltProfileController.Load();
		}
	}
}
