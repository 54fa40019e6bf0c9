/*
 * Writes a drive configuration into a CAN node's EEPROM when the write button is clicked. The
 * product code held in ui32ProductCode picks one of several branches. Inside a branch, the
 * selected entry of comDeviceCalrenor and the state of the radio buttons and check boxes pick
 * which EEPROM index and value pairs go out through WriteEepromData. Most branches then send an
 * NMT ResetNode to canNode.NodeId through canOpen, and some wait about two seconds while still
 * pumping window messages. The button is disabled for the whole run and enabled again on every
 * path, including the exception path. Nothing is returned; a failure shows only as error-provider
 * text on the button.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Resources;

namespace SybeLio
{
    public partial class Panel : VelbeFen.CanPlugin.CanPluginBase
    {
        #region H_bridge
        /// <summary>
        /// Writes the drive configuration for the detected product into the node's EEPROM. The
        /// outer branch is chosen by ui32ProductCode and the inner switch by the selected entry in
        /// comDeviceCalrenor. Each WriteEepromData call takes an EEPROM index followed by the value.
        /// Writes are sent strictly in the order shown, so when one index is written twice the
        /// later value is the one that stays.
        /// </summary>
        private void btnWriteDualDrive_Click(object sender, EventArgs e)
        {
            // All branches sit inside one try, so an exception from any write or from the NMT send
            // skips every later write of that click. Writes issued before the failure are not
            // undone here.
            try
            {
                // Disabling comes first because later steps call Application.DoEvents. Queued
                // clicks are processed during those calls, and a disabled button cannot start a
                // second run while this one is still going.
                btnWriteDualDrive.Enabled = false;
                // DisablePwProtection runs before the first WriteEepromData on every path.
                // Whatever it does to the node therefore comes before any configuration value is
                // sent.
                DisablePwProtection();
                // The product codes in this condition share the index-29 table below. The one
                // exception is 3248, which is split off first and uses a different set of EEPROM
                // indices.
                if ((ui32ProductCode == 4009) || (ui32ProductCode == 4008) || (ui32ProductCode == 3754) || (ui32ProductCode == 3755) || (ui32ProductCode == 3248)) //hbridgemini plus
                {
                    // Product 3248 keeps its setting in indices 19 and 18, bracketed by writes to
                    // index 1. Unlike its sibling codes, it is also reset and waited on
                    // afterwards.
                    if (ui32ProductCode == 3248)
                    {
                        // Only selections 0 to 4 write anything. Any other index, including -1
                        // when the combo box has no selection, sends no writes, but the node is
                        // still reset and the wait still runs.
                        switch (comDeviceCalrenor.SelectedIndex)
                        {
                            case 0:
                                // Case 0 writes index 1 with 0 both before and after the 19/18
                                // pair. Index 18 is fixed at 0 here, whereas cases 1 and 2 take it
                                // from the axis combo box.
                                WriteEepromData(1, 0);
                                WriteEepromData(19, 100);
                                WriteEepromData(18, 0);
                                WriteEepromData(1, 0);
                                break;                            
                            case 1:
                                // Cases 1 and 2 show the axis selector and its label, then pass
                                // cmbSelectAxis.SelectedIndex straight to index 18. For example,
                                // with the second axis entry chosen, 18 receives 1. With no entry
                                // chosen, a ComboBox reports -1, and that value is what gets
                                // passed.
                                cmbSelectAxis.Visible = true;
                                labAxis.Visible = true;
                                WriteEepromData(1, 0);
                                WriteEepromData(19, 101);
                                WriteEepromData(18, cmbSelectAxis.SelectedIndex);
                                WriteEepromData(1, 0);
                                break;
                            // Case 2 differs from case 1 only in the value for index 19: 102 here
                            // against 101. The axis handling is the same.
                            case 2:
                                cmbSelectAxis.Visible = true;
                                labAxis.Visible = true;
                                WriteEepromData(1, 0);
                                WriteEepromData(19, 102);
                                WriteEepromData(18, cmbSelectAxis.SelectedIndex);
                                WriteEepromData(1, 0);
                                break;
                            // Cases 3 and 4 write only indices 1 and 19. Index 18 therefore keeps
                            // whatever the node already held from an earlier write.
                            case 3:
                                WriteEepromData(1, 0);
                                WriteEepromData(19, 23);
                                break;
                            case 4:
                                WriteEepromData(1, 0);
                                WriteEepromData(19, 62);
                                break;
                        }
                        // The reset is sent only after every write of the selected case has gone
                        // out. The error text on the button is cleared only once the reset has
                        // been sent without throwing.
                        this.canOpen.SendNmt(this.canNode.NodeId, VelbeFen.Communication.NmtCommands.ResetNode);
                        this.errorProvider.SetError(this.btnWriteDualDrive, "");
                        // Four pairs of a 500 ms sleep and DoEvents block the UI thread for about
                        // two seconds in total. Between the pieces, the window repaints and
                        // handles queued messages, while the button stays disabled so no new click
                        // can restart the write.
                        System.Threading.Thread.Sleep(500);
                        System.Windows.Forms.Application.DoEvents();
                        System.Threading.Thread.Sleep(500);
                        System.Windows.Forms.Application.DoEvents();                        
                        System.Threading.Thread.Sleep(500);
                        System.Windows.Forms.Application.DoEvents();                        
                        System.Threading.Thread.Sleep(500);
                        System.Windows.Forms.Application.DoEvents();
                        // The button comes back only after the whole wait, so the next write
                        // cannot start while the node is still restarting.
                        btnWriteDualDrive.Enabled = true;                        
                    }
                    else
                    {
                        // For the other products in this group, each selection maps to one value
                        // for index 29. No reset, no wait and no clearing of earlier error text
                        // follow.
                        switch (comDeviceCalrenor.SelectedIndex)
                        {
                            // Selections without a case (12, 13, 15, 20 to 25, and anything above
                            // 30 or -1) send no write at all, yet the button is still enabled
                            // again at the end.
                            case 0://DMI
                                WriteEepromData(29,40);
                                break;
                            case 1://HoverVA
                                WriteEepromData(29, 41);
                                break;
                            case 2://MMI
                                WriteEepromData(29, 42);
                                break;
                            case 3://SMI
                                WriteEepromData(29, 43);
                                break;
                            case 4://Hover
                                WriteEepromData(29, 44);
                                break;
                            case 5://Dynamic
                                WriteEepromData(29, 45);
                                break;
                            case 6://HillHolder
                                WriteEepromData(29, 17);
                                break;
                            // Several list entries map onto the same index-29 value. Entries 7 and
                            // 16 both send 14, entries 8 and 17 both send 15, and entries 9, 18
                            // and 19 all send 16.
                            case 7://Virt1Axis
                                WriteEepromData(29, 14);
                                break;
                            case 8://Virt2Axis
                                WriteEepromData(29, 15);
                                break;
                            case 9://Add1Axis
                                WriteEepromData(29, 16);
                                break;
                            // Cases 10 and 11 use the values 18 and 19, which sit between the
                            // value 17 of case 6 and the range 40 to 46 used elsewhere.
                            case 10://HillHolder different
                                WriteEepromData(29, 18);
                                break;
                            case 11://Add1Axis different
                                WriteEepromData(29, 19);
                                break;
                            // Case 14 sends 23, the same value the 3248 branch writes to index 19
                            // for its case 3.
                            case 14:
                                WriteEepromData(29, 23);
                                break;
                            case 16://Virt1Axis
                                WriteEepromData(29, 14);
                                break;
                            case 17://Virt2Axis
                                WriteEepromData(29, 15);
                                break;
                            case 18://Add1Axis
                                WriteEepromData(29, 16);
                                break;
                            case 19:
                                WriteEepromData(29, 16);
                                break;
                            // Cases 26 to 30 send 46, 60, 61, 62 and 63 in turn. Entry 29
                            // therefore shares the value 62 with case 4 of the 3248 branch,
                            // although there it goes to a different index.
                            case 26:
                                WriteEepromData(29, 46);
                                break;
                            case 27:
                                WriteEepromData(29, 60);
                                break;
                            case 28:
                                WriteEepromData(29, 61);
                                break;
                            case 29:
                                WriteEepromData(29, 62);
                                break;
                            case 30:
                                WriteEepromData(29, 63);
                                break;
                        }
                        // This branch leaves any earlier error-provider text on the button as it
                        // was, because it never calls SetError.
                        btnWriteDualDrive.Enabled = true;
                    }
                }
                else if ((ui32ProductCode == 3756) || (ui32ProductCode == 4007) || (ui32ProductCode == 3757)) //top-h-brige
                {                    
                    // In this group every listed case writes index 29 first. The extra indices
                    // that follow depend mostly on rdbnCh, and for case 0 also on the node id.
                    switch (comDeviceCalrenor.SelectedIndex)
                    {
                        case 0: //DMI CAN1
                            WriteEepromData(29, 4);
                            if (rdbnCh.Checked)
                            {
                                // With rdbnCh checked, nodes 1 and 3 receive one set of values for
                                // indices 7, 8, 132 and 133, and every other node id receives a
                                // second set. Index 6 is 0 in both.
                                if ((canNode.NodeId == 1) || (canNode.NodeId == 3))
                                {
                                    WriteEepromData(6, 0);
                                    WriteEepromData(7, 7);
                                    WriteEepromData(8, 770);
                                    WriteEepromData(132, 50661);
                                    WriteEepromData(133, 29353);
                                }
                                else
                                {
                                    WriteEepromData(6, 0);
                                    WriteEepromData(7, 63);
                                    WriteEepromData(8, 1537);
                                    WriteEepromData(132, 0);
                                    WriteEepromData(133, 0);
                                }
                            }
                            else
                            {
                                // With rdbnCh unchecked, all five indices are written as 0.
                                // Clearing the box and writing again therefore removes values an
                                // earlier write had placed there.
                                WriteEepromData(6, 0);
                                WriteEepromData(7, 0);
                                WriteEepromData(8, 0);
                                WriteEepromData(132, 0);
                                WriteEepromData(133, 0);
                            }
                            break;
                        // Cases 1 and 3 send only index 29, with 5 and 9. The extra indices
                        // written by cases 0 and 2 stay as they were on the node.
                        case 1: //Hover with velocity autogrip CAN3
                            WriteEepromData(29, 5);
                            break;
                        case 2: //Double helices CAN3
                            WriteEepromData(29, 10);
                            // Case 2 uses index 9 where case 0 uses 132 and 133. Checked gives 0,
                            // 1799, 769 and 769 for indices 6 to 9; unchecked gives zeros.
                            if (rdbnCh.Checked)
                            {
                                WriteEepromData(6, 0);
                                WriteEepromData(7, 1799);
                                WriteEepromData(8, 769);
                                WriteEepromData(9, 769);
                            }
                            else
                            {
                                WriteEepromData(6, 0);
                                WriteEepromData(7, 0);
                                WriteEepromData(8, 0);
                                WriteEepromData(9, 0);
                            }
                            break;
                        case 3: //Hover with velocity normal
                            WriteEepromData(29, 9);
                            break;
                        case 4://UDR motomatic 3.2
                            WriteEepromData(29, 11);
                            // Index 293 carries both the selection and the check box. Case 4
                            // writes 0 or 1, and case 28 writes 2 or 3. For example, case 28 with
                            // rdbnCh unchecked sends 34 to index 29 and 3 to index 293.
                            if (rdbnCh.Checked)
                            {
                                WriteEepromData(293, 0);
                            }
                            else
                            {
                                WriteEepromData(293, 1);
                            }
                            break;
                        // Case labels need not be in order in a C# switch. Selection 9 sends 23 to
                        // index 29, and selection 5 sends 65534.
                        case 9: //DMS
                            WriteEepromData(29, 23);
                            break;
                        case 5: //DMS ch.xx
                            WriteEepromData(29, 65534);
                            break;  
                        case 28:
                            WriteEepromData(29, 34);
                            if (rdbnCh.Checked)
                            {
                                WriteEepromData(293, 2);
                            }
                            else
                            {
                                WriteEepromData(293, 3);
                            }
                            break;                    
                        // Selections 6, 7 and 8, and every index without a case, send no EEPROM
                        // write, but the node is still reset below.
                        case 6:
                            break;
                        case 7:
                            break;
                        case 8:
                            break;
                        default:
                            break;
                    }
                    // Here the reset is followed straight away by enabling the button, with no
                    // wait and no clearing of the error text.
                    this.canOpen.SendNmt(this.canNode.NodeId, VelbeFen.Communication.NmtCommands.ResetNode);
                    btnWriteDualDrive.Enabled = true;
                }
                else
                {
                    // The H-bridge-mini codes, the power-module code 3243 and every other product
                    // code share the reset-and-wait sequence at the end of this else block.
                    if ((ui32ProductCode == 3242) || (ui32ProductCode == 3249)) //H-bridge-mini
                    {
                        // Every selection except 38 first writes index 1 with 0 and indices 180
                        // and 181 with 65535. This includes selections that fall to the default
                        // case. For entry 38, those three indices keep their earlier values.
                        if (comDeviceCalrenor.SelectedIndex != 38)
                        {
                            WriteEepromData(1, 0);
                            WriteEepromData(180, 65535);
                            WriteEepromData(181, 65535);
                        }
                        switch (comDeviceCalrenor.SelectedIndex)
                        {
                            // In case 0, rdblCh wins over chkDMSI2C. With both checked, index 18
                            // gets 2 and indices 30 and 31 are not written. With only chkDMSI2C
                            // checked, 30 gets 534, 31 gets 0, and 18 gets 4 or 3 depending on
                            // rdbrCh.
                            case 0:
                                WriteEepromData(19, 36);
                                if (rdblCh.Checked)
                                {
                                    WriteEepromData(18, 2);
                                }
                                else if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(30, 534);
                                    WriteEepromData(31, 0);
                                    if (rdbrCh.Checked)
                                    {
                                        WriteEepromData(18, 4);
                                    }
                                    else
                                    {
                                        WriteEepromData(18, 3);
                                    }
                                }
                                else
                                {
                                    WriteEepromData(18, 0);
                                }
                                // Cases 0 to 25 assign SelectedIndex the same value the switch
                                // just matched. Only the default case moves the combo box to a
                                // different entry.
                                comDeviceCalrenor.SelectedIndex = 0;
                                break;

                            // In case 4, index 18 can be written several times. Each later check
                            // overwrites the earlier one, and the node keeps the last value sent.
                            case 4:
                                WriteEepromData(19, 20);
                                WriteEepromData(30, 530);
                                WriteEepromData(31, 0);
                                if (rdbnCh.Checked)
                                {
                                   WriteEepromData(18, 0);
                                }
                                // Under rdblCh, chk50Nm unchecked gives 1. Checked gives 5 with
                                // chk25 or 3 without it.
                                if (rdblCh.Checked)
                                {
                                   if (!chk50Nm.Checked)
                                   {
                                       WriteEepromData(18, 1);
                                   }
                                   else 
                                   {
                                       if (chk25.Checked)
                                       {
                                           WriteEepromData(18, 5);
                                       }
                                       else
                                       {
                                           WriteEepromData(18, 3);
                                       }
                                   }
                                }
                                if (rdbrCh.Checked)
                                {
                                    WriteEepromData(18, 2);
                                }
                                // The rdbAny, rdbCyclic and rdbJoystick checks run last, so they
                                // override any channel-based value. For example, rdblCh with
                                // chk50Nm and no chk25 first sends 3; if rdbAny is also checked, 4
                                // follows and is the value that stays.
                                if (rdbAny.Checked)
                                {
                                    if (chk25.Checked)
                                    {
                                        WriteEepromData(18, 6);
                                    }
                                    else
                                    {
                                        WriteEepromData(18, 4);
                                    }
                                }
                                else if (rdbCyclic.Checked)
                                {
                                    WriteEepromData(18, 7);
                                }
                                else if (rdbJoystick.Checked)
                                {
                                    WriteEepromData(18, 8);
                                }
                                comDeviceCalrenor.SelectedIndex = 4;
                                // Index 44 is written after the combo box assignment and depends
                                // only on chkDMSI2C: 1 when checked, 0 otherwise.
                                if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(44, 1);                                
                                }
                                else
                                {
                                    WriteEepromData(44, 0);
                                }
                                break;

                            // In case 6, chkDMSI2C sets index 18 to 2 and index 30 to 534;
                            // unchecked writes 0 to both. rdblCh then sets index 44 to 4 and index
                            // 410 to 1, or 0 and 0 without it.
                            case 6:
                                WriteEepromData(19, 13);
                                if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(18, 2);
                                    WriteEepromData(30, 534);
                                    WriteEepromData(31, 0);
                                }
                                else
                                {
                                    WriteEepromData(18, 0);
                                    WriteEepromData(30, 0);
                                    WriteEepromData(31, 0);
                                }
                                if (rdblCh.Checked)
                                {
                                    WriteEepromData(44, 4);
                                    WriteEepromData(410, 1);
                                }
                                else
                                {
                                    WriteEepromData(44, 0);
                                    WriteEepromData(410, 0);
                                }
                                comDeviceCalrenor.SelectedIndex = 6;
                                break;

                            // Cases 7, 8 and 9 are identical apart from index 18, which receives
                            // 1, 2 and 3 respectively. All three send 530 to index 30 and 32 to
                            // index 19.
                            case 7:
                                WriteEepromData(30, 530);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 32);
                                WriteEepromData(18, 1);
                                comDeviceCalrenor.SelectedIndex = 7;
                                break;
                            case 8:
                                WriteEepromData(30, 530);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 32);
                                WriteEepromData(18, 2);
                                comDeviceCalrenor.SelectedIndex = 8;
                                break;
                            case 9:
                                WriteEepromData(30, 530);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 32);
                                WriteEepromData(18, 3);
                                comDeviceCalrenor.SelectedIndex = 9;
                                break;

                            // In case 10, rdbnCh picks the value for index 19: 31 with 18 at 0.
                            // Otherwise 19 gets 37, and 18 is 1 with rdbrCh or 0 without it.
                            // Indices 30 and 31 are zeroed either way.
                            case 10:
                                WriteEepromData(30, 0);
                                WriteEepromData(31, 0);
                                if (rdbnCh.Checked)
                                {
                                    WriteEepromData(19, 31);
                                    WriteEepromData(18, 0);
                                }
                                else
                                {
                                    WriteEepromData(19, 37);
                                    if (rdbrCh.Checked)
                                    {
                                        WriteEepromData(18, 1);
                                    }
                                    else
                                    {
                                        WriteEepromData(18, 0);
                                    }
                                }
                                comDeviceCalrenor.SelectedIndex = 10;
                                break;

                            // Case 13 writes the same index 19 value as case 6. Here index 18 is
                            // fixed at 1 and index 30 at 0 whatever chkDMSI2C says, while 44 and
                            // 410 follow rdblCh as in case 6.
                            case 13:
                                WriteEepromData(30, 0);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 13);
                                WriteEepromData(18, 1);
                                if (rdblCh.Checked)
                                {
                                    WriteEepromData(44 , 4);
                                    WriteEepromData(410, 1);
                                }
                                else
                                {
                                    WriteEepromData(44, 0);
                                    WriteEepromData(410, 0);
                                }
                                comDeviceCalrenor.SelectedIndex = 13;
                                break;
                            // Cases 16 to 19 and 22 to 24 share 530 for index 30, 0 for 31 and 24
                            // for 19. Index 18 steps from 0 to 6 across them: 16 gives 0, 19 gives
                            // 3, 22 gives 4, 24 gives 6. Index 410 then comes from the
                            // option-button chain.
                            case 16:
                                WriteEepromData(30, 530);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 24);
                                WriteEepromData(18, 0);
                                // This is an else-if chain, so only the first checked button in
                                // the order rdbAny, rdbrCh, rdbJoystick, rdblCh sets index 410 (5,
                                // 4, 3, 6). With none of them checked, 410 gets 2. For example,
                                // case 23 with rdbJoystick sends 5 to index 18 and 3 to index 410.
                                if (rdbAny.Checked)
                                {
                                    WriteEepromData(410, 5);
                                }
                                else if (rdbrCh.Checked)
                                {
                                    WriteEepromData(410, 4);
                                }
                                else if (rdbJoystick.Checked)
                                {
                                    WriteEepromData(410, 3);
                                }
                                else if (rdblCh.Checked)
                                {
                                    WriteEepromData(410, 6);
                                }
                                else
                                {
                                    WriteEepromData(410, 2);
                                }
                                comDeviceCalrenor.SelectedIndex = 16;
                                break;
                            case 17:
                                WriteEepromData(30, 530);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 24);
                                WriteEepromData(18, 1);
                                if (rdbAny.Checked)
                                {
                                    WriteEepromData(410, 5);
                                }
                                else if (rdbrCh.Checked)
                                {
                                    WriteEepromData(410, 4);
                                }
                                else if (rdbJoystick.Checked)
                                {
                                    WriteEepromData(410, 3);
                                }
                                else if (rdblCh.Checked)
                                {
                                    WriteEepromData(410, 6);
                                }
                                else
                                {
                                    WriteEepromData(410, 2);
                                }
                                comDeviceCalrenor.SelectedIndex = 17;
                                break;
                            case 18:
                                WriteEepromData(30, 530);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 24);
                                WriteEepromData(18, 2);
                                if (rdbAny.Checked)
                                {
                                    WriteEepromData(410, 5);
                                }
                                else if (rdbrCh.Checked)
                                {
                                    WriteEepromData(410, 4);
                                }
                                else if (rdbJoystick.Checked)
                                {
                                    WriteEepromData(410, 3);
                                }
                                else if (rdblCh.Checked)
                                {
                                    WriteEepromData(410, 6);
                                }
                                else
                                {
                                    WriteEepromData(410, 2);
                                }
                                comDeviceCalrenor.SelectedIndex = 18;
                                break;
                            case 19:
                                WriteEepromData(30, 530);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 24);
                                WriteEepromData(18, 3);
                                if (rdbAny.Checked)
                                {
                                    WriteEepromData(410, 5);
                                }
                                else if (rdbrCh.Checked)
                                {
                                    WriteEepromData(410, 4);
                                }
                                else if (rdbJoystick.Checked)
                                {
                                    WriteEepromData(410, 3);
                                }
                                else if (rdblCh.Checked)
                                {
                                    WriteEepromData(410, 6);
                                }
                                else
                                {
                                    WriteEepromData(410, 2);
                                }
                                comDeviceCalrenor.SelectedIndex = 19;
                                break;
                            // In case 20, rdblCh writes only index 44 with 4 and leaves 410 as it
                            // was. Without rdblCh, both 44 and 410 are set to 0.
                            case 20:
                                WriteEepromData(30, 534);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 33);
                                if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(18, 2);
                                }
                                else
                                {
                                    WriteEepromData(18, 0);
                                }
                                if (rdblCh.Checked)
                                {
                                    WriteEepromData(44, 4);
                                }
                                else
                                {
                                    WriteEepromData(44, 0);
                                    WriteEepromData(410, 0);
                                }
                                comDeviceCalrenor.SelectedIndex = 20;
                                break;
                            // Case 21 writes no value to index 30 or 31, so those keep what the
                            // node held. Index 18 is 0 with rdblCh or 4 otherwise, and index 44
                            // follows chkDMSI2C.
                            case 21:
                                WriteEepromData(19, 34);
                                if (rdblCh.Checked)
                                {
                                    WriteEepromData(18, 0);
                                }
                                else
                                {                                
                                    WriteEepromData(18, 4);
                                }
                                if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(44, 1);
                                }
                                else
                                {
                                    WriteEepromData(44, 0);
                                }
                                comDeviceCalrenor.SelectedIndex = 21;
                                break;
                            case 22:
                                WriteEepromData(30, 530);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 24);
                                WriteEepromData(18, 4);
                                if (rdbAny.Checked)
                                {
                                    WriteEepromData(410, 5);
                                }
                                else if (rdbrCh.Checked)
                                {
                                    WriteEepromData(410, 4);
                                }
                                else if (rdbJoystick.Checked)
                                {
                                    WriteEepromData(410, 3);
                                }
                                else if (rdblCh.Checked)
                                {
                                    WriteEepromData(410, 6);
                                }
                                else
                                {
                                    WriteEepromData(410, 2);
                                }
                                comDeviceCalrenor.SelectedIndex = 22;
                                break;
                            case 23:
                                WriteEepromData(30, 530);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 24);
                                WriteEepromData(18, 5);
                                if (rdbAny.Checked)
                                {
                                    WriteEepromData(410, 5);
                                }
                                else if (rdbrCh.Checked)
                                {
                                    WriteEepromData(410, 4);
                                }
                                else if (rdbJoystick.Checked)
                                {
                                    WriteEepromData(410, 3);
                                }
                                else if (rdblCh.Checked)
                                {
                                    WriteEepromData(410, 6);
                                }
                                else
                                {
                                    WriteEepromData(410, 2);
                                }
                                comDeviceCalrenor.SelectedIndex = 23;
                                break;
                            case 24:
                                WriteEepromData(30, 530);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 24);
                                WriteEepromData(18, 6);
                                if (rdbAny.Checked)
                                {
                                    WriteEepromData(410, 5);
                                }
                                else if (rdbrCh.Checked)
                                {
                                    WriteEepromData(410, 4);
                                }
                                else if (rdbJoystick.Checked)
                                {
                                    WriteEepromData(410, 3);
                                }
                                else if (rdblCh.Checked)
                                {
                                    WriteEepromData(410, 6);
                                }
                                else
                                {
                                    WriteEepromData(410, 2);
                                }
                                comDeviceCalrenor.SelectedIndex = 24;
                                break;
                            // Case 25 shares 34 for index 19 with cases 21 and 36 but zeroes index
                            // 30. Index 18 is 5 with rdbrCh or 1 otherwise.
                            case 25:
                                WriteEepromData(30, 0);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 34);
                                if (rdbrCh.Checked)
                                {
                                    WriteEepromData(18, 5);
                                }
                                else
                                {
                                    WriteEepromData(18, 1);
                                }
                                if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(44, 1);
                                }
                                else
                                {
                                    WriteEepromData(44, 0);
                                }
                                comDeviceCalrenor.SelectedIndex = 25;
                                break;
                            // From case 31 onward, no case writes SelectedIndex back. In case 31,
                            // index 18 is 0 with rdblCh and 1 otherwise.
                            case 31:
                                WriteEepromData(30, 530);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 38);
                                if (rdblCh.Checked)
                                {
                                    WriteEepromData(18, 0);
                                }
                                else
                                {
                                    WriteEepromData(18, 1);
                                }
                                break;
                            case 32:
                                WriteEepromData(30, 530);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 39);
                                WriteEepromData(18, 0);
                                break;
                            // Case 34 enables the three channel buttons before reading them. Index
                            // 18 becomes 1 for rdblCh, 2 for rdbrCh and 0 for anything else.
                            case 34:
                                WriteEepromData(30, 541);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 25);
                                rdblCh.Enabled = true;
                                rdbrCh.Enabled = true;
                                rdbnCh.Enabled = true;      
                                if (rdblCh.Checked)
                                {
                                    WriteEepromData(18, 1);
                                }
                                else if (rdbrCh.Checked)
                                {
                                    WriteEepromData(18, 2);
                                }
                                else
                                {
                                    WriteEepromData(18, 0);
                                }
                                break;
                            // Cases 35 and 36 take no input from the form. Each sends a fixed set
                            // of four values.
                            case 35:
                                WriteEepromData(30, 552);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 26);
                                WriteEepromData(18, 0);
                                break;
                            case 36:
                                WriteEepromData(30, 577);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 34);
                                WriteEepromData(18, 3);
                                break;
                            // In case 37, index 18 is 0 when rdbnCh is checked and 1 otherwise,
                            // the reverse of the test used in case 31.
                            case 37:
                                WriteEepromData(30, 603);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 27);
                                if (rdbnCh.Checked)
                                {
                                    WriteEepromData(18, 0);
                                }
                                else
                                {
                                    WriteEepromData(18, 1);
                                }
                                break;
                            // Selection 38 is the only one that skips the writes to indices 1, 180
                            // and 181 made before the switch.
                            case 38:
                                WriteEepromData(30, 632);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 30);
                                WriteEepromData(18, 0);
                                break;
                            // Cases 39 to 42 share 632 for index 30 and 28 for index 19. Index 18
                            // receives 4, 5, 6 and 3 respectively.
                            case 39:
                                WriteEepromData(30, 632);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 28);
                                WriteEepromData(18, 4);
                                break;
                            case 40:
                                WriteEepromData(30, 632);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 28);
                                WriteEepromData(18, 5);
                                break;
                            case 41:
                                WriteEepromData(30, 632);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 28);
                                WriteEepromData(18, 6);
                                break;
                            case 42:
                                WriteEepromData(30, 632);
                                WriteEepromData(31, 0);
                                WriteEepromData(19, 28);
                                WriteEepromData(18, 3);
                                break;
                            // Every selection without its own case lands here, for example 1, 2,
                            // 3, 5, 11, 12, 14, 15, 26 to 30, 33, anything above 42, and -1. Each
                            // writes 13 to index 19 and 0 to index 18 without touching index 30,
                            // then moves the combo box to entry 6.
                            default:
                                WriteEepromData(19, 13);
                                WriteEepromData(18, 0);                            
                                comDeviceCalrenor.SelectedIndex = 6;
                                break;

                        }
                    }
                    else if (ui32ProductCode == 3243) //Power-module
                    {
                        // For the power module, only selections 0 and 1 write anything, to index
                        // 334 and, for 1, also index 30. Any other selection still gets the reset
                        // and the wait below.
                        switch (comDeviceCalrenor.SelectedIndex)
                        {
                            case 0: //DMI
                                WriteEepromData(334, 0);
                                break;
                            case 1: //DMI without master old I2C
                                WriteEepromData(334, 1);
                                WriteEepromData(30, 591);
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // For every remaining product code, the text of tebDisplayContOffs is
                        // converted by strToInt and written to index 992 before the switch. This
                        // happens for all selections, including those with no case.
                        WriteEepromData(992, strToInt(this.tebDisplayContOffs.Text));
                        switch (comDeviceCalrenor.SelectedIndex)
                        {
                            // Every case here writes indices 1007 and 1006, zeroes 165, 166, 400
                            // and 401, and sets 228 from chkDMSI2C. In case 0, index 234 is set by
                            // three separate ifs, so with several buttons checked the last, rdbrCh
                            // giving 3, stays. With none checked, 234 is not written.
                            case 0:
                                WriteEepromData(1007, 0);
                                WriteEepromData(1006, 12);
                                WriteEepromData(165,  0);
                                WriteEepromData(166,  0);
                                WriteEepromData(400,  0);
                                WriteEepromData(401,  0);
                                if (rdbnCh.Checked)
                                {
                                    WriteEepromData(234, 0);
                                }
                                if (rdblCh.Checked)
                                {
                                    WriteEepromData(234, 1);
                                }
                                if (rdbrCh.Checked)
                                {
                                    WriteEepromData(234, 3);
                                }
                                if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(228,  1);
                                }
                                else
                                {
                                    WriteEepromData(228,  0);
                                }
                                break;
                            // Cases 1 to 4 differ only in the pair for 1007 and 1006: 0 and 2, 5
                            // and 2, 2 and 2, and 3 and 20. Each also sends 0 to index 234.
                            case 1:
                                WriteEepromData(1007, 0);
                                WriteEepromData(1006, 2);
                                WriteEepromData(165, 0);
                                WriteEepromData(166, 0);
                                WriteEepromData(400, 0);
                                WriteEepromData(401, 0);
                                WriteEepromData(234, 0);
                                if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(228, 1);
                                }
                                else
                                {
                                    WriteEepromData(228, 0);
                                }
                                break;
                            case 2:
                                WriteEepromData(1007, 5);
                                WriteEepromData(1006, 2);
                                WriteEepromData(165, 0);
                                WriteEepromData(166, 0);
                                WriteEepromData(400, 0);
                                WriteEepromData(401, 0);                            
                                WriteEepromData(234, 0);
                                if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(228, 1);
                                }
                                else
                                {
                                    WriteEepromData(228, 0);
                                }
                                break;
                            case 3:
                                WriteEepromData(1007, 2);
                                WriteEepromData(1006, 2);
                                WriteEepromData(165, 0);
                                WriteEepromData(166, 0);
                                WriteEepromData(400, 0);
                                WriteEepromData(401, 0);                            
                                WriteEepromData(234, 0);
                                if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(228, 1);
                                }
                                else
                                {
                                    WriteEepromData(228, 0);
                                }
                                break;
                            case 4:
                                WriteEepromData(1007, 3);
                                WriteEepromData(1006, 20);
                                WriteEepromData(165, 0);
                                WriteEepromData(166, 0);
                                WriteEepromData(400, 0);
                                WriteEepromData(401, 0);
                                WriteEepromData(234, 0);
                                if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(228, 1);
                                }
                                else
                                {
                                    WriteEepromData(228, 0);
                                }
                                break;
                            // Case 5 sends 4 to index 1007 with rdblCh or 14 without it, and 21 to
                            // index 1006. It is one of only two cases here that also write 100 to
                            // indices 310, 311, 75 and 76.
                            case 5:
                                if (rdblCh.Checked)
                                {
                                    WriteEepromData(1007, 4);
                                }
                                else
                                {
                                    WriteEepromData(1007, 14);
                                }
                                WriteEepromData(1006, 21);
                                WriteEepromData(165, 0);
                                WriteEepromData(166, 0);
                                WriteEepromData(400, 0);
                                WriteEepromData(401, 0);
                                WriteEepromData(234, 0);
                                WriteEepromData(310, 100);
                                WriteEepromData(311, 100);
                                WriteEepromData(75, 100);
                                WriteEepromData(76, 100);
                                if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(228, 1);
                                }
                                else
                                {
                                    WriteEepromData(228, 0);
                                }
                                break;
                            // Case 11 follows case 5 with 6 or 16 for index 1007. It writes no
                            // value to indices 310, 311, 75 or 76, so those keep their earlier
                            // values.
                            case 11:
                                if (rdblCh.Checked)
                                {
                                    WriteEepromData(1007, 6);
                                }
                                else
                                {
                                    WriteEepromData(1007, 16);
                                }
                                WriteEepromData(1006, 21);
                                WriteEepromData(165, 0);
                                WriteEepromData(166, 0);
                                WriteEepromData(400, 0);
                                WriteEepromData(401, 0);
                                WriteEepromData(234, 0);
                                if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(228, 1);
                                }
                                else
                                {
                                    WriteEepromData(228, 0);
                                }
                                break;
                            // In case 12 with rdbAny checked, index 1007 gets 0 and 234 gets 0.
                            // Otherwise 1007 gets 1 and 234 follows the channel buttons, staying
                            // unwritten if none of those three is checked.
                            case 12:
                                if (rdbAny.Checked)
                                {
                                    WriteEepromData(1007, 0);
                                    WriteEepromData(234, 0);
                                }
                                else
                                {
                                    WriteEepromData(1007, 1);
                                    if (rdbnCh.Checked)
                                    {
                                        WriteEepromData(234, 0);
                                    }
                                    if (rdblCh.Checked)
                                    {
                                        WriteEepromData(234, 1);
                                    }
                                    if (rdbrCh.Checked)
                                    {
                                        WriteEepromData(234, 3);
                                    }
                                }
                                WriteEepromData(1006, 22);
                                WriteEepromData(165, 0);
                                WriteEepromData(166, 0);
                                WriteEepromData(400, 0);
                                WriteEepromData(401, 0);
                                if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(228, 1);
                                }
                                else
                                {
                                    WriteEepromData(228, 0);
                                }
                                break;
                            // In case 15, index 1007 may be written twice, and the later value
                            // stays. rdblCh gives 0, or 0 then 20 with chk25. Without rdblCh it
                            // gives 10, or 10 then 21 with chk25.
                            case 15:
                                if (rdblCh.Checked)
                                {
                                    WriteEepromData(1007, 0);
                                    if (chk25.Checked)
                                    {
                                        WriteEepromData(1007, 20);
                                    }
                                }
                                else
                                {
                                    WriteEepromData(1007, 10);
                                    if (chk25.Checked)
                                    {
                                        WriteEepromData(1007, 21);
                                    }
                                }
                                WriteEepromData(1006, 21);
                                WriteEepromData(165, 0);
                                WriteEepromData(166, 0);
                                WriteEepromData(400, 0);
                                WriteEepromData(401, 0);
                                WriteEepromData(310, 100);
                                WriteEepromData(311, 100);
                                WriteEepromData(75, 100);
                                WriteEepromData(76, 100);
                                WriteEepromData(234, 0);
                                if (chkDMSI2C.Checked)
                                {
                                    WriteEepromData(228, 1);
                                }
                                else
                                {
                                    WriteEepromData(228, 0);
                                }
                                break;
                        }
                        // Node ids 1 and 2 take the first message and write 0 to index 960; every
                        // other id writes 18055. MessageBox.Show is modal, so this write and the
                        // reset that follows wait until the user closes the dialog.
                        if ((canNode.NodeId == 1) || (canNode.NodeId == 2))
                        {
                            System.Windows.Forms.MessageBox.Show("Pilot load defaults and restart");
                            WriteEepromData(960, 0);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Copilot load defaults and restart");
                            WriteEepromData(960, 18055);
                        }
                    }
                    // The H-bridge-mini, power-module and remaining-product paths all end here:
                    // reset the node, clear the error text, wait about two seconds in four pumped
                    // steps, then enable the button again.
                    this.canOpen.SendNmt(this.canNode.NodeId, VelbeFen.Communication.NmtCommands.ResetNode);
                    this.errorProvider.SetError(this.btnWriteDualDrive, "");
                    System.Threading.Thread.Sleep(500);
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(500);
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(500);
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(500);
                    System.Windows.Forms.Application.DoEvents();
                    btnWriteDualDrive.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // The button is enabled again so that the write can be started once more.
                this.errorProvider.SetError(this.btnWriteDualDrive, ex.Message);
                btnWriteDualDrive.Enabled = true;
            }
        }
        #endregion
    }
}
