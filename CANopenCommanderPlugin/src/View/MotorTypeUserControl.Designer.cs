namespace CANopenCommanderPlugin.View
{
    partial class MotorTypeUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonRead = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.buttonWrite = new System.Windows.Forms.Button();
            this.cobxMotorType = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(3, 30);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(75, 23);
            this.buttonRead.TabIndex = 2;
            this.buttonRead.Text = "Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(84, 30);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWrite.TabIndex = 3;
            this.buttonWrite.Text = "Write";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // cobxMotorType
            // 
            this.cobxMotorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxMotorType.FormattingEnabled = true;
            this.cobxMotorType.Items.AddRange(new object[] {
            "TM 3 S (1250rpm, 25mm)",
            "TM 3 PS (1250rpm, 12mm)"});
            this.cobxMotorType.Location = new System.Drawing.Point(3, 3);
            this.cobxMotorType.Name = "cobxMotorType";
            this.cobxMotorType.Size = new System.Drawing.Size(156, 21);
            this.cobxMotorType.TabIndex = 1;
            this.cobxMotorType.SelectedIndexChanged += new System.EventHandler(this.cobxMotorType_SelectedIndexChanged);
            // 
            // MotorTypeUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cobxMotorType);
            this.Controls.Add(this.buttonWrite);
            this.Controls.Add(this.buttonRead);
            this.Name = "MotorTypeUserControl";
            this.Size = new System.Drawing.Size(169, 61);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.ComboBox cobxMotorType;
    }
}
