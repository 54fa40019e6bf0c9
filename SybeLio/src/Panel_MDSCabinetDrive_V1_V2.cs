/*
 * Button and check-box handlers on the partial Panel class read and write a drive's CANopen object
 * dictionary through canOpen, always addressing canNode.NodeId and using sdoTimeout. Status words
 * from objects 0x2024 and 0x2600 are split bit by bit into check boxes and labels. Writes either
 * pulse a sub-index, send a fixed value to 0x1010, or switch a setting. The power-module choice is
 * kept in EEPROM address 0x10E, and every EEPROM access here sits between DisablePwProtection and
 * EnablePwProtection.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using VelbeFen.Communication;
using VelbeFen.CanPlugin;

using System.Runtime.InteropServices; // DLLImport
using System.Security;                // SuppressUnmanagedCodeSecurity

namespace SybeLio
{
	public partial class Panel : CanPluginBase
	{
		// SDO Read Safety SS1 con1
		private void btnReadSSt1_Click(object sender, EventArgs e)
		{
			int stoa;
			// Each of the low 12 bits of sub 6 drives one check box, and any box whose bit is
			// clear is unchecked. For example, 0x0105 sets bits 0, 2 and 8, so STOA1, SLSA1 and
			// STOError are checked and the rest are cleared.
			stoa = canOpen.SdoUl(canNode.NodeId, 0x2024, 6, sdoTimeout);

			if ((stoa & 0x0001) > 0)
				chkSTOA1.Checked = true;
			else
				chkSTOA1.Checked = false;

			if ((stoa & 0x0002) > 0)
				chkSS1A1.Checked = true;
			else
				chkSS1A1.Checked = false;

			if ((stoa & 0x0004) > 0)
				chkSLSA1.Checked = true;
			else
				chkSLSA1.Checked = false;

			if ((stoa & 0x0008) > 0)
				chkSBCActive.Checked = true;
			else
				chkSBCActive.Checked = false;

			if ((stoa & 0x0010) > 0)
				chkEC1.Checked = true;
			else
				chkEC1.Checked = false;

			if ((stoa & 0x0020) > 0)
				chkSBCOVC.Checked = true;
			else
				chkSBCOVC.Checked = false;

			if ((stoa & 0x0040) > 0)
				chkSBCDrvE.Checked = true;
			else
				chkSBCDrvE.Checked = false;

			if ((stoa & 0x0080) > 0)
				chkCPU2Ready.Checked = true;
			else
				chkCPU2Ready.Checked = false;

			if ((stoa & 0x0100) > 0)
				chkSTOError.Checked = true;
			else
				chkSTOError.Checked = false;

			if ((stoa & 0x0200) > 0)
				chkSLSError.Checked = true;
			else
				chkSLSError.Checked = false;

			if ((stoa & 0x0400) > 0)
				chkCheckSumErr.Checked = true;
			else
				chkCheckSumErr.Checked = false;

			if ((stoa & 0x0800) > 0)
				chkRelaisState.Checked = true;
			else
				chkRelaisState.Checked = false;

			// For these four product codes the speed and checksum labels are left alone and keep
			// whatever text they showed before.
			if (ui32ProductCode != 3246 &&
				ui32ProductCode != 3248 &&
				ui32ProductCode != 3242 &&
				ui32ProductCode != 3249)
			{
				stoa = canOpen.SdoUl(canNode.NodeId, 0x2024, 13, sdoTimeout);
				// Object 0x2026 sub 0 is shown unscaled as the speed value.
				stoa = canOpen.SdoUl(canNode.NodeId, 0x2026, 0, sdoTimeout);
				labActualSpeedCPU1.Text = "Actual Speed: " + stoa.ToString();
				stoa = canOpen.SdoUl(canNode.NodeId, 0x2024, 13, sdoTimeout);
				labChecksum.Text = "Checksum: " + stoa.ToString();
			}
		}

		// SDO Read Safety SS1 con2
		private void btnReadSSt2_Click(object sender, EventArgs e)
		{
			int stoa;
			// Sub 5 is read for the second channel, and only bits 0 to 3 are used.
			stoa = canOpen.SdoUl(canNode.NodeId, 0x2024, 5, sdoTimeout);

			if ((stoa & 0x0001) > 0)
				chkSTOA2.Checked = true;
			else
				chkSTOA2.Checked = false;

			if ((stoa & 0x0002) > 0)
				chkSS1A2.Checked = true;
			else
				chkSS1A2.Checked = false;

			if ((stoa & 0x0004) > 0)
				chkSLSA2.Checked = true;
			else
				chkSLSA2.Checked = false;

			if ((stoa & 0x0008) > 0)
				chkEC2.Checked = true;
			else
				chkEC2.Checked = false;
		}
		// Reset Safe
		private void btnResetSA_Click(object sender, EventArgs e)
		{
			// This makes a pulse on sub 1 as a 2-byte write. The value 1 is held for 20 ms while
			// the UI thread sleeps, then set back to 0.
			canOpen.SdoDl(canNode.NodeId, 0x2024, 1, 2, 1, sdoTimeout);
			Thread.Sleep(20);
			canOpen.SdoDl(canNode.NodeId, 0x2024, 1, 2, 0, sdoTimeout);
		}
		// Store curves
		private void btnStoreCurves_Click(object sender, EventArgs e)
		{
			try
			{
				// A fixed 4-byte value goes to 0x1010 sub 5. A CanOpenException is ignored, so the
				// one-second pause below runs whether or not the write succeeds.
				canOpen.SdoDl(canNode.NodeId, 0x1010, 5, 4, 0x65766173, sdoTimeout);
			}
			catch (CanOpenException)
			{
			}

			Thread.Sleep(1000);
		}

		private void btnReadIKERS_Click(object sender, EventArgs e)
		{
			int stoa;
            // Check ob IKER's im Control unterstützt wird
            if (canOpen.SdoUl(canNode.NodeId, 0x2600, 0x01, sdoTimeout) == 0)
            {
                chkIkersEnable.Checked = false;
                // With stoa at 0, every status box below is cleared and the counter shows 0. Sub 4
                // is still read for the Recover label.
                stoa = 0; // Kein Status von IKERS lesen
            }
            else
            {
                chkIkersEnable.Checked = true;
                stoa = canOpen.SdoUl(canNode.NodeId, 0x2600, 0x02, sdoTimeout);
                // Sub 6 is shown as a temperature in degrees Celsius and sub 7 as a DC voltage,
                // both unscaled.
                labTempIkers.Text = canOpen.SdoUl(canNode.NodeId, 0x2600, 0x06, sdoTimeout).ToString() + "\xB0" + "C";
                labIkersVoltage.Text = canOpen.SdoUl(canNode.NodeId, 0x2600, 0x07, sdoTimeout).ToString() + "VDC";
            }


            // Statuswoerter auswerten
            if ((stoa & 0x0001) > 0)
                chkReady.Checked = true;
            else
                chkReady.Checked = false;

            if ((stoa & 0x0002) > 0)
                chkConfig.Checked = true;
            else
                chkConfig.Checked = false;

            if ((stoa & 0x0004) > 0)
                chkUnloadOn.Checked = true;
            else
                chkUnloadOn.Checked = false;

            if ((stoa & 0x0008) > 0)
                chkUndervoltage.Checked = true;
            else
                chkUndervoltage.Checked = false;

            if ((stoa & 0x0010) > 0)
                chkNetUnderV.Checked = true;
            else
                chkNetUnderV.Checked = false;

            if ((stoa & 0x0020) > 0)
                chkNetOverV.Checked = true;
            else
                chkNetOverV.Checked = false;

            if ((stoa & 0x0040) > 0)
                chkADCError.Checked = true;
            else
                chkADCError.Checked = false;

            // Bits 7 to 14 hold a counter. For example, 0x0385 gives (0x0385 >> 7) & 0xFF = 7, and
            // its bits 0 and 2 have already checked Ready and UnloadOn.
            stoa = (stoa >> 7) & 0x00FF;
            labCounterIkers.Text = "Counter: " + stoa.ToString();

            labRecover.Text = "Recover: " + canOpen.SdoUl(canNode.NodeId, 0x2600, 0x04, sdoTimeout).ToString() + " Ws";
		}

		private void chkIkersEnable_CheckedChanged(object sender, EventArgs e)
		{
            // Sub 1 is written as a 2-byte value, 1 when checked and 0 when not, so the drive
            // follows the box.
            if (chkIkersEnable.Checked)
                canOpen.SdoDl(canNode.NodeId, 0x2600, 0x01, 2, 0x01, sdoTimeout);
            else
                canOpen.SdoDl(canNode.NodeId, 0x2600, 0x01, 2, 0x00, sdoTimeout);
		}

        // Modulauswahl - Modul mit 50A
        private void rdb50AModul_CheckedChanged(object sender, EventArgs e)
        {
            // The 50A choice is stored as 1 at 0x10E. The read handler below treats any non-zero
            // value as 50A.
            DisablePwProtection();
            WriteEepromData(0x10E, 0x01);
            EnablePwProtection();
        }

        // Modulauswahl - Modul mit 35A
        private void rdb35AModul_CheckedChanged(object sender, EventArgs e)
        {
            // The 35A choice is stored as 0 at 0x10E, the only value the read handler maps to 35A.
            DisablePwProtection();
            WriteEepromData(0x10E, 0x00);
            EnablePwProtection();
        }
        
        // MDS-Endstufenleistung einlesen und darstellen
        private void btnReadMDSPowerModul_Click(object sender, EventArgs e)
        {
            DisablePwProtection();
            if(0 == ReadEepromData(0x10E))
            {
                // Setting Checked here raises the radio buttons' CheckedChanged events whenever
                // their state changes.
                rdb35AModul.Checked = true;
            }
            else
            {
                rdb50AModul.Checked = true;
            }
            EnablePwProtection();

            // An empty string clears any error icon that errorProvider shows on btnReadDataEEProm.
            errorProvider.SetError(btnReadDataEEProm, "");
        }

        /// <summary>
        /// This handler is empty, so toggling chkConfig does nothing.
        /// </summary>
        private void chkConfig_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler is empty, so entering grbStatus does nothing.
        /// </summary>
        private void grbStatus_Enter(object sender, EventArgs e)
        {

        }
	}
}
