namespace CANopenCommanderPlugin.View
{
    partial class MainUserControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageHallEncoder = new System.Windows.Forms.TabPage();
            this.hallEncoderUserControl = new CANopenCommanderPlugin.View.HallEncoderUserControl();
            this.tabPageCommands = new System.Windows.Forms.TabPage();
            this.commandsUserControl = new CANopenCommanderPlugin.View.CommandsUserControl();
            this.tabPageTeachIn = new System.Windows.Forms.TabPage();
            this.teachInUserControl = new CANopenCommanderPlugin.View.TeachInUserControl();
            this.tabPageDiagram = new System.Windows.Forms.TabPage();
            this.diagramUserControl = new CANopenCommanderPlugin.View.DiagramUserControl();
            this.tabPageEnduranceRunTest = new System.Windows.Forms.TabPage();
            this.enduranceRunTestCategoryUserControl = new CANopenCommanderPlugin.View.EnduranceRunTestCategoryUserControl();
            this.tabPageMotor = new System.Windows.Forms.TabPage();
            this.motorCategoryUserControl = new CANopenCommanderPlugin.View.MotorCategoryUserControl();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.mainTabCollection = new CANopenCommanderPlugin.View.MainTabCollection();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageSafety = new System.Windows.Forms.TabPage();
            this.safetyUserControl = new CANopenCommanderPlugin.View.SafetyUserControl();
            this.tabPageSafetyErrorStats = new System.Windows.Forms.TabPage();
            this.safetyErrorUserControl = new CANopenCommanderPlugin.View.SafetyErrorUserControl();
            this.tabPageHallEncoder.SuspendLayout();
            this.tabPageCommands.SuspendLayout();
            this.tabPageTeachIn.SuspendLayout();
            this.tabPageDiagram.SuspendLayout();
            this.tabPageEnduranceRunTest.SuspendLayout();
            this.tabPageMotor.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageSafety.SuspendLayout();
            this.tabPageSafetyErrorStats.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageHallEncoder
            // 
            this.tabPageHallEncoder.Controls.Add(this.hallEncoderUserControl);
            this.tabPageHallEncoder.Location = new System.Drawing.Point(4, 22);
            this.tabPageHallEncoder.Name = "tabPageHallEncoder";
            this.tabPageHallEncoder.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHallEncoder.Size = new System.Drawing.Size(984, 651);
            this.tabPageHallEncoder.TabIndex = 8;
            this.tabPageHallEncoder.Text = "Hall Encoder";
            this.tabPageHallEncoder.UseVisualStyleBackColor = true;
            // 
            // hallEncoderUserControl
            // 
            this.hallEncoderUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hallEncoderUserControl.Location = new System.Drawing.Point(3, 3);
            this.hallEncoderUserControl.Name = "hallEncoderUserControl";
            this.hallEncoderUserControl.Size = new System.Drawing.Size(978, 645);
            this.hallEncoderUserControl.TabIndex = 0;
            // 
            // tabPageCommands
            // 
            this.tabPageCommands.Controls.Add(this.commandsUserControl);
            this.tabPageCommands.Location = new System.Drawing.Point(4, 22);
            this.tabPageCommands.Name = "tabPageCommands";
            this.tabPageCommands.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCommands.Size = new System.Drawing.Size(984, 651);
            this.tabPageCommands.TabIndex = 5;
            this.tabPageCommands.Text = "Commands";
            this.tabPageCommands.UseVisualStyleBackColor = true;
            // 
            // commandsUserControl
            // 
            this.commandsUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commandsUserControl.Location = new System.Drawing.Point(3, 3);
            this.commandsUserControl.Name = "commandsUserControl";
            this.commandsUserControl.Size = new System.Drawing.Size(978, 645);
            this.commandsUserControl.TabIndex = 0;
            // 
            // tabPageTeachIn
            // 
            this.tabPageTeachIn.Controls.Add(this.teachInUserControl);
            this.tabPageTeachIn.Location = new System.Drawing.Point(4, 22);
            this.tabPageTeachIn.Name = "tabPageTeachIn";
            this.tabPageTeachIn.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTeachIn.Size = new System.Drawing.Size(984, 651);
            this.tabPageTeachIn.TabIndex = 4;
            this.tabPageTeachIn.Text = "Teach In";
            this.tabPageTeachIn.UseVisualStyleBackColor = true;
            // 
            // teachInUserControl
            // 
            this.teachInUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teachInUserControl.Location = new System.Drawing.Point(3, 3);
            this.teachInUserControl.Name = "teachInUserControl";
            this.teachInUserControl.Size = new System.Drawing.Size(978, 645);
            this.teachInUserControl.TabIndex = 0;
            // 
            // tabPageDiagram
            // 
            this.tabPageDiagram.Controls.Add(this.diagramUserControl);
            this.tabPageDiagram.Location = new System.Drawing.Point(4, 22);
            this.tabPageDiagram.Name = "tabPageDiagram";
            this.tabPageDiagram.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDiagram.Size = new System.Drawing.Size(984, 651);
            this.tabPageDiagram.TabIndex = 3;
            this.tabPageDiagram.Text = "Diagram";
            this.tabPageDiagram.UseVisualStyleBackColor = true;
            // 
            // diagramUserControl
            // 
            this.diagramUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diagramUserControl.Location = new System.Drawing.Point(3, 3);
            this.diagramUserControl.Name = "diagramUserControl";
            this.diagramUserControl.Size = new System.Drawing.Size(978, 645);
            this.diagramUserControl.TabIndex = 0;
            // 
            // tabPageEnduranceRunTest
            // 
            this.tabPageEnduranceRunTest.Controls.Add(this.enduranceRunTestCategoryUserControl);
            this.tabPageEnduranceRunTest.Location = new System.Drawing.Point(4, 22);
            this.tabPageEnduranceRunTest.Name = "tabPageEnduranceRunTest";
            this.tabPageEnduranceRunTest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEnduranceRunTest.Size = new System.Drawing.Size(984, 651);
            this.tabPageEnduranceRunTest.TabIndex = 2;
            this.tabPageEnduranceRunTest.Text = "Endurance Run Test";
            this.tabPageEnduranceRunTest.UseVisualStyleBackColor = true;
            // 
            // enduranceRunTestCategoryUserControl
            // 
            this.enduranceRunTestCategoryUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enduranceRunTestCategoryUserControl.Location = new System.Drawing.Point(3, 3);
            this.enduranceRunTestCategoryUserControl.Name = "enduranceRunTestCategoryUserControl";
            this.enduranceRunTestCategoryUserControl.Size = new System.Drawing.Size(978, 645);
            this.enduranceRunTestCategoryUserControl.TabIndex = 0;
            // 
            // tabPageMotor
            // 
            this.tabPageMotor.Controls.Add(this.motorCategoryUserControl);
            this.tabPageMotor.Location = new System.Drawing.Point(4, 22);
            this.tabPageMotor.Name = "tabPageMotor";
            this.tabPageMotor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMotor.Size = new System.Drawing.Size(984, 651);
            this.tabPageMotor.TabIndex = 1;
            this.tabPageMotor.Text = "Motor";
            this.tabPageMotor.UseVisualStyleBackColor = true;
            // 
            // motorCategoryUserControl
            // 
            this.motorCategoryUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.motorCategoryUserControl.Location = new System.Drawing.Point(3, 3);
            this.motorCategoryUserControl.Name = "motorCategoryUserControl";
            this.motorCategoryUserControl.Size = new System.Drawing.Size(978, 645);
            this.motorCategoryUserControl.TabIndex = 0;
            // 
            // tabPageMain
            // 
            this.tabPageMain.Controls.Add(this.mainTabCollection);
            this.tabPageMain.Location = new System.Drawing.Point(4, 22);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(984, 651);
            this.tabPageMain.TabIndex = 7;
            this.tabPageMain.Text = "Main";
            this.tabPageMain.UseVisualStyleBackColor = true;
            // 
            // mainTabCollection
            // 
            this.mainTabCollection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabCollection.Location = new System.Drawing.Point(3, 3);
            this.mainTabCollection.Name = "mainTabCollection";
            this.mainTabCollection.Size = new System.Drawing.Size(978, 645);
            this.mainTabCollection.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageMain);
            this.tabControl.Controls.Add(this.tabPageDiagram);
            this.tabControl.Controls.Add(this.tabPageCommands);
            this.tabControl.Controls.Add(this.tabPageTeachIn);
            this.tabControl.Controls.Add(this.tabPageHallEncoder);
            this.tabControl.Controls.Add(this.tabPageSafetyErrorStats);
            this.tabControl.Controls.Add(this.tabPageSafety);
            this.tabControl.Controls.Add(this.tabPageMotor);
            this.tabControl.Controls.Add(this.tabPageEnduranceRunTest);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(992, 677);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            this.tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Selecting);
            // 
            // tabPageSafety
            // 
            this.tabPageSafety.Controls.Add(this.safetyUserControl);
            this.tabPageSafety.Location = new System.Drawing.Point(4, 22);
            this.tabPageSafety.Name = "tabPageSafety";
            this.tabPageSafety.Size = new System.Drawing.Size(984, 651);
            this.tabPageSafety.TabIndex = 10;
            this.tabPageSafety.Text = "Safety";
            this.tabPageSafety.UseVisualStyleBackColor = true;
            // 
            // safetyUserControl
            // 
            this.safetyUserControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.safetyUserControl.Location = new System.Drawing.Point(3, 3);
            this.safetyUserControl.Name = "safetyUserControl";
            this.safetyUserControl.Size = new System.Drawing.Size(978, 645);
            this.safetyUserControl.TabIndex = 0;
            // 
            // tabPageSafetyErrorStats
            // 
            this.tabPageSafetyErrorStats.Controls.Add(this.safetyErrorUserControl);
            this.tabPageSafetyErrorStats.Location = new System.Drawing.Point(4, 22);
            this.tabPageSafetyErrorStats.Name = "tabPageSafetyErrorStats";
            this.tabPageSafetyErrorStats.Size = new System.Drawing.Size(984, 651);
            this.tabPageSafetyErrorStats.TabIndex = 11;
            this.tabPageSafetyErrorStats.Text = "Safety Error Stats";
            this.tabPageSafetyErrorStats.UseVisualStyleBackColor = true;
            // 
            // safetyErrorUserControl
            // 
            this.safetyErrorUserControl.Location = new System.Drawing.Point(3, 3);
            this.safetyErrorUserControl.Name = "safetyErrorUserControl";
            this.safetyErrorUserControl.Size = new System.Drawing.Size(978, 645);
            this.safetyErrorUserControl.TabIndex = 0;
            // 
            // MainUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "MainUserControl";
            this.Size = new System.Drawing.Size(992, 677);
            this.tabPageHallEncoder.ResumeLayout(false);
            this.tabPageCommands.ResumeLayout(false);
            this.tabPageTeachIn.ResumeLayout(false);
            this.tabPageDiagram.ResumeLayout(false);
            this.tabPageEnduranceRunTest.ResumeLayout(false);
            this.tabPageMotor.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageSafety.ResumeLayout(false);
            this.tabPageSafetyErrorStats.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPageHallEncoder;
        private HallEncoderUserControl hallEncoderUserControl;
        private System.Windows.Forms.TabPage tabPageCommands;
        private CommandsUserControl commandsUserControl;
        private System.Windows.Forms.TabPage tabPageTeachIn;
        private TeachInUserControl teachInUserControl;
        private System.Windows.Forms.TabPage tabPageDiagram;
        private System.Windows.Forms.TabPage tabPageEnduranceRunTest;
        private EnduranceRunTestCategoryUserControl enduranceRunTestCategoryUserControl;
        private System.Windows.Forms.TabPage tabPageMotor;
        private MotorCategoryUserControl motorCategoryUserControl;
        private System.Windows.Forms.TabPage tabPageMain;
        private MainTabCollection mainTabCollection;
        private System.Windows.Forms.TabControl tabControl;
        private DiagramUserControl diagramUserControl;
        private System.Windows.Forms.TabPage tabPageAutoEncoderCalibration;
        private System.Windows.Forms.TabPage tabPageSafety;
        private SafetyUserControl safetyUserControl;
        private System.Windows.Forms.TabPage tabPageSafetyErrorStats;
        private SafetyErrorUserControl safetyErrorUserControl;
    }
}
