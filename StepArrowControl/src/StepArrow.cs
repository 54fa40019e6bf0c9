/*
 * Paints a horizontal step arrow as a Windows Forms control: a gradient plate with a pointed peak,
 * a round ball at its tail with a glossy highlight, and text in both. The size properties and
 * Collapse/Rise all go through changeSize, which stores the dimensions, resizes the control and
 * calls Calc. Calc turns those dimensions into cached geometry and brushes, and OnPaint reads them
 * without changing them. Within Calc, calcArrow must run first because it sets circleCenter and
 * polygonPoints, which the later steps use. Collapsing narrows the shaft to a fixed width and
 * stops the plate text from being drawn.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Drawing.Text;

namespace StepArrowControl {
    public class StepArrow : Control {

        /// <summary>
        /// Horizontal extent of ball radius, shaft and peak together; the left half of the ball
        /// lies outside this sum's polygon part, so the total is ballRad + arrLen + peakLen.
        /// </summary>
        private int totArrLen;
        private int peakLen;
        private int peakHeight;
        private int arrLen;
        private int arrHeight;
        private int ballRad;
        private int halfArrHeight;
        private int halfPeakHeight;
        /// <summary>
        /// Half the height difference between peak and shaft, i.e. how far the peak sticks out
        /// above and below the shaft; it is negative when the shaft is taller than the peak.
        /// </summary>
        private int peakArrDiff;
        /// <summary>
        /// Shaft length used while collapsed; preCollWidth keeps the length to restore on Rise.
        /// </summary>
        private int collArrWidth;
        private int preCollWidth;

        private bool collapsed;
        private StepArrowLighting arrowLighting;
        private StepArrowBallLighting ballLighting;

        private Rectangle ballRectangle;
        private Rectangle notchRectangle;
        private Point circleCenter;
        private Point[] polygonPoints;
        /// <summary>
        /// These are struct fields, so assignments such as arrowTxt.txt = value change the stored
        /// copy in place; copying one into a local first would leave the field untouched.
        /// </summary>
        private StepArrowText arrowTxt;
        private StepArrowText ballTxt;

        [CategoryAttribute("StepArrow Settings")]
        [DescriptionAttribute("Size of the arrow.")]
        public Size ArrowSize {
            get {
                return new Size(this.arrLen, this.arrHeight);
            }

            set {
                // Width maps to the shaft length and Height to the shaft height; negative values
                // are rejected by changeSize and leave the arrow unchanged.
                changeSize(peakHeight, peakLen, value.Height, value.Width, ballRad);
            }
        }

        [CategoryAttribute("StepArrow Settings")]
        [DescriptionAttribute("Size of the arrow peak.")]
        public Size PeakSize {
            get {
                return new Size(this.peakLen, this.peakHeight);
            }

            set {
                // Width maps to peak length and Height to peak height.
                changeSize(value.Height, value.Width, arrHeight, arrLen, ballRad);
            }
        }

        [CategoryAttribute("StepArrow Settings")]
        [DescriptionAttribute("Size of the ball at the tail of the arrow.")]
        public int BallRadius {
            get {
                return ballRad;
            }

            set {
                changeSize(peakHeight, peakLen, arrHeight, arrLen, value);
            }
        }

        [CategoryAttribute("StepArrow Settings")]
        [DescriptionAttribute("Total size of the arrow with peak and ball.")]
        public Size TotalSize {
            // Width is the summed length; height is the tallest of peak, shaft and ball diameter,
            // so defaults 80, 60 and 2 × 20 give 80.
            get {
                // determine the height
                int height = 0;

                if (height < peakHeight) { height = peakHeight; }
                if (height < arrHeight) { height = arrHeight; }
                if (height < 2 * ballRad) { height = 2 * ballRad; }

                return new Size(this.totArrLen, height);
            }
        }

        [CategoryAttribute("StepArrow Settings")]
        [DescriptionAttribute("Text inside the arrow.")]
        public string ArrowText {
            get {
                return arrowTxt.txt;
            }

            set {
                // Repaints only when the text actually differs.
                if (!String.Equals(arrowTxt.txt, value)) {
                    arrowTxt.txt = value;
                    this.Invalidate();
                }
            }
        }


        [CategoryAttribute("StepArrow Settings")]
        [DescriptionAttribute("Text inside the ball(thought to be short).")]
        public string BallText {
            get {
                return ballTxt.txt;
            }

            set {
                if (!String.Equals(ballTxt.txt, value)) {
                    ballTxt.txt = value;
                    this.Invalidate();
                }
            }
        }

        [CategoryAttribute("StepArrow Settings")]
        [DescriptionAttribute("Font of the text inside the ball.")]
        public Font BallTextFont {
            get {
                return ballTxt.font;
            }

            set {
                // Unlike the text setters, this always invalidates, even for the same font.
                ballTxt.font = value;
                this.Invalidate();
            }
        }

        public bool IsCollapsed {
            get {
                return this.collapsed;
            }
        }

        public StepArrow() {
            init();
        }

        public void Collapse() {
            // Guarding on the flag keeps a second Collapse from overwriting preCollWidth with the
            // collapsed width.
            if (!this.collapsed) {
                this.preCollWidth = this.ArrowSize.Width;
                ArrowSize = new Size(this.collArrWidth, ArrowSize.Height);
                this.collapsed = true;
            }
        }

        public void Rise() {
            // Restores the width saved by Collapse; a shaft width set through ArrowSize while
            // collapsed is replaced here.
            if (this.collapsed) {
                ArrowSize = new Size(this.preCollWidth, ArrowSize.Height);
                this.collapsed = false;
            }
        }

        /// <summary>
        /// Returns false without changing anything if any argument is negative, and true only when
        /// a length or height differed from the stored value. Lengths and heights are compared
        /// separately so each group recomputes only its own derived fields, but any change triggers
        /// one resize, Calc and repaint.
        /// </summary>
        private bool changeSize(int peakHeight, int peakLen, int arrHeight, int arrLen, int ballRad) {
            if (peakHeight >= 0 &&
                peakLen >= 0 &&
                arrHeight >= 0 &&
                arrLen >= 0 &&
                ballRad >= 0) {

                bool anyChanged = false;

                // should i calc?
                if (peakLen != this.peakLen ||
                    arrLen != this.arrLen ||
                    ballRad != this.ballRad) {

                    this.peakLen = peakLen;
                    this.arrLen = arrLen;
                    this.ballRad = ballRad;

                    // Default call: 30 + 80 + 20 gives 130.
                    this.totArrLen = peakLen + arrLen + ballRad;
                    anyChanged = true;
                }

                if (peakHeight != this.peakHeight ||
                    arrHeight != this.arrHeight) {

                    this.peakHeight = peakHeight;
                    this.arrHeight = arrHeight;

                    this.halfPeakHeight = this.peakHeight / 2;
                    this.halfArrHeight = this.arrHeight / 2;
                    // this value represents the difference in height
                    // between the peak and the arrow
                    this.peakArrDiff = (peakHeight - arrHeight) / 2;

                    // set the control height

                    Height = peakHeight;
                    if (arrHeight > this.Height) {
                        Height = arrHeight;
                    }
                    anyChanged = true;
                }

                if (anyChanged) {
                    // Overrides the height set just above with TotalSize, which also accounts for
                    // the ball diameter.
                    Size = this.TotalSize;
                    Calc();
                    Invalidate();
                }

                return anyChanged;
            } else {
                return false;
            }
        }

        private void init() {
            Visible = true;
            Location = new Point(0, 0);

            // set the colors of the ball

            ballLighting = new StepArrowBallLighting();
            ballLighting.ball = new StepArrowLighting();
            ballLighting.ball.darkColor = ControlPaint.Dark(Color.LightSkyBlue, 0.16f);
            ballLighting.ball.lightColor = Color.LightSkyBlue;

            ballLighting.shine = new StepArrowLighting();
            ballLighting.shine.darkColor = Color.FromArgb(200, 255, 255, 255);
            ballLighting.shine.lightColor = Color.FromArgb(0, 255, 255, 255);

            // color of the arrow

            arrowLighting = new StepArrowLighting();
            arrowLighting.darkColor = Color.FromArgb(255, 190, 190, 190);
            arrowLighting.lightColor = Color.FromArgb(255, 250, 250, 250);

            // Geometry, brushes and text structs must exist before changeSize below, because the
            // first call always differs from the zeroed fields and runs Calc.
            this.polygonPoints = new Point[7];

            this.arrowTxt = new StepArrowText("Arrow Text", new RectangleF(), new Font("Arial", 7.5f), TextFormatFlags.VerticalCenter | TextFormatFlags.ExternalLeading | TextFormatFlags.WordBreak | TextFormatFlags.NoPadding, Color.Black);
            this.ballTxt = new StepArrowText(String.Empty, new RectangleF(), new Font("Arial", 16f), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter, Color.Black);

            // size
            changeSize(80, 30, 60, 80, 20);

            this.collArrWidth = 15;
            this.collapsed = false;
        }

        public void Calc() {
            calcArrow();
            calcBall();
            calcText();
            calcNotch();
        }

        private void calcArrow() {
            // calculate the polygon points
            circleCenter = new Point(Padding.Left + ballRad, Padding.Top + peakArrDiff + halfArrHeight);

            // With defaults and zero padding the center is (20, 40), and the points trace (20,10),
            // (100,10), (100,0), (129,39), (100,79), (100,69), (20,69): shaft top, peak top, tip,
            // peak bottom, shaft bottom, clockwise.
            polygonPoints[0] = new Point(circleCenter.X, circleCenter.Y - halfArrHeight);
            polygonPoints[1] = new Point(polygonPoints[0].X + arrLen, polygonPoints[0].Y);
            polygonPoints[2] = new Point(polygonPoints[1].X, polygonPoints[1].Y - (peakArrDiff));
            // The -1 keeps the tip and bottom edges inside the last pixel row and column rather
            // than one past them.
            polygonPoints[3] = new Point(polygonPoints[2].X + peakLen - 1, polygonPoints[2].Y + halfPeakHeight - 1);
            polygonPoints[4] = new Point(polygonPoints[2].X, polygonPoints[2].Y + peakHeight - 1);
            polygonPoints[5] = new Point(polygonPoints[1].X, polygonPoints[1].Y + arrHeight - 1);
            polygonPoints[6] = new Point(polygonPoints[0].X, polygonPoints[0].Y + arrHeight - 1);

            // the arrow plate is colorized (from up to bottom)

            arrowLighting.brush = new LinearGradientBrush(polygonPoints[2], polygonPoints[4], arrowLighting.lightColor, arrowLighting.darkColor);

            Blend blend = new Blend(3);
            // Factors give the share of the end color at each position; 0.475 at 0.4 makes the
            // first 40% of the height change a little faster than linear.
            blend.Positions = new float[] { 0.0f, 0.4f, 1.0f };
            blend.Factors = new float[] { 0.0f, 0.475f, 1.0f };

            arrowLighting.brush.Blend = blend;
        }

        private void calcBall() {
            // rectangles for the ball
            ballRectangle = new Rectangle(circleCenter.X - ballRad, circleCenter.Y - ballRad, 2 * ballRad, 2 * ballRad);
            // Highlight ellipse sits in the upper part of the ball; with radius 20 and center (20,
            // 40) it is at (6.4, 22.6), 27.2 wide and 19.04 high.
            ballLighting.shineRectangle.X = (circleCenter.X - (float)68 * ballRad / 100);
            ballLighting.shineRectangle.Y = (circleCenter.Y - (float)87 * ballRad / 100);
            ballLighting.shineRectangle.Width = (float)136 * ballRad / 100;
            ballLighting.shineRectangle.Height = (float)70 * ballLighting.shineRectangle.Width / 100;

            // Fades vertically from semi-transparent white at the top to fully transparent.
            ballLighting.shine.brush = new LinearGradientBrush(ballLighting.shineRectangle, ballLighting.shine.darkColor, ballLighting.shine.lightColor, LinearGradientMode.Vertical);

            // two colored ball
            ballLighting.ball.brush = new LinearGradientBrush(new Point(circleCenter.X, circleCenter.Y - ballRad), new Point(circleCenter.X, circleCenter.Y + ballRad), ballLighting.ball.darkColor, ballLighting.ball.lightColor);

        }

        private void calcText() {
            arrowTxt.layout = new RectangleF();
            // Equals the shaft's left x plus ballRad + 6, so text starts 6 px right of the ball's
            // edge; defaults give 46, width 54.
            arrowTxt.layout.X = polygonPoints[1].X - arrLen + ballRad + 6;
            arrowTxt.layout.Y = polygonPoints[5].Y - arrHeight + 4;
            arrowTxt.layout.Width = polygonPoints[1].X - arrowTxt.layout.X;
            // Defaults give 69 - 26 + 10 - 1 = 52.
            arrowTxt.layout.Height = polygonPoints[5].Y - 2 * arrowTxt.layout.Y + polygonPoints[1].Y - (1);


            ballTxt.layout = new RectangleF();
            double angle = 3.9269908169872414;
            // The box runs from center + dx to center - dx on each axis, so it is centered on the
            // ball with one corner on a circle of radius ballRad - 1; the sign flips below make
            // width and height positive whichever way dx points.
            float dx = (float)Math.Cos(angle) * (ballRad - 1);
            ballTxt.layout.X = circleCenter.X + dx;
            ballTxt.layout.Width = 2 * dx;
            if (ballTxt.layout.Width < 0) {
                ballTxt.layout.Width *= -1;
            }

            dx = (float)Math.Sin(angle) * (ballRad - 1);
            ballTxt.layout.Y = circleCenter.Y + dx;
            ballTxt.layout.Height = 2 * dx;
            if (ballTxt.layout.Height < 0) {
                ballTxt.layout.Height *= -1;
            }
        }

        private void calcNotch() {
            // A box slightly larger than the ball; OnPaint fills its right half in BackColor,
            // cutting a gap between plate and ball. Defaults give (-3, 18, 45, 44).
            notchRectangle = new Rectangle(circleCenter.X - ballRad - 3, circleCenter.Y - ballRad - 2, 2 * ballRad + 5, 2 * ballRad + 4);
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);

            // get label colors

            Brush p_plateBrush;
            Brush p_ballBrush;
            Color p_textColor, p_ballTextColor;

            if (Enabled) {
                p_plateBrush = this.arrowLighting.brush;
                p_ballBrush = this.ballLighting.ball.brush;

                p_textColor = this.arrowTxt.color;
                p_ballTextColor = this.ballTxt.color;
            } else {
                // Disabled state draws plate and ball in one flat system color and both texts in
                // the inactive caption color.
                p_plateBrush = new SolidBrush(SystemColors.Control);
                p_ballBrush = p_plateBrush;

                p_textColor = SystemColors.InactiveCaptionText;
                p_ballTextColor = p_textColor;
            }

            // paint the arrow

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

            g.FillPolygon(p_plateBrush, this.polygonPoints);
            // Start -90 with sweep 180 covers the right half, from top through right to bottom,
            // erasing plate pixels around the ball.
            g.FillPie(new SolidBrush(BackColor), notchRectangle, -90, 180);

            g.FillEllipse(p_ballBrush, ballRectangle);

            TextRenderer.DrawText(g, this.ballTxt.txt, this.ballTxt.font, Rectangle.Round(this.ballTxt.layout), p_ballTextColor, Color.Transparent, this.ballTxt.flags);
            
            // dont't draw a text on it, when collapsed
            if (!this.collapsed) {
                TextRenderer.DrawText(g, this.arrowTxt.txt, this.arrowTxt.font, Rectangle.Round(this.arrowTxt.layout), p_textColor, Color.Transparent, this.arrowTxt.flags);
            }

            // Drawn last so the translucent highlight lies over the ball and its text.
            g.FillEllipse(this.ballLighting.shine.brush, this.ballLighting.shineRectangle);
        }

        private void drawCross(Graphics g, PointF point, Pen pen) {
            // Draws a plus sign with 3 px arms; the vertical stroke skips the middle pixel rows
            // where it would overlap the horizontal one.
            g.DrawLine(pen, new PointF(point.X - 3, point.Y), new PointF(point.X + 3, point.Y));
            g.DrawLine(pen, new PointF(point.X, point.Y - 3), new PointF(point.X, point.Y - 1));
            g.DrawLine(pen, new PointF(point.X, point.Y + 1), new PointF(point.X, point.Y + 3));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void firePropertyChanged(string name) {
            // Raises only when at least one handler is attached.
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        protected struct StepArrowText {
            public string txt;
            public RectangleF layout;
            public Font font;
            public TextFormatFlags flags;
            public Color color;
            public StepArrowText(string txt, RectangleF layout, Font font, TextFormatFlags flags, Color color) {
                this.txt = txt;
                this.layout = layout;
                this.font = font;
                this.flags = flags;
                this.color = color;
            }
        }

        /// <summary>
        /// Groups the ball's own gradient with the shine gradient and the rectangle the shine is
        /// drawn in.
        /// </summary>
        protected struct StepArrowBallLighting {
            public StepArrowLighting ball;
            public StepArrowLighting shine;

            public RectangleF shineRectangle;
        }

        /// <summary>
        /// Brush is rebuilt by Calc from the two colors, so changing a color has no effect until
        /// the next Calc.
        /// </summary>
        protected struct StepArrowLighting {
            public LinearGradientBrush brush;
            public Color lightColor;
            public Color darkColor;
        }
    }
}
