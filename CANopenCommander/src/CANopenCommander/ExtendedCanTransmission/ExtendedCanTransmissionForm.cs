/*
 * Edits a list of raw CAN packets in a grid of TX icon, COB-ID, hex data and description, sends
 * one row's packet when its TX cell is clicked, loads and saves the list as XML files through
 * CanPacketListHandler, and reorders rows by drag and drop. Load creates the list handler and sets
 * initialized, after which CellValueChanged normalizes Data text to at most eight two-digit hex
 * bytes and swaps the TX icon as COB-IDs are entered or cleared. While a cell is edited, key and
 * text handlers attached in EditingControlShowing filter input and split hex groups. A send builds
 * a CanPacket from the row and hands it to CanPacketHandler, which uses the connection set through
 * the CanOpen property. The open and save handlers share packetlistSavePathChanged and the save
 * dialog's file name, and the mouse and drag handlers share the three drag fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VelbeFen.Communication;
using CANopenCommander.Properties;

namespace CANopenCommander.ExtendedCanTransmission
{
    public partial class ExtendedCanTransmissionForm : Form
    {

        /// <summary>
        /// Created in Load; the open and save menu handlers rely on Load having run before they are
        /// used.
        /// </summary>
        private CanPacketListHandler canPacketListHandler;
        /// <summary>
        /// Created in the constructor, before any CanOpen assignment, so the property setter always
        /// has a handler to pass the connection to.
        /// </summary>
        private CanPacketHandler canPacketHandler;
        /// <summary>
        /// Null until the CanOpen property is set; CellContentClick will not send while it is null.
        /// </summary>
        private CanOpen canOpen;
        /// <summary>
        /// Set by cellTextChanged_Event when its pass inserted at least one space, which is the
        /// only case in which it writes the text back.
        /// </summary>
        private bool cellTextChanged;
        /// <summary>
        /// False while the designer and Load fill the grid, so CellValueChanged ignores those
        /// changes.
        /// </summary>
        private bool initialized = false;
        /// <summary>
        /// Becomes true once a file path is known from Open, Save or Save As; Save then writes to
        /// savePacketListDialog.FileName without asking again.
        /// </summary>
        private bool packetlistSavePathChanged = false;

        /// <summary>
        /// Assigning a connection also hands it to canPacketHandler, so sends go over the
        /// connection most recently set here.
        /// </summary>
        public CanOpen CanOpen
        {
            get { return canOpen; }
            set
            {
                canOpen = value;
                canPacketHandler.CanOpen = canOpen;
            }
        }

        /// <summary>
        /// canOpen is still null here; the handler receives its real connection later through the
        /// CanOpen setter.
        /// </summary>
        public ExtendedCanTransmissionForm()
        {
            InitializeComponent();

            // init panel members
            canPacketHandler = new CanPacketHandler(canOpen);
        }

        /// <summary>
        /// Runs once, when the form is first shown, and finishes by enabling value handling and
        /// edit-on-enter.
        /// </summary>
        private void RawCanTransmissionForm_Load(object sender, EventArgs e)
        {
            // init
            canPacketListHandler = new CanPacketListHandler(Application.StartupPath + "\\RawCanTransmission\\");

            // Load list
            viewPacketlist[0, 0].Value = null;
            // Row 0 exists before Load runs, so it gets here the same empty TX value and cell tags
            // that RowsAdded gives later rows.
            viewPacketlist[0, 0].Tag = "TX";
            viewPacketlist[1, 0].Tag = "COB-ID";
            viewPacketlist[2, 0].Tag = "Data";
            viewPacketlist[3, 0].Tag = "Desc";

            // Both dialogs start in the same folder the list handler was created with.
            openPacketListDialog.InitialDirectory = Application.StartupPath + "\\RawCanTransmission\\";
            savePacketListDialog.InitialDirectory = Application.StartupPath + "\\RawCanTransmission\\";

            // From here on CellValueChanged reformats Data cells and updates TX icons.
            initialized = true;

            // With EditOnEnter a cell enters edit mode as soon as it becomes current, so
            // EditingControlShowing attaches the key filters without an extra click or F2.
            viewPacketlist.EditMode = DataGridViewEditMode.EditOnEnter;
        }

        private void RawCanTransmissionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hide instead of close        
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling and hiding keeps this instance, its rows and its connection for the
                // next Show; the Close menu item also arrives here as UserClosing and hides the
                // form, while other reasons such as application exit let it close.
                e.Cancel = true;
                Hide();
            }
        }

        private void viewPacketlist_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // A null value makes the cell show the column's default image, the error image, until
            // a COB-ID is entered. The tags mark each cell's kind; Mono raises no RowsAdded for
            // the new row it adds for the next entry, so the key filters go by column index.
            viewPacketlist[0, e.RowIndex].Value = null;
            viewPacketlist[0, e.RowIndex].Tag = "TX";
            viewPacketlist[1, e.RowIndex].Tag = "COB-ID";
            viewPacketlist[2, e.RowIndex].Tag = "Data";
            viewPacketlist[3, e.RowIndex].Tag = "Desc";
        }

        private void viewPacketlist_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only COB-ID and Data cells get a hex key filter; TX and description cells are not
            // filtered. The current cell's column decides which filter is attached; the grid may
            // show one editing TextBox in every column, so the Data text handler is attached once.
            if (viewPacketlist.CurrentCell.ColumnIndex != 0 &&
                viewPacketlist.CurrentCell.ColumnIndex != 3 &&
                e.Control is TextBox)
            {           
                // Column 1 gets the COB-ID filter; column 2 gets the Data filter plus the
                // group-splitting text handler.
                if (viewPacketlist.CurrentCell.ColumnIndex == 1)
                {
                    (e.Control as TextBox).KeyDown += new KeyEventHandler(viewPacketlistCobIdCell_KeyDown);
                }
                else if (viewPacketlist.CurrentCell.ColumnIndex == 2)
                {
                    (e.Control as TextBox).KeyDown += new KeyEventHandler(viewPacketlistDataCell_KeyDown);
                    (e.Control as TextBox).TextChanged -= new EventHandler(this.cellTextChanged_Event);
                    (e.Control as TextBox).TextChanged += new EventHandler(this.cellTextChanged_Event);
                }
            }
        }

        private void viewPacketlistCobIdCell_KeyDown(object sender, KeyEventArgs e)
        {
            // The grid can reuse the same editing TextBox for other columns, so this handler
            // checks the current column itself and leaves keys alone outside COB-ID cells. Ctrl
            // combinations are never filtered.
            if (viewPacketlist.CurrentCell.ColumnIndex == 1 &&
                !e.Control)
            {
                // Letters A to F pass with or without Shift, and the editing and caret keys pass so
                // the text can still be corrected.
                if ((e.KeyValue < (int)Keys.D0 || e.KeyValue > (int)Keys.D9) &&
                    !(e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) &&
                    !(e.KeyCode >= Keys.A && e.KeyCode <= Keys.F) &&
                    e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete &&
                    e.KeyCode != Keys.CapsLock && e.KeyCode != Keys.Home &&
                    e.KeyCode != Keys.End && e.KeyCode != Keys.Left &&
                    e.KeyCode != Keys.Right && e.KeyCode != Keys.Up && 
                    e.KeyCode != Keys.Down)
                {             
                    // SuppressKeyPress keeps the character out of the TextBox: "1F" can be typed,
                    // while "G" or "-" is dropped.
                    e.SuppressKeyPress = true;
                }
            }
        }

        private void viewPacketlistDataCell_KeyDown(object sender, KeyEventArgs e)
        {
            // The sender is the grid's text editing control that EditingControlShowing attached
            // this handler to.
            DataGridViewTextBoxEditingControl tbox = (DataGridViewTextBoxEditingControl)sender;
            if (viewPacketlist.CurrentCell.ColumnIndex == 2 &&
                !e.Control)
            {
                if ((e.KeyValue >= (int)Keys.D0 && e.KeyValue <= (int)Keys.D9) ||
                    (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) ||
                    (e.KeyCode >= Keys.A && e.KeyCode <= Keys.F) ||
                    e.KeyCode == Keys.Space ||
                    e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete ||
                    e.KeyCode == Keys.CapsLock || e.KeyCode == Keys.Home ||
                    e.KeyCode == Keys.End || e.KeyCode == Keys.Left ||
                    e.KeyCode == Keys.Right || e.KeyCode == Keys.Up ||
                    e.KeyCode == Keys.Down)
                {
                    // Space normalizes the whole cell: every group is read as a hex byte and
                    // written as two digits, so "A 5 FF" becomes "0A 05 FF". Each group must fit
                    // in one byte; cellTextChanged_Event keeps groups at two digits or fewer.
                    if (e.KeyCode == Keys.Space)
                    {
                        // Splitting on single spaces yields empty strings for doubled or edge
                        // spaces; those are skipped below, so "A  5" also becomes "0A 05".
                        String[] splittedValues = tbox.Text.Split(' ');
                        String newValue = "";

                        int oldSelectionStart = tbox.SelectionStart;
                        int oldSelectionLength = tbox.SelectionLength;

                        foreach (String item in splittedValues)
                        {
                            if (!item.Equals(""))
                            {
                                // Pasted text (Ctrl is not filtered) may hold a group that is not
                                // hex: the text is left as it is for the cell's format check.
                                byte value;
                                // HexNumber parsing accepts one or two hex digits per group, for
                                // example "a" gives 10 and "FF" gives 255; anything else ends the
                                // handler with the text unchanged.
                                if (!Byte.TryParse(item, System.Globalization.NumberStyles.HexNumber, null, out value))
                                {
                                    return;
                                }
                                // X2 always writes two uppercase digits with a leading zero, so 10
                                // becomes "0A".
                                newValue += value.ToString("X2") + " ";
                            }
                        }

                        // The trailing separator is dropped so the text ends in its last byte.
                        if (newValue.EndsWith(" "))
                        {
                            newValue = newValue.Substring(0, newValue.Length - 1);
                        }

                        tbox.Text = newValue;
                        // The previous selection is restored one position to the right.
                        tbox.Select(oldSelectionStart + 1, oldSelectionLength);

                        return;
                    }
                }
                else
                {
                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// Counts characters other than spaces; "0A 05" gives 4.
        /// </summary>
        private int getValueLengthWithoutSpaces(String text)
        {
            List<String> returnList = new List<string>();

            for (int i = 0; i < text.Length; i++)
            {
                if (!text.Substring(i, 1).Equals(" "))
                {
                    returnList.Add(text.Substring(i, 1));
                }
            }

            return returnList.Count;
        }

        private void cellTextChanged_Event(object sender, EventArgs e)
        {
            // The sender is the Data editing control; caret position and selection length are
            // saved before the text may be replaced.
            DataGridViewTextBoxEditingControl tbox = (DataGridViewTextBoxEditingControl)sender;
            int oldSelectionStart = tbox.SelectionStart;
            int oldSelectionLength = tbox.SelectionLength;

            // Reset on every call so a write back happens only when this pass inserted a space.
            cellTextChanged = false;

            String[] splittedValues = tbox.Text.Split(' ');

            for (int i = 0; i < splittedValues.Length; i++)
            {
                // One space per group per pass: "ABCDE" becomes "AB CDE"; assigning tbox.Text
                // raises TextChanged again, which turns "CDE" into "CD E", and the passes stop
                // once no group is longer than two characters.
                if (splittedValues[i].Length > 2)
                {
                    splittedValues[i] = splittedValues[i].Insert(2, " ");
                    cellTextChanged = true;
                }
            }

            String newValue = "";
            foreach (String item in splittedValues)
            {
                newValue += item + " ";
            }
            if (newValue.EndsWith(" "))
            {
                newValue = newValue.Substring(0, newValue.Length - 1);
            }

            // Writing only on change ends the TextChanged chain, and the column check keeps the
            // text of editing controls outside the Data column untouched.
            if (cellTextChanged == true && viewPacketlist.CurrentCell.ColumnIndex == 2)
            {               
                tbox.Text = newValue;
                // The caret steps over the inserted space: typing "F" at the end of "0A 05" gives
                // "0A 05F" with the caret at 6, rewritten to "0A 05 F" with the caret at 7, again
                // at the end.
                tbox.Select(oldSelectionStart + 1, oldSelectionLength);
            }
        }

        private void viewPacketlist_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (initialized)
                {
                    if (e.ColumnIndex == 2) // Data
                    {
                        Int32 dataCount = 0;
                        String newDataForCell = "";

                        // The committed cell text is split on spaces; empty groups from extra
                        // spaces are skipped below.
                        String[] dataValueSplitted = viewPacketlist[e.ColumnIndex, e.RowIndex].Value.ToString().Split(' ');

                        for (int i = 0; i < dataValueSplitted.Length; i++)
                        {

                            // At most eight bytes are kept; groups after the eighth byte are
                            // dropped.
                            if (dataCount >= 8)
                            {
                                break;
                            }

                            if (dataValueSplitted[i] != "")
                            {

                                // Groups longer than one character are read two characters at a
                                // time, so a group typed without spaces still yields several
                                // bytes.
                                if (dataValueSplitted[i].Length > 1)
                                {

                                    for (int z = 0; z < dataValueSplitted[i].Length; z += 2)
                                    {
                                        byte val;

                                        // An odd-length group's last character is read alone:
                                        // "ABC" gives "AB" and then "0C".
                                        if (dataValueSplitted[i].Length % 2 == 1 &&
                                            z == (dataValueSplitted[i].Length - 1))
                                        {
                                            val = Convert.ToByte(dataValueSplitted[i].Substring(z, 1), 16);
                                        }
                                        else
                                        {
                                            val = Convert.ToByte(dataValueSplitted[i].Substring(z, 2), 16);
                                        }

                                        // The appended text is val.ToString("X2"), two uppercase
                                        // digits, so a single "c" becomes "0C".
                                        newDataForCell += String.Format("{0:X}",
                                                                        val.ToString("X2"));
                                        dataCount += 1;

                                        newDataForCell += " ";

                                        // This break ends the current group at the eighth byte;
                                        // the check at the top of the outer loop then ends the
                                        // remaining groups.
                                        if (dataCount >= 8)
                                        {
                                            break;
                                        }
                                    }

                                }
                                else
                                {
                                    byte val = Convert.ToByte(dataValueSplitted[i], 16);
                                    newDataForCell += String.Format("{0:X}",
                                                                    val.ToString("X2"));
                                    dataCount += 1;

                                    newDataForCell += " ";
                                }
                            }
                        }

                        // Trace for "1 abc": "1" gives "01", "abc" gives "AB" and "0C", and after
                        // trimming the cell holds "01 AB 0C".
                        newDataForCell = newDataForCell.TrimEnd(' ');
                        // Writing the normalized text back raises CellValueChanged again for this
                        // cell; the normalized text parses back to the same string. Mono raises it
                        // for an equal string too, so only a changed text is written.
                        if (!newDataForCell.Equals(viewPacketlist[e.ColumnIndex, e.RowIndex].Value))
                        {
                            viewPacketlist[e.ColumnIndex, e.RowIndex].Value = newDataForCell;
                        }
                    }
                    else if (e.ColumnIndex == 1) // Cobid
                    {
                        // A cleared COB-ID cell has a null value and gets the error icon; any
                        // entered COB-ID gets the send icon.
                        if (viewPacketlist[e.ColumnIndex, e.RowIndex].Value != null)
                        {
                            viewPacketlist[0, e.RowIndex].Value = Resources.NavForward;
                        }
                        else
                        {
                            viewPacketlist[0, e.RowIndex].Value = Resources.CriticalError;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Convert.ToByte throws FormatException for text such as "G1"; the cell then keeps
                // the text as typed.
                MessageBox.Show("The input has a wrong format", "Wrong format");
                Console.Out.WriteLine(ex.Message + "\n" + ex.StackTrace);
            }
        }

        private void viewPacketlist_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only clicks in the TX column send; clicks on other cells do nothing here.
                if (e.ColumnIndex == 0)
                {
                    if (canOpen == null)
                    {
                        edSendCanPacketStatus.Text = "Please first connect";
                        return;
                    }

                    // A row without a COB-ID is skipped and the status line stays as it was.
                    if (viewPacketlist.Rows[e.RowIndex].Cells[1].Value != null)
                    {
                        CanPacket pack = new CanPacket();

                        if (viewPacketlist.Rows[e.RowIndex].Cells[2].Value != null)
                        {
                            // The Data text is passed on as the cell shows it, such as "0A 05 FF",
                            // and a missing Data value becomes an empty string.
                            pack.Data = viewPacketlist.Rows[e.RowIndex].Cells[2].Value.ToString();
                        }
                        else
                        {
                            pack.Data = "";
                        }

                        // The COB-ID text is read as hex: "181" gives 385; text that is not hex
                        // throws and ends in the catch below.
                        pack.CobId = Convert.ToInt32(viewPacketlist.Rows[e.RowIndex].Cells[1].Value.ToString(), 16);

                        ErrorCode returnCode = canPacketHandler.SendCanPacket(pack);
                        // The status line shows the handler's result text and turns red for any
                        // code other than Successful, green otherwise.
                        edSendCanPacketStatus.Text = ErrorHandler.GetErrorString(returnCode);

                        if (returnCode != ErrorCode.Successful)
                        {
                            edSendCanPacketStatus.BackColor = Color.Red;
                        }
                        else
                        {
                            edSendCanPacketStatus.BackColor = Color.Green;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The status background keeps whatever color the last completed send gave it.
                edSendCanPacketStatus.Text = "Failure, can not send CAN-Packet";
                Console.Out.WriteLine(ex.Message + "\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// MouseDown sets these fields, MouseMove reads the box and source row to start a drag, and
        /// DragDrop reads the source row to move it.
        /// </summary>
        private Rectangle dragBoxFromMouseDown;
        private int rowIndexFromMouseDown;
        private int rowIndexOfItemUnderMouseToDrop;

        private void viewPacketlist_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a move with the left button held can start a drag.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // If the mouse moves outside the rectangle, start the drag.
                if (dragBoxFromMouseDown != Rectangle.Empty &&
                    !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {

                    // Proceed with the drag and drop, passing in the list item.                    
                    DragDropEffects dropEffect = viewPacketlist.DoDragDrop(
                    viewPacketlist.Rows[rowIndexFromMouseDown],
                    DragDropEffects.Move);
                }
            }
        }

        private void viewPacketlist_MouseDown(object sender, MouseEventArgs e)
        {
            // Get the index of the item the mouse is below.
            rowIndexFromMouseDown = viewPacketlist.HitTest(e.X, e.Y).RowIndex;
            // HitTest gives -1 when the press is on a header or below the last row; the box is
            // then emptied so MouseMove starts no drag.
            if (rowIndexFromMouseDown != -1)
            {
                // Remember the point where the mouse down occurred. 
                // The DragSize indicates the size that the mouse can move 
                // before a drag event should be started.                
                Size dragSize = SystemInformation.DragSize;

                // Create a rectangle using the DragSize, with the mouse position being
                // at the center of the rectangle.
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2),
                                                               e.Y - (dragSize.Height / 2)),
                                                     dragSize);
            }
            else
                // Reset the rectangle if the mouse is not over a row.
                dragBoxFromMouseDown = Rectangle.Empty;
        }

        private void viewPacketlist_DragOver(object sender, DragEventArgs e)
        {
            // DragDrop acts only on a Move effect, so accepting every drag over the grid as Move
            // is what lets a drop reach the row move.
            e.Effect = DragDropEffects.Move;
        }

        private void viewPacketlist_DragDrop(object sender, DragEventArgs e)
        {            
            // DragEventArgs carries screen coordinates; HitTest needs grid client coordinates.
            Point clientPoint = viewPacketlist.PointToClient(new Point(e.X, e.Y));

            rowIndexOfItemUnderMouseToDrop = viewPacketlist.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            // If the drag operation was a move then remove and insert the row. The new-row line
            // is neither moved nor a place to drop, and a drop below the rows (index -1) is none.
            if (e.Effect == DragDropEffects.Move &&
                rowIndexFromMouseDown != viewPacketlist.NewRowIndex &&
                rowIndexOfItemUnderMouseToDrop != -1 &&
                rowIndexOfItemUnderMouseToDrop != viewPacketlist.NewRowIndex)
            {
                // The dragged object is the row at rowIndexFromMouseDown, so it is removed first
                // and then inserted at the drop index.
                DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                viewPacketlist.Rows.RemoveAt(rowIndexFromMouseDown);
                // The drop index is used after the removal: with rows A B C D E, dragging B onto D
                // gives A C D B E, and dragging D onto B gives A D B C E.
                viewPacketlist.Rows.Insert(rowIndexOfItemUnderMouseToDrop, rowToMove);
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close goes through FormClosing with UserClosing, so the form is hidden, not
            // disposed.
            Close();
        }

        private void openPacketlistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openPacketListDialog.ShowDialog() == DialogResult.OK)
                {
                    // The wait cursor is set only after the dialog returns OK and is restored in
                    // the finally block.
                    Cursor.Current = Cursors.WaitCursor;

                    if (openPacketListDialog.FileName != null &&
                        openPacketListDialog.FileName != "")
                    {
                        // Copying the path makes a later Save write back to the opened file
                        // without asking.
                        savePacketListDialog.FileName = openPacketListDialog.FileName;
                        packetlistSavePathChanged = true;

                        List<CanPacket> canPacketList;
                        // The handler reports a file it cannot read by leaving the list null,
                        // which is answered with the message below.
                        canPacketListHandler.OpenCanPacketList(openPacketListDialog.FileName, out canPacketList);
                        if (canPacketList != null)
                        {

                            // A successful open replaces all rows currently in the grid.
                            viewPacketlist.Rows.Clear();

                            foreach (CanPacket item in canPacketList)
                            {
                                // COB-IDs are shown as three uppercase hex digits, 385 as "181"
                                // and 5 as "005"; RowsAdded sets the TX value and tags of each
                                // added row.
                                viewPacketlist.Rows.Add(null, item.CobId.ToString("X3"), item.Data, item.Description);
                            }

                        }
                        else
                        {
                            MessageBox.Show("Can not read file",
                                            "Failure",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void savePacketlistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CanPacket newCanPacket;
            List<CanPacket> canPacketList = new List<CanPacket>();

            try
            {
                // The first Save with no known path asks like Save As; cancelling returns and
                // leaves the flag false.
                if (!packetlistSavePathChanged)
                {
                    if (DialogResult.OK != savePacketListDialog.ShowDialog())
                    {
                        return;
                    }
                    else
                    {
                        packetlistSavePathChanged = true;
                    }
                }

                Cursor.Current = Cursors.WaitCursor;

                String filename = savePacketListDialog.FileName;

                if (filename != null &&
                    filename != "")
                {
                    // Rows.Count - 1 leaves out the last row, the grid's line for entering a new
                    // row; rows without a COB-ID, data or description are still saved with those
                    // fields left unset.
                    for (int i = 0; i < viewPacketlist.Rows.Count - 1; i++)
                    {
                        newCanPacket = new CanPacket();

                        if (viewPacketlist[1, i].Value != null)
                        {
                            // COB-ID text is read as hex, so "181" is stored as 385; text that is
                            // not hex throws and is shown in the error box, with nothing saved.
                            newCanPacket.CobId = Convert.ToInt32(viewPacketlist[1, i].Value.ToString(), 16);
                        }

                        if (viewPacketlist[2, i].Value != null)
                        {
                            newCanPacket.Data = viewPacketlist[2, i].Value.ToString();
                        }

                        if (viewPacketlist[3, i].Value != null)
                        {
                            newCanPacket.Description = viewPacketlist[3, i].Value.ToString();
                        }

                        canPacketList.Add(newCanPacket);
                    }

                    // The whole list is written in one call after all rows are collected.
                    canPacketListHandler.SaveCanPacketList(filename,
                                                         canPacketList);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void savePacketlistAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CanPacket newCanPacket;
            List<CanPacket> canPacketList = new List<CanPacket>();

            try
            {
                // Save As always asks for a path, even when one is already known; cancelling
                // returns before anything is written.
                if (DialogResult.OK != savePacketListDialog.ShowDialog())
                {
                    return;
                }

                // After this, plain Save reuses the chosen path without asking.
                packetlistSavePathChanged = true;

                Cursor.Current = Cursors.WaitCursor;

                String filename = savePacketListDialog.FileName;

                if (filename != null &&
                    filename != "")
                {
                    // Rows are collected with the same rules as in Save: the new-row line is
                    // skipped and COB-IDs are read as hex.
                    for (int i = 0; i < viewPacketlist.Rows.Count - 1; i++)
                    {
                        newCanPacket = new CanPacket();

                        if (viewPacketlist[1, i].Value != null)
                        {
                            newCanPacket.CobId = Convert.ToInt32(viewPacketlist[1, i].Value.ToString(), 16);
                        }

                        if (viewPacketlist[2, i].Value != null)
                        {
                            newCanPacket.Data = viewPacketlist[2, i].Value.ToString();
                        }

                        if (viewPacketlist[3, i].Value != null)
                        {
                            newCanPacket.Description = viewPacketlist[3, i].Value.ToString();
                        }

                        canPacketList.Add(newCanPacket);
                    }

                    canPacketListHandler.SaveCanPacketList(filename,
                                                         canPacketList);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

    }
}
