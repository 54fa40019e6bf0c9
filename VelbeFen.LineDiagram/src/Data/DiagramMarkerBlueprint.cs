/*
 * Copies a DiagramMarker's display settings into a marker that also carries Coordinates, the
 * data-space centre DiagramDataPlotter.Repaint uses when drawing its ellipse.
 */
#region

using System.Drawing;

#endregion

namespace VelbeFen.LineDiagram.Data
{
	public class DiagramMarkerBlueprint : DiagramMarker
	{
		private PointF coordinates;
		
		public DiagramMarkerBlueprint(DiagramMarker marker)
		{
			this.antialiasing = marker.Antialiasing;
			this.dataPositionX = marker.DataPositionX;
			this.dataPositionY = marker.DataPositionY;
			this.color = marker.Color;
			this.Transparency = marker.Transparency;
			this.size = marker.Size;
		}

		public PointF Coordinates
		{
			get { return coordinates; }
			set { coordinates = value; }
		}
	}
}
