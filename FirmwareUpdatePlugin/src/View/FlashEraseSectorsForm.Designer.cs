namespace FirmwareUpdatePlugin.View
{
    partial class FlashEraseSectorsForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnEraseSectors;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpbxFlashSectors;
        private System.Windows.Forms.Panel pnlFlashSectors;
        private System.Windows.Forms.CheckBox chbxSectJ;
        private System.Windows.Forms.CheckBox chbxSectI;
        private System.Windows.Forms.CheckBox chbxSectH;
        private System.Windows.Forms.CheckBox chbxSectG;
        private System.Windows.Forms.CheckBox chbxSectF;
        private System.Windows.Forms.CheckBox chbxSectE;
        private System.Windows.Forms.CheckBox chbxSectD;
        private System.Windows.Forms.CheckBox chbxSectC;
        private System.Windows.Forms.CheckBox chbxSectB;
        private System.Windows.Forms.CheckBox chbxSectA;

        /// <summary>
        /// 	Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 	Required method for Designer support - do not modify
        /// 	the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnEraseSectors = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpbxFlashSectors = new System.Windows.Forms.GroupBox();
            this.pnlFlashSectors = new System.Windows.Forms.Panel();
            this.chbxSectJ = new System.Windows.Forms.CheckBox();
            this.chbxSectI = new System.Windows.Forms.CheckBox();
            this.chbxSectH = new System.Windows.Forms.CheckBox();
            this.chbxSectG = new System.Windows.Forms.CheckBox();
            this.chbxSectF = new System.Windows.Forms.CheckBox();
            this.chbxSectE = new System.Windows.Forms.CheckBox();
            this.chbxSectD = new System.Windows.Forms.CheckBox();
            this.chbxSectC = new System.Windows.Forms.CheckBox();
            this.chbxSectB = new System.Windows.Forms.CheckBox();
            this.chbxSectA = new System.Windows.Forms.CheckBox();
            this.grpbxFlashSectors.SuspendLayout();
            this.pnlFlashSectors.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEraseSectors
            // 
            this.btnEraseSectors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEraseSectors.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnEraseSectors.Location = new System.Drawing.Point(12, 165);
            this.btnEraseSectors.Name = "btnEraseSectors";
            this.btnEraseSectors.Size = new System.Drawing.Size(92, 23);
            this.btnEraseSectors.TabIndex = 0;
            this.btnEraseSectors.Text = "Erase Sectors";
            this.btnEraseSectors.UseVisualStyleBackColor = true;
            this.btnEraseSectors.Click += new System.EventHandler(this.btnEraseSectors_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(110, 165);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // grpbxFlashSectors
            // 
            this.grpbxFlashSectors.Controls.Add(this.pnlFlashSectors);
            this.grpbxFlashSectors.Location = new System.Drawing.Point(12, 12);
            this.grpbxFlashSectors.Name = "grpbxFlashSectors";
            this.grpbxFlashSectors.Size = new System.Drawing.Size(190, 142);
            this.grpbxFlashSectors.TabIndex = 2;
            this.grpbxFlashSectors.TabStop = false;
            this.grpbxFlashSectors.Text = "Flash Sectors";
            // 
            // pnlFlashSectors
            // 
            this.pnlFlashSectors.Controls.Add(this.chbxSectJ);
            this.pnlFlashSectors.Controls.Add(this.chbxSectI);
            this.pnlFlashSectors.Controls.Add(this.chbxSectH);
            this.pnlFlashSectors.Controls.Add(this.chbxSectG);
            this.pnlFlashSectors.Controls.Add(this.chbxSectF);
            this.pnlFlashSectors.Controls.Add(this.chbxSectE);
            this.pnlFlashSectors.Controls.Add(this.chbxSectD);
            this.pnlFlashSectors.Controls.Add(this.chbxSectC);
            this.pnlFlashSectors.Controls.Add(this.chbxSectB);
            this.pnlFlashSectors.Controls.Add(this.chbxSectA);
            this.pnlFlashSectors.Location = new System.Drawing.Point(6, 19);
            this.pnlFlashSectors.Name = "pnlFlashSectors";
            this.pnlFlashSectors.Size = new System.Drawing.Size(178, 117);
            this.pnlFlashSectors.TabIndex = 10;
            // 
            // chbxSectJ
            // 
            this.chbxSectJ.AutoSize = true;
            this.chbxSectJ.Enabled = false;
            this.chbxSectJ.Location = new System.Drawing.Point(102, 95);
            this.chbxSectJ.Name = "chbxSectJ";
            this.chbxSectJ.Size = new System.Drawing.Size(65, 17);
            this.chbxSectJ.TabIndex = 19;
            this.chbxSectJ.Text = "Sector J";
            this.chbxSectJ.UseVisualStyleBackColor = true;
            // 
            // chbxSectI
            // 
            this.chbxSectI.AutoSize = true;
            this.chbxSectI.Enabled = false;
            this.chbxSectI.Location = new System.Drawing.Point(102, 72);
            this.chbxSectI.Name = "chbxSectI";
            this.chbxSectI.Size = new System.Drawing.Size(63, 17);
            this.chbxSectI.TabIndex = 18;
            this.chbxSectI.Text = "Sector I";
            this.chbxSectI.UseVisualStyleBackColor = true;
            // 
            // chbxSectH
            // 
            this.chbxSectH.AutoSize = true;
            this.chbxSectH.Enabled = false;
            this.chbxSectH.Location = new System.Drawing.Point(102, 49);
            this.chbxSectH.Name = "chbxSectH";
            this.chbxSectH.Size = new System.Drawing.Size(68, 17);
            this.chbxSectH.TabIndex = 17;
            this.chbxSectH.Text = "Sector H";
            this.chbxSectH.UseVisualStyleBackColor = true;
            // 
            // chbxSectG
            // 
            this.chbxSectG.AutoSize = true;
            this.chbxSectG.Enabled = false;
            this.chbxSectG.Location = new System.Drawing.Point(102, 26);
            this.chbxSectG.Name = "chbxSectG";
            this.chbxSectG.Size = new System.Drawing.Size(68, 17);
            this.chbxSectG.TabIndex = 16;
            this.chbxSectG.Text = "Sector G";
            this.chbxSectG.UseVisualStyleBackColor = true;
            // 
            // chbxSectF
            // 
            this.chbxSectF.AutoSize = true;
            this.chbxSectF.Enabled = false;
            this.chbxSectF.Location = new System.Drawing.Point(102, 3);
            this.chbxSectF.Name = "chbxSectF";
            this.chbxSectF.Size = new System.Drawing.Size(66, 17);
            this.chbxSectF.TabIndex = 15;
            this.chbxSectF.Text = "Sector F";
            this.chbxSectF.UseVisualStyleBackColor = true;
            // 
            // chbxSectE
            // 
            this.chbxSectE.AutoSize = true;
            this.chbxSectE.Enabled = false;
            this.chbxSectE.Location = new System.Drawing.Point(10, 95);
            this.chbxSectE.Name = "chbxSectE";
            this.chbxSectE.Size = new System.Drawing.Size(67, 17);
            this.chbxSectE.TabIndex = 14;
            this.chbxSectE.Text = "Sector E";
            this.chbxSectE.UseVisualStyleBackColor = true;
            // 
            // chbxSectD
            // 
            this.chbxSectD.AutoSize = true;
            this.chbxSectD.Enabled = false;
            this.chbxSectD.Location = new System.Drawing.Point(10, 72);
            this.chbxSectD.Name = "chbxSectD";
            this.chbxSectD.Size = new System.Drawing.Size(68, 17);
            this.chbxSectD.TabIndex = 13;
            this.chbxSectD.Text = "Sector D";
            this.chbxSectD.UseVisualStyleBackColor = true;
            // 
            // chbxSectC
            // 
            this.chbxSectC.AutoSize = true;
            this.chbxSectC.Enabled = false;
            this.chbxSectC.Location = new System.Drawing.Point(10, 49);
            this.chbxSectC.Name = "chbxSectC";
            this.chbxSectC.Size = new System.Drawing.Size(67, 17);
            this.chbxSectC.TabIndex = 12;
            this.chbxSectC.Text = "Sector C";
            this.chbxSectC.UseVisualStyleBackColor = true;
            // 
            // chbxSectB
            // 
            this.chbxSectB.AutoSize = true;
            this.chbxSectB.Enabled = false;
            this.chbxSectB.Location = new System.Drawing.Point(10, 26);
            this.chbxSectB.Name = "chbxSectB";
            this.chbxSectB.Size = new System.Drawing.Size(67, 17);
            this.chbxSectB.TabIndex = 11;
            this.chbxSectB.Text = "Sector B";
            this.chbxSectB.UseVisualStyleBackColor = true;
            // 
            // chbxSectA
            // 
            this.chbxSectA.AutoSize = true;
            this.chbxSectA.Enabled = false;
            this.chbxSectA.Location = new System.Drawing.Point(10, 3);
            this.chbxSectA.Name = "chbxSectA";
            this.chbxSectA.Size = new System.Drawing.Size(67, 17);
            this.chbxSectA.TabIndex = 10;
            this.chbxSectA.Text = "Sector A";
            this.chbxSectA.UseVisualStyleBackColor = true;
            // 
            // FlashEraseSectorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(214, 200);
            this.Controls.Add(this.grpbxFlashSectors);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEraseSectors);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FlashEraseSectorsForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Erase Flash Sectors";
            this.grpbxFlashSectors.ResumeLayout(false);
            this.pnlFlashSectors.ResumeLayout(false);
            this.pnlFlashSectors.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
