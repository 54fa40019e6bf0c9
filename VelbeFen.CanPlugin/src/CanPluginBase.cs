/*
 * A Windows Forms UserControl base for CAN plugins. It holds CANopen objects, a node, a CanOpen
 * connection, a baudrate and an SDO timeout, all set from outside through public setters, plus a
 * display name and image that only subclasses can change. Static helpers read a type's optional
 * Description and create an instance from a Type by reflection. Initialize is an empty virtual
 * hook, and nothing here calls it or checks that the properties were set first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using VelbeFen.Communication;
namespace VelbeFen.CanPlugin
{
    public class CanPluginBase : UserControl
    {
        protected CanOpenObject[] canObjects;
        protected CanNode canNode;
        protected CanOpen canOpen;
        protected int baudrate;
        protected int sdoTimeout;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// These are defaults; DisplayName and DisplayImage have no setters, so a subclass must
        /// assign these fields to show its own name and icon.
        /// </summary>
        protected string displayName = "Plugin";
        protected Image displayImage = VelbeFen.CanPlugin.Resource.Plugin;

        public CanOpenObject[] CanObjects
        {
            get { return canObjects; }
            set { canObjects = value; } 
        }


        public int Baudrate
        {
            get { return this.baudrate; }
            set { this.baudrate = value; }
        }

        public CanNode CanNode
        {
            get { return this.canNode; }
            set { this.canNode = value; }
        }

        public CanOpen CanOpen
        {
            get { return this.canOpen; }
            set { this.canOpen = value; }
        }

        public string DisplayName
        {
            get { return displayName; }
        }

        public Image DisplayImage
        {
            get { return this.displayImage; }
        }

        public int SdoTimeout
        {
            get { return this.sdoTimeout; }
            set { this.sdoTimeout = value; }
        }

        public virtual void Initialize()
        {
        }

        public static string GetDescription(Type type)
        {
            string description;
            // Only a public static property named Description is found; a missing, instance or
            // non-public one gives an empty string, and a non-string value makes the cast below
            // throw.
            PropertyInfo pInfo = type.GetProperty("Description", BindingFlags.Public | BindingFlags.Static);
            if(pInfo != null)
            {
                description = (string)pInfo.GetValue(null, null);
            }
            else
            {
                description = "";
            }
            return description;
        }

        public static CanPluginBase CreateInstance(Type type)
        {
            // The type is looked up by full name in its own assembly and built with its public
            // parameterless constructor; the cast throws if it does not derive from this class.
            return (CanPluginBase)type.Assembly.CreateInstance(type.FullName);
        }

        public CanPluginBase()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The container is released only on an explicit Dispose, not when called from a
            // finalizer.
            if( disposing )
            {
                if ( components != null ) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion
    }
}
