/*
 * Panel that shows a status text over a painted background, either a two-colour linear gradient in
 * a chosen direction or a solid fill, with an optional animated busy icon near the right edge. The
 * text lives in a child Label sized to the whole panel, and the State properties forward straight
 * to that label. Colour, direction and icon setters call Invalidate. While the icon animates, each
 * frame change invalidates again so OnPaint advances and redraws it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Control_Loading_Setup;

namespace StatePanelControl
{
    public class StatePanel : Panel
    {   
        #region fields

        /// <summary>
        /// Text the label shows until State is set or the four-argument constructor supplies one.
        /// </summary>
        public const string DEFAULT_STATE = "State";

        private Color firstColor;
        private Color secondColor;
        private BackGradientDirection backGradientDirection;
        /// <summary>
        /// Created by initStateLabel in both constructors; the State properties read and write it
        /// directly, so it must exist before they are used.
        /// </summary>
        private Label labState;
        private bool showBusyIcon;
        private Image busyIcon;

        #endregion

        #region properties

        /// <summary>
        /// Forwards to the label's Text; the panel keeps no copy of its own.
        /// </summary>
        [Category("State"),
        Description("The state as text inside the panel.")]
        public string State
        {
            get { return labState.Text; }
            set 
            {
                labState.Text = value; 
            }
        }

        [Category("State"),
        Description("The alignment of the state text.")]
        public ContentAlignment StateAlign
        {
            get { return labState.TextAlign; }
            set { labState.TextAlign = value; }
        }

        [Category("State"),
        Description("The font of the state text.")]
        public Font StateFont
        {
            get { return labState.Font; }
            set { labState.Font = value; }
        }

        [Category("State"),
        Description("The color of the state text.")]
        public Color StateColor
        {
            get { return labState.ForeColor; }
            set { labState.ForeColor = value; }
        }

        [Category("State"),
        Description("Whether a busy state representing icon should be drawn or not.")]
        public bool ShowBusyIcon
        {
            get { return showBusyIcon; }
            set 
            {
                // Registering with ImageAnimator makes it call onBusyIconFrameChanged on each
                // frame change, which invalidates the panel; turning the flag off unregisters the
                // handler so animation-driven repaints stop.
                if (value)
                    ImageAnimator.Animate(busyIcon, new EventHandler(onBusyIconFrameChanged));
                else
                    ImageAnimator.StopAnimate(busyIcon, new EventHandler(onBusyIconFrameChanged));

                showBusyIcon = value;

                this.Invalidate();
            }
        }

        [Category("Background Gradient"),
        Description("The first Color of the background gradient.")]
        public Color FirstColor
        {
            get { return firstColor; }
            set 
            { 
                firstColor = value;
                this.Invalidate();
            }
        }

        [Category("Background Gradient"),
        Description("The second Color of the background gradient.")]
        public Color SecondColor
        {
            get { return secondColor; }
            set 
            { 
                secondColor = value;
                this.Invalidate();
            }
        }

        [Category("Background Gradient"),
        Description("The direction of the background gradient.")]
        public BackGradientDirection BackGradientDirection
        {
            get { return backGradientDirection; }
            set 
            { 
                backGradientDirection = value;
                this.Invalidate();
            }
        }
        #endregion

        #region constructors
        /// <summary>
        /// default constructor
        /// </summary>
        public StatePanel()
        {
            initStateLabel();

            // Both gradient colours start equal to BackColor, so a default panel looks uniformly
            // filled until they are changed; setting them through the properties also requests a
            // repaint.
            FirstColor = this.BackColor;
            SecondColor = this.BackColor;
            this.BackGradientDirection = BackGradientDirection.NorthToSouth;
        }

        /// <summary>
        /// creates a labeled statepanel
        /// </summary>
        /// <param name="state">the state of the station (this text will be shown in the panel)</param>
        /// <param name="firstColor">the first color of the background gradient</param>
        /// <param name="secondColor">the second color of the background gradient</param>
        /// <param name="backGradientDirection">the direction of the background gradient</param>
        public StatePanel(string state, Color firstColor, Color secondColor, BackGradientDirection backGradientDirection)
        {
            initStateLabel();
            labState.Text = state;
            FirstColor = firstColor;
            SecondColor = secondColor;
            this.BackGradientDirection = backGradientDirection;
        }

        private void initStateLabel()
        {
            labState = new Label();
            // The label starts at the panel's current size and OnSizeChanged keeps it matching, so
            // StateAlign positions text relative to the whole panel; its transparent background
            // lets the painted background show behind the text.
            labState.Size = this.Size;
            labState.Text = DEFAULT_STATE;
            this.Controls.Add(labState);
            labState.Location = new Point(0, 0);
            labState.Font = this.Font;
            labState.ForeColor = this.ForeColor;
            labState.BackColor = System.Drawing.Color.Transparent;

            showBusyIcon = false;
            // The icon comes from ResourcesData; it animates only once ShowBusyIcon is set to
            // true.
            busyIcon = ResourcesData.busyIcon;
        }

        #endregion

        #region protected methods

        /// <summary>
        /// invokes the onSizeChanged method of the base class 
        /// sets the size of the statelabel to the size of the panel 
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Size can change before initStateLabel has run, while labState is still null.
            if (labState != null)
                labState.Size = this.Size;
        }

        /// <summary>
        /// overrides the onPaintBackground method as it should do nothing
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            //do nothing because in our onPaint method all i clear and add the gradient
        }

        /// <summary>
        /// overrides the onPaint method and will draw a background gradient set by the public properties firstColor, secondColor and BackGradientDirection
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            g.Clear(this.BackColor);

            PointF point1 = new PointF();
            PointF point2 = new PointF();
            Brush brush;

            // None gives a solid FirstColor fill; each listed direction picks start and end points
            // of the gradient axis, with FirstColor at the start. On a 200 x 100 panel
            // NorthToSouth runs from (100, 0) to (100, 100), and SouthEastToNorthWest from (200,
            // 100) to (0, 0).
            if (BackGradientDirection != BackGradientDirection.None)
            {
                switch (BackGradientDirection)
                {
                    case BackGradientDirection.NorthToSouth:
                        point1.X = (this.Width / 2);
                        point1.Y = 0;
                        point2.X = point1.X;
                        point2.Y = this.Height;
                        break;

                    case BackGradientDirection.NorthEastToSouthWest:
                        point1.X = this.Width;
                        point1.Y = 0;
                        point2.X = 0;
                        point2.Y = this.Height;
                        break;

                    case BackGradientDirection.EastToWest:
                        point1.X = this.Width;
                        point1.Y = this.Height / 2;
                        point2.X = 0;
                        point2.Y = point1.Y;
                        break;

                    case BackGradientDirection.SouthEastToNorthWest:
                        point1.X = this.Width;
                        point1.Y = this.Height;
                        point2.X = 0;
                        point2.Y = 0;
                        break;
                }

                brush = new LinearGradientBrush(point1, point2, firstColor, secondColor);
            }
            else
            {
                brush = new SolidBrush(FirstColor);
            }
            g.FillRectangle(brush, 0, 0, this.Width, this.Height);

            if (ShowBusyIcon)
            {
                // The icon's left edge sits at 95 percent of the width and it is centred
                // vertically; on a 200 x 40 panel with a 16 px high icon it is drawn at (190, 12).
                Point busyIconPos = new Point(this.Width - ((5 * this.Width / 100)), ((this.Height / 2) - (busyIcon.Height / 2)));
                // Moves animating images to their current frame before drawing, so each repaint
                // caused by a frame change shows the new frame.
                ImageAnimator.UpdateFrames();
                g.DrawImage(busyIcon, busyIconPos);
            }
            g.SmoothingMode = SmoothingMode.HighQuality;
        }
        #endregion

        /// <summary>
        /// redraws the control when the frame of the busyIcon changed
        /// </summary>
        private void onBusyIconFrameChanged(object o, EventArgs e)
        {
            this.Invalidate();
        }
    }
}
