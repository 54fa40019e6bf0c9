/*
 * Lets the user pick flash sectors to erase as a bit mask: the constructor enables only the
 * checkboxes whose bit is set in the given mask, and Erase Sectors stores the OR of the checked
 * boxes' bits in FlashSectors. Cancel leaves FlashSectors at 0.
 */
using System;
using System.Windows.Forms;


namespace FirmwareUpdatePlugin.View
{
	public partial class FlashEraseSectorsForm : Form
	{
		private UInt16 flashSectors;

		public UInt16 FlashSectors
		{
			get { return flashSectors; }
		}

		public FlashEraseSectorsForm(UInt16 sectors)
		{
			InitializeComponent();

			// Each checkbox carries one bit, from A = bit 0 up to J = bit 9.
			this.chbxSectA.Tag = (UInt16)1;
			this.chbxSectB.Tag = (UInt16)2;
			this.chbxSectC.Tag = (UInt16)4;
			this.chbxSectD.Tag = (UInt16)8;
			this.chbxSectE.Tag = (UInt16)16;
			this.chbxSectF.Tag = (UInt16)32;
			this.chbxSectG.Tag = (UInt16)64;
			this.chbxSectH.Tag = (UInt16)128;
			this.chbxSectI.Tag = (UInt16)256;
			this.chbxSectJ.Tag = (UInt16)512;

			// activate specific checkboxes
			UInt16 sectorVal;
			// Every control in this panel must be a CheckBox with a UInt16 Tag, or the casts
			// throw.
			foreach (CheckBox ctrl in this.pnlFlashSectors.Controls)
			{
				sectorVal = (UInt16)ctrl.Tag;
				// With sectors = 5, only Sector A (1) and Sector C (4) are enabled.
				if ((sectorVal & sectors) == sectorVal)
				{
					ctrl.Enabled = true;
				}
			}

			this.flashSectors = 0;
		}

		private UInt16 getSectorValue()
		{
			UInt16 sector = 0;
			foreach (CheckBox ctrl in this.pnlFlashSectors.Controls)
			{
				if (ctrl.CheckState == System.Windows.Forms.CheckState.Checked)
				{
					// With A and C checked, the result is 1 | 4 = 5.
					sector |= (UInt16)ctrl.Tag;
				}
			}
			return sector;
		}

		private void btnEraseSectors_Click(object sender, EventArgs e)
		{
			this.flashSectors = this.getSectorValue();
		}

	}
}
