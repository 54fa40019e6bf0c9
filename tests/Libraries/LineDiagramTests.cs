/*
 * Exercises a 400 by 300 LineDiagram without a window. Channels and markers go into its binding
 * lists. Each test then checks one of three things: the coordinates in the private plotter, pixels
 * from an offscreen render, or the zoom window in the private axis blueprints. Mouse input reaches
 * the control through its protected handlers, called by reflection, so a drag needs press, move
 * and release in that order. The assertions show the plot updating right after each data, axis or
 * list change, with no explicit redraw.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelbeFen.LineDiagram;
using VelbeFen.LineDiagram.Data;
using VelbeFen.LineDiagram.Scale.Axis;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.Libraries
{
    public class LineDiagramTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so every test starts from an empty diagram with
        /// default axes.
        /// </summary>
        private readonly LineDiagram diagram = new LineDiagram { Size = new Size(400, 300) };

        private DiagramDataPlotter Plotter()
        {
            // Plotter coordinates are relative to the in-scale area, with y growing upward.
            return Get<DiagramDataPlotter>(diagram, "dataPlotter");
        }

        private float[] Rows(int channel)
        {
            // Returns only the y pixels of the channel at that index, which follows the order of
            // diagram.Channels.
            return Plotter().PlottingData[channel].Coordinates.Select(p => p.Y).ToArray();
        }

        // A pixel of the rendered diagram at a point of the plotter's coordinates (y points up).
        private Color Pixel(PointF point)
        {
            // Renders into a fresh bitmap on each call, so the pixel reflects the latest change.
            // The y flip maps plotter row 0 to the area's bottom row.
            Rectangle area = diagram.DiagramScale.GetInScaleArea();
            using (Bitmap bitmap = new Bitmap(diagram.Width, diagram.Height))
            {
                diagram.DrawToBitmap(bitmap, new Rectangle(Point.Empty, diagram.Size));
                return bitmap.GetPixel(area.X + (int)point.X, area.Y + area.Height - 1 - (int)point.Y);
            }
        }

        private DiagramChannel AddChannel(params double[] yData)
        {
            // With antialiasing off, line pixels are exactly LineColor, so ARGB values compare
            // directly. The 3-pixel width keeps the sampled point on the line.
            DiagramChannel channel = new DiagramChannel { LineColor = Color.Red, LineWidth = 3f, Antialiasing = false };
            diagram.Channels.Add(channel);
            channel.SetYData(yData);
            return channel;
        }

        private void Mouse(string method, MouseButtons button, int x, int y)
        {
            // The mouse handlers are protected on Control, hence the non-public lookup. The event
            // carries one click and no wheel delta.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(diagram, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        private double[] XWindow()
        {
            // The zoomed and panned bounds live only in the scale's private blueprint, not on
            // XAxis.
            DiagramAxisBlueprint blueprint = Get<DiagramAxisBlueprint>(diagram.DiagramScale, "xAxisBlueprint");
            return new[] { blueprint.ZoomedAndPannedMin, blueprint.ZoomedAndPannedMax };
        }

        [Fact]
        public void SetYDataPlotsAVisibleChannelInItsColourSpreadOverTheXAxis()
        {
            DiagramChannel channel = AddChannel(0, 50, 100);
            Assert.Equal(new double[] { 0, 50, 100 }, channel.GetXData());
            // Over the default 0..100 range, the values 0, 50 and 100 land on rows 0, 124 and 248,
            // so a value v maps to v × 248 / 100.
            Assert.Equal(new float[] { 0, 124, 248 }, Rows(0));
            PointF middle = Plotter().PlottingData[0].Coordinates[1];
            Assert.Equal(Color.Red.ToArgb(), Pixel(middle).ToArgb());

            channel.Visible = false;
            Assert.Equal(Color.White.ToArgb(), Pixel(middle).ToArgb());
        }

        [Fact]
        public void SetDataPointStoresACopyAndASameValueCallRaisesNoRedraw()
        {
            DiagramChannel channel = AddChannel(0, 50, 100);
            int changes = 0;
            diagram.Channels.ListChanged += (s, e) => changes += e.ListChangedType == ListChangedType.ItemChanged ? 1 : 0;

            DiagramDataPoint point = new DiagramDataPoint(100, 0);
            // The point is x 100, y 0. SetDataPoint stores a copy, so the later SetY(100) leaves
            // the stored value at 0.
            Assert.True(channel.SetDataPoint(2, point));
            point.SetY(100);
            Assert.Equal(new double[] { 0, 50, 0 }, channel.GetYData());
            Assert.Equal(0f, Rows(0)[2]);
            Assert.Equal(1, changes);

            // Setting the same values again still returns true but raises no further ItemChanged
            // event.
            Assert.True(channel.SetDataPoint(2, new DiagramDataPoint(100, 0)));
            Assert.True(channel.SetDataPointY(2, 0));
            Assert.Equal(1, changes);
            Assert.False(channel.SetDataPoint(3, point));
        }

        [Fact]
        public void AMarkerIsDrawnAndFollowsItsPositionAndColour()
        {
            DiagramMarker marker = new DiagramMarker { Antialiasing = false, Color = Color.Blue, DataPositionX = 0, DataPositionY = 0, Size = 8u, Transparency = 65u };
            diagram.Markers.Add(marker);
            // 89 is 255 × 35 / 100, truncated.
            Assert.Equal(89u, marker.GetRawAlpha());

            marker.DataPositionX = 50;
            marker.DataPositionY = 100;
            marker.Transparency = 0;
            DiagramMarkerBlueprint blueprint = Plotter().Markers[0];
            // x 50 of 0..100 lands at pixel 161, and y 100 lands at 248, the top plotted row.
            Assert.Equal(new PointF(161, 248), blueprint.Coordinates);
            Assert.Equal(Color.Blue.ToArgb(), Pixel(new PointF(161, 245)).ToArgb());

            marker.Color = Color.Green;
            Assert.Equal(Color.Green.ToArgb(), Pixel(new PointF(161, 245)).ToArgb());
        }

        [Fact]
        public void AnAxisRangeChangeMovesPointsAndMarkersAtOnce()
        {
            AddChannel(0, 50, 100);
            diagram.Markers.Add(new DiagramMarker { DataPositionX = 50, DataPositionY = 100 });

            diagram.DiagramScale.YAxis.MaxValue = 200;
            // A y maximum of 200 halves every row: 50 × 248 / 200 = 62. The marker at y 100 moves
            // to 124 as well.
            Assert.Equal(new float[] { 0, 62, 124 }, Rows(0));
            Assert.Equal(124f, Plotter().Markers[0].Coordinates.Y);

            diagram.DiagramScale.XAxis.MaxValue = 50;
            // The x data spreads evenly over the x range, so 0..50 gives 0, 25 and 50. The marker
            // at x 50 moves to 322, twice its old 161.
            Assert.Equal(new double[] { 0, 25, 50 }, diagram.Channels[0].GetXData());
            Assert.Equal(322f, Plotter().Markers[0].Coordinates.X);
        }

        [Fact]
        public void ALeftDragZoomsIntoTheRectangleAndALeftClickResets()
        {
            Rectangle area = diagram.DiagramScale.GetInScaleArea();
            // Dragging from the left edge at mid height to the horizontal middle of the bottom row
            // selects the left half, about 0..50.
            Mouse("OnMouseDown", MouseButtons.Left, area.X, area.Y + area.Height / 2);
            Mouse("OnMouseMove", MouseButtons.Left, area.X + area.Width / 2, area.Bottom - 1);
            Mouse("OnMouseUp", MouseButtons.Left, area.X + area.Width / 2, area.Bottom - 1);
            Assert.Equal(0, XWindow()[0]);
            Assert.InRange(XWindow()[1], 49.5, 50.5);

            Mouse("OnMouseDown", MouseButtons.Right, 100, 100);
            // Moving left by a quarter of the width shifts the 50-wide window right by 12.5, to
            // about 12.5..62.5.
            Mouse("OnMouseMove", MouseButtons.Right, 100 - area.Width / 4, 100);
            Mouse("OnMouseUp", MouseButtons.Right, 100 - area.Width / 4, 100);
            Assert.InRange(XWindow()[0], 12, 13);
            Assert.InRange(XWindow()[1], 62, 63);

            Mouse("OnMouseDown", MouseButtons.Left, 100, 100);
            Mouse("OnMouseUp", MouseButtons.Left, 100, 100);
            Assert.Equal(new double[] { 0, 100 }, XWindow());
        }

        [Fact]
        public void AVerticalPanMovesTheYAxisWithTheDataAndARangeChangeKeepsTheZoomedWindow()
        {
            // A drag downward moves the data down, so the y axis shows higher values.
            Rectangle area = diagram.DiagramScale.GetInScaleArea();
            Mouse("OnMouseDown", MouseButtons.Right, 100, 100);
            // A quarter of the height on the 0..100 range shifts the y window by 25, to about
            // 25..125.
            Mouse("OnMouseMove", MouseButtons.Right, 100, 100 + area.Height / 4);
            Mouse("OnMouseUp", MouseButtons.Right, 100, 100 + area.Height / 4);
            DiagramAxisBlueprint yBlueprint = Get<DiagramAxisBlueprint>(diagram.DiagramScale, "yAxisBlueprint");
            Assert.InRange(yBlueprint.ZoomedAndPannedMin, 24.5, 26);
            Assert.InRange(yBlueprint.ZoomedAndPannedMax, 124.5, 126);

            // Zoomed into 0..50 of 0..100, the window becomes 0..100 of 0..200.
            Mouse("OnMouseDown", MouseButtons.Left, area.X, area.Y + area.Height / 2);
            Mouse("OnMouseMove", MouseButtons.Left, area.X + area.Width / 2, area.Bottom - 1);
            Mouse("OnMouseUp", MouseButtons.Left, area.X + area.Width / 2, area.Bottom - 1);
            // The window keeps its share of the range: 0..50 of 0..100 becomes 0..100 of 0..200.
            diagram.DiagramScale.XAxis.MaxValue = 200;
            Assert.Equal(0, XWindow()[0]);
            Assert.InRange(XWindow()[1], 99, 101);
        }

        [Fact]
        public void ResetOrReplacedListsAndScaleStayPlottedAndAnEmptiedChannelIsNotDrawn()
        {
            DiagramChannel channel = AddChannel(0, 50, 100);
            diagram.Markers.Add(new DiagramMarker { DataPositionX = 50, DataPositionY = 100 });
            diagram.Channels.ResetBindings();
            diagram.Markers.ResetBindings();
            channel.SetYData(new double[] { 100, 50, 0 });
            Assert.Equal(new float[] { 248, 124, 0 }, Rows(0));
            Assert.Equal(248f, Plotter().Markers[0].Coordinates.Y);

            DiagramChannel other = new DiagramChannel();
            // After the lists are replaced, other sits at index 0 and its two points span rows 0
            // and 248. The new marker at y 50 lands on row 124.
            diagram.Channels = new BindingList<DiagramChannel> { other, channel };
            diagram.Markers = new BindingList<DiagramMarker> { new DiagramMarker { DataPositionX = 0, DataPositionY = 50 } };
            other.SetYData(new double[] { 0, 100 });
            Assert.Equal(new float[] { 0, 248 }, Rows(0));
            Assert.Equal(new PointF(0, 124), Plotter().Markers[0].Coordinates);

            // The replacement scale is still tracked: its y maximum of 200 rescales the channel at
            // index 1 to rows 124, 62 and 0.
            diagram.DiagramScale = new VelbeFen.LineDiagram.Scale.DiagramScale();
            diagram.DiagramScale.YAxis.MaxValue = 200;
            Assert.Equal(new float[] { 124, 62, 0 }, Rows(1));

            other.SetYData(new double[0]);
            Assert.True(Plotter().PlottingData[0].IsEmpty);
        }
    }
}
