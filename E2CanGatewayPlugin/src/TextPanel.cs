/*
 * Draws a label that can show a two-color linear gradient behind its text. Changing either color
 * or the direction invalidates the control. OnPaint then fills the whole client area with a brush
 * angled by the direction's value in degrees, before the base label paints its text.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace E2CanGatewayPlugin
{
    public class TextPanel : Label 
    {
        private Color colorOne;
        public Color ColorOne
        {
            set { colorOne = value; this.Invalidate(); }
            get { return colorOne; }
        }

        private Color colorTwo;
        public Color ColorTwo
        {
            set { colorTwo = value; this.Invalidate(); }
            get { return colorTwo; }
        }

        private GradientDirection direction;
        public GradientDirection Direction
        {
            set { direction = value; this.Invalidate(); }
            get { return direction; }
        }

        public TextPanel()
            : base()
        {
            init();
            this.Text = "";
        }

        public TextPanel(string text)
            : base()
        {
            init();
            this.Text = text;
        }

        private void init()
        {
            BackColor = Color.Transparent;
            colorOne = Color.Transparent;
            colorTwo = Color.Transparent;
            direction = GradientDirection.None;
            this.AutoSize = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Direction != GradientDirection.None)
            {
                RectangleF Rectangle = new RectangleF (0, 0, Width, Height);
                // TopDown passes 90 degrees, putting ColorOne at the top and ColorTwo at the
                // bottom.
                Brush brush = new LinearGradientBrush (Rectangle, ColorOne, ColorTwo, (float)Direction);
                e.Graphics.FillRectangle(brush, Rectangle);
            }
            // Runs after the fill so the text lands on top of the gradient.
            base.OnPaint(e);
        }
    }

    /// <summary>
    /// Direction of gradient.
    /// Set to desired rotation in degrees
    /// </summary>
    public enum GradientDirection
    {
        TopDown = 90,
        BottomUp = 270,
        LeftRight = 0,
        RightLeft = 180,
        /// <summary>
        /// OnPaint checks for this value, so it is never used as an angle.
        /// </summary>
        None = -1,
    }
}
