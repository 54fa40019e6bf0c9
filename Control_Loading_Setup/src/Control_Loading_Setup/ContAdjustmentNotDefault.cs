/*
 * A user control that shows a message saying adjustment routines need default device values, with
 * a button that raises SetAdjustmentDefault. It does no device work itself and only forwards the
 * click to whoever subscribed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Control_Loading_Setup
{
    public class ContAdjustmentNotDefault : UserControl
    {
        #region Events

        public delegate void SetAdjustmentDefaultDelegate();
        /// <summary>
        /// Raised on each button click, with no arguments.
        /// </summary>
        public event SetAdjustmentDefaultDelegate SetAdjustmentDefault;

        #endregion

        #region Member Methods

        #region Constructor

        public ContAdjustmentNotDefault()
        {
            InitializeComponent();
        }
        #endregion
        #region EventHandling after User Activitys
        private void btnSetAdjustmentDefault_Click(object sender, EventArgs e)
        {
            // Skips raising when nobody subscribed, which avoids a NullReferenceException.
            if (SetAdjustmentDefault != null)
                SetAdjustmentDefault();
        }
        #endregion

        #region Designer generateted Code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labAdjustmentNotDefault;
        private System.Windows.Forms.Button btnSetAdjustmentDefault;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Anchor None on both children keeps them at their relative position when the host resizes
        /// this control.
        /// </summary>
        private void InitializeComponent()
        {
            this.labAdjustmentNotDefault = new System.Windows.Forms.Label();
            this.btnSetAdjustmentDefault = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labAdjustmentNotDefault
            // 
            this.labAdjustmentNotDefault.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labAdjustmentNotDefault.Location = new System.Drawing.Point(12, 20);
            this.labAdjustmentNotDefault.Name = "labAdjustmentNotDefault";
            this.labAdjustmentNotDefault.Size = new System.Drawing.Size(432, 44);
            this.labAdjustmentNotDefault.TabIndex = 1;
            this.labAdjustmentNotDefault.Text = "Adjustment routines require some default values on the device, click on the button below to set all of these values to default. You will be able to use the adjustment routines after this procedure.";
            this.labAdjustmentNotDefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSetAdjustmentDefault
            // 
            this.btnSetAdjustmentDefault.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSetAdjustmentDefault.Location = new System.Drawing.Point(191, 75);
            this.btnSetAdjustmentDefault.Name = "btnSetAdjustmentDefault";
            this.btnSetAdjustmentDefault.Size = new System.Drawing.Size(75, 23);
            this.btnSetAdjustmentDefault.TabIndex = 2;
            this.btnSetAdjustmentDefault.Text = "Set Default";
            this.btnSetAdjustmentDefault.UseVisualStyleBackColor = true;
            this.btnSetAdjustmentDefault.Click += new System.EventHandler(this.btnSetAdjustmentDefault_Click);
            // 
            // ContAdjustmentNotDefault
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnSetAdjustmentDefault);
            this.Controls.Add(this.labAdjustmentNotDefault);
            this.Name = "ContAdjustmentNotDefault";
            this.Size = new System.Drawing.Size(457, 118);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
