/*
 * Turns mouse presses, drags and releases on a control into graphical operations for the diagram.
 * A left drag down and to the right shows a dashed selection box and, on release, emits a pan plus
 * a zoom-in that fits the box to the bounds; other left releases emit a zoom-out, unless a shown
 * box was cancelled. A right drag emits a pan on every mouse move. RequestRepaint is raised when
 * the box appears, resizes or disappears, so the host can draw it with PaintGestureRectangle.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

#endregion

namespace VelbeFen.LineDiagram.Mouse
{
	/// <summary>
	/// Mouse gesture recognition. Can recognize shifts and zooms.
	/// </summary>
	public class MouseGestureRecognition
	{
		#region Event

		/// <summary>
		/// Fired when data has changed and needs repaint.
		/// </summary>
		public delegate void RequestRepaintEventHandler();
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

		/// <summary>
		/// Fired when a mouse gesture is recognized.
		/// </summary>
		public event EventHandler<MouseGestureEventArgs> MouseGestureRecognized;

		#endregion

		private Control parent;
		private bool showGestureRectangle;
		private bool isCapturing;
		/// <summary>
		/// Set when a shown selection box is cancelled by moving up or left of the start; it makes
		/// the release emit nothing.
		/// </summary>
		private bool ignoreGesture;

		private Rectangle gestureRectangle;
		private Rectangle bounds;
		private MouseButtons lastButton;

		/// <summary>
		/// Press position; during a right drag it follows the last mouse position so each pan
		/// carries only the step since the previous move.
		/// </summary>
		private Point gestureStart;

		#region Properties

		public Rectangle Bounds
		{
			get { return bounds; }
			set
			{
				// A rectangle starting at negative coordinates or larger than the parent is
				// silently rejected and the old bounds stay; the check reads the parent, so Parent
				// must already be set.
				if (value.X >= 0 && value.Y >= 0 && value.Width <= parent.Width && value.Height <= parent.Height)
				{
					bounds = value;
				}
			}
		}

		public bool ShowGestureRectangle
		{
			get { return showGestureRectangle; }
		}

		public Rectangle GestureRectangle
		{
			get { return gestureRectangle; }
		}

		public Control Parent
		{
			get { return parent; }
			set
			{
				if (this.parent != null)
				{
					// Handlers move from the old control to the new one so only one control drives
					// the gestures.
					this.unregisterMouse(this.parent);
				}
				this.parent = value;
				this.registerMouse(parent);
			}
		}

		#endregion

		public MouseGestureRecognition(Control parent, Rectangle bounds)
		{
			// Parent is set first because it hooks the mouse events; bounds is then stored
			// directly, skipping the Bounds property check.
			this.Parent = parent;
			this.showGestureRectangle = false;
			this.isCapturing = false;
			this.ignoreGesture = false;
			this.gestureRectangle = new Rectangle();
			this.bounds = bounds;
		}

		public void PaintGestureRectangle(Graphics targetScreen)
		{
			if (this.showGestureRectangle && this.showGestureRectangle)
			{
				Pen pen = new Pen(System.Drawing.Color.Gray, 1f);
				pen.DashStyle = DashStyle.DashDot;
				targetScreen.DrawRectangle(pen, this.gestureRectangle);
			}
		}

		private void startCapturing(MouseEventArgs e)
		{
			if (!this.isCapturing)
			{
				// Only left (zoom box) and right (pan) start a gesture, and a press while already
				// capturing is ignored.
				if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
				{
					this.isCapturing = true;
					this.gestureStart = e.Location;
					this.lastButton = e.Button;

					if (e.Button == MouseButtons.Right)
					{
						parent.Cursor = Cursors.SizeAll;
					}
					else if (e.Button == MouseButtons.Left)
					{
						parent.Cursor = Cursors.Cross;
					}
				}
			}
		}

		private void updateCapturingStatus(MouseEventArgs e)
		{
			if (this.isCapturing)
			{
				if (this.lastButton == MouseButtons.Left)
				{
					// The box exists only while the pointer is strictly right of and below the
					// start; moving back there after a cancel clears ignoreGesture again.
					if (this.gestureStart.X < e.X &&
						this.gestureStart.Y < e.Y)
					{
						this.ignoreGesture = false;
						this.showGestureRectangle = true;
						this.gestureRectangle = new Rectangle(this.gestureStart, new Size(e.X - this.gestureStart.X, e.Y - this.gestureStart.Y));
						onRequestRepaint();
					}
					else
					{
						if (this.showGestureRectangle)
						{
							this.ignoreGesture = true;
							this.showGestureRectangle = false;
							onRequestRepaint();
						}
					}
				}
				else
				{
					MouseGestureEventArgs args = new MouseGestureEventArgs();
					// Screen Y grows downward while the plotter's Y grows upward, hence the
					// negation; example: start (100,100) and move to (110,95) give a pan of (10,
					// 5).
					args.Operations.Add(new Tools.GraphicalOperation(Tools.GraphicalOperationType.Pan, e.X - this.gestureStart.X, -1 * (e.Y - this.gestureStart.Y)));

					this.gestureStart = e.Location;

					onMouseGestureRecognized(args);
				}
			}
		}

		private void stopCapturing(MouseEventArgs e)
		{
			if (this.isCapturing && !this.ignoreGesture)
			{
				if (this.lastButton == MouseButtons.Left)
				{
					if (this.gestureStart.X < e.X &&
						this.gestureStart.Y < e.Y)
					{
						float zoomX;
						float zoomY;

						// Zoom fits the box to the bounds; example: bounds 400 wide and a box 100
						// px wide give zoomX 4.
						zoomX = this.bounds.Width / ((float)e.X - (float)this.gestureStart.X);
						zoomY = this.bounds.Height / ((float)e.Y - (float)this.gestureStart.Y);

						MouseGestureEventArgs args = new MouseGestureEventArgs();
						// Shifts the box's left edge onto the bounds' left edge and its bottom
						// edge, the release Y, onto the bounds' bottom row; it precedes the zoom
						// because DiagramDataPlotter divides a pan by the zoom current when it is
						// applied.
						args.Operations.Add(new Tools.GraphicalOperation(Tools.GraphicalOperationType.Pan, (this.gestureStart.X - this.bounds.X) * -1, (this.bounds.Y + this.bounds.Height - 1 - e.Y) * -1));
						args.Operations.Add(new Tools.GraphicalOperation(Tools.GraphicalOperationType.ZoomIn, zoomX, zoomY));
						onMouseGestureRecognized(args);
					}
					else
					{
						// A click without dragging, or a release above or left of the start,
						// resets the view.
						MouseGestureEventArgs args = new MouseGestureEventArgs();
						args.Operations.Add(new Tools.GraphicalOperation(Tools.GraphicalOperationType.ZoomOut, 0f, 0f));
						onMouseGestureRecognized(args);
					}
				}

				if (this.showGestureRectangle)
				{
					this.showGestureRectangle = false;
					onRequestRepaint();
				}

				this.lastButton = MouseButtons.None;
				parent.Cursor = Cursors.Default;
			}

			// Both flags reset on every release, including ignored gestures.
			this.ignoreGesture = false;
			this.isCapturing = false;
		}

		private void control_MouseUp(object sender, MouseEventArgs e)
		{
			this.stopCapturing(e);
		}

		private void control_MouseMove(object sender, MouseEventArgs e)
		{
			this.updateCapturingStatus(e);
		}

		private void control_MouseDown(object sender, MouseEventArgs e)
		{
			this.startCapturing(e);
		}

		private void onMouseGestureRecognized(MouseGestureEventArgs args)
		{
			if (MouseGestureRecognized != null)
			{
				MouseGestureRecognized(this, args);
			}
		}

		private void registerMouse(Control control)
		{
			control.MouseDown += new MouseEventHandler(control_MouseDown);
			control.MouseMove += new MouseEventHandler(control_MouseMove);
			control.MouseUp += new MouseEventHandler(control_MouseUp);
		}

		private void unregisterMouse(Control control)
		{
			// Removal with fresh delegate instances works because delegates compare equal by
			// target and method.
			control.MouseDown -= new MouseEventHandler(control_MouseDown);
			control.MouseMove -= new MouseEventHandler(control_MouseMove);
			control.MouseUp -= new MouseEventHandler(control_MouseUp);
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
