namespace CANopenCommanderPlugin.View
{
    partial class MainTabCollection
    {
        private void InitializeComponent()
        {
            this.mainTabUserControl = new CANopenCommanderPlugin.View.MainTabUserControl();
            this.generalCategoryUserControl = new CANopenCommanderPlugin.View.GeneralCategoryUserControl();
            this.motorTypeUserControl = new CANopenCommanderPlugin.View.MotorTypeUserControl();
            this.SuspendLayout();
            // 
            // mainTabUserControl
            // 
            this.mainTabUserControl.Location = new System.Drawing.Point(3, 3);
            this.mainTabUserControl.Name = "mainTabUserControl";
            this.mainTabUserControl.Size = new System.Drawing.Size(760, 298);
            this.mainTabUserControl.TabIndex = 0;
            // 
            // generalCategoryUserControl
            // 
            this.generalCategoryUserControl.Location = new System.Drawing.Point(3, 307);
            this.generalCategoryUserControl.Name = "generalCategoryUserControl";
            this.generalCategoryUserControl.Size = new System.Drawing.Size(265, 269);
            this.generalCategoryUserControl.TabIndex = 1;
            // 
            // motorTypeUserControl
            // 
            this.motorTypeUserControl.Location = new System.Drawing.Point(274, 307);
            this.motorTypeUserControl.Name = "motorTypeUserControl";
            this.motorTypeUserControl.Size = new System.Drawing.Size(169, 61);
            this.motorTypeUserControl.TabIndex = 2;
            // 
            // MainTabCollection
            // 
            this.Controls.Add(this.mainTabUserControl);
            this.Controls.Add(this.generalCategoryUserControl);
            this.Controls.Add(this.motorTypeUserControl);
            this.Name = "MainTabCollection";
            this.Size = new System.Drawing.Size(978, 645);
            this.ResumeLayout(false);
        }

        private MainTabUserControl mainTabUserControl;
        private GeneralCategoryUserControl generalCategoryUserControl;
        private MotorTypeUserControl motorTypeUserControl;
    }
}
