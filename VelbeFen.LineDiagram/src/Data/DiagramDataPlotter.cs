/*
 * Draws measurement series and round markers into a rectangle of a Graphics surface, mapping data
 * coordinates through a pan and zoom state. SetGraphicalOperation folds pan, zoom-in and zoom-out
 * operations into that state and raises RequestRepaint, which setting Bounds also raises. Repaint
 * sets a transform so data Y grows upward from the bottom-left corner of the bounds, draws each
 * visible series and then every marker, and resets clip and transform afterwards. If drawing
 * throws, zoom falls back to its value before the last zoom-in, and zoom-ins are ignored until a
 * zoom-out.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using VelbeFen.LineDiagram.Tools;
using System.Drawing.Drawing2D;

#endregion

namespace VelbeFen.LineDiagram.Data
{
	/// <summary>
	/// Diagram data plotter. Responsible for plotting measurement values.
	/// </summary>
	public class DiagramDataPlotter
	{
		#region Event

		/// <summary>
		/// Fired when data has changed and needs repaint.
		/// </summary>
		public delegate void RequestRepaintEventHandler();
		/// <summary>
		/// Handler list behind RequestRepaint; the add and remove accessors are synchronized on the
		/// instance so concurrent subscriptions don't overwrite each other.
		/// </summary>
		private RequestRepaintEventHandler RequestRepaintDelegate;
		public event RequestRepaintEventHandler RequestRepaint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.RequestRepaintDelegate = (RequestRepaintEventHandler)System.Delegate.Combine(this.RequestRepaintDelegate, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.RequestRepaintDelegate = (RequestRepaintEventHandler)System.Delegate.Remove(this.RequestRepaintDelegate, value);
			}
		}

		#endregion

		private Rectangle bounds;
		private GraphicalOperation zoom;
		/// <summary>
		/// Copy of zoom taken just before each zoom-in, restored by Repaint if drawing throws.
		/// </summary>
		private GraphicalOperation lastZoom;
		/// <summary>
		/// Pan offset in data units, not pixels: Repaint multiplies it by zoom, and
		/// SetGraphicalOperation divides incoming pixel deltas by zoom.
		/// </summary>
		private GraphicalOperation pan;
		/// <summary>
		/// Set after a failed Repaint; while true, zoom-in operations are dropped, and only a
		/// zoom-out clears it.
		/// </summary>
		private bool ignoreZoom;
		private List<DiagramPlottingData> plottingData;
		private List<DiagramMarkerBlueprint> markers;
		private const float MAX_ZOOM = 1000f;

		public Rectangle Bounds
		{
			get { return bounds; }
			set { bounds = value; onRequestRepaint(); }
		}

		public List<DiagramPlottingData> PlottingData
		{
			get { return plottingData; }
			// Unlike Bounds, replacing either list raises no repaint.
			set { plottingData = value; }
		}

		public List<DiagramMarkerBlueprint> Markers
		{
			get { return markers; }
			set { markers = value; }
		}

		public DiagramDataPlotter(Rectangle bounds)
		{
			this.bounds = bounds;

			zoom = new GraphicalOperation(GraphicalOperationType.ZoomIn, 1f, 1f);
			lastZoom = new GraphicalOperation(zoom.OperationType, zoom.X, zoom.Y);
			pan = new GraphicalOperation(GraphicalOperationType.Pan, 0f, 0f);
			ignoreZoom = false;

			plottingData = new List<DiagramPlottingData>();
			markers = new List <DiagramMarkerBlueprint>();
		}

        public void SetGraphicalOperation(GraphicalOperation op)
        {
			switch (op.OperationType)
			{
				case GraphicalOperationType.Pan:
					// Pixel delta becomes data units at the current zoom; example: zoom.X 2 and a
					// 10 px drag add 5 to pan.X, which Repaint scales back to 10 px.
					pan.X += op.X / zoom.X;
					pan.Y += op.Y / zoom.Y;
					break;

				case GraphicalOperationType.ZoomIn:
					if (!ignoreZoom)
					{
						lastZoom = new GraphicalOperation(zoom.OperationType, zoom.X, zoom.Y);

						// Each axis is clamped on its own; example: zoom.X 400 times op.X 3 gives
						// 1200, so zoom.X becomes 1000.
						if (zoom.X * op.X <= MAX_ZOOM)
						{
							zoom.X *= op.X;
						}
						else
						{
							zoom.X = MAX_ZOOM;
						}

						if (zoom.Y * op.Y <= MAX_ZOOM)
						{
							zoom.Y *= op.Y;
						}
						else
						{
							zoom.Y = MAX_ZOOM;
						}
					}
					break;

				case GraphicalOperationType.ZoomOut:
					// Zoom-out is a full reset to the unzoomed, unpanned view and re-enables
					// zoom-in after a failed paint.
					zoom.X = 1f;
					zoom.Y = 1f;
					pan.X = 0f;
					pan.Y = 0f;
					if (ignoreZoom)
					{
						ignoreZoom = false;
					}
					break;

				default:
					// Unknown operation types change nothing and raise no repaint.
					return;
			}

			onRequestRepaint();
		}

		public void Repaint(Graphics targetScreen)
		{
			// set clipping, color and size
			targetScreen.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(255, System.Drawing.Color.White)), bounds.X, bounds.Y, bounds.Width, bounds.Height);
			targetScreen.SetClip(bounds);
			targetScreen.ResetTransform();
			// These transforms prepend, so a data point is scaled by zoom, shifted by pan times
			// zoom, flipped in Y, then moved so y = 0 lies on the bottom row of bounds.
			targetScreen.TranslateTransform(bounds.X, bounds.Y + bounds.Height - 1);
			targetScreen.ScaleTransform(1, -1);
			targetScreen.TranslateTransform( pan.X * zoom.X, pan.Y * zoom.Y);
			targetScreen.ScaleTransform(zoom.X, zoom.Y);

			try
			{
				// draw measurements
				if (plottingData.Count > 0)
				{
					Pen pen;
					foreach (DiagramPlottingData currentPlottingData in plottingData)
					{
						if (currentPlottingData.Visible && !currentPlottingData.IsEmpty)
						{
							pen = new Pen(currentPlottingData.LineColor, currentPlottingData.LineWidth);

							if (currentPlottingData.Antialiasing)
							{
								targetScreen.SmoothingMode = SmoothingMode.AntiAlias;
							}

							// Consecutive coordinates are joined by straight segments, so a series
							// with a single point draws nothing.
							for (int i = 0; i < currentPlottingData.Coordinates.Length - 1; i++)
							{
								targetScreen.DrawLine(pen, currentPlottingData.Coordinates[i], currentPlottingData.Coordinates[i + 1]);
							}

							if (currentPlottingData.Antialiasing)
							{
								targetScreen.SmoothingMode = SmoothingMode.Default;
							}
						}
					}
				}

				// draw markers
				if (markers.Count > 0)
				{
					RectangleF rectangle = new RectangleF();

					foreach (DiagramMarkerBlueprint currentMarker in markers)
					{
						if (currentMarker.Antialiasing)
						{
							targetScreen.SmoothingMode = SmoothingMode.AntiAlias;
						}
						else
						{
							targetScreen.SmoothingMode = SmoothingMode.Default;
						}
						// Size is divided by zoom so the ellipse stays Size pixels on screen at
						// any zoom, centred on Coordinates; example: Size 8 at zoom 4 gives a
						// rectangle 2 units wide starting 1 unit left of the centre.
						rectangle.X = currentMarker.Coordinates.X - (float)currentMarker.Size / 2f / zoom.X;
						rectangle.Y = currentMarker.Coordinates.Y - (float)currentMarker.Size / 2f / zoom.Y;
						rectangle.Width = (float)currentMarker.Size / zoom.X;
						rectangle.Height = (float)currentMarker.Size / zoom.Y;

						targetScreen.FillEllipse(new SolidBrush(System.Drawing.Color.FromArgb((int)currentMarker.GetRawAlpha(), currentMarker.Color)), rectangle);
					}

					if (targetScreen.SmoothingMode != SmoothingMode.Default)
					{
						targetScreen.SmoothingMode = SmoothingMode.Default;
					}
				}
			}
			catch
			{
				// Any drawing exception is swallowed here; zoom reverts to the pre-zoom-in copy.
				ignoreZoom = true;
				zoom = lastZoom;
			}

			// Leaves the Graphics in plain control coordinates for any drawing that follows.
			targetScreen.ResetClip();
			targetScreen.ResetTransform();
		}

		private void onRequestRepaint()
		{
			if (RequestRepaintDelegate != null)
			{
				RequestRepaintDelegate();
			}
		}
	}
}
