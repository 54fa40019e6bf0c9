namespace DS401DevicePlugin
{
    partial class ModuleConfigTab
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvObjectConfigs = new System.Windows.Forms.DataGridView();
            this.dgvcObjectIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcObjectDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcObjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbModules = new System.Windows.Forms.ComboBox();
            this.labSelectModule = new System.Windows.Forms.Label();
            this.btnWriteConfigs = new System.Windows.Forms.Button();
            this.picDiagram = new System.Windows.Forms.PictureBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvObjectConfigs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvObjectConfigs
            // 
            this.dgvObjectConfigs.AllowUserToAddRows = false;
            this.dgvObjectConfigs.AllowUserToDeleteRows = false;
            this.dgvObjectConfigs.AllowUserToResizeRows = false;
            this.dgvObjectConfigs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvObjectConfigs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvObjectConfigs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcObjectIndex,
            this.dgvcObjectDataType,
            this.dgvcObjectName,
            this.dgvcValue});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvObjectConfigs.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvObjectConfigs.Location = new System.Drawing.Point(12, 12);
            this.dgvObjectConfigs.MultiSelect = false;
            this.dgvObjectConfigs.Name = "dgvObjectConfigs";
            this.dgvObjectConfigs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvObjectConfigs.Size = new System.Drawing.Size(522, 177);
            this.dgvObjectConfigs.TabIndex = 0;
            this.dgvObjectConfigs.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvObjectConfigs_EditingControlShowing);
            // 
            // dgvcObjectIndex
            // 
            this.dgvcObjectIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvcObjectIndex.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcObjectIndex.FillWeight = 86.08466F;
            this.dgvcObjectIndex.HeaderText = "Object Index";
            this.dgvcObjectIndex.Name = "dgvcObjectIndex";
            this.dgvcObjectIndex.ReadOnly = true;
            // 
            // dgvcObjectDataType
            // 
            this.dgvcObjectDataType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvcObjectDataType.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcObjectDataType.HeaderText = "Object Data Type";
            this.dgvcObjectDataType.Name = "dgvcObjectDataType";
            this.dgvcObjectDataType.ReadOnly = true;
            // 
            // dgvcObjectName
            // 
            this.dgvcObjectName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvcObjectName.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcObjectName.FillWeight = 145.3874F;
            this.dgvcObjectName.HeaderText = "Object Name";
            this.dgvcObjectName.Name = "dgvcObjectName";
            this.dgvcObjectName.ReadOnly = true;
            // 
            // dgvcValue
            // 
            this.dgvcValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.dgvcValue.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcValue.FillWeight = 68.52792F;
            this.dgvcValue.HeaderText = "Value";
            this.dgvcValue.Name = "dgvcValue";
            // 
            // cmbModules
            // 
            this.cmbModules.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModules.FormattingEnabled = true;
            this.cmbModules.Location = new System.Drawing.Point(540, 122);
            this.cmbModules.Name = "cmbModules";
            this.cmbModules.Size = new System.Drawing.Size(95, 21);
            this.cmbModules.TabIndex = 2;
            this.cmbModules.SelectedIndexChanged += new System.EventHandler(this.cmbModules_SelectedIndexChanged);
            // 
            // labSelectModule
            // 
            this.labSelectModule.AutoSize = true;
            this.labSelectModule.Location = new System.Drawing.Point(537, 104);
            this.labSelectModule.Name = "labSelectModule";
            this.labSelectModule.Size = new System.Drawing.Size(0, 13);
            this.labSelectModule.TabIndex = 3;
            this.labSelectModule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnWriteConfigs
            // 
            this.btnWriteConfigs.Image = Resource.ObjDl;
            this.btnWriteConfigs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteConfigs.Location = new System.Drawing.Point(540, 166);
            this.btnWriteConfigs.Name = "btnWriteConfigs";
            this.btnWriteConfigs.Size = new System.Drawing.Size(95, 23);
            this.btnWriteConfigs.TabIndex = 4;
            this.btnWriteConfigs.Text = "Write";
            this.btnWriteConfigs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWriteConfigs.UseVisualStyleBackColor = true;
            this.btnWriteConfigs.Click += new System.EventHandler(this.btnWriteConfigs_Click);
            // 
            // picDiagram
            // 
            this.picDiagram.Location = new System.Drawing.Point(12, 201);
            this.picDiagram.Name = "picDiagram";
            this.picDiagram.Size = new System.Drawing.Size(69, 65);
            this.picDiagram.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDiagram.TabIndex = 1;
            this.picDiagram.TabStop = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // ModuleConfigTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnWriteConfigs);
            this.Controls.Add(this.labSelectModule);
            this.Controls.Add(this.cmbModules);
            this.Controls.Add(this.picDiagram);
            this.Controls.Add(this.dgvObjectConfigs);
            this.Name = "ModuleConfigTab";
            this.Size = new System.Drawing.Size(736, 622);
            this.Load += new System.EventHandler(this.ModuleConfigTab_Load);
            this.VisibleChanged += new System.EventHandler(this.ModuleConfigTab_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvObjectConfigs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.DataGridView dgvObjectConfigs;
        private System.Windows.Forms.PictureBox picDiagram;
        private System.Windows.Forms.ComboBox cmbModules;
        private System.Windows.Forms.Label labSelectModule;
        private System.Windows.Forms.Button btnWriteConfigs;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcObjectIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcObjectDataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcObjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcValue;
    }
}
