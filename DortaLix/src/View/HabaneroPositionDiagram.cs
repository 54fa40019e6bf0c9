/*
 * Shows one fixed picture from the form's own resources, centred and unscaled, in a 640 by 480
 * window with no other behaviour.
 */
using System.Windows.Forms;

namespace DortaLix.View
{
    /// <summary>
    /// Window with the diagram of the Habanero door positions, opened from the information picture
    /// of the homing tab.
    /// </summary>
    public class HabaneroPositionDiagram : Form
    {
        private PictureBox picbxDiagram;

        public HabaneroPositionDiagram()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HabaneroPositionDiagram));
            this.picbxDiagram = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picbxDiagram)).BeginInit();
            this.SuspendLayout();
            this.picbxDiagram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picbxDiagram.Image = ((System.Drawing.Image)(resources.GetObject("picbxDiagram.Image")));
            this.picbxDiagram.Name = "picbxDiagram";
            this.picbxDiagram.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picbxDiagram.TabStop = false;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.picbxDiagram);
            this.Name = "HabaneroPositionDiagram";
            this.Text = "Habanero Position Diagram";
            ((System.ComponentModel.ISupportInitialize)(this.picbxDiagram)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
