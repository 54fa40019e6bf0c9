namespace CANopenCommanderPlugin.View
{
    partial class GeneralCategoryUserControl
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
            this.labelEazOpTimeTotal = new System.Windows.Forms.Label();
            this.tbxEazOpTimeTotal = new System.Windows.Forms.TextBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbxEazOpTime = new System.Windows.Forms.TextBox();
            this.labelEazOpTime = new System.Windows.Forms.Label();
            this.labelStatusWord = new System.Windows.Forms.Label();
            this.tbxStatusWord = new System.Windows.Forms.TextBox();
            this.labelFirmwareVersion = new System.Windows.Forms.Label();
            this.tbxFirmwareVersion = new System.Windows.Forms.TextBox();
            this.labelHardwareVersion = new System.Windows.Forms.Label();
            this.tbxHardwareVersion = new System.Windows.Forms.TextBox();
            this.labelSafetyVersion = new System.Windows.Forms.Label();
            this.tbxSafetyVersion = new System.Windows.Forms.TextBox();
            this.labelEncoderVersion = new System.Windows.Forms.Label();
            this.tbxEncoderVersion = new System.Windows.Forms.TextBox();
            this.chbxSafetyVersionValid = new System.Windows.Forms.CheckBox();
            this.chbxEncoderVersionValid = new System.Windows.Forms.CheckBox();
            this.labelEncoderBuild = new System.Windows.Forms.Label();
            this.tbxEncoderBuild = new System.Windows.Forms.TextBox();
            this.labelCalrenorOpTimeTotal = new System.Windows.Forms.Label();
            this.tbxCalrenorOpTimeTotal = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEazOpTimeTotal
            // 
            this.labelEazOpTimeTotal.AutoSize = true;
            this.labelEazOpTimeTotal.Location = new System.Drawing.Point(6, 162);
            this.labelEazOpTimeTotal.Name = "labelEazOpTimeTotal";
            this.labelEazOpTimeTotal.Size = new System.Drawing.Size(100, 13);
            this.labelEazOpTimeTotal.TabIndex = 0;
            this.labelEazOpTimeTotal.Text = "EAZ Op Time (total)";
            // 
            // tbxEazOpTimeTotal
            // 
            this.tbxEazOpTimeTotal.Location = new System.Drawing.Point(119, 159);
            this.tbxEazOpTimeTotal.Name = "tbxEazOpTimeTotal";
            this.tbxEazOpTimeTotal.ReadOnly = true;
            this.tbxEazOpTimeTotal.Size = new System.Drawing.Size(140, 20);
            this.tbxEazOpTimeTotal.TabIndex = 0;
            this.tbxEazOpTimeTotal.TabStop = false;
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(184, 237);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 1;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // tbxEazOpTime
            // 
            this.tbxEazOpTime.Location = new System.Drawing.Point(119, 185);
            this.tbxEazOpTime.Name = "tbxEazOpTime";
            this.tbxEazOpTime.ReadOnly = true;
            this.tbxEazOpTime.Size = new System.Drawing.Size(140, 20);
            this.tbxEazOpTime.TabIndex = 0;
            this.tbxEazOpTime.TabStop = false;
            // 
            // labelEazOpTime
            // 
            this.labelEazOpTime.AutoSize = true;
            this.labelEazOpTime.Location = new System.Drawing.Point(6, 188);
            this.labelEazOpTime.Name = "labelEazOpTime";
            this.labelEazOpTime.Size = new System.Drawing.Size(71, 13);
            this.labelEazOpTime.TabIndex = 0;
            this.labelEazOpTime.Text = "EAZ Op Time";
            // 
            // labelStatusWord
            // 
            this.labelStatusWord.AutoSize = true;
            this.labelStatusWord.Location = new System.Drawing.Point(6, 214);
            this.labelStatusWord.Name = "labelStatusWord";
            this.labelStatusWord.Size = new System.Drawing.Size(66, 13);
            this.labelStatusWord.TabIndex = 0;
            this.labelStatusWord.Text = "Status Word";
            // 
            // tbxStatusWord
            // 
            this.tbxStatusWord.Location = new System.Drawing.Point(119, 211);
            this.tbxStatusWord.Name = "tbxStatusWord";
            this.tbxStatusWord.ReadOnly = true;
            this.tbxStatusWord.Size = new System.Drawing.Size(140, 20);
            this.tbxStatusWord.TabIndex = 0;
            this.tbxStatusWord.TabStop = false;
            // 
            // labelFirmwareVersion
            // 
            this.labelFirmwareVersion.AutoSize = true;
            this.labelFirmwareVersion.Location = new System.Drawing.Point(6, 6);
            this.labelFirmwareVersion.Name = "labelFirmwareVersion";
            this.labelFirmwareVersion.Size = new System.Drawing.Size(87, 13);
            this.labelFirmwareVersion.TabIndex = 2;
            this.labelFirmwareVersion.Text = "Firmware Version";
            // 
            // tbxFirmwareVersion
            // 
            this.tbxFirmwareVersion.Location = new System.Drawing.Point(119, 3);
            this.tbxFirmwareVersion.Name = "tbxFirmwareVersion";
            this.tbxFirmwareVersion.ReadOnly = true;
            this.tbxFirmwareVersion.Size = new System.Drawing.Size(140, 20);
            this.tbxFirmwareVersion.TabIndex = 3;
            this.tbxFirmwareVersion.TabStop = false;
            // 
            // labelHardwareVersion
            // 
            this.labelHardwareVersion.AutoSize = true;
            this.labelHardwareVersion.Location = new System.Drawing.Point(6, 32);
            this.labelHardwareVersion.Name = "labelHardwareVersion";
            this.labelHardwareVersion.Size = new System.Drawing.Size(91, 13);
            this.labelHardwareVersion.TabIndex = 4;
            this.labelHardwareVersion.Text = "Hardware Version";
            // 
            // tbxHardwareVersion
            // 
            this.tbxHardwareVersion.Location = new System.Drawing.Point(119, 29);
            this.tbxHardwareVersion.Name = "tbxHardwareVersion";
            this.tbxHardwareVersion.ReadOnly = true;
            this.tbxHardwareVersion.Size = new System.Drawing.Size(140, 20);
            this.tbxHardwareVersion.TabIndex = 5;
            this.tbxHardwareVersion.TabStop = false;
            // 
            // labelSafetyVersion
            // 
            this.labelSafetyVersion.AutoSize = true;
            this.labelSafetyVersion.Location = new System.Drawing.Point(6, 58);
            this.labelSafetyVersion.Name = "labelSafetyVersion";
            this.labelSafetyVersion.Size = new System.Drawing.Size(75, 13);
            this.labelSafetyVersion.TabIndex = 6;
            this.labelSafetyVersion.Text = "Safety Version";
            // 
            // tbxSafetyVersion
            // 
            this.tbxSafetyVersion.Location = new System.Drawing.Point(119, 55);
            this.tbxSafetyVersion.Name = "tbxSafetyVersion";
            this.tbxSafetyVersion.ReadOnly = true;
            this.tbxSafetyVersion.Size = new System.Drawing.Size(86, 20);
            this.tbxSafetyVersion.TabIndex = 7;
            this.tbxSafetyVersion.TabStop = false;
            // 
            // labelEncoderVersion
            // 
            this.labelEncoderVersion.AutoSize = true;
            this.labelEncoderVersion.Location = new System.Drawing.Point(6, 84);
            this.labelEncoderVersion.Name = "labelEncoderVersion";
            this.labelEncoderVersion.Size = new System.Drawing.Size(85, 13);
            this.labelEncoderVersion.TabIndex = 8;
            this.labelEncoderVersion.Text = "Encoder Version";
            // 
            // tbxEncoderVersion
            // 
            this.tbxEncoderVersion.Location = new System.Drawing.Point(119, 81);
            this.tbxEncoderVersion.Name = "tbxEncoderVersion";
            this.tbxEncoderVersion.ReadOnly = true;
            this.tbxEncoderVersion.Size = new System.Drawing.Size(86, 20);
            this.tbxEncoderVersion.TabIndex = 9;
            this.tbxEncoderVersion.TabStop = false;
            // 
            // chbxSafetyVersionValid
            // 
            this.chbxSafetyVersionValid.AutoCheck = false;
            this.chbxSafetyVersionValid.AutoSize = true;
            this.chbxSafetyVersionValid.Location = new System.Drawing.Point(211, 57);
            this.chbxSafetyVersionValid.Name = "chbxSafetyVersionValid";
            this.chbxSafetyVersionValid.Size = new System.Drawing.Size(48, 17);
            this.chbxSafetyVersionValid.TabIndex = 10;
            this.chbxSafetyVersionValid.TabStop = false;
            this.chbxSafetyVersionValid.Text = "valid";
            this.chbxSafetyVersionValid.UseVisualStyleBackColor = true;
            // 
            // chbxEncoderVersionValid
            // 
            this.chbxEncoderVersionValid.AutoCheck = false;
            this.chbxEncoderVersionValid.AutoSize = true;
            this.chbxEncoderVersionValid.Location = new System.Drawing.Point(211, 83);
            this.chbxEncoderVersionValid.Name = "chbxEncoderVersionValid";
            this.chbxEncoderVersionValid.Size = new System.Drawing.Size(48, 17);
            this.chbxEncoderVersionValid.TabIndex = 11;
            this.chbxEncoderVersionValid.TabStop = false;
            this.chbxEncoderVersionValid.Text = "valid";
            this.chbxEncoderVersionValid.UseVisualStyleBackColor = true;
            // 
            // labelEncoderBuild
            // 
            this.labelEncoderBuild.AutoSize = true;
            this.labelEncoderBuild.Location = new System.Drawing.Point(6, 110);
            this.labelEncoderBuild.Name = "labelEncoderBuild";
            this.labelEncoderBuild.Size = new System.Drawing.Size(73, 13);
            this.labelEncoderBuild.TabIndex = 12;
            this.labelEncoderBuild.Text = "Encoder Build";
            // 
            // tbxEncoderBuild
            // 
            this.tbxEncoderBuild.Location = new System.Drawing.Point(119, 107);
            this.tbxEncoderBuild.Name = "tbxEncoderBuild";
            this.tbxEncoderBuild.ReadOnly = true;
            this.tbxEncoderBuild.Size = new System.Drawing.Size(140, 20);
            this.tbxEncoderBuild.TabIndex = 13;
            this.tbxEncoderBuild.TabStop = false;
            // 
            // labelCalrenorOpTimeTotal
            // 
            this.labelCalrenorOpTimeTotal.AutoSize = true;
            this.labelCalrenorOpTimeTotal.Location = new System.Drawing.Point(6, 136);
            this.labelCalrenorOpTimeTotal.Name = "labelCalrenorOpTimeTotal";
            this.labelCalrenorOpTimeTotal.Size = new System.Drawing.Size(101, 13);
            this.labelCalrenorOpTimeTotal.TabIndex = 14;
            this.labelCalrenorOpTimeTotal.Text = "CALRENOR Op Time (total)";
            // 
            // tbxCalrenorOpTimeTotal
            // 
            this.tbxCalrenorOpTimeTotal.Location = new System.Drawing.Point(119, 133);
            this.tbxCalrenorOpTimeTotal.Name = "tbxCalrenorOpTimeTotal";
            this.tbxCalrenorOpTimeTotal.ReadOnly = true;
            this.tbxCalrenorOpTimeTotal.Size = new System.Drawing.Size(140, 20);
            this.tbxCalrenorOpTimeTotal.TabIndex = 15;
            this.tbxCalrenorOpTimeTotal.TabStop = false;
            // 
            // GeneralCategoryUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelCalrenorOpTimeTotal);
            this.Controls.Add(this.tbxCalrenorOpTimeTotal);
            this.Controls.Add(this.labelEncoderBuild);
            this.Controls.Add(this.tbxEncoderBuild);
            this.Controls.Add(this.chbxEncoderVersionValid);
            this.Controls.Add(this.chbxSafetyVersionValid);
            this.Controls.Add(this.labelEncoderVersion);
            this.Controls.Add(this.tbxEncoderVersion);
            this.Controls.Add(this.labelSafetyVersion);
            this.Controls.Add(this.tbxSafetyVersion);
            this.Controls.Add(this.labelHardwareVersion);
            this.Controls.Add(this.tbxHardwareVersion);
            this.Controls.Add(this.labelFirmwareVersion);
            this.Controls.Add(this.tbxFirmwareVersion);
            this.Controls.Add(this.labelStatusWord);
            this.Controls.Add(this.labelEazOpTime);
            this.Controls.Add(this.tbxStatusWord);
            this.Controls.Add(this.labelEazOpTimeTotal);
            this.Controls.Add(this.tbxEazOpTime);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.tbxEazOpTimeTotal);
            this.Name = "GeneralCategoryUserControl";
            this.Size = new System.Drawing.Size(265, 269);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelEazOpTimeTotal;
        private System.Windows.Forms.TextBox tbxEazOpTimeTotal;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.TextBox tbxEazOpTime;
        private System.Windows.Forms.Label labelEazOpTime;
        private System.Windows.Forms.Label labelStatusWord;
        private System.Windows.Forms.TextBox tbxStatusWord;
        private System.Windows.Forms.Label labelFirmwareVersion;
        private System.Windows.Forms.TextBox tbxFirmwareVersion;
        private System.Windows.Forms.Label labelEncoderBuild;
        private System.Windows.Forms.TextBox tbxEncoderBuild;
        private System.Windows.Forms.CheckBox chbxEncoderVersionValid;
        private System.Windows.Forms.CheckBox chbxSafetyVersionValid;
        private System.Windows.Forms.Label labelEncoderVersion;
        private System.Windows.Forms.TextBox tbxEncoderVersion;
        private System.Windows.Forms.Label labelSafetyVersion;
        private System.Windows.Forms.TextBox tbxSafetyVersion;
        private System.Windows.Forms.Label labelHardwareVersion;
        private System.Windows.Forms.TextBox tbxHardwareVersion;
        private System.Windows.Forms.Label labelCalrenorOpTimeTotal;
        private System.Windows.Forms.TextBox tbxCalrenorOpTimeTotal;
    }
}
