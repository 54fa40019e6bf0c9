/*
 * Sets up a CAN drive plugin panel for whichever device is connected, and handles a few of its
 * settings controls. Panel_Load first decides whether tabPage8 stays, based on a password file. It
 * then reads the product code from object 0x1018 and the firmware version from 0x3018 and runs the
 * shared read routines. After that it passes through several switches on ui32ProductCode that
 * show, hide, relabel or refill controls, and later blocks overwrite what earlier ones set. The
 * motor type buttons write a code into object 0x6402 and then call readMotorType, while the ripple
 * compensation buttons read or write object 0x2063. All drive access goes through canOpen with
 * canNode.NodeId; the unit selector and cycle spinner only update fields and labels.
 */
namespace SybeLio
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Text;
   using System.Windows.Forms;
   using System.IO;
   using System.Threading;

   using VelbeFen.CanPlugin;
   using VelbeFen.Communication;


   public partial class Panel : VelbeFen.CanPlugin.CanPluginBase
   {  
      #region Dude Settings/ Encoder Debug
      private void numcycle_Enter(object sender, EventArgs e)
      {
         // Copies the spinner value into iCycleValue and shows it in the info label. The (int)
         // cast truncates the decimal toward zero, so a value of 25.7 stores 25 and the label
         // reads "(0 Endless / 25)".
         iCycleValue = (int)numcycle.Value;
         labInfoCycles.Text = "(0 Endless / " + iCycleValue.ToString() + ")";
      }

      private void numcycle_Leave(object sender, EventArgs e)
      {
         // Repeats the Enter steps so that iCycleValue and the label also pick up whatever the
         // user typed while the control had focus.
         iCycleValue = (int)numcycle.Value;
         labInfoCycles.Text = "(0 Endless / " + iCycleValue.ToString() + ")"; 
      }

      private void chkCanOpenCdr_CheckedChanged(object sender, EventArgs e)
      {

      }
      //switch hardware debug grb visible true
      private void labSwitchHardware_Click(object sender, EventArgs e)
      {
         // Only makes the encoder debug group visible; the drive is neither read nor written here.
         grbEncoderDebug.Visible = true;
      }
      #endregion

      private void tchDemo1_Click(object sender, EventArgs e)
      {

      }

      //Tab Settings with Symbols
      private void comUnit_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Indexes 0 to 5 pick the unit suffix for both position labels and store the same text in
         // UnitAutotest. For example, index 3 gives "Position1 0.1°" and UnitAutotest "0.1°".
         switch (comUnit.SelectedIndex)
         {
            case 0:
               labPos1.Text = "Position1 mm";
               labPos2.Text = "Position2 mm";
               UnitAutotest = "mm";
               break;
            case 1:
               labPos1.Text = "Position1 µm";
               labPos2.Text = "Position2 µm";
               UnitAutotest = "µm";
               break;
            case 2:
               labPos1.Text = "Position1 °";
               labPos2.Text = "Position2 °";
               UnitAutotest = "°";
               break;
            case 3:
               labPos1.Text = "Position1 0.1°";
               labPos2.Text = "Position2 0.1°";
               UnitAutotest = "0.1°";
               break;
            case 4:
               labPos1.Text = "Position1 0.01°";
               labPos2.Text = "Position2 0.01°";
               UnitAutotest = "0.01°";
               break;
            case 5:
               labPos1.Text = "Position1 inc";
               labPos2.Text = "Position2 inc";
               UnitAutotest = "inc";
               break;
            // Any other index, including -1 when nothing is selected, leaves the labels and
            // UnitAutotest as they were.
            default:
               break;
         }
      }

      private void rdbMotorT3_Click(object sender, EventArgs e)
      {
         // All four motor type handlers follow one pattern: write a fixed code into object 0x6402
         // subindex 0, clear the error mark on success or show the exception text beside the
         // button on failure, then call readMotorType. The codes do not follow the button numbers:
         // T3 writes 11, T4 12, T5 13 and T6 10.
         try
         {
            canOpen.SdoDl(canNode.NodeId, 0x6402, 0, 2, 11, sdoTimeout);
            errorProvider.SetError(rdbMotorT3, "");
         }
         catch (Exception ex)
         { errorProvider.SetError(rdbMotorT3, ex.Message); }

         // Runs on both the success and the failure path, because the catch above swallows any
         // exception from the write.
         readMotorType();
      }

      private void rdbMotorT4_Click(object sender, EventArgs e)
      {
         try
         {
            canOpen.SdoDl(canNode.NodeId, 0x6402, 0, 2, 12, sdoTimeout);
            errorProvider.SetError(rdbMotorT4, "");
         }
         catch (Exception ex)
         { errorProvider.SetError(rdbMotorT4, ex.Message); }

         readMotorType();
      }

      private void rdbMotorT5_Click(object sender, EventArgs e)
      {
         try
         {
            canOpen.SdoDl(canNode.NodeId, 0x6402, 0, 2, 13, sdoTimeout);
            errorProvider.SetError(rdbMotorT5, "");
         }
         catch (Exception ex)
         { errorProvider.SetError(rdbMotorT5, ex.Message); }

         readMotorType();
      }

      private void rdbMotorT6_Click(object sender, EventArgs e)
      {
         try
         {
            // T6 writes the lowest code of the four, 10, not a value after 13.
            canOpen.SdoDl(canNode.NodeId, 0x6402, 0, 2, 10, sdoTimeout);
            errorProvider.SetError(rdbMotorT6, "");
         }
         catch (Exception ex)
         { errorProvider.SetError(rdbMotorT6, ex.Message); }

         readMotorType();
      }


      #region Ripple Compensation

      /// <summary>
      /// Reads object 0x2063, where subindex 1 acts as an on flag. Only the value 1 enables the
      /// group and fills both text boxes. Any other value disables the group and writes "Comp Off"
      /// into both. A failed read is caught here, marks btnReadRC and disables the group, so a
      /// caller such as Panel_Load carries on with its next step.
      /// </summary>
      private void readTorqueRipple()
      {
         int intValue = 0;
         Single floatValue = 0.0000f;

         try
         {
            intValue = canOpen.SdoUl(canNode.NodeId, 0x2063, 1, sdoTimeout);
            // Exactly 1 counts as on; 0, 2 or any other value takes the else branch.
            if (intValue == 1)
            {
               grpRippleCompensation.Enabled = true;
               // readTebIntData fills teb2CorrSize from subindex 2.
               readTebIntData(0x2063, 2, teb2CorrSize, 0);

               intValue = canOpen.SdoUl(canNode.NodeId, 0x2063, 2, sdoTimeout);
               // Subindex 3 holds a fixed point number: the integer part is in the high 16 bits
               // and the fraction in the low 16 bits.
               intValue = canOpen.SdoUl(canNode.NodeId, 0x2063, 3, sdoTimeout);

               // Example: raw 0x00018000 gives 1 + 32768/65535 ≈ 1.5000. The right shift keeps the
               // sign of the int, while the fraction is always added as a non-negative amount, so
               // raw 0xFFFF0000 gives -1 + 0 = -1.0000.
               floatValue = (intValue >> 16) + ((intValue & 0x0000FFFF) / (Single)65535);
               // F4 shows the value rounded to four decimals.
               teb3CorrValue.Text = floatValue.ToString("F4");

            }
            else
            {
               grpRippleCompensation.Enabled = false;
               teb2CorrSize.Text = "Comp Off";
               teb3CorrValue.Text = "Comp Off";
            }
         }
         catch (Exception ex)
         {
            // The error mark goes on btnReadRC even when Panel_Load made the call, not only when
            // the button did.
            errorProvider.SetError(btnReadRC, ex.Message);
            grpRippleCompensation.Enabled = false;
         }
      }


      private void btnReadRC_Click(object sender, EventArgs e)
      {
         readTorqueRipple();
      }

      private void btnWriteRC_Click(object sender, EventArgs e)
      {
         // Sends the text in teb3CorrValue to 0x2063 subindex 3 through writeTebIq16Data. The size
         // shown in teb2CorrSize is not written by this button.
         writeTebIq16Data(0x2063, 3, 4, teb3CorrValue);
      }

      private void rdbCor1_CheckedChanged(object sender, EventArgs e)
      {

      }

      private void rdbCor2_CheckedChanged(object sender, EventArgs e)
      {

      }
      #endregion


      //check for Security Acces
      private void Panel_Load(object sender, EventArgs e)
      {
         // Runs once when the panel loads. It first decides whether tabPage8 stays, then reads
         // identity, status and settings from the drive, then reshapes the controls for the
         // product code and firmware version. Order matters: ui32ProductCode and iSoftwareVersion
         // are read before the blocks that test them, and later blocks overwrite texts and
         // visibility set by earlier ones.
         string GUI_Path;
         string StrPw = "";
         // Reference text for the file check; its length sets how many characters of the file are
         // compared.
         string StrPassword = "PASSWORD_PLACEHOLDER";
         // Zero means access granted. A missing file or any mismatch sets it to 1, and the final
         // block re-adds tabPage8 only while it is still 0.
         int iValueSecurity = 0;

         // The password file is looked up in a GUI_Plugins folder below the application's startup
         // folder.
         GUI_Path = System.Windows.Forms.Application.StartupPath;
         
         // The whole load sits in one try whose only catch is for CanOpenException, which is
         // swallowed. A failed SDO read therefore skips every later step without a message, while
         // other exceptions, such as file errors, leave the method.
         try
         {
            if (File.Exists(GUI_Path + "/GUI_Plugins/password.txt"))
            {               
               StreamReader sr = new StreamReader(GUI_Path + "/GUI_Plugins/password.txt");
               // The whole file is read, including any line break, and it must hold at least
               // StrPassword.Length characters to pass.
               StrPw = sr.ReadToEnd();
               sr.Dispose();

               for (int i = 0; i < StrPassword.Length; i++)
               {
                  // Each reference character is raised by i*5, then shifted left 10 and right 11,
                  // which on an int halves it and rounds down. For example, at i = 2 a character
                  // code of 65 becomes (65 + 10) >> 1 = 37, and the file must hold the character
                  // with code 37 at that position. A file shorter than the reference fails at the
                  // first missing position.
                  if ((i >= StrPw.Length) || (((StrPassword[i] + (i * 5)) << 10) >> 11 != StrPw[i]))
                  {
                     iValueSecurity = 1;
                     // The loop does not stop at the first mismatch, so this removal runs once for
                     // every mismatching position.
                     comSelectMonitor.TabPages.Remove(tabPage8);
                  }
               }
               
            }
            else
            {
               // Without the file the result is the same as a wrong entry: flag set and tab
               // removed.
               iValueSecurity = 1;
               comSelectMonitor.TabPages.Remove(tabPage8);
            }

            // Object 0x1018 subindex 2 is the CANopen identity product code. Every
            // product-specific branch below tests it, so it must be read before them. This read
            // uses a fixed timeout of 20 instead of sdoTimeout.
            ui32ProductCode = (uint)canOpen.SdoUl(canNode.NodeId, 0x1018, 2, 20);

            // These reads run for every product before any product-specific change, and a
            // CanOpenException in any of them ends the load here.
            readMode();
            // Button handlers are called directly with sender 0 and null event args so that their
            // read logic is reused.
            btnReadSafeOperation_Click(0, null);
            // Blocks the UI thread for 50 ms before ReadStatus runs.
            Thread.Sleep(50);
            ReadStatus();
            readLimits();
            readRamp();
            readMonitor();
            readPE();
            readVE();
            readGR();
            readFC();
            // First product split. Codes 3243, 3244, 3245 and 3247 lose tabPage4 and the second
            // set of limit and PE controls. Every other code runs readIO and readOutputs instead.
            switch (ui32ProductCode)
            {
               case 3243u:
               case 3244u:
               case 3245u:
               case 3247u:
                  // No Single Axis Device
                  comSelectMonitor.TabPages.Remove(tabPage4);

                  // Within this group only 3243 keeps the settings group, retitled and with its
                  // selector list replaced by two entries; the other three codes hide it.
                  if (ui32ProductCode != 3243u)
                  {
                     grbDualDriveSettings.Visible = false;
                  }
                  else
                  {
                     grbDualDriveSettings.Text = "Belnemex Drive Settings";
                     comDeviceCalrenor.Items.Clear();
                     comDeviceCalrenor.Items.Add("UP to Version GER.1156.010D");
                     comDeviceCalrenor.Items.Add("From Version GER.1156.010E (Diskret)");
                  }

                  lab2ControlModeLimits.Visible = false;
                  teb2ControlModeLimits.Visible = false;
                  lab2UnitLimits.Visible = false;
                  teb2PE.Visible = false;
                  lab2PE.Visible = false;
                  break;

               default:
                  // Code 3248 relabels inputs 16 to 24 and hides the input, output and label
                  // controls it does not use, before readIO and readOutputs run.
                  if (ui32ProductCode == 3248u)
                  {
                     labInput2.Visible = false;
                     labInput3.Visible = false;
                     labInput16.Text = "In1 (16)";
                     labInput17.Text = "In2 (17)";
                     labInput18.Text = "In3 (18)";
                     labInput19.Text = "Safety In1 (19)";
                     labInput20.Text = "Safety In2 (20)";
                     labInput21.Text = "OVC State (21)";
                     labInput22.Text = "OUT1 Error State (22)";
                     labInput23.Text = "Brake Error State (23)";
                     labInput24.Text = "Brake State (24)";
                     labInput24.Visible = false;
                     labInput25.Visible = false;
                     labInput26.Visible = false;
                     labInput27.Visible = false;
                     labInput28.Visible = false;
                     labInput29.Visible = false;
                     labInput30.Visible = false;
                     labInput31.Visible = false;
                     label20.Visible = false;
                     label1.Visible = false;
                     label2.Visible = false;
                     label3.Visible = false;
                     label4.Visible = false;
                     label5.Visible = false;
                     label6.Visible = false;
                     label7.Visible = false;
                     label8.Visible = false;
                     label9.Visible = false;
                     label10.Visible = false;
                     label11.Visible = false;
                     label12.Visible = false;
                     label13.Visible = false;
                     label14.Visible = false;
                     label15.Visible = false;
                     picOut0.Visible = false;
                     picOut17.Visible = false;
                     picOut18.Visible = false;
                     picOut19.Visible = false;
                     picOut20.Visible = false;
                     picOut21.Visible = false;
                     picOut22.Visible = false;
                     picOut23.Visible = false;
                     picOut24.Visible = false;
                     picOut25.Visible = false;
                     picOut26.Visible = false;
                     picOut27.Visible = false;
                     picOut28.Visible = false;
                     picOut29.Visible = false;
                     picOut30.Visible = false;
                     picOut31.Visible = false;
                     picIn2.Visible = false;
                     picIn3.Visible = false;
                     picIn24.Visible = false;
                     picIn25.Visible = false;
                     picIn26.Visible = false;
                     picIn27.Visible = false;
                     picIn28.Visible = false;
                     picIn29.Visible = false;
                     picIn30.Visible = false;
                     picIn31.Visible = false;
                     label16.Text = "Out1 (16)";
                  }
                  readIO();
                  readOutputs();
                  break;
            }

            readVoltageMonitor();
            readOperationTime();
            readManuStatus();
            errorProvider.SetError(btnReadMode, "");
            // The product code is read again here and once more further down; the checks that
            // follow use the value from the last read.
            ui32ProductCode = (uint)canOpen.SdoUl(canNode.NodeId, 0x1018, 2, 20);
            readTemperature();
            // The version checks below (curve size, ripple compensation, status bit labels, device
            // selector) all need iSoftwareVersion, so this read must stay ahead of them.
            iSoftwareVersion = canOpen.SdoUl(canNode.NodeId, 0x3018, 0, sdoTimeout);
            // Pauses 20 ms before object 0x3035 is read.
            Thread.Sleep(20);
            iCLSDevice = canOpen.SdoUl(canNode.NodeId, 0x3035, 0, 20);
            // Probes object 0x2044: a successful read shows the RPM filter label. This catch takes
            // any exception and only hides the label, so a failed probe does not end the load.
            try
            {
               canOpen.SdoUl(canNode.NodeId, 0x2044, 0, sdoTimeout);
               labRPMFilter.Visible = true;
            }
            catch (Exception)
            {

               labRPMFilter.Visible = false;
            }
            ui32ProductCode = (uint)canOpen.SdoUl(canNode.NodeId, 0x1018, 2, 20);
            btnReadChopperVoltage_Click(0, null);

            // Code 3243 presets the cycle time to 300, forces the CanOpen checkbox on and locks
            // it, and hides the position, unit and motor type controls.
            if (ui32ProductCode == 3243u)
            {
               tebCycleTime.Text = "300";
               chkCanOpenCdr.Checked = true;
               chkCanOpenCdr.Enabled = false;
               tebPos1.Visible = false;
               tebPos2.Visible = false;
               labPos1.Visible = false;
               labPos2.Visible = false;
               labResPerRot.Visible = false;
               labResPerRotValue.Visible = false;
               labSelFactor.Visible = false;
               txtSelFactor.Visible = false;
               comUnit.Visible = false;
               labSelUnit.Visible = false;
               labGeteilt.Visible = false;
               labGleich.Visible = false;
               labActualPosition.Visible = false;
               grbSelectMotorType.Visible = false;

            }
            else
            {
               // Every other product loses tabPage11. Codes 3244 and 3247 also relabel the PID
               // fields with object numbers and hide the three unused torque fields.
               comSelectMonitor.TabPages.Remove(tabPage11);
               if ((ui32ProductCode == 3244u) || (ui32ProductCode == 3247u))
               {
                  lab1FluxPid.Text = "Low Freq 206A.1";
                  lab2FluxPid.Text = "High Freq 206A.2";
                  lab3FluxPid.Text = "Volt Min 206A.3";
                  lab4FluxPid.Text = "Volt Max 206A.4";
                  lab5FluxPid.Text = "VelPidOut Min 206A.5";
                  lab1TorqPid.Text = "VelPidOut Max 206A.6";
                  lab2TorqPid.Text = "VelFolErr Win 206A.7";
                  lab3TorqPid.Text = "I Limit 206A.8";
                  lab4TorqPid.Text = "Volt KP 2061.9";

                  lab5TorqPid.Visible = false;
                  lab6TorqPid.Visible = false;
                  lab7TorqPid.Visible = false;

                  teb5TorqPid.Visible = false;
                  teb6TorqPid.Visible = false;
                  teb7TorqPid.Visible = false;

                  grbGenMotParam.Visible = false;
                  lab4ControlMode.Visible = false;
                  teb4ControlMode.Visible = false;
                  lab4UnitControl.Visible = false;
                  grbSelectMotorType.Visible = false;
                  readMotorType();
               }
            }


            // Code 3245 hides auto run and motor type and relabels many status bits. Every other
            // product names bit 31 "I2C TimeOut", and later blocks can still overwrite that: 3246
            // renames it in the last product switch.
            if (ui32ProductCode == 3245u)
            {
               grbAutoRun.Visible = false;
               chkMStatus2.Text = "reserved";
               chkMStatus4.Text = "reserved";
               chkMStatus5.Text = "reserved";
               chkMStatus15.Text = "License Expired";
               chkMStatus16.Text = "reserved";
               chkMStatus17.Text = "reserved";
               chkMStatus18.Text = "reserved";
               chkMStatus19.Text = "reserved";
               chkMStatus20.Text = "Edanis State";
               chkMStatus21.Text = "Sensor Motor 1 Up";
               chkMStatus22.Text = "Sensor Motor 1 Down";
               chkMStatus23.Text = "Sensor Motor 2 Up";
               chkMStatus24.Text = "Sensor Motor 2 Down";
               chkMStatus25.Text = "J. Motor 1 Move Up";
               chkMStatus26.Text = "J. Motor 1 Move Down";
               chkMStatus27.Text = "J. Motor 2 Move Up";
               chkMStatus28.Text = "J. Motor 2 Move Down";
               grbSelectMotorType.Visible = false;
            }
            else
            {
               chkMStatus31.Text = "I2C TimeOut";
            }


            // Safety split. Codes 3756, 3757, 3248 and 3246 get the reduced safety view. Code 3750
            // alone gets tabPage10 and the full safety readout. All other codes lose tabPage10.
            switch (ui32ProductCode)
            {
               case 3750u:
               case 3756u:
               case 3757u:
               case 3248u:
               case 3246u:
                  // These four codes hide the extended safety groups and reinterpret the safety
                  // status bits as reserved, relay error or switch error.
                  if ((ui32ProductCode == 3756u) || (ui32ProductCode == 3757u) || (ui32ProductCode == 3248u) || (ui32ProductCode == 3246u))
                  {
                     readSTOOptions();
                     groupBox4.Visible = false;
                     grbSaftySateC2.Visible = false;
                     grbSBC.Visible = false;
                     grbSlsOptions.Visible = false;
                     rdbSts.Visible = false;
                     rdbSts.Text = "Bit1 (reserved)";
                     ediSS1.Visible = false;
                     labSS1Wait.Visible = false;
                     labChecksum.Visible = false;
                     labActualSpeedCPU1.Visible = false;
                     chkSS1A1.Text = "Bit1 (reserved)";
                     chkSLSA1.Text = "Bit2 (reserved)";
                     chkSBCActive.Text = "Bit3 (reserved)";
                     chkEC1.Text = "Bit4 (reserved)";
                     chkSBCOVC.Text = "Bit5 (reserved)";
                     chkSBCDrvE.Text = "Bit6 (reserved)";
                     chkCPU2Ready.Text = "Bit7 (reserved)";
                     chkSLSError.Text = "Bit 9 (Relais Error)";
                     chkCheckSumErr.Text = "Bit 10 (Switch Error)";
                     chkRelaisState.Visible = false;
                     chkMStatus25.Text = "Safety In1 State";
                     chkMStatus26.Text = "Safety In2 State";
                     chkMStatus27.Text = "Res";
                     chkMStatus28.Text = "Res";
                     btnResetSA.Visible = false;
                     labSafetyReset.Visible = false;
                     // Code 3248 also disables the STO/SS1 group and overwrites the bit 9 text set
                     // just above with "reserved".
                     if (ui32ProductCode == 3248u)
                     {
                        grbStoSs1.Enabled = false;
                        chkSLSError.Text = "Bit 9 (reserved)";
                     }

                     if (ui32ProductCode == 3246u)
                     {
                        comSelectMonitor.TabPages.Remove(tabPage10);
                     }
                  }
                  else
                  {
                     // Guarded with Contains so that the page is never added twice.
                     if (!comSelectMonitor.TabPages.Contains(tabPage10))
                     {
                        comSelectMonitor.TabPages.Add(tabPage10);
                     }
                     readSafetyCPU2State();
                     readSTOOptions();
                     readSBCOptions();
                     readSLSOptions();
                     btnReadSSt2_Click(0, null);
                     btnReadSSt1_Click(0, null);
                     lab1_9V.Text = "24V Current";
                     lab1V.Text = "2.048V";
                     grbMDSModul.Visible = true;
                     grpULC.Visible = true;
                     grpULC.Text = "MDS ";
                     rdb14A.Text = "2 Sens.(old)";
                     rdb35A.Text = "3 Sens.(new)";
                     btnReadULC_Click(0, null);
                  }
                  // In this group only 3248 keeps the settings group, turned into a five-entry
                  // device selector; the other four codes hide it.
                  if (ui32ProductCode == 3248u)
                  {
                     grbDualDriveSettings.Text = "Device Selector";
                     comDeviceCalrenor.Items.Clear();
                     comDeviceCalrenor.Items.Add("Generic ULC Drive");
                     comDeviceCalrenor.Items.Add("6 DOF Motion 1000 defaults");
                     comDeviceCalrenor.Items.Add("NOVA SIM Defaults");
                     comDeviceCalrenor.Items.Add("GER.1167 B737 Aileron");
                     comDeviceCalrenor.Items.Add("GER.1168 Direct Drive180");
                  }
                  else
                  {
                     grbDualDriveSettings.Visible = false;
                  }
                  readMotorType();
                  break;
               default:
                  comSelectMonitor.TabPages.Remove(tabPage10);
                  break;
            }



            // Codes 3754 to 3757 set iCurveSize by firmware version: below 345 it is 2000, and
            // from 345 on it is 1000. For example, version 344 gives 2000 and version 345 gives
            // 1000. All other codes disable rdbFeedback5.
            switch (ui32ProductCode)
            {
               case 3754u:
               case 3755u:
               case 3756u:
               case 3757u:
                  lab1V.Text = "2.048V";
                  labIstV5.Visible = false;
                  lab1_9V.Visible = false;
                  grbSyncMark.Visible = false;
                  rdbFeedback2.Enabled = false;
                  rdbFeedback4.Enabled = false;
                  if (iSoftwareVersion < 345)
                  {
                     iCurveSize = 2000;
                  }
                  else
                  {
                     iCurveSize = 1000;
                  }
                  grpULC.Visible = true;
                  btnReadULC_Click(0, null);
                  grbFanType.Visible = false;
                  btnReadULC_Click(0, null);
                  if ((ui32ProductCode == 3756u) || (ui32ProductCode == 3756u))
                  {
                     rdbFeedback5.Enabled = false;
                  }
                  readMotorType();
                  break;
               default:
                  rdbFeedback5.Enabled = false;
                  break;
            }
            // Runs after the first product switches and before the large switch below.
            updateCycleTestGui();


            // Largest split. The listed codes read the drive instance from 0x3021 and hide most
            // voltage readouts. Any other code reads analog, debounce, input mapping, auto run and
            // option settings instead, and may show a device type selector.
            switch (ui32ProductCode)
            {
               case 3246u:
               case 3248u:
               case 3245u:
               case 3495u:
               case 4010u:
               case 3242u:
               case 3249u:
               case 3243u:
               case 3244u:
               case 3247u:
                  if (ui32ProductCode == 3249u)
                  {
                     grbDualDriveSettings.Visible = false;
                  }
                  // For the listed codes labInstance shows the value read from the drive; the
                  // default branch writes "0" without a read.
                  iDriveInstance = canOpen.SdoUl(canNode.NodeId, 0x3021, 0, 20);
                  labInstance.Text = iDriveInstance.ToString();
                  lab5V.Visible = false;
                  lab3_3V.Visible = false;
                  lab1_9V.Visible = false;
                  labIstV3.Visible = false;
                  labIstV4.Visible = false;
                  labIstV5.Visible = false;
                  lab1V.Text = "2.048V";
                  // These six codes also hide the remaining voltage, temperature, link voltage and
                  // related groups.
                  if ((ui32ProductCode == 3242u) || (ui32ProductCode == 3249u) || (ui32ProductCode == 3243u) || (ui32ProductCode == 3244u) || (ui32ProductCode == 3245u) || (ui32ProductCode == 3247u))
                  {
                     lab1V.Visible = false;
                     lab24V.Visible = false;
                     labIstV6.Visible = false;
                     labIstV2.Visible = false;
                     grbTempearture.Visible = false;
                     grbAdjustLinkVoltage.Visible = false;
                     groupBox3.Visible = false;
                  }
                  // Only 3242, 3248 and 3246 reach the else branch, which sets up feedback system,
                  // motor type and ripple compensation; the other listed codes hide those groups.
                  if ((ui32ProductCode != 3242u) && (ui32ProductCode != 3248u) && (ui32ProductCode != 3246u))
                  {
                     grbFeedbackSystem.Visible = false;
                     chkChangeDirection.Enabled = false;
                     grbSelectMotorType.Visible = false;
                     grpRippleCompensation.Visible = false;
                  }
                  else
                  {
                     if (ui32ProductCode == 3249u)
                     {
                        rdbMotorT1.Enabled = false;
                        rdbMotorT2.Enabled = false;
                        rdbMotorT3.Enabled = false;
                        rdbMotorT4.Enabled = false;
                        rdbMotorT5.Enabled = true;
                        rdbMotorT6.Enabled = false;
                        rdbMotorT1.Enabled = false;
                     }
                     else
                     {
                        rdbMotorT3.Enabled = true;
                        rdbMotorT4.Enabled = true;
                        rdbMotorT5.Enabled = true;
                        rdbMotorT6.Enabled = true;
                        rdbMotorT1.Enabled = false;
                     }
                     readMotorType();
                     // Ripple compensation shows only from firmware 630 on, and only while chkSM19
                     // is unchecked. For example, version 629 hides the group without reading
                     // 0x2063, while version 630 with chkSM19 clear calls readTorqueRipple.
                     if ((iSoftwareVersion < 630) || (chkSM19.Checked == true))
                     {
                        grpRippleCompensation.Visible = false;
                     }
                     else
                     {
                        grpRippleCompensation.Visible = true;
                        readTorqueRipple();
                     }
                     chkTraceD.Text = "Factory";
                     comVaraian.Visible = false;
                     tebRevision.Visible = false;
                     labVariante.Visible = false;
                     labRevision.Visible = false;
                     // Of the codes in this branch, only 3242 shows the calibration group.
                     if ((ui32ProductCode != 3248u) && (ui32ProductCode != 3246u))
                     {
                        grbBissCalibration.Visible = true;
                     }
                     grbFeedbackSystem.Visible = true;
                     grbFeedbackSystem.Enabled = true;
                     if (ui32ProductCode == 3249u)
                     {
                        rdbFeedback1.Enabled = false;
                        rdbFeedback2.Enabled = false;
                        rdbFeedback3.Enabled = false;
                        rdbFeedback4.Enabled = true;
                        rdbFeedback5.Enabled = false;
                        rdbFeedback6.Enabled = false;
                        rdbFeedback7.Enabled = false;
                     }
                     else
                     {
                        rdbFeedback1.Enabled = true;
                        rdbFeedback2.Enabled = false;
                        rdbFeedback3.Enabled = true;
                        rdbFeedback4.Enabled = true;
                        rdbFeedback5.Enabled = true;
                        rdbFeedback6.Enabled = false;
                        rdbFeedback7.Enabled = true;
                     }
                     readFeedbackSystem();
                     // The texts for bits 27 and 28 depend on firmware above 600, or on the code
                     // being 3248. For example, 3242 at version 600 gets "Res" for bits 24 to 28.
                     if ((iSoftwareVersion > 600) || (ui32ProductCode == 3248u))
                     {
                        if ((ui32ProductCode == 3248u) || (ui32ProductCode == 3246u))
                        {
                           chkMStatus27.Text = "STO IN Error";
                           chkMStatus16.Text = "Res";
                           chkMStatus30.Text = "Res";
                        }
                        else
                        {
                           chkMStatus27.Text = "STO Enabled";
                        }
                        chkMStatus28.Text = "STO Switch Error";
                     }
                     else
                     {
                        chkMStatus24.Text = "Res";
                        chkMStatus25.Text = "Res";
                        chkMStatus26.Text = "Res";
                        chkMStatus27.Text = "Res";
                        chkMStatus28.Text = "Res";
                     }
                     // Code 3246 replaces every status bit label set so far, so these texts
                     // override those from all earlier blocks.
                     if (ui32ProductCode == 3246u)
                     {
                        chkMStatus0.Text = "Fault (0)";
                        chkMStatus1.Text = "Over Current  (1)";
                        chkMStatus2.Text = "Driver Fault  (2)";
                        chkMStatus3.Text = "Over Voltage  (3)";
                        chkMStatus4.Text = "Under Voltage  (4)";
                        chkMStatus5.Text = "PSU_Err (5)";
                        chkMStatus14.Text = "Following Err (14)";
                        chkMStatus15.Text = "Overtemp Err (15)";
                        chkMStatus16.Text = "Feedback1 Err (16)";
                        chkMStatus17.Text = "Feedback2 Err (17)";
                        chkMStatus18.Text = "Chopper Err (18)";
                        chkMStatus19.Text = "Res (19)";
                        chkMStatus20.Text = "Broken Belt Err (20)";
                        chkMStatus21.Text = "Reversing Err (21)";
                        chkMStatus22.Text = "Homing Err (22)";
                        chkMStatus23.Text = "Res (23)";
                        chkMStatus24.Text = "Res (24)";
                        chkMStatus25.Text = "CMD Err (25)";
                        chkMStatus26.Text = "EEProm Err (26)";
                        chkMStatus27.Text = "Safety Err1 (27)";
                        chkMStatus28.Text = "Safety Err2 (28)";
                        chkMStatus29.Text = "Res (29)";
                        chkMStatus30.Text = "Res (30)";
                        chkMStatus31.Text = "HW License Err (31)";
                     }
                  }
                  grbResolverSet.Visible = false;
                  grbChopperSettings.Visible = false;
                  grbChopperSettings.Visible = false;
                  grbCamController.Visible = false;
                  grbDebounceTime.Visible = false;
                  grbGearRatio.Visible = false;
                  // Within this group, the feed constant group is shown only for 3242, 3249, 3248
                  // and 3246.
                  if ((ui32ProductCode == 3242u) || (ui32ProductCode == 3249u) || (ui32ProductCode == 3248u) || (ui32ProductCode == 3246u))
                  {
                     grbFeedConstant.Visible = true;
                  }
                  else
                  {
                     grbFeedConstant.Visible = false;
                  }
                  // Codes 3248 and 3246 keep the velocity encoder group visible but disabled; the
                  // other listed codes hide it.
                  if ((ui32ProductCode != 3248u) && (ui32ProductCode != 3246u))
                  {
                     grbVelocityEncoder.Visible = false;
                  }
                  else
                  {
                     grbVelocityEncoder.Enabled = false;
                  }
                  grbSyncMark.Visible = false;
                  // The input mapping group is shown only for 3248.
                  if (ui32ProductCode != 3248u)
                  {
                     grbInputMapping.Visible = false;
                  }
                  else
                  {
                     grbInputMapping.Visible = true;
                  }
                  grbAnalog.Visible = false;
                  grbFanType.Visible = false;
                  teb3ControlModeLimits.Visible = false;
                  lab3ControlModeLimits.Visible = false;
                  lab3UnitLimits.Visible = false;
                  teb4ControlModeLimits.Visible = false;
                  lab4ControlModeLimits.Visible = false;
                  lab4UnitLimits.Visible = false;
                  teb3Ramp.Visible = false;
                  lab3Ramp.Visible = false;
                  lab3UnitRamp.Visible = false;
                  btnErase.Visible = true;
                  btnErase.Text = "Defaults";
                  grbIKers.Visible = false;
                  btnReadDualDrive_Click(0, null);
                  // These overrides must stay after the common hiding at the start of this case:
                  // 3248 and 3246 show the 5 V and 3.3 V readouts again, which were hidden there.
                  if (ui32ProductCode == 3248u)
                  {
                     rdbFeedback1.Enabled = false;
                     rdbFeedback2.Enabled = true;
                     lab5V.Visible = true;
                     lab3_3V.Visible = true;
                     labIstV4.Visible = true;
                     labIstV3.Visible = true;
                     lab1V.Visible = false;
                     labIstV6.Visible = false;
                  }
                  // Code 3246 also disables feedback options 1 to 6 and the write button, so the
                  // feedback system can be viewed but not written from here.
                  if (ui32ProductCode == 3246u)
                  {
                     rdbFeedback1.Enabled = false;
                     rdbFeedback2.Enabled = false;
                     rdbFeedback3.Enabled = false;
                     rdbFeedback4.Enabled = false;
                     rdbFeedback5.Enabled = false;
                     rdbFeedback6.Enabled = false;
                     lab5V.Visible = true;
                     lab3_3V.Visible = true;
                     labIstV4.Visible = true;
                     labIstV3.Visible = true;
                     lab1V.Visible = false;
                     labIstV6.Visible = false;
                     btnWriteFeedbackSystem.Enabled = false;
                  }
                  break;
               // Any product code not listed above lands here.
               default:
                  labInstance.Text = "0";
                  readAnalogSettings();
                  readDebounceTime();
                  readInputMapping();
                  readAutoRun();
                  readMotorType();
                  readOptionCodes();
                  readFeedbackSystem();
                  grpRippleCompensation.Visible = false;
                  // The device type selector appears only for firmware above 304; for example,
                  // version 304 hides it.
                  if (iSoftwareVersion > 304)
                  {
                     grbDualDriveSettings.Visible = true;
                     grbDualDriveSettings.Text = "Select Device Type";
                     // The indexed assignments overwrite entries that must already exist: at least
                     // eight here and six in the next branch, or the indexer throws an
                     // ArgumentOutOfRangeException, which this catch does not handle.
                     if ((ui32ProductCode == 4009u) ||
                        (ui32ProductCode == 4008u) ||
                        (ui32ProductCode == 3754u) ||
                        (ui32ProductCode == 3755u))
                     {
                        comDeviceCalrenor.Text = "GER.1132 / V001";
                        comDeviceCalrenor.Items[0] = "GER.1132 / V001";
                        comDeviceCalrenor.Items[1] = "GER.1132  / V002";  // Item 1
                        comDeviceCalrenor.Items[2] = "GER.1133  / V001";
                        comDeviceCalrenor.Items[3] = "GER.1135  / V001";
                        comDeviceCalrenor.Items[4] = "GER.1138  / V001-V003";
                        comDeviceCalrenor.Items[5] = "GER.1139  / V001";
                        comDeviceCalrenor.Items[6] = "GER.1130 Motion Platform 1000W";
                        comDeviceCalrenor.Items[7] = "Single axis 100W Motor";
                        // After the eight overwritten entries, the list is extended with Add.
                        comDeviceCalrenor.Items.Add("Single axis 200W Motor");
                        comDeviceCalrenor.Items.Add("Single axis 400W Motor");
                        comDeviceCalrenor.Items.Add("Single axis 750W Motor");
                        comDeviceCalrenor.Items.Add("Single axis 1000W Motor");
                     }
                     else if ((ui32ProductCode == 3757u) || (ui32ProductCode == 3756u) ||
                              (ui32ProductCode == 4007u))
                     {
                        comDeviceCalrenor.Text = "GER.1032 CLSP Cyclic";
                        comDeviceCalrenor.Items[0] = "GER.1032 CLSP Cyclic";
                        comDeviceCalrenor.Items[1] = "GER.1079 CLSB Yoke";
                        comDeviceCalrenor.Items[2] = "GER.1081 CLSP Collective Version 2";
                        comDeviceCalrenor.Items[3] = "GER.1089 CLSP L-Motion Unit";
                        comDeviceCalrenor.Items[4] = "GER.1097/1162 CLSP Rudder";
                        comDeviceCalrenor.Items[5] = "unknown device";
                        comDeviceCalrenor.Items.Remove("GER.1137 CLSH yoke");
                        comDeviceCalrenor.Items.Remove("GER.1147 Trim Axis Elevator");
                        comDeviceCalrenor.Items.Remove("GER.1147 Trim Axis Aileron");
                        comDeviceCalrenor.Items.Remove("GER.1147 Trim Axis Rudder");
                        comDeviceCalrenor.Items.Remove("unknown device");
                     }
                     else
                     {
                        // Remaining codes in the default branch hide the selector.
                        grbDualDriveSettings.Visible = false;
                     }
                     btnReadDualDrive_Click(0, null);
                  }
                  else
                  {
                     grbDualDriveSettings.Visible = false;
                  }
                  break;
            }
            // Runs after all product-specific visibility changes.
            enableDisableDriveMode();

            // Called directly so that the current cam controller selection is applied.
            comCamController_SelectedIndexChanged(0, null);
            // Setting SelectedIndex raises SelectedIndexChanged whenever the index actually
            // changes.
            combSelectMonitor.SelectedIndex = 0;
            // Object 0x608F subindex 1 holds the encoder increments. It is stored before the sync
            // mark handler on the next line runs.
            iEcoderIncrementsPerRevolution = canOpen.SdoUl(canNode.NodeId, 0x608F, 1, sdoTimeout);
            comSyncMark_SelectedIndexChanged(0, null);
            // Processor type from object 0x3030. A value of 1 fills the resolver frequency list
            // with 2 kHz to 20 kHz in 1 kHz steps (19 entries) and preselects 5 kHz. Any other
            // value disables the resolution selector.
            iProcessorType = canOpen.SdoUl(canNode.NodeId, 0x3030, 0, 20);

            if (iProcessorType == 1)
            {
               {
                  comResolverFrequ.Text = "5kHz";
                  comResolverFrequ.Items.Clear();
                  comResolverFrequ.Items.Add("2kHz");
                  comResolverFrequ.Items.Add("3kHz");
                  comResolverFrequ.Items.Add("4kHz");
                  comResolverFrequ.Items.Add("5kHz");
                  comResolverFrequ.Items.Add("6kHz");
                  comResolverFrequ.Items.Add("7kHz");
                  comResolverFrequ.Items.Add("8kHz");
                  comResolverFrequ.Items.Add("9kHz");
                  comResolverFrequ.Items.Add("10kHz");
                  comResolverFrequ.Items.Add("11kHz");
                  comResolverFrequ.Items.Add("12kHz");
                  comResolverFrequ.Items.Add("13kHz");
                  comResolverFrequ.Items.Add("14kHz");
                  comResolverFrequ.Items.Add("15kHz");
                  comResolverFrequ.Items.Add("16kHz");
                  comResolverFrequ.Items.Add("17kHz");
                  comResolverFrequ.Items.Add("18kHz");
                  comResolverFrequ.Items.Add("19kHz");
                  comResolverFrequ.Items.Add("20kHz");
               }
            }
            else
            {
               comResolverResolution.Enabled = false;
            }
            // Runs for both processor types.
            readResolverSettings();
            // Reached only when no CanOpenException occurred above. The tab, the feedback system
            // group and the identity, fan type and test mode reads return only when the password
            // check left iValueSecurity at 0.
            if (iValueSecurity == 0)
            {
               if (!comSelectMonitor.TabPages.Contains(tabPage8))
               {
                  comSelectMonitor.TabPages.Add(tabPage8);
               }
               grbFeedbackSystem.Enabled = true;
               btnReadIdentity_Click(0, null);
               btnReadFanType_Click(0, null);
               btnReadTestMode_Click(0, null);
            }

         }
         catch (CanOpenException)
         {

         }
      }
   }
}
