/*
 * A plugin control that shows a title, a version label, a lock icon and a MainUserControl filling
 * the rest of the area. Initialize creates one EmModel and one EmCommController, which wraps a
 * CommController bound to the plugin's CAN node id and canOpen object. It gives those same two
 * instances to the diagram controller and to every view model, then passes them all to
 * mainUserControl.Initialize. The lock icon toggles access to protected tab pages through the view
 * model stored by Initialize, so Initialize must run before any click on it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using VelbeFen.CanPlugin;
using Steema.TeeChart;
using TRedirect = Steema.TeeChart.Drawing;

using CANopenCommanderPlugin.Resources;
using CANopenCommanderPlugin.View;
using CANopenCommanderPlugin.ViewModel;
using CANopenCommanderPlugin.Control;
using CANopenCommanderPlugin.Model;

namespace CANopenCommanderPlugin
{
    public class RenriRel : CanPluginBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labPluginTitle;
        private System.Windows.Forms.Label labPluginVersion;
        private MainUserControl mainUserControl;
        private System.Windows.Forms.PictureBox picboxLock;

		public RenriRel() : base()
		{
			// This must come before the lines below, because labPluginVersion is only created
			// inside InitializeComponent.
			InitializeComponent();
			
			this.displayName = Strings.pluginName;
			this.displayImage = Images.bug_red;
			this.labPluginVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();

			this.DoubleBuffered = true; //Prevent Screen from flickering during resizing
			this.ResizeRedraw = false; //Allow more time to get a new arranged screen - prevent flickering while resizing			
		}
        public override void Initialize()
        {
		    EmModel emModel = new EmModel();
			// The controller, diagram controller and view models below all receive these same two
			// instances.
			EmCommController emCommController = new EmCommController(new CommController(this.CanNode.NodeId, this.canOpen), emModel);
            DiagramController diagramController = new DiagramController(emCommController, emModel);
            HallEncTestProtocolManager heTestProtocolManager = new HallEncTestProtocolManager();
			
			GeneralViewModel generalViewModel = new GeneralViewModel(emCommController, emModel);
			MotorViewModel  motorViewModel = new MotorViewModel (emCommController, emModel);
			EnduranceRunTestViewModel  enduranceRunTestViewModel= new EnduranceRunTestViewModel (emCommController, emModel);

			TeachInViewModel teachInViewModel = new TeachInViewModel(emCommController, emModel);
			CommandsViewModel commandsViewModel = new CommandsViewModel(emCommController, emModel);
			MainTabViewModel mainTabViewModel = new MainTabViewModel(emCommController, emModel);
			// This is the only view model that also gets the test protocol manager.
			HallEncoderViewModel heViewModel = new HallEncoderViewModel(emCommController, emModel, heTestProtocolManager);
			MotorTypeViewModel motorTypeViewModel = new MotorTypeViewModel(emCommController, emModel);
			SafetyViewModel safetyViewModel = new SafetyViewModel(emCommController, emModel);
			SafetyErrorViewModel sfErrorViewModel = new SafetyErrorViewModel(emCommController, emModel);
			

			// Kept in a field because picboxLock_Click reads and changes the access state through
			// it.
			_mainUserControlViewModel = new MainUserControlViewModel(emCommController, emModel);

			// The arguments are matched by position, so their order must follow the parameter list
			// of MainUserControl.Initialize; the safety error view model comes before the safety
			// view model.
			this.mainUserControl.Initialize(emCommController, 
			                            emModel, 
			                            generalViewModel,
			                            motorViewModel,
			                            enduranceRunTestViewModel,
			                            diagramController,
			                            teachInViewModel,
			                            commandsViewModel,
			                            mainTabViewModel,
			                            heViewModel,
			                            motorTypeViewModel,
			                            sfErrorViewModel,
									    safetyViewModel,
			                            _mainUserControlViewModel);
        }
		
		public static string Description
		{
			get
			{
				return Strings.pluginDescription;
			}
		}

        /// <summary>
        /// ResizeRedraw is false, so this handler does the repainting: Invalidate marks the whole
        /// control dirty and Update paints it at once.
        /// </summary>
        private void RenriRel_SizeChanged(object sender, EventArgs e)
        {
            this.Invalidate();
            this.Update();
        }
        #region Access with password
        private MainUserControlViewModel _mainUserControlViewModel;
        /// <summary>
        /// The access state is toggled first and then read back, and that new state alone sets tab
        /// visibility and the icon: granted shows the protected tabs and the key image, revoked
        /// hides them and shows the lock image.
        /// </summary>
        private void picboxLock_Click(object sender, EventArgs e)
        {
            //Click on the lock-Icon proofs if access to protected control pages shall be granted
            if (_mainUserControlViewModel.GetAccessForProtectedControlPages())
            {
                _mainUserControlViewModel.RevokeAccessForProtectedControlPages();
            }
            else
            {
                _mainUserControlViewModel.GrantAccessForProtectedControlPages();
            }

            // Set new visibility value of protected control pages
            if (_mainUserControlViewModel.GetAccessForProtectedControlPages())
            {
				
                mainUserControl.updateTabPages(true);
                picboxLock.Image = CANopenCommanderPlugin.Properties.Resources.key;

            }
            else
            {
                mainUserControl.updateTabPages(false);
                picboxLock.Image = CANopenCommanderPlugin.Properties.Resources._lock;
            }

            // Forces the picture box to repaint with its new image.
            picboxLock.Invalidate();
        }
        #endregion

        /// <summary>
        /// The components container is disposed only when disposing is true and it exists;
        /// base.Dispose always runs.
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
        /// The click and SizeChanged handlers are wired here, and mainUserControl is anchored on
        /// all four sides, so it grows and shrinks with the plugin.
        /// </summary>
        private void InitializeComponent()
        {
            this.labPluginTitle = new System.Windows.Forms.Label();
            this.labPluginVersion = new System.Windows.Forms.Label();
            this.picboxLock = new System.Windows.Forms.PictureBox();
            this.mainUserControl = new MainUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.picboxLock)).BeginInit();
            this.SuspendLayout();
            // 
            // labPluginTitle
            // 
            this.labPluginTitle.AutoSize = true;
            this.labPluginTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPluginTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labPluginTitle.Location = new System.Drawing.Point(12, 9);
            this.labPluginTitle.Name = "labPluginTitle";
            this.labPluginTitle.Size = new System.Drawing.Size(214, 24);
            this.labPluginTitle.TabIndex = 7;
            this.labPluginTitle.Text = "CalnoVex Gate Drive";
            // 
            // labPluginVersion
            // 
            this.labPluginVersion.AutoSize = true;
            this.labPluginVersion.Location = new System.Drawing.Point(236, 17);
            this.labPluginVersion.Name = "labPluginVersion";
            this.labPluginVersion.Size = new System.Drawing.Size(42, 13);
            this.labPluginVersion.TabIndex = 24;
            this.labPluginVersion.Text = "Version";
            // 
            // picboxLock
            // 
            this.picboxLock.Image = CANopenCommanderPlugin.Properties.Resources._lock;
            this.picboxLock.Location = new System.Drawing.Point(290, 14);
            this.picboxLock.Name = "picboxLock";
            this.picboxLock.Size = new System.Drawing.Size(16, 16);
            this.picboxLock.TabIndex = 27;
            this.picboxLock.TabStop = false;
            this.picboxLock.Click += new System.EventHandler(this.picboxLock_Click);
            // 
            // mainUserControl
            // 
            this.mainUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainUserControl.Location = new System.Drawing.Point(3, 36);
            this.mainUserControl.Name = "mainUserControl";
            this.mainUserControl.Size = new System.Drawing.Size(794, 642);
            this.mainUserControl.TabIndex = 25;
            // 
            // RenriRel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.picboxLock);
            this.Controls.Add(this.mainUserControl);
            this.Controls.Add(this.labPluginVersion);
            this.Controls.Add(this.labPluginTitle);
            this.Name = "RenriRel";
            this.Size = new System.Drawing.Size(800, 681);
            this.SizeChanged += new System.EventHandler(this.RenriRel_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.picboxLock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
