/*
 * Shows one module's configuration objects in a grid, reads their values from the device, and
 * writes edited values back. The constructor stores the handlers and the list of object indices.
 * Load fills the module combo box and builds the table. Choosing another module rebuilds the
 * table, and becoming visible refreshes the values. The Write button runs checkFields, then writes
 * each editable value with writeData, then reads everything back. selectedModule is the shared
 * state: every method turns it into the sub-index it reads or writes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;

namespace DS401DevicePlugin
{
    public partial class ModuleConfigTab : UserControl
    {
        private const string READONLY = "Ro";
        /// <summary>
        /// Compared with the text of a sub-object's AccessType, and the match is exact and
        /// case-sensitive.
        /// </summary>
        private const string READWRITE = "ReadWrite";

        private ObjectProfileHandler profileObjects;
        /// <summary>
        /// The object whose sub-object count, as reported by sdoHandler, sets how many module
        /// numbers the combo box offers.
        /// </summary>
        private int objectIndex;
        /// <summary>
        /// A 1-based module number, equal to the combo index plus 1. It stays 0 until Load selects
        /// an entry.
        /// </summary>
        private int selectedModule;
        /// <summary>
        /// Stays false while Load runs, so the SelectedIndexChanged raised by Load's own selection
        /// does not build the table a second time.
        /// </summary>
        private bool finishedInitialization;

        private SdoHandler sdoHandler;
        /// <summary>
        /// Object indices shown one per row, in list order. Indices the profile does not know are
        /// skipped.
        /// </summary>
        private List<int> configurationObjects;

        #region Constructors
        public ModuleConfigTab(string moduleName, Image diagramImage, ObjectProfileHandler profileData, int objectIndex, SdoHandler sdoHandler, List<int> configurationObjects)
        {
            InitializeComponent();
            this.finishedInitialization = false;
            this.labSelectModule.Text = moduleName;
            if (diagramImage != null) {
                this.picDiagram.Image = diagramImage;
            }
            // If profileData is null, profileObjects stays unset and later lookups throw;
            // fillConfigurationTable's outer catch only logs this.
            if (profileData != null) {
                this.profileObjects = profileData;
            }
            this.objectIndex = objectIndex;
            this.sdoHandler = sdoHandler;
            this.configurationObjects = configurationObjects;
        }
        #endregion
        #region EventHandlers
        private void ModuleConfigTab_Load(object sender, EventArgs e) {
            // For example, 4 sub-objects give combo items 1 to 4.
            int numberOfObjects = sdoHandler.getNumberOfSubObjects(this.objectIndex);

            this.cmbModules.Items.Clear();
            for (int i = 0; i < numberOfObjects; i++) {
                this.cmbModules.Items.Add(i + 1);
            }

            // With no items, selectedModule keeps its old value, which is 0 on first load.
            if (cmbModules.Items.Count != 0) {
                // This raises SelectedIndexChanged, which already sets selectedModule to 1; the
                // table is not built there because finishedInitialization is still false.
                this.cmbModules.SelectedIndex = 0;
                selectedModule = 1;
            }
            fillConfigurationTable(true);

            this.finishedInitialization = true;
        }
        private void cmbModules_SelectedIndexChanged(object sender, EventArgs e) {
            selectedModule = cmbModules.SelectedIndex + 1;

            //Check if Configuration Table has already been created
            if (finishedInitialization) {
                // A full rebuild is needed because the new module can map to another sub-index,
                // and so to another data type, access type and input length.
                fillConfigurationTable(true);
            }
        }
        private void btnWriteConfigs_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            int subindex = 0;
            int bindex = 0;
            try {
                // Nothing is written unless every editable field passes validation.
                if (!checkFields()) {
                    MessageBox.Show("There are fields with an incorrect value, please fill them correctly.", "Field Value Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cursor.Current = Cursors.Default;
                    return;
                }
                foreach (DataGridViewRow row in this.dgvObjectConfigs.Rows) {
                    // Only editable value cells are written; grey read-only cells and yellow N/A
                    // cells are skipped.
                    if (!row.Cells[row.Cells.Count - 1].ReadOnly) {
                        // Turns the first column's "0x" text back into the object index; a base-16
                        // Convert.ToInt32 accepts the prefix.
                        bindex = Convert.ToInt32(row.Cells[0].Value.ToString(), 16);
                        if (profileObjects.getObject(bindex).HasSubobjects) {
                            // Uses the same sub-index rule as fillConfigurationTable. With 5
                            // sub-objects, module 4 gives sub-index 4 and module 5 falls back to
                            // 1.
                            if (this.selectedModule < profileObjects.getObject(bindex).Subobjects.Length) {
                                subindex = this.selectedModule;
                            }
                            else {
                                subindex = 1;
                            }
                        }
                        else {
                            subindex = 0;
                        }

                        //Convert data read to int
                        int data;
                        // "0x1F" is read as hex and gives 31; "31" is read as decimal. Text that
                        // does not parse, or that overflows an int, throws and stops the rows that
                        // remain.
                        if (row.Cells[row.Cells.Count - 1].Value.ToString().StartsWith("0x") || row.Cells[row.Cells.Count - 1].Value.ToString().StartsWith("0X")) {
                            data = Convert.ToInt32(row.Cells[row.Cells.Count - 1].Value.ToString(), 16);
                        }
                        else {
                            data = Convert.ToInt32(row.Cells[row.Cells.Count - 1].Value.ToString(), 10);
                        }

                        // A failed write turns the cell red and a success turns it white; either
                        // way the loop goes on to the next row.
                        if (!writeData(bindex, subindex, data)) {
                            row.Cells[row.Cells.Count - 1].Style.BackColor = Color.Red;
                        }
                        else {
                            row.Cells[row.Cells.Count - 1].Style.BackColor = Color.White;
                        }
                    }
                }
                // Reads back from the device so the grid shows what it now holds; existing rows
                // are kept.
                fillConfigurationTable(false);
                Cursor.Current = Cursors.Default;
            }
            catch(Exception ex){
                Console.WriteLine("\nException @ ModuleConfigTab - btnWriteConfigs_Click\n" + ex.Message + "\n" + ex.StackTrace);
                // Refreshes after a partial write so cells show device values, not the unsent
                // input.
                fillConfigurationTable(false);
                Cursor.Current = Cursors.Default;
                MessageBox.Show("The configuration could not be written completely: " + ex.Message, "Write Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        private void dgvObjectConfigs_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Puts the key filter on the text box used to edit the cell.
            e.Control.KeyDown += new KeyEventHandler(dgvCell_KeyDown);
        }
        private void dgvCell_KeyDown(object sender, KeyEventArgs e)
        {
            // Lets through top-row digits (48 to 57), keypad digits (96 to 105), A to F (65 to
            // 70), and X for the "0x" prefix, plus editing and arrow keys; every other key press
            // is suppressed.
            if ((e.KeyValue < 48 || e.KeyValue > 57) && (e.KeyValue < 96 || e.KeyValue > 105) && (e.KeyValue < 65 || e.KeyValue > 70) && e.KeyCode != Keys.X && e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.CapsLock && e.KeyCode != Keys.Home && e.KeyCode != Keys.End && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)
                e.SuppressKeyPress = true;
        }

        /// <summary>
        /// With true, rows are rebuilt from configurationObjects; with false, only the value cells
        /// of existing rows are read again.
        /// </summary>
        private void fillConfigurationTable(bool createNewTable)
        {
            try {
                if (createNewTable) {
                    this.dgvObjectConfigs.Rows.Clear();
                    foreach (int objectConfigIndex in configurationObjects) {
                        if (profileObjects.getObject(objectConfigIndex) != null) {
                            DataGridViewRow row = new DataGridViewRow();
                            int subindexToUse;

                            if (profileObjects.getObject(objectConfigIndex).HasSubobjects) {
                                if (selectedModule < profileObjects.getObject(objectConfigIndex).Subobjects.Length) {
                                    subindexToUse = selectedModule;
                                }
                                else {
                                    subindexToUse = 1;
                                }
                            }
                            else {
                                subindexToUse = 0;
                            }

                            // Two hex digits per byte. A 2-byte type gives 4 digits, so a value of
                            // 10 shows as "0x000A".
                            int charLength = CanOpenDataTypeParser.getSizeInByte(profileObjects.getSubobject(objectConfigIndex, subindexToUse).DataType) * 2;
                            try {
                                // If the read fails, the catch below shows the row as N/A.
                                int valueRead = sdoHandler.getObjectValue(objectConfigIndex, subindexToUse);
                                row.CreateCells(this.dgvObjectConfigs,
                                    "0x" + objectConfigIndex.ToString("X4"),
                                    profileObjects.getSubobject(objectConfigIndex, subindexToUse).DataType.ToString(),
                                    profileObjects.getObjectName(objectConfigIndex),
                                    "0x" + valueRead.ToString("X" + charLength)
                                );
                                // Any access type other than "ReadWrite" makes the value cell grey and
                                // read-only.
                                if (profileObjects.getSubobject(objectConfigIndex, subindexToUse).AccessType.ToString() != READWRITE) {
                                    row.Cells[row.Cells.Count - 1].ReadOnly = true;
                                    row.Cells[row.Cells.Count - 1].Style.BackColor = Color.FromArgb(224, 224, 224);
                                }
                                else {
                                    DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)row.Cells[row.Cells.Count - 1];
                                    // Room for the digits plus "0x", so 6 characters for a 2-byte
                                    // type.
                                    cell.MaxInputLength = charLength + 2;
                                }
                            }
                            catch {
                                // A new row replaces one that may already hold cells from the
                                // failed attempt.
                                row = new DataGridViewRow();
                                row.CreateCells(this.dgvObjectConfigs,
                                    "0x" + objectConfigIndex.ToString("X4"),
                                    profileObjects.getSubobject(objectConfigIndex, subindexToUse).DataType.ToString(),
                                    profileObjects.getObjectName(objectConfigIndex),
                                    "N/A"
                                );
                                row.Cells[row.Cells.Count - 1].ReadOnly = true;
                                row.Cells[row.Cells.Count - 1].Style.BackColor = Color.Yellow;
                            }
                            this.dgvObjectConfigs.Rows.Add(row);
                        }
                    }
                }
                else {
                    foreach (DataGridViewRow row in this.dgvObjectConfigs.Rows) {
                        // The index is parsed from the row's hex text, and the sub-index is worked
                        // out again from the current selectedModule.
                        int objectIndex = Convert.ToInt32(row.Cells[0].Value.ToString(), 16);
                        int subindexToUse;

                        if (profileObjects.getObject(objectIndex).HasSubobjects) {
                            if (selectedModule < profileObjects.getObject(objectIndex).Subobjects.Length) {
                                subindexToUse = selectedModule;
                            }
                            else {
                                subindexToUse = 1;
                            }
                        }
                        else {
                            subindexToUse = 0;
                        }

                        int charLength = CanOpenDataTypeParser.getSizeInByte(profileObjects.getSubobject(objectIndex, subindexToUse).DataType) * 2;

                        DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)row.Cells[row.Cells.Count - 1];
                        cell.MaxInputLength = charLength + 2;

                        try {
                            // If the read fails, the cell keeps its previous text. A yellow N/A
                            // row whose read now succeeds gets a value but stays read-only.
                            row.Cells[row.Cells.Count - 1].Value = "0x" + sdoHandler.getObjectValue(objectIndex, subindexToUse).ToString("X" + charLength);
                        }
                        catch (Exception ex) {
                            Console.WriteLine("\nException1 @ ModuleConfigTab - fillConfigurationTable\n" + ex.Message + "\n" + ex.StackTrace);
                        }
                    }
                }
            }
            catch (Exception ex) {
                // Any failure here stops the rest of the table, and the exception is only logged.
                Console.WriteLine("\nException2 @ ModuleConfigTab - fillConfigurationTable\n" + ex.Message + "\n" + ex.StackTrace);
            }
        }
        private bool writeData(int index, int subindex, int data)
        {
            try {
                // The byte size comes from the profile's data type, so the write length matches
                // the object.
                int dataSize = CanOpenDataTypeParser.getSizeInByte(profileObjects.getSubobject(index, subindex).DataType);
                sdoHandler.setObjectValue(index, subindex, dataSize, data);
                return true;
            }
            catch (Exception ex) {
                Console.WriteLine("\nException @ ModuleConfigTab - writeData\n" + ex.Message + "\n" + ex.StackTrace);
                return false;
            }
        }
        /// <summary>
        /// Checks every editable value cell instead of stopping at the first bad one. Each bad cell
        /// turns orange, and the method returns false if any cell failed.
        /// </summary>
        private bool checkFields()
        {
            string pattern;
            bool configurationIsOk = true;
            foreach (DataGridViewRow row in this.dgvObjectConfigs.Rows) {
                if (!row.Cells[row.Cells.Count - 1].ReadOnly) {
                    if (row.Cells[row.Cells.Count - 1].Value == null) {
                        configurationIsOk = false;
                        row.Cells[row.Cells.Count - 1].Style.BackColor = Color.Orange;
                    }
                    else {
                        if (!row.Cells[row.Cells.Count - 1].Value.ToString().StartsWith("0x") && !row.Cells[row.Cells.Count - 1].Value.ToString().StartsWith("0X")) {
                            // Unprefixed text must be decimal, so "1A" or "12x" is rejected.
                            pattern = @"[a-fA-FxX]+";
                            string testString = row.Cells[row.Cells.Count - 1].Value.ToString();

                            if (Regex.IsMatch(testString, pattern)) {
                                configurationIsOk = false;
                                row.Cells[row.Cells.Count - 1].Style.BackColor = Color.Orange;
                            }
                        }
                        else {
                            pattern = @"[xX]+";
                            string testString = row.Cells[row.Cells.Count - 1].Value.ToString().Substring(2);

                            // After the prefix, "0x" with nothing after it, or "0x1x", is
                            // rejected.
                            if (Regex.IsMatch(testString, pattern) || testString == "") {
                                configurationIsOk = false;
                                row.Cells[row.Cells.Count - 1].Style.BackColor = Color.Orange;
                            }
                        }
                    }
                }
            }
            return configurationIsOk;
        }

        private void ModuleConfigTab_VisibleChanged(object sender, EventArgs e)
        {
            // Reads the values again each time the tab is shown, so changes made elsewhere appear.
            if (this.Visible) {
                this.fillConfigurationTable(false);
                this.dgvObjectConfigs.Focus();
            }
        }
    }
}
