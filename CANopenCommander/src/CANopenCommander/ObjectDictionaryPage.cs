/*
 * Shows a node's CANopen objects in a list and moves values between that list, the device and
 * profile files. The constructor loads descriptions and fills the filter, and choosing a filter
 * rebuilds the list. Each row keeps its CanOpenObject in Tag, which the selection, read, write and
 * save handlers take back. Read and write go over SDO with the configured timeout and store the
 * result in the object's StrValue and in the row's Value column. Loading a profile copies its
 * values into the same object instances and relists them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;

namespace CANopenCommander
{
    /// <summary>
    /// The object dictionary of the selected node: its EDS objects, all or the writable ones, read
    /// and written by SDO. The listed values are saved as a custom profile (.ccp) and loaded back.
    /// </summary>
    public class ObjectDictionaryPage : UserControl
    {
        private readonly CanOpen canOpen;
        private readonly int nodeId;
        /// <summary>
        /// The node's full object list. Rows, details and the profile loader all work on these same
        /// instances, so a value stored in one shows up on relisting.
        /// </summary>
        private CanOpenObject[] canObjects;

        private ComboBox cobxFilter;
        private ListView lvObjects;
        private TextBox txtbxValue;
        private TextBox txtbxDetails;
        private Button btnRead;
        private Button btnWrite;
        private Button btnSaveProfile;
        private Button btnLoadProfile;
        private FlowLayoutPanel panButtons;
        private SaveFileDialog saveProfileDialog;
        private OpenFileDialog openProfileDialog;

        public ObjectDictionaryPage(CanOpen canOpen, int nodeId, CanOpenObject[] canObjects, string descriptionFile)
        {
            // Runs first, since the filter box and its SelectedIndexChanged handler must exist
            // before the index is set below.
            InitializeComponent();
            this.canOpen = canOpen;
            this.nodeId = nodeId;
            this.canObjects = canObjects;
            if (File.Exists(descriptionFile))
            {
                // Passed by ref, so the reader may replace the array. Descriptions feed the
                // details box, not the list.
                CanObjectDescriptionReader.ReadDescriptions(ref this.canObjects, descriptionFile);
            }
            foreach (CanObjectFilter filter in Enum.GetValues(typeof(CanObjectFilter)))
            {
                cobxFilter.Items.Add(filter);
            }
            // Selecting the filter lists the objects.
            cobxFilter.SelectedIndex = 0;
        }

        private CanOpenObject SelectedObject
        {
            // Null when no row is selected; every handler that uses it returns early on null.
            get { return lvObjects.SelectedItems.Count > 0 ? (CanOpenObject)lvObjects.SelectedItems[0].Tag : null; }
        }

        /// <summary>
        /// Lists the plain objects and the sub-entries of the others. Parents with sub-entries have no
        /// access type of their own, so "writable" is judged on the entries.
        /// </summary>
        private void showObjects(object sender, EventArgs e)
        {
            bool writableOnly = (CanObjectFilter)cobxFilter.SelectedItem == CanObjectFilter.WritableObjects;
            lvObjects.Items.Clear();
            // Flattens the tree: an object with three sub-entries gives three rows and no row of
            // its own, while a plain object gives one.
            foreach (CanOpenObject obj in canObjects.SelectMany(o => o.HasSubobjects ? o.Subobjects : new[] { o }))
            {
                if (!writableOnly || obj.AccessType == CanOpenAccessType.ReadWrite || obj.AccessType == CanOpenAccessType.WriteOnly)
                {
                    // The index shows as 0x and four hex digits, e.g. 4120 gives 0x1018. The sixth
                    // cell, SubItems[5], is the Value column that read and write update.
                    lvObjects.Items.Add(new ListViewItem(new[] { "0x" + obj.Index.ToString("X4"), obj.Subindex.ToString(), obj.Name,
                        obj.AccessType.ToString(), obj.DataType.ToString(), obj.StrValue }) { Tag = obj });
                }
            }
        }

        /// <summary>Shows the value and the details of the selected entry; the description is its object's.</summary>
        private void lvObjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            CanOpenObject obj = SelectedObject;
            if (obj == null)
            {
                return;
            }
            // The description is looked up by index alone, so a sub-entry shows the text of its
            // parent object.
            CanOpenObjectParameter parameter = new CanOpenObjectParameter { DataType = obj.DataType, Access = obj.AccessType.ToString(),
                Description = CanOpenObject.SearchObject(obj.Index, canObjects).Description };
            if (obj.DefaultValue != null)
            {
                parameter.DefaultVal = obj.DefaultValue;
                parameter.HasDefaultVal = true;
            }
            if (obj.HasLimits)
            {
                parameter.MinVal = obj.LowLimit;
                parameter.MaxVal = obj.HighLimit;
                // HasLimits covers both ends, so both flags are set together and the details line
                // prints them as a pair.
                parameter.HasMinVal = parameter.HasMaxVal = true;
            }
            txtbxValue.Text = obj.StrValue;
            // Gives e.g. "UNSIGNED16, ReadWrite, limits 0..100" with the description on the next
            // line; the default and limit parts drop out when absent.
            txtbxDetails.Text = parameter.DataType + ", " + parameter.Access
                + (parameter.HasDefaultVal ? ", default " + parameter.DefaultVal : "")
                + (parameter.HasMinVal ? ", limits " + parameter.MinVal + ".." + parameter.MaxVal : "")
                + Environment.NewLine + parameter.Description;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            CanOpenObject obj = SelectedObject;
            if (obj == null)
            {
                return;
            }
            try
            {
                // The uploaded int is stored as hex text: 4660 becomes 0x1234, and a negative
                // value shows its two's complement, so -1 becomes 0xFFFFFFFF.
                obj.StrValue = "0x" + canOpen.SdoUl(nodeId, obj.Index, obj.Subindex, Properties.Settings.Default.CanTimeout).ToString("X");
                // Row and value box are updated together. If the SDO upload throws, neither is
                // touched and only the error is shown.
                lvObjects.SelectedItems[0].SubItems[5].Text = txtbxValue.Text = obj.StrValue;
            }
            catch (Exception ex)
            {
                MainForm.ShowError(ex.Message);
            }
        }

        /// <summary>Writes the value with the SDO size of the entry's data type (1, 2 or 4 bytes).</summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            CanOpenObject obj = SelectedObject;
            if (obj == null)
            {
                return;
            }
            int value;
            try
            {
                // Unparseable text stops here with a message, so nothing goes on the bus.
                value = CustomConvert.StrToInt(txtbxValue.Text);
            }
            catch (Exception)
            {
                MainForm.ShowError(strings.InvalidInputs);
                return;
            }
            // Types not listed below, 32-bit ones among them, keep 4 bytes; e.g. UNSIGNED16 sends
            // 2.
            int size = 4;
            switch (obj.DataType)
            {
                case CanOpenStandardDataTypes.BOOLEAN:
                case CanOpenStandardDataTypes.INTEGER8:
                case CanOpenStandardDataTypes.UNSIGNED8:
                    size = 1;
                    break;
                case CanOpenStandardDataTypes.INTEGER16:
                case CanOpenStandardDataTypes.UNSIGNED16:
                    size = 2;
                    break;
            }
            try
            {
                canOpen.SdoDl(nodeId, obj.Index, obj.Subindex, size, value, Properties.Settings.Default.CanTimeout);
                // Stored as typed, not reformatted, and only after SdoDl returns, so a failed
                // write keeps the old value.
                obj.StrValue = txtbxValue.Text;
                lvObjects.SelectedItems[0].SubItems[5].Text = obj.StrValue;
            }
            catch (Exception ex)
            {
                MainForm.ShowError(ex.Message);
            }
        }

        /// <summary>Saves the listed entries that have a value; sub-entries go under their object.</summary>
        private void btnSaveProfile_Click(object sender, EventArgs e)
        {
            if (saveProfileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Only the rows now listed are saved, so the writable filter also narrows the profile;
            // entries without a value are skipped.
            CanOpenObject[] shown = lvObjects.Items.Cast<ListViewItem>().Select(i => (CanOpenObject)i.Tag).Where(o => o.StrValue != null).ToArray();
            // Sub-entries sharing one index are wrapped in a new parent holding just them:
            // sub-entries 1 and 2 of 0x1018 become one object with two sub-entries. Plain objects
            // are saved as they are.
            CanOpenObject[] profileObjects = shown.GroupBy(o => o.Index).Select(g => g.First().IsSubobject
                ? new CanOpenObject { Index = g.Key, HasSubobjects = true, Subobjects = g.ToArray() } : g.First()).ToArray();
            // The profile name is the file name without its extension, e.g. motor.ccp gives motor.
            CustomProfile profile = new CustomProfile(Path.GetFileNameWithoutExtension(saveProfileDialog.FileName), profileObjects, "");
            profile.FileName = saveProfileDialog.FileName;
            try
            {
                profile.WriteToFile();
            }
            catch (Exception ex)
            {
                MainForm.ShowError(ex.Message);
            }
        }

        /// <summary>Shows the values of a profile; objects the device lacks are left out with a warning.</summary>
        private void btnLoadProfile_Click(object sender, EventArgs e)
        {
            if (openProfileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                CustomProfile profile = new CustomProfile();
                profile.ReadFromFile(openProfileDialog.FileName, canObjects);
                // Each loaded entry's value is copied into the device object with the same index
                // and subindex, so later reads, writes and saves see it.
                foreach (CanOpenObject loaded in profile.CanObjects.SelectMany(o => o.HasSubobjects ? o.Subobjects : new[] { o }))
                {
                    (loaded.IsSubobject ? CanOpenObject.SearchSubobject(loaded.Index, loaded.Subindex, canObjects)
                        : CanOpenObject.SearchObject(loaded.Index, canObjects)).StrValue = loaded.StrValue;
                }
                // Relists with the current filter so the Value column shows the loaded values.
                showObjects(sender, e);
            }
            catch (Exception ex)
            {
                MainForm.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// lvObjects is added before the details box and the button bar, so it docks last and fills
        /// the space they leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.cobxFilter = new ComboBox();
            this.lvObjects = new ListView();
            this.txtbxValue = new TextBox();
            this.txtbxDetails = new TextBox();
            this.btnRead = new Button();
            this.btnWrite = new Button();
            this.btnSaveProfile = new Button();
            this.btnLoadProfile = new Button();
            this.panButtons = new FlowLayoutPanel();
            this.saveProfileDialog = new SaveFileDialog();
            this.openProfileDialog = new OpenFileDialog();
            this.panButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // cobxFilter
            // 
            this.cobxFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxFilter.Width = 150;
            this.cobxFilter.SelectedIndexChanged += new EventHandler(this.showObjects);
            // 
            // txtbxValue
            // 
            this.txtbxValue.Width = 150;
            // 
            // btnRead, btnWrite, btnSaveProfile, btnLoadProfile
            // 
            this.btnRead.Text = "Read";
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            this.btnWrite.Text = "Write";
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            this.btnSaveProfile.Text = "Save profile";
            this.btnSaveProfile.AutoSize = true;
            this.btnSaveProfile.Click += new EventHandler(this.btnSaveProfile_Click);
            this.btnLoadProfile.Text = "Load profile";
            this.btnLoadProfile.AutoSize = true;
            this.btnLoadProfile.Click += new EventHandler(this.btnLoadProfile_Click);
            // 
            // panButtons
            // 
            this.panButtons.Controls.AddRange(new Control[] { this.cobxFilter, this.txtbxValue, this.btnRead, this.btnWrite, this.btnSaveProfile, this.btnLoadProfile });
            this.panButtons.Dock = DockStyle.Top;
            this.panButtons.Height = 32;
            // 
            // lvObjects
            // 
            this.lvObjects.Dock = DockStyle.Fill;
            this.lvObjects.View = View.Details;
            this.lvObjects.FullRowSelect = true;
            this.lvObjects.MultiSelect = false;
            this.lvObjects.HideSelection = false;
            this.lvObjects.Columns.Add("Index", 60);
            this.lvObjects.Columns.Add("Subindex", 60);
            this.lvObjects.Columns.Add("Name", 200);
            this.lvObjects.Columns.Add("Access", 80);
            this.lvObjects.Columns.Add("Data type", 100);
            this.lvObjects.Columns.Add("Value", 120);
            this.lvObjects.SelectedIndexChanged += new EventHandler(this.lvObjects_SelectedIndexChanged);
            // 
            // txtbxDetails
            // 
            this.txtbxDetails.Dock = DockStyle.Bottom;
            this.txtbxDetails.Multiline = true;
            this.txtbxDetails.ReadOnly = true;
            this.txtbxDetails.Height = 100;
            // 
            // saveProfileDialog, openProfileDialog
            // 
            this.saveProfileDialog.Filter = "Custom profiles (*.ccp)|*.ccp";
            this.saveProfileDialog.DefaultExt = "ccp";
            this.openProfileDialog.Filter = "Custom profiles (*.ccp)|*.ccp";
            // 
            // ObjectDictionaryPage
            // 
            this.Controls.Add(this.lvObjects);
            this.Controls.Add(this.txtbxDetails);
            this.Controls.Add(this.panButtons);
            this.panButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
